// Stand-in for Microsoft's ReportViewer control (not served by NuGet). frmInvoiceGeneration's
// designer only creates one and attaches a Print handler; nothing shows it or raises Print, so this
// plain control holds just the members the designer uses.
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class ReportPrintEventArgs : CancelEventArgs
    {
    }

    public class ReportViewer : UserControl
    {
        public event ReportPrintEventHandler Print;
    }
}

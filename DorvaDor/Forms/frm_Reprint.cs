using System;
using System.Linq;
using System.Windows.Forms;

namespace DorvaDor.Forms
{
    /// <summary>
    /// Prints an eTP of the plot again, found by its barcode or by its vehicle number.
    /// </summary>
    public partial class frm_Reprint : Form
    {
        DBServices dbsvr = new DBServices();
        long PlotId;

        public frm_Reprint(long PlotId)
        {
            InitializeComponent();
            this.PlotId = PlotId;
        }

        private void btn_reprint_Click(object sender, EventArgs e)
        {
            InvoicePrint response = dbsvr.getInvoiceDetails_Crusher_1_0(DataAccess.UserId.ToString(), PlotId.ToString(), txt_barcode.Text.Trim(), txt_vehicleno.Text.Trim());
            if (response.data1 == null || response.data1.Count == 0)
            {
                MessageBox.Show("eTP Not Found..!");
                return;
            }
            if (response.data1[0].IsValidForRePrint == 0)
            {
                MessageBox.Show(response.data1[0].ReprintMessage);
                return;
            }
            // The eTP screen that opened this form, the last one opened, prints it; reprints reuse the
            // uploaded QR image.
            Application.OpenForms.OfType<frmInvoiceGeneration>().Last().print_etp(DataAccess.UserId.ToString(), PlotId.ToString(), txt_barcode.Text.Trim(), txt_vehicleno.Text.Trim());
            this.Close();
        }
    }
}

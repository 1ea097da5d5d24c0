using System;
using System.Windows.Forms;

namespace DorvaDor.Forms
{
    /// <summary>
    /// Shows the eTP just issued on a second weighing: its number, validity and distance.
    /// </summary>
    public partial class frm_InvoiceDisplay : Form
    {
        public frm_InvoiceDisplay()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

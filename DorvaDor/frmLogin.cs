using System;
using System.Reflection;
using System.Windows.Forms;

namespace DorvaDor
{
    /// <summary>
    /// The start form: the operator logs in with either button, which then opens its screen.
    /// </summary>
    public partial class frmLogin : Form
    {
        DBServices dbsvr = new DBServices();

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the user's row into DataAccess, whose properties share their names with
        /// ClassLogin1's; Id is the UserId. Returns false when the service answers no row.
        /// </summary>
        private bool Login()
        {
            ClassLogin login = dbsvr.checklogin_crusher_1_0(txt_username.Text.Trim(), txt_password.Text);
            if (login.data1 == null || login.data1.Count == 0)
            {
                MessageBox.Show("Invalid User Name or Password..!");
                txt_password.Focus();
                return false;
            }
            foreach (PropertyInfo field in typeof(ClassLogin1).GetProperties())
            {
                PropertyInfo target = typeof(DataAccess).GetProperty(field.Name == "Id" ? "UserId" : field.Name);
                object value = field.GetValue(login.data1[0], null);
                if (target != null && value != null)
                {
                    target.SetValue(null, Convert.ChangeType(value, target.PropertyType), null);
                }
            }
            return true;
        }

        /// <summary>
        /// A screen may close itself while it loads, as the eTP screen does when the scale can't be
        /// reached. Windows then shows nothing; Mono refuses to show the closed form.
        /// </summary>
        private static void Open(Form screen)
        {
            try
            {
                screen.Show();
            }
            catch (ObjectDisposedException) { }
        }

        private void btn_vehicleregistration_Click(object sender, EventArgs e)
        {
            if (Login())
            {
                Open(new frmVehicleRegistration());
            }
        }

        private void btn_etpgeneration_Click(object sender, EventArgs e)
        {
            if (Login())
            {
                Open(new frmInvoiceGeneration());
            }
        }
    }
}

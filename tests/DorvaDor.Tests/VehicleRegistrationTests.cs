using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorvaDor.Tests
{
    /// <summary>
    /// The Vehicle Registration screen against the web service stand-in.
    /// </summary>
    [Collection("stand-ins")]
    public class VehicleRegistrationTests
    {
        readonly StandIns standIns;

        public VehicleRegistrationTests(StandIns standIns)
        {
            this.standIns = standIns;
        }

        /// <summary>
        /// Opening goes through the real login each time, so the DataAccess session values are set
        /// as the screen expects.
        /// </summary>
        static frmVehicleRegistration Open()
        {
            return Ui.LogIn<frmVehicleRegistration>("crusher1", "crusher@123", "btn_vehicleregistration");
        }

        /// <summary>
        /// Setting Text raises no Leave event, so the plate parts reach the look-up without the
        /// padding done on leaving.
        /// </summary>
        static void LookUp(Form form, string state, string dist, string series, string number)
        {
            Ui.Get<TextBox>(form, "txt_state").Text = state;
            Ui.Get<TextBox>(form, "txt_dist").Text = dist;
            Ui.Get<TextBox>(form, "txt_series").Text = series;
            Ui.Get<TextBox>(form, "txt_number").Text = number;
            Ui.Click("btn_ok", form);
        }

        /// <summary>
        /// The driver's name and number are the same in every test; only the owner and the eTP app
        /// number change the outcome.
        /// </summary>
        static void Fill(Form form, string owner, string ownerMobile, string etpMobile)
        {
            Ui.Get<TextBox>(form, "txt_ownername").Text = owner;
            Ui.Get<TextBox>(form, "txt_ownermobileno").Text = ownerMobile;
            Ui.Get<TextBox>(form, "txt_drivername").Text = "Dattatray Jagtap";
            Ui.Get<TextBox>(form, "txt_drivermobileno").Text = "9811199999";
            Ui.Get<TextBox>(form, "txt_etpmobileno").Text = etpMobile;
        }

        /// <summary>
        /// Each box gets its own 8×8 PNG in the temp folder. Its path is put in dialogs.File before
        /// the click, so the open-file dialog that the click brings up is answered with that file.
        /// </summary>
        static void AttachPhotos(Form form, Dialogs dialogs)
        {
            foreach (string box in new[] { "img_1", "img_2", "img_3" })
            {
                dialogs.File = Path.Combine(Path.GetTempPath(), box + ".png");
                using (Bitmap photo = new Bitmap(8, 8)) photo.Save(dialogs.File, ImageFormat.Png);
                Ui.Raise(Ui.Get<PictureBox>(form, box), "OnClick", EventArgs.Empty);
            }
        }

        [Fact]
        public void OpenListsTheUnverifiedVehiclesAndTheTypes()
        {
            using (frmVehicleRegistration form = Open())
            {
                DataGridView grid = Ui.Get<DataGridView>(form, "grd_unverifiedlist");
                // MH14CD0042 is seeded as unverified, and MH14EF0099 is not in the list the screen
                // loads on opening.
                Assert.Contains("MH14CD0042", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CVehicleNo"].Value));
                Assert.DoesNotContain("MH14EF0099", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CVehicleNo"].Value));
                ComboBox types = Ui.Get<ComboBox>(form, "cmb_vehicletype");
                Assert.Equal(5, types.Items.Count);
                Assert.Equal("--Select--", types.Text);
            }
        }

        [Fact]
        public void LookUpTellsUnknownUnverifiedAndVerifiedPlates()
        {
            using (Dialogs dialogs = new Dialogs())
            using (frmVehicleRegistration form = Open())
            {
                // With the district left empty, the only modal message of this test appears, and
                // the look-up goes no further.
                LookUp(form, "MH", "", "AB", "1234");
                Assert.Equal(new[] { "Please Enter Vehicle No" }, dialogs.Seen);

                LookUp(form, "MH", "12", "ZZ", "9999");
                Assert.Equal("Vehicle Not Registered..!", Ui.Message(form));
                Assert.True(Ui.Get<Panel>(form, "pnl_info").Enabled);
                Ui.Click("btn_clear", form);

                LookUp(form, "mh", "14", "ef", "99");
                Assert.Equal("Vehicle Already Registered but Not Verified. Please Verify..!", Ui.Message(form));
                Assert.Equal("Mahesh Bhosale", Ui.Get<TextBox>(form, "txt_ownername").Text);
                Assert.True(Ui.Get<Button>(form, "btn_sendotp").Enabled);
                Ui.Click("btn_clear", form);

                // What was typed in the new format goes when the old one is chosen.
                Ui.Get<TextBox>(form, "txt_state").Text = "MH";
                Ui.Get<TextBox>(form, "txt_dist").Text = "12";
                Ui.Get<RadioButton>(form, "rbn_oldformat").Checked = true;
                Ui.Get<TextBox>(form, "txt_oldseries").Text = "MHQ";
                Ui.Get<TextBox>(form, "txt_oldnumber").Text = "0777";
                Ui.Click("btn_ok", form);
                Assert.Equal("Vehicle Already Registered and Verified..!", Ui.Message(form));
                Assert.False(Ui.Get<Button>(form, "btn_submit").Enabled);
                Assert.False(Ui.Get<TextBox>(form, "txt_oldseries").Enabled);
                // Of the four look-ups, only the first spoke through a dialog; the others reported
                // in lbl_message.
                Assert.Single(dialogs.Seen);
            }
        }

        [Fact]
        public void OtpGoesOnlyToATenDigitNumberAndWaitsBeforeAResend()
        {
            using (Dialogs dialogs = new Dialogs())
            using (frmVehicleRegistration form = Open())
            {
                LookUp(form, "MH", "12", "ZZ", "8888");
                // A five-digit number is refused with a dialog before any SMS is sent.
                Ui.Get<TextBox>(form, "txt_ownermobileno").Text = "98111";
                Ui.Click("btn_sendotp", form);
                Assert.Equal(new[] { "Please Enter Valid Mobile No..!" }, dialogs.Seen);

                Ui.Get<TextBox>(form, "txt_ownermobileno").Text = "9811100009";
                Ui.Click("btn_sendotp", form);
                Assert.Equal("Message Send Successfully..!", Ui.Message(form));
                Assert.Equal(6, standIns.Otp("9811100009").Length);
                // Pumping events for 1.3 s lets the resend countdown tick; the label then reads 29
                // s, and the send button stays disabled until it ends.
                Ui.Wait(1300);
                Assert.Equal("29 s", Ui.Get<Label>(form, "lbl_resendcounter").Text);
                Assert.False(Ui.Get<Button>(form, "btn_sendotp").Enabled);
            }
        }

        [Fact]
        public void EachEmptyFieldIsRefusedWithItsMessage()
        {
            using (Dialogs dialogs = new Dialogs())
            using (frmVehicleRegistration form = Open())
            {
                // Each submit stops at the first check that fails, so the four clicks give four
                // messages in the order of the checks: owner name, owner mobile (filled as ""),
                // vehicle type (still at index 0), and front image.
                LookUp(form, "MH", "12", "ZZ", "7777");
                Ui.Click("btn_submit", form);
                Fill(form, "Prakash Kadam", "", "");
                Ui.Click("btn_submit", form);
                Fill(form, "Prakash Kadam", "9811100007", "9811100017");
                Ui.Click("btn_submit", form);
                Ui.Get<ComboBox>(form, "cmb_vehicletype").SelectedIndex = 1;
                Ui.Click("btn_submit", form);
                Assert.Equal(new[] { "Please Enter Owner Name", "Please Enter Owner MobileNo", "Please Select Vehicle Type", "Please Select Front Image" }, dialogs.Seen);
            }
        }

        [Fact]
        public void NewTruckIsSavedWithThreePhotosAndVerifiedByItsOtp()
        {
            using (Dialogs dialogs = new Dialogs())
            using (frmVehicleRegistration form = Open())
            {
                LookUp(form, "MH", "12", "TS", "4321");
                Fill(form, "Prakash Kadam", "9811100001", "9822000003");
                Ui.Get<ComboBox>(form, "cmb_vehicletype").SelectedIndex = 2;
                AttachPhotos(form, dialogs);
                // After upload, the label's Tag holds the server-side path of the front photo
                // rather than the local file.
                Assert.StartsWith("~/Uploads/Vehicle/file", Ui.Get<Label>(form, "lbl_front_view").Tag.ToString());
                Ui.Click("btn_sendotp", form);
                Ui.Get<TextBox>(form, "txt_otp").Text = standIns.Otp("9811100001");

                // The eTP app number belongs to another vehicle.
                Ui.Click("btn_submit", form);
                // The submit is refused, and the form keeps its values, so changing only the eTP
                // number is enough for the retry.
                Assert.Equal("eTP App Mobile Number already exist, Please add different Mobile Number..!", dialogs.Seen.Last());

                Ui.Get<TextBox>(form, "txt_etpmobileno").Text = "9811100002";
                Ui.Click("btn_submit", form);
                Assert.Equal("Vehicle Registered And Verify Successfully..!", dialogs.Seen.Last());
                // After a successful save, the vehicle id label is back to "0".
                Assert.Equal("0", Ui.Get<Label>(form, "lbl_vehicle_id").Text);

                LookUp(form, "MH", "12", "TS", "4321");
                Ui.Wait(1000);
                Assert.Equal("Vehicle Already Registered and Verified..!", Ui.Message(form));
                Assert.Equal("Prakash Kadam", Ui.Get<TextBox>(form, "txt_ownername").Text);
                Assert.Equal(2, Ui.Get<ComboBox>(form, "cmb_vehicletype").SelectedValue);
                foreach (string box in new[] { "img_1", "img_2", "img_3" })
                {
                    string photo = Ui.Get<PictureBox>(form, box).ImageLocation;
                    Assert.StartsWith("http://127.0.0.1:8765/mahaservice/Uploads/Vehicle/file", photo);
                    // Each stored photo URL is reachable by the program's own check, and the image
                    // loaded from it keeps the 8-pixel width of the uploaded PNG.
                    Assert.Equal(1, new DBServices().checkurlexist(photo));
                    Assert.Equal(8, Ui.Get<PictureBox>(form, box).Image.Width);
                }
                Assert.Equal(Color.Blue, Ui.Get<Label>(form, "lbl_front_view").ForeColor);
            }
        }

        [Fact]
        public void ListedVehicleIsVerifiedOnlyByTheRightOtp()
        {
            using (Dialogs dialogs = new Dialogs())
            using (frmVehicleRegistration form = Open())
            {
                DataGridView grid = Ui.Get<DataGridView>(form, "grd_unverifiedlist");
                for (int attempt = 0; attempt < 2; attempt++)
                {
                    // The record is picked again on each pass: after the first submit it stays in
                    // the grid, because it is still unverified.
                    grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["CVehicleNo"].Value == "MH14CD0042").Selected = true;
                    Ui.Raise(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 30, 0));
                    Assert.Equal("Anil Shinde", Ui.Get<TextBox>(form, "txt_ownername").Text);
                    Assert.Equal("14", Ui.Get<TextBox>(form, "txt_dist").Text);
                    Assert.Equal("Vehicle Already Registered but Not Verified. Please Verify..!", Ui.Message(form));
                    Ui.Click("btn_sendotp", form);
                    string otp = standIns.Otp("9822000011");
                    // On the first pass, a wrong OTP is made from the right one: x % 999999 + 1 is
                    // x + 1 below 999999 (123456 gives 123457), and 999999 gives 1, so it never
                    // matches.
                    Ui.Get<TextBox>(form, "txt_otp").Text = attempt == 0 ? (int.Parse(otp) % 999999 + 1).ToString() : otp;
                    Ui.Click("btn_submit", form);
                }
                Assert.Equal(new[] { "Vehicle Registered Successfully But Not Verify Due To Invalid OTP..!", "Vehicle Registered And Verify Successfully..!" }, dialogs.Seen);
                // Once verified, the vehicle drops out of the unverified grid without the screen
                // being reopened.
                Assert.DoesNotContain("MH14CD0042", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CVehicleNo"].Value));
            }
        }
    }
}

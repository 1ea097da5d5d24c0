/*
 * Runs a vehicle registration screen: the user enters a registration number, searches for it, and
 * then either enters owner, driver and photo details for a new vehicle or verifies an existing
 * unverified one with an OTP sent to the owner's mobile. btn_ok_Click does the search and switches
 * the form into one of two modes. In new-entry mode lbl_vehicle_id holds "0" and the info and
 * image panels are enabled. In found mode the fields are filled, the number boxes are locked, and
 * lbl_vehicle_id holds the stored id. Clicking a picture uploads that photo at once and keeps the
 * returned server path in the matching label's Tag; btn_submit_Click later reads these Tags along
 * with the picked file names in the picture Tags. After a submit, clear() and btn_clear_Click put
 * every control back into the starting search state, and the unverified list on the left is
 * reloaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Configuration;

namespace DorvaDor
{
    public partial class frmVehicleRegistration : Form
    {
        
        /// <summary>
        /// Every lookup, save, upload and OTP request on this form goes through this one service
        /// instance.
        /// </summary>
        DBServices dbsvr = new DBServices();

        /// <summary>
        /// Seconds left before the OTP can be requested again; the designer gives the timer a 1000
        /// ms interval, so this counts down once per second from 30.
        /// </summary>
        int resend_counter = 30;  
        

        public frmVehicleRegistration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both radio buttons are wired to this handler, so a switch runs it twice, once for each
        /// button. Each run decides only from rbn_oldformat.Checked, so both runs give the same
        /// result. Old format shows the two old-format boxes and empties all six number boxes; new
        /// format shows the four new-format boxes and empties only the old ones.
        /// </summary>
        private void rbn_oldformat_CheckedChanged(object sender, EventArgs e)
        {
            if (rbn_oldformat.Checked)
            {
                txt_state.Visible = false;
                txt_dist.Visible = false;
                txt_series.Visible = false;
                txt_number.Visible = false;

                txt_oldnumber.Visible = true;
                txt_oldseries.Visible = true;

                // The search and save calls pass all six number boxes whatever the format, so the
                // hidden format's boxes are emptied to keep stale parts out of those calls.
                txt_state.Text="";
                txt_dist.Text="";
                txt_series.Text="";
                txt_number.Text="";            
               
                txt_oldnumber.Text="";
                txt_oldseries.Text="";

            }
            else {
                txt_state.Visible = true;
                txt_dist.Visible = true;
                txt_series.Visible = true;
                txt_number.Visible = true;

                txt_oldnumber.Visible = false;
                txt_oldseries.Visible = false;

                txt_oldnumber.Text = "";
                txt_oldseries.Text = "";
            }
        }

        /// <summary>
        /// Shared KeyPress filter driven by each box's Tag. With "string", digits are dropped and
        /// any other key passes. With "number", only digits and backspace pass. With "decimal",
        /// only digits, backspace and one point pass. For example, typing 5 into txt_state is
        /// discarded, while m is accepted and shown as M because of the box's upper casing.
        /// </summary>
        private void txt_state_KeyPress(object sender, KeyPressEventArgs e)
        {
            string type="";
            TextBox txt = sender as TextBox;
            
            // A box with no Tag gets no filtering; txt_ownername, txt_driverlicno and txt_otp have
            // no Tag in the designer, so any key is accepted there.
            if (txt.Tag == null)
                return;
            else
                type = txt.Tag.ToString();
            //check type allow only alphabets
            if (type == "string")
            {
                if (!(e.KeyChar == (char)Keys.Back))
                {
                    if (Char.IsDigit(e.KeyChar)) 
                        e.Handled = true;
                    if (e.KeyChar == (char)Keys.Back) 
                        e.Handled = true;
                }
            }
            else if (type == "number")
            {
                // Number boxes accept digits and backspace only.
                if (!(e.KeyChar == (char)Keys.Back))
                    if (!Char.IsDigit(e.KeyChar))
                        e.Handled = true;
            }
            else if (type == "decimal")
            {
                // Marks every key other than a digit, backspace or point as handled, so the
                // character never reaches the box.
                if (!(Char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == '.'))
                {
                    e.Handled = true;
                }
                // Only one decimal point is allowed; a second one is rejected while the text
                // already contains a point.
                if (e.KeyChar == '.')
                {
                    if (txt.Text.Contains("."))
                    {
                        e.Handled = true;
                    }
                }
            }
                          
               

        }

        private void txt_dist_Leave(object sender, EventArgs e)
        {
        }

        private void txt_number_Leave(object sender, EventArgs e)
        {
          
        }

        private void txt_oldnumber_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setup on load: sets empty Tags, shows the user name, fills the unverified grid, binds
        /// the vehicle types and applies the default number format.
        /// </summary>
        private void frmVehicleRegistration_Load(object sender, EventArgs e)
        {


            // The designer leaves these Tags null, and btn_submit_Click calls ToString on them, so
            // they start as empty strings. Empty means no file has been picked and no upload path
            // has been received.
            lbl_front_view.Tag = "";
            lbl_sideview.Tag = "";
            lbl_numberplate.Tag = "";

            img_1.Tag = "";
            img_2.Tag = "";
            img_3.Tag = "";

            lbl_username.Text = "Welcome : " +  DataAccess.Name;

            //search list 
            grd_unverifiedlist.EnableHeadersVisualStyles = false;
            grd_unverifiedlist.ColumnHeadersDefaultCellStyle.BackColor = Color.LightSkyBlue;
            grd_unverifiedlist.BorderStyle = BorderStyle.None;

            // Turning off AutoGenerateColumns keeps only the four designer columns, which bind by
            // DataPropertyName.
            grd_unverifiedlist.AutoGenerateColumns = false;
            UnverifiedVehicleListResponse vhlist = dbsvr.getVehicleList_Unverified_ByUserId(DataAccess.UserId.ToString());
            foreach (UnverifiedVehicleListResponse1 v in vhlist.data1)
            {
                // The Vehicle No column is bound to State, so State is overwritten with the joined
                // number. For example, parts "MH", "12", "AB", "0001" with empty old parts give
                // "MH12AB0001". The grid double-click handler relies on this when it takes the
                // first two characters back out.
                v.State = v.State + v.District + v.Series + v.Number + v.OldState + v.OldNum;
            }
            grd_unverifiedlist.DataSource = vhlist.data1;

            


            txt_state.Focus();

            // The list is bound only when the service returns at least one type. The designer's
            // DisplayMember and ValueMember make SelectedValue the VehicleTypeId that the save
            // call sends.
            VehicleTypeResonse vt = dbsvr.getvehicletype_crusher_1_0();
            if (vt.data1.Count > 0)
            {
                cmb_vehicletype.DataSource = vt.data1;
                
            }

            // Applies the checked radio state directly, since the designer starts with the
            // new-format boxes hidden even though rbn_newformat is checked; the handler ignores
            // its sender and args, so nulls are fine here.
            rbn_oldformat_CheckedChanged(null, null);
            // Focus is set again because txt_state only becomes visible through the call above.
            txt_state.Focus();

        }

        /// <summary>
        /// The "New" button: besides clear(), it resets the countdown and empties the message line,
        /// which clear() leaves as is.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {
            clear();
            resend_counter = 30;
            timer_resend_otp.Stop();
            lbl_resendcounter.Text = "";
            lbl_message.Text = "";
        }
        /// <summary>
        /// Puts the form back into search mode: default pictures, empty Tags, id "0", number boxes
        /// editable, and entry panels, OTP box, send and submit buttons disabled. Only a new search
        /// through btn_ok_Click turns entry back on.
        /// </summary>
        public void clear()
        {
            img_loading.Visible = false;

            lbl_front_view.Tag = "";
            lbl_sideview.Tag = "";
            lbl_numberplate.Tag = "";
            lbl_front_view.ForeColor = Color.DarkSlateGray;
            lbl_sideview.ForeColor = Color.DarkSlateGray;
            lbl_numberplate.ForeColor = Color.DarkSlateGray;

            img_1.Image = DorvaDor.Properties.Resources.front_vehicle;
            img_2.Image = DorvaDor.Properties.Resources.sideview;
            img_3.Image = DorvaDor.Properties.Resources.vehicleno;
            img_1.ImageLocation = "";
            img_2.ImageLocation = "";
            img_3.ImageLocation = "";
            img_1.Tag = "";
            img_2.Tag = "";
            img_3.Tag = "";

            btn_submit.Enabled = false;
            btn_sendotp.Text = "Send OTP";
            timer_resend_otp.Stop();
            lbl_resendcounter.Text = "";
            grd_unverifiedlist.ClearSelection();
            lbl_vehicle_id.Text = "0";
            txt_state.Enabled = true;
            txt_dist.Enabled = true;
            txt_series.Enabled = true;
            txt_number.Enabled = true;
            txt_oldnumber.Enabled = true;
            txt_oldseries.Enabled = true;
            txt_otp.Enabled = false;
            // If the old format was selected, this change fires the format handler, which shows
            // the new-format boxes again.
            rbn_newformat.Checked = true;

            txt_state.Focus();
            lbl_vehicle_id.Text = "0";


            btn_submit.Text = "Save";

            btn_submit.Text = "Submit";
            txt_dist.Text = "";
            txt_driverlicno.Text = "";
            txt_drivermobileno.Text = "";
            txt_drivername.Text = "";
            txt_etpmobileno.Text = "";
            txt_number.Text = "";
            txt_oldnumber.Text = "";
            txt_oldseries.Text = "";
            txt_otp.Text = "";
            txt_ownermobileno.Text = "";
            txt_ownername.Text = "";
            txt_series.Text = "";
            txt_state.Text = "";
            
            // Index 0 is what btn_submit_Click reads as no vehicle type chosen.
            cmb_vehicletype.SelectedIndex = 0;

            img_1.ImageLocation = "";
            img_2.ImageLocation = "";
            img_3.ImageLocation = "";

            // Disabled so that details and photos can only be entered after a search reports the
            // number as not registered.
            pnl_images.Enabled = false;
            pnl_info.Enabled = false;
            txt_otp.Enabled = false;
            btn_sendotp.Enabled = false;



        }

        /// <summary>
        /// Shared by all text boxes. It restores the background colour (FloralWhite for tagged
        /// boxes, pale yellow for untagged ones) and zero-pads the number parts before they reach
        /// search or save. For example, a district of "7" becomes "07" and a number of "45" becomes
        /// "0045". PadLeft only adds characters, and MaxLength already caps the length.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
           
            TextBox txt = sender as TextBox;
            if (txt.Tag != null)
            {
                txt.BackColor = Color.FloralWhite;
            }
            else
            {
                txt.BackColor = Color.FromArgb(255, 255, 192);
            }

            if (txt.Name == "txt_dist")
            {
                if (txt.Text != "")
                {
                    txt.Text = txt.Text.PadLeft(2, '0');
                }
            }
            if (txt.Name == "txt_number")
            {
                if (txt.Text != "")
                {
                    txt.Text = txt.Text.PadLeft(4, '0');
                }
            }

            if (txt.Name == "txt_oldnumber")
            {
                if (txt.Text != "")
                {
                    txt.Text = txt.Text.PadLeft(4, '0');
                }
            }

        }

        /// <summary>
        /// Highlights the focused text box; txt_search_Leave replaces this colour.
        /// </summary>
        private void txt_search_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.BackColor = Color.FromArgb(192, 192, 255);
        }

        /// <summary>
        /// Puts back the button colour the designer assigns to the four buttons wired to this
        /// handler.
        /// </summary>
        private void btn_save_Leave(object sender, EventArgs e)
        {
            Button btns = sender as Button;
            btns.BackColor = Color.FromArgb(67, 109, 154);

        }

        /// <summary>
        /// Marks the focused button in pink until btn_save_Leave restores it.
        /// </summary>
        private void btn_save_Enter(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            btn.BackColor = Color.DeepPink;
        }

        /// <summary>
        /// The Tag is set to null just before the test, so the combo returns to FloralWhite
        /// whenever it loses focus.
        /// </summary>
        private void cmb_type_Leave(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            cmb.Tag = null;
            if (cmb.Tag == null)
            {
                cmb.BackColor = Color.FloralWhite;
            }
            else
            {
                cmb.BackColor = Color.FromArgb(255, 255, 192);
            }


        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            cmb.BackColor = Color.FromArgb(192, 192, 255);
        }
        /// <summary>
        /// KeyPreview is on in the designer, so the form sees keys before the focused control.
        /// Enter moves focus forward like Tab, and Escape moves it back like Shift+Tab.
        /// </summary>
        private void frmVehicleRegistration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Escape)
            {

                System.Windows.Forms.SendKeys.Send("+{TAB}");
            }
        }

        /// <summary>
        /// The three Browse buttons are hidden in the designer; in practice this runs when
        /// img_N_Click calls it with the matching button as sender, which picks the target picture
        /// by Name. ImageLocation gets the full path so the picture box loads the file. Tag gets
        /// only the file name. If the dialog is cancelled nothing changes, and the picture click
        /// handlers detect that by comparing the Tag with its earlier value.
        /// </summary>
        private void btn_browse1_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
            if (System.Windows.Forms.DialogResult.OK == fdlg.ShowDialog())
            {
                if (btn.Name == "btn_browse1")
                {
                    img_1.ImageLocation = fdlg.FileName;
                    img_1.Tag = fdlg.SafeFileName.ToString();
                }
                else if (btn.Name == "btn_browse2")
                {
                    img_2.ImageLocation = fdlg.FileName;
                    img_2.Tag = fdlg.SafeFileName.ToString();
                }
                else if (btn.Name == "btn_browse3")
                {
                    img_3.ImageLocation = fdlg.FileName;
                    img_3.Tag = fdlg.SafeFileName.ToString();
                }
            }
        }

        /// <summary>
        /// Two paths, chosen by lbl_vehicle_id. Any value other than "0" means a vehicle found by
        /// search or grid, and only OTP verification is done. "0" means a new vehicle: its fields
        /// are checked, it is saved, its images are attached and, if an OTP was entered, it is
        /// verified.
        /// </summary>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            if (lbl_vehicle_id.Text.ToString() != "0")
            {
                // A numeric id that is zero or negative is reported as a failure.
                if (long.Parse(lbl_vehicle_id.Text) > 0)
                {
                    if (txt_otp.Text != "")
                    {
                        Application.DoEvents();
                        // Sends the user id, the vehicle id, the literal "Vehicle_Reg" and the
                        // typed OTP. The first entry of data1 decides which message is shown, and
                        // the form is cleared either way.
                        VehicleResponse vrp = dbsvr.Vehicle_Verify_1_8(DataAccess.UserId.ToString(), lbl_vehicle_id.Text, "Vehicle_Reg", txt_otp.Text);
                        if (vrp.data1[0].IsSuccess)
                        {
                            MessageBox.Show("Vehicle Registered And Verify Successfully..!");
                            lbl_message.Text = "Vehicle Registered And Verify Successfully..!";
                            clear();
                        }
                        else
                        {
                            MessageBox.Show("Vehicle Registered Successfully But Not Verify Due To Invalid OTP..!");
                            lbl_message.Text = "Vehicle Registered Successfully But Not Verify Due To Invalid OTP..!";
                            clear();
                        }

                        Application.DoEvents();
                    }
                    else {
                        MessageBox.Show("Please Enter OTP..!");
                        lbl_message.Text = "Please Enter OTP..!";
                    }

                }
                else
                {
                    MessageBox.Show("Unable To Register Vehicle..!");
                    lbl_message.Text = "Unable To Register Vehicle..!";
                }
                // The list is reloaded here and the method returns, so the new-vehicle steps and
                // the reload at the end do not run for an existing vehicle.
                UnverifiedVehicleListResponse vhlist = dbsvr.getVehicleList_Unverified_ByUserId(DataAccess.UserId.ToString());
                foreach (UnverifiedVehicleListResponse1 v in vhlist.data1)
                {
                    v.State = v.State + v.District + v.Series + v.Number + v.OldState + v.OldNum;
                }
                grd_unverifiedlist.DataSource = vhlist.data1;
                return;
            }
            
            // The checks run in this order and stop at the first failure, focusing that field.
            // Driver licence and OTP are not required, and the vehicle number parts are not
            // rechecked here.
            if (lbl_vehicle_id.Text == "0")
            {
                if (txt_ownername.Text == "")
                {
                    MessageBox.Show("Please Enter Owner Name");
                    txt_ownername.Focus();
                    return;
                }
                if (txt_ownermobileno.Text == "")
                {
                    MessageBox.Show("Please Enter Owner MobileNo");
                    txt_ownermobileno.Focus();
                    return;
                }
                if (txt_drivername.Text == "")
                {
                    MessageBox.Show("Please Enter Drive Name");
                    txt_drivername.Focus();
                    return;
                }
                if (txt_drivermobileno.Text == "")
                {
                    MessageBox.Show("Please Enter Drive MobileNo");
                    txt_drivermobileno.Focus();
                    return;
                }
                if (txt_etpmobileno.Text == "")
                {
                    MessageBox.Show("Please Enter eTP App MobileNo");
                    txt_etpmobileno.Focus();
                    return;
                }

                // Index 0 counts as no choice, so the first entry in the bound list cannot pass
                // this check.
                if (cmb_vehicletype.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Vehicle Type");
                    cmb_vehicletype.Focus();
                    return;
                }
                // Each picture is checked three ways. An empty ImageLocation comes from clear() or
                // btn_ok_Click, a null one means it was never set, and an empty label Tag means
                // the immediate upload did not return a path.
                if (img_1.ImageLocation == "")
                {
                    MessageBox.Show("Please Select Front Image");
                    img_1.Focus(); return;
                }
                if (img_2.ImageLocation == "")
                {
                    MessageBox.Show("Please Select Side Image");
                    img_2.Focus(); return;
                }
                if (img_3.ImageLocation == "")
                {
                    MessageBox.Show("Please Select NumberPlate Image");
                    img_3.Focus(); return;
                }
                if (img_1.ImageLocation == null)
                {
                    MessageBox.Show("Please Select Front Image");
                    img_1.Focus(); return;
                }
                if (img_2.ImageLocation == null)
                {
                    MessageBox.Show("Please Select Side Image");
                    img_2.Focus(); return;
                }
                if (img_3.ImageLocation == null)
                {
                    MessageBox.Show("Please Select NumberPlate Image");
                    img_3.Focus(); return;
                }

                // These label Tags hold the server paths returned by the upload in img_N_Click;
                // without them the images cannot be linked to the vehicle.
                if (lbl_front_view.Tag.ToString() == "")
                {
                    MessageBox.Show("Please Select Front Image");
                    img_1.Focus(); return;
                }
                if (lbl_sideview.Tag.ToString() == "")
                {
                    MessageBox.Show("Please Select Side Image");
                    img_2.Focus(); return;
                }
                if (lbl_numberplate.Tag.ToString() == "")
                {
                    MessageBox.Show("Please Select NumberPlate Image");
                    img_3.Focus(); return;
                }
                


                

                // The service calls run on the UI thread, so DoEvents lets the loading image paint
                // before the blocking save starts.
                img_loading2.Visible = true;
                Application.DoEvents();
                // All six number boxes are passed, and the hidden format's boxes are empty. "1" is
                // sent when the new format is checked and "0" otherwise.
                SaveVehicleResponse vrres = dbsvr.SaveVehicle_1_8_1_crusher(txt_state.Text, txt_dist.Text, txt_series.Text, txt_number.Text, txt_oldseries.Text, txt_oldnumber.Text, 
                    txt_ownername.Text, "0",
                    rbn_newformat.Checked == true ? "1" : "0", txt_ownermobileno.Text,
                    txt_drivername.Text, txt_drivermobileno.Text,
                    txt_driverlicno.Text, DataAccess.UserId.ToString(), cmb_vehicletype.SelectedValue.ToString(),"",txt_etpmobileno.Text);
               
                Application.DoEvents();
                // A positive vehicalId means the vehicle was saved. For -2 the duplicate eTP
                // mobile message is shown; any other non-positive value only hides the loader.
                if (long.Parse(vrres.vehicalId) > 0)
                {
                   
                    

                    // The new id is stored so the image link call below can send it; clear() at
                    // the end of this branch sets it back to "0".
                    lbl_vehicle_id.Text = vrres.vehicalId.ToString();
                    //upload images
                    try
                    {
                        Application.DoEvents();
                        // Sends the picked file names from the picture Tags and the uploaded paths
                        // from the label Tags for the new id. A failure only shows a message, and
                        // the OTP step still runs.
                        VehicleImageSaveResponse vimg = dbsvr.UploadImage_1_0(img_1.Tag.ToString(), img_2.Tag.ToString(), img_3.Tag.ToString(), lbl_vehicle_id.Text, DataAccess.UserId.ToString(),lbl_sideview.Tag.ToString(),lbl_front_view.Tag.ToString(), lbl_numberplate.Tag.ToString());
                        Application.DoEvents();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Vehicle Saved But Unable To Save Its Images..! " + ex.Message);
                    }
                    // The OTP is optional for a new vehicle. Without it the vehicle stays
                    // unverified and appears in the grid, where selecting it leads to the
                    // verify-only path above.
                    if (txt_otp.Text != "")
                    {
                        Application.DoEvents();
                        VehicleResponse vrp = dbsvr.Vehicle_Verify_1_8(DataAccess.UserId.ToString(), vrres.vehicalId, "Vehicle_Reg", txt_otp.Text);
                        if (vrp.data1[0].IsSuccess)
                        {
                            img_loading2.Visible = false;
                            MessageBox.Show("Vehicle Registered And Verify Successfully..!");
                            lbl_message.Text = "Vehicle Registered And Verify Successfully..!";
                        }
                        else
                        {
                            img_loading2.Visible = false;
                            MessageBox.Show("Vehicle Registered Successfully But Not Verify Due To Invalid OTP..!");
                            lbl_message.Text = "Vehicle Registered Successfully But Not Verify Due To Invalid OTP..!";
                        }

                        Application.DoEvents();
                        
                        
                    }
                    else
                    {
                        img_loading2.Visible = false;
                        MessageBox.Show("Vehicle Registered Successfully But Not Verify..!");
                        lbl_message.Text = "Vehicle Registered Successfully But Not Verify..!";
                    }
                    // Every saved outcome clears the form, so the next submit starts again from id
                    // "0".
                    clear();
                }
                else
                {
                    img_loading2.Visible = false;
                    if (long.Parse(vrres.vehicalId) == -2)
                    {
                        MessageBox.Show("eTP App Mobile Number already exist, Please add different Mobile Number..!");
                        lbl_message.Text = "eTP App Mobile Number already exist, Please add different Mobile Number.!";
                    }
                }


            }
         

            

            // Reached only after a save attempt, because validation failures and the verify path
            // return earlier.
            UnverifiedVehicleListResponse vhlist2 = dbsvr.getVehicleList_Unverified_ByUserId(DataAccess.UserId.ToString());
            foreach (UnverifiedVehicleListResponse1 v in vhlist2.data1)
            {
                v.State = v.State + v.District + v.Series + v.Number + v.OldState + v.OldNum;
            }
            grd_unverifiedlist.DataSource = vhlist2.data1;

        }

        /// <summary>
        /// Requests an OTP for the owner's mobile. The number must be 10 characters after trimming;
        /// the number Tag filter and MaxLength 10 limit what can be typed. A "200" status starts
        /// the resend countdown and enables the OTP box. Exceptions are shown in a message box.
        /// </summary>
        private void btn_sendotp_Click(object sender, EventArgs e)
        {

            try
            {
                // Reset so that every send, including a resend, waits a full 30 seconds.
                resend_counter = 30;
                img_loading.Visible = true;
                Application.DoEvents();
                if (txt_ownermobileno.Text.Trim().Length == 10)
                {
                    Application.DoEvents();
                    // The current OTP box text is passed along with the mobile number.
                    SMSResponse otpres = dbsvr.get_otp(txt_ownermobileno.Text, txt_otp.Text);
                    Application.DoEvents();
                    if (otpres.statusCode == "200")
                    {
                        img_loading.Visible = false;
                        lbl_message.Text = "Message Send Successfully..!";
                        timer_resend_otp.Start();
                        txt_otp.Enabled = true;
                    }
                    else
                    {
                        img_loading.Visible = false;
                        MessageBox.Show("Unable To Send OTP..!");
                        txt_otp.Enabled = false;
                    }

                }
                else
                {
                    img_loading.Visible = false;
                    MessageBox.Show("Please Enter Valid Mobile No..!");
                    txt_ownermobileno.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Draws a light blue solid border around the image panel on each repaint.
        /// </summary>
        private void pnl_images_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.pnl_images.ClientRectangle, Color.FromArgb(112, 182, 255), System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Same border for the right-hand details panel.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.panel2.ClientRectangle, Color.FromArgb(112, 182, 255), System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Same border around the grid's client area.
        /// </summary>
        private void grd_unverifiedlist_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.grd_unverifiedlist.ClientRectangle, Color.FromArgb(112, 182, 255), System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Searches by the entered number. It first resets the three previews and checks the parts
        /// the chosen format needs: series and number for old; state, district and number for new,
        /// with series optional. It then queries with all six boxes. A positive Id fills and locks
        /// the form. No rows, or a non-positive Id, switches to new-entry mode.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            Application.DoEvents();
            img_1.ImageLocation = "";
            img_2.ImageLocation = "";
            img_3.ImageLocation = "";

            img_1.Image = DorvaDor.Properties.Resources.front_vehicle;
            img_2.Image = DorvaDor.Properties.Resources.sideview;
            img_3.Image = DorvaDor.Properties.Resources.vehicleno;

            lbl_front_view.ForeColor = Color.DarkSlateGray;
            lbl_sideview.ForeColor = Color.DarkSlateGray;
            lbl_numberplate.ForeColor = Color.DarkSlateGray;


            if (rbn_oldformat.Checked)
            {
                if (txt_oldseries.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Vehicle No");
                    txt_oldseries.Focus();
                    return;
                }

                if (txt_oldnumber.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Vehicle No");
                    txt_oldnumber.Focus();
                    return;
                }
            }
            else
            {

                if (txt_state.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Vehicle No");
                    txt_state.Focus();
                    return;
                }

                if (txt_dist.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Vehicle No");
                    txt_dist.Focus();
                    return;
                }

                if (txt_number.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Vehicle No");
                    txt_number.Focus();
                    return;
                }
            }

            // DoEvents before and after the blocking lookup lets pending UI events run.
            Application.DoEvents();
            VehicleSearchResponse vrres = dbsvr.GetVehicleInfo_1_8(txt_state.Text, txt_dist.Text, txt_series.Text, txt_number.Text, txt_oldseries.Text, txt_oldnumber.Text);
            Application.DoEvents();
            if (vrres.data1.Count > 0)
            {
               
                if (vrres.data1[0].Id > 0)
                {

                    //load image     

                    try
                    {
                        // data2 holds stored documents. DocTypeId 7, 8 and 9 go to the front, side
                        // and number plate pictures. The "remove" app setting falls back to empty
                        // if it cannot be read.
                        if(vrres.data2 != null)
                        { 
                        string remove = "";
                        try
                        {
                            System.Configuration.AppSettingsReader ar = new System.Configuration.AppSettingsReader();
                            remove = ar.GetValue("remove", typeof(string)).ToString();
                        }
                        catch (Exception)
                        {
                            remove = "";
                        }


                        // When checkurlexist returns 0, the "remove" text in the path is replaced
                        // with WebURL_withoutasmx; otherwise the stored path is used as is. If a
                        // document type is missing, Find returns null and the exception is
                        // swallowed, leaving the default pictures and grey labels.
                        if (vrres.data2[0].DocPath != null)
                        {
                            img_1.ImageLocation = (dbsvr.checkurlexist(vrres.data2.Find(item => item.DocTypeId == 7).DocPath) == 0) ? vrres.data2.Find(item => item.DocTypeId == 7).DocPath.Replace(remove, dbsvr.WebURL_withoutasmx) : vrres.data2.Find(item => item.DocTypeId == 7).DocPath;
                            img_2.ImageLocation = (dbsvr.checkurlexist(vrres.data2.Find(item => item.DocTypeId == 8).DocPath) == 0) ? vrres.data2.Find(item => item.DocTypeId == 8).DocPath.Replace(remove, dbsvr.WebURL_withoutasmx) : vrres.data2.Find(item => item.DocTypeId == 8).DocPath;
                            img_3.ImageLocation = (dbsvr.checkurlexist(vrres.data2.Find(item => item.DocTypeId == 9).DocPath) == 0) ? vrres.data2.Find(item => item.DocTypeId == 9).DocPath.Replace(remove, dbsvr.WebURL_withoutasmx) : vrres.data2.Find(item => item.DocTypeId == 9).DocPath;

                                // Blue marks a label as clickable; the lbl_*_Click handlers open
                                // the picture only in this colour.
                                lbl_front_view.ForeColor = Color.Blue;
                                lbl_sideview.ForeColor = Color.Blue;
                                lbl_numberplate.ForeColor = Color.Blue;


                            }
                        }
                    }
                    catch(Exception)
                    {
                        
                    }

                   
                    // Keeping the found id makes btn_submit_Click take the verify-only path.
                    lbl_vehicle_id.Text = vrres.data1[0].Id.ToString();
                     txt_ownername.Text= vrres.data1[0].OwnerName;
                     txt_ownermobileno.Text= vrres.data1[0].OwnerMobileNo;
                     txt_drivername.Text= vrres.data1[0].DriverName;
                     txt_drivermobileno.Text= vrres.data1[0].DriverMobileNo;
                     txt_etpmobileno.Text = vrres.data1[0].TransporterMobileNo;
                     txt_driverlicno.Text = vrres.data1[0].licenseNo;
                     cmb_vehicletype.SelectedValue= vrres.data1[0].VehicleTypeId; 

                     // Chooses the format by whether an old number was searched. In the normal
                     // case the matching radio is already checked, so no format change fires.
                     if (txt_oldnumber.Text == "")
                         rbn_newformat.Checked = true;
                     else
                         rbn_oldformat.Checked = true;
                    // A verified vehicle leaves nothing to do: everything is disabled and focus
                    // moves to the New button. Otherwise only OTP sending, OTP entry and submit
                    // are enabled, while details and images stay read-only.
                    if (vrres.data1[0].IsVerified)
                    {
                        btn_sendotp.Enabled = false;
                        txt_otp.Enabled = false;
                        lbl_message.Text = "Vehicle Already Registered and Verified..!";

                        pnl_images.Enabled = false;
                        pnl_info.Enabled = false;
                        btn_sendotp.Enabled = false;
                        txt_otp.Enabled = false;
                        btn_submit.Enabled = false;
                        btn_clear.Focus();
                    }
                    else {

                        btn_sendotp.Enabled = true;
                        txt_otp.Enabled = true;
                        lbl_message.Text = "Vehicle Already Registered but Not Verified. Please Verify..!";

                        pnl_images.Enabled = false;
                        pnl_info.Enabled = false;
                        btn_sendotp.Enabled = true;
                        txt_otp.Enabled = true;
                        btn_submit.Enabled = true;
                    }
                    btn_submit.Text = "Update";

                    // Locked so the number cannot change while lbl_vehicle_id refers to this
                    // vehicle; clear() unlocks them.
                    txt_state.Enabled = false;
                    txt_dist.Enabled = false;
                    txt_series.Enabled = false;
                    txt_number.Enabled = false;
                    txt_oldnumber.Enabled = false;
                    txt_oldseries.Enabled = false;
                    btn_sendotp.Focus();
                   
                    
                    
                }
                else {

                    // Same new-entry state as the no-rows branch below: id "0", entry panels open,
                    // number boxes locked, focus on the owner name.
                    lbl_vehicle_id.Text = "0";
                    lbl_message.Text = "Vehicle Not Registered..!";
                    btn_submit.Text = "Save";
                    btn_sendotp.Enabled = true;
                    txt_otp.Enabled = true;
                    pnl_images.Enabled = true;
                    pnl_info.Enabled = true;
                    btn_sendotp.Enabled = true;
                    txt_otp.Enabled = true;
                    btn_submit.Enabled = true;
                    txt_state.Enabled = false;
                    txt_dist.Enabled = false;
                    txt_series.Enabled = false;
                    txt_number.Enabled = false;
                    txt_oldnumber.Enabled = false;
                    txt_oldseries.Enabled = false;

                    txt_ownername.Focus();
                   

                }
            }
            else
            {
                lbl_vehicle_id.Text = "0";
                lbl_message.Text = "Vehicle Not Registered..!";
                btn_submit.Text = "Save";
                btn_sendotp.Enabled = true;
                txt_otp.Enabled = true;
                pnl_images.Enabled = true;
                pnl_info.Enabled = true;
                btn_sendotp.Enabled = true;
                txt_otp.Enabled = true;
                btn_submit.Enabled = true;
                txt_state.Enabled = false;
                txt_dist.Enabled = false;
                txt_series.Enabled = false;
                txt_number.Enabled = false;
                txt_oldnumber.Enabled = false;
                txt_oldseries.Enabled = false;

                txt_ownername.Focus();
               

            }
        }

        private void btn_edit_Click_1(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Runs each second after a successful send, showing the seconds left and keeping the send
        /// button disabled. Starting from 30, the first tick shows "29 s". On the 30th tick the
        /// count reaches 0, so it resets to 30, stops the timer and re-enables the button as
        /// "Resend OTP".
        /// </summary>
        private void timer_resend_otp_Tick(object sender, EventArgs e)
        {
            resend_counter--;
            lbl_resendcounter.Text = resend_counter.ToString()+" s";
            btn_sendotp.Enabled = false;
            if (resend_counter == 0)
            {
                resend_counter = 30;
                timer_resend_otp.Stop();
                btn_sendotp.Enabled = true;
                btn_sendotp.Text = "Resend OTP";
                lbl_resendcounter.Text = "";
            }
        }

        /// <summary>
        /// Removes the default first-row selection after each rebind, so a row is selected only
        /// when the user clicks it.
        /// </summary>
        private void grd_unverifiedlist_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            grd_unverifiedlist.ClearSelection();

        }

        /// <summary>
        /// Copies the selected row into the form and then reruns the search through btn_ok_Click,
        /// which sets the id, loads the stored images and decides the final enabled state. Any
        /// exception is shown in a message box, and the loader is hidden afterwards in both cases.
        /// </summary>
        private void grd_unverifiedlist_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            img_loading2.Visible = true;
            try
            {

                if (grd_unverifiedlist.SelectedRows.Count > 0)
                {
                    Application.DoEvents();
                    UnverifiedVehicleListResponse1 vehicle = grd_unverifiedlist.SelectedRows[0].DataBoundItem as UnverifiedVehicleListResponse1;
                    Application.DoEvents();

                    // The format is set before the text boxes are filled, because the format
                    // change handler empties number boxes and would wipe values written earlier.
                    if (vehicle.OldState != "")
                    {
                        rbn_oldformat.Checked = true;
                    }
                    else
                    {
                        rbn_newformat.Checked = true;
                    }
                    txt_oldseries.Text = vehicle.OldState;
                    txt_oldnumber.Text = vehicle.OldNum;

                    txt_dist.Text = vehicle.District;
                    // State holds the joined number built when the list was loaded, so its first
                    // two characters give back the state code; for example "MH12AB0001" yields
                    // "MH". For old-format rows it is left empty.
                    txt_state.Text = (txt_oldnumber.Text == "") ? vehicle.State.Substring(0, 2) : "";
                    txt_series.Text = vehicle.Series;
                    txt_number.Text = vehicle.Number;

                    txt_ownername.Text = vehicle.OwnerName;
                    txt_ownermobileno.Text = vehicle.OwnerMobileNo;
                    txt_drivername.Text = vehicle.DriverName;
                    txt_drivermobileno.Text = vehicle.DriverMobileNo;


                    txt_driverlicno.Text = (vehicle.licenseNo == null) ? "" : vehicle.licenseNo.ToString();
                    txt_etpmobileno.Text = vehicle.TransporterMobileNo;
                    cmb_vehicletype.SelectedValue = vehicle.VehicleTypeId;

                    pnl_info.Enabled = false;
                    txt_otp.Enabled = true;
                    btn_sendotp.Enabled = true;
                    pnl_images.Enabled = false;
                    btn_submit.Enabled = true;

                    // btn_ok_Click ignores its sender and args. Its result replaces the enabled
                    // states set just above.
                    btn_ok_Click(null,null);

                    
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
            img_loading2.Visible = false;

        }

        /// <summary>
        /// Clicking the picture opens the file dialog through the front-view browse handler. The
        /// new choice is uploaded at once only if the file name differs from the previous Tag, so
        /// cancelling or re-picking the same name uploads nothing. The upload name is "file", a
        /// time stamp down to milliseconds, "f", then the file name.
        /// </summary>
        private void img_1_Click(object sender, EventArgs e)
        {
            if (img_1.Tag == null)
            {
                img_1.Tag = "";
            }
            string pre = img_1.Tag.ToString(); //previous_img_tag
            btn_browse1_Click(btn_browse1, null);
            if (pre != img_1.Tag.ToString())
            { 
                if (img_1.Tag.ToString() != "")
                {
                    string base64 = dbsvr.Imagetobase64_local(img_1.ImageLocation);
                    ImgSaveResponse imgres = dbsvr.uploadimg_crusher_1_0(base64, "file" + DateTime.Now.ToString("ddMMyyyyHHmmssfff") + "f" + img_1.Tag.ToString(), "Vehicle");

                    // A null data1 resets the picture and both Tags. An empty or unsuccessful
                    // data1 clears only the label Tag and keeps the preview, and btn_submit_Click
                    // still blocks on that empty Tag.
                    if (imgres.data1 != null)
                    {
                        if (imgres.data1.Count > 0 && imgres.data1[0].IsSuccess)
                        {
                            lbl_front_view.Tag = imgres.data1[0].IMgPath;
                        }
                        else
                            lbl_front_view.Tag = "";
                    }
                    else
                    {
                        img_1.ImageLocation = "";
                        img_1.Image = DorvaDor.Properties.Resources.front_vehicle;
                        img_1.Tag = "";
                        lbl_front_view.Tag = "";
                    }

                }
            }
        }

        /// <summary>
        /// Side view counterpart of img_1_Click, using btn_browse2, the letter "s" in the upload
        /// name, and lbl_sideview.Tag for the returned path.
        /// </summary>
        private void img_2_Click(object sender, EventArgs e)
        {
            if (img_2.Tag == null)
            {
                img_2.Tag = "";
            }
            string pre =img_2.Tag.ToString(); //previous_img_tag
            btn_browse1_Click(btn_browse2, null);
            if (pre != img_2.Tag.ToString())
            {
                if (img_2.Tag.ToString() != "")
                {
                    string base64 = dbsvr.Imagetobase64_local(img_2.ImageLocation);
                    ImgSaveResponse imgres = dbsvr.uploadimg_crusher_1_0(base64, "file" + DateTime.Now.ToString("ddMMyyyyHHmmssfff")  + "s" + img_2.Tag.ToString(), "Vehicle");

                    if (imgres.data1 != null)
                    {
                        if (imgres.data1.Count > 0 && imgres.data1[0].IsSuccess)
                        {
                            lbl_sideview.Tag = imgres.data1[0].IMgPath;
                        }
                        else
                            lbl_sideview.Tag = "";
                    }
                    else
                    {
                        img_2.ImageLocation = "";
                        img_2.Image = DorvaDor.Properties.Resources.sideview;
                        img_2.Tag = "";
                        lbl_sideview.Tag = "";
                    }
                }
            }
        }

        /// <summary>
        /// Number plate counterpart of img_1_Click, using btn_browse3, the letter "n", and
        /// lbl_numberplate.Tag for the returned path.
        /// </summary>
        private void img_3_Click(object sender, EventArgs e)
        {
            if(img_3.Tag == null)
            {
                img_3.Tag = "";
            }
            string pre = img_3.Tag.ToString();//previous_img_tag
            btn_browse1_Click(btn_browse3, null);
            if (pre != img_3.Tag.ToString()) { 
            if (img_3.Tag.ToString() != "")
            {
                string base64 = dbsvr.Imagetobase64_local(img_3.ImageLocation);
                ImgSaveResponse imgres = dbsvr.uploadimg_crusher_1_0(base64, "file" + DateTime.Now.ToString("ddMMyyyyHHmmssfff") + "n" + img_3.Tag.ToString(), "Vehicle");

                    if (imgres.data1 != null)
                    { 
                    if (imgres.data1.Count > 0 && imgres.data1[0].IsSuccess)
                    {
                        lbl_numberplate.Tag = imgres.data1[0].IMgPath;
                    }
                    else
                        lbl_numberplate.Tag = "";
                    }
                    else
                    {
                        img_3.ImageLocation = "";
                        img_3.Image = DorvaDor.Properties.Resources.vehicleno;
                        img_3.Tag = "";
                        lbl_numberplate.Tag = "";
                    }

                }
            }
        }

        /// <summary>
        /// Wired to panel3 and panel5, which the designer makes one pixel high. The rectangle takes
        /// its size from the grid's client area, and drawing is clipped to the panel, so only a
        /// thin line appears.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e) {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.grd_unverifiedlist.ClientRectangle, Color.FromArgb(112, 182, 255), System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// Dark grey border around the outer content panel.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.panel1.ClientRectangle, Color.DarkGray, System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        private void panel6_Paint_1(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Light blue border around the panel that holds the grid.
        /// </summary>
        private void panel6_Paint_2(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, this.panel6.ClientRectangle, Color.FromArgb(112, 182, 255), System.Windows.Forms.ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Opens the front picture's location with the shell's default handler. It does this only
        /// while the label is blue, which btn_ok_Click sets after loading stored images and clear()
        /// resets.
        /// </summary>
        private void lbl_front_view_Click(object sender, EventArgs e)
        {
            if (lbl_front_view.ForeColor == Color.Blue)
            {
                System.Diagnostics.Process.Start(img_1.ImageLocation);
            }
        }

        /// <summary>
        /// Same as the front view handler, for the side picture.
        /// </summary>
        private void lbl_sideview_Click(object sender, EventArgs e)
        {
            if (lbl_sideview.ForeColor == Color.Blue)
            {
                System.Diagnostics.Process.Start(img_2.ImageLocation);
            }
        }

        /// <summary>
        /// Same as the front view handler, for the number plate picture.
        /// </summary>
        private void lbl_numberplate_Click(object sender, EventArgs e)
        {
            if (lbl_numberplate.ForeColor == Color.Blue)
            {
                System.Diagnostics.Process.Start(img_3.ImageLocation);
            }
        }
    }
}

/*
 * Runs the weighbridge screen that records a vehicle's weighings and requests an eTP for the load.
 * The operator searches a registered vehicle, and a lookup of its last transaction on the selected
 * plot sets the static TransactionType: 1 saves the empty (tare) weight, 2 completes a saved first
 * weighing with the gross weight and requests the eTP, and 0 does both in one submit. Scale output
 * arrives on a serial port, is parsed in SetText and passed to UpdateControls on the UI thread;
 * the resulting text changes recompute net weight and lifting quantity. State, district, taluka
 * and village combos refill each other through SelectedIndexChanged handlers.
 */
using DorvaDor.Forms;
using Newtonsoft.Json;
using ReportSolution;
using ReportSolution.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace DorvaDor
{
    public partial class frmInvoiceGeneration : Form
    {
        /// <summary>
        /// Service wrapper used for every lookup and save on this form. Its calls return results
        /// directly and so block the UI thread, which is why handlers call Application.DoEvents
        /// around them to let spinner and button changes paint.
        /// </summary>
        DBServices dbsvr = new DBServices();
        /// <summary>
        /// Weighing mode, shared by every instance because it is static: 0 is a single weighing
        /// with the eTP issued at once, 1 is the first (empty) weighing only, and 2 is the second
        /// weighing that completes a saved first one. The vehicle search and the single-transaction
        /// box set it; validation, submit and the serial update read it.
        /// </summary>
        public static int TransactionType;

        /// <summary>
        /// Outcome of one eTP request as built by Generate_Mining_Invoice. On failure IsValid is
        /// false, MiningInvoiceId is 0 and Message holds the text to show.
        /// </summary>
        public class class_return
        {
            public bool IsValid { get; set; }
            public string Message { get; set; }
            public long MiningInvoiceId { get; set; }
            /// <summary>
            /// Filled from the service's validity value as text and shown unchanged in the eTP
            /// dialog.
            /// </summary>
            public string ValidityUpto { get; set; }
            public string ValidityFrom { get; set; }
            public double Distance { get; set; }
            public string PlotName { get; set; }
        }

        /// <summary>
        /// Last eTP result, replaced by barcode_generation and read by the submit handler to fill
        /// the display dialog with number, validity and distance; clear() resets it to an empty
        /// instance.
        /// </summary>
        class_return obj_class_return;
        /// <summary>
        /// Number of the eTP issued in the current cycle, 0 when none. It is sent with the weighing
        /// record, and a value above 0 makes the New button ask before clearing.
        /// </summary>
        public long Mining_InvoiceNo = 0;
        /// <summary>
        /// Filled at load from the PrimaryUnitName setting and passed to the eTP request; stays
        /// empty when the setting is missing.
        /// </summary>
        private string SecondaryUnitName = "";
        /// <summary>
        /// Materials of the selected plot, kept so the mineral combo's selected index can be mapped
        /// back to that row's BrassMultipler.
        /// </summary>
        DDLMaterialResponse ds_material = new DDLMaterialResponse();
        public frmInvoiceGeneration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Switches vehicle-number entry between the two-box old format and the four-box new
        /// format. Both radio buttons share this handler, so one switch runs it twice, and Load
        /// calls it once to set the starting layout.
        /// </summary>
        private void rbn_oldformat_CheckedChanged(object sender, EventArgs e)
        {
            if (rbn_oldformat.Checked == true)
            {
                txt_state.Visible = false;
                txt_dist.Visible = false;
                txt_series.Visible = false;
                txt_number.Visible = false;

                txt_oldnumber.Visible = true;
                txt_oldseries.Visible = true;

                // The hidden boxes are emptied: the search and the permit send all six.
                txt_state.Text = ""; txt_dist.Text = ""; txt_series.Text = ""; txt_number.Text = "";
            }
            else
            {
                txt_state.Visible = true;
                txt_dist.Visible = true;
                txt_series.Visible = true;
                txt_number.Visible = true;

                txt_oldnumber.Visible = false;
                txt_oldseries.Visible = false;

                txt_oldnumber.Text = ""; txt_oldseries.Text = "";
            }
        }

        /// <summary>
        /// Shared KeyPress filter chosen by each box's Tag. Enter in either number box starts the
        /// vehicle search. "string" rejects digits, "number" accepts only digits and Backspace, and
        /// "decimal" also accepts a single '.'. Boxes without a Tag are not filtered.
        /// </summary>
        private void txt_state_KeyPress(object sender, KeyPressEventArgs e)
        {
            string type = "";
            TextBox tmp = (sender as TextBox);
            if (tmp.Tag == null) { return; }
            type = tmp.Tag.ToString();
            if (tmp.Name == "txt_number" && e.KeyChar == (char)Keys.Return)
            {
                btn_vehiclesearch_Click(null, null);
            }
            else if (tmp.Name == "txt_oldnumber" && e.KeyChar == (char)Keys.Return)
            {
                btn_vehiclesearch_Click(null, null);
            }
            else if (type == "string")
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    // Setting Handled drops the key, so letters and punctuation pass while digits
                    // are blocked.
                    if (Char.IsDigit(e.KeyChar) || e.KeyChar == (char)Keys.Back)
                        e.Handled = true;
                }
            }
            else if (type == "number")
            {
                if (e.KeyChar != (char)Keys.Back)
                {
                    if (!Char.IsDigit(e.KeyChar))
                        e.Handled = true;
                }
            }
            else if (type == "decimal")
            {
                // With "12.5" already typed, a second '.' is refused by the check below even
                // though the first test lets '.' through.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '.' && tmp.Text.Contains("."))
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_dist_Leave(object sender, EventArgs e) { }

        private void txt_number_Leave(object sender, EventArgs e) { }

        private void txt_oldnumber_Leave(object sender, EventArgs e) { }

        /// <summary>
        /// Order matters here: leftover files are deleted, the unit name is read, handlers set the
        /// initial UI state, the state list starts the destination cascade, plots load, then the
        /// serial port opens and the message blink starts.
        /// </summary>
        private void frmInvoiceGeneration_Load(object sender, EventArgs e)
        {
            try
            {
                TransactionType = 0;
                rbn_newformat.TabStop = false;
                rbn_mannual.TabStop = false;

                // Removes leftover .pdf files from the application folder and .png images from its
                // QRCode folder, where print_etp draws QR images, so each session starts without
                // them. Any IO error, such as a missing QRCode folder, ends the cleanup silently.
                String[] files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory);
                foreach (String file in files)
                {
                    if (file.Contains(".pdf"))
                    {
                        File.Delete(file);
                    }
                }

                files = Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory + "QRCode/");
                foreach (String file in files)
                {
                    if (file.Contains(".png"))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch (Exception) {}
            try
            {
                AppSettingsReader settingsReader = new AppSettingsReader();
                // A missing key makes GetValue throw, and the catch leaves the name empty.
                SecondaryUnitName = settingsReader.GetValue("PrimaryUnitName", typeof(string)).ToString();
            }
            catch (Exception) 
            { SecondaryUnitName = ""; }

            lbl_username.Text = "Welcome : " + DataAccess.Name;

            // Calling the handlers directly applies the control state that the radio-button
            // defaults imply, without waiting for a click.
            rbn_auto_CheckedChanged(null, null);
            rbn_oldformat_CheckedChanged(null, null);
            // BindState sets the state index, which raises cmb_state_SelectedIndexChanged and so
            // fills the districts and then the taluka or town list.
            BindState();

            DDLPlotDataResponse ds_plot = dbsvr.get_plotbyuserid_crusher(DataAccess.UserId);
            cmbplotname.DataSource = ds_plot.data1;
            // Index 0 is treated elsewhere as no choice, so two items means one real plot; it is
            // selected and the combo locked, and the selection loads its minerals through
            // cmbplotname_SelectedIndexChanged.
            if (cmbplotname.Items.Count == 2)
            {
                cmbplotname.SelectedIndex = 1;
                cmbplotname.Enabled = false;
            }

            // Re-applies the town or village layout and rebinds the destination lists for the
            // selected district.
            rbn_City_CheckedChanged(null, null);
            txt_state.Focus();

            //for comport
            ComPortOpen();
            // Ticks every 500 ms to blink lbl_message.
            timer_message.Start();
        }

        /// <summary>
        /// Created when the form is constructed, from the ComPort setting; a missing key throws
        /// there. ComPortOpen configures and opens it, FormClosing closes it.
        /// </summary>
        SerialPort mySerialPort = new SerialPort(ConfigurationManager.AppSettings["ComPort"].ToString());
        /// <summary>
        /// New button. It asks for confirmation only when an eTP was issued in this cycle
        /// (Mining_InvoiceNo above 0), then clears the form, re-applies weight-box enabling for the
        /// reset mode 0 and returns focus to the first number box.
        /// </summary>
        private void btn_clear_Click(object sender, EventArgs e)
        {      
            txt_Consumnername.Text = "";
            txt_consumermobile.Text = "";
            if (Mining_InvoiceNo > 0)
            {
                if (DialogResult.Yes == MessageBox.Show("Do you wants to Clear?", "Message", MessageBoxButtons.YesNo))
                {
                    clear();
                    rbn_auto_CheckedChanged(null, null);
                    lbl_message.Text = "";
                    txt_state.Focus();
                }
            }
            else
            {
                clear();
                rbn_auto_CheckedChanged(null, null);
                lbl_message.Text = "";
                txt_state.Focus();
            }
        }

        /// <summary>
        /// Returns the form to its state before a vehicle search: mode 0, no eTP, Print and Submit
        /// disabled, number boxes editable, entries blank, and the destination, consumer and
        /// barcode panels disabled until the next search opens them. The plot and mineral choices
        /// are kept.
        /// </summary>
        public void clear()
        {
            txt_Consumnername.Text = "";
            txt_consumermobile.Text = "";
            TransactionType = 0;
            obj_class_return = new class_return();
            btn_delete_firstwt.Visible = false;
            btn_print.Enabled = false;
            btn_submit.Enabled = false;

            //vehicle verification
            lbl_vehicletype.Text = "-";
            lbl_driverlicno.Text = "";
            txt_state.ReadOnly = false; txt_dist.ReadOnly = false; txt_series.ReadOnly = false;
            txt_number.ReadOnly = false; txt_oldnumber.ReadOnly = false; txt_oldseries.ReadOnly = false;

            Mining_InvoiceNo = 0;
            chk_singletransaction.Enabled = true;//quarry need two wt ,so 
            btn_vehiclesearch.Enabled = true;
            pnl_numberformat.Enabled = true;
            chk_singletransaction.Enabled = true;//quarry need two wt ,so 
            pnl_vehicleinfo.Enabled = true; 
            lbl_wbid.Text = "0";
            btn_barcoderemove.Enabled = false;
            txt_barcode.Text = "";
            txt_dist.Text = "";
            txt_drivermobileno.Text = "";
            txt_drivername.Text = "";
            txt_grossweight.Text = "";
            txt_liftingqty.Text = "";
            txt_netweight.Text = "";
            txt_number.Text = "";
            txt_oldnumber.Text = "";
            txt_oldseries.Text = "";
            txt_ownermobileno.Text = "";
            txt_ownername.Text = "";
            txt_series.Text = "";
            txt_state.Text = "";
            txt_tareweight.Text = "";
            txt_barcodelist.Items.Clear();
            // Resetting each index to 0 re-runs the destination cascade; an empty list makes the
            // setter throw, and the catch lets the rest of the reset run.
            try
            {
                cmb_district.SelectedIndex = 0;
                cmb_taluka.SelectedIndex = 0;
                cmb_village.SelectedIndex = 0;
            }
            catch (Exception) { }

            pnl_destination.Enabled = false;
            pnl_consumner.Enabled = false;
            pnl_barcode.Enabled = false;
            txt_Consumnername.Text = "";
            txt_consumermobile.Text = "";
        }

        /// <summary>
        /// Leaving a tagged box restores FloralWhite and an untagged box gets pale yellow;
        /// txt_search_Enter marks the focused box in lavender.
        /// </summary>
        private void txt_search_Leave(object sender, EventArgs e)
        {
            TextBox tmp = (sender as TextBox);
            if (tmp.Tag != null)
            {
                tmp.BackColor = Color.FloralWhite;
            }
            else
            {
                tmp.BackColor = Color.FromArgb(255, 255, 192);
            }
        }

        private void txt_search_Enter(object sender, EventArgs e)
        {
            TextBox tmp = (sender as TextBox);
            tmp.BackColor = Color.FromArgb(192, 192, 255);
        }

        private void btn_save_Leave(object sender, EventArgs e)
        {

        }
        private void btn_save_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Tag is cleared just before the test, so every combo returns to FloralWhite on leave.
        /// </summary>
        private void cmb_type_Leave(object sender, EventArgs e)
        {
            ComboBox tmp = (sender as ComboBox);
            tmp.Tag = null;
            if (tmp.Tag == null)
            {
                tmp.BackColor = Color.FloralWhite;
            }
            else
            {
                tmp.BackColor = Color.FromArgb(255, 255, 192);
            }
        }

        private void cmb_type_Enter(object sender, EventArgs e)
        {
            ComboBox tmp = (sender as ComboBox);
            tmp.BackColor = Color.FromArgb(192, 192, 255);
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys first: Enter moves focus forward and Escape
        /// moves it back, letting the operator step through fields by keyboard.
        /// </summary>
        private void frmInvoiceGeneration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{TAB}");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                SendKeys.Send("+{TAB}");
            }
        }

        /// <summary>
        /// Draws a dashed gray border over the vehicle panel's client area.
        /// </summary>
        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_vehicleinfo.ClientRectangle, Color.Gray, ButtonBorderStyle.Dashed);
        }

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_destination.ClientRectangle, Color.Gray, ButtonBorderStyle.Dashed);
        }

        private void groupBox3_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_barcode.ClientRectangle, Color.Gray, ButtonBorderStyle.Dashed);
        }

        private void groupBox4_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_wb.ClientRectangle, Color.Gray, ButtonBorderStyle.Dashed);
        }

        /// <summary>
        /// Enables manual entry only for the weight the current mode needs: tare for 1 and gross
        /// for 2. Both stay locked for mode 0 and in auto mode, where the serial port fills them;
        /// rbn_auto_CheckedChanged, by contrast, unlocks both for mode 0.
        /// </summary>
        public void setWbTextbox()
        {
            if (!(rbn_auto.Checked))
            {
                if (TransactionType == 1)
                {
                    txt_tareweight.Enabled = true;
                    txt_grossweight.Enabled = false;
                }
                else if (TransactionType == 2)
                {
                    txt_tareweight.Enabled = false;
                    txt_grossweight.Enabled = true;
                }
                else if (TransactionType == 0)
                {
                    txt_tareweight.Enabled = false;
                    txt_grossweight.Enabled = false;
                }
            }
            else
            {
                txt_tareweight.Enabled = false;
                txt_grossweight.Enabled = false;
            }
        }

        /// <summary>
        /// Looks up the entered vehicle and decides the weighing mode. After local checks it locks
        /// the number entry and queries the service; an unverified, unknown or missing vehicle
        /// re-enables the search and stops. For a found vehicle, a pending first weighing on the
        /// selected plot selects mode 2, otherwise mode 1, and a ticked single-transaction box then
        /// overrides this to 0.
        /// </summary>
        private void btn_vehiclesearch_Click(object sender, EventArgs e)
        {
            img_loading.Visible = true;
            Application.DoEvents();
            // Only the visible format's boxes are required; in the new format the series box is
            // optional, so state, district and number alone pass.
            if (rbn_oldformat.Checked == true)
            {
                if (txt_oldseries.Text.Trim() == "")
                {
                    img_loading.Visible = false;
                    MessageBox.Show("Please Enter Vehicle No"); txt_oldseries.Focus(); return;
                }
                if (txt_oldnumber.Text.Trim() == "")
                { 
                    img_loading.Visible = false;
                    MessageBox.Show("Please Enter Vehicle No"); txt_oldnumber.Focus(); return; 
                }
                else
                {
                    // Locking the format switch and the search button keeps the entered number
                    // from changing while the lookup runs.
                    pnl_numberformat.Enabled = false;
                    btn_vehiclesearch.Enabled = false;
                }
            }
            else
            {
                if (txt_state.Text.Trim() == "")
                { 
                    img_loading.Visible = false;
                    MessageBox.Show("Please Enter Vehicle No"); txt_state.Focus(); return;
                }
                if (txt_dist.Text.Trim() == "")
                { 
                    img_loading.Visible = false;
                    MessageBox.Show("Please Enter Vehicle No"); txt_dist.Focus(); return;
                }
                if (txt_number.Text.Trim() == "")
                { 
                    img_loading.Visible = false;
                    MessageBox.Show("Please Enter Vehicle No"); txt_number.Focus(); return;
                }
                else
                {
                    pnl_numberformat.Enabled = false;
                    btn_vehiclesearch.Enabled = false;
                }
            }
            Application.DoEvents();
            // All six boxes are sent; the format switch empties the hidden ones, so only the
            // active format carries text.
            VehicleSearchResponse search_response = dbsvr.GetVehicleInfo_1_8(txt_state.Text, txt_dist.Text, txt_series.Text, txt_number.Text, txt_oldseries.Text, txt_oldnumber.Text);
            // An empty result list means the number is unknown; only the first row is used.
            if (search_response.data1.Count > 0)
            {
                VehicleSearchResponse1 tmp = search_response.data1[0];
                if (!tmp.IsVerified)
                {
                    Application.DoEvents();
                    btn_submit.Enabled = false;
                    img_loading.Visible = false;
                    btn_vehiclesearch.Enabled = true; pnl_numberformat.Enabled = true;
                    MessageBox.Show("Vehicle is not verified..!"); lbl_message.Text = "Vehicle is not verified..!";
                    if (rbn_newformat.Checked == true){ txt_state.Focus();}else{ txt_oldseries.Focus();}
                    return;
                }
                Application.DoEvents();
                // A first row with Id 0 is also treated as not registered.
                if (search_response.data1[0].Id > 0)//I.e.Unique
                {
                    VehicleTypeResonse json = dbsvr.getvehicletype_crusher_1_0();
                    if(json.data1.Count>0)
                    {
                        List<VehicleTypeResonse1> veh_tmp = json.data1;
                        // Maps the vehicle's type id to a name from the full type list for the
                        // hidden lbl_vehicletype.
                        VehicleTypeResonse1 veh_type = veh_tmp.Find(p => p.VehicleTypeId == search_response.data1[0].VehicleTypeId);
                        lbl_vehicletype.Text = veh_type.VehTypeName;
                    }
                    lbl_vehicle_id.Text = search_response.data1[0].Id.ToString();
                    txt_ownername.Text = search_response.data1[0].OwnerName;
                    txt_ownermobileno.Text = search_response.data1[0].OwnerMobileNo;
                    txt_drivername.Text = search_response.data1[0].DriverName;
                    txt_drivermobileno.Text = search_response.data1[0].DriverMobileNo;
                    lbl_driverlicno.Text = search_response.data1[0].licenseNo;
                    txt_ownername.Enabled = false;
                    txt_ownermobileno.Enabled = false;
                    cmb_district.Focus();
                    btn_submit.Enabled = true;
                    // The number boxes become read-only so the identity used for the weighing and
                    // the eTP cannot change; clear() or a failed search makes them editable again.
                    txt_state.ReadOnly = true; txt_dist.ReadOnly = true; txt_series.ReadOnly = true;
                    txt_number.ReadOnly = true; txt_oldnumber.ReadOnly = true; txt_oldseries.ReadOnly = true;
                }
                else
                {
                    Application.DoEvents();
                    btn_submit.Enabled = false;
                    img_loading.Visible = false;
                    btn_vehiclesearch.Enabled = true;
                    pnl_numberformat.Enabled = true;
                    txt_state.ReadOnly = false; txt_dist.ReadOnly = false; txt_series.ReadOnly = false;
                    txt_number.ReadOnly = false; txt_oldnumber.ReadOnly = false; txt_oldseries.ReadOnly = false;
                    MessageBox.Show("Vehicle Not Registered..!"); lbl_message.Text = "Vehicle Not Registered..!";
                    if (rbn_newformat.Checked == true){ txt_state.Focus();} else {txt_oldseries.Focus(); }
                    return;
                }
            }
            else
            {
                Application.DoEvents();
                btn_submit.Enabled = false;
                img_loading.Visible = false;
                btn_vehiclesearch.Enabled = true; pnl_numberformat.Enabled = true;
                MessageBox.Show("Vehicle Not Registered..!"); lbl_message.Text = "Vehicle Not Registered..!";
                if (rbn_newformat.Checked == true) {txt_state.Focus(); } else {txt_oldseries.Focus(); }
                return;
            }

            //2 Weight Case                             
            Application.DoEvents();
            // Looks for a first weighing already saved for this plot, vehicle and crusher; a row
            // with Id above 0 means the vehicle is back for its second weighing. A plot must be
            // selected for SelectedValue to parse.
            ClassCheckLastTransaction search_weight = dbsvr.check_lasttransacion_crusher_1_0(long.Parse(cmbplotname.SelectedValue.ToString()), long.Parse(lbl_vehicle_id.Text), DataAccess.CrusherId);
            Application.DoEvents();
            if (search_weight.data1.Count>0 && search_weight.data1[0].Id > 0)
            {
                Application.DoEvents();
                weighBridge tmp = new weighBridge();
                tmp.EmptyWt = search_weight.data1[0].EmptyWt;
                tmp.EmptyWtDate = search_weight.data1[0].EmptyWtDate;
                
                // The pending weighing's id goes into the hidden lbl_wbid; submit sends it to
                // complete that record, and the delete button uses it to remove the record.
                lbl_wbid.Text = search_weight.data1[0].Id.ToString();
                txt_tareweight.Text = tmp.EmptyWt.ToString();
                lbl_message.Text = "First Transaction Completed. Second Transaction Remain..!";
                btn_delete_firstwt.Visible = true;
                txt_tareweight.Enabled = false;
                txt_grossweight.Enabled = true;
                chk_singletransaction.Checked = false;
                chk_singletransaction.Enabled = false;
                btn_submit.Enabled = true;
                pnl_barcode.Enabled = true;
                pnl_destination.Enabled = true;
                pnl_consumner.Enabled = true;
                pnl_vehicleinfo.Enabled = true;
                TransactionType = 2;
                cmb_district.Focus();
                chk_singletransaction.Enabled = false;
            }
            else
            {
                Application.DoEvents();
                // With no pending weighing the vehicle starts with its empty weight. The
                // destination, consumer and barcode panels stay disabled because this mode saves
                // only the tare.
                TransactionType = 1;                
                chk_singletransaction.Enabled = false;
            }

            Application.DoEvents();
            // The box is disabled just above, so it takes effect only if it was ticked before the
            // search; the whole load is then handled in one submit as mode 0.
            if (chk_singletransaction.Checked)
            {
                Application.DoEvents();
                pnl_barcode.Enabled = true;
                pnl_destination.Enabled = true;
                pnl_consumner.Enabled = true;
                pnl_vehicleinfo.Enabled = true;
                btn_submit.Enabled = true;
                TransactionType = 0;
                cmb_district.Focus();
                Application.DoEvents();
                chk_singletransaction.Enabled = false;
            }
            // Re-applies weight-box enabling for the mode just chosen.
            rbn_auto_CheckedChanged(null, null);
            Application.DoEvents();
            img_loading.Visible = false;
        }

        /// <summary>
        /// Adds the typed barcode to the list unless it is already there, then empties the box; a
        /// duplicate shows a message and is not added again.
        /// </summary>
        private void btn_barcodesearch_Click(object sender, EventArgs e)
        {
            if (txt_barcode.Text != "")
            {
                if (!(txt_barcodelist.Items.Contains(txt_barcode.Text)))
                {
                    txt_barcodelist.Items.Add(txt_barcode.Text);
                    lbl_message.Text = "";
                }
                else 
                { 
                    txt_barcode.Text = "";
                    lbl_message.Text = "Barcode Already Added..!";
                    return; 
                }
            }
            txt_barcode.Text = "";
        }

        /// <summary>
        /// Fills the districts for the state. Assigning the data source and index raises
        /// cmb_district_SelectedIndexChanged, which loads talukas or towns. On error the catch
        /// leaves the list as it was.
        /// </summary>
        public void BindDistrict(int StateId)
        {
            try
            {
                DistrictResponse dst = dbsvr.get_District_crusher(StateId);
                cmb_district.DataSource = dst.data1;
                cmb_district.DisplayMember = "District";
                cmb_district.ValueMember = "DistrictId";
                cmb_district.SelectedIndex = 0;
            }
            catch (Exception) {  }
        }

        /// <summary>
        /// Fills the state list and selects its first row, which starts the district cascade.
        /// </summary>
        public void BindState()
        {
            try
            {
                DDLState dst = dbsvr.getstate_cursher_1_0();
                cmb_state.DataSource = dst.data1;
                cmb_state.DisplayMember = "State";
                cmb_state.ValueMember = "Id";
                cmb_state.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads talukas for the logged-in user's DataAccess.StateId and the selected district;
        /// this runs only in village mode.
        /// </summary>
        public void BindTaluka()
        {
            try
            {
                TalukaResponse Tal = new TalukaResponse();
                Tal = dbsvr.get_tblTaluka_crusher(DataAccess.StateId, int.Parse(cmb_district.SelectedValue.ToString()));
                cmb_taluka.DataSource = Tal.data1;
                cmb_taluka.DisplayMember = "Taluka";
                cmb_taluka.ValueMember = "TalukaId";
                cmb_taluka.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads census places for the chosen district and taluka, asking for towns when rbn_City
        /// is checked and sending 0 for a missing selection. In village mode the places fill
        /// cmb_village. In town mode they replace the contents of cmb_taluka, the box labelled
        /// "Town :".
        /// </summary>
        public void BindCity_Village()
        {
            try
            {
                CensusResponse Cen = new CensusResponse();
                Cen = dbsvr.get_tblCensus_crusher((cmb_district.SelectedValue != null ? Convert.ToInt32(cmb_district.SelectedValue) : 0), (cmb_taluka.SelectedValue != null ? Convert.ToInt32(cmb_taluka.SelectedValue) : 0), rbn_City.Checked);
                if (rbn_Village.Checked)
                {
                    cmb_village.DataSource = Cen.data1;
                    cmb_village.DisplayMember = "Name";
                    cmb_village.ValueMember = "CensusId";
                    cmb_village.SelectedIndex = 0;
                }
                else
                {
                    cmb_taluka.DataSource = Cen.data1;
                    cmb_taluka.DisplayMember = "Name";
                    cmb_taluka.ValueMember = "CensusId";
                    cmb_taluka.SelectedIndex = 0;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Village mode chains district, then taluka, then village. Town mode goes straight from
        /// district to towns in the taluka box.
        /// </summary>
        private void cmb_district_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rbn_Village.Checked)
            {
                BindTaluka();
            }
            else
                BindCity_Village();
        }

        /// <summary>
        /// In town mode the taluka box holds towns, so a change there needs no further loading.
        /// </summary>
        private void cmb_taluka_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (rbn_Village.Checked)
                BindCity_Village();
        }

        /// <summary>
        /// The remove button is enabled only while a list item is selected.
        /// </summary>
        private void txt_barcodelist_MouseClick(object sender, MouseEventArgs e)
        {
            if (txt_barcodelist.SelectedItems.Count > 0)
            {
                btn_barcoderemove.Enabled = true;
            }
            else
            {
                btn_barcoderemove.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the selected barcode and disables the button until another item is clicked.
        /// </summary>
        private void btn_barcoderemove_Click(object sender, EventArgs e)
        {
            if (txt_barcodelist.SelectedItems.Count > 0)
            {
                txt_barcodelist.Items.RemoveAt(txt_barcodelist.SelectedIndex);
                txt_barcodelist.ClearSelected();
                btn_barcoderemove.Enabled = false;
            }
        }

        /// <summary>
        /// Checks inputs in a fixed order, shows the first failure, focuses its control and returns
        /// false; it returns true only when all checks pass. Destination, barcode, mineral and
        /// lifting quantity are checked only in modes 0 and 2, tare only in mode 1 and gross only
        /// in mode 2. Index 0 of each combo counts as no choice.
        /// </summary>
        public bool check_validation()
        {
            // lbl_vehicle_id stays "0" until a search finds a registered vehicle.
            if (lbl_vehicle_id.Text == "0")
            {
                MessageBox.Show("Please Enter Vehicle No");
                if (rbn_newformat.Checked == true)
                    txt_state.Focus();
                else
                    txt_oldseries.Focus();
                return false;
            }
            else if (cmbplotname == null)
            {
                MessageBox.Show("Please Select Plot Name");
                cmbplotname.Focus();
                return false;
            }
            else if (cmbplotname.SelectedIndex <= 0)
            {
                MessageBox.Show("Please Select Plot Name");
                cmbplotname.Focus();
                return false;
            }
            else if (cmb_district.SelectedIndex <= 0 && (TransactionType == 2 || TransactionType == 0))
            {
                MessageBox.Show("Please Select District");
                cmb_district.Focus();
                return false;
            }
            else if (cmb_taluka.SelectedIndex <= 0 && (TransactionType == 2 || TransactionType == 0))
            {
                MessageBox.Show("Please Select Town");
                cmb_taluka.Focus();
                return false;
            }
            else if (cmb_village.SelectedIndex <= 0 && (TransactionType == 2 || TransactionType == 0) && rbn_Village.Checked)
            {
                MessageBox.Show("Please Select Village");
                cmb_village.Focus();
                return false;
            }
            else if (txt_barcode.Text == "" && (TransactionType == 2 || TransactionType == 0))
            {
                MessageBox.Show("Please Enter Barocode");
                txt_barcode.Focus();
                return false;
            }
            else if (cmb_mineraltype.SelectedIndex <= 0 && (TransactionType == 2 || TransactionType == 0))
            {
                MessageBox.Show("Please Select Mineral Type");
                cmb_mineraltype.Focus();
                return false;
            }
            else if (txt_liftingqty.Text.Trim() == "" && (TransactionType == 2 || TransactionType == 0))
            {
                MessageBox.Show("Please Select Lifting Quantity");
                txt_liftingqty.Focus();
                return false;
            }
            else if (txt_tareweight.Text.Trim() == "" && TransactionType == 1)
            {
                MessageBox.Show("Please Enter Empty Weight");
                txt_tareweight.Focus();
                return false;
            }
            else if (txt_grossweight.Text.Trim() == "" && TransactionType == 2)
            {
                MessageBox.Show("Please Enter Gross Weight");
                txt_grossweight.Focus();
                return false;
            }
            else if (txt_drivername.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Driver Name ");
                txt_drivername.Focus();
                return false;
            }
            else if (txt_drivermobileno.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Driver MobileNo ");
                txt_drivermobileno.Focus();
                return false;
            }
            else if (txt_consumermobile.Text.Length>0 && txt_consumermobile.Text.Length<10)
            {
                MessageBox.Show("Please Enter Valid Consumer MobileNo ");
                txt_consumermobile.Focus();
                return false;
            }
            else if (TransactionType == 2 && txt_netweight.Text != "")
            {
                if (decimal.Parse(txt_netweight.Text) <= decimal.Zero)
                {
                    MessageBox.Show("Please Enter Valid Gross Weight");
                    txt_grossweight.Focus();
                    return false;
                }
                else
                    return true;
            }
            else
                return true;
        }

        //Now Only Crusher
        public class_return Generate_Mining_Invoice(String Barcode)
        {
            // Requests an eTP for one barcode and turns the service reply into a class_return.
            class_return obj_class_return = new class_return();
            // The six number boxes are joined and spaces removed; only the active format's boxes
            // hold text.
            string Vehicle = txt_state.Text + txt_dist.Text + txt_series.Text + txt_number.Text + txt_oldseries.Text + txt_oldnumber.Text;
            class_wb wb = new class_wb();
                       
            // Destination mapping: in town mode the place id comes from cmb_taluka, which holds
            // towns, and taluka is sent as 0; in village mode the place comes from cmb_village and
            // the taluka from cmb_taluka. Net weight is divided by 1000, so 12500 is sent as 12.5.
            object response = wb.Generate_eTP_Crusher_1_0(
                Vehicle.Replace(" ", ""),
                "2",
                txt_liftingqty.Text,
                Barcode,
                cmb_mineraltype.SelectedValue.ToString(),
                txt_ownername.Text,
                txt_drivername.Text,
                txt_drivermobileno.Text,
                "2",
                "0",
                rbn_City.Checked ? 1 : 0,
                int.Parse(cmb_district.SelectedValue.ToString()),
                rbn_City.Checked ? int.Parse(cmb_taluka.SelectedValue.ToString()) : int.Parse(cmb_village.SelectedValue.ToString()),
                rbn_City.Checked ? 0 : int.Parse(cmb_taluka.SelectedValue.ToString()),
                0,
                txt_consumermobile.Text,
                txt_Consumnername.Text,
                1,
                0,
                Convert.ToInt64(cmbplotname.SelectedValue.ToString()),
                DataAccess.UserId,
                DataAccess.OwnerId,
                decimal.Parse(txt_netweight.Text) / 1000,
                SecondaryUnitName,
                decimal.Parse(lbl_multiplierfactor.Text),
                "QRCode"
                );
                       
            ClassinvalideTPResponse objres = new ClassinvalideTPResponse();
            ClasseTPResponse objvalideres = new ClasseTPResponse();
            try
            {
                // The reply is an object of either the success type or the invalid type. A failed
                // `as` cast yields null rather than throwing, so the invalid type is tried
                // whenever the success cast gives null.
                objvalideres = response as ClasseTPResponse;
                if(objvalideres==null)
                {
                    objres = response as ClassinvalideTPResponse;
                }
            }
            catch (Exception) 
            {
                objres = response as ClassinvalideTPResponse;
            }
            
            if (objvalideres != null)
            {
                // Only the first row of the reply is read.
                if (!objvalideres.data1[0].IsRepeat) //I.e. '0' is to allow invoice
                {
                    obj_class_return.IsValid = true;
                    obj_class_return.Message = "eTP Generated";
                    obj_class_return.MiningInvoiceId = objvalideres.data1[0].invoiceno;
                    obj_class_return.Distance = objvalideres.data1[0].Distance;

                    obj_class_return.ValidityUpto = objvalideres.data1[0].ValidityUpto.ToString();
                    obj_class_return.PlotName = objvalideres.data1[0].plotname;
                }
                else
                {
                    obj_class_return.IsValid = false;
                    // A refused request names the vehicle and the time after which a new eTP may
                    // be generated.
                    obj_class_return.Message = "eTP No.already generated for vehicle - " + objvalideres.data1[0].VehicleNo + ", Generate new eTP after " + objvalideres.data1[0].NextInvoiceDate;
                    obj_class_return.MiningInvoiceId = 0;
                }
            }
            else
            {
                obj_class_return.IsValid = false;
                // Failure text is taken from the first row of the invalid reply.
                obj_class_return.Message = objres.data1[0].InvalidMessage;
                obj_class_return.MiningInvoiceId = 0;
            }
            return obj_class_return;
        }

        /// <summary>
        /// Submit acts on TransactionType. Mode 1 saves the tare under record id 0 and resets the
        /// form. Mode 2 first issues the eTP, then saves gross and tare against lbl_wbid, shows the
        /// eTP dialog and prints if the Print box is ticked. Mode 0 issues the eTP and saves the
        /// weighing with zero weights. Any exception is shown and the spinner hidden.
        /// </summary>
        private void btn_submit_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder row of the plot list.
            if (cmbplotname.SelectedIndex == 0)
            {
                MessageBox.Show("Please Select Plot");
                return;
            }
            btn_delete_firstwt.Visible = false;
            img_loading_submit.Visible = true;
            Application.DoEvents();
            try
            {
                //First Weight Only              
                if (TransactionType == 1)
                {
                    if (txt_tareweight.Text.Trim() == "")
                    {
                        img_loading_submit.Visible = false;
                        lbl_message.Text = "Please Enter Empty Weight";
                        MessageBox.Show("Please Enter Empty Weight");
                        txt_tareweight.Focus();
                        return;
                    }

                    //Mining_InvoiceNo 0 for first wt
                    Application.DoEvents();
                    // Only the tare is saved: gross is 0 and the eTP number is sent as "0" because
                    // none exists yet. The two auto flags both come from rbn_auto.
                    ClassFirstTransaction response=dbsvr.insert_firsttransactionwb_crusher_1_0(0, DataAccess.CrusherId, DataAccess.UserId,
                        long.Parse(cmbplotname.SelectedValue.ToString()), long.Parse(lbl_vehicle_id.Text),
                        int.Parse(cmb_mineraltype.SelectedValue.ToString()), 0, decimal.Parse(txt_tareweight.Text), TransactionType,
                        rbn_auto.Checked ? 1 : 0, rbn_auto.Checked ? 1 : 0, DataAccess.UserId, 0, Mining_InvoiceNo.ToString()
                        );
                    Application.DoEvents();

                    if (response.data1.Count>0)
                    {
                        pnl_barcode.Enabled = false;
                        pnl_destination.Enabled = false;
                        pnl_consumner.Enabled = false;
                        pnl_vehicleinfo.Enabled = false;

                        img_loading_submit.Visible = false;
                        lbl_message.Text = "First Transaction Saved Successfully";
                        MessageBox.Show("First Transaction Saved Successfully");
                        // Mining_InvoiceNo is 0 here, so the clear runs without a confirmation
                        // prompt.
                        btn_clear_Click(null, null);
                        btn_submit.Enabled = false;
                    }
                    else
                    {
                        lbl_message.Text = "Error On Saving First Transaction";
                        MessageBox.Show("Error On Saving First Transaction");
                    }
                }
                else if (TransactionType == 2)
                {
                    Application.DoEvents();
                    // barcode_generation validates and requests the eTP; 0 means issued, and 1
                    // means stop with its message already shown. The eTP is therefore issued
                    // before the second weighing is saved.
                    int result = barcode_generation();
                    Application.DoEvents();
                    if (result == 0)
                    {
                        if (txt_grossweight.Text.Trim() == "")
                        {
                            img_loading_submit.Visible = false;
                            lbl_message.Text = "Please Enter Gross Weight";
                            MessageBox.Show("Please Enter Gross Weight");
                            txt_grossweight.Focus();
                            return;
                        }

                        Application.DoEvents();
                        // Completes the saved first weighing: lbl_wbid identifies the record and
                        // Mining_InvoiceNo links the new eTP to it.
                        ClassFirstTransaction response = dbsvr.insert_firsttransactionwb_crusher_1_0(long.Parse(lbl_wbid.Text), DataAccess.CrusherId,DataAccess.UserId, 
                            long.Parse(cmbplotname.SelectedValue.ToString()), long.Parse(lbl_vehicle_id.Text), 
                            int.Parse(cmb_mineraltype.SelectedValue.ToString()), decimal.Parse(txt_grossweight.Text), decimal.Parse(txt_tareweight.Text), TransactionType, 
                            rbn_auto.Checked ? 1 : 0, rbn_auto.Checked ? 1 : 0, DataAccess.UserId, 1, Mining_InvoiceNo.ToString()
                            );
                        Application.DoEvents();
                        img_loading_submit.Visible = false;
                        // No row back means the first weighing was not completed; the permit stays
                        // issued and is shown in the message.
                        if (response.data1.Count == 0)
                        {
                            lbl_message.Text = "Error On Saving Second Transaction. " + lbl_message.Text;
                            MessageBox.Show(lbl_message.Text);
                            return;
                        }
                        pnl_barcode.Enabled = false;
                        pnl_destination.Enabled = false;
                        pnl_consumner.Enabled = false;
                        pnl_vehicleinfo.Enabled = false;
                        btn_print.Enabled = true;
                        btn_print.Focus();

                        // Shows the eTP number, validity and distance from obj_class_return in a
                        // modal dialog before optional printing.
                        frm_InvoiceDisplay objdisplay = new frm_InvoiceDisplay();
                        objdisplay.lbl_distance.Text=obj_class_return.Distance.ToString() + " Km";
                        objdisplay.lbl_etpno.Text= obj_class_return.MiningInvoiceId.ToString();
                        objdisplay.lbl_validityupto.Text= obj_class_return.ValidityUpto.ToString();
                        objdisplay.ShowDialog();

                        if (chk_autoprint.Checked) btn_print_Click(null, null);
                    }
                }
                else if (TransactionType == 0)
                {
                    Application.DoEvents();
                    int result = barcode_generation();
                    Application.DoEvents();
                    if (result == 0)
                    {
                        // In mode 0 an empty gross becomes "0", so the length check that follows
                        // passes.
                        if (txt_grossweight.Text == "") { txt_grossweight.Text = "0"; }
                        if (!(txt_grossweight.Text.Trim().Length > 0))
                        {
                            img_loading_submit.Visible = false;
                            MessageBox.Show("Please Enter Gross Weight");
                            lbl_message.Text = "Please Enter Gross Weight";
                            txt_grossweight.Focus();
                            return;
                        }

                        Application.DoEvents();
                        // Both weights are sent as zero; the load figures already went to the eTP
                        // request as lifting quantity and net weight.
                        ClassFirstTransaction response = dbsvr.insert_firsttransactionwb_crusher_1_0(0, DataAccess.CrusherId, DataAccess.UserId, 
                            long.Parse(cmbplotname.SelectedValue.ToString()), long.Parse(lbl_vehicle_id.Text), 
                            int.Parse(cmb_mineraltype.SelectedValue.ToString()), decimal.Zero, decimal.Zero, TransactionType, 
                            rbn_auto.Checked ? 1 : 0, rbn_auto.Checked ? 1 : 0, DataAccess.UserId, 1, Mining_InvoiceNo.ToString()
                            );

                        img_loading_submit.Visible = false;
                        if (chk_autoprint.Checked) btn_print_Click(null, null);//only in single transaction
                        // lbl_message still holds the eTP summary set by barcode_generation.
                        MessageBox.Show(lbl_message.Text);
                        Application.DoEvents();
                        pnl_barcode.Enabled = false;
                        pnl_destination.Enabled = false;
                        pnl_consumner.Enabled = false;
                        pnl_vehicleinfo.Enabled = false;
                        // Locking the data panels keeps the printed eTP matching the form, and
                        // Print stays enabled for further copies.
                        btn_print.Enabled = true;
                        btn_print.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                img_loading_submit.Visible = false;
                MessageBox.Show(ex.Message);
            }
            img_loading_submit.Visible = false;
        }

        /// <summary>
        /// Resets the eTP state, validates, then requests an eTP for the text in txt_barcode. It
        /// returns 0 on success, with Mining_InvoiceNo and the summary message set. It returns 1
        /// after showing a message when validation fails, the request is refused or the barcode is
        /// empty; the last two cases re-enable Submit.
        /// </summary>
        public int barcode_generation()
        {
            obj_class_return = new class_return();
            Mining_InvoiceNo = 0;
            if (!(check_validation()))
            {
                return 1;
            }
            if (txt_barcode.Text.Trim().Length > 0)
            {
                string barcode = txt_barcode.Text;
                obj_class_return = Generate_Mining_Invoice(barcode);
                if (obj_class_return.IsValid == true)
                {
                    Mining_InvoiceNo = obj_class_return.MiningInvoiceId;
                    // This summary stays in lbl_message and is what mode 0 later shows in its
                    // message box.
                    lbl_message.Text = "eTP No : " + obj_class_return.MiningInvoiceId.ToString() + " ValidityUpto : " + obj_class_return.ValidityUpto + " Distance : " + obj_class_return.Distance.ToString() + " Km";
                    btn_submit.Enabled = false;                    
                    return 0;
                }
                else
                {
                    Mining_InvoiceNo = 0;
                    MessageBox.Show(obj_class_return.Message);
                    lbl_message.Text = obj_class_return.Message;
                    btn_submit.Enabled = true;
                    return 1;
                }
            }
            else
            {
                Mining_InvoiceNo = 0;
                MessageBox.Show("Please Enter Barcodes");
                lbl_message.Text = "Please Enter Barcodes";
                btn_submit.Enabled = true;
                return 1;
            }
        }

        /// <summary>
        /// Joins the list items with commas and drops the trailing comma: "A1" and "B2" give
        /// "A1,B2", and an empty list gives "".
        /// </summary>
        public string Get_Scanned_barcodes()
        {
            string xml = "";
            foreach (string tmp in txt_barcodelist.Items)
            {
                xml += tmp + ",";
            }
            if (xml.Length > 0)
            { xml = xml.Remove(xml.Length - 1, 1); }
            return xml;
        }

        /// <summary>
        /// Loads the minerals assigned to the plot for the configured PrimaryUnitId, which is "1"
        /// when the setting is missing. A plot value of 0 or less empties the mineral list instead.
        /// </summary>
        private void cmbplotname_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbplotname.SelectedValue != null)
            {
                if (Convert.ToInt64(cmbplotname.SelectedValue.ToString()) > 0)
                {
                    string PrimaryUnitId="1";
                    try
                    {
                        AppSettingsReader settingsReader = new AppSettingsReader();
                        PrimaryUnitId = settingsReader.GetValue("PrimaryUnitId", typeof(string)).ToString();
                    }
                    catch(Exception) { PrimaryUnitId = "1"; }
                        ds_material = dbsvr.get_materialassignedtoplot_crusher(Convert.ToInt64(cmbplotname.SelectedValue.ToString()), Convert.ToInt32( PrimaryUnitId));
                    cmb_mineraltype.DataSource = ds_material.data1;
                    // Both branches select the first real mineral, if the plot has one; only whether
                    // the operator may change it differs.
                    if (cmb_mineraltype.Items.Count == 2)
                    {
                        cmb_mineraltype.SelectedIndex = 1;
                        cmb_mineraltype.Enabled = false;
                    }
                    else
                    {
                        cmb_mineraltype.SelectedIndex = Math.Min(1, cmb_mineraltype.Items.Count - 1);
                        cmb_mineraltype.Enabled = true;
                    }
                }
                else
                {
                    cmb_mineraltype.SelectedIndex = -1;
                    cmb_mineraltype.Text = "";
                    cmb_mineraltype.DataSource = new List<DDLMaterialResponse1>();
                }
            }
        }

        /// <summary>
        /// Ticking switches to mode 0, disables the weight panel and opens the data panels.
        /// Unticking reopens the weight panel, closes the data panels and leaves TransactionType
        /// unchanged. Focus goes to district once a search has locked the search button, otherwise
        /// to the number entry.
        /// </summary>
        private void chk_singletransaction_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_singletransaction.Checked)
            {
                pnl_wb.Enabled = false;
                pnl_vehicleinfo.Enabled = true;
                pnl_destination.Enabled = true;
                pnl_consumner.Enabled = true;
                pnl_barcode.Enabled = true;
                TransactionType = 0;
            }
            else
            {
                pnl_wb.Enabled = true;
                pnl_destination.Enabled = false;
                pnl_consumner.Enabled = false;
                pnl_barcode.Enabled = false;
            }
            if (btn_vehiclesearch.Enabled==false)
            {
                cmb_district.Focus();
            }
            else
            {
                txt_state.Focus();
            }
        }

        /// <summary>
        /// The tare and gross boxes share this handler, so each typed or received reading
        /// recomputes the results.
        /// </summary>
        private void txt_tareweight_TextChanged(object sender, EventArgs e)
        {
            NetWtCalculation();
        }

        /// <summary>
        /// Net is gross minus tare, floored at 0; lifting quantity is net divided by 1000 times the
        /// mineral multiplier, rounded to 2 places with the default to-even rounding. Example: tare
        /// 8000, gross 20500 and multiplier 0.35 give net 12500, then 12.5 × 0.35 = 4.375, which
        /// rounds to 4.38. Empty boxes count as 0, and text that is not a decimal makes Parse
        /// throw.
        /// </summary>
        public void NetWtCalculation()
        {
            decimal Tare = decimal.Parse(txt_tareweight.Text == "" ? "0" : txt_tareweight.Text);
            decimal Gross = decimal.Parse(txt_grossweight.Text == "" ? "0" : txt_grossweight.Text);
            decimal Net = (Gross - Tare);
            if (Net < decimal.Zero)
                Net = 0;
            txt_netweight.Text = Net.ToString();
            txt_liftingqty.Text = (Math.Round(((decimal.Parse(txt_netweight.Text) / 1000) * decimal.Parse(lbl_multiplierfactor.Text)), 2)).ToString();
        }

        /// <summary>
        /// Auto mode locks all weight boxes because readings come from the serial port. Manual mode
        /// unlocks tare for mode 1, gross for mode 2 and both for mode 0.
        /// </summary>
        private void rbn_auto_CheckedChanged(object sender, EventArgs e)
        {
            if (rbn_auto.Checked)
            {
                txt_tareweight.Enabled = false;
                txt_grossweight.Enabled = false;
                txt_netweight.Enabled = false;
            }
            else
            {
                if (TransactionType == 1)
                {
                    txt_tareweight.Enabled = true;
                    txt_grossweight.Enabled = false;
                }
                else if (TransactionType == 2)
                {
                    txt_grossweight.Enabled = true;
                    txt_tareweight.Enabled = false;
                }
                else if (TransactionType == 0)
                {
                    txt_tareweight.Enabled = true;
                    txt_grossweight.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Town mode relabels the taluka box "Town :" and hides the village box, and village mode
        /// shows it again. The district handler then rebinds, because the same combo switches
        /// between talukas and towns.
        /// </summary>
        private void rbn_City_CheckedChanged(object sender, EventArgs e)
        {
            if (rbn_City.Checked)
            {
                lbl_taluka.Text = "Town :";
                lbl_village.Visible = false;
                cmb_village.Visible = false;
            }
            else
            {
                lbl_taluka.Text = "Taluka :";
                lbl_village.Visible = true;
                cmb_village.Visible = true;
            }
            cmb_district_SelectedIndexChanged(null, null);
        }

        private void cmb_village_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws a solid light-blue border on each repaint; the other panel Paint handlers below do
        /// the same for their panels.
        /// </summary>
        private void pnl_wb_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_wb.ClientRectangle, Color.FromArgb(112, 182, 255), ButtonBorderStyle.Solid);
        }

        private void pnl_destination_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_destination.ClientRectangle, Color.FromArgb(112, 182, 255), ButtonBorderStyle.Solid);
        }

        private void pnl_barcode_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_barcode.ClientRectangle, Color.FromArgb(112, 182, 255), ButtonBorderStyle.Solid);
        }

        private void pnl_vehicleinfo_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_vehicleinfo.ClientRectangle, Color.FromArgb(112, 182, 255), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Prints the eTP for the current user, plot and barcode, with an empty vehicle filter.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            print_etp(DataAccess.UserId.ToString(),cmbplotname.SelectedValue.ToString(), txt_barcode.Text,"");
        }

        /// <summary>
        /// Passes the local QRCode\&lt;InvoiceNo&gt;.png path through Imagetobase64_local and
        /// uploads the result under the same file name to the qrcode folder.
        /// </summary>
        public void Save_QRCode(string InvoiceNo)
        {
            string path = dbsvr.Imagetobase64_local(AppDomain.CurrentDomain.BaseDirectory + "QRCode\\" + InvoiceNo + ".png");
            ImgSaveResponse response = dbsvr.uploadimg_crusher_1_0(path, InvoiceNo + ".png", "qrcode");
        }

        /// <summary>
        /// Builds one class_eTP from the first row of the invoice details and opens frmPrinteTP for
        /// it without blocking. ValidityFrom and ValidityUpto text is split at the first space into
        /// date and time parts. The QR image is drawn and uploaded only when the server lacks it,
        /// and the printed QR field always points at the server copy.
        /// </summary>
        public void print_etp(string UserId, string PlotId, string BarcodeNo, string VehicleNo)
        {
            // lst is replaced on each call so the print form receives only this eTP.
            lst = new List<class_eTP>();
            InvoicePrint response = dbsvr.getInvoiceDetails_Crusher_1_0(UserId, PlotId, BarcodeNo, VehicleNo);
            class_eTP obj_p = new class_eTP();
            obj_p.BarcodeNo = response.data1[0].Barcode;
            obj_p.BrassWt = response.data1[0].BrassWeight.ToString();
            obj_p.NetWt = response.data1[0].NetWeight.ToString();
            obj_p.DestinationLocation = response.data1[0].Destination;
            obj_p.DistrictTaluka = response.data1[0].District + "," + response.data1[0].Taluka;
            obj_p.DriverName = response.data1[0].DriverName + " (Mob :" + response.data1[0].DriverMobileNo + ")";
            obj_p.eTPNo = response.data1[0].InvoiceNo.ToString();
            obj_p.IssueDate = response.data1[0].ValidityFrom.ToString().Split(' ')[0];
            obj_p.LesseeName = response.data1[0].OwnerName.ToString();
            obj_p.MineralExcavationLocation = response.data1[0].PlotName;
            obj_p.MineralName = response.data1[0].Material;
            obj_p.PermitOrderNo = response.data1[0].PermitOrderNoAndDate;
            obj_p.PermitType = response.data1[0].PermitType_SchemeType.ToString();
            obj_p.PermitValidityPeriod = response.data1[0].PermitValidityPeriod;
            obj_p.PurchaserName = response.data1[0].PurchaserName.ToString();
            obj_p.QrCode = response.data1[0].QRCode_Data;
            obj_p.ValidDate = response.data1[0].ValidityUpto.ToString().Split(' ')[0];
            obj_p.VehicleNo = response.data1[0].Vehicle;
            obj_p.SrNo = response.data1[0].SrNo;
            obj_p.SchemeType = response.data1[0].SchemeType;
            obj_p.MiningOfficeName = response.data1[0].MiningOfficeName;

            obj_p.BookNo = "";
            obj_p.IssueHr = response.data1[0].ValidityFrom.ToString().Split(' ')[1];
            obj_p.IssueMin = "";
            obj_p.ValidHr = response.data1[0].ValidityUpto.ToString().Split(' ')[1];
            obj_p.ValidMin = "";
            obj_p.ReprintText = "";
            obj_p.PrintDate = "Print Date : " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss tt");
            obj_p.WeightBridgeName = DataAccess.WeighBridgeName;
            string qrData = response.data1[0].QRCode_Data;
           
            if (!dbsvr.Check_QR_Exists(ConfigurationManager.AppSettings["WebURL_withoutasmx"].ToString() + "Uploads/qrcode/" + response.data1[0].InvoiceNo.ToString() + ".png"))
            {
                OnBarcode.Barcode.QRCode qrcode = new OnBarcode.Barcode.QRCode();
                qrcode.Data = qrData;
                qrcode.drawBarcode(AppDomain.CurrentDomain.BaseDirectory + "QRCode/" + obj_p.eTPNo + ".png");
                Save_QRCode(response.data1[0].InvoiceNo.ToString());
            }
            // The image URL uses the configured web address with "/mahaservice/" replaced by "/",
            // joined with the Uploads/QRCode path and the eTP number.
            string urlPath = ConfigurationManager.AppSettings["WebURL_withoutasmx"].ToString().Replace("/mahaservice/", "/");
            obj_p.QrCode = urlPath + "Uploads/QRCode/" + response.data1[0].InvoiceNo.ToString() + ".png";
            lst.Add(obj_p);
            Application.DoEvents();
            frmPrinteTP frm = new frmPrinteTP(lst);
            frm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Weight boxes return to cyan, their designer colour, when focus leaves.
        /// </summary>
        private void txt_tareweight_Leave(object sender, EventArgs e)
        {
            TextBox tmp = (sender as TextBox);
            if (tmp.Tag != null)
            {
                tmp.BackColor = Color.Cyan;
            }
            else
            {
                tmp.BackColor = Color.FromArgb(255, 255, 192);
            }
        }

        private void txt_tareweight_Enter(object sender, EventArgs e)
        {
            TextBox tmp = (sender as TextBox);
            tmp.BackColor = Color.FromArgb(192, 192, 255);
        }

        /// <summary>
        /// The multiplier is read from ds_material at the same index; this works because the combo
        /// is bound to ds_material.data1. An index of -1 throws, and the catch keeps the previous
        /// multiplier. A new multiplier reaches lifting quantity only on the next weight change.
        /// </summary>
        private void cmb_mineraltype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (ds_material != null)
                    lbl_multiplierfactor.Text = ds_material.data1[cmb_mineraltype.SelectedIndex].BrassMultipler.ToString();
            }
            catch (Exception) { }
        }

        private void reportViewer1_Print(object sender, Microsoft.Reporting.WinForms.ReportPrintEventArgs e)
        {            
        }

        /// <summary>
        /// Prints a fixed plot and barcode to check printer output; the designer hides this button.
        /// </summary>
        private void btn_testprint_Click(object sender, EventArgs e)
        {
            print_etp(DataAccess.UserId.ToString(), "17021", "63300000291307", "");
        }

        /// <summary>
        /// Opens the reprint dialog for the selected plot id.
        /// </summary>
        private void btn_reprint_Click(object sender, EventArgs e)
        {
            frm_Reprint fr = new frm_Reprint(long.Parse(cmbplotname.SelectedValue.ToString()));
            fr.ShowDialog();
        }

        /// <summary>
        /// All buttons share these focus handlers: dark red while focused, and on leave the blue
        /// set in the designer.
        /// </summary>
        private void btn_reprint_Enter(object sender, EventArgs e)
        {
            Button tmp = (sender as Button);
            tmp.BackColor = Color.FromArgb(128, 64, 64);
        }

        private void btn_reprint_Leave(object sender, EventArgs e)
        {
            Button tmp = (sender as Button);
            tmp.BackColor = Color.FromArgb(67, 109, 154);
        }

        
        /// <summary>
        /// Configures 8 data bits, no parity, one stop bit and the BaudRate setting, hooks the
        /// receive handler, reopens the port and passes any bytes already waiting to SetText. Any
        /// failure, including a missing setting or a port in use, shows a connection message,
        /// forces manual weighing and closes the form.
        /// </summary>
        public void ComPortOpen()
        {
            try
            {
                mySerialPort.BaudRate = int.Parse(ConfigurationManager.AppSettings["BaudRate"].ToString());
                mySerialPort.Parity = Parity.None;
                mySerialPort.StopBits = StopBits.One;
                mySerialPort.DataBits = 8;
                mySerialPort.Handshake = Handshake.None;

                mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                // Open throws on a port that is already open, so an open port is closed first.
                if (mySerialPort.IsOpen == true) { mySerialPort.Close(); }
                mySerialPort.Open();
                string s = mySerialPort.ReadExisting();
                SetText(s);
            }
            catch (Exception)
            {
                lbl_message.Text = "Please Check WeighBridge Connection";
                Application.DoEvents();
                MessageBox.Show("Please Check WeighBridge Connection");
                rbn_mannual.Checked = true;
                rbn_auto.Enabled = false;
                this.Close();
            }
        }

        /// <summary>
        /// Runs on the serial port's worker thread. Waiting two seconds before ReadExisting lets
        /// more output collect, so one read holds whole readings. Errors whose message contains
        /// "close" are not shown.
        /// </summary>
        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                Thread.Sleep(2000); SerialPort sp = (SerialPort)sender; string s = sp.ReadExisting();
                SetText(s);
                Application.DoEvents();
            }
            catch (Exception ex) { if (!(ex.Message.Contains("close"))) { MessageBox.Show(ex.Message+" - @Data Receive"); } }
        }

        public delegate void UpdateControlsDelegate();
        /// <summary>
        /// Runs on the UI thread through BeginInvoke and writes the last Weight into the box for
        /// the current mode: tare for modes 1 and 0, blanking gross, and gross for mode 2, keeping
        /// the saved tare. The text change recomputes net weight and lifting quantity.
        /// </summary>
        private void UpdateControls()
        {
            if (TransactionType == 1)
            {
                txt_tareweight.Text = Weight.ToString();
                txt_grossweight.Text = "";
            }
            else if (TransactionType == 2)
            {
                txt_grossweight.Text = Weight.ToString();
            }
            else
            {
                txt_tareweight.Text = Weight.ToString();
                txt_grossweight.Text = "";
            }         
        }

        /// <summary>
        /// Last parsed reading, written in SetText on the serial thread and read by UpdateControls
        /// on the UI thread; a failed parse leaves the old value.
        /// </summary>
        decimal Weight = decimal.Zero;
        /// <summary>
        /// Parses raw weighbridge text, and only in auto mode. Line feeds become "*", returns are
        /// dropped, each ReplaceChar entry is removed, the text is split on SplitChar and empty
        /// parts are dropped. The last part whose length equals WeightStringLenght becomes the
        /// reading, or simply the last part when that setting is 0 or less.
        /// </summary>
        public void SetText(string text)
        {
            if (rbn_auto.Checked)
            {
                // When ErrorMessageOn is "1" the raw text overwrites wb.txt on each call, so only
                // the latest chunk is kept.
                if (ConfigurationManager.AppSettings["ErrorMessageOn"].ToString() == "1")
                {
                    try { System.IO.File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "wb.txt", text); }
                    catch (Exception) { }
                }

                try
                {
                    // Keeps only tab, CR, LF and printable ASCII from space to '~'.
                    text = System.Text.RegularExpressions.Regex.Replace(text, @"[^\t\r\n -~]", "");//Remove Special Symols.
                    string tmp = text;

                    tmp = tmp.Replace("\n", "*");
                    tmp = tmp.Replace("\r", "");

                    // Example with ReplaceChar "+", SplitChar "*" and WeightStringLenght 7:
                    // "+0012345\r\n+0012350\r\n" becomes "0012345*0012350*", which splits into two
                    // readings, and "0012350" wins as the last one of length 7.
                    List<string> replaceChars = ConfigurationManager.AppSettings["ReplaceChar"].ToString().Split(',').ToList();
                    foreach (String replaceChar in replaceChars)
                    {
                        if (replaceChar != "")
                        {
                            tmp = tmp.Replace(replaceChar, "");
                        }
                    }

                    // SplitChar must be exactly one character; otherwise Convert.ToChar throws and
                    // the outer catch shows the message.
                    List<string> segments = tmp.Split(Convert.ToChar(ConfigurationManager.AppSettings["SplitChar"].ToString())).ToList();
                    string reading = "";
                    segments = segments.Where(p => p != "").ToList();
                    foreach (string segment in segments)
                    {
                        if (int.Parse(ConfigurationManager.AppSettings["WeightStringLenght"].ToString()) > 0)
                        {
                            if (segment.Length == int.Parse(ConfigurationManager.AppSettings["WeightStringLenght"].ToString()))
                            {
                                reading = segment;
                            }
                        }
                        else
                        {
                            reading = segment;
                        }
                    }
                    try
                    {
                        // If no segment was accepted, reading is empty and Parse throws;
                        // Weight then keeps its previous value. Example with DevidedBy 10 and
                        // RoundOff 1: "0123455" gives 12345.5.
                        Weight = decimal.Parse(reading) / decimal.Parse(ConfigurationManager.AppSettings["DevidedBy"].ToString());
                        Weight = Math.Round(Weight, int.Parse(ConfigurationManager.AppSettings["RoundOff"].ToString()));
                    }
                    catch (Exception) { }

                    // The post to the UI thread is needed because this code can run on the serial
                    // thread. It runs even when the parse failed, writing the previous Weight into
                    // the box again.
                    this.BeginInvoke(new UpdateControlsDelegate(UpdateControls));
                }
                catch (Exception ex) { MessageBox.Show(ex.Message + " - @Set Text"); }
            }
        }

        /// <summary>
        /// Two characters in the state box move focus to district, then district moves to series
        /// and series to number, so a new-format number can be typed without Tab; for example, "AB"
        /// jumps to the district box.
        /// </summary>
        private void txt_state_TextChanged(object sender, EventArgs e)
        {
            if (txt_state.Text.Length == 2)
            {
                txt_dist.Focus();
            }
        }

        private void txt_dist_TextChanged(object sender, EventArgs e)
        {
            if (txt_dist.Text.Length == 2)
            { 
                txt_series.Focus();
            }
        }

        private void txt_series_TextChanged(object sender, EventArgs e)
        {
            if (txt_series.Text.Length == 2)
            {
                txt_number.Focus();
            }
        }

        private void pnl_consumner_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnl_consumner.ClientRectangle, Color.FromArgb(112, 182, 255), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// While the message label has text it alternates red and black on each tick; an empty text
        /// stops the toggling.
        /// </summary>
        private void timer_message_Tick(object sender, EventArgs e)
        {
            if (lbl_message.Text != "")
            {
                if (lbl_message.ForeColor == Color.Red)
                {
                    lbl_message.ForeColor = Color.Black;
                }
                else
                {
                    lbl_message.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes the pending first weighing identified by lbl_wbid and shows
        /// the server's message. The vehicle number is saved before btn_clear_Click blanks it,
        /// restored and searched again, so the form reloads the vehicle without the pending
        /// weighing.
        /// </summary>
        private void btn_delete_firstwt_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, "Do you want to delete ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                DeleteFirstWt objdel = dbsvr.delete_firsttransactionwb_crusher_1_0(lbl_wbid.Text,DataAccess.UserId.ToString());
                string state, distct, ser, num, oldnum, oldse;
                state = txt_state.Text; distct = txt_dist.Text; ser = txt_series.Text; num = txt_number.Text;
                oldnum =txt_oldnumber.Text; oldse = txt_oldseries.Text;
                MessageBox.Show(objdel.data1[0].Msg);
                btn_clear_Click(null, null);
                btn_submit.Enabled = false;

                txt_state.Text = state; txt_dist.Text = distct; txt_series.Text = ser; txt_number.Text = num;
                txt_oldnumber.Text = oldnum; txt_oldseries.Text = oldse;

                btn_vehiclesearch_Click(null, null);
            }
        }

        /// <summary>
        /// Unhooks the receive handler before closing so no read runs against a closed port.
        /// Removing with a new delegate works because delegates to the same method and target
        /// compare equal.
        /// </summary>
        private void frmInvoiceGeneration_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (mySerialPort.IsOpen == true)
                {
                    mySerialPort.DataReceived -= new SerialDataReceivedEventHandler(DataReceivedHandler);
                    mySerialPort.Close();
                }
            }
            catch (Exception) { }
        }

        private void txt_consumermobile_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// SelectedValue may be a whole DDLState1 row or a plain id, so the cast is tried first and
        /// parsing is the fallback; either way the district list is rebuilt for that state.
        /// </summary>
        private void cmb_state_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DDLState1 dd_state = null;
                try
                {
                    dd_state = (DDLState1)cmb_state.SelectedValue;
                    BindDistrict(dd_state.Id);
                }
                catch (Exception) { BindDistrict(int.Parse(cmb_state.SelectedValue.ToString())); }

            }
            catch(Exception ex) 
            {
                MessageBox.Show(ex.Message);
            }            
        }

        /// <summary>
        /// eTP rows handed to frmPrinteTP; print_etp replaces the list for each print.
        /// </summary>
        public List<class_eTP> lst = new List<class_eTP>();
    }
}

namespace DorvaDor
{
    partial class frmInvoiceGeneration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInvoiceGeneration));
            this.label21 = new System.Windows.Forms.Label();
            this.btn_clear = new System.Windows.Forms.Button();
            this.btn_submit = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbn_Village = new System.Windows.Forms.RadioButton();
            this.rbn_City = new System.Windows.Forms.RadioButton();
            this.cmb_village = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_village = new System.Windows.Forms.Label();
            this.cmb_district = new System.Windows.Forms.ComboBox();
            this.lbl_taluka = new System.Windows.Forms.Label();
            this.cmb_taluka = new System.Windows.Forms.ComboBox();
            this.lbl_wbid = new System.Windows.Forms.Label();
            this.lbl_vehicle_id = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_state = new System.Windows.Forms.TextBox();
            this.txt_dist = new System.Windows.Forms.TextBox();
            this.txt_series = new System.Windows.Forms.TextBox();
            this.txt_number = new System.Windows.Forms.TextBox();
            this.txt_ownername = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_ownermobileno = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_drivername = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_drivermobileno = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_oldseries = new System.Windows.Forms.TextBox();
            this.pnl_numberformat = new System.Windows.Forms.Panel();
            this.rbn_oldformat = new System.Windows.Forms.RadioButton();
            this.rbn_newformat = new System.Windows.Forms.RadioButton();
            this.txt_oldnumber = new System.Windows.Forms.TextBox();
            this.btn_barcoderemove = new System.Windows.Forms.Button();
            this.btn_barcodesearch = new System.Windows.Forms.Button();
            this.txt_liftingqty = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_barcode = new System.Windows.Forms.TextBox();
            this.txt_barcodelist = new System.Windows.Forms.ListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbn_auto = new System.Windows.Forms.RadioButton();
            this.rbn_mannual = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_netweight = new System.Windows.Forms.TextBox();
            this.txt_grossweight = new System.Windows.Forms.TextBox();
            this.txt_tareweight = new System.Windows.Forms.TextBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnl_consumner = new System.Windows.Forms.Panel();
            this.txt_consumermobile = new System.Windows.Forms.TextBox();
            this.txt_Consumnername = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lbl_multiplierfactor = new System.Windows.Forms.Label();
            this.pnl_vehicleinfo = new System.Windows.Forms.Panel();
            this.lbl_vehicletype = new System.Windows.Forms.Label();
            this.lbl_driverlicno = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.img_loading = new System.Windows.Forms.PictureBox();
            this.btn_vehiclesearch = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.cmb_mineraltype = new System.Windows.Forms.ComboBox();
            this.pnl_barcode = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.pnl_destination = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.cmb_state = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cmbplotname = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.pnl_wb = new System.Windows.Forms.Panel();
            this.btn_delete_firstwt = new System.Windows.Forms.Button();
            this.pictureBox_QR = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chk_singletransaction = new System.Windows.Forms.CheckBox();
            this.btn_print = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl_username = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.btn_testprint = new System.Windows.Forms.Button();
            this.btn_reprint = new System.Windows.Forms.Button();
            this.chk_autoprint = new System.Windows.Forms.CheckBox();
            this.timer_message = new System.Windows.Forms.Timer(this.components);
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.img_2 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.img_loading_submit = new System.Windows.Forms.PictureBox();
            this.panel5.SuspendLayout();
            this.pnl_numberformat.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnl_consumner.SuspendLayout();
            this.pnl_vehicleinfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading)).BeginInit();
            this.panel4.SuspendLayout();
            this.pnl_barcode.SuspendLayout();
            this.pnl_destination.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnl_wb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading_submit)).BeginInit();
            this.SuspendLayout();
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label21.Location = new System.Drawing.Point(788, 574);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 17);
            this.label21.TabIndex = 47;
            this.label21.Text = "OTP :";
            this.label21.Visible = false;
            // 
            // btn_clear
            // 
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_clear.ForeColor = System.Drawing.Color.White;
            this.btn_clear.Location = new System.Drawing.Point(930, 80);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(88, 31);
            this.btn_clear.TabIndex = 1;
            this.btn_clear.Text = "New";
            this.btn_clear.UseVisualStyleBackColor = false;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            this.btn_clear.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_clear.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // btn_submit
            // 
            this.btn_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_submit.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_submit.Enabled = false;
            this.btn_submit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_submit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_submit.ForeColor = System.Drawing.Color.White;
            this.btn_submit.Location = new System.Drawing.Point(1019, 80);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(88, 31);
            this.btn_submit.TabIndex = 0;
            this.btn_submit.Text = "Submit";
            this.btn_submit.UseVisualStyleBackColor = false;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            this.btn_submit.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_submit.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbn_Village);
            this.panel5.Controls.Add(this.rbn_City);
            this.panel5.Location = new System.Drawing.Point(107, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(246, 29);
            this.panel5.TabIndex = 0;
            // 
            // rbn_Village
            // 
            this.rbn_Village.AutoSize = true;
            this.rbn_Village.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbn_Village.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbn_Village.Location = new System.Drawing.Point(75, 5);
            this.rbn_Village.Name = "rbn_Village";
            this.rbn_Village.Size = new System.Drawing.Size(68, 21);
            this.rbn_Village.TabIndex = 26;
            this.rbn_Village.Text = "Village";
            this.rbn_Village.UseVisualStyleBackColor = true;
            this.rbn_Village.CheckedChanged += new System.EventHandler(this.rbn_City_CheckedChanged);
            // 
            // rbn_City
            // 
            this.rbn_City.AutoSize = true;
            this.rbn_City.Checked = true;
            this.rbn_City.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbn_City.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbn_City.Location = new System.Drawing.Point(4, 4);
            this.rbn_City.Name = "rbn_City";
            this.rbn_City.Size = new System.Drawing.Size(60, 21);
            this.rbn_City.TabIndex = 27;
            this.rbn_City.TabStop = true;
            this.rbn_City.Text = "Town";
            this.rbn_City.UseVisualStyleBackColor = true;
            this.rbn_City.CheckedChanged += new System.EventHandler(this.rbn_City_CheckedChanged);
            // 
            // cmb_village
            // 
            this.cmb_village.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_village.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_village.BackColor = System.Drawing.Color.FloralWhite;
            this.cmb_village.DisplayMember = "VehTypeName";
            this.cmb_village.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmb_village.FormattingEnabled = true;
            this.cmb_village.Location = new System.Drawing.Point(87, 123);
            this.cmb_village.Name = "cmb_village";
            this.cmb_village.Size = new System.Drawing.Size(210, 25);
            this.cmb_village.TabIndex = 3;
            this.cmb_village.ValueMember = "VehicleTypeId";
            this.cmb_village.SelectedIndexChanged += new System.EventHandler(this.cmb_village_SelectedIndexChanged);
            this.cmb_village.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_village.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(8, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 52;
            this.label2.Text = "District :";
            // 
            // lbl_village
            // 
            this.lbl_village.AutoSize = true;
            this.lbl_village.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_village.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_village.Location = new System.Drawing.Point(8, 125);
            this.lbl_village.Name = "lbl_village";
            this.lbl_village.Size = new System.Drawing.Size(58, 17);
            this.lbl_village.TabIndex = 56;
            this.lbl_village.Text = "Village :";
            // 
            // cmb_district
            // 
            this.cmb_district.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_district.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_district.BackColor = System.Drawing.Color.FloralWhite;
            this.cmb_district.DisplayMember = "VehTypeName";
            this.cmb_district.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmb_district.FormattingEnabled = true;
            this.cmb_district.Location = new System.Drawing.Point(87, 63);
            this.cmb_district.Name = "cmb_district";
            this.cmb_district.Size = new System.Drawing.Size(210, 25);
            this.cmb_district.TabIndex = 1;
            this.cmb_district.ValueMember = "VehicleTypeId";
            this.cmb_district.SelectedIndexChanged += new System.EventHandler(this.cmb_district_SelectedIndexChanged);
            this.cmb_district.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_district.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // lbl_taluka
            // 
            this.lbl_taluka.AutoSize = true;
            this.lbl_taluka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_taluka.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_taluka.Location = new System.Drawing.Point(8, 95);
            this.lbl_taluka.Name = "lbl_taluka";
            this.lbl_taluka.Size = new System.Drawing.Size(59, 17);
            this.lbl_taluka.TabIndex = 54;
            this.lbl_taluka.Text = "Taluka :";
            // 
            // cmb_taluka
            // 
            this.cmb_taluka.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_taluka.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_taluka.BackColor = System.Drawing.Color.FloralWhite;
            this.cmb_taluka.DisplayMember = "VehTypeName";
            this.cmb_taluka.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmb_taluka.FormattingEnabled = true;
            this.cmb_taluka.Location = new System.Drawing.Point(87, 93);
            this.cmb_taluka.Name = "cmb_taluka";
            this.cmb_taluka.Size = new System.Drawing.Size(210, 25);
            this.cmb_taluka.TabIndex = 2;
            this.cmb_taluka.ValueMember = "VehicleTypeId";
            this.cmb_taluka.SelectedIndexChanged += new System.EventHandler(this.cmb_taluka_SelectedIndexChanged);
            this.cmb_taluka.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_taluka.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // lbl_wbid
            // 
            this.lbl_wbid.AutoSize = true;
            this.lbl_wbid.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_wbid.Location = new System.Drawing.Point(590, 64);
            this.lbl_wbid.Name = "lbl_wbid";
            this.lbl_wbid.Size = new System.Drawing.Size(16, 17);
            this.lbl_wbid.TabIndex = 22;
            this.lbl_wbid.Text = "0";
            this.lbl_wbid.Visible = false;
            // 
            // lbl_vehicle_id
            // 
            this.lbl_vehicle_id.AutoSize = true;
            this.lbl_vehicle_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_vehicle_id.Location = new System.Drawing.Point(612, 64);
            this.lbl_vehicle_id.Name = "lbl_vehicle_id";
            this.lbl_vehicle_id.Size = new System.Drawing.Size(16, 17);
            this.lbl_vehicle_id.TabIndex = 21;
            this.lbl_vehicle_id.Text = "0";
            this.lbl_vehicle_id.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label5.Location = new System.Drawing.Point(8, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Number Format :";
            // 
            // txt_state
            // 
            this.txt_state.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_state.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_state.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_state.Location = new System.Drawing.Point(150, 61);
            this.txt_state.MaxLength = 2;
            this.txt_state.Name = "txt_state";
            this.txt_state.Size = new System.Drawing.Size(53, 23);
            this.txt_state.TabIndex = 1;
            this.txt_state.Tag = "string";
            this.txt_state.Visible = false;
            this.txt_state.TextChanged += new System.EventHandler(this.txt_state_TextChanged);
            this.txt_state.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_state.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_state.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_dist
            // 
            this.txt_dist.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_dist.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_dist.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_dist.Location = new System.Drawing.Point(208, 61);
            this.txt_dist.MaxLength = 2;
            this.txt_dist.Name = "txt_dist";
            this.txt_dist.Size = new System.Drawing.Size(53, 23);
            this.txt_dist.TabIndex = 2;
            this.txt_dist.Tag = "number";
            this.txt_dist.Visible = false;
            this.txt_dist.TextChanged += new System.EventHandler(this.txt_dist_TextChanged);
            this.txt_dist.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_dist.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_series
            // 
            this.txt_series.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_series.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_series.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_series.Location = new System.Drawing.Point(267, 61);
            this.txt_series.MaxLength = 2;
            this.txt_series.Name = "txt_series";
            this.txt_series.Size = new System.Drawing.Size(53, 23);
            this.txt_series.TabIndex = 3;
            this.txt_series.Tag = "string";
            this.txt_series.Visible = false;
            this.txt_series.TextChanged += new System.EventHandler(this.txt_series_TextChanged);
            this.txt_series.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_series.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_series.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_number
            // 
            this.txt_number.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_number.Location = new System.Drawing.Point(326, 61);
            this.txt_number.MaxLength = 4;
            this.txt_number.Name = "txt_number";
            this.txt_number.Size = new System.Drawing.Size(91, 23);
            this.txt_number.TabIndex = 4;
            this.txt_number.Tag = "number";
            this.txt_number.Visible = false;
            this.txt_number.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_number.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_ownername
            // 
            this.txt_ownername.BackColor = System.Drawing.Color.White;
            this.txt_ownername.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ownername.Enabled = false;
            this.txt_ownername.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_ownername.Location = new System.Drawing.Point(150, 96);
            this.txt_ownername.Name = "txt_ownername";
            this.txt_ownername.Size = new System.Drawing.Size(268, 16);
            this.txt_ownername.TabIndex = 7;
            this.txt_ownername.Tag = "string";
            this.txt_ownername.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_ownername.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label12.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label12.Location = new System.Drawing.Point(445, 123);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(121, 17);
            this.label12.TabIndex = 15;
            this.label12.Text = "Driver Mobile No :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label11.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label11.Location = new System.Drawing.Point(8, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 17);
            this.label11.TabIndex = 14;
            this.label11.Text = "Driver Name :";
            // 
            // txt_ownermobileno
            // 
            this.txt_ownermobileno.BackColor = System.Drawing.Color.White;
            this.txt_ownermobileno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_ownermobileno.Enabled = false;
            this.txt_ownermobileno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_ownermobileno.Location = new System.Drawing.Point(576, 93);
            this.txt_ownermobileno.MaxLength = 10;
            this.txt_ownermobileno.Name = "txt_ownermobileno";
            this.txt_ownermobileno.Size = new System.Drawing.Size(150, 16);
            this.txt_ownermobileno.TabIndex = 8;
            this.txt_ownermobileno.Tag = "number";
            this.txt_ownermobileno.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_ownermobileno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_ownermobileno.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label10.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label10.Location = new System.Drawing.Point(445, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "Owner Mobile No :";
            // 
            // txt_drivername
            // 
            this.txt_drivername.BackColor = System.Drawing.Color.White;
            this.txt_drivername.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_drivername.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_drivername.Location = new System.Drawing.Point(150, 122);
            this.txt_drivername.Name = "txt_drivername";
            this.txt_drivername.Size = new System.Drawing.Size(268, 23);
            this.txt_drivername.TabIndex = 9;
            this.txt_drivername.Tag = "string";
            this.txt_drivername.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_drivername.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label9.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label9.Location = new System.Drawing.Point(8, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 17);
            this.label9.TabIndex = 12;
            this.label9.Text = "Owner Name :";
            // 
            // txt_drivermobileno
            // 
            this.txt_drivermobileno.BackColor = System.Drawing.Color.White;
            this.txt_drivermobileno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_drivermobileno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_drivermobileno.Location = new System.Drawing.Point(576, 122);
            this.txt_drivermobileno.MaxLength = 10;
            this.txt_drivermobileno.Name = "txt_drivermobileno";
            this.txt_drivermobileno.Size = new System.Drawing.Size(150, 23);
            this.txt_drivermobileno.TabIndex = 10;
            this.txt_drivermobileno.Tag = "number";
            this.txt_drivermobileno.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_drivermobileno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_drivermobileno.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label6.Location = new System.Drawing.Point(8, 64);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 17);
            this.label6.TabIndex = 9;
            this.label6.Text = "Vehicle No :";
            // 
            // txt_oldseries
            // 
            this.txt_oldseries.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_oldseries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_oldseries.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_oldseries.Location = new System.Drawing.Point(149, 61);
            this.txt_oldseries.MaxLength = 3;
            this.txt_oldseries.Name = "txt_oldseries";
            this.txt_oldseries.Size = new System.Drawing.Size(127, 23);
            this.txt_oldseries.TabIndex = 5;
            this.txt_oldseries.Tag = "string";
            this.txt_oldseries.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_oldseries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_oldseries.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // pnl_numberformat
            // 
            this.pnl_numberformat.Controls.Add(this.rbn_oldformat);
            this.pnl_numberformat.Controls.Add(this.rbn_newformat);
            this.pnl_numberformat.Location = new System.Drawing.Point(150, 28);
            this.pnl_numberformat.Name = "pnl_numberformat";
            this.pnl_numberformat.Size = new System.Drawing.Size(174, 29);
            this.pnl_numberformat.TabIndex = 0;
            // 
            // rbn_oldformat
            // 
            this.rbn_oldformat.AutoSize = true;
            this.rbn_oldformat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbn_oldformat.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbn_oldformat.Location = new System.Drawing.Point(7, 4);
            this.rbn_oldformat.Name = "rbn_oldformat";
            this.rbn_oldformat.Size = new System.Drawing.Size(48, 21);
            this.rbn_oldformat.TabIndex = 26;
            this.rbn_oldformat.Text = "Old";
            this.rbn_oldformat.UseVisualStyleBackColor = true;
            this.rbn_oldformat.CheckedChanged += new System.EventHandler(this.rbn_oldformat_CheckedChanged);
            // 
            // rbn_newformat
            // 
            this.rbn_newformat.AutoSize = true;
            this.rbn_newformat.Checked = true;
            this.rbn_newformat.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbn_newformat.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbn_newformat.Location = new System.Drawing.Point(85, 4);
            this.rbn_newformat.Name = "rbn_newformat";
            this.rbn_newformat.Size = new System.Drawing.Size(53, 21);
            this.rbn_newformat.TabIndex = 27;
            this.rbn_newformat.TabStop = true;
            this.rbn_newformat.Text = "New";
            this.rbn_newformat.UseVisualStyleBackColor = true;
            this.rbn_newformat.CheckedChanged += new System.EventHandler(this.rbn_oldformat_CheckedChanged);
            // 
            // txt_oldnumber
            // 
            this.txt_oldnumber.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_oldnumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_oldnumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_oldnumber.Location = new System.Drawing.Point(286, 61);
            this.txt_oldnumber.MaxLength = 4;
            this.txt_oldnumber.Name = "txt_oldnumber";
            this.txt_oldnumber.Size = new System.Drawing.Size(131, 23);
            this.txt_oldnumber.TabIndex = 6;
            this.txt_oldnumber.Tag = "number";
            this.txt_oldnumber.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_oldnumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_oldnumber.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // btn_barcoderemove
            // 
            this.btn_barcoderemove.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_barcoderemove.Enabled = false;
            this.btn_barcoderemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_barcoderemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_barcoderemove.ForeColor = System.Drawing.Color.White;
            this.btn_barcoderemove.Location = new System.Drawing.Point(382, 29);
            this.btn_barcoderemove.Name = "btn_barcoderemove";
            this.btn_barcoderemove.Size = new System.Drawing.Size(35, 27);
            this.btn_barcoderemove.TabIndex = 60;
            this.btn_barcoderemove.Text = "-";
            this.btn_barcoderemove.UseVisualStyleBackColor = false;
            this.btn_barcoderemove.Visible = false;
            this.btn_barcoderemove.Click += new System.EventHandler(this.btn_barcoderemove_Click);
            this.btn_barcoderemove.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_barcoderemove.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // btn_barcodesearch
            // 
            this.btn_barcodesearch.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_barcodesearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_barcodesearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_barcodesearch.ForeColor = System.Drawing.Color.White;
            this.btn_barcodesearch.Location = new System.Drawing.Point(341, 29);
            this.btn_barcodesearch.Name = "btn_barcodesearch";
            this.btn_barcodesearch.Size = new System.Drawing.Size(35, 27);
            this.btn_barcodesearch.TabIndex = 2;
            this.btn_barcodesearch.Text = "+";
            this.btn_barcodesearch.UseVisualStyleBackColor = false;
            this.btn_barcodesearch.Visible = false;
            this.btn_barcodesearch.Click += new System.EventHandler(this.btn_barcodesearch_Click);
            this.btn_barcodesearch.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_barcodesearch.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // txt_liftingqty
            // 
            this.txt_liftingqty.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_liftingqty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_liftingqty.Location = new System.Drawing.Point(149, 60);
            this.txt_liftingqty.MaxLength = 10;
            this.txt_liftingqty.Name = "txt_liftingqty";
            this.txt_liftingqty.ReadOnly = true;
            this.txt_liftingqty.Size = new System.Drawing.Size(126, 23);
            this.txt_liftingqty.TabIndex = 1;
            this.txt_liftingqty.Tag = "number";
            this.txt_liftingqty.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_liftingqty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_liftingqty.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label8.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label8.Location = new System.Drawing.Point(8, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 17);
            this.label8.TabIndex = 52;
            this.label8.Text = "Lifting Quantity :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label13.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label13.Location = new System.Drawing.Point(288, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 17);
            this.label13.TabIndex = 57;
            this.label13.Text = "(Brass)";
            // 
            // txt_barcode
            // 
            this.txt_barcode.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_barcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_barcode.Location = new System.Drawing.Point(150, 31);
            this.txt_barcode.MaxLength = 20;
            this.txt_barcode.Name = "txt_barcode";
            this.txt_barcode.Size = new System.Drawing.Size(185, 23);
            this.txt_barcode.TabIndex = 0;
            this.txt_barcode.Tag = "number";
            this.txt_barcode.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_barcode.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_barcodelist
            // 
            this.txt_barcodelist.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_barcodelist.FormattingEnabled = true;
            this.txt_barcodelist.ItemHeight = 17;
            this.txt_barcodelist.Location = new System.Drawing.Point(10, 89);
            this.txt_barcodelist.Name = "txt_barcodelist";
            this.txt_barcodelist.Size = new System.Drawing.Size(402, 38);
            this.txt_barcodelist.TabIndex = 3;
            this.txt_barcodelist.TabStop = false;
            this.txt_barcodelist.Visible = false;
            this.txt_barcodelist.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_barcodelist_MouseClick);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label15.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label15.Location = new System.Drawing.Point(9, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 17);
            this.label15.TabIndex = 59;
            this.label15.Text = "Barcode No :";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbn_auto);
            this.panel3.Controls.Add(this.rbn_mannual);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(11, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(327, 29);
            this.panel3.TabIndex = 2121212;
            // 
            // rbn_auto
            // 
            this.rbn_auto.AutoSize = true;
            this.rbn_auto.Checked = true;
            this.rbn_auto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbn_auto.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbn_auto.Location = new System.Drawing.Point(105, 5);
            this.rbn_auto.Name = "rbn_auto";
            this.rbn_auto.Size = new System.Drawing.Size(55, 21);
            this.rbn_auto.TabIndex = 0;
            this.rbn_auto.TabStop = true;
            this.rbn_auto.Text = "Auto";
            this.rbn_auto.UseVisualStyleBackColor = true;
            this.rbn_auto.CheckedChanged += new System.EventHandler(this.rbn_auto_CheckedChanged);
            // 
            // rbn_mannual
            // 
            this.rbn_mannual.AutoSize = true;
            this.rbn_mannual.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rbn_mannual.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.rbn_mannual.Location = new System.Drawing.Point(183, 5);
            this.rbn_mannual.Name = "rbn_mannual";
            this.rbn_mannual.Size = new System.Drawing.Size(72, 21);
            this.rbn_mannual.TabIndex = 5665665;
            this.rbn_mannual.Text = "Manual";
            this.rbn_mannual.UseVisualStyleBackColor = true;
            this.rbn_mannual.Visible = false;
            this.rbn_mannual.CheckedChanged += new System.EventHandler(this.rbn_auto_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label4.Location = new System.Drawing.Point(3, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 17);
            this.label4.TabIndex = 2121213;
            this.label4.Text = "Weight Type :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label17.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label17.Location = new System.Drawing.Point(347, 59);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(74, 16);
            this.label17.TabIndex = 55;
            this.label17.Text = "Net Weight";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label16.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label16.Location = new System.Drawing.Point(166, 59);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 16);
            this.label16.TabIndex = 54;
            this.label16.Text = "Gross Weight";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(11, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 16);
            this.label1.TabIndex = 53;
            this.label1.Text = "Tare Weight";
            // 
            // txt_netweight
            // 
            this.txt_netweight.BackColor = System.Drawing.Color.LightCyan;
            this.txt_netweight.Enabled = false;
            this.txt_netweight.Font = new System.Drawing.Font("Microsoft Sans Serif", 25.25F);
            this.txt_netweight.Location = new System.Drawing.Point(345, 77);
            this.txt_netweight.MaxLength = 10;
            this.txt_netweight.Name = "txt_netweight";
            this.txt_netweight.Size = new System.Drawing.Size(150, 46);
            this.txt_netweight.TabIndex = 3;
            this.txt_netweight.TabStop = false;
            this.txt_netweight.Tag = "number";
            this.txt_netweight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            // 
            // txt_grossweight
            // 
            this.txt_grossweight.BackColor = System.Drawing.Color.Cyan;
            this.txt_grossweight.Font = new System.Drawing.Font("Microsoft Sans Serif", 25.25F);
            this.txt_grossweight.Location = new System.Drawing.Point(164, 77);
            this.txt_grossweight.MaxLength = 10;
            this.txt_grossweight.Name = "txt_grossweight";
            this.txt_grossweight.Size = new System.Drawing.Size(150, 46);
            this.txt_grossweight.TabIndex = 2;
            this.txt_grossweight.TabStop = false;
            this.txt_grossweight.Tag = "number";
            this.txt_grossweight.TextChanged += new System.EventHandler(this.txt_tareweight_TextChanged);
            this.txt_grossweight.Enter += new System.EventHandler(this.txt_tareweight_Enter);
            this.txt_grossweight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_grossweight.Leave += new System.EventHandler(this.txt_tareweight_Leave);
            // 
            // txt_tareweight
            // 
            this.txt_tareweight.BackColor = System.Drawing.Color.Cyan;
            this.txt_tareweight.Font = new System.Drawing.Font("Microsoft Sans Serif", 25.25F);
            this.txt_tareweight.Location = new System.Drawing.Point(9, 77);
            this.txt_tareweight.MaxLength = 10;
            this.txt_tareweight.Name = "txt_tareweight";
            this.txt_tareweight.Size = new System.Drawing.Size(150, 46);
            this.txt_tareweight.TabIndex = 1;
            this.txt_tareweight.TabStop = false;
            this.txt_tareweight.Tag = "number";
            this.txt_tareweight.TextChanged += new System.EventHandler(this.txt_tareweight_TextChanged);
            this.txt_tareweight.Enter += new System.EventHandler(this.txt_tareweight_Enter);
            this.txt_tareweight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_tareweight.Leave += new System.EventHandler(this.txt_tareweight_Leave);
            // 
            // lbl_message
            // 
            this.lbl_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_message.ForeColor = System.Drawing.Color.Black;
            this.lbl_message.Location = new System.Drawing.Point(10, 539);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(1164, 45);
            this.lbl_message.TabIndex = 50;
            this.lbl_message.Text = "        ";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pnl_consumner);
            this.panel2.Controls.Add(this.lbl_multiplierfactor);
            this.panel2.Controls.Add(this.pnl_vehicleinfo);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.pnl_barcode);
            this.panel2.Controls.Add(this.pnl_destination);
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.pnl_wb);
            this.panel2.Controls.Add(this.chk_singletransaction);
            this.panel2.Controls.Add(this.lbl_message);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Location = new System.Drawing.Point(9, 113);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1402, 662);
            this.panel2.TabIndex = 0;
            // 
            // pnl_consumner
            // 
            this.pnl_consumner.Controls.Add(this.txt_consumermobile);
            this.pnl_consumner.Controls.Add(this.txt_Consumnername);
            this.pnl_consumner.Controls.Add(this.label23);
            this.pnl_consumner.Controls.Add(this.label24);
            this.pnl_consumner.Controls.Add(this.label25);
            this.pnl_consumner.Enabled = false;
            this.pnl_consumner.Location = new System.Drawing.Point(744, 380);
            this.pnl_consumner.Name = "pnl_consumner";
            this.pnl_consumner.Size = new System.Drawing.Size(430, 150);
            this.pnl_consumner.TabIndex = 3;
            this.pnl_consumner.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_consumner_Paint);
            // 
            // txt_consumermobile
            // 
            this.txt_consumermobile.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_consumermobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_consumermobile.Location = new System.Drawing.Point(93, 66);
            this.txt_consumermobile.MaxLength = 10;
            this.txt_consumermobile.Name = "txt_consumermobile";
            this.txt_consumermobile.Size = new System.Drawing.Size(139, 23);
            this.txt_consumermobile.TabIndex = 2121218;
            this.txt_consumermobile.Tag = "number";
            this.txt_consumermobile.TextChanged += new System.EventHandler(this.txt_consumermobile_TextChanged);
            this.txt_consumermobile.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_consumermobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_consumermobile.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_Consumnername
            // 
            this.txt_Consumnername.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_Consumnername.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_Consumnername.Location = new System.Drawing.Point(93, 33);
            this.txt_Consumnername.MaxLength = 500;
            this.txt_Consumnername.Name = "txt_Consumnername";
            this.txt_Consumnername.Size = new System.Drawing.Size(284, 23);
            this.txt_Consumnername.TabIndex = 2121217;
            this.txt_Consumnername.Tag = "string";
            this.txt_Consumnername.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_Consumnername.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label23.Location = new System.Drawing.Point(8, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(143, 18);
            this.label23.TabIndex = 2121216;
            this.label23.Text = "Consumer Details";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label24.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label24.Location = new System.Drawing.Point(11, 38);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 17);
            this.label24.TabIndex = 52;
            this.label24.Text = "Name :";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label25.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label25.Location = new System.Drawing.Point(11, 69);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(75, 17);
            this.label25.TabIndex = 54;
            this.label25.Text = "MobileNo :";
            // 
            // lbl_multiplierfactor
            // 
            this.lbl_multiplierfactor.AutoSize = true;
            this.lbl_multiplierfactor.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_multiplierfactor.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_multiplierfactor.Location = new System.Drawing.Point(584, 348);
            this.lbl_multiplierfactor.Name = "lbl_multiplierfactor";
            this.lbl_multiplierfactor.Size = new System.Drawing.Size(16, 17);
            this.lbl_multiplierfactor.TabIndex = 2121219;
            this.lbl_multiplierfactor.Text = "1";
            this.lbl_multiplierfactor.Visible = false;
            // 
            // pnl_vehicleinfo
            // 
            this.pnl_vehicleinfo.Controls.Add(this.lbl_vehicletype);
            this.pnl_vehicleinfo.Controls.Add(this.lbl_driverlicno);
            this.pnl_vehicleinfo.Controls.Add(this.label18);
            this.pnl_vehicleinfo.Controls.Add(this.img_loading);
            this.pnl_vehicleinfo.Controls.Add(this.label5);
            this.pnl_vehicleinfo.Controls.Add(this.lbl_wbid);
            this.pnl_vehicleinfo.Controls.Add(this.txt_oldnumber);
            this.pnl_vehicleinfo.Controls.Add(this.lbl_vehicle_id);
            this.pnl_vehicleinfo.Controls.Add(this.pnl_numberformat);
            this.pnl_vehicleinfo.Controls.Add(this.txt_oldseries);
            this.pnl_vehicleinfo.Controls.Add(this.txt_state);
            this.pnl_vehicleinfo.Controls.Add(this.btn_vehiclesearch);
            this.pnl_vehicleinfo.Controls.Add(this.txt_dist);
            this.pnl_vehicleinfo.Controls.Add(this.label6);
            this.pnl_vehicleinfo.Controls.Add(this.txt_series);
            this.pnl_vehicleinfo.Controls.Add(this.txt_drivermobileno);
            this.pnl_vehicleinfo.Controls.Add(this.txt_number);
            this.pnl_vehicleinfo.Controls.Add(this.label9);
            this.pnl_vehicleinfo.Controls.Add(this.txt_ownername);
            this.pnl_vehicleinfo.Controls.Add(this.txt_drivername);
            this.pnl_vehicleinfo.Controls.Add(this.label12);
            this.pnl_vehicleinfo.Controls.Add(this.label10);
            this.pnl_vehicleinfo.Controls.Add(this.label11);
            this.pnl_vehicleinfo.Controls.Add(this.txt_ownermobileno);
            this.pnl_vehicleinfo.Location = new System.Drawing.Point(5, 180);
            this.pnl_vehicleinfo.Name = "pnl_vehicleinfo";
            this.pnl_vehicleinfo.Size = new System.Drawing.Size(733, 154);
            this.pnl_vehicleinfo.TabIndex = 0;
            this.pnl_vehicleinfo.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_vehicleinfo_Paint);
            // 
            // lbl_vehicletype
            // 
            this.lbl_vehicletype.AutoSize = true;
            this.lbl_vehicletype.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_vehicletype.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_vehicletype.Location = new System.Drawing.Point(513, 63);
            this.lbl_vehicletype.Name = "lbl_vehicletype";
            this.lbl_vehicletype.Size = new System.Drawing.Size(13, 17);
            this.lbl_vehicletype.TabIndex = 2121217;
            this.lbl_vehicletype.Text = "-";
            this.lbl_vehicletype.Visible = false;
            // 
            // lbl_driverlicno
            // 
            this.lbl_driverlicno.AutoSize = true;
            this.lbl_driverlicno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_driverlicno.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_driverlicno.Location = new System.Drawing.Point(445, 137);
            this.lbl_driverlicno.Name = "lbl_driverlicno";
            this.lbl_driverlicno.Size = new System.Drawing.Size(81, 17);
            this.lbl_driverlicno.TabIndex = 2121216;
            this.lbl_driverlicno.Text = "driver lic no";
            this.lbl_driverlicno.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label18.Location = new System.Drawing.Point(10, 5);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(152, 18);
            this.label18.TabIndex = 2121215;
            this.label18.Text = "Vehicle Information";
            // 
            // img_loading
            // 
            this.img_loading.Image = global::DorvaDor.Properties.Resources.loadinggif;
            this.img_loading.Location = new System.Drawing.Point(460, 59);
            this.img_loading.Name = "img_loading";
            this.img_loading.Size = new System.Drawing.Size(29, 26);
            this.img_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_loading.TabIndex = 23;
            this.img_loading.TabStop = false;
            this.img_loading.Visible = false;
            // 
            // btn_vehiclesearch
            // 
            this.btn_vehiclesearch.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_vehiclesearch.BackgroundImage = global::DorvaDor.Properties.Resources.searchimg;
            this.btn_vehiclesearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vehiclesearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.btn_vehiclesearch.ForeColor = System.Drawing.Color.White;
            this.btn_vehiclesearch.Location = new System.Drawing.Point(423, 59);
            this.btn_vehiclesearch.Name = "btn_vehiclesearch";
            this.btn_vehiclesearch.Size = new System.Drawing.Size(31, 27);
            this.btn_vehiclesearch.TabIndex = 6;
            this.btn_vehiclesearch.UseVisualStyleBackColor = false;
            this.btn_vehiclesearch.Click += new System.EventHandler(this.btn_vehiclesearch_Click);
            this.btn_vehiclesearch.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_vehiclesearch.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::DorvaDor.Properties.Resources.curve;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Controls.Add(this.label14);
            this.panel4.Controls.Add(this.cmb_mineraltype);
            this.panel4.Location = new System.Drawing.Point(5, 338);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(573, 37);
            this.panel4.TabIndex = 2121216;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label14.ForeColor = System.Drawing.Color.White;
            this.label14.Location = new System.Drawing.Point(12, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(138, 17);
            this.label14.TabIndex = 49;
            this.label14.Text = "Minor-Mineral Type :";
            // 
            // cmb_mineraltype
            // 
            this.cmb_mineraltype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_mineraltype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_mineraltype.BackColor = System.Drawing.Color.White;
            this.cmb_mineraltype.DisplayMember = "MaterialName";
            this.cmb_mineraltype.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmb_mineraltype.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmb_mineraltype.FormattingEnabled = true;
            this.cmb_mineraltype.Items.AddRange(new object[] {
            "--Select--",
            "Sand",
            "Stone",
            "Murum",
            "Soil",
            "Limestone and Lime Shell",
            "Mangalore Tile Clay",
            "Chalcedony Pebbles",
            "Slate and Shale",
            "Brick Clay",
            "Dolomite",
            "Quartz",
            "Quartzite",
            "Bentonite",
            "Decorative Stones",
            "Agate",
            "Corundum",
            "Felspar",
            "Fireclay",
            "Laterite",
            "Mica",
            "Pyrophyllite",
            "Shale",
            "Silica Sand",
            "China Clay"});
            this.cmb_mineraltype.Location = new System.Drawing.Point(152, 7);
            this.cmb_mineraltype.Name = "cmb_mineraltype";
            this.cmb_mineraltype.Size = new System.Drawing.Size(402, 25);
            this.cmb_mineraltype.TabIndex = 3;
            this.cmb_mineraltype.TabStop = false;
            this.cmb_mineraltype.ValueMember = "Id";
            this.cmb_mineraltype.SelectedIndexChanged += new System.EventHandler(this.cmb_mineraltype_SelectedIndexChanged);
            this.cmb_mineraltype.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_mineraltype.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // pnl_barcode
            // 
            this.pnl_barcode.Controls.Add(this.label22);
            this.pnl_barcode.Controls.Add(this.btn_barcoderemove);
            this.pnl_barcode.Controls.Add(this.label8);
            this.pnl_barcode.Controls.Add(this.btn_barcodesearch);
            this.pnl_barcode.Controls.Add(this.label15);
            this.pnl_barcode.Controls.Add(this.txt_liftingqty);
            this.pnl_barcode.Controls.Add(this.txt_barcodelist);
            this.pnl_barcode.Controls.Add(this.txt_barcode);
            this.pnl_barcode.Controls.Add(this.label13);
            this.pnl_barcode.Enabled = false;
            this.pnl_barcode.Location = new System.Drawing.Point(5, 380);
            this.pnl_barcode.Name = "pnl_barcode";
            this.pnl_barcode.Size = new System.Drawing.Size(733, 150);
            this.pnl_barcode.TabIndex = 2;
            this.pnl_barcode.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_barcode_Paint);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label22.Location = new System.Drawing.Point(10, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(236, 18);
            this.label22.TabIndex = 2121217;
            this.label22.Text = "Vehicle & Barcode Information";
            this.label22.UseMnemonic = false;
            // 
            // pnl_destination
            // 
            this.pnl_destination.Controls.Add(this.label26);
            this.pnl_destination.Controls.Add(this.cmb_state);
            this.pnl_destination.Controls.Add(this.label20);
            this.pnl_destination.Controls.Add(this.panel5);
            this.pnl_destination.Controls.Add(this.cmb_village);
            this.pnl_destination.Controls.Add(this.cmb_taluka);
            this.pnl_destination.Controls.Add(this.label2);
            this.pnl_destination.Controls.Add(this.lbl_taluka);
            this.pnl_destination.Controls.Add(this.lbl_village);
            this.pnl_destination.Controls.Add(this.cmb_district);
            this.pnl_destination.Enabled = false;
            this.pnl_destination.Location = new System.Drawing.Point(744, 180);
            this.pnl_destination.Name = "pnl_destination";
            this.pnl_destination.Size = new System.Drawing.Size(419, 154);
            this.pnl_destination.TabIndex = 1;
            this.pnl_destination.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_destination_Paint);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label26.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label26.Location = new System.Drawing.Point(6, 35);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 17);
            this.label26.TabIndex = 2121218;
            this.label26.Text = "State :";
            // 
            // cmb_state
            // 
            this.cmb_state.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmb_state.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_state.BackColor = System.Drawing.Color.FloralWhite;
            this.cmb_state.DisplayMember = "StateName";
            this.cmb_state.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmb_state.FormattingEnabled = true;
            this.cmb_state.Location = new System.Drawing.Point(87, 33);
            this.cmb_state.Name = "cmb_state";
            this.cmb_state.Size = new System.Drawing.Size(210, 25);
            this.cmb_state.TabIndex = 2121217;
            this.cmb_state.ValueMember = "StateId";
            this.cmb_state.SelectedIndexChanged += new System.EventHandler(this.cmb_state_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label20.Location = new System.Drawing.Point(8, 5);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(93, 18);
            this.label20.TabIndex = 2121216;
            this.label20.Text = "Destination";
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::DorvaDor.Properties.Resources.curve;
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Controls.Add(this.cmbplotname);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Location = new System.Drawing.Point(5, 138);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(573, 37);
            this.panel6.TabIndex = 2121215;
            // 
            // cmbplotname
            // 
            this.cmbplotname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbplotname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbplotname.BackColor = System.Drawing.Color.White;
            this.cmbplotname.DisplayMember = "PLotName";
            this.cmbplotname.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbplotname.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmbplotname.FormattingEnabled = true;
            this.cmbplotname.Items.AddRange(new object[] {
            "--Select--",
            "Sand",
            "Stone",
            "Murum",
            "Soil",
            "Limestone and Lime Shell",
            "Mangalore Tile Clay",
            "Chalcedony Pebbles",
            "Slate and Shale",
            "Brick Clay",
            "Dolomite",
            "Quartz",
            "Quartzite",
            "Bentonite",
            "Decorative Stones",
            "Agate",
            "Corundum",
            "Felspar",
            "Fireclay",
            "Laterite",
            "Mica",
            "Pyrophyllite",
            "Shale",
            "Silica Sand",
            "China Clay"});
            this.cmbplotname.Location = new System.Drawing.Point(98, 6);
            this.cmbplotname.Name = "cmbplotname";
            this.cmbplotname.Size = new System.Drawing.Size(456, 25);
            this.cmbplotname.TabIndex = 2121218;
            this.cmbplotname.TabStop = false;
            this.cmbplotname.ValueMember = "PlotId";
            this.cmbplotname.SelectedIndexChanged += new System.EventHandler(this.cmbplotname_SelectedIndexChanged);
            this.cmbplotname.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmbplotname.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(11, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 17);
            this.label19.TabIndex = 52;
            this.label19.Text = "Plot Name :";
            // 
            // pnl_wb
            // 
            this.pnl_wb.Controls.Add(this.btn_delete_firstwt);
            this.pnl_wb.Controls.Add(this.pictureBox_QR);
            this.pnl_wb.Controls.Add(this.label7);
            this.pnl_wb.Controls.Add(this.txt_tareweight);
            this.pnl_wb.Controls.Add(this.panel3);
            this.pnl_wb.Controls.Add(this.txt_grossweight);
            this.pnl_wb.Controls.Add(this.txt_netweight);
            this.pnl_wb.Controls.Add(this.label17);
            this.pnl_wb.Controls.Add(this.label1);
            this.pnl_wb.Controls.Add(this.label16);
            this.pnl_wb.Location = new System.Drawing.Point(5, 5);
            this.pnl_wb.Name = "pnl_wb";
            this.pnl_wb.Size = new System.Drawing.Size(1158, 128);
            this.pnl_wb.TabIndex = 3;
            this.pnl_wb.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_wb_Paint);
            // 
            // btn_delete_firstwt
            // 
            this.btn_delete_firstwt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_delete_firstwt.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_delete_firstwt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_delete_firstwt.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.btn_delete_firstwt.ForeColor = System.Drawing.Color.White;
            this.btn_delete_firstwt.Location = new System.Drawing.Point(135, 54);
            this.btn_delete_firstwt.Name = "btn_delete_firstwt";
            this.btn_delete_firstwt.Size = new System.Drawing.Size(25, 22);
            this.btn_delete_firstwt.TabIndex = 2121222;
            this.btn_delete_firstwt.Text = "X";
            this.btn_delete_firstwt.UseVisualStyleBackColor = false;
            this.btn_delete_firstwt.Visible = false;
            this.btn_delete_firstwt.Click += new System.EventHandler(this.btn_delete_firstwt_Click);
            // 
            // pictureBox_QR
            // 
            this.pictureBox_QR.Location = new System.Drawing.Point(516, 4);
            this.pictureBox_QR.Name = "pictureBox_QR";
            this.pictureBox_QR.Size = new System.Drawing.Size(137, 119);
            this.pictureBox_QR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_QR.TabIndex = 2121220;
            this.pictureBox_QR.TabStop = false;
            this.pictureBox_QR.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label7.Location = new System.Drawing.Point(10, 4);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 18);
            this.label7.TabIndex = 2121214;
            this.label7.Text = "Weight";
            // 
            // chk_singletransaction
            // 
            this.chk_singletransaction.AutoSize = true;
            this.chk_singletransaction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_singletransaction.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chk_singletransaction.Location = new System.Drawing.Point(595, 148);
            this.chk_singletransaction.Name = "chk_singletransaction";
            this.chk_singletransaction.Size = new System.Drawing.Size(139, 20);
            this.chk_singletransaction.TabIndex = 1;
            this.chk_singletransaction.TabStop = false;
            this.chk_singletransaction.Text = "Single Transaction";
            this.chk_singletransaction.UseVisualStyleBackColor = true;
            this.chk_singletransaction.Visible = false;
            this.chk_singletransaction.CheckedChanged += new System.EventHandler(this.chk_singletransaction_CheckedChanged);
            // 
            // btn_print
            // 
            this.btn_print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_print.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_print.Enabled = false;
            this.btn_print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_print.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_print.ForeColor = System.Drawing.Color.White;
            this.btn_print.Location = new System.Drawing.Point(1109, 80);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(88, 31);
            this.btn_print.TabIndex = 2;
            this.btn_print.Text = "Print";
            this.btn_print.UseVisualStyleBackColor = false;
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            this.btn_print.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_print.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3.Location = new System.Drawing.Point(12, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 18);
            this.label3.TabIndex = 2121215;
            this.label3.Text = "eTP Generation";
            // 
            // lbl_username
            // 
            this.lbl_username.BackColor = System.Drawing.Color.White;
            this.lbl_username.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.lbl_username.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_username.Location = new System.Drawing.Point(867, 25);
            this.lbl_username.Name = "lbl_username";
            this.lbl_username.Size = new System.Drawing.Size(330, 24);
            this.lbl_username.TabIndex = 2121219;
            this.lbl_username.Text = "-";
            this.lbl_username.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_username.Visible = false;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "ReportViewer";
            this.reportViewer1.Size = new System.Drawing.Size(396, 246);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.Print += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(this.reportViewer1_Print);
            // 
            // btn_testprint
            // 
            this.btn_testprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_testprint.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_testprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_testprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_testprint.ForeColor = System.Drawing.Color.White;
            this.btn_testprint.Location = new System.Drawing.Point(684, 80);
            this.btn_testprint.Name = "btn_testprint";
            this.btn_testprint.Size = new System.Drawing.Size(88, 31);
            this.btn_testprint.TabIndex = 2121220;
            this.btn_testprint.Text = "TestPrint";
            this.btn_testprint.UseVisualStyleBackColor = false;
            this.btn_testprint.Visible = false;
            this.btn_testprint.Click += new System.EventHandler(this.btn_testprint_Click);
            this.btn_testprint.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_testprint.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // btn_reprint
            // 
            this.btn_reprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_reprint.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_reprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_reprint.ForeColor = System.Drawing.Color.White;
            this.btn_reprint.Location = new System.Drawing.Point(841, 80);
            this.btn_reprint.Name = "btn_reprint";
            this.btn_reprint.Size = new System.Drawing.Size(88, 31);
            this.btn_reprint.TabIndex = 2121221;
            this.btn_reprint.Text = "Reprint";
            this.btn_reprint.UseVisualStyleBackColor = false;
            this.btn_reprint.Click += new System.EventHandler(this.btn_reprint_Click);
            this.btn_reprint.Enter += new System.EventHandler(this.btn_reprint_Enter);
            this.btn_reprint.Leave += new System.EventHandler(this.btn_reprint_Leave);
            // 
            // chk_autoprint
            // 
            this.chk_autoprint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_autoprint.AutoSize = true;
            this.chk_autoprint.Checked = true;
            this.chk_autoprint.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_autoprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_autoprint.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chk_autoprint.Location = new System.Drawing.Point(780, 87);
            this.chk_autoprint.Name = "chk_autoprint";
            this.chk_autoprint.Size = new System.Drawing.Size(53, 20);
            this.chk_autoprint.TabIndex = 2121221;
            this.chk_autoprint.TabStop = false;
            this.chk_autoprint.Text = "Print";
            this.chk_autoprint.UseVisualStyleBackColor = true;
            // 
            // timer_message
            // 
            this.timer_message.Interval = 500;
            this.timer_message.Tick += new System.EventHandler(this.timer_message_Tick);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = global::DorvaDor.Properties.Resources.usericon;
            this.pictureBox4.Location = new System.Drawing.Point(1344, 16);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(49, 47);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 2121218;
            this.pictureBox4.TabStop = false;
            // 
            // img_2
            // 
            this.img_2.Image = global::DorvaDor.Properties.Resources.revenue;
            this.img_2.Location = new System.Drawing.Point(15, 8);
            this.img_2.Name = "img_2";
            this.img_2.Size = new System.Drawing.Size(229, 57);
            this.img_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_2.TabIndex = 2121216;
            this.img_2.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImage = global::DorvaDor.Properties.Resources.topbk;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(2, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1419, 79);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2121217;
            this.pictureBox2.TabStop = false;
            // 
            // img_loading_submit
            // 
            this.img_loading_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.img_loading_submit.Image = global::DorvaDor.Properties.Resources.loadinggif;
            this.img_loading_submit.Location = new System.Drawing.Point(1377, 82);
            this.img_loading_submit.Name = "img_loading_submit";
            this.img_loading_submit.Size = new System.Drawing.Size(29, 26);
            this.img_loading_submit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_loading_submit.TabIndex = 53;
            this.img_loading_submit.TabStop = false;
            this.img_loading_submit.Visible = false;
            // 
            // frmInvoiceGeneration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 242, 246);
            this.ClientSize = new System.Drawing.Size(1203, 692);
            this.Controls.Add(this.chk_autoprint);
            this.Controls.Add(this.btn_reprint);
            this.Controls.Add(this.btn_testprint);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.lbl_username);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.img_2);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.img_loading_submit);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btn_clear);
            this.Controls.Add(this.btn_submit);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInvoiceGeneration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eTP Generation";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInvoiceGeneration_FormClosing);
            this.Load += new System.EventHandler(this.frmInvoiceGeneration_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInvoiceGeneration_KeyDown);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnl_numberformat.ResumeLayout(false);
            this.pnl_numberformat.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnl_consumner.ResumeLayout(false);
            this.pnl_consumner.PerformLayout();
            this.pnl_vehicleinfo.ResumeLayout(false);
            this.pnl_vehicleinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnl_barcode.ResumeLayout(false);
            this.pnl_barcode.PerformLayout();
            this.pnl_destination.ResumeLayout(false);
            this.pnl_destination.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnl_wb.ResumeLayout(false);
            this.pnl_wb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_QR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading_submit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmb_mineraltype;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbn_Village;
        private System.Windows.Forms.RadioButton rbn_City;
        private System.Windows.Forms.ComboBox cmb_village;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_village;
        private System.Windows.Forms.ComboBox cmb_district;
        private System.Windows.Forms.Label lbl_taluka;
        private System.Windows.Forms.ComboBox cmb_taluka;
        private System.Windows.Forms.Label lbl_vehicle_id;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_state;
        private System.Windows.Forms.TextBox txt_dist;
        private System.Windows.Forms.TextBox txt_series;
        private System.Windows.Forms.TextBox txt_number;
        private System.Windows.Forms.TextBox txt_ownername;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_ownermobileno;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_drivername;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_drivermobileno;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_vehiclesearch;
        private System.Windows.Forms.TextBox txt_oldseries;
        private System.Windows.Forms.Panel pnl_numberformat;
        private System.Windows.Forms.RadioButton rbn_oldformat;
        private System.Windows.Forms.RadioButton rbn_newformat;
        private System.Windows.Forms.TextBox txt_oldnumber;
        private System.Windows.Forms.Button btn_barcoderemove;
        private System.Windows.Forms.Button btn_barcodesearch;
        private System.Windows.Forms.TextBox txt_liftingqty;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_barcode;
        private System.Windows.Forms.ListBox txt_barcodelist;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_netweight;
        private System.Windows.Forms.TextBox txt_grossweight;
        private System.Windows.Forms.TextBox txt_tareweight;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbn_auto;
        private System.Windows.Forms.RadioButton rbn_mannual;
        private System.Windows.Forms.CheckBox chk_singletransaction;
        private System.Windows.Forms.Label lbl_wbid;
        private System.Windows.Forms.PictureBox img_loading;
        private System.Windows.Forms.PictureBox img_loading_submit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnl_wb;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnl_destination;
        private System.Windows.Forms.Panel pnl_barcode;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel pnl_vehicleinfo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_username;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox img_2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_print;
        private System.Windows.Forms.Label lbl_driverlicno;
        private System.Windows.Forms.Label lbl_multiplierfactor;
        private System.Windows.Forms.Label lbl_vehicletype;
        private System.Windows.Forms.PictureBox pictureBox_QR;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Button btn_testprint;
        private System.Windows.Forms.Button btn_reprint;
        private System.Windows.Forms.CheckBox chk_autoprint;
        private System.Windows.Forms.Panel pnl_consumner;
        private System.Windows.Forms.TextBox txt_consumermobile;
        private System.Windows.Forms.TextBox txt_Consumnername;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbplotname;
        private System.Windows.Forms.Timer timer_message;
        private System.Windows.Forms.Button btn_delete_firstwt;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmb_state;
    }
}

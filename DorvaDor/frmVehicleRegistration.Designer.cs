namespace DorvaDor
{
    partial class frmVehicleRegistration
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
            System.Windows.Forms.Label label3;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVehicleRegistration));
            this.grd_unverifiedlist = new System.Windows.Forms.DataGridView();
            this.CId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CVehicleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.COwnerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CMobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.rbn_newformat = new System.Windows.Forms.RadioButton();
            this.rbn_oldformat = new System.Windows.Forms.RadioButton();
            this.txt_state = new System.Windows.Forms.TextBox();
            this.txt_dist = new System.Windows.Forms.TextBox();
            this.txt_series = new System.Windows.Forms.TextBox();
            this.txt_number = new System.Windows.Forms.TextBox();
            this.txt_ownername = new System.Windows.Forms.TextBox();
            this.txt_ownermobileno = new System.Windows.Forms.TextBox();
            this.txt_drivername = new System.Windows.Forms.TextBox();
            this.txt_drivermobileno = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.img_loading = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.lbl_front_view = new System.Windows.Forms.Label();
            this.lbl_resendcounter = new System.Windows.Forms.Label();
            this.lbl_numberplate = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbl_sideview = new System.Windows.Forms.Label();
            this.lbl_vehicle_id = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.pnl_info = new System.Windows.Forms.Panel();
            this.cmb_vehicletype = new System.Windows.Forms.ComboBox();
            this.txt_etpmobileno = new System.Windows.Forms.TextBox();
            this.txt_driverlicno = new System.Windows.Forms.TextBox();
            this.lbl_message = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.pnl_images = new System.Windows.Forms.Panel();
            this.img_2 = new System.Windows.Forms.PictureBox();
            this.btn_browse3 = new System.Windows.Forms.Button();
            this.btn_browse2 = new System.Windows.Forms.Button();
            this.btn_browse1 = new System.Windows.Forms.Button();
            this.img_3 = new System.Windows.Forms.PictureBox();
            this.img_1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txt_oldnumber = new System.Windows.Forms.TextBox();
            this.txt_oldseries = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_sendotp = new System.Windows.Forms.Button();
            this.txt_otp = new System.Windows.Forms.TextBox();
            this.img_loading2 = new System.Windows.Forms.PictureBox();
            this.btn_submit = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.timer_resend_otp = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lbl_username = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.img_r = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grd_unverifiedlist)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading)).BeginInit();
            this.pnl_info.SuspendLayout();
            this.pnl_images.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_1)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading2)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_r)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            label3.Location = new System.Drawing.Point(29, 86);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(398, 24);
            label3.TabIndex = 6;
            label3.Text = "Vehicle Registration";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grd_unverifiedlist
            // 
            this.grd_unverifiedlist.AllowUserToAddRows = false;
            this.grd_unverifiedlist.AllowUserToDeleteRows = false;
            this.grd_unverifiedlist.AllowUserToResizeColumns = false;
            this.grd_unverifiedlist.AllowUserToResizeRows = false;
            this.grd_unverifiedlist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grd_unverifiedlist.BackgroundColor = System.Drawing.Color.White;
            this.grd_unverifiedlist.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(199)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd_unverifiedlist.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grd_unverifiedlist.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_unverifiedlist.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CId,
            this.CVehicleNo,
            this.COwnerName,
            this.CMobileNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grd_unverifiedlist.DefaultCellStyle = dataGridViewCellStyle2;
            this.grd_unverifiedlist.Location = new System.Drawing.Point(14, 31);
            this.grd_unverifiedlist.MultiSelect = false;
            this.grd_unverifiedlist.Name = "grd_unverifiedlist";
            this.grd_unverifiedlist.ReadOnly = true;
            this.grd_unverifiedlist.RowHeadersVisible = false;
            this.grd_unverifiedlist.RowHeadersWidth = 5;
            this.grd_unverifiedlist.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd_unverifiedlist.Size = new System.Drawing.Size(521, 477);
            this.grd_unverifiedlist.TabIndex = 7;
            this.grd_unverifiedlist.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grd_unverifiedlist_DataBindingComplete);
            this.grd_unverifiedlist.Paint += new System.Windows.Forms.PaintEventHandler(this.grd_unverifiedlist_Paint);
            this.grd_unverifiedlist.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grd_unverifiedlist_MouseDoubleClick);
            // 
            // CId
            // 
            this.CId.DataPropertyName = "Id";
            this.CId.HeaderText = "Id";
            this.CId.Name = "CId";
            this.CId.ReadOnly = true;
            this.CId.Visible = false;
            // 
            // CVehicleNo
            // 
            this.CVehicleNo.DataPropertyName = "State";
            this.CVehicleNo.HeaderText = "Vehicle No";
            this.CVehicleNo.Name = "CVehicleNo";
            this.CVehicleNo.ReadOnly = true;
            // 
            // COwnerName
            // 
            this.COwnerName.DataPropertyName = "OwnerName";
            this.COwnerName.HeaderText = "Owner Name";
            this.COwnerName.Name = "COwnerName";
            this.COwnerName.ReadOnly = true;
            this.COwnerName.Width = 250;
            // 
            // CMobileNo
            // 
            this.CMobileNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CMobileNo.DataPropertyName = "OwnerMobileNo";
            this.CMobileNo.HeaderText = "Mobile No";
            this.CMobileNo.Name = "CMobileNo";
            this.CMobileNo.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label5.Location = new System.Drawing.Point(28, 30);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Number Format ";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label6.Location = new System.Drawing.Point(28, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 17);
            this.label6.TabIndex = 9;
            this.label6.Text = "Vehicle No. ";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label9.Location = new System.Drawing.Point(25, 95);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 18);
            this.label9.TabIndex = 12;
            this.label9.Text = "Owner Name :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label10.Location = new System.Drawing.Point(25, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 18);
            this.label10.TabIndex = 13;
            this.label10.Text = "Owner Mobile No :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label11.Location = new System.Drawing.Point(25, 155);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 18);
            this.label11.TabIndex = 14;
            this.label11.Text = "Driver Name :";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label12.Location = new System.Drawing.Point(25, 187);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(127, 18);
            this.label12.TabIndex = 15;
            this.label12.Text = "Driver Mobile No :";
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
            // txt_state
            // 
            this.txt_state.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_state.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_state.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_state.Location = new System.Drawing.Point(184, 60);
            this.txt_state.MaxLength = 2;
            this.txt_state.Name = "txt_state";
            this.txt_state.Size = new System.Drawing.Size(53, 23);
            this.txt_state.TabIndex = 1;
            this.txt_state.Tag = "string";
            this.txt_state.Visible = false;
            this.txt_state.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_state.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_state.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_dist
            // 
            this.txt_dist.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_dist.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_dist.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_dist.Location = new System.Drawing.Point(247, 60);
            this.txt_dist.MaxLength = 2;
            this.txt_dist.Name = "txt_dist";
            this.txt_dist.Size = new System.Drawing.Size(53, 23);
            this.txt_dist.TabIndex = 2;
            this.txt_dist.Tag = "number";
            this.txt_dist.Visible = false;
            this.txt_dist.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_dist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_dist.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_series
            // 
            this.txt_series.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_series.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_series.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_series.Location = new System.Drawing.Point(306, 60);
            this.txt_series.MaxLength = 2;
            this.txt_series.Name = "txt_series";
            this.txt_series.Size = new System.Drawing.Size(53, 23);
            this.txt_series.TabIndex = 3;
            this.txt_series.Tag = "string";
            this.txt_series.Visible = false;
            this.txt_series.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_series.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_series.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_number
            // 
            this.txt_number.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_number.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_number.Location = new System.Drawing.Point(365, 60);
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
            this.txt_ownername.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_ownername.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_ownername.Location = new System.Drawing.Point(4, 6);
            this.txt_ownername.Name = "txt_ownername";
            this.txt_ownername.Size = new System.Drawing.Size(268, 23);
            this.txt_ownername.TabIndex = 9;
            this.txt_ownername.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_ownername.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_ownermobileno
            // 
            this.txt_ownermobileno.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_ownermobileno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_ownermobileno.Location = new System.Drawing.Point(4, 35);
            this.txt_ownermobileno.MaxLength = 10;
            this.txt_ownermobileno.Name = "txt_ownermobileno";
            this.txt_ownermobileno.Size = new System.Drawing.Size(268, 23);
            this.txt_ownermobileno.TabIndex = 10;
            this.txt_ownermobileno.Tag = "number";
            this.txt_ownermobileno.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_ownermobileno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_ownermobileno.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_drivername
            // 
            this.txt_drivername.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_drivername.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_drivername.Location = new System.Drawing.Point(4, 64);
            this.txt_drivername.Name = "txt_drivername";
            this.txt_drivername.Size = new System.Drawing.Size(268, 23);
            this.txt_drivername.TabIndex = 11;
            this.txt_drivername.Tag = "string";
            this.txt_drivername.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_drivername.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_drivermobileno
            // 
            this.txt_drivermobileno.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_drivermobileno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_drivermobileno.Location = new System.Drawing.Point(4, 93);
            this.txt_drivermobileno.MaxLength = 10;
            this.txt_drivermobileno.Name = "txt_drivermobileno";
            this.txt_drivermobileno.Size = new System.Drawing.Size(268, 23);
            this.txt_drivermobileno.TabIndex = 12;
            this.txt_drivermobileno.Tag = "number";
            this.txt_drivermobileno.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_drivermobileno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_drivermobileno.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.AutoScroll = true;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.img_loading);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.lbl_front_view);
            this.panel2.Controls.Add(this.lbl_resendcounter);
            this.panel2.Controls.Add(this.lbl_numberplate);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.lbl_sideview);
            this.panel2.Controls.Add(this.lbl_vehicle_id);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.pnl_info);
            this.panel2.Controls.Add(this.lbl_message);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.btn_ok);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.pnl_images);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.txt_oldnumber);
            this.panel2.Controls.Add(this.txt_oldseries);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.btn_sendotp);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txt_number);
            this.panel2.Controls.Add(this.txt_otp);
            this.panel2.Controls.Add(this.txt_series);
            this.panel2.Controls.Add(this.txt_dist);
            this.panel2.Controls.Add(this.txt_state);
            this.panel2.Location = new System.Drawing.Point(581, 34);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(584, 529);
            this.panel2.TabIndex = 0;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // img_loading
            // 
            this.img_loading.Image = global::DorvaDor.Properties.Resources.loadinggif;
            this.img_loading.Location = new System.Drawing.Point(458, 310);
            this.img_loading.Name = "img_loading";
            this.img_loading.Size = new System.Drawing.Size(29, 26);
            this.img_loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_loading.TabIndex = 53;
            this.img_loading.TabStop = false;
            this.img_loading.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Enabled = false;
            this.panel5.Location = new System.Drawing.Point(19, 91);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(500, 1);
            this.panel5.TabIndex = 17;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // panel3
            // 
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(19, 91);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(500, 1);
            this.panel3.TabIndex = 17;
            this.panel3.Paint += new System.Windows.Forms.PaintEventHandler(this.panel3_Paint);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label20.Location = new System.Drawing.Point(25, 282);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(134, 18);
            this.label20.TabIndex = 19;
            this.label20.Text = "Driver Licence No.:";
            // 
            // lbl_front_view
            // 
            this.lbl_front_view.AutoSize = true;
            this.lbl_front_view.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lbl_front_view.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_front_view.Location = new System.Drawing.Point(75, 435);
            this.lbl_front_view.Name = "lbl_front_view";
            this.lbl_front_view.Size = new System.Drawing.Size(68, 16);
            this.lbl_front_view.TabIndex = 49;
            this.lbl_front_view.Text = "Front view";
            this.lbl_front_view.Click += new System.EventHandler(this.lbl_front_view_Click);
            // 
            // lbl_resendcounter
            // 
            this.lbl_resendcounter.AutoSize = true;
            this.lbl_resendcounter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lbl_resendcounter.Location = new System.Drawing.Point(461, 315);
            this.lbl_resendcounter.Name = "lbl_resendcounter";
            this.lbl_resendcounter.Size = new System.Drawing.Size(38, 16);
            this.lbl_resendcounter.TabIndex = 52;
            this.lbl_resendcounter.Text = "          ";
            // 
            // lbl_numberplate
            // 
            this.lbl_numberplate.AutoSize = true;
            this.lbl_numberplate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lbl_numberplate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_numberplate.Location = new System.Drawing.Point(344, 436);
            this.lbl_numberplate.Name = "lbl_numberplate";
            this.lbl_numberplate.Size = new System.Drawing.Size(122, 16);
            this.lbl_numberplate.TabIndex = 51;
            this.lbl_numberplate.Text = "Number Plate View";
            this.lbl_numberplate.Click += new System.EventHandler(this.lbl_numberplate_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label14.Location = new System.Drawing.Point(25, 250);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(99, 18);
            this.label14.TabIndex = 17;
            this.label14.Text = "Vehicle Type :";
            // 
            // lbl_sideview
            // 
            this.lbl_sideview.AutoSize = true;
            this.lbl_sideview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.lbl_sideview.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_sideview.Location = new System.Drawing.Point(217, 435);
            this.lbl_sideview.Name = "lbl_sideview";
            this.lbl_sideview.Size = new System.Drawing.Size(68, 16);
            this.lbl_sideview.TabIndex = 50;
            this.lbl_sideview.Text = "Side View";
            this.lbl_sideview.Click += new System.EventHandler(this.lbl_sideview_Click);
            // 
            // lbl_vehicle_id
            // 
            this.lbl_vehicle_id.AutoSize = true;
            this.lbl_vehicle_id.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.lbl_vehicle_id.Location = new System.Drawing.Point(498, 63);
            this.lbl_vehicle_id.Name = "lbl_vehicle_id";
            this.lbl_vehicle_id.Size = new System.Drawing.Size(16, 17);
            this.lbl_vehicle_id.TabIndex = 20;
            this.lbl_vehicle_id.Text = "0";
            this.lbl_vehicle_id.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label13.Location = new System.Drawing.Point(25, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(144, 18);
            this.label13.TabIndex = 16;
            this.label13.Text = "eTP App Mobile No :";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label17.Location = new System.Drawing.Point(25, 310);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 18);
            this.label17.TabIndex = 23;
            this.label17.Text = "OTP :";
            // 
            // pnl_info
            // 
            this.pnl_info.Controls.Add(this.cmb_vehicletype);
            this.pnl_info.Controls.Add(this.txt_ownername);
            this.pnl_info.Controls.Add(this.txt_ownermobileno);
            this.pnl_info.Controls.Add(this.txt_drivername);
            this.pnl_info.Controls.Add(this.txt_drivermobileno);
            this.pnl_info.Controls.Add(this.txt_etpmobileno);
            this.pnl_info.Controls.Add(this.txt_driverlicno);
            this.pnl_info.Enabled = false;
            this.pnl_info.Location = new System.Drawing.Point(184, 90);
            this.pnl_info.Name = "pnl_info";
            this.pnl_info.Size = new System.Drawing.Size(314, 214);
            this.pnl_info.TabIndex = 8;
            // 
            // cmb_vehicletype
            // 
            this.cmb_vehicletype.BackColor = System.Drawing.Color.FloralWhite;
            this.cmb_vehicletype.DisplayMember = "VehTypeName";
            this.cmb_vehicletype.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmb_vehicletype.FormattingEnabled = true;
            this.cmb_vehicletype.Items.AddRange(new object[] {
            "All",
            "Yes",
            "No"});
            this.cmb_vehicletype.Location = new System.Drawing.Point(4, 154);
            this.cmb_vehicletype.Name = "cmb_vehicletype";
            this.cmb_vehicletype.Size = new System.Drawing.Size(268, 25);
            this.cmb_vehicletype.TabIndex = 14;
            this.cmb_vehicletype.ValueMember = "VehicleTypeId";
            this.cmb_vehicletype.Enter += new System.EventHandler(this.cmb_type_Enter);
            this.cmb_vehicletype.Leave += new System.EventHandler(this.cmb_type_Leave);
            // 
            // txt_etpmobileno
            // 
            this.txt_etpmobileno.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_etpmobileno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_etpmobileno.Location = new System.Drawing.Point(4, 124);
            this.txt_etpmobileno.MaxLength = 10;
            this.txt_etpmobileno.Name = "txt_etpmobileno";
            this.txt_etpmobileno.Size = new System.Drawing.Size(268, 23);
            this.txt_etpmobileno.TabIndex = 13;
            this.txt_etpmobileno.Tag = "number";
            this.txt_etpmobileno.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_etpmobileno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_etpmobileno.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_driverlicno
            // 
            this.txt_driverlicno.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_driverlicno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_driverlicno.Location = new System.Drawing.Point(4, 188);
            this.txt_driverlicno.MaxLength = 10;
            this.txt_driverlicno.Name = "txt_driverlicno";
            this.txt_driverlicno.Size = new System.Drawing.Size(268, 23);
            this.txt_driverlicno.TabIndex = 16;
            this.txt_driverlicno.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_driverlicno.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // lbl_message
            // 
            this.lbl_message.AutoSize = true;
            this.lbl_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_message.ForeColor = System.Drawing.Color.Red;
            this.lbl_message.Location = new System.Drawing.Point(21, 488);
            this.lbl_message.Name = "lbl_message";
            this.lbl_message.Size = new System.Drawing.Size(48, 18);
            this.lbl_message.TabIndex = 49;
            this.lbl_message.Text = "        ";
            // 
            // btn_ok
            // 
            this.btn_ok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(109)))), ((int)(((byte)(154)))));
            this.btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ok.ForeColor = System.Drawing.Color.White;
            this.btn_ok.Location = new System.Drawing.Point(459, 57);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(32, 27);
            this.btn_ok.TabIndex = 7;
            this.btn_ok.Text = "🔍";
            this.btn_ok.UseVisualStyleBackColor = false;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            this.btn_ok.Enter += new System.EventHandler(this.btn_save_Enter);
            this.btn_ok.Leave += new System.EventHandler(this.btn_save_Leave);
            // 
            // pnl_images
            // 
            this.pnl_images.Controls.Add(this.img_2);
            this.pnl_images.Controls.Add(this.btn_browse3);
            this.pnl_images.Controls.Add(this.btn_browse2);
            this.pnl_images.Controls.Add(this.btn_browse1);
            this.pnl_images.Controls.Add(this.img_3);
            this.pnl_images.Controls.Add(this.img_1);
            this.pnl_images.Enabled = false;
            this.pnl_images.Location = new System.Drawing.Point(27, 341);
            this.pnl_images.Name = "pnl_images";
            this.pnl_images.Size = new System.Drawing.Size(472, 114);
            this.pnl_images.TabIndex = 19;
            this.pnl_images.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl_images_Paint);
            // 
            // img_2
            // 
            this.img_2.Image = global::DorvaDor.Properties.Resources.sideview;
            this.img_2.Location = new System.Drawing.Point(186, 4);
            this.img_2.Name = "img_2";
            this.img_2.Size = new System.Drawing.Size(80, 85);
            this.img_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_2.TabIndex = 3;
            this.img_2.TabStop = false;
            this.img_2.Click += new System.EventHandler(this.img_2_Click);
            // 
            // btn_browse3
            // 
            this.btn_browse3.BackColor = System.Drawing.Color.LavenderBlush;
            this.btn_browse3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_browse3.Location = new System.Drawing.Point(372, 142);
            this.btn_browse3.Name = "btn_browse3";
            this.btn_browse3.Size = new System.Drawing.Size(75, 24);
            this.btn_browse3.TabIndex = 2;
            this.btn_browse3.TabStop = false;
            this.btn_browse3.Text = "Browse";
            this.btn_browse3.UseVisualStyleBackColor = false;
            this.btn_browse3.Visible = false;
            this.btn_browse3.Click += new System.EventHandler(this.btn_browse1_Click);
            // 
            // btn_browse2
            // 
            this.btn_browse2.BackColor = System.Drawing.Color.LavenderBlush;
            this.btn_browse2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_browse2.Location = new System.Drawing.Point(225, 142);
            this.btn_browse2.Name = "btn_browse2";
            this.btn_browse2.Size = new System.Drawing.Size(75, 24);
            this.btn_browse2.TabIndex = 1;
            this.btn_browse2.TabStop = false;
            this.btn_browse2.Text = "Browse";
            this.btn_browse2.UseVisualStyleBackColor = false;
            this.btn_browse2.Visible = false;
            this.btn_browse2.Click += new System.EventHandler(this.btn_browse1_Click);
            // 
            // btn_browse1
            // 
            this.btn_browse1.BackColor = System.Drawing.Color.LavenderBlush;
            this.btn_browse1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_browse1.Location = new System.Drawing.Point(73, 142);
            this.btn_browse1.Name = "btn_browse1";
            this.btn_browse1.Size = new System.Drawing.Size(75, 24);
            this.btn_browse1.TabIndex = 0;
            this.btn_browse1.TabStop = false;
            this.btn_browse1.Text = "Browse";
            this.btn_browse1.UseVisualStyleBackColor = false;
            this.btn_browse1.Visible = false;
            this.btn_browse1.Click += new System.EventHandler(this.btn_browse1_Click);
            // 
            // img_3
            // 
            this.img_3.Image = global::DorvaDor.Properties.Resources.vehicleno;
            this.img_3.Location = new System.Drawing.Point(333, 4);
            this.img_3.Name = "img_3";
            this.img_3.Size = new System.Drawing.Size(80, 85);
            this.img_3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_3.TabIndex = 2;
            this.img_3.TabStop = false;
            this.img_3.Click += new System.EventHandler(this.img_3_Click);
            // 
            // img_1
            // 
            this.img_1.Image = global::DorvaDor.Properties.Resources.front_vehicle;
            this.img_1.Location = new System.Drawing.Point(36, 4);
            this.img_1.Name = "img_1";
            this.img_1.Size = new System.Drawing.Size(80, 85);
            this.img_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_1.TabIndex = 0;
            this.img_1.TabStop = false;
            this.img_1.Click += new System.EventHandler(this.img_1_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbn_oldformat);
            this.panel4.Controls.Add(this.rbn_newformat);
            this.panel4.Location = new System.Drawing.Point(184, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(174, 29);
            this.panel4.TabIndex = 0;
            // 
            // txt_oldnumber
            // 
            this.txt_oldnumber.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_oldnumber.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_oldnumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_oldnumber.Location = new System.Drawing.Point(330, 60);
            this.txt_oldnumber.MaxLength = 4;
            this.txt_oldnumber.Name = "txt_oldnumber";
            this.txt_oldnumber.Size = new System.Drawing.Size(126, 23);
            this.txt_oldnumber.TabIndex = 6;
            this.txt_oldnumber.Tag = "number";
            this.txt_oldnumber.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_oldnumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_oldnumber.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // txt_oldseries
            // 
            this.txt_oldseries.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_oldseries.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_oldseries.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_oldseries.Location = new System.Drawing.Point(184, 60);
            this.txt_oldseries.MaxLength = 3;
            this.txt_oldseries.Name = "txt_oldseries";
            this.txt_oldseries.Size = new System.Drawing.Size(136, 23);
            this.txt_oldseries.TabIndex = 5;
            this.txt_oldseries.Tag = "string";
            this.txt_oldseries.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_oldseries.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_state_KeyPress);
            this.txt_oldseries.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label4.Location = new System.Drawing.Point(25, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 18);
            this.label4.TabIndex = 8;
            this.label4.Text = "Number Format :";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.label21.Location = new System.Drawing.Point(429, 503);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(45, 17);
            this.label21.TabIndex = 47;
            this.label21.Text = "OTP :";
            this.label21.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(25, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 18);
            this.label2.TabIndex = 9;
            this.label2.Text = "Vehicle No. :";
            // 
            // btn_sendotp
            // 
            this.btn_sendotp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(109)))), ((int)(((byte)(154)))));
            this.btn_sendotp.Enabled = false;
            this.btn_sendotp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sendotp.ForeColor = System.Drawing.Color.White;
            this.btn_sendotp.Location = new System.Drawing.Point(364, 308);
            this.btn_sendotp.Name = "btn_sendotp";
            this.btn_sendotp.Size = new System.Drawing.Size(88, 27);
            this.btn_sendotp.TabIndex = 18;
            this.btn_sendotp.Text = "Send OTP";
            this.btn_sendotp.UseVisualStyleBackColor = false;
            this.btn_sendotp.Click += new System.EventHandler(this.btn_sendotp_Click);
            this.btn_sendotp.Enter += new System.EventHandler(this.btn_save_Enter);
            this.btn_sendotp.Leave += new System.EventHandler(this.btn_save_Leave);
            // 
            // txt_otp
            // 
            this.txt_otp.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_otp.Enabled = false;
            this.txt_otp.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_otp.Location = new System.Drawing.Point(188, 310);
            this.txt_otp.Name = "txt_otp";
            this.txt_otp.Size = new System.Drawing.Size(170, 23);
            this.txt_otp.TabIndex = 17;
            this.txt_otp.Enter += new System.EventHandler(this.txt_search_Enter);
            this.txt_otp.Leave += new System.EventHandler(this.txt_search_Leave);
            // 
            // img_loading2
            // 
            this.img_loading2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.img_loading2.Image = global::DorvaDor.Properties.Resources.loadinggif;
            this.img_loading2.Location = new System.Drawing.Point(1128, 5);
            this.img_loading2.Name = "img_loading2";
            this.img_loading2.Size = new System.Drawing.Size(29, 26);
            this.img_loading2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_loading2.TabIndex = 54;
            this.img_loading2.TabStop = false;
            this.img_loading2.Visible = false;
            // 
            // btn_submit
            // 
            this.btn_submit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_submit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(109)))), ((int)(((byte)(154)))));
            this.btn_submit.Enabled = false;
            this.btn_submit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_submit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_submit.ForeColor = System.Drawing.Color.White;
            this.btn_submit.Location = new System.Drawing.Point(1034, 2);
            this.btn_submit.Name = "btn_submit";
            this.btn_submit.Size = new System.Drawing.Size(88, 31);
            this.btn_submit.TabIndex = 22;
            this.btn_submit.Text = "Submit";
            this.btn_submit.UseVisualStyleBackColor = false;
            this.btn_submit.Click += new System.EventHandler(this.btn_submit_Click);
            this.btn_submit.Enter += new System.EventHandler(this.btn_save_Enter);
            this.btn_submit.Leave += new System.EventHandler(this.btn_save_Leave);
            // 
            // btn_clear
            // 
            this.btn_clear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(67)))), ((int)(((byte)(109)))), ((int)(((byte)(154)))));
            this.btn_clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_clear.ForeColor = System.Drawing.Color.White;
            this.btn_clear.Location = new System.Drawing.Point(940, 2);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(88, 31);
            this.btn_clear.TabIndex = 21;
            this.btn_clear.Text = "New";
            this.btn_clear.UseVisualStyleBackColor = false;
            this.btn_clear.Click += new System.EventHandler(this.btn_clear_Click);
            this.btn_clear.Enter += new System.EventHandler(this.btn_save_Enter);
            this.btn_clear.Leave += new System.EventHandler(this.btn_save_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(13, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(184, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Nonverified Vehicle List";
            // 
            // timer_resend_otp
            // 
            this.timer_resend_otp.Interval = 1000;
            this.timer_resend_otp.Tick += new System.EventHandler(this.timer_resend_otp_Tick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.img_loading2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.btn_clear);
            this.panel1.Controls.Add(this.btn_submit);
            this.panel1.Location = new System.Drawing.Point(27, 115);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1193, 579);
            this.panel1.TabIndex = 9;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.grd_unverifiedlist);
            this.panel6.Location = new System.Drawing.Point(10, 34);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(552, 528);
            this.panel6.TabIndex = 11;
            this.panel6.Paint += new System.Windows.Forms.PaintEventHandler(this.panel6_Paint_2);
            // 
            // lbl_username
            // 
            this.lbl_username.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_username.BackColor = System.Drawing.Color.White;
            this.lbl_username.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_username.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl_username.Location = new System.Drawing.Point(833, 30);
            this.lbl_username.Name = "lbl_username";
            this.lbl_username.Size = new System.Drawing.Size(330, 24);
            this.lbl_username.TabIndex = 2121223;
            this.lbl_username.Text = "-";
            this.lbl_username.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Image = global::DorvaDor.Properties.Resources.usericon;
            this.pictureBox4.Location = new System.Drawing.Point(1169, 18);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(49, 47);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 2121222;
            this.pictureBox4.TabStop = false;
            // 
            // img_r
            // 
            this.img_r.Image = global::DorvaDor.Properties.Resources.revenue;
            this.img_r.Location = new System.Drawing.Point(15, 10);
            this.img_r.Name = "img_r";
            this.img_r.Size = new System.Drawing.Size(229, 57);
            this.img_r.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.img_r.TabIndex = 2121220;
            this.img_r.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImage = global::DorvaDor.Properties.Resources.topbk;
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(2, 2);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1244, 79);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2121221;
            this.pictureBox2.TabStop = false;
            // 
            // frmVehicleRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(242)))), ((int)(((byte)(246)))));
            this.ClientSize = new System.Drawing.Size(1242, 706);
            this.Controls.Add(this.lbl_username);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.img_r);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(label3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmVehicleRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vehicle Registration";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmVehicleRegistration_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmVehicleRegistration_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grd_unverifiedlist)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading)).EndInit();
            this.pnl_info.ResumeLayout(false);
            this.pnl_info.PerformLayout();
            this.pnl_images.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.img_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_loading2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_r)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView grd_unverifiedlist;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton rbn_newformat;
        private System.Windows.Forms.RadioButton rbn_oldformat;
        private System.Windows.Forms.TextBox txt_state;
        private System.Windows.Forms.TextBox txt_dist;
        private System.Windows.Forms.TextBox txt_series;
        private System.Windows.Forms.TextBox txt_number;
        private System.Windows.Forms.TextBox txt_ownername;
        private System.Windows.Forms.TextBox txt_ownermobileno;
        private System.Windows.Forms.TextBox txt_drivername;
        private System.Windows.Forms.TextBox txt_drivermobileno;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt_oldnumber;
        private System.Windows.Forms.TextBox txt_oldseries;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_submit;
        private System.Windows.Forms.Button btn_clear;
        private System.Windows.Forms.ComboBox cmb_vehicletype;
        private System.Windows.Forms.Button btn_sendotp;
        private System.Windows.Forms.Panel pnl_images;
        private System.Windows.Forms.Button btn_browse3;
        private System.Windows.Forms.Button btn_browse2;
        private System.Windows.Forms.Button btn_browse1;
        private System.Windows.Forms.Label lbl_numberplate;
        private System.Windows.Forms.Label lbl_sideview;
        private System.Windows.Forms.Label lbl_front_view;
        private System.Windows.Forms.PictureBox img_3;
        private System.Windows.Forms.PictureBox img_1;
        private System.Windows.Forms.TextBox txt_otp;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_etpmobileno;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_driverlicno;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Label lbl_message;
        private System.Windows.Forms.Panel pnl_info;
        private System.Windows.Forms.Label lbl_vehicle_id;
        private System.Windows.Forms.Label lbl_resendcounter;
        private System.Windows.Forms.Timer timer_resend_otp;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox img_2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl_username;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox img_r;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CVehicleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn COwnerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CMobileNo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox img_loading;
        private System.Windows.Forms.PictureBox img_loading2;
    }
}

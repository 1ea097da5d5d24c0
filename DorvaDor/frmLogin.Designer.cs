namespace DorvaDor
{
    partial class frmLogin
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_username = new System.Windows.Forms.TextBox();
            this.txt_password = new System.Windows.Forms.TextBox();
            this.btn_vehicleregistration = new System.Windows.Forms.Button();
            this.btn_etpgeneration = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(25, 28);
            this.label1.Name = "label1";
            this.label1.Text = "User Name :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(25, 63);
            this.label2.Name = "label2";
            this.label2.Text = "Password :";
            // 
            // txt_username
            // 
            this.txt_username.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_username.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_username.Location = new System.Drawing.Point(140, 25);
            this.txt_username.Name = "txt_username";
            this.txt_username.Size = new System.Drawing.Size(240, 23);
            this.txt_username.TabIndex = 0;
            // 
            // txt_password
            // 
            this.txt_password.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_password.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_password.Location = new System.Drawing.Point(140, 60);
            this.txt_password.Name = "txt_password";
            this.txt_password.PasswordChar = '*';
            this.txt_password.Size = new System.Drawing.Size(240, 23);
            this.txt_password.TabIndex = 1;
            // 
            // btn_vehicleregistration
            // 
            this.btn_vehicleregistration.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_vehicleregistration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vehicleregistration.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_vehicleregistration.ForeColor = System.Drawing.Color.White;
            this.btn_vehicleregistration.Location = new System.Drawing.Point(28, 105);
            this.btn_vehicleregistration.Name = "btn_vehicleregistration";
            this.btn_vehicleregistration.Size = new System.Drawing.Size(170, 31);
            this.btn_vehicleregistration.TabIndex = 2;
            this.btn_vehicleregistration.Text = "Vehicle Registration";
            this.btn_vehicleregistration.UseVisualStyleBackColor = false;
            this.btn_vehicleregistration.Click += new System.EventHandler(this.btn_vehicleregistration_Click);
            // 
            // btn_etpgeneration
            // 
            this.btn_etpgeneration.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_etpgeneration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_etpgeneration.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_etpgeneration.ForeColor = System.Drawing.Color.White;
            this.btn_etpgeneration.Location = new System.Drawing.Point(210, 105);
            this.btn_etpgeneration.Name = "btn_etpgeneration";
            this.btn_etpgeneration.Size = new System.Drawing.Size(170, 31);
            this.btn_etpgeneration.TabIndex = 3;
            this.btn_etpgeneration.Text = "eTP Generation";
            this.btn_etpgeneration.UseVisualStyleBackColor = false;
            this.btn_etpgeneration.Click += new System.EventHandler(this.btn_etpgeneration_Click);
            // 
            // frmLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 242, 246);
            this.ClientSize = new System.Drawing.Size(410, 160);
            this.Controls.Add(this.btn_etpgeneration);
            this.Controls.Add(this.btn_vehicleregistration);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DorvaDor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_username;
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.Button btn_vehicleregistration;
        private System.Windows.Forms.Button btn_etpgeneration;
    }
}

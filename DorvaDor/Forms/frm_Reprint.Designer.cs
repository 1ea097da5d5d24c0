namespace DorvaDor.Forms
{
    partial class frm_Reprint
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
            this.txt_barcode = new System.Windows.Forms.TextBox();
            this.txt_vehicleno = new System.Windows.Forms.TextBox();
            this.btn_reprint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label1.Location = new System.Drawing.Point(25, 28);
            this.label1.Name = "label1";
            this.label1.Text = "Barcode No. :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(25, 63);
            this.label2.Name = "label2";
            this.label2.Text = "or Vehicle No. :";
            // 
            // txt_barcode
            // 
            this.txt_barcode.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_barcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_barcode.Location = new System.Drawing.Point(160, 25);
            this.txt_barcode.Name = "txt_barcode";
            this.txt_barcode.Size = new System.Drawing.Size(200, 23);
            this.txt_barcode.TabIndex = 0;
            // 
            // txt_vehicleno
            // 
            this.txt_vehicleno.BackColor = System.Drawing.Color.FloralWhite;
            this.txt_vehicleno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_vehicleno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txt_vehicleno.Location = new System.Drawing.Point(160, 60);
            this.txt_vehicleno.Name = "txt_vehicleno";
            this.txt_vehicleno.Size = new System.Drawing.Size(200, 23);
            this.txt_vehicleno.TabIndex = 1;
            // 
            // btn_reprint
            // 
            this.btn_reprint.BackColor = System.Drawing.Color.FromArgb(67, 109, 154);
            this.btn_reprint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reprint.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btn_reprint.ForeColor = System.Drawing.Color.White;
            this.btn_reprint.Location = new System.Drawing.Point(160, 100);
            this.btn_reprint.Name = "btn_reprint";
            this.btn_reprint.Size = new System.Drawing.Size(88, 31);
            this.btn_reprint.TabIndex = 2;
            this.btn_reprint.Text = "Reprint";
            this.btn_reprint.UseVisualStyleBackColor = false;
            this.btn_reprint.Click += new System.EventHandler(this.btn_reprint_Click);
            // 
            // frm_Reprint
            // 
            this.AcceptButton = this.btn_reprint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 242, 246);
            this.ClientSize = new System.Drawing.Size(400, 150);
            this.Controls.Add(this.btn_reprint);
            this.Controls.Add(this.txt_vehicleno);
            this.Controls.Add(this.txt_barcode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Reprint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reprint eTP";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_barcode;
        private System.Windows.Forms.TextBox txt_vehicleno;
        private System.Windows.Forms.Button btn_reprint;
    }
}

namespace GPF
{
    partial class Form_Import_Balance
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
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.lblsave = new System.Windows.Forms.Label();
            this.btnbrouse = new System.Windows.Forms.Button();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.btnimport = new System.Windows.Forms.Button();
            this.btn_check_duplicacy = new System.Windows.Forms.Button();
            this.btn_0_rem = new System.Windows.Forms.Button();
            this.btn_remove_duplicacy = new System.Windows.Forms.Button();
            this.btn_bigin_with_0_correction = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(24, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "File Name :";
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.ForeColor = System.Drawing.Color.Black;
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 15;
            this.listBox1.Location = new System.Drawing.Point(24, 51);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(624, 139);
            this.listBox1.TabIndex = 12;
            // 
            // lblsave
            // 
            this.lblsave.AutoSize = true;
            this.lblsave.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsave.ForeColor = System.Drawing.Color.Black;
            this.lblsave.Location = new System.Drawing.Point(24, 204);
            this.lblsave.Name = "lblsave";
            this.lblsave.Size = new System.Drawing.Size(80, 15);
            this.lblsave.TabIndex = 11;
            this.lblsave.Text = "Saved Record";
            // 
            // btnbrouse
            // 
            this.btnbrouse.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbrouse.ForeColor = System.Drawing.Color.Black;
            this.btnbrouse.Location = new System.Drawing.Point(435, 14);
            this.btnbrouse.Margin = new System.Windows.Forms.Padding(2);
            this.btnbrouse.Name = "btnbrouse";
            this.btnbrouse.Size = new System.Drawing.Size(79, 25);
            this.btnbrouse.TabIndex = 10;
            this.btnbrouse.Text = "Open";
            this.btnbrouse.UseVisualStyleBackColor = true;
            this.btnbrouse.Click += new System.EventHandler(this.btnbrouse_Click);
            // 
            // txtpath
            // 
            this.txtpath.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpath.ForeColor = System.Drawing.Color.Black;
            this.txtpath.Location = new System.Drawing.Point(122, 14);
            this.txtpath.Margin = new System.Windows.Forms.Padding(2);
            this.txtpath.Multiline = true;
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(296, 23);
            this.txtpath.TabIndex = 9;
            // 
            // btnimport
            // 
            this.btnimport.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnimport.ForeColor = System.Drawing.Color.Black;
            this.btnimport.Location = new System.Drawing.Point(24, 246);
            this.btnimport.Margin = new System.Windows.Forms.Padding(2);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(99, 25);
            this.btnimport.TabIndex = 8;
            this.btnimport.Text = "Import Balance";
            this.btnimport.UseVisualStyleBackColor = true;
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // btn_check_duplicacy
            // 
            this.btn_check_duplicacy.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_check_duplicacy.ForeColor = System.Drawing.Color.Black;
            this.btn_check_duplicacy.Location = new System.Drawing.Point(246, 246);
            this.btn_check_duplicacy.Margin = new System.Windows.Forms.Padding(2);
            this.btn_check_duplicacy.Name = "btn_check_duplicacy";
            this.btn_check_duplicacy.Size = new System.Drawing.Size(115, 25);
            this.btn_check_duplicacy.TabIndex = 14;
            this.btn_check_duplicacy.Text = "Check Duplicacy";
            this.btn_check_duplicacy.UseVisualStyleBackColor = true;
            this.btn_check_duplicacy.Click += new System.EventHandler(this.btn_check_duplicacy_Click);
            // 
            // btn_0_rem
            // 
            this.btn_0_rem.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_0_rem.ForeColor = System.Drawing.Color.Black;
            this.btn_0_rem.Location = new System.Drawing.Point(127, 246);
            this.btn_0_rem.Margin = new System.Windows.Forms.Padding(2);
            this.btn_0_rem.Name = "btn_0_rem";
            this.btn_0_rem.Size = new System.Drawing.Size(115, 25);
            this.btn_0_rem.TabIndex = 15;
            this.btn_0_rem.Text = "Remove 0 Balance";
            this.btn_0_rem.UseVisualStyleBackColor = true;
            this.btn_0_rem.Click += new System.EventHandler(this.btn_0_rem_Click);
            // 
            // btn_remove_duplicacy
            // 
            this.btn_remove_duplicacy.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_remove_duplicacy.ForeColor = System.Drawing.Color.Black;
            this.btn_remove_duplicacy.Location = new System.Drawing.Point(365, 246);
            this.btn_remove_duplicacy.Margin = new System.Windows.Forms.Padding(2);
            this.btn_remove_duplicacy.Name = "btn_remove_duplicacy";
            this.btn_remove_duplicacy.Size = new System.Drawing.Size(115, 25);
            this.btn_remove_duplicacy.TabIndex = 16;
            this.btn_remove_duplicacy.Text = "Remove Duplicacy";
            this.btn_remove_duplicacy.UseVisualStyleBackColor = true;
            this.btn_remove_duplicacy.Click += new System.EventHandler(this.btn_remove_duplicacy_Click);
            // 
            // btn_bigin_with_0_correction
            // 
            this.btn_bigin_with_0_correction.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_bigin_with_0_correction.ForeColor = System.Drawing.Color.Black;
            this.btn_bigin_with_0_correction.Location = new System.Drawing.Point(484, 246);
            this.btn_bigin_with_0_correction.Margin = new System.Windows.Forms.Padding(2);
            this.btn_bigin_with_0_correction.Name = "btn_bigin_with_0_correction";
            this.btn_bigin_with_0_correction.Size = new System.Drawing.Size(152, 25);
            this.btn_bigin_with_0_correction.TabIndex = 17;
            this.btn_bigin_with_0_correction.Text = "Begin with 0 Correction";
            this.btn_bigin_with_0_correction.UseVisualStyleBackColor = true;
            this.btn_bigin_with_0_correction.Click += new System.EventHandler(this.btn_bigin_with_0_correction_Click);
            // 
            // Form_Import_Balance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 293);
            this.Controls.Add(this.btn_bigin_with_0_correction);
            this.Controls.Add(this.btn_remove_duplicacy);
            this.Controls.Add(this.btn_0_rem);
            this.Controls.Add(this.btn_check_duplicacy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.lblsave);
            this.Controls.Add(this.btnbrouse);
            this.Controls.Add(this.txtpath);
            this.Controls.Add(this.btnimport);
            this.Name = "Form_Import_Balance";
            this.Text = "Import_Balance";
            this.Load += new System.EventHandler(this.Import_Balance_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label lblsave;
        private System.Windows.Forms.Button btnbrouse;
        private System.Windows.Forms.TextBox txtpath;
        private System.Windows.Forms.Button btnimport;
        private System.Windows.Forms.Button btn_check_duplicacy;
        private System.Windows.Forms.Button btn_0_rem;
        private System.Windows.Forms.Button btn_remove_duplicacy;
        private System.Windows.Forms.Button btn_bigin_with_0_correction;
    }
}

namespace BelmeRix.Administration
{
    partial class SelectEmailPopUp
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEmail = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEmail5 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEmail4 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEmail3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmail2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEmail1 = new System.Windows.Forms.TextBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnEmail);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtEmail5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtEmail4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtEmail3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtEmail2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtEmail1);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(349, 253);
            this.panel1.TabIndex = 0;
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new System.Drawing.Point(84, 217);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new System.Drawing.Size(111, 27);
            this.btnEmail.TabIndex = 6;
            this.btnEmail.Text = "Send &Email";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnEmail.Click += new System.EventHandler(this.btnEmail_Click);
            this.btnEmail.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnEmail.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnEmail.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(10, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 564277;
            this.label5.Text = "Email 5";
            // 
            // txtEmail5
            // 
            this.txtEmail5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail5.Location = new System.Drawing.Point(67, 184);
            this.txtEmail5.Name = "txtEmail5";
            this.txtEmail5.Size = new System.Drawing.Size(268, 20);
            this.txtEmail5.TabIndex = 5;
            this.txtEmail5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail5_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 564275;
            this.label4.Text = "Email 4";
            // 
            // txtEmail4
            // 
            this.txtEmail4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail4.Location = new System.Drawing.Point(67, 154);
            this.txtEmail4.Name = "txtEmail4";
            this.txtEmail4.Size = new System.Drawing.Size(268, 20);
            this.txtEmail4.TabIndex = 4;
            this.txtEmail4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail4_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 564273;
            this.label3.Text = "Email 3";
            // 
            // txtEmail3
            // 
            this.txtEmail3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail3.Location = new System.Drawing.Point(67, 124);
            this.txtEmail3.Name = "txtEmail3";
            this.txtEmail3.Size = new System.Drawing.Size(268, 20);
            this.txtEmail3.TabIndex = 3;
            this.txtEmail3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail3_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 564271;
            this.label2.Text = "Email 2";
            // 
            // txtEmail2
            // 
            this.txtEmail2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail2.Location = new System.Drawing.Point(67, 93);
            this.txtEmail2.Name = "txtEmail2";
            this.txtEmail2.Size = new System.Drawing.Size(268, 20);
            this.txtEmail2.TabIndex = 2;
            this.txtEmail2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail2_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 564269;
            this.label1.Text = "Email 1";
            // 
            // txtEmail1
            // 
            this.txtEmail1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail1.Location = new System.Drawing.Point(67, 61);
            this.txtEmail1.Name = "txtEmail1";
            this.txtEmail1.Size = new System.Drawing.Size(268, 20);
            this.txtEmail1.TabIndex = 1;
            this.txtEmail1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail1_KeyPress);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(120, 20);
            this.lblHeader.TabIndex = 564267;
            this.lblHeader.Text = "Add E-Mail ID";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(235, 217);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            // 
            // SelectEmailPopUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(84)))), ((int)(((byte)(25)))));
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(355, 259);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SelectEmailPopUp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SelectEmailPopUp";
            this.Load += new System.EventHandler(this.SelectEmailPopUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEmail5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEmail4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEmail3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEmail2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnEmail;
        private System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.TextBox txtEmail1;
    }
}

namespace GARLADOR.Reports
{
    partial class ResendReversePMPReport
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
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.cmbRxId = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnVoid = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnVoid);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSend);
            this.groupBox1.Controls.Add(this.cmbRxId);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(403, 189);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Resend Reverse PMP Report";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(303, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 31);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSend_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnSend_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnSend_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSend_MouseEnter);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(6, 105);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(152, 31);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "&Send Revise Report";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.MouseLeave += new System.EventHandler(this.btnSend_MouseLeave);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnSend.Leave += new System.EventHandler(this.btnSend_Leave);
            this.btnSend.Enter += new System.EventHandler(this.btnSend_Enter);
            this.btnSend.MouseEnter += new System.EventHandler(this.btnSend_MouseEnter);
            // 
            // cmbRxId
            // 
            this.cmbRxId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxId.FormattingEnabled = true;
            this.cmbRxId.Location = new System.Drawing.Point(105, 43);
            this.cmbRxId.Name = "cmbRxId";
            this.cmbRxId.Size = new System.Drawing.Size(271, 21);
            this.cmbRxId.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Rx # :";
            // 
            // btnVoid
            // 
            this.btnVoid.Location = new System.Drawing.Point(161, 105);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Size = new System.Drawing.Size(138, 31);
            this.btnVoid.TabIndex = 4;
            this.btnVoid.Text = "&Send Void Report";
            this.btnVoid.UseVisualStyleBackColor = true;
            this.btnVoid.MouseLeave += new System.EventHandler(this.btnSend_MouseLeave);
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            this.btnVoid.Leave += new System.EventHandler(this.btnSend_Leave);
            this.btnVoid.Enter += new System.EventHandler(this.btnSend_Enter);
            this.btnVoid.MouseEnter += new System.EventHandler(this.btnSend_MouseEnter);
            // 
            // ResendReversePMPReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 189);
            this.Controls.Add(this.groupBox1);
            this.Name = "ResendReversePMPReport";
            this.Load += new System.EventHandler(this.ResendReversePMPReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResendReversePMPReport_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.ComboBox cmbRxId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnVoid;
    }
}

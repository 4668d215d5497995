namespace BelmeRix.Administration
{
    partial class ShippingPayment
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btncancel = new System.Windows.Forms.Button();
            this.btnPayment = new System.Windows.Forms.Button();
            this.dtpPaymentDate = new GARLADOR.Date();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPMode = new System.Windows.Forms.ComboBox();
            this.txtPaymentAmt = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblPaymentModa = new System.Windows.Forms.Label();
            this.lblPaymentAmt = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Lavender;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(342, 37);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(115, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 17);
            this.label1.TabIndex = 24;
            this.label1.Text = "Patient Payment";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Lavender;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btncancel);
            this.panel2.Controls.Add(this.btnPayment);
            this.panel2.Controls.Add(this.dtpPaymentDate);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbPMode);
            this.panel2.Controls.Add(this.txtPaymentAmt);
            this.panel2.Controls.Add(this.lblPaymentModa);
            this.panel2.Controls.Add(this.lblPaymentAmt);
            this.panel2.Location = new System.Drawing.Point(5, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(342, 193);
            this.panel2.TabIndex = 1;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(117, 146);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(121, 27);
            this.btnDelete.TabIndex = 34;
            this.btnDelete.Text = "&Delete Payment";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btncancel
            // 
            this.btncancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btncancel.Location = new System.Drawing.Point(244, 146);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(72, 27);
            this.btncancel.TabIndex = 33;
            this.btncancel.Text = "&Cancel";
            this.btncancel.UseVisualStyleBackColor = true;
            this.btncancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btncancel.Click += new System.EventHandler(this.btncancel_Click);
            this.btncancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btncancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btncancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnPayment
            // 
            this.btnPayment.Location = new System.Drawing.Point(24, 146);
            this.btnPayment.Name = "btnPayment";
            this.btnPayment.Size = new System.Drawing.Size(87, 27);
            this.btnPayment.TabIndex = 32;
            this.btnPayment.Text = "&Payment";
            this.btnPayment.UseVisualStyleBackColor = true;
            this.btnPayment.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnPayment.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPayment.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPayment.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // dtpPaymentDate
            // 
            this.dtpPaymentDate.CustomFormat = "MM/dd/yyyy";
            this.dtpPaymentDate.Direction = "right";
            this.dtpPaymentDate.Font = new System.Drawing.Font("arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpPaymentDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpPaymentDate.Location = new System.Drawing.Point(147, 103);
            this.dtpPaymentDate.Name = "dtpPaymentDate";
            this.dtpPaymentDate.Size = new System.Drawing.Size(122, 18);
            this.dtpPaymentDate.TabIndex = 28;
            this.dtpPaymentDate.Value = new System.DateTime(2012, 4, 19, 0, 0, 0, 0);
            this.dtpPaymentDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpPaymentDate_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label2.Location = new System.Drawing.Point(57, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Payment Date :";
            // 
            // cmbPMode
            // 
            this.cmbPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPMode.FormattingEnabled = true;
            this.cmbPMode.Items.AddRange(new object[] {
            "Select",
            "CASH",
            "CHEQUE",
            "Terminal2",
            "Virtual Terminal",
            "ChargeAccount"});
            this.cmbPMode.Location = new System.Drawing.Point(147, 66);
            this.cmbPMode.Name = "cmbPMode";
            this.cmbPMode.Size = new System.Drawing.Size(122, 21);
            this.cmbPMode.TabIndex = 27;
            this.cmbPMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPMode_KeyPress);
            // 
            // txtPaymentAmt
            // 
            this.txtPaymentAmt.BackColor = System.Drawing.Color.Transparent;
            this.txtPaymentAmt.IsValidateFired = true;
            this.txtPaymentAmt.Location = new System.Drawing.Point(147, 26);
            this.txtPaymentAmt.MinValue = ((long)(0));
            this.txtPaymentAmt.Name = "txtPaymentAmt";
            this.txtPaymentAmt.Size = new System.Drawing.Size(122, 23);
            this.txtPaymentAmt.TabIndex = 26;
            this.txtPaymentAmt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaymentAmt_KeyPress);
            // 
            // lblPaymentModa
            // 
            this.lblPaymentModa.AutoSize = true;
            this.lblPaymentModa.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPaymentModa.Location = new System.Drawing.Point(53, 69);
            this.lblPaymentModa.Name = "lblPaymentModa";
            this.lblPaymentModa.Size = new System.Drawing.Size(84, 13);
            this.lblPaymentModa.TabIndex = 30;
            this.lblPaymentModa.Text = "Payment Mode :";
            // 
            // lblPaymentAmt
            // 
            this.lblPaymentAmt.AutoSize = true;
            this.lblPaymentAmt.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblPaymentAmt.Location = new System.Drawing.Point(64, 29);
            this.lblPaymentAmt.Name = "lblPaymentAmt";
            this.lblPaymentAmt.Size = new System.Drawing.Size(73, 13);
            this.lblPaymentAmt.TabIndex = 29;
            this.lblPaymentAmt.Text = "Amount Paid :";
            // 
            // ShippingPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(351, 241);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShippingPayment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ShippingPayment";
            this.Load += new System.EventHandler(this.ShippingPayment_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private GARLADOR.Date dtpPaymentDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPMode;
        private GARLADOR.Controls.NumGARLADORCtrl txtPaymentAmt;
        private System.Windows.Forms.Label lblPaymentModa;
        private System.Windows.Forms.Label lblPaymentAmt;
        private System.Windows.Forms.Button btncancel;
        private System.Windows.Forms.Button btnPayment;
        private System.Windows.Forms.Button btnDelete;
    }
}

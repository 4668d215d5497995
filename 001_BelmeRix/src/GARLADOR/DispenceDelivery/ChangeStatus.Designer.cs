namespace GARLADOR.DispenceDelivery
{
    partial class ChangeStatus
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.lblFillDate = new System.Windows.Forms.Label();
            this.dtpDeliveredDate = new Date();
            this.lblPaymentDue = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDeliveryDeriver = new System.Windows.Forms.ComboBox();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.cmbPMode = new System.Windows.Forms.ComboBox();
            this.txtPaymentAmt = new GARLADOR.Controls.NumGARLADORCtrl();
            this.lblPaymentModa = new System.Windows.Forms.Label();
            this.lblPaymentAmt = new System.Windows.Forms.Label();
            this.txtPrintRxid = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeStatus = new System.Windows.Forms.Button();
            this.lblDeliveredDate = new System.Windows.Forms.Label();
            this.txtCurrentStatus = new System.Windows.Forms.TextBox();
            this.lblCurrentStatus = new System.Windows.Forms.Label();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.lblRxNo = new System.Windows.Forms.Label();
            this.txtPatientName = new System.Windows.Forms.TextBox();
            this.lblPN = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox1.Controls.Add(this.lblFillDate);
            this.groupBox1.Controls.Add(this.dtpDeliveredDate);
            this.groupBox1.Controls.Add(this.lblPaymentDue);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbDeliveryDeriver);
            this.groupBox1.Controls.Add(this.lblDrugName);
            this.groupBox1.Controls.Add(this.cmbPMode);
            this.groupBox1.Controls.Add(this.txtPaymentAmt);
            this.groupBox1.Controls.Add(this.lblPaymentModa);
            this.groupBox1.Controls.Add(this.lblPaymentAmt);
            this.groupBox1.Controls.Add(this.txtPrintRxid);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnChangeStatus);
            this.groupBox1.Controls.Add(this.lblDeliveredDate);
            this.groupBox1.Controls.Add(this.txtCurrentStatus);
            this.groupBox1.Controls.Add(this.lblCurrentStatus);
            this.groupBox1.Controls.Add(this.txtRxNo);
            this.groupBox1.Controls.Add(this.lblRxNo);
            this.groupBox1.Controls.Add(this.txtPatientName);
            this.groupBox1.Controls.Add(this.lblPN);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 384);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.Text = "Change Status";
            // 
            // lblFillDate
            // 
            this.lblFillDate.AutoSize = true;
            this.lblFillDate.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFillDate.ForeColor = System.Drawing.Color.Crimson;
            this.lblFillDate.Location = new System.Drawing.Point(249, 93);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(0, 14);
            this.lblFillDate.TabIndex = 71;
            // 
            // dtpDeliveredDate
            // 
            this.dtpDeliveredDate.CustomFormat = "MM/dd/yyyy hhmmss";
            this.dtpDeliveredDate.Direction = "right";
            this.dtpDeliveredDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpDeliveredDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDeliveredDate.Location = new System.Drawing.Point(154, 153);
            this.dtpDeliveredDate.Name = "dtpDeliveredDate";
            this.dtpDeliveredDate.Size = new System.Drawing.Size(106, 18);
            this.dtpDeliveredDate.TabIndex = 70;
            // 
            // lblPaymentDue
            // 
            this.lblPaymentDue.AutoSize = true;
            this.lblPaymentDue.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPaymentDue.ForeColor = System.Drawing.Color.Crimson;
            this.lblPaymentDue.Location = new System.Drawing.Point(151, 276);
            this.lblPaymentDue.Name = "lblPaymentDue";
            this.lblPaymentDue.Size = new System.Drawing.Size(48, 16);
            this.lblPaymentDue.TabIndex = 35;
            this.lblPaymentDue.Text = "$ 0.00";
            this.lblPaymentDue.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 277);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Payment Due :";
            this.label2.Visible = false;
            // 
            // cmbDeliveryDeriver
            // 
            this.cmbDeliveryDeriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryDeriver.FormattingEnabled = true;
            this.cmbDeliveryDeriver.Location = new System.Drawing.Point(154, 182);
            this.cmbDeliveryDeriver.Name = "cmbDeliveryDeriver";
            this.cmbDeliveryDeriver.Size = new System.Drawing.Size(217, 21);
            this.cmbDeliveryDeriver.TabIndex = 4;
            this.cmbDeliveryDeriver.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeliveryDeriver.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbDeliveryDeriver_KeyPress);
            this.cmbDeliveryDeriver.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(96, 186);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(41, 13);
            this.lblDrugName.TabIndex = 32;
            this.lblDrugName.Text = "Driver :";
            // 
            // cmbPMode
            // 
            this.cmbPMode.AutoCompleteCustomSource.AddRange(new string[] {
            "Select",
            "CASH",
            "CHEQUE",
            "CREDIT CARD",
            "DEBIT CARD",
            "BAD DEBT"});
            this.cmbPMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPMode.FormattingEnabled = true;
            this.cmbPMode.Items.AddRange(new object[] {
            "Select",
            "CASH",
            "CHEQUE",
            "CREDIT CARD",
            "BAD DEBT",
            "PBT"});
            this.cmbPMode.Location = new System.Drawing.Point(154, 246);
            this.cmbPMode.Name = "cmbPMode";
            this.cmbPMode.Size = new System.Drawing.Size(131, 21);
            this.cmbPMode.TabIndex = 6;
            this.cmbPMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPMode_KeyPress);
            this.cmbPMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPaymentAmt
            // 
            this.txtPaymentAmt.BackColor = System.Drawing.Color.Transparent;
            this.txtPaymentAmt.IsValidateFired = true;
            this.txtPaymentAmt.Location = new System.Drawing.Point(154, 213);
            this.txtPaymentAmt.MinValue = ((long)(0));
            this.txtPaymentAmt.Name = "txtPaymentAmt";
            this.txtPaymentAmt.Size = new System.Drawing.Size(131, 23);
            this.txtPaymentAmt.TabIndex = 5;
            // 
            // lblPaymentModa
            // 
            this.lblPaymentModa.AutoSize = true;
            this.lblPaymentModa.Location = new System.Drawing.Point(53, 249);
            this.lblPaymentModa.Name = "lblPaymentModa";
            this.lblPaymentModa.Size = new System.Drawing.Size(84, 13);
            this.lblPaymentModa.TabIndex = 31;
            this.lblPaymentModa.Text = "Payment Mode :";
            // 
            // lblPaymentAmt
            // 
            this.lblPaymentAmt.AutoSize = true;
            this.lblPaymentAmt.Location = new System.Drawing.Point(34, 215);
            this.lblPaymentAmt.Name = "lblPaymentAmt";
            this.lblPaymentAmt.Size = new System.Drawing.Size(103, 13);
            this.lblPaymentAmt.TabIndex = 30;
            this.lblPaymentAmt.Text = "Payment Received :";
            // 
            // txtPrintRxid
            // 
            this.txtPrintRxid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrintRxid.Location = new System.Drawing.Point(154, 92);
            this.txtPrintRxid.Name = "txtPrintRxid";
            this.txtPrintRxid.ReadOnly = true;
            this.txtPrintRxid.Size = new System.Drawing.Size(89, 20);
            this.txtPrintRxid.TabIndex = 1;
            this.txtPrintRxid.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPrintRxid.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(97, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 19);
            this.label1.TabIndex = 26;
            this.label1.Text = "Change Delivery Status";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(278, 340);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(84, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            this.btnCancel.Enter += new System.EventHandler(this.btnChangeStatus_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnChangeStatus_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnChangeStatus_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnChangeStatus_MouseLeave);
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.Location = new System.Drawing.Point(20, 340);
            this.btnChangeStatus.Name = "btnChangeStatus";
            this.btnChangeStatus.Size = new System.Drawing.Size(240, 27);
            this.btnChangeStatus.TabIndex = 7;
            this.btnChangeStatus.Text = "Change &Status";
            this.toolTip1.SetToolTip(this.btnChangeStatus, "Change Status\r\nAlt + S");
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click_1);
            this.btnChangeStatus.Enter += new System.EventHandler(this.btnChangeStatus_Enter);
            this.btnChangeStatus.Leave += new System.EventHandler(this.btnChangeStatus_Leave);
            this.btnChangeStatus.MouseEnter += new System.EventHandler(this.btnChangeStatus_MouseEnter);
            this.btnChangeStatus.MouseLeave += new System.EventHandler(this.btnChangeStatus_MouseLeave);
            // 
            // lblDeliveredDate
            // 
            this.lblDeliveredDate.AutoSize = true;
            this.lblDeliveredDate.Location = new System.Drawing.Point(53, 157);
            this.lblDeliveredDate.Name = "lblDeliveredDate";
            this.lblDeliveredDate.Size = new System.Drawing.Size(84, 13);
            this.lblDeliveredDate.TabIndex = 25;
            this.lblDeliveredDate.Text = "Delivered Date :";
            // 
            // txtCurrentStatus
            // 
            this.txtCurrentStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentStatus.Location = new System.Drawing.Point(154, 122);
            this.txtCurrentStatus.Name = "txtCurrentStatus";
            this.txtCurrentStatus.Size = new System.Drawing.Size(217, 20);
            this.txtCurrentStatus.TabIndex = 2;
            this.txtCurrentStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCurrentStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCurrentStatus_KeyPress);
            this.txtCurrentStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblCurrentStatus
            // 
            this.lblCurrentStatus.AutoSize = true;
            this.lblCurrentStatus.Location = new System.Drawing.Point(16, 126);
            this.lblCurrentStatus.Name = "lblCurrentStatus";
            this.lblCurrentStatus.Size = new System.Drawing.Size(121, 13);
            this.lblCurrentStatus.TabIndex = 24;
            this.lblCurrentStatus.Text = "Current Delivery Status :";
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(5, 89);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(33, 20);
            this.txtRxNo.TabIndex = 17;
            this.txtRxNo.Visible = false;
            // 
            // lblRxNo
            // 
            this.lblRxNo.AutoSize = true;
            this.lblRxNo.Location = new System.Drawing.Point(91, 95);
            this.lblRxNo.Name = "lblRxNo";
            this.lblRxNo.Size = new System.Drawing.Size(46, 13);
            this.lblRxNo.TabIndex = 23;
            this.lblRxNo.Text = "Rx No. :";
            // 
            // txtPatientName
            // 
            this.txtPatientName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPatientName.Location = new System.Drawing.Point(154, 62);
            this.txtPatientName.Name = "txtPatientName";
            this.txtPatientName.Size = new System.Drawing.Size(217, 20);
            this.txtPatientName.TabIndex = 0;
            this.txtPatientName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPatientName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPatientName_KeyPress);
            this.txtPatientName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblPN
            // 
            this.lblPN.AutoSize = true;
            this.lblPN.Location = new System.Drawing.Point(60, 65);
            this.lblPN.Name = "lblPN";
            this.lblPN.Size = new System.Drawing.Size(77, 13);
            this.lblPN.TabIndex = 22;
            this.lblPN.Text = "Patient Name :";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // ChangeStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 384);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "ChangeStatus";
            this.Load += new System.EventHandler(this.ChangeStatus_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnChangeStatus;
        private System.Windows.Forms.Label lblDeliveredDate;
        private System.Windows.Forms.TextBox txtCurrentStatus;
        private System.Windows.Forms.Label lblCurrentStatus;
        private System.Windows.Forms.TextBox txtRxNo;
        private System.Windows.Forms.Label lblRxNo;
        private System.Windows.Forms.TextBox txtPatientName;
        private System.Windows.Forms.Label lblPN;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrintRxid;
        private System.Windows.Forms.ComboBox cmbPMode;
        private GARLADOR.Controls.NumGARLADORCtrl txtPaymentAmt;
        private System.Windows.Forms.Label lblPaymentModa;
        private System.Windows.Forms.Label lblPaymentAmt;
        private System.Windows.Forms.ComboBox cmbDeliveryDeriver;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Label lblPaymentDue;
        private System.Windows.Forms.Label label2;
        public Date dtpDeliveredDate;
        public System.Windows.Forms.Label lblFillDate;
    }
}

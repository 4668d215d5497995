using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    partial class PatientCommunication
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientCommunication));
            this.grpDetails = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblPatientID = new System.Windows.Forms.Label();
            this.lblExternalID = new System.Windows.Forms.Label();
            this.btnMsgTypeMaster = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtReply = new System.Windows.Forms.TextBox();
            this.txtSent = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn____NextScan = new System.Windows.Forms.Button();
            this.txtTextMessage = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMessageType = new System.Windows.Forms.ComboBox();
            this.txtPAddress = new System.Windows.Forms.TextBox();
            this.lblPAdd = new System.Windows.Forms.Label();
            this.DtpDOB = new GARLADOR.Date();
            this.lblPDob = new System.Windows.Forms.Label();
            this.txtPPhone = new System.Windows.Forms.MaskedTextBox();
            this.lblPPhone = new System.Windows.Forms.Label();
            this.txtPFirstName = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtPLastName = new System.Windows.Forms.TextBox();
            this.lblPPName = new System.Windows.Forms.Label();
            this.dgvPatient = new System.Windows.Forms.DataGridView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.btnRefresh);
            this.grpDetails.Controls.Add(this.lblPatientID);
            this.grpDetails.Controls.Add(this.lblExternalID);
            this.grpDetails.Controls.Add(this.btnMsgTypeMaster);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(2, 2);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1097, 36);
            this.grpDetails.TabIndex = 33;
            // 
            // btnRefresh
            // 
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRefresh.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(720, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(102, 27);
            this.btnRefresh.TabIndex = 564280;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblPatientID
            // 
            this.lblPatientID.AutoSize = true;
            this.lblPatientID.Location = new System.Drawing.Point(594, 11);
            this.lblPatientID.Name = "lblPatientID";
            this.lblPatientID.Size = new System.Drawing.Size(16, 13);
            this.lblPatientID.TabIndex = 564279;
            this.lblPatientID.Text = "---";
            this.lblPatientID.Visible = false;
            // 
            // lblExternalID
            // 
            this.lblExternalID.AutoSize = true;
            this.lblExternalID.Location = new System.Drawing.Point(518, 11);
            this.lblExternalID.Name = "lblExternalID";
            this.lblExternalID.Size = new System.Drawing.Size(16, 13);
            this.lblExternalID.TabIndex = 564278;
            this.lblExternalID.Text = "---";
            this.lblExternalID.Visible = false;
            // 
            // btnMsgTypeMaster
            // 
            this.btnMsgTypeMaster.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnMsgTypeMaster.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMsgTypeMaster.Location = new System.Drawing.Point(826, 4);
            this.btnMsgTypeMaster.Name = "btnMsgTypeMaster";
            this.btnMsgTypeMaster.Size = new System.Drawing.Size(150, 27);
            this.btnMsgTypeMaster.TabIndex = 564277;
            this.btnMsgTypeMaster.TabStop = false;
            this.btnMsgTypeMaster.Text = "&Add Messages";
            this.btnMsgTypeMaster.UseVisualStyleBackColor = false;
            this.btnMsgTypeMaster.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnMsgTypeMaster.Click += new System.EventHandler(this.btnMsgTypeMaster_Click);
            this.btnMsgTypeMaster.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnMsgTypeMaster.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnMsgTypeMaster.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 20);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Patient Communication";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(980, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 27);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtReply);
            this.panel1.Controls.Add(this.txtSent);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.dgvPatient);
            this.panel1.Location = new System.Drawing.Point(2, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1097, 574);
            this.panel1.TabIndex = 34;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(840, 184);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 564324;
            this.label7.Text = "Inbound Text";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(498, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 564323;
            this.label6.Text = "Outbound Text";
            // 
            // txtReply
            // 
            this.txtReply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReply.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReply.Enabled = false;
            this.txtReply.Location = new System.Drawing.Point(735, 206);
            this.txtReply.MaxLength = 50;
            this.txtReply.Multiline = true;
            this.txtReply.Name = "txtReply";
            this.txtReply.Size = new System.Drawing.Size(358, 364);
            this.txtReply.TabIndex = 564290;
            // 
            // txtSent
            // 
            this.txtSent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSent.Enabled = false;
            this.txtSent.Location = new System.Drawing.Point(375, 206);
            this.txtSent.MaxLength = 50;
            this.txtSent.Multiline = true;
            this.txtSent.Name = "txtSent";
            this.txtSent.Size = new System.Drawing.Size(358, 364);
            this.txtSent.TabIndex = 564289;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn____NextScan);
            this.panel2.Controls.Add(this.txtTextMessage);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbMessageType);
            this.panel2.Controls.Add(this.txtPAddress);
            this.panel2.Controls.Add(this.lblPAdd);
            this.panel2.Controls.Add(this.DtpDOB);
            this.panel2.Controls.Add(this.lblPDob);
            this.panel2.Controls.Add(this.txtPPhone);
            this.panel2.Controls.Add(this.lblPPhone);
            this.panel2.Controls.Add(this.txtPFirstName);
            this.panel2.Controls.Add(this.label75);
            this.panel2.Controls.Add(this.txtPLastName);
            this.panel2.Controls.Add(this.lblPPName);
            this.panel2.Location = new System.Drawing.Point(375, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(721, 175);
            this.panel2.TabIndex = 1;
            // 
            // btn____NextScan
            // 
            this.btn____NextScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn____NextScan.BackgroundImage")));
            this.btn____NextScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn____NextScan.Location = new System.Drawing.Point(654, 121);
            this.btn____NextScan.Name = "btn____NextScan";
            this.btn____NextScan.Size = new System.Drawing.Size(55, 42);
            this.btn____NextScan.TabIndex = 767564920;
            this.btn____NextScan.TabStop = false;
            this.btn____NextScan.UseVisualStyleBackColor = true;
            this.btn____NextScan.Click += new System.EventHandler(this.btn____NextScan_Click);
            // 
            // txtTextMessage
            // 
            this.txtTextMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTextMessage.Location = new System.Drawing.Point(74, 114);
            this.txtTextMessage.MaxLength = 160;
            this.txtTextMessage.Multiline = true;
            this.txtTextMessage.Name = "txtTextMessage";
            this.txtTextMessage.Size = new System.Drawing.Size(574, 56);
            this.txtTextMessage.TabIndex = 767564919;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 767564918;
            this.label2.Text = "Messages";
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageType.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMessageType.FormattingEnabled = true;
            this.cmbMessageType.Location = new System.Drawing.Point(74, 87);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Size = new System.Drawing.Size(638, 21);
            this.cmbMessageType.TabIndex = 767564917;
            this.cmbMessageType.SelectedIndexChanged += new System.EventHandler(this.cmbMessageType_SelectedIndexChanged);
            this.cmbMessageType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMessageType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // txtPAddress
            // 
            this.txtPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPAddress.Enabled = false;
            this.txtPAddress.Location = new System.Drawing.Point(74, 33);
            this.txtPAddress.MaxLength = 200;
            this.txtPAddress.Multiline = true;
            this.txtPAddress.Name = "txtPAddress";
            this.txtPAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtPAddress.Size = new System.Drawing.Size(638, 47);
            this.txtPAddress.TabIndex = 22;
            // 
            // lblPAdd
            // 
            this.lblPAdd.AutoSize = true;
            this.lblPAdd.Location = new System.Drawing.Point(11, 38);
            this.lblPAdd.Name = "lblPAdd";
            this.lblPAdd.Size = new System.Drawing.Size(45, 13);
            this.lblPAdd.TabIndex = 21;
            this.lblPAdd.Text = "Address";
            // 
            // DtpDOB
            // 
            this.DtpDOB.CustomFormat = "MM/dd/yyyy";
            this.DtpDOB.Direction = "right";
            this.DtpDOB.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpDOB.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpDOB.Location = new System.Drawing.Point(600, 7);
            this.DtpDOB.Name = "DtpDOB";
            this.DtpDOB.Size = new System.Drawing.Size(112, 20);
            this.DtpDOB.TabIndex = 20;
            this.DtpDOB.Value = new System.DateTime(1911, 1, 1, 14, 47, 0, 0);
            // 
            // lblPDob
            // 
            this.lblPDob.AutoSize = true;
            this.lblPDob.Location = new System.Drawing.Point(567, 11);
            this.lblPDob.Name = "lblPDob";
            this.lblPDob.Size = new System.Drawing.Size(30, 13);
            this.lblPDob.TabIndex = 19;
            this.lblPDob.Text = "DOB";
            // 
            // txtPPhone
            // 
            this.txtPPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPPhone.Enabled = false;
            this.txtPPhone.Location = new System.Drawing.Point(467, 7);
            this.txtPPhone.Mask = "999-000-0000";
            this.txtPPhone.Name = "txtPPhone";
            this.txtPPhone.Size = new System.Drawing.Size(93, 20);
            this.txtPPhone.TabIndex = 18;
            // 
            // lblPPhone
            // 
            this.lblPPhone.AutoSize = true;
            this.lblPPhone.Location = new System.Drawing.Point(424, 11);
            this.lblPPhone.Name = "lblPPhone";
            this.lblPPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPPhone.TabIndex = 17;
            this.lblPPhone.Text = "Phone";
            // 
            // txtPFirstName
            // 
            this.txtPFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPFirstName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPFirstName.Enabled = false;
            this.txtPFirstName.Location = new System.Drawing.Point(281, 7);
            this.txtPFirstName.MaxLength = 50;
            this.txtPFirstName.Name = "txtPFirstName";
            this.txtPFirstName.Size = new System.Drawing.Size(135, 20);
            this.txtPFirstName.TabIndex = 16;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(218, 11);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(57, 13);
            this.label75.TabIndex = 15;
            this.label75.Text = "First Name";
            // 
            // txtPLastName
            // 
            this.txtPLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPLastName.Enabled = false;
            this.txtPLastName.Location = new System.Drawing.Point(74, 7);
            this.txtPLastName.MaxLength = 50;
            this.txtPLastName.Name = "txtPLastName";
            this.txtPLastName.Size = new System.Drawing.Size(135, 20);
            this.txtPLastName.TabIndex = 2;
            // 
            // lblPPName
            // 
            this.lblPPName.AutoSize = true;
            this.lblPPName.Location = new System.Drawing.Point(4, 11);
            this.lblPPName.Name = "lblPPName";
            this.lblPPName.Size = new System.Drawing.Size(58, 13);
            this.lblPPName.TabIndex = 1;
            this.lblPPName.Text = "Last Name";
            // 
            // dgvPatient
            // 
            this.dgvPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatient.Location = new System.Drawing.Point(-1, -1);
            this.dgvPatient.Name = "dgvPatient";
            this.dgvPatient.Size = new System.Drawing.Size(375, 571);
            this.dgvPatient.TabIndex = 0;
            this.dgvPatient.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatient_CellClick);
            this.dgvPatient.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatient_CellContentClick);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PatientCommunication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1100, 614);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "PatientCommunication";
            this.Text = "PatientCommunication";
            this.Load += new System.EventHandler(this.PatientCommunication_Load);
            this.Enter += new System.EventHandler(this.PatientCommunication_Enter);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatient)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Data.DataTable dtPatient;
        private System.Windows.Forms.Control[] Allctrls;
        private System.Windows.Forms.Panel grpDetails;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvPatient;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.TextBox txtPLastName;
        private System.Windows.Forms.Label lblPPName;
        public System.Windows.Forms.TextBox txtPFirstName;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.MaskedTextBox txtPPhone;
        private System.Windows.Forms.Label lblPPhone;
        private Date DtpDOB;
        private System.Windows.Forms.Label lblPDob;
        private System.Windows.Forms.TextBox txtPAddress;
        private System.Windows.Forms.Label lblPAdd;
        public System.Windows.Forms.TextBox txtTextMessage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbMessageType;
        public System.Windows.Forms.Button btnMsgTypeMaster;
        private System.Windows.Forms.Button btn____NextScan;
        private System.Windows.Forms.Label lblExternalID;
        private System.Windows.Forms.Label lblPatientID;
        private System.Windows.Forms.TextBox txtSent;
        private System.Windows.Forms.TextBox txtReply;
        public System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
    }
}

namespace BelmeRix.Administration
{
    partial class SendTextMessageReport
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
            this.grpDetails = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.btnStartChat = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabOutbound = new System.Windows.Forms.TabPage();
            this.dgvSMS = new System.Windows.Forms.DataGridView();
            this.tabInbound = new System.Windows.Forms.TabPage();
            this.dgvInbound = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMessageType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabOutbound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMS)).BeginInit();
            this.tabInbound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbound)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.lblName);
            this.grpDetails.Controls.Add(this.txtPName);
            this.grpDetails.Controls.Add(this.btnStartChat);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Controls.Add(this.btnGenerate);
            this.grpDetails.Controls.Add(this.tabControl1);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.cmbMessageType);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.dtpTo);
            this.grpDetails.Controls.Add(this.dtpFrom);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.DGVPName);
            this.grpDetails.Location = new System.Drawing.Point(2, 2);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1423, 764);
            this.grpDetails.TabIndex = 33;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(783, 11);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564919;
            this.lblName.Text = "Patient ";
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(3, 29);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1088, 105);
            this.DGVPName.TabIndex = 767564920;
            this.DGVPName.Visible = false;
            // 
            // btnStartChat
            // 
            this.btnStartChat.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStartChat.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStartChat.Location = new System.Drawing.Point(1207, 4);
            this.btnStartChat.Name = "btnStartChat";
            this.btnStartChat.Size = new System.Drawing.Size(138, 27);
            this.btnStartChat.TabIndex = 4;
            this.btnStartChat.TabStop = false;
            this.btnStartChat.Text = "&Start New Chat";
            this.btnStartChat.UseVisualStyleBackColor = false;
            this.btnStartChat.Click += new System.EventHandler(this.btnStartChat_Click);
            this.btnStartChat.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnStartChat.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnStartChat.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnStartChat.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1348, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(1104, 4);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(100, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabOutbound);
            this.tabControl1.Controls.Add(this.tabInbound);
            this.tabControl1.Location = new System.Drawing.Point(2, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1418, 720);
            this.tabControl1.TabIndex = 767564917;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabOutbound
            // 
            this.tabOutbound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabOutbound.Controls.Add(this.dgvSMS);
            this.tabOutbound.Location = new System.Drawing.Point(4, 25);
            this.tabOutbound.Name = "tabOutbound";
            this.tabOutbound.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutbound.Size = new System.Drawing.Size(1410, 691);
            this.tabOutbound.TabIndex = 0;
            this.tabOutbound.Text = "Outbound Text Messages";
            this.tabOutbound.UseVisualStyleBackColor = true;
            // 
            // dgvSMS
            // 
            this.dgvSMS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSMS.ColumnHeadersVisible = false;
            this.dgvSMS.Location = new System.Drawing.Point(2, 1);
            this.dgvSMS.Name = "dgvSMS";
            this.dgvSMS.Size = new System.Drawing.Size(1405, 687);
            this.dgvSMS.TabIndex = 767564914;
            this.dgvSMS.TabStop = false;
            this.dgvSMS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSMS_CellClick);
            this.dgvSMS.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSMS_ColumnHeaderMouseClick);
            // 
            // tabInbound
            // 
            this.tabInbound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabInbound.Controls.Add(this.dgvInbound);
            this.tabInbound.Location = new System.Drawing.Point(4, 25);
            this.tabInbound.Name = "tabInbound";
            this.tabInbound.Padding = new System.Windows.Forms.Padding(3);
            this.tabInbound.Size = new System.Drawing.Size(1410, 691);
            this.tabInbound.TabIndex = 1;
            this.tabInbound.Text = "Inbound Text Messages";
            this.tabInbound.UseVisualStyleBackColor = true;
            // 
            // dgvInbound
            // 
            this.dgvInbound.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInbound.ColumnHeadersVisible = false;
            this.dgvInbound.Location = new System.Drawing.Point(2, 1);
            this.dgvInbound.Name = "dgvInbound";
            this.dgvInbound.Size = new System.Drawing.Size(1405, 687);
            this.dgvInbound.TabIndex = 767564915;
            this.dgvInbound.TabStop = false;
            this.dgvInbound.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInbound_CellClick);
            this.dgvInbound.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInbound_ColumnHeaderMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(578, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 14);
            this.label2.TabIndex = 767564916;
            this.label2.Text = "Msg Type";
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMessageType.FormattingEnabled = true;
            this.cmbMessageType.Location = new System.Drawing.Point(645, 6);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Size = new System.Drawing.Size(133, 22);
            this.cmbMessageType.TabIndex = 2;
            this.cmbMessageType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMessageType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMessageType_KeyPress);
            this.cmbMessageType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Text Message Q";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(442, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 14);
            this.label3.TabIndex = 564285;
            this.label3.Text = "To";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(265, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 14);
            this.label5.TabIndex = 564284;
            this.label5.Text = "Sent Date";
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordId,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(829, 7);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVPName;
            this.txtPName.Size = new System.Drawing.Size(269, 20);
            this.txtPName.TabIndex = 767564918;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordId";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(467, 7);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(108, 20);
            this.dtpTo.TabIndex = 1;
            this.dtpTo.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(331, 7);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(107, 20);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // SendTextMessageReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpDetails);
            this.Name = "SendTextMessageReport";
            this.Text = "SendTextMessageReport";
            this.Load += new System.EventHandler(this.SendTextMessageReport_Load);
            this.Enter += new System.EventHandler(this.SendTextMessageReport_Enter);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabOutbound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSMS)).EndInit();
            this.tabInbound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbound)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.DataGridView dgvSMS;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label3;
        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbMessageType;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabOutbound;
        private System.Windows.Forms.TabPage tabInbound;
        private System.Windows.Forms.DataGridView dgvInbound;
        public System.Windows.Forms.Button btnStartChat;
        private System.Windows.Forms.Label lblName;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.DataGridView DGVPName;
    }
}

namespace BelmeRix.Administration
{
    partial class OHMData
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
            this.btnTransferRxData = new System.Windows.Forms.Button();
            this.btnErrorLog = new System.Windows.Forms.Button();
            this.lblTotal_______ = new System.Windows.Forms.Label();
            this.btnUploadToOHM = new System.Windows.Forms.Button();
            this.cmbAlbenorUpload = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.button1);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.txtRxNo);
            this.grpDetails.Controls.Add(this.btnTransferRxData);
            this.grpDetails.Controls.Add(this.btnErrorLog);
            this.grpDetails.Controls.Add(this.lblTotal_______);
            this.grpDetails.Controls.Add(this.btnUploadToOHM);
            this.grpDetails.Controls.Add(this.cmbAlbenorUpload);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.btnGenerate);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(2, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1422, 71);
            this.grpDetails.TabIndex = 31;
            // 
            // btnTransferRxData
            // 
            this.btnTransferRxData.Font = new System.Drawing.Font("Arial", 10F);
            this.btnTransferRxData.Location = new System.Drawing.Point(499, 37);
            this.btnTransferRxData.Name = "btnTransferRxData";
            this.btnTransferRxData.Size = new System.Drawing.Size(179, 27);
            this.btnTransferRxData.TabIndex = 767564982;
            this.btnTransferRxData.Text = "&Show Transfer Data";
            this.btnTransferRxData.UseVisualStyleBackColor = true;
            this.btnTransferRxData.Click += new System.EventHandler(this.btnTransferRxData_Click);
            this.btnTransferRxData.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnTransferRxData.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnTransferRxData.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnTransferRxData.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnErrorLog
            // 
            this.btnErrorLog.Font = new System.Drawing.Font("Arial", 10F);
            this.btnErrorLog.Location = new System.Drawing.Point(274, 37);
            this.btnErrorLog.Name = "btnErrorLog";
            this.btnErrorLog.Size = new System.Drawing.Size(220, 27);
            this.btnErrorLog.TabIndex = 767564981;
            this.btnErrorLog.Text = "&Show Uploaded Data Log";
            this.btnErrorLog.UseVisualStyleBackColor = true;
            this.btnErrorLog.Click += new System.EventHandler(this.btnErrorLog_Click);
            this.btnErrorLog.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnErrorLog.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnErrorLog.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnErrorLog.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblTotal_______
            // 
            this.lblTotal_______.AutoSize = true;
            this.lblTotal_______.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal_______.Location = new System.Drawing.Point(1272, 11);
            this.lblTotal_______.Margin = new System.Windows.Forms.Padding(0);
            this.lblTotal_______.Name = "lblTotal_______";
            this.lblTotal_______.Size = new System.Drawing.Size(16, 14);
            this.lblTotal_______.TabIndex = 767564980;
            this.lblTotal_______.Text = "...";
            // 
            // btnUploadToOHM
            // 
            this.btnUploadToOHM.Font = new System.Drawing.Font("Arial", 10F);
            this.btnUploadToOHM.Location = new System.Drawing.Point(1117, 37);
            this.btnUploadToOHM.Name = "btnUploadToOHM";
            this.btnUploadToOHM.Size = new System.Drawing.Size(204, 27);
            this.btnUploadToOHM.TabIndex = 767564979;
            this.btnUploadToOHM.Text = "&Upload To Portal";
            this.btnUploadToOHM.UseVisualStyleBackColor = true;
            this.btnUploadToOHM.Click += new System.EventHandler(this.btnUploadToOHM_Click);
            this.btnUploadToOHM.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUploadToOHM.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUploadToOHM.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnUploadToOHM.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // cmbAlbenorUpload
            // 
            this.cmbAlbenorUpload.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlbenorUpload.FormattingEnabled = true;
            this.cmbAlbenorUpload.Items.AddRange(new object[] {
            "Select Master",
            "Patient Master",
            "Insurance Master",
            "Prescriber Master",
            "Drug Master",
            "LTC Master",
            "Transfer Pharmacy Master",
            "Transfer In/Out Rx",
            "Rx Data"});
            this.cmbAlbenorUpload.Location = new System.Drawing.Point(791, 40);
            this.cmbAlbenorUpload.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAlbenorUpload.Name = "cmbAlbenorUpload";
            this.cmbAlbenorUpload.Size = new System.Drawing.Size(206, 21);
            this.cmbAlbenorUpload.TabIndex = 767564978;
            this.cmbAlbenorUpload.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAlbenorUpload.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(684, 43);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 14);
            this.label5.TabIndex = 767564977;
            this.label5.Text = "Master Data Type";
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 10F);
            this.btnGenerate.Location = new System.Drawing.Point(1003, 37);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(108, 27);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(269, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "BellavanRx Portal Data Upload Report";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F);
            this.btnCancel.Location = new System.Drawing.Point(1336, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(77, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvData
            // 
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.ColumnHeadersVisible = false;
            this.dgvData.Location = new System.Drawing.Point(2, 76);
            this.dgvData.Name = "dgvData";
            this.dgvData.Size = new System.Drawing.Size(1422, 689);
            this.dgvData.TabIndex = 32;
            this.dgvData.TabStop = false;
            this.dgvData.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_ColumnHeaderMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(7, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 767565006;
            this.label2.Text = "RxNo";
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRxNo.Location = new System.Drawing.Point(50, 40);
            this.txtRxNo.MaxLength = 200;
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(114, 20);
            this.txtRxNo.TabIndex = 767565005;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Font = new System.Drawing.Font("Arial", 10F);
            this.button1.Location = new System.Drawing.Point(170, 37);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(101, 27);
            this.button1.TabIndex = 767565007;
            this.button1.TabStop = false;
            this.button1.Text = "&Search";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnReport_Enter);
            this.button1.Leave += new System.EventHandler(this.btnReport_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // OHMData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.grpDetails);
            this.Name = "OHMData";
            this.Text = "OHMData";
            this.Load += new System.EventHandler(this.OHMData_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel grpDetails;
        public System.Windows.Forms.Button btnGenerate;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.ComboBox cmbAlbenorUpload;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnUploadToOHM;
        private System.Windows.Forms.Label lblTotal_______;
        private System.Windows.Forms.Button btnErrorLog;
        private System.Windows.Forms.Button btnTransferRxData;
        public System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtRxNo;
    }
}

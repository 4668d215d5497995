namespace BelmeRix.RxProcess
{
    partial class PARequestReport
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
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAuthNo = new System.Windows.Forms.TextBox();
            this.btnUpdateStatus = new System.Windows.Forms.Button();
            this.cmbRequestStatus = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DtpToDate = new GARLADOR.Date();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.txtSearchRx = new System.Windows.Forms.TextBox();
            this.btnSearchRx = new System.Windows.Forms.Button();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRefresh);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAuthNo);
            this.groupBox1.Controls.Add(this.btnUpdateStatus);
            this.groupBox1.Controls.Add(this.cmbRequestStatus);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.DtpToDate);
            this.groupBox1.Controls.Add(this.DtpFromDate);
            this.groupBox1.Controls.Add(this.lblFromDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.txtSearchRx);
            this.groupBox1.Controls.Add(this.btnSearchRx);
            this.groupBox1.Location = new System.Drawing.Point(4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1420, 44);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.Text = "Search Rx";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(893, 9);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 25);
            this.btnRefresh.TabIndex = 564291;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.btnRefresh.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(1014, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 564290;
            this.label4.Text = "AuthNo";
            // 
            // txtAuthNo
            // 
            this.txtAuthNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAuthNo.Location = new System.Drawing.Point(1067, 11);
            this.txtAuthNo.Name = "txtAuthNo";
            this.txtAuthNo.Size = new System.Drawing.Size(128, 20);
            this.txtAuthNo.TabIndex = 564289;
            // 
            // btnUpdateStatus
            // 
            this.btnUpdateStatus.Location = new System.Drawing.Point(1200, 8);
            this.btnUpdateStatus.Name = "btnUpdateStatus";
            this.btnUpdateStatus.Size = new System.Drawing.Size(128, 25);
            this.btnUpdateStatus.TabIndex = 564288;
            this.btnUpdateStatus.Text = "&Update Status";
            this.btnUpdateStatus.UseVisualStyleBackColor = true;
            this.btnUpdateStatus.Click += new System.EventHandler(this.btnUpdateStatus_Click);
            // 
            // cmbRequestStatus
            // 
            this.cmbRequestStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRequestStatus.DropDownWidth = 70;
            this.cmbRequestStatus.FormattingEnabled = true;
            this.cmbRequestStatus.Items.AddRange(new object[] {
            "All",
            "Pending",
            "Completed"});
            this.cmbRequestStatus.Location = new System.Drawing.Point(724, 11);
            this.cmbRequestStatus.Name = "cmbRequestStatus";
            this.cmbRequestStatus.Size = new System.Drawing.Size(94, 21);
            this.cmbRequestStatus.TabIndex = 564286;
            this.cmbRequestStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRequestStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(628, 14);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(91, 14);
            this.label28.TabIndex = 564287;
            this.label28.Text = "Request Status";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(343, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 14);
            this.label3.TabIndex = 564285;
            this.label3.Text = "To";
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(371, 11);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(98, 20);
            this.DtpToDate.TabIndex = 564283;
            this.DtpToDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(239, 11);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(97, 20);
            this.DtpFromDate.TabIndex = 564282;
            this.DtpFromDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(155, 14);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(76, 14);
            this.lblFromDate.TabIndex = 564284;
            this.lblFromDate.Text = "PA Sent Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(9, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 19);
            this.label2.TabIndex = 26323;
            this.label2.Text = "PA Request Q";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(474, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Rx #";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1334, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // txtSearchRx
            // 
            this.txtSearchRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchRx.Location = new System.Drawing.Point(509, 11);
            this.txtSearchRx.Name = "txtSearchRx";
            this.txtSearchRx.Size = new System.Drawing.Size(109, 20);
            this.txtSearchRx.TabIndex = 0;
            // 
            // btnSearchRx
            // 
            this.btnSearchRx.Location = new System.Drawing.Point(821, 9);
            this.btnSearchRx.Name = "btnSearchRx";
            this.btnSearchRx.Size = new System.Drawing.Size(70, 25);
            this.btnSearchRx.TabIndex = 2;
            this.btnSearchRx.Text = "&Search";
            this.btnSearchRx.UseVisualStyleBackColor = true;
            this.btnSearchRx.Click += new System.EventHandler(this.btnSearchRx_Click);
            this.btnSearchRx.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSearchRx.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSearchRx.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSearchRx.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvHistory
            // 
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Location = new System.Drawing.Point(4, 49);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.Size = new System.Drawing.Size(1420, 716);
            this.dgvHistory.TabIndex = 4;
            this.dgvHistory.TabStop = false;
            this.dgvHistory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistory_CellClick);
            // 
            // PARequestReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvHistory);
            this.Controls.Add(this.groupBox1);
            this.Name = "PARequestReport";
            this.Text = "PARequestReport";
            this.Load += new System.EventHandler(this.PARequestReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel groupBox1;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox txtSearchRx;
        private System.Windows.Forms.Button btnSearchRx;
        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Windows.Forms.Label label3;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        public System.Windows.Forms.ComboBox cmbRequestStatus;
        public System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnUpdateStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAuthNo;
        private System.Windows.Forms.Button btnRefresh;



    }
}

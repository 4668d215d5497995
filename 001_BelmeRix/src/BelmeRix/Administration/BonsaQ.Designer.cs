namespace BelmeRix.Administration
{
    partial class BonsaQ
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BonsaQ));
            this.grpDetails = new System.Windows.Forms.Panel();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPharmacy = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.txtRows = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAlphabetSearch = new System.Windows.Forms.TextBox();
            this.__label21 = new System.Windows.Forms.Label();
            this.cmbRxStatus = new System.Windows.Forms.ComboBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.ccbState = new GARLADOR.CheckedComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbOption = new System.Windows.Forms.ComboBox();
            this.btnTransferOut = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.DtpToDate = new GARLADOR.Date();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvOrder = new System.Windows.Forms.DataGridView();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.btnRefresh);
            this.grpDetails.Controls.Add(this.cmbSort);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.txtPharmacy);
            this.grpDetails.Controls.Add(this.txtRows);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.txtAlphabetSearch);
            this.grpDetails.Controls.Add(this.__label21);
            this.grpDetails.Controls.Add(this.cmbRxStatus);
            this.grpDetails.Controls.Add(this.lblName);
            this.grpDetails.Controls.Add(this.txtPName);
            this.grpDetails.Controls.Add(this.ccbState);
            this.grpDetails.Controls.Add(this.label7);
            this.grpDetails.Controls.Add(this.cmbOption);
            this.grpDetails.Controls.Add(this.btnTransferOut);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.DtpToDate);
            this.grpDetails.Controls.Add(this.btnGenerate);
            this.grpDetails.Controls.Add(this.DtpFromDate);
            this.grpDetails.Controls.Add(this.lblFromDate);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(2, 1);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1421, 88);
            this.grpDetails.TabIndex = 32;
            // 
            // btnRefresh
            // 
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRefresh.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(1085, 56);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(94, 27);
            this.btnRefresh.TabIndex = 767565021;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnRefresh.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.DropDownWidth = 120;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Items.AddRange(new object[] {
            "Fill Date",
            "Patient Ascending",
            "Patient Descending",
            "Drug Ascending"});
            this.cmbSort.Location = new System.Drawing.Point(974, 29);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(254, 21);
            this.cmbSort.TabIndex = 767565020;
            this.cmbSort.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(264, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 17);
            this.label4.TabIndex = 767565019;
            this.label4.Text = "Transfer Pharmacy";
            // 
            // txtPharmacy
            // 
            this.txtPharmacy.AllowThreading = 0;
            this.txtPharmacy.BackColor = System.Drawing.Color.Transparent;
            this.txtPharmacy.CtrlType = "transferpharmacy";
            this.txtPharmacy.DatabaseName = "";
            this.txtPharmacy.DirectSearch = true;
            this.txtPharmacy.DisplayMember = "PharmacyName";
            this.txtPharmacy.Filter = "";
            this.txtPharmacy.HidenMember = "RecordId";
            this.txtPharmacy.LoadProfileData = false;
            this.txtPharmacy.Location = new System.Drawing.Point(383, 60);
            this.txtPharmacy.Name = "txtPharmacy";
            this.txtPharmacy.Password = "";
            this.txtPharmacy.Query = "select convert(varchar(20),tp.RecordId) as RecordId,Name as \'PharmacyName\',isnull(" +
    "Address,\'\') +\', \' +isnull(City,\'\') +\', \'+isnull(m.Description,\'\')+\' - \'+isnull(Zi" +
    "p,\'\') as \'Address\',dbo.FormatPhoneNumber(replace(phone,\'-\',\'\')) as \'Phone\',cas" +
    "e isnull(Action,0) when 1 then \'Fax\' when 2 then \'Inter Store\' when 3 then \'Transf" +
    "er exe\' else \'Print\' end as Action from TransferPharmacy tp left join rx_master m " +
    "on tp.State = m.recordid";
            this.txtPharmacy.QueryName = "";
            this.txtPharmacy.SearchingMember = "";
            this.txtPharmacy.ServerName = "";
            this.txtPharmacy.SetCtr = this.dgvSearch;
            this.txtPharmacy.Size = new System.Drawing.Size(329, 18);
            this.txtPharmacy.TabIndex = 767565018;
            this.txtPharmacy.Tag = "";
            this.txtPharmacy.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPharmacy.TotalRowAllowed = 10;
            this.txtPharmacy.UserId = "";
            this.txtPharmacy.ValueMember = "RecordId";
            this.txtPharmacy.x = 0;
            this.txtPharmacy.XMLFieldDisplay = "";
            this.txtPharmacy.XmlFilePath = "";
            this.txtPharmacy.y = 0;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(5, 90);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1091, 125);
            this.dgvSearch.TabIndex = 767564922;
            // 
            // txtRows
            // 
            this.txtRows.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRows.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRows.Location = new System.Drawing.Point(1275, 29);
            this.txtRows.MaxLength = 7;
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new System.Drawing.Size(48, 20);
            this.txtRows.TabIndex = 767565016;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3.Location = new System.Drawing.Point(1232, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 14);
            this.label3.TabIndex = 767565017;
            this.label3.Text = "Rows";
            // 
            // txtAlphabetSearch
            // 
            this.txtAlphabetSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlphabetSearch.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAlphabetSearch.Location = new System.Drawing.Point(901, 29);
            this.txtAlphabetSearch.MaxLength = 7;
            this.txtAlphabetSearch.Name = "txtAlphabetSearch";
            this.txtAlphabetSearch.Size = new System.Drawing.Size(70, 20);
            this.txtAlphabetSearch.TabIndex = 767565014;
            // 
            // __label21
            // 
            this.__label21.AutoSize = true;
            this.__label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.__label21.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.__label21.Location = new System.Drawing.Point(840, 32);
            this.__label21.Name = "__label21";
            this.__label21.Size = new System.Drawing.Size(56, 14);
            this.__label21.TabIndex = 767565015;
            this.__label21.Text = "Alphabet";
            // 
            // cmbRxStatus
            // 
            this.cmbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStatus.DropDownWidth = 100;
            this.cmbRxStatus.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Items.AddRange(new object[] {
            "All Rx",
            "Hold Rx",
            "Non-Hold Rx"});
            this.cmbRxStatus.Location = new System.Drawing.Point(311, 28);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new System.Drawing.Size(80, 22);
            this.cmbRxStatus.TabIndex = 767565000;
            this.cmbRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(598, 33);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(43, 13);
            this.lblName.TabIndex = 767564997;
            this.lblName.Text = "Patient ";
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
            this.txtPName.Location = new System.Drawing.Point(644, 29);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "RxNo,PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVPName;
            this.txtPName.Size = new System.Drawing.Size(190, 20);
            this.txtPName.TabIndex = 767564996;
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
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(2, 90);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(1421, 77);
            this.DGVPName.TabIndex = 767564921;
            this.DGVPName.Visible = false;
            // 
            // ccbState
            // 
            this.ccbState.BackColor = System.Drawing.Color.Lavender;
            this.ccbState.CheckOnClick = true;
            this.ccbState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.ccbState.DropDownHeight = 1;
            this.ccbState.DropDownWidth = 250;
            this.ccbState.FormattingEnabled = true;
            this.ccbState.IntegralHeight = false;
            this.ccbState.Location = new System.Drawing.Point(435, 29);
            this.ccbState.Name = "ccbState";
            this.ccbState.Size = new System.Drawing.Size(157, 21);
            this.ccbState.TabIndex = 767564993;
            this.ccbState.ValueSeparator = ", ";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(392, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 767564988;
            this.label7.Text = "State";
            // 
            // cmbOption
            // 
            this.cmbOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOption.DropDownWidth = 150;
            this.cmbOption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOption.FormattingEnabled = true;
            this.cmbOption.Items.AddRange(new object[] {
            "Choose Selection Option",
            "Select All Rx#",
            "Un-Select All Rx#"});
            this.cmbOption.Location = new System.Drawing.Point(718, 58);
            this.cmbOption.Name = "cmbOption";
            this.cmbOption.Size = new System.Drawing.Size(245, 22);
            this.cmbOption.TabIndex = 5;
            this.cmbOption.SelectedIndexChanged += new System.EventHandler(this.cmbOption_SelectedIndexChanged);
            this.cmbOption.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOption.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnTransferOut
            // 
            this.btnTransferOut.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnTransferOut.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTransferOut.Location = new System.Drawing.Point(969, 56);
            this.btnTransferOut.Name = "btnTransferOut";
            this.btnTransferOut.Size = new System.Drawing.Size(111, 27);
            this.btnTransferOut.TabIndex = 6;
            this.btnTransferOut.TabStop = false;
            this.btnTransferOut.Text = "&Transfer Out";
            this.btnTransferOut.UseVisualStyleBackColor = false;
            this.btnTransferOut.Click += new System.EventHandler(this.button1_Click);
            this.btnTransferOut.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnTransferOut.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnTransferOut.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnTransferOut.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(174, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 14);
            this.label2.TabIndex = 564281;
            this.label2.Text = "To";
            // 
            // DtpToDate
            // 
            this.DtpToDate.CustomFormat = "MM/dd/yyyy";
            this.DtpToDate.Direction = "right";
            this.DtpToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpToDate.Location = new System.Drawing.Point(201, 29);
            this.DtpToDate.Name = "DtpToDate";
            this.DtpToDate.Size = new System.Drawing.Size(106, 20);
            this.DtpToDate.TabIndex = 2;
            this.DtpToDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Location = new System.Drawing.Point(1325, 26);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(88, 27);
            this.btnGenerate.TabIndex = 3;
            this.btnGenerate.TabStop = false;
            this.btnGenerate.Text = "Ge&nerate";
            this.btnGenerate.UseVisualStyleBackColor = false;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // DtpFromDate
            // 
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new System.Drawing.Point(63, 29);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.DtpFromDate.TabIndex = 1;
            this.DtpFromDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = System.Drawing.Color.Transparent;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(5, 32);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(49, 14);
            this.lblFromDate.TabIndex = 564279;
            this.lblFromDate.Text = "Fill Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Batch Transfer";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1184, 56);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvOrder
            // 
            this.dgvOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrder.Location = new System.Drawing.Point(2, 90);
            this.dgvOrder.Name = "dgvOrder";
            this.dgvOrder.Size = new System.Drawing.Size(1421, 672);
            this.dgvOrder.TabIndex = 33;
            this.dgvOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOrder_CellClick);
            this.dgvOrder.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvOrder_ColumnHeaderMouseClick);
            this.dgvOrder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvOrder_MouseClick);
            // 
            // BonsaQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.DGVPName);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.dgvOrder);
            this.Name = "BonsaQ";
            this.Text = "BonsaQ";
            this.Load += new System.EventHandler(this.BonsaQ_Load);
            this.Enter += new System.EventHandler(this.BonsaQ_Enter);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrder)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Button btnGenerate;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnTransferOut;
        public System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.DataGridView dgvOrder;
        private System.Windows.Forms.ComboBox cmbOption;
        private System.Windows.Forms.Label label7;
        private GARLADOR.CheckedComboBox ccbState;
        private System.Windows.Forms.DataGridView DGVPName;
        private System.Windows.Forms.Label lblName;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.ComboBox cmbRxStatus;
        private System.Windows.Forms.TextBox txtAlphabetSearch;
        private System.Windows.Forms.Label __label21;
        private System.Windows.Forms.TextBox txtRows;
        private System.Windows.Forms.Label label3;
        public GARLADOR.Controls.SearchCombo txtPharmacy;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbSort;
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Date DtpToDate;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
    }
}

namespace BelmeRix.Interstore
{
    partial class InterStoreTransferRx
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btnPrintFillMultipleRx = new System.Windows.Forms.Button();
            this.btnPrintMultipleRx = new System.Windows.Forms.Button();
            this.cmbMsgType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRows = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.ccbState = new GARLADOR.CheckedComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPrescriberName = new GARLADOR.Controls.SearchCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.lblName = new System.Windows.Forms.Label();
            this.btnPrintRxLog = new System.Windows.Forms.Button();
            this.btnPrintRx = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.dtpTo = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnFillRx = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnRefreshSSMessage = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.dgvPrescriber = new System.Windows.Forms.DataGridView();
            this.dgvDrug = new System.Windows.Forms.DataGridView();
            this.DGVPName = new System.Windows.Forms.DataGridView();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBar2);
            this.panel1.Controls.Add(this.btnPrintFillMultipleRx);
            this.panel1.Controls.Add(this.btnPrintMultipleRx);
            this.panel1.Controls.Add(this.cmbMsgType);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtRows);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cmbSort);
            this.panel1.Controls.Add(this.ccbState);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtDrugName);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPrescriberName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtPName);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.btnPrintRxLog);
            this.panel1.Controls.Add(this.btnPrintRx);
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.btnFillRx);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnRefreshSSMessage);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1422, 99);
            this.panel1.TabIndex = 0;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(965, 9);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(119, 8);
            this.progressBar2.TabIndex = 767565030;
            this.progressBar2.Visible = false;
            // 
            // btnPrintFillMultipleRx
            // 
            this.btnPrintFillMultipleRx.Location = new System.Drawing.Point(721, 66);
            this.btnPrintFillMultipleRx.Name = "btnPrintFillMultipleRx";
            this.btnPrintFillMultipleRx.Size = new System.Drawing.Size(150, 27);
            this.btnPrintFillMultipleRx.TabIndex = 767565029;
            this.btnPrintFillMultipleRx.Text = "&Print && Fill Multiple Rx#";
            this.btnPrintFillMultipleRx.UseVisualStyleBackColor = true;
            this.btnPrintFillMultipleRx.Click += new System.EventHandler(this.btnPrintFillMultipleRx_Click);
            this.btnPrintFillMultipleRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintFillMultipleRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintFillMultipleRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrintFillMultipleRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPrintMultipleRx
            // 
            this.btnPrintMultipleRx.Location = new System.Drawing.Point(876, 66);
            this.btnPrintMultipleRx.Name = "btnPrintMultipleRx";
            this.btnPrintMultipleRx.Size = new System.Drawing.Size(129, 27);
            this.btnPrintMultipleRx.TabIndex = 767565028;
            this.btnPrintMultipleRx.Text = "Print Multiple &Rx#";
            this.btnPrintMultipleRx.UseVisualStyleBackColor = true;
            this.btnPrintMultipleRx.Click += new System.EventHandler(this.btnPrintMultipleRx_Click);
            this.btnPrintMultipleRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintMultipleRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintMultipleRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrintMultipleRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // cmbMsgType
            // 
            this.cmbMsgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMsgType.DropDownWidth = 120;
            this.cmbMsgType.FormattingEnabled = true;
            this.cmbMsgType.Items.AddRange(new object[] {
            "All",
            "Pending",
            "Saved"});
            this.cmbMsgType.Location = new System.Drawing.Point(1020, 36);
            this.cmbMsgType.Name = "cmbMsgType";
            this.cmbMsgType.Size = new System.Drawing.Size(103, 21);
            this.cmbMsgType.TabIndex = 767565027;
            this.cmbMsgType.TabStop = false;
            this.cmbMsgType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMsgType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label3.Location = new System.Drawing.Point(552, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 767565026;
            this.label3.Text = "Sort By";
            // 
            // txtRows
            // 
            this.txtRows.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRows.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRows.Location = new System.Drawing.Point(719, 36);
            this.txtRows.MaxLength = 7;
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new System.Drawing.Size(48, 20);
            this.txtRows.TabIndex = 767565024;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(676, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 14);
            this.label2.TabIndex = 767565025;
            this.label2.Text = "Rows";
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.DropDownWidth = 120;
            this.cmbSort.FormattingEnabled = true;
            this.cmbSort.Items.AddRange(new object[] {
            "Date",
            "Patient",
            "Prescriber",
            "Drug",
            "State"});
            this.cmbSort.Location = new System.Drawing.Point(606, 36);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(66, 21);
            this.cmbSort.TabIndex = 767565023;
            this.cmbSort.TabStop = false;
            this.cmbSort.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSort.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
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
            this.ccbState.Location = new System.Drawing.Point(811, 36);
            this.ccbState.Name = "ccbState";
            this.ccbState.Size = new System.Drawing.Size(204, 21);
            this.ccbState.TabIndex = 767565022;
            this.ccbState.ValueSeparator = ", ";
            this.ccbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.ccbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(773, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 767565021;
            this.label7.Text = "State";
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "Drug";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "Drug";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(423, 37);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "Drug";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.Size = new System.Drawing.Size(125, 19);
            this.txtDrugName.TabIndex = 767564983;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "Drug";
            this.txtDrugName.x = 50;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 40;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(384, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 14);
            this.label6.TabIndex = 767564986;
            this.label6.Text = "Drug";
            // 
            // txtPrescriberName
            // 
            this.txtPrescriberName.AllowThreading = 0;
            this.txtPrescriberName.BackColor = System.Drawing.Color.Transparent;
            this.txtPrescriberName.CtrlType = "Prescriber";
            this.txtPrescriberName.DatabaseName = "";
            this.txtPrescriberName.DirectSearch = true;
            this.txtPrescriberName.DisplayMember = "Prescriber";
            this.txtPrescriberName.Filter = "";
            this.txtPrescriberName.HidenMember = "";
            this.txtPrescriberName.LoadProfileData = false;
            this.txtPrescriberName.Location = new System.Drawing.Point(255, 37);
            this.txtPrescriberName.Name = "txtPrescriberName";
            this.txtPrescriberName.Password = "";
            this.txtPrescriberName.Query = "  ";
            this.txtPrescriberName.QueryName = "";
            this.txtPrescriberName.SearchingMember = "Prescriber";
            this.txtPrescriberName.ServerName = "";
            this.txtPrescriberName.Size = new System.Drawing.Size(125, 19);
            this.txtPrescriberName.TabIndex = 767564982;
            this.txtPrescriberName.Tag = "";
            this.txtPrescriberName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPrescriberName.TotalRowAllowed = 10;
            this.txtPrescriberName.UserId = "";
            this.txtPrescriberName.ValueMember = "Prescriber";
            this.txtPrescriberName.x = 50;
            this.txtPrescriberName.XMLFieldDisplay = "";
            this.txtPrescriberName.XmlFilePath = "";
            this.txtPrescriberName.y = 40;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(187, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 767564985;
            this.label5.Text = "Prescriber";
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "Patient";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(58, 37);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "Patient";
            this.txtPName.ServerName = "";
            this.txtPName.Size = new System.Drawing.Size(125, 19);
            this.txtPName.TabIndex = 767564981;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "Patient";
            this.txtPName.x = 50;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 40;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(5, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 767564984;
            this.lblName.Text = "Patient ";
            // 
            // btnPrintRxLog
            // 
            this.btnPrintRxLog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintRxLog.Location = new System.Drawing.Point(1010, 66);
            this.btnPrintRxLog.Name = "btnPrintRxLog";
            this.btnPrintRxLog.Size = new System.Drawing.Size(75, 27);
            this.btnPrintRxLog.TabIndex = 767564980;
            this.btnPrintRxLog.Text = "RxLog";
            this.btnPrintRxLog.UseVisualStyleBackColor = true;
            this.btnPrintRxLog.Click += new System.EventHandler(this.btnPrintRxLog_Click);
            this.btnPrintRxLog.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintRxLog.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintRxLog.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrintRxLog.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnPrintRx
            // 
            this.btnPrintRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrintRx.Location = new System.Drawing.Point(448, 66);
            this.btnPrintRx.Name = "btnPrintRx";
            this.btnPrintRx.Size = new System.Drawing.Size(124, 27);
            this.btnPrintRx.TabIndex = 7;
            this.btnPrintRx.Text = "Print Single Rx#";
            this.btnPrintRx.UseVisualStyleBackColor = true;
            this.btnPrintRx.Click += new System.EventHandler(this.btnPrintRx_Click);
            this.btnPrintRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnPrintRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnPrintRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnPrintRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Location = new System.Drawing.Point(353, 66);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(90, 27);
            this.btnUnselect.TabIndex = 6;
            this.btnUnselect.Text = "Unselect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(264, 66);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(84, 27);
            this.btnSelectAll.TabIndex = 5;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(1306, 38);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(106, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(1279, 41);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 14);
            this.lblToDate.TabIndex = 767564979;
            this.lblToDate.Text = "To";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(1169, 38);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(106, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(1132, 41);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 14);
            this.lblFromDate.TabIndex = 767564977;
            this.lblFromDate.Text = "From";
            // 
            // btnFillRx
            // 
            this.btnFillRx.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFillRx.Location = new System.Drawing.Point(577, 66);
            this.btnFillRx.Name = "btnFillRx";
            this.btnFillRx.Size = new System.Drawing.Size(139, 27);
            this.btnFillRx.TabIndex = 8;
            this.btnFillRx.Text = "&Print && Fill Single Rx";
            this.btnFillRx.UseVisualStyleBackColor = true;
            this.btnFillRx.Click += new System.EventHandler(this.btnFillRx_Click);
            this.btnFillRx.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnFillRx.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnFillRx.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnFillRx.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(1174, 66);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(72, 27);
            this.btnExit.TabIndex = 10;
            this.btnExit.Text = "&Cancel";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.btnExit.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnExit.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnExit.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(175, 66);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(84, 27);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "Ge&nerate";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnRefreshSSMessage
            // 
            this.btnRefreshSSMessage.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRefreshSSMessage.Location = new System.Drawing.Point(1090, 66);
            this.btnRefreshSSMessage.Name = "btnRefreshSSMessage";
            this.btnRefreshSSMessage.Size = new System.Drawing.Size(79, 27);
            this.btnRefreshSSMessage.TabIndex = 9;
            this.btnRefreshSSMessage.Text = "Ref&resh";
            this.btnRefreshSSMessage.UseVisualStyleBackColor = true;
            this.btnRefreshSSMessage.Click += new System.EventHandler(this.btnRefreshSSMessage_Click);
            this.btnRefreshSSMessage.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnRefreshSSMessage.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnRefreshSSMessage.MouseEnter += new System.EventHandler(this.btnCancel_MouseEnter);
            this.btnRefreshSSMessage.MouseLeave += new System.EventHandler(this.btnCancel_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "TransferIn Q";
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(3, 102);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1422, 661);
            this.dgvList.TabIndex = 1;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // dgvPrescriber
            // 
            this.dgvPrescriber.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvPrescriber.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriber.DataMember = "PName";
            this.dgvPrescriber.Location = new System.Drawing.Point(342, 353);
            this.dgvPrescriber.Name = "dgvPrescriber";
            this.dgvPrescriber.Size = new System.Drawing.Size(335, 78);
            this.dgvPrescriber.TabIndex = 767564971;
            this.dgvPrescriber.TabStop = false;
            // 
            // dgvDrug
            // 
            this.dgvDrug.BackgroundColor = System.Drawing.Color.Gray;
            this.dgvDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrug.DataMember = "PName";
            this.dgvDrug.Location = new System.Drawing.Point(163, 185);
            this.dgvDrug.Name = "dgvDrug";
            this.dgvDrug.Size = new System.Drawing.Size(335, 78);
            this.dgvDrug.TabIndex = 767564970;
            this.dgvDrug.TabStop = false;
            // 
            // DGVPName
            // 
            this.DGVPName.BackgroundColor = System.Drawing.Color.Gray;
            this.DGVPName.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVPName.DataMember = "PName";
            this.DGVPName.Location = new System.Drawing.Point(610, 269);
            this.DGVPName.Name = "DGVPName";
            this.DGVPName.Size = new System.Drawing.Size(335, 78);
            this.DGVPName.TabIndex = 767564969;
            // 
            // InterStoreTransferRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.dgvPrescriber);
            this.Controls.Add(this.dgvDrug);
            this.Controls.Add(this.DGVPName);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.panel1);
            this.Name = "InterStoreTransferRx";
            this.Text = "InterStoreTransferRx";
            this.Load += new System.EventHandler(this.InterStoreTransferRx_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVPName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnPrintFillMultipleRx;
        private System.Windows.Forms.Button btnPrintMultipleRx;
        private System.Windows.Forms.ComboBox cmbMsgType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtRows;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSort;
        private GARLADOR.CheckedComboBox ccbState;
        private System.Windows.Forms.Label label7;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private System.Windows.Forms.Label label6;
        private GARLADOR.Controls.SearchCombo txtPrescriberName;
        private System.Windows.Forms.Label label5;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnPrintRxLog;
        private System.Windows.Forms.Button btnPrintRx;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnFillRx;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnRefreshSSMessage;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.DataGridView dgvPrescriber;
        private System.Windows.Forms.DataGridView dgvDrug;
        private System.Windows.Forms.DataGridView DGVPName;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}

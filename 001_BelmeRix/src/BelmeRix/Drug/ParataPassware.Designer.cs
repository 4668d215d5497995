namespace BelmeRix.Drug
{
    partial class ParataPassware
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
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmbRxStatus = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.labUPC = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.dtpStartDate = new GARLADOR.Date();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbNursingHome = new System.Windows.Forms.ComboBox();
            this.lnk____history = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPending = new System.Windows.Forms.TabPage();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnPrintRetailLabel = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnPrintLabel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSendPrint = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRxS = new System.Windows.Forms.ComboBox();
            this.dtpToDate = new GARLADOR.Date();
            this.dtpFromDate = new GARLADOR.Date();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tabAlreadySent = new System.Windows.Forms.TabPage();
            this.dgvSent = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnPrintRetailLabelSent = new System.Windows.Forms.Button();
            this.btnSendEditRx = new System.Windows.Forms.Button();
            this.btnSentUnsellectAll = new System.Windows.Forms.Button();
            this.btnSentSelectAll = new System.Windows.Forms.Button();
            this.btnReSend = new System.Windows.Forms.Button();
            this.btnSentGenerate = new System.Windows.Forms.Button();
            this.dtpSentToDate = new GARLADOR.Date();
            this.dtpSentFromDate = new GARLADOR.Date();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbActiveRx = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabAlreadySent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.cmbRxStatus);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.labUPC);
            this.panel1.Controls.Add(this.txtDays);
            this.panel1.Controls.Add(this.dtpStartDate);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbNursingHome);
            this.panel1.Controls.Add(this.lnk____history);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(1, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 763);
            this.panel1.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1125, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(289, 11);
            this.progressBar1.TabIndex = 767564997;
            this.progressBar1.Visible = false;
            // 
            // cmbRxStatus
            // 
            this.cmbRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Items.AddRange(new object[] {
            "All",
            "Billed Rx#",
            "Unbilled Rx#"});
            this.cmbRxStatus.Location = new System.Drawing.Point(917, 8);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new System.Drawing.Size(107, 21);
            this.cmbRxStatus.TabIndex = 767564981;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(848, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 14);
            this.label4.TabIndex = 767564982;
            this.label4.Text = "Rx Status";
            // 
            // labUPC
            // 
            this.labUPC.AutoSize = true;
            this.labUPC.Font = new System.Drawing.Font("Arial", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labUPC.Location = new System.Drawing.Point(475, 12);
            this.labUPC.Name = "labUPC";
            this.labUPC.Size = new System.Drawing.Size(29, 12);
            this.labUPC.TabIndex = 767564980;
            this.labUPC.Text = "Days";
            // 
            // txtDays
            // 
            this.txtDays.BackColor = System.Drawing.Color.White;
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(516, 8);
            this.txtDays.MaxLength = 3;
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(43, 20);
            this.txtDays.TabIndex = 767564979;
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.CustomFormat = "yyyy-MM-dd";
            this.dtpStartDate.Direction = "right";
            this.dtpStartDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStartDate.Location = new System.Drawing.Point(373, 9);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Size = new System.Drawing.Size(98, 18);
            this.dtpStartDate.TabIndex = 767564977;
            this.dtpStartDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(303, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 14);
            this.label3.TabIndex = 767564978;
            this.label3.Text = "Start Date";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(562, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 14);
            this.label1.TabIndex = 767564976;
            this.label1.Text = "LTC";
            // 
            // cmbNursingHome
            // 
            this.cmbNursingHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNursingHome.FormattingEnabled = true;
            this.cmbNursingHome.Location = new System.Drawing.Point(598, 8);
            this.cmbNursingHome.Name = "cmbNursingHome";
            this.cmbNursingHome.Size = new System.Drawing.Size(247, 21);
            this.cmbNursingHome.TabIndex = 767564975;
            this.cmbNursingHome.SelectedIndexChanged += new System.EventHandler(this.cmbNursingHome_SelectedIndexChanged);
            this.cmbNursingHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNursingHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lnk____history
            // 
            this.lnk____history.AutoSize = true;
            this.lnk____history.Location = new System.Drawing.Point(933, 40);
            this.lnk____history.Name = "lnk____history";
            this.lnk____history.Size = new System.Drawing.Size(298, 13);
            this.lnk____history.TabIndex = 767564974;
            this.lnk____history.TabStop = true;
            this.lnk____history.Text = "Right click on rx status column to check rx transaction history.";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPending);
            this.tabControl1.Controls.Add(this.tabAlreadySent);
            this.tabControl1.Location = new System.Drawing.Point(2, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1419, 726);
            this.tabControl1.TabIndex = 480;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPending
            // 
            this.tabPending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPending.Controls.Add(this.dgvSearch);
            this.tabPending.Controls.Add(this.panel2);
            this.tabPending.Location = new System.Drawing.Point(4, 25);
            this.tabPending.Name = "tabPending";
            this.tabPending.Padding = new System.Windows.Forms.Padding(3);
            this.tabPending.Size = new System.Drawing.Size(1411, 697);
            this.tabPending.TabIndex = 0;
            this.tabPending.Text = "     Pending Q     ";
            this.tabPending.UseVisualStyleBackColor = true;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(-1, 46);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1411, 650);
            this.dgvSearch.TabIndex = 564251;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSearch_MouseClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.cmbActiveRx);
            this.panel2.Controls.Add(this.btnPrintRetailLabel);
            this.panel2.Controls.Add(this.btnRemove);
            this.panel2.Controls.Add(this.btnPrintLabel);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnUnSelect);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.btnSendPrint);
            this.panel2.Controls.Add(this.btnGenReport);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbRxS);
            this.panel2.Controls.Add(this.dtpToDate);
            this.panel2.Controls.Add(this.dtpFromDate);
            this.panel2.Controls.Add(this.lblTo);
            this.panel2.Controls.Add(this.lblFrom);
            this.panel2.Location = new System.Drawing.Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1411, 46);
            this.panel2.TabIndex = 0;
            // 
            // btnPrintRetailLabel
            // 
            this.btnPrintRetailLabel.FlatAppearance.BorderSize = 0;
            this.btnPrintRetailLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintRetailLabel.Location = new System.Drawing.Point(1135, 8);
            this.btnPrintRetailLabel.Name = "btnPrintRetailLabel";
            this.btnPrintRetailLabel.Size = new System.Drawing.Size(103, 29);
            this.btnPrintRetailLabel.TabIndex = 767564970;
            this.btnPrintRetailLabel.Text = "&Print Lbl";
            this.btnPrintRetailLabel.UseVisualStyleBackColor = true;
            this.btnPrintRetailLabel.Click += new System.EventHandler(this.btnPrintRetailLabel_Click);
            this.btnPrintRetailLabel.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnPrintRetailLabel.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnPrintRetailLabel.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnPrintRetailLabel.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnRemove
            // 
            this.btnRemove.FlatAppearance.BorderSize = 0;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(1035, 8);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(96, 29);
            this.btnRemove.TabIndex = 767564969;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnPrintLabel
            // 
            this.btnPrintLabel.FlatAppearance.BorderSize = 0;
            this.btnPrintLabel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintLabel.Location = new System.Drawing.Point(952, 8);
            this.btnPrintLabel.Name = "btnPrintLabel";
            this.btnPrintLabel.Size = new System.Drawing.Size(79, 29);
            this.btnPrintLabel.TabIndex = 767564968;
            this.btnPrintLabel.Text = "&Export";
            this.btnPrintLabel.UseVisualStyleBackColor = true;
            this.btnPrintLabel.Click += new System.EventHandler(this.btnPrintLabel_Click);
            this.btnPrintLabel.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnPrintLabel.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnPrintLabel.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnPrintLabel.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(865, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(83, 29);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "&Edit Rx";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(702, 8);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(70, 29);
            this.btnUnSelect.TabIndex = 8;
            this.btnUnSelect.Text = "&Unsel All";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(645, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(53, 29);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSendPrint
            // 
            this.btnSendPrint.Location = new System.Drawing.Point(776, 8);
            this.btnSendPrint.Name = "btnSendPrint";
            this.btnSendPrint.Size = new System.Drawing.Size(85, 29);
            this.btnSendPrint.TabIndex = 9;
            this.btnSendPrint.Text = "&Send Rx";
            this.btnSendPrint.UseVisualStyleBackColor = true;
            this.btnSendPrint.Click += new System.EventHandler(this.btnSendPrint_Click);
            this.btnSendPrint.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSendPrint.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSendPrint.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSendPrint.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(566, 8);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(75, 29);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(276, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(27, 14);
            this.label2.TabIndex = 767564967;
            this.label2.Text = "RxS";
            // 
            // cmbRxS
            // 
            this.cmbRxS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxS.DropDownWidth = 80;
            this.cmbRxS.FormattingEnabled = true;
            this.cmbRxS.Items.AddRange(new object[] {
            "All",
            "New Rx#",
            "Refill Rx#"});
            this.cmbRxS.Location = new System.Drawing.Point(310, 12);
            this.cmbRxS.Name = "cmbRxS";
            this.cmbRxS.Size = new System.Drawing.Size(90, 21);
            this.cmbRxS.TabIndex = 5;
            this.cmbRxS.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxS.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(174, 13);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(98, 18);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(46, 13);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(98, 18);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTo.Location = new System.Drawing.Point(148, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 14);
            this.lblTo.TabIndex = 767564959;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(8, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(36, 14);
            this.lblFrom.TabIndex = 767564958;
            this.lblFrom.Text = "From";
            // 
            // tabAlreadySent
            // 
            this.tabAlreadySent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAlreadySent.Controls.Add(this.dgvSent);
            this.tabAlreadySent.Controls.Add(this.panel3);
            this.tabAlreadySent.Location = new System.Drawing.Point(4, 25);
            this.tabAlreadySent.Name = "tabAlreadySent";
            this.tabAlreadySent.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlreadySent.Size = new System.Drawing.Size(1411, 697);
            this.tabAlreadySent.TabIndex = 1;
            this.tabAlreadySent.Text = "     Sent Q     ";
            this.tabAlreadySent.UseVisualStyleBackColor = true;
            // 
            // dgvSent
            // 
            this.dgvSent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSent.Location = new System.Drawing.Point(-1, 46);
            this.dgvSent.Name = "dgvSent";
            this.dgvSent.Size = new System.Drawing.Size(1411, 650);
            this.dgvSent.TabIndex = 564253;
            this.dgvSent.TabStop = false;
            this.dgvSent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSent_CellClick);
            this.dgvSent.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSent_ColumnHeaderMouseClick);
            this.dgvSent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSent_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnPrintRetailLabelSent);
            this.panel3.Controls.Add(this.btnSendEditRx);
            this.panel3.Controls.Add(this.btnSentUnsellectAll);
            this.panel3.Controls.Add(this.btnSentSelectAll);
            this.panel3.Controls.Add(this.btnReSend);
            this.panel3.Controls.Add(this.btnSentGenerate);
            this.panel3.Controls.Add(this.dtpSentToDate);
            this.panel3.Controls.Add(this.dtpSentFromDate);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1411, 46);
            this.panel3.TabIndex = 564252;
            // 
            // btnPrintRetailLabelSent
            // 
            this.btnPrintRetailLabelSent.FlatAppearance.BorderSize = 0;
            this.btnPrintRetailLabelSent.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintRetailLabelSent.Location = new System.Drawing.Point(1014, 6);
            this.btnPrintRetailLabelSent.Name = "btnPrintRetailLabelSent";
            this.btnPrintRetailLabelSent.Size = new System.Drawing.Size(76, 29);
            this.btnPrintRetailLabelSent.TabIndex = 767564969;
            this.btnPrintRetailLabelSent.Text = "&Export";
            this.btnPrintRetailLabelSent.UseVisualStyleBackColor = true;
            this.btnPrintRetailLabelSent.Click += new System.EventHandler(this.btnPrintRetailLabelSent_Click);
            this.btnPrintRetailLabelSent.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnPrintRetailLabelSent.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnPrintRetailLabelSent.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnPrintRetailLabelSent.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSendEditRx
            // 
            this.btnSendEditRx.FlatAppearance.BorderSize = 0;
            this.btnSendEditRx.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendEditRx.Location = new System.Drawing.Point(924, 6);
            this.btnSendEditRx.Name = "btnSendEditRx";
            this.btnSendEditRx.Size = new System.Drawing.Size(83, 29);
            this.btnSendEditRx.TabIndex = 10;
            this.btnSendEditRx.Text = "&Edit Rx";
            this.btnSendEditRx.UseVisualStyleBackColor = true;
            this.btnSendEditRx.Click += new System.EventHandler(this.btnSendEditRx_Click);
            this.btnSendEditRx.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSendEditRx.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSendEditRx.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSendEditRx.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentUnsellectAll
            // 
            this.btnSentUnsellectAll.Location = new System.Drawing.Point(741, 6);
            this.btnSentUnsellectAll.Name = "btnSentUnsellectAll";
            this.btnSentUnsellectAll.Size = new System.Drawing.Size(70, 29);
            this.btnSentUnsellectAll.TabIndex = 8;
            this.btnSentUnsellectAll.Text = "&Unsel All";
            this.btnSentUnsellectAll.UseVisualStyleBackColor = true;
            this.btnSentUnsellectAll.Click += new System.EventHandler(this.btnSentUnsellectAll_Click);
            this.btnSentUnsellectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentUnsellectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentUnsellectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSentUnsellectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentSelectAll
            // 
            this.btnSentSelectAll.Location = new System.Drawing.Point(681, 6);
            this.btnSentSelectAll.Name = "btnSentSelectAll";
            this.btnSentSelectAll.Size = new System.Drawing.Size(53, 29);
            this.btnSentSelectAll.TabIndex = 7;
            this.btnSentSelectAll.Text = "Sel &All";
            this.btnSentSelectAll.UseVisualStyleBackColor = true;
            this.btnSentSelectAll.Click += new System.EventHandler(this.btnSentSelectAll_Click);
            this.btnSentSelectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentSelectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentSelectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSentSelectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnReSend
            // 
            this.btnReSend.Location = new System.Drawing.Point(818, 6);
            this.btnReSend.Name = "btnReSend";
            this.btnReSend.Size = new System.Drawing.Size(99, 29);
            this.btnReSend.TabIndex = 9;
            this.btnReSend.Text = "&Re-Send";
            this.btnReSend.UseVisualStyleBackColor = true;
            this.btnReSend.Click += new System.EventHandler(this.btnReSend_Click);
            this.btnReSend.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnReSend.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnReSend.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnReSend.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // btnSentGenerate
            // 
            this.btnSentGenerate.Location = new System.Drawing.Point(599, 6);
            this.btnSentGenerate.Name = "btnSentGenerate";
            this.btnSentGenerate.Size = new System.Drawing.Size(75, 29);
            this.btnSentGenerate.TabIndex = 6;
            this.btnSentGenerate.Text = "&Generate";
            this.btnSentGenerate.UseVisualStyleBackColor = true;
            this.btnSentGenerate.Click += new System.EventHandler(this.btnSentGenerate_Click);
            this.btnSentGenerate.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentGenerate.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentGenerate.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnSentGenerate.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // dtpSentToDate
            // 
            this.dtpSentToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentToDate.Direction = "right";
            this.dtpSentToDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSentToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSentToDate.Location = new System.Drawing.Point(494, 11);
            this.dtpSentToDate.Name = "dtpSentToDate";
            this.dtpSentToDate.Size = new System.Drawing.Size(98, 18);
            this.dtpSentToDate.TabIndex = 2;
            this.dtpSentToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // dtpSentFromDate
            // 
            this.dtpSentFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentFromDate.Direction = "right";
            this.dtpSentFromDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSentFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSentFromDate.Location = new System.Drawing.Point(360, 11);
            this.dtpSentFromDate.Name = "dtpSentFromDate";
            this.dtpSentFromDate.Size = new System.Drawing.Size(98, 18);
            this.dtpSentFromDate.TabIndex = 1;
            this.dtpSentFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(465, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(20, 14);
            this.label7.TabIndex = 767564959;
            this.label7.Text = "To";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(319, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 14);
            this.label8.TabIndex = 767564958;
            this.label8.Text = "From";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(1029, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5.Location = new System.Drawing.Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 19);
            this.label5.TabIndex = 478;
            this.label5.Text = "Parata Passware Q";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(405, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 14);
            this.label6.TabIndex = 767564972;
            this.label6.Text = "Active Rx";
            // 
            // cmbActiveRx
            // 
            this.cmbActiveRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveRx.DropDownWidth = 80;
            this.cmbActiveRx.FormattingEnabled = true;
            this.cmbActiveRx.Items.AddRange(new object[] {
            " In-Active Rx#",
            "Active Rx#",
            "All Rx#"});
            this.cmbActiveRx.Location = new System.Drawing.Point(470, 12);
            this.cmbActiveRx.Name = "cmbActiveRx";
            this.cmbActiveRx.Size = new System.Drawing.Size(92, 21);
            this.cmbActiveRx.TabIndex = 767564971;
            this.cmbActiveRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbActiveRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // ParataPassware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "ParataPassware";
            this.Text = "AutomationQ";
            this.Load += new System.EventHandler(this.AutomationQ_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAlreadySent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPending;
        private System.Windows.Forms.TabPage tabAlreadySent;
        private System.Windows.Forms.Panel panel2;
        private GARLADOR.Date dtpToDate;
        private GARLADOR.Date dtpFromDate;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbRxS;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnUnSelect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnSendPrint;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.DataGridView dgvSent;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnSendEditRx;
        private System.Windows.Forms.Button btnSentUnsellectAll;
        private System.Windows.Forms.Button btnSentSelectAll;
        private System.Windows.Forms.Button btnReSend;
        private System.Windows.Forms.Button btnSentGenerate;
        private GARLADOR.Date dtpSentToDate;
        private GARLADOR.Date dtpSentFromDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.LinkLabel lnk____history;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbNursingHome;
        private GARLADOR.Date dtpStartDate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labUPC;
        public System.Windows.Forms.TextBox txtDays;
        private System.Windows.Forms.Button btnPrintLabel;
        private System.Windows.Forms.Button btnPrintRetailLabelSent;
        public System.Windows.Forms.ComboBox cmbRxStatus;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Button btnPrintRetailLabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbActiveRx;
    }
}

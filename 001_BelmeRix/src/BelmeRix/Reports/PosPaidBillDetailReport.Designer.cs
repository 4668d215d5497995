namespace BelmeRix.Reports
{
    partial class PosPaidBillDetailReport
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
            this.grpPaymentReconciliation = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblHeader = new System.Windows.Forms.Label();
            this.cmbChargeAccountType = new System.Windows.Forms.ComboBox();
            this.cmbAmtDifferenceType = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dgvSummary = new System.Windows.Forms.DataGridView();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabCashRx = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbEditRx = new System.Windows.Forms.ComboBox();
            this.lbl____Difference = new System.Windows.Forms.Label();
            this.lbl____RxTotal = new System.Windows.Forms.Label();
            this.lbl___TotalCollect = new System.Windows.Forms.Label();
            this.cmbRxtype = new System.Windows.Forms.ComboBox();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.paClass = new System.Windows.Forms.Panel();
            this.chkDrug7 = new System.Windows.Forms.CheckBox();
            this.chkDrug1 = new System.Windows.Forms.CheckBox();
            this.chkDrug6 = new System.Windows.Forms.CheckBox();
            this.chkDrug5 = new System.Windows.Forms.CheckBox();
            this.chkDrug4 = new System.Windows.Forms.CheckBox();
            this.chkDrug3 = new System.Windows.Forms.CheckBox();
            this.chkDrug2 = new System.Windows.Forms.CheckBox();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.tabPOS = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCat = new System.Windows.Forms.Label();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            this.RT_LB_EDCType = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbDepartmentType = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpToPos = new GARLADOR.Date();
            this.dtpfromPOS = new GARLADOR.Date();
            this.label3 = new System.Windows.Forms.Label();
            this.lbl____PosCollect = new System.Windows.Forms.Label();
            this.dgvDepartment = new System.Windows.Forms.DataGridView();
            this.grpPaymentReconciliation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabCashRx.SuspendLayout();
            this.panel1.SuspendLayout();
            this.paClass.SuspendLayout();
            this.tabPOS.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartment)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPaymentReconciliation
            // 
            this.grpPaymentReconciliation.Controls.Add(this.progressBar1);
            this.grpPaymentReconciliation.Controls.Add(this.btnCancel);
            this.grpPaymentReconciliation.Controls.Add(this.lblHeader);
            this.grpPaymentReconciliation.Location = new System.Drawing.Point(3, 2);
            this.grpPaymentReconciliation.Name = "grpPaymentReconciliation";
            this.grpPaymentReconciliation.Size = new System.Drawing.Size(1420, 32);
            this.grpPaymentReconciliation.TabIndex = 91;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(360, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(601, 13);
            this.progressBar1.TabIndex = 767564960;
            this.progressBar1.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1339, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 26);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(202, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Cash Reconciliation Report";
            // 
            // cmbChargeAccountType
            // 
            this.cmbChargeAccountType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAccountType.DropDownWidth = 180;
            this.cmbChargeAccountType.FormattingEnabled = true;
            this.cmbChargeAccountType.Items.AddRange(new object[] {
            "All",
            "Charge Account Patient",
            "Non-Charge Account Patient"});
            this.cmbChargeAccountType.Location = new System.Drawing.Point(561, 36);
            this.cmbChargeAccountType.Name = "cmbChargeAccountType";
            this.cmbChargeAccountType.Size = new System.Drawing.Size(138, 21);
            this.cmbChargeAccountType.TabIndex = 99;
            this.cmbChargeAccountType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbChargeAccountType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbChargeAccountType.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmbChargeAccountType.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // cmbAmtDifferenceType
            // 
            this.cmbAmtDifferenceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmtDifferenceType.DropDownWidth = 230;
            this.cmbAmtDifferenceType.FormattingEnabled = true;
            this.cmbAmtDifferenceType.Items.AddRange(new object[] {
            "All",
            "POS Collected Amt. Less than Rx Total",
            "POS Collected Amt. More than Rx Total",
            "POS Collected Amt. Equal To Rx Total"});
            this.cmbAmtDifferenceType.Location = new System.Drawing.Point(306, 36);
            this.cmbAmtDifferenceType.Name = "cmbAmtDifferenceType";
            this.cmbAmtDifferenceType.Size = new System.Drawing.Size(250, 21);
            this.cmbAmtDifferenceType.TabIndex = 98;
            this.cmbAmtDifferenceType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbAmtDifferenceType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbAmtDifferenceType.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmbAmtDifferenceType.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(268, 13);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 14);
            this.lblFromDate.TabIndex = 94;
            this.lblFromDate.Text = "From";
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(904, 33);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(77, 27);
            this.btnGenReport.TabIndex = 97;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(423, 13);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 14);
            this.lblToDate.TabIndex = 96;
            this.lblToDate.Text = "To";
            // 
            // dgvSummary
            // 
            this.dgvSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSummary.Location = new System.Drawing.Point(0, 65);
            this.dgvSummary.Name = "dgvSummary";
            this.dgvSummary.Size = new System.Drawing.Size(1412, 596);
            this.dgvSummary.TabIndex = 564252;
            this.dgvSummary.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSummary_ColumnHeaderMouseClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabCashRx);
            this.tabControl1.Controls.Add(this.tabPOS);
            this.tabControl1.ItemSize = new System.Drawing.Size(100, 25);
            this.tabControl1.Location = new System.Drawing.Point(3, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1420, 730);
            this.tabControl1.TabIndex = 564253;
            // 
            // tabCashRx
            // 
            this.tabCashRx.Controls.Add(this.panel1);
            this.tabCashRx.Location = new System.Drawing.Point(4, 29);
            this.tabCashRx.Name = "tabCashRx";
            this.tabCashRx.Padding = new System.Windows.Forms.Padding(3);
            this.tabCashRx.Size = new System.Drawing.Size(1412, 697);
            this.tabCashRx.TabIndex = 0;
            this.tabCashRx.Text = "Paid Rx#";
            this.tabCashRx.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cmbEditRx);
            this.panel1.Controls.Add(this.lbl____Difference);
            this.panel1.Controls.Add(this.lbl____RxTotal);
            this.panel1.Controls.Add(this.lbl___TotalCollect);
            this.panel1.Controls.Add(this.cmbRxtype);
            this.panel1.Controls.Add(this.cmbPatientType);
            this.panel1.Controls.Add(this.paClass);
            this.panel1.Controls.Add(this.cmbChargeAccountType);
            this.panel1.Controls.Add(this.dgvSummary);
            this.panel1.Controls.Add(this.cmbAmtDifferenceType);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.lblFromDate);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.lblToDate);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1412, 697);
            this.panel1.TabIndex = 564253;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(987, 34);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(69, 26);
            this.button1.TabIndex = 564265;
            this.button1.Text = "&Export";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnSave_Enter);
            this.button1.Leave += new System.EventHandler(this.btnSave_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // cmbEditRx
            // 
            this.cmbEditRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEditRx.DropDownWidth = 180;
            this.cmbEditRx.FormattingEnabled = true;
            this.cmbEditRx.Items.AddRange(new object[] {
            "All",
            "Edited Rx#",
            "Non-Edited Rx#"});
            this.cmbEditRx.Location = new System.Drawing.Point(1032, 7);
            this.cmbEditRx.Name = "cmbEditRx";
            this.cmbEditRx.Size = new System.Drawing.Size(113, 21);
            this.cmbEditRx.TabIndex = 564259;
            this.cmbEditRx.Visible = false;
            // 
            // lbl____Difference
            // 
            this.lbl____Difference.AutoSize = true;
            this.lbl____Difference.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____Difference.Location = new System.Drawing.Point(918, 674);
            this.lbl____Difference.Name = "lbl____Difference";
            this.lbl____Difference.Size = new System.Drawing.Size(49, 14);
            this.lbl____Difference.TabIndex = 564258;
            this.lbl____Difference.Text = "Rx Total";
            // 
            // lbl____RxTotal
            // 
            this.lbl____RxTotal.AutoSize = true;
            this.lbl____RxTotal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____RxTotal.Location = new System.Drawing.Point(678, 674);
            this.lbl____RxTotal.Name = "lbl____RxTotal";
            this.lbl____RxTotal.Size = new System.Drawing.Size(49, 14);
            this.lbl____RxTotal.TabIndex = 564257;
            this.lbl____RxTotal.Text = "Rx Total";
            // 
            // lbl___TotalCollect
            // 
            this.lbl___TotalCollect.AutoSize = true;
            this.lbl___TotalCollect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl___TotalCollect.Location = new System.Drawing.Point(445, 674);
            this.lbl___TotalCollect.Name = "lbl___TotalCollect";
            this.lbl___TotalCollect.Size = new System.Drawing.Size(54, 14);
            this.lbl___TotalCollect.TabIndex = 564256;
            this.lbl___TotalCollect.Text = "Collect : ";
            // 
            // cmbRxtype
            // 
            this.cmbRxtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxtype.DropDownWidth = 50;
            this.cmbRxtype.FormattingEnabled = true;
            this.cmbRxtype.Items.AddRange(new object[] {
            "All",
            "Cash",
            "Non-Cash"});
            this.cmbRxtype.Location = new System.Drawing.Point(801, 36);
            this.cmbRxtype.Name = "cmbRxtype";
            this.cmbRxtype.Size = new System.Drawing.Size(98, 21);
            this.cmbRxtype.TabIndex = 564255;
            this.cmbRxtype.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbRxtype.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbRxtype.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmbRxtype.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 50;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "Retail",
            "LTC"});
            this.cmbPatientType.Location = new System.Drawing.Point(704, 36);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(92, 21);
            this.cmbPatientType.TabIndex = 564254;
            this.cmbPatientType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbPatientType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbPatientType.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmbPatientType.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // paClass
            // 
            this.paClass.BackColor = System.Drawing.Color.White;
            this.paClass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paClass.Controls.Add(this.chkDrug7);
            this.paClass.Controls.Add(this.chkDrug1);
            this.paClass.Controls.Add(this.chkDrug6);
            this.paClass.Controls.Add(this.chkDrug5);
            this.paClass.Controls.Add(this.chkDrug4);
            this.paClass.Controls.Add(this.chkDrug3);
            this.paClass.Controls.Add(this.chkDrug2);
            this.paClass.Location = new System.Drawing.Point(568, 8);
            this.paClass.Name = "paClass";
            this.paClass.Size = new System.Drawing.Size(413, 23);
            this.paClass.TabIndex = 564253;
            // 
            // chkDrug7
            // 
            this.chkDrug7.AutoSize = true;
            this.chkDrug7.Location = new System.Drawing.Point(360, 2);
            this.chkDrug7.Name = "chkDrug7";
            this.chkDrug7.Size = new System.Drawing.Size(39, 17);
            this.chkDrug7.TabIndex = 6;
            this.chkDrug7.Text = "C6";
            this.chkDrug7.UseVisualStyleBackColor = true;
            // 
            // chkDrug1
            // 
            this.chkDrug1.AutoSize = true;
            this.chkDrug1.Location = new System.Drawing.Point(11, 2);
            this.chkDrug1.Name = "chkDrug1";
            this.chkDrug1.Size = new System.Drawing.Size(46, 17);
            this.chkDrug1.TabIndex = 0;
            this.chkDrug1.Text = "Reg";
            this.chkDrug1.UseVisualStyleBackColor = true;
            // 
            // chkDrug6
            // 
            this.chkDrug6.AutoSize = true;
            this.chkDrug6.Location = new System.Drawing.Point(303, 2);
            this.chkDrug6.Name = "chkDrug6";
            this.chkDrug6.Size = new System.Drawing.Size(39, 17);
            this.chkDrug6.TabIndex = 5;
            this.chkDrug6.Text = "C5";
            this.chkDrug6.UseVisualStyleBackColor = true;
            // 
            // chkDrug5
            // 
            this.chkDrug5.AutoSize = true;
            this.chkDrug5.Location = new System.Drawing.Point(246, 2);
            this.chkDrug5.Name = "chkDrug5";
            this.chkDrug5.Size = new System.Drawing.Size(39, 17);
            this.chkDrug5.TabIndex = 4;
            this.chkDrug5.Text = "C4";
            this.chkDrug5.UseVisualStyleBackColor = true;
            // 
            // chkDrug4
            // 
            this.chkDrug4.AutoSize = true;
            this.chkDrug4.Location = new System.Drawing.Point(189, 2);
            this.chkDrug4.Name = "chkDrug4";
            this.chkDrug4.Size = new System.Drawing.Size(39, 17);
            this.chkDrug4.TabIndex = 3;
            this.chkDrug4.Text = "C3";
            this.chkDrug4.UseVisualStyleBackColor = true;
            // 
            // chkDrug3
            // 
            this.chkDrug3.AutoSize = true;
            this.chkDrug3.Location = new System.Drawing.Point(132, 2);
            this.chkDrug3.Name = "chkDrug3";
            this.chkDrug3.Size = new System.Drawing.Size(39, 17);
            this.chkDrug3.TabIndex = 2;
            this.chkDrug3.Text = "C2";
            this.chkDrug3.UseVisualStyleBackColor = true;
            // 
            // chkDrug2
            // 
            this.chkDrug2.AutoSize = true;
            this.chkDrug2.Location = new System.Drawing.Point(75, 2);
            this.chkDrug2.Name = "chkDrug2";
            this.chkDrug2.Size = new System.Drawing.Size(39, 17);
            this.chkDrug2.TabIndex = 1;
            this.chkDrug2.Text = "C1";
            this.chkDrug2.UseVisualStyleBackColor = true;
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(450, 9);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(112, 20);
            this.dtpTo.TabIndex = 95;
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(306, 9);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(112, 20);
            this.dtpFrom.TabIndex = 93;
            // 
            // tabPOS
            // 
            this.tabPOS.Controls.Add(this.panel2);
            this.tabPOS.Location = new System.Drawing.Point(4, 29);
            this.tabPOS.Name = "tabPOS";
            this.tabPOS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPOS.Size = new System.Drawing.Size(1412, 697);
            this.tabPOS.TabIndex = 1;
            this.tabPOS.Text = "POS Department/Category";
            this.tabPOS.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblCat);
            this.panel2.Controls.Add(this.cmbCategory);
            this.panel2.Controls.Add(this.RT_LB_EDCType);
            this.panel2.Controls.Add(this.btnExport);
            this.panel2.Controls.Add(this.cmbDepartmentType);
            this.panel2.Controls.Add(this.btnGenerate);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dtpToPos);
            this.panel2.Controls.Add(this.dtpfromPOS);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lbl____PosCollect);
            this.panel2.Controls.Add(this.dgvDepartment);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1412, 697);
            this.panel2.TabIndex = 0;
            // 
            // lblCat
            // 
            this.lblCat.AutoSize = true;
            this.lblCat.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCat.ForeColor = System.Drawing.Color.Black;
            this.lblCat.Location = new System.Drawing.Point(761, 18);
            this.lblCat.Name = "lblCat";
            this.lblCat.Size = new System.Drawing.Size(57, 14);
            this.lblCat.TabIndex = 564267;
            this.lblCat.Text = "Category";
            // 
            // cmbCategory
            // 
            this.cmbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Location = new System.Drawing.Point(820, 15);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(396, 21);
            this.cmbCategory.TabIndex = 564266;
            this.cmbCategory.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbCategory.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbCategory.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmbCategory.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // RT_LB_EDCType
            // 
            this.RT_LB_EDCType.AutoSize = true;
            this.RT_LB_EDCType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RT_LB_EDCType.Location = new System.Drawing.Point(345, 18);
            this.RT_LB_EDCType.Name = "RT_LB_EDCType";
            this.RT_LB_EDCType.Size = new System.Drawing.Size(72, 14);
            this.RT_LB_EDCType.TabIndex = 564265;
            this.RT_LB_EDCType.Text = "Department";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1304, 12);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(69, 26);
            this.btnExport.TabIndex = 564264;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // cmbDepartmentType
            // 
            this.cmbDepartmentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepartmentType.DropDownWidth = 230;
            this.cmbDepartmentType.FormattingEnabled = true;
            this.cmbDepartmentType.Items.AddRange(new object[] {
            "All",
            "POS Collected Amt. Less than Rx Total",
            "POS Collected Amt. More than Rx Total",
            "POS Collected Amt. Equal To Rx Total"});
            this.cmbDepartmentType.Location = new System.Drawing.Point(423, 15);
            this.cmbDepartmentType.Name = "cmbDepartmentType";
            this.cmbDepartmentType.Size = new System.Drawing.Size(332, 21);
            this.cmbDepartmentType.TabIndex = 564263;
            this.cmbDepartmentType.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbDepartmentType.Leave += new System.EventHandler(this.cmbType_Leave);
            this.cmbDepartmentType.MouseEnter += new System.EventHandler(this.cmbType_Enter);
            this.cmbDepartmentType.MouseLeave += new System.EventHandler(this.cmbType_Leave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(1221, 12);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(77, 27);
            this.btnGenerate.TabIndex = 564262;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(39, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 564259;
            this.label2.Text = "From";
            // 
            // dtpToPos
            // 
            this.dtpToPos.CustomFormat = "MM/dd/yyyy";
            this.dtpToPos.Direction = "right";
            this.dtpToPos.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpToPos.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToPos.Location = new System.Drawing.Point(227, 15);
            this.dtpToPos.Name = "dtpToPos";
            this.dtpToPos.Size = new System.Drawing.Size(112, 20);
            this.dtpToPos.TabIndex = 564260;
            // 
            // dtpfromPOS
            // 
            this.dtpfromPOS.CustomFormat = "MM/dd/yyyy";
            this.dtpfromPOS.Direction = "right";
            this.dtpfromPOS.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.dtpfromPOS.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpfromPOS.Location = new System.Drawing.Point(80, 15);
            this.dtpfromPOS.Name = "dtpfromPOS";
            this.dtpfromPOS.Size = new System.Drawing.Size(112, 20);
            this.dtpfromPOS.TabIndex = 564258;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(198, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 14);
            this.label3.TabIndex = 564261;
            this.label3.Text = "To";
            // 
            // lbl____PosCollect
            // 
            this.lbl____PosCollect.AutoSize = true;
            this.lbl____PosCollect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl____PosCollect.Location = new System.Drawing.Point(1114, 675);
            this.lbl____PosCollect.Name = "lbl____PosCollect";
            this.lbl____PosCollect.Size = new System.Drawing.Size(54, 14);
            this.lbl____PosCollect.TabIndex = 564257;
            this.lbl____PosCollect.Text = "Collect : ";
            // 
            // dgvDepartment
            // 
            this.dgvDepartment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepartment.Location = new System.Drawing.Point(0, 48);
            this.dgvDepartment.Name = "dgvDepartment";
            this.dgvDepartment.Size = new System.Drawing.Size(1412, 621);
            this.dgvDepartment.TabIndex = 564253;
            this.dgvDepartment.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDepartment_ColumnHeaderMouseClick);
            // 
            // PosPaidBillDetailReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.grpPaymentReconciliation);
            this.Name = "PosPaidBillDetailReport";
            this.Text = "PickupDateEdit";
            this.Load += new System.EventHandler(this.PosPaidBillDetailReport_Load);
            this.grpPaymentReconciliation.ResumeLayout(false);
            this.grpPaymentReconciliation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSummary)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabCashRx.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.paClass.ResumeLayout(false);
            this.paClass.PerformLayout();
            this.tabPOS.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Control[] chkDrugClass;
        private System.Windows.Forms.CheckBox chkDrugtype;
        private System.Windows.Forms.Control[] Allctrls;
        private System.Windows.Forms.Panel grpPaymentReconciliation;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblFromDate;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpTo;
        private System.Windows.Forms.DataGridView dgvSummary;
        private System.Windows.Forms.ComboBox cmbAmtDifferenceType;
        private System.Windows.Forms.ComboBox cmbChargeAccountType;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabCashRx;
        private System.Windows.Forms.TabPage tabPOS;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel paClass;
        private System.Windows.Forms.CheckBox chkDrug7;
        private System.Windows.Forms.CheckBox chkDrug1;
        private System.Windows.Forms.CheckBox chkDrug6;
        private System.Windows.Forms.CheckBox chkDrug5;
        private System.Windows.Forms.CheckBox chkDrug4;
        private System.Windows.Forms.CheckBox chkDrug3;
        private System.Windows.Forms.CheckBox chkDrug2;
        private System.Windows.Forms.ComboBox cmbPatientType;
        private System.Windows.Forms.ComboBox cmbRxtype;
        private System.Windows.Forms.Label lbl____RxTotal;
        private System.Windows.Forms.Label lbl___TotalCollect;
        private System.Windows.Forms.Label lbl____Difference;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbDepartmentType;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label label2;
        private GARLADOR.Date dtpToPos;
        private GARLADOR.Date dtpfromPOS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl____PosCollect;
        private System.Windows.Forms.DataGridView dgvDepartment;
        private System.Windows.Forms.ComboBox cmbEditRx;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label lblCat;
        private System.Windows.Forms.ComboBox cmbCategory;
        private System.Windows.Forms.Label RT_LB_EDCType;
    }
}

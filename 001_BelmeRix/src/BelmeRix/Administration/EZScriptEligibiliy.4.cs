/*
 * Lays out a header bar over two tabs, wiring buttons and entry fields to handlers.
 */
namespace BelmeRix.Administration
{
    using GARLADOR.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class EZScriptEligibiliy : Form
    {
        public SearchCombo txtPrescriber;

        /// <summary>
        /// Patient and prescriber search combos both show results in the shared dgvSearch grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDetails = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrescriber = new GARLADOR.Controls.SearchCombo();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCheckEligibility = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPatientCoverage = new System.Windows.Forms.TabPage();
            this.btnCheckHistory = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbInsPlan = new System.Windows.Forms.ComboBox();
            this.dgvDrugToCheck = new System.Windows.Forms.DataGridView();
            this.lblCoverageResponse = new System.Windows.Forms.Label();
            this.btnPatientCoverage = new System.Windows.Forms.Button();
            this.btnSavePatientCoverage = new System.Windows.Forms.Button();
            this.dgvCoverageResult = new System.Windows.Forms.DataGridView();
            this.dgvDrugSearch = new System.Windows.Forms.DataGridView();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAddToQ = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtQty = new System.Windows.Forms.TextBox();
            this.txtTransferFrom = new GARLADOR.Controls.SearchCombo();
            this.lblTransferFrom = new System.Windows.Forms.Label();
            this.tabEligibility = new System.Windows.Forms.TabPage();
            this.pnlResponse____________ = new System.Windows.Forms.Panel();
            this.lblResponse = new System.Windows.Forms.Label();
            this.btnUpdateInsurance = new System.Windows.Forms.Button();
            this.dgvInsurance = new System.Windows.Forms.DataGridView();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPatientCoverage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugToCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoverageResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugSearch)).BeginInit();
            this.tabEligibility.SuspendLayout();
            this.pnlResponse____________.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsurance)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.txtPrescriber);
            this.grpDetails.Controls.Add(this.txtPName);
            this.grpDetails.Controls.Add(this.label5);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(1, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1424, 36);
            this.grpDetails.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(708, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 14);
            this.label2.TabIndex = 564285;
            this.label2.Text = "Prescriber";
            // 
            // txtPrescriber
            // 
            this.txtPrescriber.AllowThreading = 0;
            this.txtPrescriber.BackColor = System.Drawing.Color.Transparent;
            this.txtPrescriber.CtrlType = "";
            this.txtPrescriber.DatabaseName = "";
            this.txtPrescriber.DirectSearch = true;
            this.txtPrescriber.DisplayMember = "Name";
            this.txtPrescriber.Filter = "";
            this.txtPrescriber.HidenMember = "RecordID";
            this.txtPrescriber.LoadProfileData = false;
            this.txtPrescriber.Location = new System.Drawing.Point(782, 9);
            this.txtPrescriber.Name = "txtPrescriber";
            this.txtPrescriber.Password = "";
            this.txtPrescriber.Query = "";
            this.txtPrescriber.QueryName = "";
            this.txtPrescriber.SearchingMember = "";
            this.txtPrescriber.ServerName = "";
            this.txtPrescriber.SetCtr = this.dgvSearch;
            this.txtPrescriber.Size = new System.Drawing.Size(268, 18);
            this.txtPrescriber.TabIndex = 1;
            this.txtPrescriber.Tag = "";
            this.txtPrescriber.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPrescriber.TotalRowAllowed = 10;
            this.txtPrescriber.UserId = "";
            this.txtPrescriber.ValueMember = "RecordID";
            this.txtPrescriber.x = 0;
            this.txtPrescriber.XMLFieldDisplay = "";
            this.txtPrescriber.XmlFilePath = "";
            this.txtPrescriber.y = 0;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(447, -1);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(976, 149);
            this.dgvSearch.TabIndex = 767564976;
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
            this.txtPName.Location = new System.Drawing.Point(425, 9);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "PName";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.dgvSearch;
            this.txtPName.Size = new System.Drawing.Size(268, 18);
            this.txtPName.TabIndex = 0;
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
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(372, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 14);
            this.label5.TabIndex = 564283;
            this.label5.Text = "Patient";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "EZScript Rx";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1345, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 27);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnCheckEligibility
            // 
            this.btnCheckEligibility.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCheckEligibility.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckEligibility.Location = new System.Drawing.Point(1223, 6);
            this.btnCheckEligibility.Name = "btnCheckEligibility";
            this.btnCheckEligibility.Size = new System.Drawing.Size(177, 27);
            this.btnCheckEligibility.TabIndex = 9;
            this.btnCheckEligibility.TabStop = false;
            this.btnCheckEligibility.Text = "&Check Eligibility";
            this.btnCheckEligibility.UseVisualStyleBackColor = false;
            this.btnCheckEligibility.Click += new System.EventHandler(this.btnCheckEligibility_Click);
            this.btnCheckEligibility.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCheckEligibility.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCheckEligibility.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCheckEligibility.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.dgvSearch);
            this.panel1.Location = new System.Drawing.Point(1, 38);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 725);
            this.panel1.TabIndex = 32;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPatientCoverage);
            this.tabControl1.Controls.Add(this.tabEligibility);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1420, 719);
            this.tabControl1.TabIndex = 767564982;
            // 
            // tabPatientCoverage
            // 
            this.tabPatientCoverage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPatientCoverage.Controls.Add(this.btnCheckHistory);
            this.tabPatientCoverage.Controls.Add(this.label10);
            this.tabPatientCoverage.Controls.Add(this.cmbInsPlan);
            this.tabPatientCoverage.Controls.Add(this.dgvDrugToCheck);
            this.tabPatientCoverage.Controls.Add(this.lblCoverageResponse);
            this.tabPatientCoverage.Controls.Add(this.btnPatientCoverage);
            this.tabPatientCoverage.Controls.Add(this.btnSavePatientCoverage);
            this.tabPatientCoverage.Controls.Add(this.dgvCoverageResult);
            this.tabPatientCoverage.Controls.Add(this.dgvDrugSearch);
            this.tabPatientCoverage.Controls.Add(this.btnDelete);
            this.tabPatientCoverage.Controls.Add(this.btnAddToQ);
            this.tabPatientCoverage.Controls.Add(this.label6);
            this.tabPatientCoverage.Controls.Add(this.txtDays);
            this.tabPatientCoverage.Controls.Add(this.label3);
            this.tabPatientCoverage.Controls.Add(this.txtQty);
            this.tabPatientCoverage.Controls.Add(this.txtTransferFrom);
            this.tabPatientCoverage.Controls.Add(this.lblTransferFrom);
            this.tabPatientCoverage.Location = new System.Drawing.Point(4, 22);
            this.tabPatientCoverage.Name = "tabPatientCoverage";
            this.tabPatientCoverage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPatientCoverage.Size = new System.Drawing.Size(1412, 693);
            this.tabPatientCoverage.TabIndex = 1;
            this.tabPatientCoverage.Text = "Patient Coverage";
            this.tabPatientCoverage.UseVisualStyleBackColor = true;
            // 
            // btnCheckHistory
            // 
            this.btnCheckHistory.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCheckHistory.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheckHistory.Location = new System.Drawing.Point(1166, 273);
            this.btnCheckHistory.Name = "btnCheckHistory";
            this.btnCheckHistory.Size = new System.Drawing.Size(237, 27);
            this.btnCheckHistory.TabIndex = 767565002;
            this.btnCheckHistory.TabStop = false;
            this.btnCheckHistory.Text = "&Get Saved Coverage History";
            this.btnCheckHistory.UseVisualStyleBackColor = false;
            this.btnCheckHistory.Click += new System.EventHandler(this.btnCheckHistory_Click);
            this.btnCheckHistory.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCheckHistory.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCheckHistory.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCheckHistory.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(4, 278);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 16);
            this.label10.TabIndex = 767565001;
            this.label10.Text = "Patient Insurance";
            // 
            // cmbInsPlan
            // 
            this.cmbInsPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlan.DropDownWidth = 300;
            this.cmbInsPlan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbInsPlan.FormattingEnabled = true;
            this.cmbInsPlan.Location = new System.Drawing.Point(131, 276);
            this.cmbInsPlan.Name = "cmbInsPlan";
            this.cmbInsPlan.Size = new System.Drawing.Size(501, 21);
            this.cmbInsPlan.TabIndex = 6;
            this.cmbInsPlan.TabStop = false;
            this.cmbInsPlan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsPlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInsPlan_KeyPress);
            this.cmbInsPlan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvDrugToCheck
            // 
            this.dgvDrugToCheck.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrugToCheck.Location = new System.Drawing.Point(2, 32);
            this.dgvDrugToCheck.Name = "dgvDrugToCheck";
            this.dgvDrugToCheck.Size = new System.Drawing.Size(906, 235);
            this.dgvDrugToCheck.TabIndex = 767564999;
            // 
            // lblCoverageResponse
            // 
            this.lblCoverageResponse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCoverageResponse.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoverageResponse.Location = new System.Drawing.Point(912, 3);
            this.lblCoverageResponse.Name = "lblCoverageResponse";
            this.lblCoverageResponse.Size = new System.Drawing.Size(493, 264);
            this.lblCoverageResponse.TabIndex = 767564996;
            this.lblCoverageResponse.Text = "1\r\n2\r\n3\r\n4";
            // 
            // btnPatientCoverage
            // 
            this.btnPatientCoverage.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPatientCoverage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPatientCoverage.Location = new System.Drawing.Point(638, 273);
            this.btnPatientCoverage.Name = "btnPatientCoverage";
            this.btnPatientCoverage.Size = new System.Drawing.Size(230, 27);
            this.btnPatientCoverage.TabIndex = 7;
            this.btnPatientCoverage.TabStop = false;
            this.btnPatientCoverage.Text = "&Check Patient Coverage";
            this.btnPatientCoverage.UseVisualStyleBackColor = false;
            this.btnPatientCoverage.Click += new System.EventHandler(this.btnPatientCoverage_Click);
            this.btnPatientCoverage.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPatientCoverage.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPatientCoverage.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPatientCoverage.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnSavePatientCoverage
            // 
            this.btnSavePatientCoverage.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSavePatientCoverage.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePatientCoverage.Location = new System.Drawing.Point(874, 273);
            this.btnSavePatientCoverage.Name = "btnSavePatientCoverage";
            this.btnSavePatientCoverage.Size = new System.Drawing.Size(286, 27);
            this.btnSavePatientCoverage.TabIndex = 8;
            this.btnSavePatientCoverage.TabStop = false;
            this.btnSavePatientCoverage.Text = "&Save Patient Coverage History";
            this.btnSavePatientCoverage.UseVisualStyleBackColor = false;
            this.btnSavePatientCoverage.Click += new System.EventHandler(this.btnSavePatientCoverage_Click);
            this.btnSavePatientCoverage.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSavePatientCoverage.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSavePatientCoverage.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSavePatientCoverage.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvCoverageResult
            // 
            this.dgvCoverageResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCoverageResult.Location = new System.Drawing.Point(1, 306);
            this.dgvCoverageResult.Name = "dgvCoverageResult";
            this.dgvCoverageResult.Size = new System.Drawing.Size(1408, 384);
            this.dgvCoverageResult.TabIndex = 767564997;
            // 
            // dgvDrugSearch
            // 
            this.dgvDrugSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrugSearch.Location = new System.Drawing.Point(57, 32);
            this.dgvDrugSearch.Name = "dgvDrugSearch";
            this.dgvDrugSearch.Size = new System.Drawing.Size(1352, 126);
            this.dgvDrugSearch.TabIndex = 767564994;
            this.dgvDrugSearch.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(808, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 26);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "&Reset All";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnDelete.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnDelete.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnAddToQ
            // 
            this.btnAddToQ.Location = new System.Drawing.Point(702, 2);
            this.btnAddToQ.Name = "btnAddToQ";
            this.btnAddToQ.Size = new System.Drawing.Size(100, 26);
            this.btnAddToQ.TabIndex = 4;
            this.btnAddToQ.Text = "&Add To Q";
            this.btnAddToQ.UseVisualStyleBackColor = true;
            this.btnAddToQ.Click += new System.EventHandler(this.btnAddToQ_Click);
            this.btnAddToQ.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnAddToQ.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnAddToQ.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnAddToQ.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(591, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 14);
            this.label6.TabIndex = 767564991;
            this.label6.Text = "Days";
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(633, 5);
            this.txtDays.MaxLength = 7;
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(63, 20);
            this.txtDays.TabIndex = 3;
            this.txtDays.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDays_KeyPress);
            this.txtDays.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(487, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 14);
            this.label3.TabIndex = 767564989;
            this.label3.Text = "Qty";
            // 
            // txtQty
            // 
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.Location = new System.Drawing.Point(521, 5);
            this.txtQty.MaxLength = 7;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(63, 20);
            this.txtQty.TabIndex = 2;
            this.txtQty.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQty_KeyPress);
            this.txtQty.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtTransferFrom
            // 
            this.txtTransferFrom.AllowThreading = 0;
            this.txtTransferFrom.BackColor = System.Drawing.Color.Transparent;
            this.txtTransferFrom.CtrlType = "drug";
            this.txtTransferFrom.DatabaseName = "";
            this.txtTransferFrom.DirectSearch = true;
            this.txtTransferFrom.DisplayMember = "DrugName";
            this.txtTransferFrom.Filter = "";
            this.txtTransferFrom.HidenMember = "Recordid";
            this.txtTransferFrom.LoadProfileData = false;
            this.txtTransferFrom.Location = new System.Drawing.Point(57, 6);
            this.txtTransferFrom.Name = "txtTransferFrom";
            this.txtTransferFrom.Password = "";
            this.txtTransferFrom.Query = "  ";
            this.txtTransferFrom.QueryName = "";
            this.txtTransferFrom.SearchingMember = "drugname,NDC_ProductID";
            this.txtTransferFrom.ServerName = "";
            this.txtTransferFrom.SetCtr = this.dgvDrugSearch;
            this.txtTransferFrom.Size = new System.Drawing.Size(415, 18);
            this.txtTransferFrom.TabIndex = 1;
            this.txtTransferFrom.Tag = "";
            this.txtTransferFrom.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtTransferFrom.TotalRowAllowed = 10;
            this.txtTransferFrom.UserId = "";
            this.txtTransferFrom.ValueMember = "Recordid";
            this.txtTransferFrom.x = 0;
            this.txtTransferFrom.XMLFieldDisplay = "";
            this.txtTransferFrom.XmlFilePath = "";
            this.txtTransferFrom.y = 0;
            // 
            // lblTransferFrom
            // 
            this.lblTransferFrom.AutoSize = true;
            this.lblTransferFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferFrom.Location = new System.Drawing.Point(11, 8);
            this.lblTransferFrom.Name = "lblTransferFrom";
            this.lblTransferFrom.Size = new System.Drawing.Size(33, 14);
            this.lblTransferFrom.TabIndex = 767564988;
            this.lblTransferFrom.Text = "Drug";
            // 
            // tabEligibility
            // 
            this.tabEligibility.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabEligibility.Controls.Add(this.pnlResponse____________);
            this.tabEligibility.Controls.Add(this.btnUpdateInsurance);
            this.tabEligibility.Controls.Add(this.dgvInsurance);
            this.tabEligibility.Location = new System.Drawing.Point(4, 22);
            this.tabEligibility.Name = "tabEligibility";
            this.tabEligibility.Padding = new System.Windows.Forms.Padding(3);
            this.tabEligibility.Size = new System.Drawing.Size(1412, 693);
            this.tabEligibility.TabIndex = 0;
            this.tabEligibility.Text = "Patient Eligibility";
            this.tabEligibility.UseVisualStyleBackColor = true;
            // 
            // pnlResponse____________
            // 
            this.pnlResponse____________.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlResponse____________.Controls.Add(this.lblResponse);
            this.pnlResponse____________.Controls.Add(this.btnCheckEligibility);
            this.pnlResponse____________.Location = new System.Drawing.Point(-1, -1);
            this.pnlResponse____________.Name = "pnlResponse____________";
            this.pnlResponse____________.Size = new System.Drawing.Size(1412, 88);
            this.pnlResponse____________.TabIndex = 767564979;
            // 
            // lblResponse
            // 
            this.lblResponse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblResponse.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResponse.Location = new System.Drawing.Point(6, 4);
            this.lblResponse.Name = "lblResponse";
            this.lblResponse.Size = new System.Drawing.Size(1211, 79);
            this.lblResponse.TabIndex = 767564977;
            this.lblResponse.Text = "1\r\n2\r\n3\r\n4";
            // 
            // btnUpdateInsurance
            // 
            this.btnUpdateInsurance.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnUpdateInsurance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateInsurance.Location = new System.Drawing.Point(610, 658);
            this.btnUpdateInsurance.Name = "btnUpdateInsurance";
            this.btnUpdateInsurance.Size = new System.Drawing.Size(190, 27);
            this.btnUpdateInsurance.TabIndex = 767564981;
            this.btnUpdateInsurance.TabStop = false;
            this.btnUpdateInsurance.Text = "&Update Insurance";
            this.btnUpdateInsurance.UseVisualStyleBackColor = false;
            this.btnUpdateInsurance.Click += new System.EventHandler(this.btnUpdateInsurance_Click);
            this.btnUpdateInsurance.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnUpdateInsurance.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnUpdateInsurance.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnUpdateInsurance.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // dgvInsurance
            // 
            this.dgvInsurance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsurance.Location = new System.Drawing.Point(1, 88);
            this.dgvInsurance.Name = "dgvInsurance";
            this.dgvInsurance.Size = new System.Drawing.Size(1408, 563);
            this.dgvInsurance.TabIndex = 767564980;
            // 
            // EZScriptEligibiliy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "EZScriptEligibiliy";
            this.Text = "EZScriptEligibiliy";
            this.Load += new System.EventHandler(this.EZScriptEligibiliy_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPatientCoverage.ResumeLayout(false);
            this.tabPatientCoverage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugToCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCoverageResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugSearch)).EndInit();
            this.tabEligibility.ResumeLayout(false);
            this.pnlResponse____________.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsurance)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

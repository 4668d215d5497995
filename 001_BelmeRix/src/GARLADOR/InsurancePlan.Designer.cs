namespace GARLADOR
{
    partial class InsurancePlan
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsurancePlan));
            this.grpMenu = new System.Windows.Forms.Panel();
            this.rdbInsPlanDisplay = new System.Windows.Forms.RadioButton();
            this.rdbInsPlanAdd = new System.Windows.Forms.RadioButton();
            this.rdbInsPlanEdit = new System.Windows.Forms.RadioButton();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnInsPlanCancel = new System.Windows.Forms.Button();
            this.btnInsPlanDelete = new System.Windows.Forms.Button();
            this.btnInsPlanCopy = new System.Windows.Forms.Button();
            this.btnInsPlanSaveExit = new System.Windows.Forms.Button();
            this.btnInsPlanSave = new System.Windows.Forms.Button();
            this.grpMiscellaneous = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSaveInHousePlanInRetailPatient = new System.Windows.Forms.Button();
            this.btnSaveInHousePlanInLTCPatient = new System.Windows.Forms.Button();
            this.chkAutoGenerateClaimResponse = new System.Windows.Forms.CheckBox();
            this.cmbTotalType = new System.Windows.Forms.ComboBox();
            this.chkProcessPlanAsCash = new System.Windows.Forms.CheckBox();
            this.cmbPriceType = new System.Windows.Forms.ComboBox();
            this.chkOverrideCopayToRetailPrice = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMaxAllowedAmountWithInHousePlan = new System.Windows.Forms.TextBox();
            this.txtOverrideAWP = new System.Windows.Forms.TextBox();
            this.chkOverrideAWP = new System.Windows.Forms.CheckBox();
            this.lblTransferFrom = new System.Windows.Forms.Label();
            this.cmbInsuranceGroup = new System.Windows.Forms.ComboBox();
            this.chkWeeklyBillingWaring = new System.Windows.Forms.CheckBox();
            this.chkSendPatientIDinClaim = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbDirFeeType = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.chkApplyWithLTC = new System.Windows.Forms.CheckBox();
            this.txtDirFeeForBrand = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtDirFeeForGeneric = new System.Windows.Forms.TextBox();
            this.chkRphStateLic = new System.Windows.Forms.CheckBox();
            this.lblPInsPlanProvIdQualifier = new System.Windows.Forms.Label();
            this.cmbInsPlanProvIdQualifier = new System.Windows.Forms.ComboBox();
            this.lblResidanceCode = new System.Windows.Forms.Label();
            this.chkResidanceCode = new System.Windows.Forms.CheckBox();
            this.lblInsPlan340B = new System.Windows.Forms.Label();
            this.txtInsPlanPharmacy = new System.Windows.Forms.TextBox();
            this.cmbInsPlan340B = new System.Windows.Forms.ComboBox();
            this.lblInsPlanPharmacy = new System.Windows.Forms.Label();
            this.ChkActive = new System.Windows.Forms.CheckBox();
            this.cmbInsPlanPrescriberIdToTransmit = new System.Windows.Forms.ComboBox();
            this.txtInsPlanRemark = new System.Windows.Forms.TextBox();
            this.LblInsPlanRemarks = new System.Windows.Forms.Label();
            this.lblPrecriberIDToTransmit = new System.Windows.Forms.Label();
            this.txtMedicaidSubrogationInternalControlNo = new System.Windows.Forms.TextBox();
            this.txtMedicaidAgencyNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbInsPlanNcPDPVersion = new System.Windows.Forms.ComboBox();
            this.lblInsPlanNcPOPVersion = new System.Windows.Forms.Label();
            this.btnsearchiconInsPlanSWVendorId = new System.Windows.Forms.Button();
            this.lblSoftwareVendorId = new System.Windows.Forms.Label();
            this.txtInsPlanSWVendorId = new System.Windows.Forms.TextBox();
            this.grpInsuranceInfo = new System.Windows.Forms.Panel();
            this.txtCardID = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtUsualandCustomaryChargeforBrand = new System.Windows.Forms.TextBox();
            this.txtUsualandCustomaryChargeforGeneric = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDispenseFee = new System.Windows.Forms.TextBox();
            this.txtGenericFee = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chkApply10DigitFormat = new System.Windows.Forms.CheckBox();
            this.txtGroupNo = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPlanName = new System.Windows.Forms.TextBox();
            this.grpunvisiblecontrol = new System.Windows.Forms.Panel();
            this.txtInsPlanRec = new System.Windows.Forms.TextBox();
            this.txtProviderId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbInsPlanCashPlan = new System.Windows.Forms.ComboBox();
            this.cmbInsPlanMulClaimTransmitt = new System.Windows.Forms.ComboBox();
            this.txtInsPlanProcessorCode = new System.Windows.Forms.TextBox();
            this.txtInsPlanBin = new System.Windows.Forms.TextBox();
            this.lblInsPlanProcessorCode = new System.Windows.Forms.Label();
            this.txtInsPlanFax = new System.Windows.Forms.MaskedTextBox();
            this.txtInsPlanPhone = new System.Windows.Forms.MaskedTextBox();
            this.txtInsPlanAltPhone = new System.Windows.Forms.MaskedTextBox();
            this.txtInsPlanEmailId = new System.Windows.Forms.TextBox();
            this.lblInsPlanFax = new System.Windows.Forms.Label();
            this.lblInsPlanAltPhone = new System.Windows.Forms.Label();
            this.txtInsPlanCode = new System.Windows.Forms.TextBox();
            this.lblInsPlanMulClaimTransmitt = new System.Windows.Forms.Label();
            this.lblInsPlanBin = new System.Windows.Forms.Label();
            this.lblInsPlanPhone = new System.Windows.Forms.Label();
            this.lblInsPlanEmialId = new System.Windows.Forms.Label();
            this.lblInsPlanCode = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnsearchiconPFSearch = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvDispenseHistory = new System.Windows.Forms.DataGridView();
            this.pnlList = new System.Windows.Forms.Panel();
            this.txtSearch = new GARLADOR.Controls.SearchCombo();
            this.dgvInsSearch = new System.Windows.Forms.DataGridView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label66 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.grpMenu.SuspendLayout();
            this.grpHeader.SuspendLayout();
            this.grpMiscellaneous.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpInsuranceInfo.SuspendLayout();
            this.grpunvisiblecontrol.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispenseHistory)).BeginInit();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpMenu
            // 
            this.grpMenu.Controls.Add(this.rdbInsPlanDisplay);
            this.grpMenu.Controls.Add(this.rdbInsPlanAdd);
            this.grpMenu.Controls.Add(this.rdbInsPlanEdit);
            this.grpMenu.Location = new System.Drawing.Point(653, 6);
            this.grpMenu.Name = "grpMenu";
            this.grpMenu.Size = new System.Drawing.Size(48, 36);
            this.grpMenu.TabIndex = 0;
            this.grpMenu.Visible = false;
            // 
            // rdbInsPlanDisplay
            // 
            this.rdbInsPlanDisplay.AutoSize = true;
            this.rdbInsPlanDisplay.Location = new System.Drawing.Point(145, 14);
            this.rdbInsPlanDisplay.Name = "rdbInsPlanDisplay";
            this.rdbInsPlanDisplay.Size = new System.Drawing.Size(62, 17);
            this.rdbInsPlanDisplay.TabIndex = 2;
            this.rdbInsPlanDisplay.Text = "Display ";
            this.rdbInsPlanDisplay.UseVisualStyleBackColor = true;
            // 
            // rdbInsPlanAdd
            // 
            this.rdbInsPlanAdd.AutoSize = true;
            this.rdbInsPlanAdd.Checked = true;
            this.rdbInsPlanAdd.Location = new System.Drawing.Point(25, 14);
            this.rdbInsPlanAdd.Name = "rdbInsPlanAdd";
            this.rdbInsPlanAdd.Size = new System.Drawing.Size(47, 17);
            this.rdbInsPlanAdd.TabIndex = 0;
            this.rdbInsPlanAdd.TabStop = true;
            this.rdbInsPlanAdd.Text = "Add ";
            this.rdbInsPlanAdd.UseVisualStyleBackColor = true;
            // 
            // rdbInsPlanEdit
            // 
            this.rdbInsPlanEdit.AutoSize = true;
            this.rdbInsPlanEdit.Location = new System.Drawing.Point(78, 14);
            this.rdbInsPlanEdit.Name = "rdbInsPlanEdit";
            this.rdbInsPlanEdit.Size = new System.Drawing.Size(46, 17);
            this.rdbInsPlanEdit.TabIndex = 1;
            this.rdbInsPlanEdit.Text = "Edit ";
            this.rdbInsPlanEdit.UseVisualStyleBackColor = true;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(7, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(109, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Insurance Plan";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnDisplay);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(4, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1421, 41);
            this.grpHeader.TabIndex = 83;
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(657, 9);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 25);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.TabStop = false;
            this.btnEdit.Text = "Edi&t";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit mode \r\nAlt + T");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplay.Location = new System.Drawing.Point(805, 9);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(107, 25);
            this.btnDisplay.TabIndex = 2;
            this.btnDisplay.TabStop = false;
            this.btnDisplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display Mode\r\nAlt + D");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(509, 9);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 25);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(672, 687);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(112, 27);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.btnClear, "Clear all  control\r\nAlt + R");
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClear.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnClear.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnInsPlanCancel
            // 
            this.btnInsPlanCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnInsPlanCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsPlanCancel.Location = new System.Drawing.Point(802, 687);
            this.btnInsPlanCancel.Name = "btnInsPlanCancel";
            this.btnInsPlanCancel.Size = new System.Drawing.Size(112, 27);
            this.btnInsPlanCancel.TabIndex = 3;
            this.btnInsPlanCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnInsPlanCancel, "Close form\r\nAlt + C");
            this.btnInsPlanCancel.UseVisualStyleBackColor = false;
            this.btnInsPlanCancel.Click += new System.EventHandler(this.btnInsPlanCancel_Click);
            this.btnInsPlanCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnInsPlanCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnInsPlanCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnInsPlanCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnInsPlanDelete
            // 
            this.btnInsPlanDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnInsPlanDelete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsPlanDelete.Location = new System.Drawing.Point(932, 687);
            this.btnInsPlanDelete.Name = "btnInsPlanDelete";
            this.btnInsPlanDelete.Size = new System.Drawing.Size(75, 27);
            this.btnInsPlanDelete.TabIndex = 4;
            this.btnInsPlanDelete.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnInsPlanDelete, "Delete Data\r\nAlt + D");
            this.btnInsPlanDelete.UseVisualStyleBackColor = false;
            this.btnInsPlanDelete.Click += new System.EventHandler(this.btnInsPlanDelete_Click);
            this.btnInsPlanDelete.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnInsPlanDelete.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnInsPlanDelete.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnInsPlanDelete.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnInsPlanCopy
            // 
            this.btnInsPlanCopy.BackColor = System.Drawing.Color.Transparent;
            this.btnInsPlanCopy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsPlanCopy.Location = new System.Drawing.Point(1028, 684);
            this.btnInsPlanCopy.Name = "btnInsPlanCopy";
            this.btnInsPlanCopy.Size = new System.Drawing.Size(75, 30);
            this.btnInsPlanCopy.TabIndex = 23;
            this.btnInsPlanCopy.Text = "Copy";
            this.toolTip1.SetToolTip(this.btnInsPlanCopy, "Copy data");
            this.btnInsPlanCopy.UseVisualStyleBackColor = false;
            this.btnInsPlanCopy.Visible = false;
            this.btnInsPlanCopy.Click += new System.EventHandler(this.btnInsPlanCopy_Click);
            // 
            // btnInsPlanSaveExit
            // 
            this.btnInsPlanSaveExit.BackColor = System.Drawing.Color.Transparent;
            this.btnInsPlanSaveExit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsPlanSaveExit.Location = new System.Drawing.Point(542, 687);
            this.btnInsPlanSaveExit.Name = "btnInsPlanSaveExit";
            this.btnInsPlanSaveExit.Size = new System.Drawing.Size(112, 27);
            this.btnInsPlanSaveExit.TabIndex = 1;
            this.btnInsPlanSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnInsPlanSaveExit, "Save Data then exit this form\r\nAlt + E");
            this.btnInsPlanSaveExit.UseVisualStyleBackColor = false;
            this.btnInsPlanSaveExit.Click += new System.EventHandler(this.btnInsPlanSaveExit_Click);
            this.btnInsPlanSaveExit.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnInsPlanSaveExit.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnInsPlanSaveExit.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnInsPlanSaveExit.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnInsPlanSave
            // 
            this.btnInsPlanSave.BackColor = System.Drawing.Color.Transparent;
            this.btnInsPlanSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsPlanSave.Location = new System.Drawing.Point(412, 687);
            this.btnInsPlanSave.Name = "btnInsPlanSave";
            this.btnInsPlanSave.Size = new System.Drawing.Size(112, 27);
            this.btnInsPlanSave.TabIndex = 0;
            this.btnInsPlanSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnInsPlanSave, "Save data\r\nAlt + S");
            this.btnInsPlanSave.UseVisualStyleBackColor = false;
            this.btnInsPlanSave.Click += new System.EventHandler(this.btnInsPlanSave_Click);
            this.btnInsPlanSave.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnInsPlanSave.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnInsPlanSave.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnInsPlanSave.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // grpMiscellaneous
            // 
            this.grpMiscellaneous.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpMiscellaneous.Controls.Add(this.groupBox2);
            this.grpMiscellaneous.Controls.Add(this.lblTransferFrom);
            this.grpMiscellaneous.Controls.Add(this.cmbInsuranceGroup);
            this.grpMiscellaneous.Controls.Add(this.chkWeeklyBillingWaring);
            this.grpMiscellaneous.Controls.Add(this.chkSendPatientIDinClaim);
            this.grpMiscellaneous.Controls.Add(this.groupBox1);
            this.grpMiscellaneous.Controls.Add(this.chkRphStateLic);
            this.grpMiscellaneous.Controls.Add(this.lblPInsPlanProvIdQualifier);
            this.grpMiscellaneous.Controls.Add(this.cmbInsPlanProvIdQualifier);
            this.grpMiscellaneous.Controls.Add(this.lblResidanceCode);
            this.grpMiscellaneous.Controls.Add(this.chkResidanceCode);
            this.grpMiscellaneous.Controls.Add(this.lblInsPlan340B);
            this.grpMiscellaneous.Controls.Add(this.txtInsPlanPharmacy);
            this.grpMiscellaneous.Controls.Add(this.cmbInsPlan340B);
            this.grpMiscellaneous.Controls.Add(this.lblInsPlanPharmacy);
            this.grpMiscellaneous.Controls.Add(this.ChkActive);
            this.grpMiscellaneous.Controls.Add(this.cmbInsPlanPrescriberIdToTransmit);
            this.grpMiscellaneous.Controls.Add(this.txtInsPlanRemark);
            this.grpMiscellaneous.Controls.Add(this.LblInsPlanRemarks);
            this.grpMiscellaneous.Controls.Add(this.lblPrecriberIDToTransmit);
            this.grpMiscellaneous.Controls.Add(this.txtMedicaidSubrogationInternalControlNo);
            this.grpMiscellaneous.Controls.Add(this.txtMedicaidAgencyNo);
            this.grpMiscellaneous.Controls.Add(this.label1);
            this.grpMiscellaneous.Controls.Add(this.label2);
            this.grpMiscellaneous.Controls.Add(this.cmbInsPlanNcPDPVersion);
            this.grpMiscellaneous.Controls.Add(this.lblInsPlanNcPOPVersion);
            this.grpMiscellaneous.Controls.Add(this.btnsearchiconInsPlanSWVendorId);
            this.grpMiscellaneous.Controls.Add(this.lblSoftwareVendorId);
            this.grpMiscellaneous.Controls.Add(this.txtInsPlanSWVendorId);
            this.grpMiscellaneous.Location = new System.Drawing.Point(-1, 260);
            this.grpMiscellaneous.Name = "grpMiscellaneous";
            this.grpMiscellaneous.Size = new System.Drawing.Size(1408, 387);
            this.grpMiscellaneous.TabIndex = 2;
            this.grpMiscellaneous.Text = "Miscellaneous";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSaveInHousePlanInRetailPatient);
            this.groupBox2.Controls.Add(this.btnSaveInHousePlanInLTCPatient);
            this.groupBox2.Controls.Add(this.chkAutoGenerateClaimResponse);
            this.groupBox2.Controls.Add(this.cmbTotalType);
            this.groupBox2.Controls.Add(this.chkProcessPlanAsCash);
            this.groupBox2.Controls.Add(this.cmbPriceType);
            this.groupBox2.Controls.Add(this.chkOverrideCopayToRetailPrice);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtMaxAllowedAmountWithInHousePlan);
            this.groupBox2.Controls.Add(this.txtOverrideAWP);
            this.groupBox2.Controls.Add(this.chkOverrideAWP);
            this.groupBox2.Location = new System.Drawing.Point(771, 191);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(603, 179);
            this.groupBox2.TabIndex = 767564996;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "BelmeRix In House Plan";
            // 
            // btnSaveInHousePlanInRetailPatient
            // 
            this.btnSaveInHousePlanInRetailPatient.Location = new System.Drawing.Point(391, 92);
            this.btnSaveInHousePlanInRetailPatient.Name = "btnSaveInHousePlanInRetailPatient";
            this.btnSaveInHousePlanInRetailPatient.Size = new System.Drawing.Size(178, 28);
            this.btnSaveInHousePlanInRetailPatient.TabIndex = 767565053;
            this.btnSaveInHousePlanInRetailPatient.Text = "&Save In All Retail Patient";
            this.btnSaveInHousePlanInRetailPatient.UseVisualStyleBackColor = true;
            this.btnSaveInHousePlanInRetailPatient.Click += new System.EventHandler(this.btnSaveInHousePlanInRetailPatient_Click);
            this.btnSaveInHousePlanInRetailPatient.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSaveInHousePlanInRetailPatient.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSaveInHousePlanInRetailPatient.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnSaveInHousePlanInRetailPatient.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnSaveInHousePlanInLTCPatient
            // 
            this.btnSaveInHousePlanInLTCPatient.Location = new System.Drawing.Point(391, 128);
            this.btnSaveInHousePlanInLTCPatient.Name = "btnSaveInHousePlanInLTCPatient";
            this.btnSaveInHousePlanInLTCPatient.Size = new System.Drawing.Size(178, 28);
            this.btnSaveInHousePlanInLTCPatient.TabIndex = 767565052;
            this.btnSaveInHousePlanInLTCPatient.Text = "&Save In All LTC Patient";
            this.btnSaveInHousePlanInLTCPatient.UseVisualStyleBackColor = true;
            this.btnSaveInHousePlanInLTCPatient.Click += new System.EventHandler(this.btnSaveInHousePlanInPatient_Click);
            this.btnSaveInHousePlanInLTCPatient.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnSaveInHousePlanInLTCPatient.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnSaveInHousePlanInLTCPatient.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnSaveInHousePlanInLTCPatient.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // chkAutoGenerateClaimResponse
            // 
            this.chkAutoGenerateClaimResponse.AutoSize = true;
            this.chkAutoGenerateClaimResponse.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoGenerateClaimResponse.Location = new System.Drawing.Point(47, 24);
            this.chkAutoGenerateClaimResponse.Name = "chkAutoGenerateClaimResponse";
            this.chkAutoGenerateClaimResponse.Size = new System.Drawing.Size(152, 18);
            this.chkAutoGenerateClaimResponse.TabIndex = 767564943;
            this.chkAutoGenerateClaimResponse.Text = "BelmeRix in house plan";
            this.chkAutoGenerateClaimResponse.UseVisualStyleBackColor = true;
            // 
            // cmbTotalType
            // 
            this.cmbTotalType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTotalType.DropDownWidth = 101;
            this.cmbTotalType.FormattingEnabled = true;
            this.cmbTotalType.Items.AddRange(new object[] {
            "Fixed Amount",
            "AWP",
            "Acq Cost"});
            this.cmbTotalType.Location = new System.Drawing.Point(156, 53);
            this.cmbTotalType.Name = "cmbTotalType";
            this.cmbTotalType.Size = new System.Drawing.Size(98, 21);
            this.cmbTotalType.TabIndex = 767564995;
            this.cmbTotalType.SelectedIndexChanged += new System.EventHandler(this.cmbTotalType_SelectedIndexChanged);
            this.cmbTotalType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTotalType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkProcessPlanAsCash
            // 
            this.chkProcessPlanAsCash.AutoSize = true;
            this.chkProcessPlanAsCash.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProcessPlanAsCash.Location = new System.Drawing.Point(47, 84);
            this.chkProcessPlanAsCash.Name = "chkProcessPlanAsCash";
            this.chkProcessPlanAsCash.Size = new System.Drawing.Size(147, 18);
            this.chkProcessPlanAsCash.TabIndex = 767564945;
            this.chkProcessPlanAsCash.Text = "Process Plan As Cash";
            this.chkProcessPlanAsCash.UseVisualStyleBackColor = true;
            this.chkProcessPlanAsCash.CheckedChanged += new System.EventHandler(this.chkProcessPlanAsCash_CheckedChanged);
            // 
            // cmbPriceType
            // 
            this.cmbPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPriceType.DropDownWidth = 101;
            this.cmbPriceType.FormattingEnabled = true;
            this.cmbPriceType.Items.AddRange(new object[] {
            "Add Profit Precentage In Total",
            "Add Profit Amount In Total"});
            this.cmbPriceType.Location = new System.Drawing.Point(258, 53);
            this.cmbPriceType.Name = "cmbPriceType";
            this.cmbPriceType.Size = new System.Drawing.Size(181, 21);
            this.cmbPriceType.TabIndex = 767564994;
            this.cmbPriceType.SelectedIndexChanged += new System.EventHandler(this.cmbPriceType_SelectedIndexChanged);
            this.cmbPriceType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPriceType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkOverrideCopayToRetailPrice
            // 
            this.chkOverrideCopayToRetailPrice.AutoSize = true;
            this.chkOverrideCopayToRetailPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverrideCopayToRetailPrice.Location = new System.Drawing.Point(47, 111);
            this.chkOverrideCopayToRetailPrice.Name = "chkOverrideCopayToRetailPrice";
            this.chkOverrideCopayToRetailPrice.Size = new System.Drawing.Size(202, 18);
            this.chkOverrideCopayToRetailPrice.TabIndex = 767564991;
            this.chkOverrideCopayToRetailPrice.Text = "Override Copay with Retail Price";
            this.chkOverrideCopayToRetailPrice.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(47, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(207, 14);
            this.label6.TabIndex = 767564993;
            this.label6.Text = "Max Allowed Amt With In House Plan";
            // 
            // txtMaxAllowedAmountWithInHousePlan
            // 
            this.txtMaxAllowedAmountWithInHousePlan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxAllowedAmountWithInHousePlan.Location = new System.Drawing.Point(267, 136);
            this.txtMaxAllowedAmountWithInHousePlan.Name = "txtMaxAllowedAmountWithInHousePlan";
            this.txtMaxAllowedAmountWithInHousePlan.Size = new System.Drawing.Size(79, 20);
            this.txtMaxAllowedAmountWithInHousePlan.TabIndex = 767564992;
            // 
            // txtOverrideAWP
            // 
            this.txtOverrideAWP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOverrideAWP.Location = new System.Drawing.Point(444, 53);
            this.txtOverrideAWP.Name = "txtOverrideAWP";
            this.txtOverrideAWP.Size = new System.Drawing.Size(65, 20);
            this.txtOverrideAWP.TabIndex = 767564942;
            // 
            // chkOverrideAWP
            // 
            this.chkOverrideAWP.AutoSize = true;
            this.chkOverrideAWP.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkOverrideAWP.Location = new System.Drawing.Point(47, 55);
            this.chkOverrideAWP.Name = "chkOverrideAWP";
            this.chkOverrideAWP.Size = new System.Drawing.Size(103, 18);
            this.chkOverrideAWP.TabIndex = 767564941;
            this.chkOverrideAWP.Text = "Override Total";
            this.chkOverrideAWP.UseVisualStyleBackColor = true;
            // 
            // lblTransferFrom
            // 
            this.lblTransferFrom.AutoSize = true;
            this.lblTransferFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransferFrom.Location = new System.Drawing.Point(317, 186);
            this.lblTransferFrom.Name = "lblTransferFrom";
            this.lblTransferFrom.Size = new System.Drawing.Size(67, 14);
            this.lblTransferFrom.TabIndex = 767564990;
            this.lblTransferFrom.Text = "Plan Group";
            // 
            // cmbInsuranceGroup
            // 
            this.cmbInsuranceGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsuranceGroup.DropDownWidth = 200;
            this.cmbInsuranceGroup.FormattingEnabled = true;
            this.cmbInsuranceGroup.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInsuranceGroup.Location = new System.Drawing.Point(393, 183);
            this.cmbInsuranceGroup.Name = "cmbInsuranceGroup";
            this.cmbInsuranceGroup.Size = new System.Drawing.Size(196, 21);
            this.cmbInsuranceGroup.TabIndex = 767564957;
            this.cmbInsuranceGroup.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsuranceGroup.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkWeeklyBillingWaring
            // 
            this.chkWeeklyBillingWaring.AutoSize = true;
            this.chkWeeklyBillingWaring.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWeeklyBillingWaring.Location = new System.Drawing.Point(393, 243);
            this.chkWeeklyBillingWaring.Name = "chkWeeklyBillingWaring";
            this.chkWeeklyBillingWaring.Size = new System.Drawing.Size(150, 18);
            this.chkWeeklyBillingWaring.TabIndex = 767564946;
            this.chkWeeklyBillingWaring.Text = "Weekly Billing Warning";
            this.chkWeeklyBillingWaring.UseVisualStyleBackColor = true;
            // 
            // chkSendPatientIDinClaim
            // 
            this.chkSendPatientIDinClaim.AutoSize = true;
            this.chkSendPatientIDinClaim.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSendPatientIDinClaim.Location = new System.Drawing.Point(393, 215);
            this.chkSendPatientIDinClaim.Name = "chkSendPatientIDinClaim";
            this.chkSendPatientIDinClaim.Size = new System.Drawing.Size(152, 18);
            this.chkSendPatientIDinClaim.TabIndex = 767564944;
            this.chkSendPatientIDinClaim.Text = "Send PatientID in Claim";
            this.chkSendPatientIDinClaim.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbDirFeeType);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.chkApplyWithLTC);
            this.groupBox1.Controls.Add(this.txtDirFeeForBrand);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtDirFeeForGeneric);
            this.groupBox1.Location = new System.Drawing.Point(277, 290);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(424, 89);
            this.groupBox1.TabIndex = 153;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " ";
            // 
            // cmbDirFeeType
            // 
            this.cmbDirFeeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDirFeeType.FormattingEnabled = true;
            this.cmbDirFeeType.Items.AddRange(new object[] {
            "Percentage Wise",
            "Fixed Amount Wise"});
            this.cmbDirFeeType.Location = new System.Drawing.Point(116, 23);
            this.cmbDirFeeType.Name = "cmbDirFeeType";
            this.cmbDirFeeType.Size = new System.Drawing.Size(137, 21);
            this.cmbDirFeeType.TabIndex = 767564937;
            this.cmbDirFeeType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDirFeeType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(37, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 14);
            this.label14.TabIndex = 767564936;
            this.label14.Text = "DIR Fee";
            // 
            // chkApplyWithLTC
            // 
            this.chkApplyWithLTC.AutoSize = true;
            this.chkApplyWithLTC.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkApplyWithLTC.Location = new System.Drawing.Point(260, 25);
            this.chkApplyWithLTC.Name = "chkApplyWithLTC";
            this.chkApplyWithLTC.Size = new System.Drawing.Size(145, 18);
            this.chkApplyWithLTC.TabIndex = 767564940;
            this.chkApplyWithLTC.Text = "Apply with Ltc Patient";
            this.chkApplyWithLTC.UseVisualStyleBackColor = true;
            // 
            // txtDirFeeForBrand
            // 
            this.txtDirFeeForBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDirFeeForBrand.Location = new System.Drawing.Point(116, 54);
            this.txtDirFeeForBrand.Name = "txtDirFeeForBrand";
            this.txtDirFeeForBrand.Size = new System.Drawing.Size(61, 20);
            this.txtDirFeeForBrand.TabIndex = 767564933;
            this.txtDirFeeForBrand.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDirFeeForBrand.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(197, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 14);
            this.label16.TabIndex = 767564939;
            this.label16.Text = "Generic Drug";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(33, 57);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(68, 14);
            this.label15.TabIndex = 767564938;
            this.label15.Text = "Brand Drug";
            // 
            // txtDirFeeForGeneric
            // 
            this.txtDirFeeForGeneric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDirFeeForGeneric.Location = new System.Drawing.Point(284, 53);
            this.txtDirFeeForGeneric.Name = "txtDirFeeForGeneric";
            this.txtDirFeeForGeneric.Size = new System.Drawing.Size(69, 20);
            this.txtDirFeeForGeneric.TabIndex = 767564934;
            this.txtDirFeeForGeneric.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDirFeeForGeneric.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkRphStateLic
            // 
            this.chkRphStateLic.AutoSize = true;
            this.chkRphStateLic.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRphStateLic.Location = new System.Drawing.Point(618, 215);
            this.chkRphStateLic.Name = "chkRphStateLic";
            this.chkRphStateLic.Size = new System.Drawing.Size(125, 18);
            this.chkRphStateLic.TabIndex = 152;
            this.chkRphStateLic.Text = "RPH State License";
            this.chkRphStateLic.UseVisualStyleBackColor = true;
            // 
            // lblPInsPlanProvIdQualifier
            // 
            this.lblPInsPlanProvIdQualifier.AutoSize = true;
            this.lblPInsPlanProvIdQualifier.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPInsPlanProvIdQualifier.Location = new System.Drawing.Point(266, 28);
            this.lblPInsPlanProvIdQualifier.Name = "lblPInsPlanProvIdQualifier";
            this.lblPInsPlanProvIdQualifier.Size = new System.Drawing.Size(119, 14);
            this.lblPInsPlanProvIdQualifier.TabIndex = 126;
            this.lblPInsPlanProvIdQualifier.Text = "Prescriber Identifier";
            // 
            // cmbInsPlanProvIdQualifier
            // 
            this.cmbInsPlanProvIdQualifier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlanProvIdQualifier.DropDownWidth = 250;
            this.cmbInsPlanProvIdQualifier.FormattingEnabled = true;
            this.cmbInsPlanProvIdQualifier.Location = new System.Drawing.Point(393, 24);
            this.cmbInsPlanProvIdQualifier.Name = "cmbInsPlanProvIdQualifier";
            this.cmbInsPlanProvIdQualifier.Size = new System.Drawing.Size(196, 21);
            this.cmbInsPlanProvIdQualifier.TabIndex = 0;
            this.cmbInsPlanProvIdQualifier.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsPlanProvIdQualifier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInsPlanProvIdQualifier_KeyPress);
            this.cmbInsPlanProvIdQualifier.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblResidanceCode
            // 
            this.lblResidanceCode.AutoSize = true;
            this.lblResidanceCode.Location = new System.Drawing.Point(1208, 24);
            this.lblResidanceCode.Name = "lblResidanceCode";
            this.lblResidanceCode.Size = new System.Drawing.Size(134, 13);
            this.lblResidanceCode.TabIndex = 151;
            this.lblResidanceCode.Text = "Patient Residance Require";
            this.lblResidanceCode.Visible = false;
            // 
            // chkResidanceCode
            // 
            this.chkResidanceCode.AutoSize = true;
            this.chkResidanceCode.Location = new System.Drawing.Point(1279, 68);
            this.chkResidanceCode.Name = "chkResidanceCode";
            this.chkResidanceCode.Size = new System.Drawing.Size(15, 14);
            this.chkResidanceCode.TabIndex = 150;
            this.chkResidanceCode.UseVisualStyleBackColor = true;
            this.chkResidanceCode.Visible = false;
            this.chkResidanceCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkResidanceCode_KeyPress);
            // 
            // lblInsPlan340B
            // 
            this.lblInsPlan340B.AutoSize = true;
            this.lblInsPlan340B.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlan340B.Location = new System.Drawing.Point(696, 28);
            this.lblInsPlan340B.Name = "lblInsPlan340B";
            this.lblInsPlan340B.Size = new System.Drawing.Size(58, 14);
            this.lblInsPlan340B.TabIndex = 139;
            this.lblInsPlan340B.Text = "340B Plan";
            // 
            // txtInsPlanPharmacy
            // 
            this.txtInsPlanPharmacy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanPharmacy.Location = new System.Drawing.Point(1283, 20);
            this.txtInsPlanPharmacy.MaxLength = 15;
            this.txtInsPlanPharmacy.Name = "txtInsPlanPharmacy";
            this.txtInsPlanPharmacy.Size = new System.Drawing.Size(101, 20);
            this.txtInsPlanPharmacy.TabIndex = 14;
            this.txtInsPlanPharmacy.Visible = false;
            // 
            // cmbInsPlan340B
            // 
            this.cmbInsPlan340B.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlan340B.DropDownWidth = 200;
            this.cmbInsPlan340B.FormattingEnabled = true;
            this.cmbInsPlan340B.Location = new System.Drawing.Point(765, 24);
            this.cmbInsPlan340B.Name = "cmbInsPlan340B";
            this.cmbInsPlan340B.Size = new System.Drawing.Size(236, 21);
            this.cmbInsPlan340B.TabIndex = 1;
            this.cmbInsPlan340B.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsPlan340B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInsPlan340B_KeyPress);
            this.cmbInsPlan340B.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblInsPlanPharmacy
            // 
            this.lblInsPlanPharmacy.AutoSize = true;
            this.lblInsPlanPharmacy.Location = new System.Drawing.Point(1217, 48);
            this.lblInsPlanPharmacy.Name = "lblInsPlanPharmacy";
            this.lblInsPlanPharmacy.Size = new System.Drawing.Size(60, 13);
            this.lblInsPlanPharmacy.TabIndex = 127;
            this.lblInsPlanPharmacy.Text = "Provider ID";
            this.lblInsPlanPharmacy.Visible = false;
            // 
            // ChkActive
            // 
            this.ChkActive.AutoSize = true;
            this.ChkActive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkActive.Location = new System.Drawing.Point(618, 243);
            this.ChkActive.Name = "ChkActive";
            this.ChkActive.Size = new System.Drawing.Size(60, 18);
            this.ChkActive.TabIndex = 5;
            this.ChkActive.Text = "Active";
            this.ChkActive.UseVisualStyleBackColor = true;
            this.ChkActive.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.ChkActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChkActive_KeyPress);
            this.ChkActive.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbInsPlanPrescriberIdToTransmit
            // 
            this.cmbInsPlanPrescriberIdToTransmit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlanPrescriberIdToTransmit.FormattingEnabled = true;
            this.cmbInsPlanPrescriberIdToTransmit.Location = new System.Drawing.Point(1283, 54);
            this.cmbInsPlanPrescriberIdToTransmit.Name = "cmbInsPlanPrescriberIdToTransmit";
            this.cmbInsPlanPrescriberIdToTransmit.Size = new System.Drawing.Size(101, 21);
            this.cmbInsPlanPrescriberIdToTransmit.TabIndex = 20;
            this.cmbInsPlanPrescriberIdToTransmit.Visible = false;
            // 
            // txtInsPlanRemark
            // 
            this.txtInsPlanRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsPlanRemark.Location = new System.Drawing.Point(394, 116);
            this.txtInsPlanRemark.MaxLength = 200;
            this.txtInsPlanRemark.Multiline = true;
            this.txtInsPlanRemark.Name = "txtInsPlanRemark";
            this.txtInsPlanRemark.Size = new System.Drawing.Size(610, 59);
            this.txtInsPlanRemark.TabIndex = 6;
            this.txtInsPlanRemark.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanRemark_KeyPress);
            this.txtInsPlanRemark.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // LblInsPlanRemarks
            // 
            this.LblInsPlanRemarks.AutoSize = true;
            this.LblInsPlanRemarks.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblInsPlanRemarks.Location = new System.Drawing.Point(335, 121);
            this.LblInsPlanRemarks.Name = "LblInsPlanRemarks";
            this.LblInsPlanRemarks.Size = new System.Drawing.Size(50, 14);
            this.LblInsPlanRemarks.TabIndex = 147;
            this.LblInsPlanRemarks.Text = "Remark";
            // 
            // lblPrecriberIDToTransmit
            // 
            this.lblPrecriberIDToTransmit.AutoSize = true;
            this.lblPrecriberIDToTransmit.Location = new System.Drawing.Point(1201, 70);
            this.lblPrecriberIDToTransmit.Name = "lblPrecriberIDToTransmit";
            this.lblPrecriberIDToTransmit.Size = new System.Drawing.Size(81, 13);
            this.lblPrecriberIDToTransmit.TabIndex = 146;
            this.lblPrecriberIDToTransmit.Text = "MD ID Transmit";
            this.lblPrecriberIDToTransmit.Visible = false;
            // 
            // txtMedicaidSubrogationInternalControlNo
            // 
            this.txtMedicaidSubrogationInternalControlNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedicaidSubrogationInternalControlNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMedicaidSubrogationInternalControlNo.Location = new System.Drawing.Point(394, 85);
            this.txtMedicaidSubrogationInternalControlNo.MaxLength = 50;
            this.txtMedicaidSubrogationInternalControlNo.Name = "txtMedicaidSubrogationInternalControlNo";
            this.txtMedicaidSubrogationInternalControlNo.Size = new System.Drawing.Size(195, 20);
            this.txtMedicaidSubrogationInternalControlNo.TabIndex = 3;
            this.txtMedicaidSubrogationInternalControlNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedicaidSubrogationInternalControlNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMedicaidSubrogationInternalControlNo_KeyPress);
            this.txtMedicaidSubrogationInternalControlNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtMedicaidAgencyNo
            // 
            this.txtMedicaidAgencyNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedicaidAgencyNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMedicaidAgencyNo.Location = new System.Drawing.Point(765, 85);
            this.txtMedicaidAgencyNo.MaxLength = 50;
            this.txtMedicaidAgencyNo.Name = "txtMedicaidAgencyNo";
            this.txtMedicaidAgencyNo.Size = new System.Drawing.Size(239, 20);
            this.txtMedicaidAgencyNo.TabIndex = 4;
            this.txtMedicaidAgencyNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedicaidAgencyNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMedicaidAgencyNo_KeyPress);
            this.txtMedicaidAgencyNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(274, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 14);
            this.label1.TabIndex = 143;
            this.label1.Text = "MCD. Sub Int Ctl No";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(658, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 14);
            this.label2.TabIndex = 142;
            this.label2.Text = "MCD. Agency No";
            // 
            // cmbInsPlanNcPDPVersion
            // 
            this.cmbInsPlanNcPDPVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlanNcPDPVersion.FormattingEnabled = true;
            this.cmbInsPlanNcPDPVersion.Items.AddRange(new object[] {
            "D.O"});
            this.cmbInsPlanNcPDPVersion.Location = new System.Drawing.Point(765, 53);
            this.cmbInsPlanNcPDPVersion.Name = "cmbInsPlanNcPDPVersion";
            this.cmbInsPlanNcPDPVersion.Size = new System.Drawing.Size(239, 21);
            this.cmbInsPlanNcPDPVersion.TabIndex = 2;
            this.cmbInsPlanNcPDPVersion.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsPlanNcPDPVersion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInsPlanNcPDPVersion_KeyPress);
            this.cmbInsPlanNcPDPVersion.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblInsPlanNcPOPVersion
            // 
            this.lblInsPlanNcPOPVersion.AutoSize = true;
            this.lblInsPlanNcPOPVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanNcPOPVersion.Location = new System.Drawing.Point(711, 57);
            this.lblInsPlanNcPOPVersion.Name = "lblInsPlanNcPOPVersion";
            this.lblInsPlanNcPOPVersion.Size = new System.Drawing.Size(43, 14);
            this.lblInsPlanNcPOPVersion.TabIndex = 131;
            this.lblInsPlanNcPOPVersion.Text = "NCPDP";
            // 
            // btnsearchiconInsPlanSWVendorId
            // 
            this.btnsearchiconInsPlanSWVendorId.Location = new System.Drawing.Point(595, 53);
            this.btnsearchiconInsPlanSWVendorId.Name = "btnsearchiconInsPlanSWVendorId";
            this.btnsearchiconInsPlanSWVendorId.Size = new System.Drawing.Size(27, 23);
            this.btnsearchiconInsPlanSWVendorId.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnsearchiconInsPlanSWVendorId, "Search Vendor\r\nCtrl + T");
            this.btnsearchiconInsPlanSWVendorId.UseVisualStyleBackColor = true;
            this.btnsearchiconInsPlanSWVendorId.Click += new System.EventHandler(this.btnsearchiconInsPlanSWVendorId_Click_1);
            // 
            // lblSoftwareVendorId
            // 
            this.lblSoftwareVendorId.AutoSize = true;
            this.lblSoftwareVendorId.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSoftwareVendorId.Location = new System.Drawing.Point(272, 57);
            this.lblSoftwareVendorId.Name = "lblSoftwareVendorId";
            this.lblSoftwareVendorId.Size = new System.Drawing.Size(113, 14);
            this.lblSoftwareVendorId.TabIndex = 127;
            this.lblSoftwareVendorId.Text = "Software Vendor ID";
            // 
            // txtInsPlanSWVendorId
            // 
            this.txtInsPlanSWVendorId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanSWVendorId.Location = new System.Drawing.Point(394, 53);
            this.txtInsPlanSWVendorId.MaxLength = 50;
            this.txtInsPlanSWVendorId.Name = "txtInsPlanSWVendorId";
            this.txtInsPlanSWVendorId.ReadOnly = true;
            this.txtInsPlanSWVendorId.Size = new System.Drawing.Size(195, 20);
            this.txtInsPlanSWVendorId.TabIndex = 0;
            this.txtInsPlanSWVendorId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanSWVendorId_KeyPress);
            // 
            // grpInsuranceInfo
            // 
            this.grpInsuranceInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpInsuranceInfo.Controls.Add(this.txtCardID);
            this.grpInsuranceInfo.Controls.Add(this.label17);
            this.grpInsuranceInfo.Controls.Add(this.label12);
            this.grpInsuranceInfo.Controls.Add(this.label13);
            this.grpInsuranceInfo.Controls.Add(this.txtUsualandCustomaryChargeforBrand);
            this.grpInsuranceInfo.Controls.Add(this.txtUsualandCustomaryChargeforGeneric);
            this.grpInsuranceInfo.Controls.Add(this.label11);
            this.grpInsuranceInfo.Controls.Add(this.label10);
            this.grpInsuranceInfo.Controls.Add(this.txtDispenseFee);
            this.grpInsuranceInfo.Controls.Add(this.txtGenericFee);
            this.grpInsuranceInfo.Controls.Add(this.label9);
            this.grpInsuranceInfo.Controls.Add(this.chkApply10DigitFormat);
            this.grpInsuranceInfo.Controls.Add(this.txtGroupNo);
            this.grpInsuranceInfo.Controls.Add(this.label8);
            this.grpInsuranceInfo.Controls.Add(this.label7);
            this.grpInsuranceInfo.Controls.Add(this.txtPlanName);
            this.grpInsuranceInfo.Controls.Add(this.grpunvisiblecontrol);
            this.grpInsuranceInfo.Controls.Add(this.cmbInsPlanMulClaimTransmitt);
            this.grpInsuranceInfo.Controls.Add(this.txtInsPlanProcessorCode);
            this.grpInsuranceInfo.Controls.Add(this.txtInsPlanBin);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanProcessorCode);
            this.grpInsuranceInfo.Controls.Add(this.txtInsPlanFax);
            this.grpInsuranceInfo.Controls.Add(this.txtInsPlanPhone);
            this.grpInsuranceInfo.Controls.Add(this.txtInsPlanAltPhone);
            this.grpInsuranceInfo.Controls.Add(this.txtInsPlanEmailId);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanFax);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanAltPhone);
            this.grpInsuranceInfo.Controls.Add(this.txtInsPlanCode);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanMulClaimTransmitt);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanBin);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanPhone);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanEmialId);
            this.grpInsuranceInfo.Controls.Add(this.lblInsPlanCode);
            this.grpInsuranceInfo.Location = new System.Drawing.Point(-1, -1);
            this.grpInsuranceInfo.Name = "grpInsuranceInfo";
            this.grpInsuranceInfo.Size = new System.Drawing.Size(1408, 259);
            this.grpInsuranceInfo.TabIndex = 0;
            this.grpInsuranceInfo.Text = "Insurance Info";
            this.grpInsuranceInfo.Paint += new System.Windows.Forms.PaintEventHandler(this.grpInsuranceInfo_Paint);
            // 
            // txtCardID
            // 
            this.txtCardID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCardID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardID.Location = new System.Drawing.Point(900, 150);
            this.txtCardID.MaxLength = 20;
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(101, 20);
            this.txtCardID.TabIndex = 767564941;
            this.txtCardID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCardID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardID_KeyPress);
            this.txtCardID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(854, 154);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 14);
            this.label17.TabIndex = 767564942;
            this.label17.Text = "CardID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(227, 217);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(153, 14);
            this.label12.TabIndex = 767564932;
            this.label12.Text = "U && C Charge for Brand (%)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(592, 217);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(164, 14);
            this.label13.TabIndex = 767564931;
            this.label13.Text = "U && C Charge for Generic (%)";
            // 
            // txtUsualandCustomaryChargeforBrand
            // 
            this.txtUsualandCustomaryChargeforBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsualandCustomaryChargeforBrand.Location = new System.Drawing.Point(394, 213);
            this.txtUsualandCustomaryChargeforBrand.Name = "txtUsualandCustomaryChargeforBrand";
            this.txtUsualandCustomaryChargeforBrand.Size = new System.Drawing.Size(195, 20);
            this.txtUsualandCustomaryChargeforBrand.TabIndex = 767564929;
            this.txtUsualandCustomaryChargeforBrand.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtUsualandCustomaryChargeforBrand.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsualandCustomaryChargeforBrand_KeyPress);
            this.txtUsualandCustomaryChargeforBrand.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtUsualandCustomaryChargeforGeneric
            // 
            this.txtUsualandCustomaryChargeforGeneric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsualandCustomaryChargeforGeneric.Location = new System.Drawing.Point(765, 213);
            this.txtUsualandCustomaryChargeforGeneric.Name = "txtUsualandCustomaryChargeforGeneric";
            this.txtUsualandCustomaryChargeforGeneric.Size = new System.Drawing.Size(236, 20);
            this.txtUsualandCustomaryChargeforGeneric.TabIndex = 767564930;
            this.txtUsualandCustomaryChargeforGeneric.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtUsualandCustomaryChargeforGeneric.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUsualandCustomaryChargeforGeneric_KeyPress);
            this.txtUsualandCustomaryChargeforGeneric.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(246, 186);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(134, 14);
            this.label11.TabIndex = 767564928;
            this.label11.Text = "Brand Dispensing Fees";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(676, 186);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 14);
            this.label10.TabIndex = 767564927;
            this.label10.Text = "Generic Fees";
            // 
            // txtDispenseFee
            // 
            this.txtDispenseFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDispenseFee.Location = new System.Drawing.Point(394, 182);
            this.txtDispenseFee.Name = "txtDispenseFee";
            this.txtDispenseFee.Size = new System.Drawing.Size(195, 20);
            this.txtDispenseFee.TabIndex = 767564923;
            this.txtDispenseFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDispenseFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDispenseFee_KeyPress);
            this.txtDispenseFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtGenericFee
            // 
            this.txtGenericFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGenericFee.Location = new System.Drawing.Point(765, 182);
            this.txtGenericFee.Name = "txtGenericFee";
            this.txtGenericFee.Size = new System.Drawing.Size(236, 20);
            this.txtGenericFee.TabIndex = 767564924;
            this.txtGenericFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtGenericFee.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGenericFee_KeyPress);
            this.txtGenericFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(894, 122);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(122, 14);
            this.label9.TabIndex = 151;
            this.label9.Tag = "";
            this.label9.Text = "Apply 10 Digit Format";
            // 
            // chkApply10DigitFormat
            // 
            this.chkApply10DigitFormat.AutoSize = true;
            this.chkApply10DigitFormat.Location = new System.Drawing.Point(874, 122);
            this.chkApply10DigitFormat.Name = "chkApply10DigitFormat";
            this.chkApply10DigitFormat.Size = new System.Drawing.Size(15, 14);
            this.chkApply10DigitFormat.TabIndex = 150;
            this.chkApply10DigitFormat.UseVisualStyleBackColor = true;
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroupNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroupNo.Location = new System.Drawing.Point(765, 150);
            this.txtGroupNo.MaxLength = 10;
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(86, 20);
            this.txtGroupNo.TabIndex = 9;
            this.txtGroupNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtGroupNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupNo_KeyPress);
            this.txtGroupNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(698, 154);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 14);
            this.label8.TabIndex = 144;
            this.label8.Text = "Group No";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(599, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(157, 14);
            this.label7.TabIndex = 142;
            this.label7.Text = "Insurance Plan Name (PBM)";
            // 
            // txtPlanName
            // 
            this.txtPlanName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPlanName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlanName.Location = new System.Drawing.Point(765, 26);
            this.txtPlanName.MaxLength = 50;
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Size = new System.Drawing.Size(236, 20);
            this.txtPlanName.TabIndex = 1;
            this.txtPlanName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPlanName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPlanName_KeyPress);
            this.txtPlanName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // grpunvisiblecontrol
            // 
            this.grpunvisiblecontrol.Controls.Add(this.txtInsPlanRec);
            this.grpunvisiblecontrol.Controls.Add(this.txtProviderId);
            this.grpunvisiblecontrol.Controls.Add(this.label3);
            this.grpunvisiblecontrol.Controls.Add(this.label4);
            this.grpunvisiblecontrol.Controls.Add(this.label5);
            this.grpunvisiblecontrol.Controls.Add(this.cmbInsPlanCashPlan);
            this.grpunvisiblecontrol.Location = new System.Drawing.Point(23, 55);
            this.grpunvisiblecontrol.Name = "grpunvisiblecontrol";
            this.grpunvisiblecontrol.Size = new System.Drawing.Size(63, 37);
            this.grpunvisiblecontrol.TabIndex = 140;
            this.grpunvisiblecontrol.Text = "groupBox4";
            // 
            // txtInsPlanRec
            // 
            this.txtInsPlanRec.Location = new System.Drawing.Point(85, 19);
            this.txtInsPlanRec.Name = "txtInsPlanRec";
            this.txtInsPlanRec.Size = new System.Drawing.Size(100, 20);
            this.txtInsPlanRec.TabIndex = 134;
            this.txtInsPlanRec.TabStop = false;
            // 
            // txtProviderId
            // 
            this.txtProviderId.Location = new System.Drawing.Point(85, 80);
            this.txtProviderId.Name = "txtProviderId";
            this.txtProviderId.Size = new System.Drawing.Size(100, 20);
            this.txtProviderId.TabIndex = 104;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 127;
            this.label3.Text = "RecNo #";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 135;
            this.label4.Text = "Provider Id";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 128;
            this.label5.Text = "Cash Plan ";
            // 
            // cmbInsPlanCashPlan
            // 
            this.cmbInsPlanCashPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlanCashPlan.FormattingEnabled = true;
            this.cmbInsPlanCashPlan.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.cmbInsPlanCashPlan.Location = new System.Drawing.Point(85, 49);
            this.cmbInsPlanCashPlan.Name = "cmbInsPlanCashPlan";
            this.cmbInsPlanCashPlan.Size = new System.Drawing.Size(100, 21);
            this.cmbInsPlanCashPlan.TabIndex = 96;
            // 
            // cmbInsPlanMulClaimTransmitt
            // 
            this.cmbInsPlanMulClaimTransmitt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsPlanMulClaimTransmitt.FormattingEnabled = true;
            this.cmbInsPlanMulClaimTransmitt.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInsPlanMulClaimTransmitt.Location = new System.Drawing.Point(394, 150);
            this.cmbInsPlanMulClaimTransmitt.Name = "cmbInsPlanMulClaimTransmitt";
            this.cmbInsPlanMulClaimTransmitt.Size = new System.Drawing.Size(195, 21);
            this.cmbInsPlanMulClaimTransmitt.TabIndex = 8;
            this.cmbInsPlanMulClaimTransmitt.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsPlanMulClaimTransmitt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbInsPlanMulClaimTransmitt_KeyPress);
            this.cmbInsPlanMulClaimTransmitt.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtInsPlanProcessorCode
            // 
            this.txtInsPlanProcessorCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanProcessorCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsPlanProcessorCode.Location = new System.Drawing.Point(765, 119);
            this.txtInsPlanProcessorCode.MaxLength = 10;
            this.txtInsPlanProcessorCode.Name = "txtInsPlanProcessorCode";
            this.txtInsPlanProcessorCode.Size = new System.Drawing.Size(104, 20);
            this.txtInsPlanProcessorCode.TabIndex = 7;
            this.txtInsPlanProcessorCode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanProcessorCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanProcessorCode_KeyPress);
            this.txtInsPlanProcessorCode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtInsPlanBin
            // 
            this.txtInsPlanBin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanBin.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsPlanBin.Location = new System.Drawing.Point(394, 119);
            this.txtInsPlanBin.MaxLength = 6;
            this.txtInsPlanBin.Name = "txtInsPlanBin";
            this.txtInsPlanBin.Size = new System.Drawing.Size(195, 20);
            this.txtInsPlanBin.TabIndex = 6;
            this.txtInsPlanBin.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanBin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanBin_KeyPress);
            this.txtInsPlanBin.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblInsPlanProcessorCode
            // 
            this.lblInsPlanProcessorCode.AutoSize = true;
            this.lblInsPlanProcessorCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanProcessorCode.Location = new System.Drawing.Point(727, 123);
            this.lblInsPlanProcessorCode.Name = "lblInsPlanProcessorCode";
            this.lblInsPlanProcessorCode.Size = new System.Drawing.Size(29, 14);
            this.lblInsPlanProcessorCode.TabIndex = 135;
            this.lblInsPlanProcessorCode.Text = "PCN";
            // 
            // txtInsPlanFax
            // 
            this.txtInsPlanFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanFax.Location = new System.Drawing.Point(394, 88);
            this.txtInsPlanFax.Mask = "999-000-0000";
            this.txtInsPlanFax.Name = "txtInsPlanFax";
            this.txtInsPlanFax.Size = new System.Drawing.Size(195, 20);
            this.txtInsPlanFax.TabIndex = 4;
            this.txtInsPlanFax.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanFax_KeyPress);
            this.txtInsPlanFax.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtInsPlanPhone
            // 
            this.txtInsPlanPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanPhone.Location = new System.Drawing.Point(394, 57);
            this.txtInsPlanPhone.Mask = "999-000-0000";
            this.txtInsPlanPhone.Name = "txtInsPlanPhone";
            this.txtInsPlanPhone.Size = new System.Drawing.Size(195, 20);
            this.txtInsPlanPhone.TabIndex = 2;
            this.txtInsPlanPhone.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanPhone_KeyPress);
            this.txtInsPlanPhone.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtInsPlanAltPhone
            // 
            this.txtInsPlanAltPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanAltPhone.Location = new System.Drawing.Point(765, 57);
            this.txtInsPlanAltPhone.Mask = "999-000-0000";
            this.txtInsPlanAltPhone.Name = "txtInsPlanAltPhone";
            this.txtInsPlanAltPhone.Size = new System.Drawing.Size(236, 20);
            this.txtInsPlanAltPhone.TabIndex = 3;
            this.txtInsPlanAltPhone.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanAltPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanAltPhone_KeyPress);
            this.txtInsPlanAltPhone.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtInsPlanEmailId
            // 
            this.txtInsPlanEmailId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanEmailId.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsPlanEmailId.Location = new System.Drawing.Point(765, 88);
            this.txtInsPlanEmailId.MaxLength = 50;
            this.txtInsPlanEmailId.Name = "txtInsPlanEmailId";
            this.txtInsPlanEmailId.Size = new System.Drawing.Size(236, 20);
            this.txtInsPlanEmailId.TabIndex = 5;
            this.txtInsPlanEmailId.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanEmailId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanEmailId_KeyPress);
            this.txtInsPlanEmailId.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblInsPlanFax
            // 
            this.lblInsPlanFax.AutoSize = true;
            this.lblInsPlanFax.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanFax.Location = new System.Drawing.Point(355, 92);
            this.lblInsPlanFax.Name = "lblInsPlanFax";
            this.lblInsPlanFax.Size = new System.Drawing.Size(25, 14);
            this.lblInsPlanFax.TabIndex = 127;
            this.lblInsPlanFax.Text = "Fax";
            // 
            // lblInsPlanAltPhone
            // 
            this.lblInsPlanAltPhone.AutoSize = true;
            this.lblInsPlanAltPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanAltPhone.Location = new System.Drawing.Point(696, 61);
            this.lblInsPlanAltPhone.Name = "lblInsPlanAltPhone";
            this.lblInsPlanAltPhone.Size = new System.Drawing.Size(60, 14);
            this.lblInsPlanAltPhone.TabIndex = 128;
            this.lblInsPlanAltPhone.Text = "Alt Phone";
            // 
            // txtInsPlanCode
            // 
            this.txtInsPlanCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInsPlanCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInsPlanCode.Location = new System.Drawing.Point(394, 26);
            this.txtInsPlanCode.MaxLength = 50;
            this.txtInsPlanCode.Name = "txtInsPlanCode";
            this.txtInsPlanCode.Size = new System.Drawing.Size(195, 20);
            this.txtInsPlanCode.TabIndex = 0;
            this.txtInsPlanCode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtInsPlanCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInsPlanCode_KeyPress);
            this.txtInsPlanCode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblInsPlanMulClaimTransmitt
            // 
            this.lblInsPlanMulClaimTransmitt.AutoSize = true;
            this.lblInsPlanMulClaimTransmitt.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanMulClaimTransmitt.Location = new System.Drawing.Point(223, 154);
            this.lblInsPlanMulClaimTransmitt.Name = "lblInsPlanMulClaimTransmitt";
            this.lblInsPlanMulClaimTransmitt.Size = new System.Drawing.Size(157, 14);
            this.lblInsPlanMulClaimTransmitt.TabIndex = 138;
            this.lblInsPlanMulClaimTransmitt.Text = "Multiple Claim Transmittals";
            // 
            // lblInsPlanBin
            // 
            this.lblInsPlanBin.AutoSize = true;
            this.lblInsPlanBin.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanBin.Location = new System.Drawing.Point(327, 123);
            this.lblInsPlanBin.Name = "lblInsPlanBin";
            this.lblInsPlanBin.Size = new System.Drawing.Size(53, 14);
            this.lblInsPlanBin.TabIndex = 134;
            this.lblInsPlanBin.Text = "Plan BIN ";
            // 
            // lblInsPlanPhone
            // 
            this.lblInsPlanPhone.AutoSize = true;
            this.lblInsPlanPhone.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanPhone.Location = new System.Drawing.Point(338, 61);
            this.lblInsPlanPhone.Name = "lblInsPlanPhone";
            this.lblInsPlanPhone.Size = new System.Drawing.Size(42, 14);
            this.lblInsPlanPhone.TabIndex = 126;
            this.lblInsPlanPhone.Text = "Phone";
            // 
            // lblInsPlanEmialId
            // 
            this.lblInsPlanEmialId.AutoSize = true;
            this.lblInsPlanEmialId.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanEmialId.Location = new System.Drawing.Point(720, 92);
            this.lblInsPlanEmialId.Name = "lblInsPlanEmialId";
            this.lblInsPlanEmialId.Size = new System.Drawing.Size(36, 14);
            this.lblInsPlanEmialId.TabIndex = 129;
            this.lblInsPlanEmialId.Text = "Email";
            // 
            // lblInsPlanCode
            // 
            this.lblInsPlanCode.AutoSize = true;
            this.lblInsPlanCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInsPlanCode.Location = new System.Drawing.Point(260, 30);
            this.lblInsPlanCode.Name = "lblInsPlanCode";
            this.lblInsPlanCode.Size = new System.Drawing.Size(120, 14);
            this.lblInsPlanCode.TabIndex = 96;
            this.lblInsPlanCode.Text = "Insurance Plan Code";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(985, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            this.btnClose.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDisplayAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDisplayAll.Location = new System.Drawing.Point(607, 6);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(105, 25);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "DisplayA&ll";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display All\r\nAlt + L");
            this.btnDisplayAll.UseVisualStyleBackColor = false;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnsearchiconPFSearch
            // 
            this.btnsearchiconPFSearch.Location = new System.Drawing.Point(559, 6);
            this.btnsearchiconPFSearch.Name = "btnsearchiconPFSearch";
            this.btnsearchiconPFSearch.Size = new System.Drawing.Size(28, 25);
            this.btnsearchiconPFSearch.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnsearchiconPFSearch, "Search Plan\r\nCtrl + S");
            this.btnsearchiconPFSearch.UseVisualStyleBackColor = true;
            this.btnsearchiconPFSearch.Click += new System.EventHandler(this.btnsearchiconPFSearch_Click_1);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExport.Location = new System.Drawing.Point(860, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(98, 25);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(739, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(94, 25);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pnlButton
            // 
            this.pnlButton.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButton.Controls.Add(this.btnInsPlanSaveExit);
            this.pnlButton.Controls.Add(this.btnInsPlanSave);
            this.pnlButton.Controls.Add(this.btnClear);
            this.pnlButton.Controls.Add(this.btnInsPlanCancel);
            this.pnlButton.Controls.Add(this.btnInsPlanDelete);
            this.pnlButton.Controls.Add(this.btnInsPlanCopy);
            this.pnlButton.Controls.Add(this.tabControl1);
            this.pnlButton.Location = new System.Drawing.Point(4, 45);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(1421, 720);
            this.pnlButton.TabIndex = 753576773;
            this.pnlButton.VisibleChanged += new System.EventHandler(this.pnlButton_VisibleChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(200, 25);
            this.tabControl1.Location = new System.Drawing.Point(2, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1416, 683);
            this.tabControl1.TabIndex = 24;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.grpInsuranceInfo);
            this.tabPage1.Controls.Add(this.grpMiscellaneous);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1408, 650);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Insurance Info";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.dgvDispenseHistory);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1408, 650);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Rx History";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvDispenseHistory
            // 
            this.dgvDispenseHistory.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.dgvDispenseHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDispenseHistory.Location = new System.Drawing.Point(-1, -1);
            this.dgvDispenseHistory.Name = "dgvDispenseHistory";
            this.dgvDispenseHistory.Size = new System.Drawing.Size(1408, 650);
            this.dgvDispenseHistory.TabIndex = 564276;
            this.dgvDispenseHistory.TabStop = false;
            this.dgvDispenseHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDispenseHistory_CellDoubleClick);
            this.dgvDispenseHistory.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDispenseHistory_ColumnHeaderMouseClick);
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.txtSearch);
            this.pnlList.Controls.Add(this.progressBar1);
            this.pnlList.Controls.Add(this.btnExport);
            this.pnlList.Controls.Add(this.label66);
            this.pnlList.Controls.Add(this.txtSNo);
            this.pnlList.Controls.Add(this.btnClose);
            this.pnlList.Controls.Add(this.btnPrint);
            this.pnlList.Controls.Add(this.btnDisplayAll);
            this.pnlList.Controls.Add(this.btnsearchiconPFSearch);
            this.pnlList.Controls.Add(this.lblSearch);
            this.pnlList.Controls.Add(this.dgvInsSearch);
            this.pnlList.Controls.Add(this.dgvSearch);
            this.pnlList.Location = new System.Drawing.Point(14, 48);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(1411, 717);
            this.pnlList.TabIndex = 753576774;
            // 
            // txtSearch
            // 
            this.txtSearch.AllowThreading = 0;
            this.txtSearch.BackColor = System.Drawing.Color.Transparent;
            this.txtSearch.CtrlType = "";
            this.txtSearch.DatabaseName = "";
            this.txtSearch.DirectSearch = true;
            this.txtSearch.DisplayMember = "PlanCode";
            this.txtSearch.Filter = "";
            this.txtSearch.HidenMember = "RecordId";
            this.txtSearch.LoadProfileData = false;
            this.txtSearch.Location = new System.Drawing.Point(242, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Password = "";
            this.txtSearch.Query = "";
            this.txtSearch.QueryName = "";
            this.txtSearch.SearchingMember = "";
            this.txtSearch.ServerName = "";
            this.txtSearch.SetCtr = this.dgvInsSearch;
            this.txtSearch.Size = new System.Drawing.Size(311, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Tag = "";
            this.txtSearch.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtSearch.TotalRowAllowed = 10;
            this.txtSearch.UserId = "";
            this.txtSearch.ValueMember = "RecordId";
            this.txtSearch.x = 50;
            this.txtSearch.XMLFieldDisplay = "";
            this.txtSearch.XmlFilePath = "";
            this.txtSearch.y = 40;
            this.txtSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvInsSearch
            // 
            this.dgvInsSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInsSearch.Location = new System.Drawing.Point(2, 32);
            this.dgvInsSearch.Name = "dgvInsSearch";
            this.dgvInsSearch.Size = new System.Drawing.Size(1083, 452);
            this.dgvInsSearch.TabIndex = 753576780;
            this.dgvInsSearch.Visible = false;
            this.dgvInsSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInsSearch_ColumnHeaderMouseClick);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(170, 42);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1071, 10);
            this.progressBar1.TabIndex = 753576782;
            this.progressBar1.Visible = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(1094, 12);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(26, 13);
            this.label66.TabIndex = 487;
            this.label66.Text = "Seq";
            this.label66.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1129, 8);
            this.txtSNo.MaxLength = 10;
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(87, 20);
            this.txtSNo.TabIndex = 6;
            this.txtSNo.Visible = false;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(194, 11);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(45, 14);
            this.lblSearch.TabIndex = 753576775;
            this.lblSearch.Text = "Search";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(0, 61);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1411, 656);
            this.dgvSearch.TabIndex = 753576778;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // InsurancePlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpMenu);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlList);
            this.KeyPreview = true;
            this.Name = "InsurancePlan";
            this.Text = "Insurance";
            this.Load += new System.EventHandler(this.InsurancePlan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsurancePlan_KeyDown);
            this.grpMenu.ResumeLayout(false);
            this.grpMenu.PerformLayout();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpMiscellaneous.ResumeLayout(false);
            this.grpMiscellaneous.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpInsuranceInfo.ResumeLayout(false);
            this.grpInsuranceInfo.PerformLayout();
            this.grpunvisiblecontrol.ResumeLayout(false);
            this.grpunvisiblecontrol.PerformLayout();
            this.pnlButton.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDispenseHistory)).EndInit();
            this.pnlList.ResumeLayout(false);
            this.pnlList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInsSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox ChkActive;
        private System.Windows.Forms.Label LblInsPlanRemarks;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnInsPlanCancel;
        private System.Windows.Forms.Button btnInsPlanCopy;
        private System.Windows.Forms.Button btnInsPlanDelete;
        private System.Windows.Forms.Button btnInsPlanSave;
        private System.Windows.Forms.Button btnInsPlanSaveExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSaveInHousePlanInLTCPatient;
        private System.Windows.Forms.Button btnSaveInHousePlanInRetailPatient;
        private System.Windows.Forms.Button btnsearchiconInsPlanSWVendorId;
        private System.Windows.Forms.Button btnsearchiconPFSearch;
        private System.Windows.Forms.CheckBox chkApply10DigitFormat;
        private System.Windows.Forms.CheckBox chkApplyWithLTC;
        private System.Windows.Forms.CheckBox chkAutoGenerateClaimResponse;
        private System.Windows.Forms.CheckBox chkOverrideAWP;
        private System.Windows.Forms.CheckBox chkOverrideCopayToRetailPrice;
        private System.Windows.Forms.CheckBox chkProcessPlanAsCash;
        private System.Windows.Forms.CheckBox chkResidanceCode;
        private System.Windows.Forms.CheckBox chkRphStateLic;
        private System.Windows.Forms.CheckBox chkSendPatientIDinClaim;
        private System.Windows.Forms.CheckBox chkWeeklyBillingWaring;
        private System.Windows.Forms.ComboBox cmbDirFeeType;
        private System.Windows.Forms.ComboBox cmbInsPlan340B;
        private System.Windows.Forms.ComboBox cmbInsPlanCashPlan;
        private System.Windows.Forms.ComboBox cmbInsPlanMulClaimTransmitt;
        private System.Windows.Forms.ComboBox cmbInsPlanNcPDPVersion;
        private System.Windows.Forms.ComboBox cmbInsPlanPrescriberIdToTransmit;
        private System.Windows.Forms.ComboBox cmbInsPlanProvIdQualifier;
        private System.Windows.Forms.ComboBox cmbInsuranceGroup;
        private System.Windows.Forms.ComboBox cmbPriceType;
        private System.Windows.Forms.ComboBox cmbTotalType;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvDispenseHistory;
        private System.Windows.Forms.DataGridView dgvInsSearch;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel grpInsuranceInfo;
        private System.Windows.Forms.Panel grpMenu;
        private System.Windows.Forms.Panel grpMiscellaneous;
        private System.Windows.Forms.Panel grpunvisiblecontrol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblInsPlan340B;
        private System.Windows.Forms.Label lblInsPlanAltPhone;
        private System.Windows.Forms.Label lblInsPlanBin;
        private System.Windows.Forms.Label lblInsPlanCode;
        private System.Windows.Forms.Label lblInsPlanEmialId;
        private System.Windows.Forms.Label lblInsPlanFax;
        private System.Windows.Forms.Label lblInsPlanMulClaimTransmitt;
        private System.Windows.Forms.Label lblInsPlanNcPOPVersion;
        private System.Windows.Forms.Label lblInsPlanPharmacy;
        private System.Windows.Forms.Label lblInsPlanPhone;
        private System.Windows.Forms.Label lblInsPlanProcessorCode;
        private System.Windows.Forms.Label lblPInsPlanProvIdQualifier;
        private System.Windows.Forms.Label lblPrecriberIDToTransmit;
        private System.Windows.Forms.Label lblResidanceCode;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Label lblSoftwareVendorId;
        private System.Windows.Forms.Label lblTransferFrom;
        private SwVender objVender;
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Panel pnlList;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.RadioButton rdbInsPlanAdd;
        private System.Windows.Forms.RadioButton rdbInsPlanDisplay;
        private System.Windows.Forms.RadioButton rdbInsPlanEdit;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtCardID;
        private System.Windows.Forms.TextBox txtDirFeeForBrand;
        private System.Windows.Forms.TextBox txtDirFeeForGeneric;
        private System.Windows.Forms.TextBox txtDispenseFee;
        private System.Windows.Forms.TextBox txtGenericFee;
        private System.Windows.Forms.TextBox txtGroupNo;
        private System.Windows.Forms.MaskedTextBox txtInsPlanAltPhone;
        private System.Windows.Forms.TextBox txtInsPlanBin;
        private System.Windows.Forms.TextBox txtInsPlanCode;
        private System.Windows.Forms.TextBox txtInsPlanEmailId;
        private System.Windows.Forms.MaskedTextBox txtInsPlanFax;
        private System.Windows.Forms.TextBox txtInsPlanPharmacy;
        private System.Windows.Forms.MaskedTextBox txtInsPlanPhone;
        private System.Windows.Forms.TextBox txtInsPlanProcessorCode;
        private System.Windows.Forms.TextBox txtInsPlanRec;
        private System.Windows.Forms.TextBox txtInsPlanRemark;
        private System.Windows.Forms.TextBox txtInsPlanSWVendorId;
        private System.Windows.Forms.TextBox txtMaxAllowedAmountWithInHousePlan;
        private System.Windows.Forms.TextBox txtMedicaidAgencyNo;
        private System.Windows.Forms.TextBox txtMedicaidSubrogationInternalControlNo;
        private System.Windows.Forms.TextBox txtOverrideAWP;
        private System.Windows.Forms.TextBox txtPlanName;
        private System.Windows.Forms.TextBox txtProviderId;
        private System.Windows.Forms.TextBox txtSNo;
        private GARLADOR.Controls.SearchCombo txtSearch;
        private System.Windows.Forms.TextBox txtUsualandCustomaryChargeforBrand;
        private System.Windows.Forms.TextBox txtUsualandCustomaryChargeforGeneric;
    }
}

namespace GARLADOR
{
    partial class Miscellaneous
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.cmbPDMPUploadMethod.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPDMPUploadMethod.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.button4.Location = new System.Drawing.Point(786, 82);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(70, 23);
            this.button4.TabIndex = 4;
            this.button4.Text = "Get &PC";
            this.toolTip1.SetToolTip(this.button4, "Click for Clear Control\r\nAlt + C");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button4.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button4.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.cmbPdmpAutomatic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPdmpAutomatic.FormattingEnabled = true;
            this.cmbPdmpAutomatic.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPdmpAutomatic.Location = new System.Drawing.Point(643, 53);
            this.cmbPdmpAutomatic.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPdmpAutomatic.Name = "cmbPdmpAutomatic";
            this.cmbPdmpAutomatic.Size = new System.Drawing.Size(53, 21);
            this.cmbPdmpAutomatic.TabIndex = 6;
            this.toolTip1.SetToolTip(this.cmbPdmpAutomatic, "Select the mandatory status for  Rx Origin Code");
            this.cmbPdmpAutomatic.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPdmpAutomatic.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDURRefillAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDURRefillAction.FormattingEnabled = true;            
            this.cmbDURRefillAction.Location = new System.Drawing.Point(884, 685);
            this.cmbDURRefillAction.Name = "cmbDURRefillAction";
            this.cmbDURRefillAction.Size = new System.Drawing.Size(76, 21);
            this.cmbDURRefillAction.TabIndex = 767564928;
            this.toolTip1.SetToolTip(this.cmbDURRefillAction, "Select DUR for refill action");
            this.cmbDURRefillAction.Visible = false;
            
            this.txtNetCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNetCost.Location = new System.Drawing.Point(212, 56);
            this.txtNetCost.Margin = new System.Windows.Forms.Padding(0);
            this.txtNetCost.MaxLength = 4;
            this.txtNetCost.Name = "txtNetCost";
            this.txtNetCost.Size = new System.Drawing.Size(59, 20);
            this.txtNetCost.TabIndex = 767564962;
            this.txtNetCost.Text = "0";
            this.toolTip1.SetToolTip(this.txtNetCost, "Enter default value for indicate refills due");
            this.txtIndicateControlRefillDue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIndicateControlRefillDue.Location = new System.Drawing.Point(526, 315);
            this.txtIndicateControlRefillDue.Margin = new System.Windows.Forms.Padding(0);
            this.txtIndicateControlRefillDue.MaxLength = 2;
            this.txtIndicateControlRefillDue.Name = "txtIndicateControlRefillDue";
            this.txtIndicateControlRefillDue.Size = new System.Drawing.Size(58, 20);
            this.txtIndicateControlRefillDue.TabIndex = 767564960;
            this.toolTip1.SetToolTip(this.txtIndicateControlRefillDue, "Enter default value for indicate control refills due");

            this.txtIndicateRefillDue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIndicateRefillDue.Location = new System.Drawing.Point(526, 287);
            this.txtIndicateRefillDue.Margin = new System.Windows.Forms.Padding(0);
            this.txtIndicateRefillDue.MaxLength = 2;
            this.txtIndicateRefillDue.Name = "txtIndicateRefillDue";
            this.txtIndicateRefillDue.Size = new System.Drawing.Size(58, 20);
            this.txtIndicateRefillDue.TabIndex = 767564958;
            this.toolTip1.SetToolTip(this.txtIndicateRefillDue, "Enter default value for indicate refills due");
            this.cmbDeliveryLbl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryLbl.FormattingEnabled = true;
            this.cmbDeliveryLbl.Items.AddRange(new object[] {
            "WithOut Drug & Qty",
            "With Drug & Qty ",
            "Multi Rx",
            "LTC/Retail Delivery Log",
            "With Total",
            "With Drug, Qty & Copay",
            "Each Patient in Seperate Page",
            "Delivery Driver Report",
            "Delivery slip each patient in seperate page",
            "With Rx#, Fill Date, Qty & Copay",
            "With Rx#, Drug, OFD"});
            this.cmbDeliveryLbl.Location = new System.Drawing.Point(404, 202);
            this.cmbDeliveryLbl.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDeliveryLbl.Name = "cmbDeliveryLbl";
            this.cmbDeliveryLbl.Size = new System.Drawing.Size(404, 21);
            this.cmbDeliveryLbl.TabIndex = 767564954;
            this.toolTip1.SetToolTip(this.cmbDeliveryLbl, "Select the mandatory status for  Rx Origin Code");
            this.cmbCalDaysSupply.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalDaysSupply.FormattingEnabled = true;
            this.cmbCalDaysSupply.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCalDaysSupply.Location = new System.Drawing.Point(809, 150);
            this.cmbCalDaysSupply.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCalDaysSupply.Name = "cmbCalDaysSupply";
            this.cmbCalDaysSupply.Size = new System.Drawing.Size(59, 21);
            this.cmbCalDaysSupply.TabIndex = 767564950;
            this.toolTip1.SetToolTip(this.cmbCalDaysSupply, "Select  Days supply  calculation option");
            this.cmbCalDaysSupply.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCalDaysSupply.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDispDefaultWrittenDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispDefaultWrittenDate.FormattingEnabled = true;
            this.cmbDispDefaultWrittenDate.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDispDefaultWrittenDate.Location = new System.Drawing.Point(809, 68);
            this.cmbDispDefaultWrittenDate.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDispDefaultWrittenDate.Name = "cmbDispDefaultWrittenDate";
            this.cmbDispDefaultWrittenDate.Size = new System.Drawing.Size(59, 21);
            this.cmbDispDefaultWrittenDate.TabIndex = 767564951;
            this.toolTip1.SetToolTip(this.cmbDispDefaultWrittenDate, "Select the default value for Written Date");
            this.cmbDispDefaultWrittenDate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDispDefaultWrittenDate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbStopCursorRxOriginCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStopCursorRxOriginCode.FormattingEnabled = true;
            this.cmbStopCursorRxOriginCode.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbStopCursorRxOriginCode.Location = new System.Drawing.Point(809, 231);
            this.cmbStopCursorRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.cmbStopCursorRxOriginCode.Name = "cmbStopCursorRxOriginCode";
            this.cmbStopCursorRxOriginCode.Size = new System.Drawing.Size(59, 21);
            this.cmbStopCursorRxOriginCode.TabIndex = 767564947;
            this.toolTip1.SetToolTip(this.cmbStopCursorRxOriginCode, "Select the mandatory status for  Rx Origin Code");
            this.cmbStopCursorRxOriginCode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStopCursorRxOriginCode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDispDefaultRxOriginCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDispDefaultRxOriginCode.FormattingEnabled = true;
            this.cmbDispDefaultRxOriginCode.Location = new System.Drawing.Point(736, 77);
            this.cmbDispDefaultRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDispDefaultRxOriginCode.Name = "cmbDispDefaultRxOriginCode";
            this.cmbDispDefaultRxOriginCode.Size = new System.Drawing.Size(550, 21);
            this.cmbDispDefaultRxOriginCode.TabIndex = 767564946;
            this.toolTip1.SetToolTip(this.cmbDispDefaultRxOriginCode, "Select the default value for Rx Origin Code");
            this.cmbDiscDateMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiscDateMandatory.FormattingEnabled = true;
            this.cmbDiscDateMandatory.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbDiscDateMandatory.Location = new System.Drawing.Point(316, 207);
            this.cmbDiscDateMandatory.Name = "cmbDiscDateMandatory";
            this.cmbDiscDateMandatory.Size = new System.Drawing.Size(59, 21);
            this.cmbDiscDateMandatory.TabIndex = 767564941;
            this.toolTip1.SetToolTip(this.cmbDiscDateMandatory, "Maintain /Non-Maintain");
            this.cmbDiscDateMandatory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDiscDateMandatory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultPatientRefillRemindIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultPatientRefillRemindIndicator.FormattingEnabled = true;
            this.cmbDefaultPatientRefillRemindIndicator.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaultPatientRefillRemindIndicator.Location = new System.Drawing.Point(526, 401);
            this.cmbDefaultPatientRefillRemindIndicator.Name = "cmbDefaultPatientRefillRemindIndicator";
            this.cmbDefaultPatientRefillRemindIndicator.Size = new System.Drawing.Size(58, 21);
            this.cmbDefaultPatientRefillRemindIndicator.TabIndex = 767564939;
            this.toolTip1.SetToolTip(this.cmbDefaultPatientRefillRemindIndicator, "Select default value for Auto refill Reminder");
            this.cmbDefaultPatientRefillRemindIndicator.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultPatientRefillRemindIndicator.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbHoldRxLink.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoldRxLink.FormattingEnabled = true;
            this.cmbHoldRxLink.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbHoldRxLink.Location = new System.Drawing.Point(301, 156);
            this.cmbHoldRxLink.Margin = new System.Windows.Forms.Padding(0);
            this.cmbHoldRxLink.Name = "cmbHoldRxLink";
            this.cmbHoldRxLink.Size = new System.Drawing.Size(59, 21);
            this.cmbHoldRxLink.TabIndex = 767564974;
            this.toolTip1.SetToolTip(this.cmbHoldRxLink, "Select the mandatory status for  Rx Origin Code");
            this.cmbHoldRxLink.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbHoldRxLink.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNetCostCalculationOnClaim.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetCostCalculationOnClaim.FormattingEnabled = true;
            this.cmbNetCostCalculationOnClaim.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbNetCostCalculationOnClaim.Location = new System.Drawing.Point(212, 28);
            this.cmbNetCostCalculationOnClaim.Margin = new System.Windows.Forms.Padding(0);
            this.cmbNetCostCalculationOnClaim.Name = "cmbNetCostCalculationOnClaim";
            this.cmbNetCostCalculationOnClaim.Size = new System.Drawing.Size(59, 21);
            this.cmbNetCostCalculationOnClaim.TabIndex = 767564976;
            this.toolTip1.SetToolTip(this.cmbNetCostCalculationOnClaim, "Select the mandatory status for  Rx Origin Code");
            this.cmbNetCostCalculationOnClaim.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNetCostCalculationOnClaim.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.btnApplyToAllDrug.Location = new System.Drawing.Point(410, 47);
            this.btnApplyToAllDrug.Name = "btnApplyToAllDrug";
            this.btnApplyToAllDrug.Size = new System.Drawing.Size(153, 25);
            this.btnApplyToAllDrug.TabIndex = 767564982;
            this.btnApplyToAllDrug.Text = "Apply &To All Insurance";
            this.toolTip1.SetToolTip(this.btnApplyToAllDrug, " Click for Save Data\r\nAlt + S");
            this.btnApplyToAllDrug.UseVisualStyleBackColor = true;
            this.btnApplyToAllDrug.Click += new System.EventHandler(this.btnApplyToAllDrug_Click);
            this.btnApplyToAllDrug.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnApplyToAllDrug.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnApplyToAllDrug.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnApplyToAllDrug.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.cmbHoldRxInVerifyQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoldRxInVerifyQ.FormattingEnabled = true;
            this.cmbHoldRxInVerifyQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbHoldRxInVerifyQ.Location = new System.Drawing.Point(871, 101);
            this.cmbHoldRxInVerifyQ.Name = "cmbHoldRxInVerifyQ";
            this.cmbHoldRxInVerifyQ.Size = new System.Drawing.Size(59, 21);
            this.cmbHoldRxInVerifyQ.TabIndex = 767564905;
            this.toolTip1.SetToolTip(this.cmbHoldRxInVerifyQ, "Enter default for Backup Warning");
            this.cmbHoldRxInVerifyQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbHoldRxInVerifyQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSaveLastUseDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaveLastUseDrug.FormattingEnabled = true;
            this.cmbSaveLastUseDrug.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSaveLastUseDrug.Location = new System.Drawing.Point(316, 234);
            this.cmbSaveLastUseDrug.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSaveLastUseDrug.Name = "cmbSaveLastUseDrug";
            this.cmbSaveLastUseDrug.Size = new System.Drawing.Size(59, 21);
            this.cmbSaveLastUseDrug.TabIndex = 767564991;
            this.toolTip1.SetToolTip(this.cmbSaveLastUseDrug, "Select the mandatory status for  Rx Origin Code");
            this.cmbSaveLastUseDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSaveLastUseDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbResetAllWithEscKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbResetAllWithEscKey.FormattingEnabled = true;
            this.cmbResetAllWithEscKey.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbResetAllWithEscKey.Location = new System.Drawing.Point(478, 146);
            this.cmbResetAllWithEscKey.Margin = new System.Windows.Forms.Padding(0);
            this.cmbResetAllWithEscKey.Name = "cmbResetAllWithEscKey";
            this.cmbResetAllWithEscKey.Size = new System.Drawing.Size(59, 21);
            this.cmbResetAllWithEscKey.TabIndex = 767564993;
            this.toolTip1.SetToolTip(this.cmbResetAllWithEscKey, "Select the mandatory status for  Rx Origin Code");
            this.cmbResetAllWithEscKey.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbResetAllWithEscKey.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbApplyFillDateOnMisLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyFillDateOnMisLabel.FormattingEnabled = true;
            this.cmbApplyFillDateOnMisLabel.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbApplyFillDateOnMisLabel.Location = new System.Drawing.Point(803, 150);
            this.cmbApplyFillDateOnMisLabel.Margin = new System.Windows.Forms.Padding(0);
            this.cmbApplyFillDateOnMisLabel.Name = "cmbApplyFillDateOnMisLabel";
            this.cmbApplyFillDateOnMisLabel.Size = new System.Drawing.Size(59, 21);
            this.cmbApplyFillDateOnMisLabel.TabIndex = 767564995;
            this.toolTip1.SetToolTip(this.cmbApplyFillDateOnMisLabel, "Select the mandatory status for  Rx Origin Code");
            this.cmbApplyFillDateOnMisLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbApplyFillDateOnMisLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLevelOfEffortMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevelOfEffortMandatory.FormattingEnabled = true;
            this.cmbLevelOfEffortMandatory.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLevelOfEffortMandatory.Location = new System.Drawing.Point(301, 210);
            this.cmbLevelOfEffortMandatory.Margin = new System.Windows.Forms.Padding(0);
            this.cmbLevelOfEffortMandatory.Name = "cmbLevelOfEffortMandatory";
            this.cmbLevelOfEffortMandatory.Size = new System.Drawing.Size(59, 21);
            this.cmbLevelOfEffortMandatory.TabIndex = 767564997;
            this.toolTip1.SetToolTip(this.cmbLevelOfEffortMandatory, "Select the mandatory status for  Rx Origin Code");
            this.cmbLevelOfEffortMandatory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLevelOfEffortMandatory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbIsDeliveryEsign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIsDeliveryEsign.FormattingEnabled = true;
            this.cmbIsDeliveryEsign.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbIsDeliveryEsign.Location = new System.Drawing.Point(316, 40);
            this.cmbIsDeliveryEsign.Name = "cmbIsDeliveryEsign";
            this.cmbIsDeliveryEsign.Size = new System.Drawing.Size(82, 21);
            this.cmbIsDeliveryEsign.TabIndex = 0;
            this.toolTip1.SetToolTip(this.cmbIsDeliveryEsign, "Enter default for Backup Warning");
            this.cmbIsDeliveryEsign.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbIsDeliveryEsign.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbIsDeliveryEsign_KeyPress);
            this.cmbIsDeliveryEsign.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceAType.FormattingEnabled = true;
            this.cmbDeviceAType.Items.AddRange(new object[] {
            "USB",
            "FTP"});
            this.cmbDeviceAType.Location = new System.Drawing.Point(316, 82);
            this.cmbDeviceAType.Name = "cmbDeviceAType";
            this.cmbDeviceAType.Size = new System.Drawing.Size(82, 21);
            this.cmbDeviceAType.TabIndex = 179;
            this.toolTip1.SetToolTip(this.cmbDeviceAType, "Enter default for Backup Warning");
            this.cmbDeviceAType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceAType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceAType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceAType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceBType.FormattingEnabled = true;
            this.cmbDeviceBType.Items.AddRange(new object[] {
            "USB",
            "FTP"});
            this.cmbDeviceBType.Location = new System.Drawing.Point(316, 186);
            this.cmbDeviceBType.Name = "cmbDeviceBType";
            this.cmbDeviceBType.Size = new System.Drawing.Size(82, 21);
            this.cmbDeviceBType.TabIndex = 181;
            this.toolTip1.SetToolTip(this.cmbDeviceBType, "Enter default for Backup Warning");
            this.cmbDeviceBType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceBType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceBType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceBType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceCType.FormattingEnabled = true;
            this.cmbDeviceCType.Items.AddRange(new object[] {
            "USB",
            "FTP"});
            this.cmbDeviceCType.Location = new System.Drawing.Point(316, 291);
            this.cmbDeviceCType.Name = "cmbDeviceCType";
            this.cmbDeviceCType.Size = new System.Drawing.Size(82, 21);
            this.cmbDeviceCType.TabIndex = 182;
            this.toolTip1.SetToolTip(this.cmbDeviceCType, "Enter default for Backup Warning");
            this.cmbDeviceCType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceCType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceCType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceCType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceDType.FormattingEnabled = true;
            this.cmbDeviceDType.Items.AddRange(new object[] {
            "USB",
            "FTP"});
            this.cmbDeviceDType.Location = new System.Drawing.Point(316, 409);
            this.cmbDeviceDType.Name = "cmbDeviceDType";
            this.cmbDeviceDType.Size = new System.Drawing.Size(82, 21);
            this.cmbDeviceDType.TabIndex = 183;
            this.toolTip1.SetToolTip(this.cmbDeviceDType, "Enter default for Backup Warning");
            this.cmbDeviceDType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceDType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDeviceDType.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDeviceDType.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCarePoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCarePoint.FormattingEnabled = true;
            this.cmbCarePoint.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCarePoint.Location = new System.Drawing.Point(1227, 349);
            this.cmbCarePoint.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCarePoint.Name = "cmbCarePoint";
            this.cmbCarePoint.Size = new System.Drawing.Size(59, 21);
            this.cmbCarePoint.TabIndex = 767565001;
            this.toolTip1.SetToolTip(this.cmbCarePoint, "Select the mandatory status for  Rx Origin Code");
            this.cmbCarePoint.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCarePoint.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPrintDropOffAlert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintDropOffAlert.FormattingEnabled = true;
            this.cmbPrintDropOffAlert.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPrintDropOffAlert.Location = new System.Drawing.Point(478, 10);
            this.cmbPrintDropOffAlert.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPrintDropOffAlert.Name = "cmbPrintDropOffAlert";
            this.cmbPrintDropOffAlert.Size = new System.Drawing.Size(59, 21);
            this.cmbPrintDropOffAlert.TabIndex = 767565003;
            this.toolTip1.SetToolTip(this.cmbPrintDropOffAlert, "Select the mandatory status for  Rx Origin Code");
            this.cmbPrintDropOffAlert.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPrintDropOffAlert.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbBienial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBienial.FormattingEnabled = true;
            this.cmbBienial.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbBienial.Location = new System.Drawing.Point(736, 220);
            this.cmbBienial.Margin = new System.Windows.Forms.Padding(0);
            this.cmbBienial.Name = "cmbBienial";
            this.cmbBienial.Size = new System.Drawing.Size(550, 21);
            this.cmbBienial.TabIndex = 767565005;
            this.toolTip1.SetToolTip(this.cmbBienial, "Select the mandatory status for  Rx Origin Code");
            this.cmbShowMaintenanceColumnOnProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowMaintenanceColumnOnProfile.FormattingEnabled = true;
            this.cmbShowMaintenanceColumnOnProfile.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowMaintenanceColumnOnProfile.Location = new System.Drawing.Point(444, 122);
            this.cmbShowMaintenanceColumnOnProfile.Margin = new System.Windows.Forms.Padding(0);
            this.cmbShowMaintenanceColumnOnProfile.Name = "cmbShowMaintenanceColumnOnProfile";
            this.cmbShowMaintenanceColumnOnProfile.Size = new System.Drawing.Size(53, 21);
            this.cmbShowMaintenanceColumnOnProfile.TabIndex = 767565007;
            this.toolTip1.SetToolTip(this.cmbShowMaintenanceColumnOnProfile, "Select the mandatory status for  Rx Origin Code");
            this.cmbShowMaintenanceColumnOnProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShowMaintenanceColumnOnProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTransmitInactiveRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransmitInactiveRx.FormattingEnabled = true;
            this.cmbTransmitInactiveRx.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbTransmitInactiveRx.Location = new System.Drawing.Point(316, 368);
            this.cmbTransmitInactiveRx.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTransmitInactiveRx.Name = "cmbTransmitInactiveRx";
            this.cmbTransmitInactiveRx.Size = new System.Drawing.Size(59, 21);
            this.cmbTransmitInactiveRx.TabIndex = 767565009;
            this.toolTip1.SetToolTip(this.cmbTransmitInactiveRx, "Select the mandatory status for  Rx Origin Code"); this.button5.Location = new System.Drawing.Point(1037, 135);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(136, 25);
            this.button5.TabIndex = 767564982;
            this.button5.Text = "Apply &To All Drug";
            this.toolTip1.SetToolTip(this.button5, " Click for Save Data\r\nAlt + S");
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button5.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button5.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button5.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.button6.Location = new System.Drawing.Point(1037, 163);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(136, 25);
            this.button6.TabIndex = 767564998;
            this.button6.Text = "Apply &To All Drug";
            this.toolTip1.SetToolTip(this.button6, " Click for Save Data\r\nAlt + S");
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button6.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button6.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button6.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.button7.Location = new System.Drawing.Point(1037, 192);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(136, 25);
            this.button7.TabIndex = 767564999;
            this.button7.Text = "Apply &To All Drug";
            this.toolTip1.SetToolTip(this.button7, " Click for Save Data\r\nAlt + S");
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button7.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button7.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button7.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.button8.Location = new System.Drawing.Point(1037, 221);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(136, 25);
            this.button8.TabIndex = 767565000;
            this.button8.Text = "Apply &To All Drug";
            this.toolTip1.SetToolTip(this.button8, " Click for Save Data\r\nAlt + S");
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button8.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button8.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button8.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.cmbLanguageTranslator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguageTranslator.FormattingEnabled = true;
            this.cmbLanguageTranslator.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLanguageTranslator.Location = new System.Drawing.Point(301, 128);
            this.cmbLanguageTranslator.Margin = new System.Windows.Forms.Padding(0);
            this.cmbLanguageTranslator.Name = "cmbLanguageTranslator";
            this.cmbLanguageTranslator.Size = new System.Drawing.Size(59, 21);
            this.cmbLanguageTranslator.TabIndex = 767565011;
            this.toolTip1.SetToolTip(this.cmbLanguageTranslator, "Select the mandatory status for  Rx Origin Code");
            this.cmbRetailBrandInVerifyQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetailBrandInVerifyQ.FormattingEnabled = true;
            this.cmbRetailBrandInVerifyQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRetailBrandInVerifyQ.Location = new System.Drawing.Point(1331, 7);
            this.cmbRetailBrandInVerifyQ.Name = "cmbRetailBrandInVerifyQ";
            this.cmbRetailBrandInVerifyQ.Size = new System.Drawing.Size(59, 21);
            this.cmbRetailBrandInVerifyQ.TabIndex = 767564907;
            this.toolTip1.SetToolTip(this.cmbRetailBrandInVerifyQ, "Enter default for Backup Warning");
            this.cmbRetailBrandInVerifyQ.Visible = false;
            this.cmbRetailBrandInVerifyQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRetailBrandInVerifyQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRetailGenericInVerifyQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRetailGenericInVerifyQ.FormattingEnabled = true;
            this.cmbRetailGenericInVerifyQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRetailGenericInVerifyQ.Location = new System.Drawing.Point(1331, 36);
            this.cmbRetailGenericInVerifyQ.Name = "cmbRetailGenericInVerifyQ";
            this.cmbRetailGenericInVerifyQ.Size = new System.Drawing.Size(59, 21);
            this.cmbRetailGenericInVerifyQ.TabIndex = 767564909;
            this.toolTip1.SetToolTip(this.cmbRetailGenericInVerifyQ, "Enter default for Backup Warning");
            this.cmbRetailGenericInVerifyQ.Visible = false;
            this.cmbRetailGenericInVerifyQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRetailGenericInVerifyQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLTCBrandInVerifyQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCBrandInVerifyQ.FormattingEnabled = true;
            this.cmbLTCBrandInVerifyQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLTCBrandInVerifyQ.Location = new System.Drawing.Point(1331, 66);
            this.cmbLTCBrandInVerifyQ.Name = "cmbLTCBrandInVerifyQ";
            this.cmbLTCBrandInVerifyQ.Size = new System.Drawing.Size(59, 21);
            this.cmbLTCBrandInVerifyQ.TabIndex = 767564911;
            this.toolTip1.SetToolTip(this.cmbLTCBrandInVerifyQ, "Enter default for Backup Warning");
            this.cmbLTCBrandInVerifyQ.Visible = false;
            this.cmbLTCBrandInVerifyQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTCBrandInVerifyQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLTCGenericInVerifyQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCGenericInVerifyQ.FormattingEnabled = true;
            this.cmbLTCGenericInVerifyQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLTCGenericInVerifyQ.Location = new System.Drawing.Point(1331, 97);
            this.cmbLTCGenericInVerifyQ.Name = "cmbLTCGenericInVerifyQ";
            this.cmbLTCGenericInVerifyQ.Size = new System.Drawing.Size(59, 21);
            this.cmbLTCGenericInVerifyQ.TabIndex = 767564913;
            this.toolTip1.SetToolTip(this.cmbLTCGenericInVerifyQ, "Enter default for Backup Warning");
            this.cmbLTCGenericInVerifyQ.Visible = false;
            this.cmbLTCGenericInVerifyQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTCGenericInVerifyQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPDMPCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPDMPCheck.FormattingEnabled = true;
            this.cmbPDMPCheck.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPDMPCheck.Location = new System.Drawing.Point(355, 248);
            this.cmbPDMPCheck.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPDMPCheck.Name = "cmbPDMPCheck";
            this.cmbPDMPCheck.Size = new System.Drawing.Size(70, 21);
            this.cmbPDMPCheck.TabIndex = 767564953;
            this.toolTip1.SetToolTip(this.cmbPDMPCheck, "Select the mandatory status for  Rx Origin Code");
            this.cmbPDMPCheck.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPDMPCheck.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPDMPCheckWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPDMPCheckWarning.FormattingEnabled = true;
            this.cmbPDMPCheckWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPDMPCheckWarning.Location = new System.Drawing.Point(802, 248);
            this.cmbPDMPCheckWarning.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPDMPCheckWarning.Name = "cmbPDMPCheckWarning";
            this.cmbPDMPCheckWarning.Size = new System.Drawing.Size(53, 21);
            this.cmbPDMPCheckWarning.TabIndex = 767564955;
            this.toolTip1.SetToolTip(this.cmbPDMPCheckWarning, "Select the mandatory status for  Rx Origin Code");
            this.cmbPDMPCheckWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPDMPCheckWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPartialFill.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPartialFill.FormattingEnabled = true;
            this.cmbPartialFill.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPartialFill.Location = new System.Drawing.Point(649, 55);
            this.cmbPartialFill.Name = "cmbPartialFill";
            this.cmbPartialFill.Size = new System.Drawing.Size(59, 21);
            this.cmbPartialFill.TabIndex = 767565017;
            this.toolTip1.SetToolTip(this.cmbPartialFill, "Enter default for Backup Warning");
            this.cmbPartialFill.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPartialFill.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbUploadVFIChargeAccAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUploadVFIChargeAccAuto.FormattingEnabled = true;
            this.cmbUploadVFIChargeAccAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbUploadVFIChargeAccAuto.Location = new System.Drawing.Point(429, 127);
            this.cmbUploadVFIChargeAccAuto.Name = "cmbUploadVFIChargeAccAuto";
            this.cmbUploadVFIChargeAccAuto.Size = new System.Drawing.Size(69, 21);
            this.cmbUploadVFIChargeAccAuto.TabIndex = 151;
            this.toolTip1.SetToolTip(this.cmbUploadVFIChargeAccAuto, "Enter default for Backup Warning");
            this.cmbUploadVFIChargeAccAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbUploadVFIChargeAccAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.FormattingEnabled = true;
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.Items.AddRange(new object[] {
                "Select",
                "1st day of month",
                "2nd day of month",
                "3rd day of month",
                "4th day of month",
                "5th day of month",
                "6th day of month",
                "7th day of month",
                "8th day of month",
                "9th day of month",
                "10th day of month",
                "11th day of month",
                "12th day of month",
                "13th day of month",
                "14th day of month",
                "15th day of month",
                "16th day of month",
                "17th day of month",
                "18th day of month",
                "19th day of month",
                "20th day of month",
                "21st day of month",
                "22nd day of month",
                "23rd day of month",
                "24th day of month",
                "25th day of month",
                "26th day of month",
                "27th day of month",
                "28th day of month",
                "29th day of month",
                "30th day of month",
                "31st day of month"});
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.Location = new System.Drawing.Point(673, 122);
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.Name = "cmbDayOfMonthAutoUploadVFIChargeAccAuto";
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.Size = new System.Drawing.Size(212, 21);
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.TabIndex = 767564935;
            this.toolTip1.SetToolTip(this.cmbDayOfMonthAutoUploadVFIChargeAccAuto, "Enter default for Backup Warning");
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDayOfMonthAutoUploadVFIChargeAccAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDayOfMonthEmailChargeAccAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayOfMonthEmailChargeAccAuto.FormattingEnabled = true;
            this.cmbDayOfMonthEmailChargeAccAuto.Items.AddRange(new object[] {
                "Select",
                "1st day of month",
                "2nd day of month",
                "3rd day of month",
                "4th day of month",
                "5th day of month",
                "6th day of month",
                "7th day of month",
                "8th day of month",
                "9th day of month",
                "10th day of month",
                "11th day of month",
                "12th day of month",
                "13th day of month",
                "14th day of month",
                "15th day of month",
                "16th day of month",
                "17th day of month",
                "18th day of month",
                "19th day of month",
                "20th day of month",
                "21st day of month",
                "22nd day of month",
                "23rd day of month",
                "24th day of month",
                "25th day of month",
                "26th day of month",
                "27th day of month",
                "28th day of month",
                "29th day of month",
                "30th day of month",
                "31st day of month"});
            this.cmbDayOfMonthEmailChargeAccAuto.Location = new System.Drawing.Point(673, 153);
            this.cmbDayOfMonthEmailChargeAccAuto.Name = "cmbDayOfMonthEmailChargeAccAuto";
            this.cmbDayOfMonthEmailChargeAccAuto.Size = new System.Drawing.Size(212, 21);
            this.cmbDayOfMonthEmailChargeAccAuto.TabIndex = 767564941;
            this.toolTip1.SetToolTip(this.cmbDayOfMonthEmailChargeAccAuto, "Enter default for Backup Warning");
            this.cmbDayOfMonthEmailChargeAccAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDayOfMonthEmailChargeAccAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbEmailChargeAccAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmailChargeAccAuto.FormattingEnabled = true;
            this.cmbEmailChargeAccAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbEmailChargeAccAuto.Location = new System.Drawing.Point(429, 158);
            this.cmbEmailChargeAccAuto.Name = "cmbEmailChargeAccAuto";
            this.cmbEmailChargeAccAuto.Size = new System.Drawing.Size(69, 21);
            this.cmbEmailChargeAccAuto.TabIndex = 767564937;
            this.toolTip1.SetToolTip(this.cmbEmailChargeAccAuto, "Enter default for Backup Warning");
            this.cmbEmailChargeAccAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbEmailChargeAccAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDayOfMonthPrintChargeAccAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDayOfMonthPrintChargeAccAuto.FormattingEnabled = true;
            this.cmbDayOfMonthPrintChargeAccAuto.Items.AddRange(new object[] {
                "Select",
                "1st day of month",
                "2nd day of month",
                "3rd day of month",
                "4th day of month",
                "5th day of month",
                "6th day of month",
                "7th day of month",
                "8th day of month",
                "9th day of month",
                "10th day of month",
                "11th day of month",
                "12th day of month",
                "13th day of month",
                "14th day of month",
                "15th day of month",
                "16th day of month",
                "17th day of month",
                "18th day of month",
                "19th day of month",
                "20th day of month",
                "21st day of month",
                "22nd day of month",
                "23rd day of month",
                "24th day of month",
                "25th day of month",
                "26th day of month",
                "27th day of month",
                "28th day of month",
                "29th day of month",
                "30th day of month",
                "31st day of month"});
            this.cmbDayOfMonthPrintChargeAccAuto.Location = new System.Drawing.Point(673, 183);
            this.cmbDayOfMonthPrintChargeAccAuto.Name = "cmbDayOfMonthPrintChargeAccAuto";
            this.cmbDayOfMonthPrintChargeAccAuto.Size = new System.Drawing.Size(212, 21);
            this.cmbDayOfMonthPrintChargeAccAuto.TabIndex = 767564947;
            this.toolTip1.SetToolTip(this.cmbDayOfMonthPrintChargeAccAuto, "Enter default for Backup Warning");
            this.cmbDayOfMonthPrintChargeAccAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDayOfMonthPrintChargeAccAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPrintChargeAccAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintChargeAccAuto.FormattingEnabled = true;
            this.cmbPrintChargeAccAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPrintChargeAccAuto.Location = new System.Drawing.Point(429, 188);
            this.cmbPrintChargeAccAuto.Name = "cmbPrintChargeAccAuto";
            this.cmbPrintChargeAccAuto.Size = new System.Drawing.Size(69, 21);
            this.cmbPrintChargeAccAuto.TabIndex = 767564943;
            this.toolTip1.SetToolTip(this.cmbPrintChargeAccAuto, "Enter default for Backup Warning");
            this.cmbPrintChargeAccAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPrintChargeAccAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbChargeAccMultiplePaymentReceivingAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAccMultiplePaymentReceivingAddress.FormattingEnabled = true;
            this.cmbChargeAccMultiplePaymentReceivingAddress.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbChargeAccMultiplePaymentReceivingAddress.Location = new System.Drawing.Point(429, 96);
            this.cmbChargeAccMultiplePaymentReceivingAddress.Name = "cmbChargeAccMultiplePaymentReceivingAddress";
            this.cmbChargeAccMultiplePaymentReceivingAddress.Size = new System.Drawing.Size(69, 21);
            this.cmbChargeAccMultiplePaymentReceivingAddress.TabIndex = 767564949;
            this.toolTip1.SetToolTip(this.cmbChargeAccMultiplePaymentReceivingAddress, "Enter default for Backup Warning");
            this.cmbChargeAccMultiplePaymentReceivingAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChargeAccMultiplePaymentReceivingAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTransmitNegativeQOHRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransmitNegativeQOHRx.FormattingEnabled = true;
            this.cmbTransmitNegativeQOHRx.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbTransmitNegativeQOHRx.Location = new System.Drawing.Point(316, 340);
            this.cmbTransmitNegativeQOHRx.Margin = new System.Windows.Forms.Padding(0);
            this.cmbTransmitNegativeQOHRx.Name = "cmbTransmitNegativeQOHRx";
            this.cmbTransmitNegativeQOHRx.Size = new System.Drawing.Size(59, 21);
            this.cmbTransmitNegativeQOHRx.TabIndex = 767565019;
            this.toolTip1.SetToolTip(this.cmbTransmitNegativeQOHRx, "Select the mandatory status for  Rx Origin Code");
            this.cmbAutoMedispanPriceUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoMedispanPriceUpdate.FormattingEnabled = true;
            this.cmbAutoMedispanPriceUpdate.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoMedispanPriceUpdate.Location = new System.Drawing.Point(1240, 10);
            this.cmbAutoMedispanPriceUpdate.Name = "cmbAutoMedispanPriceUpdate";
            this.cmbAutoMedispanPriceUpdate.Size = new System.Drawing.Size(59, 21);
            this.cmbAutoMedispanPriceUpdate.TabIndex = 767565007;
            this.toolTip1.SetToolTip(this.cmbAutoMedispanPriceUpdate, "Enter default for Backup Warning");
            this.cmbAutoMedispanPriceUpdate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoMedispanPriceUpdate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.btnRemoveretail.Location = new System.Drawing.Point(552, 47);
            this.btnRemoveretail.Name = "btnRemoveretail";
            this.btnRemoveretail.Size = new System.Drawing.Size(257, 25);
            this.btnRemoveretail.TabIndex = 767565009;
            this.btnRemoveretail.Text = "&Remove All Retail Patient From AutoRefill";
            this.toolTip1.SetToolTip(this.btnRemoveretail, "Click for Clear Control\r\nAlt + C");
            this.btnRemoveretail.UseVisualStyleBackColor = true;
            this.btnRemoveretail.Click += new System.EventHandler(this.btnRemoveretail_Click);
            this.btnRemoveretail.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnRemoveretail.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnRemoveretail.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnRemoveretail.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.btnRemoveRxRetail.Location = new System.Drawing.Point(552, 78);
            this.btnRemoveRxRetail.Name = "btnRemoveRxRetail";
            this.btnRemoveRxRetail.Size = new System.Drawing.Size(257, 25);
            this.btnRemoveRxRetail.TabIndex = 767565011;
            this.btnRemoveRxRetail.Text = "&Remove All LTC Patient From AutoRefill";
            this.toolTip1.SetToolTip(this.btnRemoveRxRetail, "Click for Clear Control\r\nAlt + C");
            this.btnRemoveRxRetail.UseVisualStyleBackColor = true;
            this.btnRemoveRxRetail.Click += new System.EventHandler(this.btnRemoveRxRetail_Click);
            this.btnRemoveRxRetail.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnRemoveRxRetail.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnRemoveRxRetail.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnRemoveRxRetail.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            //
            // cmbInvRegular
            //
            this.cmbInvRegular.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvRegular.FormattingEnabled = true;
            this.cmbInvRegular.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvRegular.Location = new System.Drawing.Point(649, 109);
            this.cmbInvRegular.Name = "cmbInvRegular";
            this.cmbInvRegular.Size = new System.Drawing.Size(59, 21);
            this.cmbInvRegular.TabIndex = 767565019;
            this.toolTip1.SetToolTip(this.cmbInvRegular, "Enter default for Backup Warning");
            //
            // cmbInvC1
            //
            this.cmbInvC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvC1.FormattingEnabled = true;
            this.cmbInvC1.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvC1.Location = new System.Drawing.Point(649, 136);
            this.cmbInvC1.Name = "cmbInvC1";
            this.cmbInvC1.Size = new System.Drawing.Size(59, 21);
            this.cmbInvC1.TabIndex = 767565021;
            this.toolTip1.SetToolTip(this.cmbInvC1, "Enter default for Backup Warning");
            //
            // cmbInvC2
            //
            this.cmbInvC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvC2.FormattingEnabled = true;
            this.cmbInvC2.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvC2.Location = new System.Drawing.Point(649, 163);
            this.cmbInvC2.Name = "cmbInvC2";
            this.cmbInvC2.Size = new System.Drawing.Size(59, 21);
            this.cmbInvC2.TabIndex = 767565023;
            this.toolTip1.SetToolTip(this.cmbInvC2, "Enter default for Backup Warning");
            //
            // cmbInvC3
            //
            this.cmbInvC3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvC3.FormattingEnabled = true;
            this.cmbInvC3.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvC3.Location = new System.Drawing.Point(649, 190);
            this.cmbInvC3.Name = "cmbInvC3";
            this.cmbInvC3.Size = new System.Drawing.Size(59, 21);
            this.cmbInvC3.TabIndex = 767565025;
            this.toolTip1.SetToolTip(this.cmbInvC3, "Enter default for Backup Warning");
            //
            // cmbInvC4
            //
            this.cmbInvC4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvC4.FormattingEnabled = true;
            this.cmbInvC4.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvC4.Location = new System.Drawing.Point(649, 217);
            this.cmbInvC4.Name = "cmbInvC4";
            this.cmbInvC4.Size = new System.Drawing.Size(59, 21);
            this.cmbInvC4.TabIndex = 767565027;
            this.toolTip1.SetToolTip(this.cmbInvC4, "Enter default for Backup Warning");
            //
            // cmbInvC5
            //
            this.cmbInvC5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvC5.FormattingEnabled = true;
            this.cmbInvC5.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvC5.Location = new System.Drawing.Point(649, 244);
            this.cmbInvC5.Name = "cmbInvC5";
            this.cmbInvC5.Size = new System.Drawing.Size(59, 21);
            this.cmbInvC5.TabIndex = 767565029;
            this.toolTip1.SetToolTip(this.cmbInvC5, "Enter default for Backup Warning");
            //
            // cmbInvC6
            //
            this.cmbInvC6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvC6.FormattingEnabled = true;
            this.cmbInvC6.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInvC6.Location = new System.Drawing.Point(649, 271);
            this.cmbInvC6.Name = "cmbInvC6";
            this.cmbInvC6.Size = new System.Drawing.Size(59, 21);
            this.cmbInvC6.TabIndex = 767565031;
            this.toolTip1.SetToolTip(this.cmbInvC6, "Enter default for Backup Warning");
            //
            // cmbUnverifiedRxInDeliveryLog
            //
            this.cmbUnverifiedRxInDeliveryLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnverifiedRxInDeliveryLog.FormattingEnabled = true;
            this.cmbUnverifiedRxInDeliveryLog.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbUnverifiedRxInDeliveryLog.Location = new System.Drawing.Point(404, 141);
            this.cmbUnverifiedRxInDeliveryLog.Name = "cmbUnverifiedRxInDeliveryLog";
            this.cmbUnverifiedRxInDeliveryLog.Size = new System.Drawing.Size(69, 21);
            this.cmbUnverifiedRxInDeliveryLog.TabIndex = 767564930;
            this.toolTip1.SetToolTip(this.cmbUnverifiedRxInDeliveryLog, "Enter default for Backup Warning");
            this.cmbUnverifiedRxInDeliveryLog.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbUnverifiedRxInDeliveryLog.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbPdmpUploadAutoService
            //
            this.cmbPdmpUploadAutoService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPdmpUploadAutoService.FormattingEnabled = true;
            this.cmbPdmpUploadAutoService.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPdmpUploadAutoService.Location = new System.Drawing.Point(355, 303);
            this.cmbPdmpUploadAutoService.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPdmpUploadAutoService.Name = "cmbPdmpUploadAutoService";
            this.cmbPdmpUploadAutoService.Size = new System.Drawing.Size(70, 21);
            this.cmbPdmpUploadAutoService.TabIndex = 767564960;
            this.toolTip1.SetToolTip(this.cmbPdmpUploadAutoService, "Select the mandatory status for  Rx Origin Code");
            this.cmbPdmpUploadAutoService.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPdmpUploadAutoService.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbApplyProductVerificationQueue
            //
            this.cmbApplyProductVerificationQueue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyProductVerificationQueue.FormattingEnabled = true;
            this.cmbApplyProductVerificationQueue.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbApplyProductVerificationQueue.Location = new System.Drawing.Point(400, 32);
            this.cmbApplyProductVerificationQueue.Name = "cmbApplyProductVerificationQueue";
            this.cmbApplyProductVerificationQueue.Size = new System.Drawing.Size(59, 21);
            this.cmbApplyProductVerificationQueue.TabIndex = 767564917;
            this.toolTip1.SetToolTip(this.cmbApplyProductVerificationQueue, "Enter default for Backup Warning");
            this.cmbApplyProductVerificationQueue.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbApplyProductVerificationQueue.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbPDMPVersion
            //
            this.cmbPDMPVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPDMPVersion.FormattingEnabled = true;
            this.cmbPDMPVersion.Items.AddRange(new object[] {
            "4.1",
            "4.2",
            "4.2A",
            "4.2B",
            "5.0"});
            this.cmbPDMPVersion.Location = new System.Drawing.Point(355, 24);
            this.cmbPDMPVersion.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPDMPVersion.Name = "cmbPDMPVersion";
            this.cmbPDMPVersion.Size = new System.Drawing.Size(114, 21);
            this.cmbPDMPVersion.TabIndex = 767564962;
            this.toolTip1.SetToolTip(this.cmbPDMPVersion, "Select the mandatory status for  Rx Origin Code");
            this.cmbPDMPVersion.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPDMPVersion.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbDefaultDiscardAfterDateRetail
            //
            this.cmbDefaultDiscardAfterDateRetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultDiscardAfterDateRetail.FormattingEnabled = true;
            this.cmbDefaultDiscardAfterDateRetail.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No",
            "Disable"});
            this.cmbDefaultDiscardAfterDateRetail.Location = new System.Drawing.Point(294, 8);
            this.cmbDefaultDiscardAfterDateRetail.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDefaultDiscardAfterDateRetail.Name = "cmbDefaultDiscardAfterDateRetail";
            this.cmbDefaultDiscardAfterDateRetail.Size = new System.Drawing.Size(109, 21);
            this.cmbDefaultDiscardAfterDateRetail.TabIndex = 767564982;
            this.toolTip1.SetToolTip(this.cmbDefaultDiscardAfterDateRetail, "Select the mandatory status for  Rx Origin Code");
            this.cmbDefaultDiscardAfterDateRetail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultDiscardAfterDateRetail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbDefaultDiscardAfterDateLTC
            //
            this.cmbDefaultDiscardAfterDateLTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultDiscardAfterDateLTC.FormattingEnabled = true;
            this.cmbDefaultDiscardAfterDateLTC.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No",
            "Disable"});
            this.cmbDefaultDiscardAfterDateLTC.Location = new System.Drawing.Point(294, 36);
            this.cmbDefaultDiscardAfterDateLTC.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDefaultDiscardAfterDateLTC.Name = "cmbDefaultDiscardAfterDateLTC";
            this.cmbDefaultDiscardAfterDateLTC.Size = new System.Drawing.Size(109, 21);
            this.cmbDefaultDiscardAfterDateLTC.TabIndex = 767564984;
            this.toolTip1.SetToolTip(this.cmbDefaultDiscardAfterDateLTC, "Select the mandatory status for  Rx Origin Code");
            this.cmbDefaultDiscardAfterDateLTC.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultDiscardAfterDateLTC.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbDefaultDiscardAfterDateCompound
            //
            this.cmbDefaultDiscardAfterDateCompound.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultDiscardAfterDateCompound.FormattingEnabled = true;
            this.cmbDefaultDiscardAfterDateCompound.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No",
            "Disable"});
            this.cmbDefaultDiscardAfterDateCompound.Location = new System.Drawing.Point(294, 65);
            this.cmbDefaultDiscardAfterDateCompound.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDefaultDiscardAfterDateCompound.Name = "cmbDefaultDiscardAfterDateCompound";
            this.cmbDefaultDiscardAfterDateCompound.Size = new System.Drawing.Size(109, 21);
            this.cmbDefaultDiscardAfterDateCompound.TabIndex = 767564986;
            this.toolTip1.SetToolTip(this.cmbDefaultDiscardAfterDateCompound, "Select the mandatory status for  Rx Origin Code");
            this.cmbDefaultDiscardAfterDateCompound.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultDiscardAfterDateCompound.Leave += new System.EventHandler(this.obj_KeyDown_Leave);

            this.btnSMSLTC.Location = new System.Drawing.Point(1174, 50);
            this.btnSMSLTC.Name = "btnSMSLTC";
            this.btnSMSLTC.Size = new System.Drawing.Size(209, 25);
            this.btnSMSLTC.TabIndex = 767565013;
            this.btnSMSLTC.Text = "&Apply To All LTC Patient";
            this.toolTip1.SetToolTip(this.btnSMSLTC, "Click for Clear Control\r\nAlt + C");
            this.btnSMSLTC.UseVisualStyleBackColor = true;
            this.btnSMSLTC.Click += new System.EventHandler(this.btnSMSLTC_Click);
            this.btnSMSLTC.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnSMSLTC.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnSMSLTC.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnSMSLTC.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.btnSMSRetail.Location = new System.Drawing.Point(1174, 19);
            this.btnSMSRetail.Name = "btnSMSRetail";
            this.btnSMSRetail.Size = new System.Drawing.Size(209, 25);
            this.btnSMSRetail.TabIndex = 767565012;
            this.btnSMSRetail.Text = "&Apply To All Retail Patient";
            this.toolTip1.SetToolTip(this.btnSMSRetail, "Click for Clear Control\r\nAlt + C");
            this.btnSMSRetail.UseVisualStyleBackColor = true;
            this.btnSMSRetail.Click += new System.EventHandler(this.btnSMSRetail_Click);
            this.btnSMSRetail.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnSMSRetail.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnSMSRetail.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnSMSRetail.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            //
            // cmbFaxServiceName
            //
            this.cmbFaxServiceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaxServiceName.FormattingEnabled = true;
            this.cmbFaxServiceName.Items.AddRange(new object[] {
            "Window Fax Modem",
            "Concord Fax Service",
            "Nexiptel Fax Service",
            "RingRx Fax Service"});
            this.cmbFaxServiceName.Location = new System.Drawing.Point(737, 65);
            this.cmbFaxServiceName.Name = "cmbFaxServiceName";
            this.cmbFaxServiceName.Size = new System.Drawing.Size(186, 21);
            this.cmbFaxServiceName.TabIndex = 767564907;
            this.toolTip1.SetToolTip(this.cmbFaxServiceName, "Enter default for Backup Warning");
            this.cmbFaxServiceName.SelectedIndexChanged += new System.EventHandler(this.cmbFaxServiceName_SelectedIndexChanged);
            //
            // cmbLongDrugEducationPrintWarningMessage
            //
            this.cmbLongDrugEducationPrintWarningMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLongDrugEducationPrintWarningMessage.FormattingEnabled = true;
            this.cmbLongDrugEducationPrintWarningMessage.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLongDrugEducationPrintWarningMessage.Location = new System.Drawing.Point(316, 263);
            this.cmbLongDrugEducationPrintWarningMessage.Name = "cmbLongDrugEducationPrintWarningMessage";
            this.cmbLongDrugEducationPrintWarningMessage.Size = new System.Drawing.Size(59, 21);
            this.cmbLongDrugEducationPrintWarningMessage.TabIndex = 767565009;
            this.toolTip1.SetToolTip(this.cmbLongDrugEducationPrintWarningMessage, "Enter default for Backup Warning");
            this.cmbLongDrugEducationPrintWarningMessage.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLongDrugEducationPrintWarningMessage.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbScanPreviousImageWarningMessage
            //
            this.cmbScanPreviousImageWarningMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanPreviousImageWarningMessage.FormattingEnabled = true;
            this.cmbScanPreviousImageWarningMessage.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbScanPreviousImageWarningMessage.Location = new System.Drawing.Point(478, 200);
            this.cmbScanPreviousImageWarningMessage.Name = "cmbScanPreviousImageWarningMessage";
            this.cmbScanPreviousImageWarningMessage.Size = new System.Drawing.Size(59, 21);
            this.cmbScanPreviousImageWarningMessage.TabIndex = 767565011;
            this.toolTip1.SetToolTip(this.cmbScanPreviousImageWarningMessage, "Enter default for Backup Warning");
            this.cmbScanPreviousImageWarningMessage.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbScanPreviousImageWarningMessage.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            //
            // cmbDefaultSelectLongDrugEducationInDrugMaster
            //
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.FormattingEnabled = true;
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.Location = new System.Drawing.Point(316, 291);
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.Name = "cmbDefaultSelectLongDrugEducationInDrugMaster";
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.Size = new System.Drawing.Size(59, 21);
        }

        #endregion
    }
}

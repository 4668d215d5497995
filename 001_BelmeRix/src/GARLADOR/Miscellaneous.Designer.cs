namespace GARLADOR
{
    public partial class Miscellaneous : System.Windows.Forms.Form
    {
        #region Form Designer Code

        private void InitializeComponentPart2()
        {
            panel4 = new System.Windows.Forms.Panel();
            label39 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            txtDeviceDImportPath = new System.Windows.Forms.TextBox();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            txtDeviceDExportPath = new System.Windows.Forms.TextBox();
            label63 = new System.Windows.Forms.Label();
            txtDeviceCImportPath = new System.Windows.Forms.TextBox();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            txtDeviceCExportPath = new System.Windows.Forms.TextBox();
            label60 = new System.Windows.Forms.Label();
            txtDeviceBImportPath = new System.Windows.Forms.TextBox();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            txtDeviceBExportPath = new System.Windows.Forms.TextBox();
            label59 = new System.Windows.Forms.Label();
            txtImportPath = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            txtEsignExportPath = new System.Windows.Forms.TextBox();
            label38 = new System.Windows.Forms.Label();
            tabAutoPrintSetting = new System.Windows.Forms.TabPage();
            panel8 = new System.Windows.Forms.Panel();
            btnResetAllReportSetting = new System.Windows.Forms.Button();
            txtComputerID = new System.Windows.Forms.TextBox();
            label135 = new System.Windows.Forms.Label();
            label134 = new System.Windows.Forms.Label();
            txtAutoEmail = new System.Windows.Forms.TextBox();
            txtDateRange = new Controls.NumGARLADORCtrl();
            chkActiveAutoReport = new System.Windows.Forms.CheckBox();
            dgvAutoReportSetting = new System.Windows.Forms.DataGridView();
            label110 = new System.Windows.Forms.Label();
            cmbAutoReport = new System.Windows.Forms.ComboBox();
            cmbPrintMode = new System.Windows.Forms.ComboBox();
            cmbFrequency = new System.Windows.Forms.ComboBox();
            label106 = new System.Windows.Forms.Label();
            txtCompName = new System.Windows.Forms.TextBox();
            label108 = new System.Windows.Forms.Label();
            label111 = new System.Windows.Forms.Label();
            tabAutoRunService = new System.Windows.Forms.TabPage();
            panel2 = new System.Windows.Forms.Panel();
            chkAutoSendeMar = new System.Windows.Forms.CheckBox();
            txtAutoPrintNexiptelPrintAfter = new Controls.NumGARLADORCtrl();
            label294 = new System.Windows.Forms.Label();
            chkAutoPrintAutoRefillRequestFailedRx = new System.Windows.Forms.CheckBox();
            label291 = new System.Windows.Forms.Label();
            txtAutoPrintFaxPrintAfter = new Controls.NumGARLADORCtrl();
            pnl____SS = new System.Windows.Forms.Panel();
            label126 = new System.Windows.Forms.Label();
            txtSSAccName = new System.Windows.Forms.TextBox();
            label127 = new System.Windows.Forms.Label();
            txtSSID = new System.Windows.Forms.TextBox();
            label128 = new System.Windows.Forms.Label();
            txtSSMailID = new System.Windows.Forms.TextBox();
            label129 = new System.Windows.Forms.Label();
            label130 = new System.Windows.Forms.Label();
            txtSSPassword = new System.Windows.Forms.TextBox();
            folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            groupBox1.SuspendLayout();
            unvisibleControl.SuspendLayout();
            group____Box2.SuspendLayout();
            grpHeader.SuspendLayout();
            pnl____container.SuspendLayout();
            tabControl3.SuspendLayout();
            tabLabelSettings.SuspendLayout();
            pnl___Module.SuspendLayout();
            tabVerifyQ.SuspendLayout();
            pnl____Verification.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox8.SuspendLayout();
            tabLtcModule.SuspendLayout();
            pnl____LTC.SuspendLayout();
            tabFaxSettings.SuspendLayout();
            pnl___Fax.SuspendLayout();
            tabDeliverySettings.SuspendLayout();
            pnl____DeliveryLog.SuspendLayout();
            tabDiscard.SuspendLayout();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvDiscard)).BeginInit();
            tabExpiry.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvRxExpiryDateSettings)).BeginInit();
            tabChargeAccSettings.SuspendLayout();
            panel6.SuspendLayout();
            tabInvMgmt.SuspendLayout();
            panel7.SuspendLayout();
            tabPrintQ.SuspendLayout();
            groupBox19.SuspendLayout();
            tabControl1.SuspendLayout();
            tab_____Rxprocessing.SuspendLayout();
            panel3.SuspendLayout();
            tabControl2.SuspendLayout();
            tabRxProcess.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox7.SuspendLayout();
            tabNewRx.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox11.SuspendLayout();
            tabOtherRx.SuspendLayout();
            tabScanSetting.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvScanSetting)).BeginInit();
            tabAutoRefill.SuspendLayout();
            groupBox17.SuspendLayout();
            groupBox2.SuspendLayout();
            tabUC.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox6.SuspendLayout();
            tabErxSetting.SuspendLayout();
            tabModuleSetting.SuspendLayout();
            tabInterfaceSetting.SuspendLayout();
            tabControl4.SuspendLayout();
            tabEmail.SuspendLayout();
            grp________ChargeAcc.SuspendLayout();
            tabPDMP.SuspendLayout();
            pnl______PDMP.SuspendLayout();
            tabCMM.SuspendLayout();
            pnl______CMM.SuspendLayout();
            tabVFI.SuspendLayout();
            pnl_____VFI.SuspendLayout();
            tabTextMsg.SuspendLayout();
            pnl____Text.SuspendLayout();
            groupBox5.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            tabUPS.SuspendLayout();
            panel12.SuspendLayout();
            tabSharedSetting.SuspendLayout();
            pnl____Path.SuspendLayout();
            tabEmar.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvEmarSetting)).BeginInit();
            tabSetting.SuspendLayout();
            panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvNimbleRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvEyecon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvMedtel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvScriptProSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvVivid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvNexiptel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvMOTSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvGerimed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvAutomationSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvNetRx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvImedicare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvPrescribe)).BeginInit();
            tabAutomationSetting.SuspendLayout();
            groupBox16.SuspendLayout();
            tabWholesaler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvWholesaler)).BeginInit();
            tabKareRxPortal.SuspendLayout();
            panel13.SuspendLayout();
            tabOpenAI.SuspendLayout();
            groupBox18.SuspendLayout();
            tabControl5.SuspendLayout();
            tabeRxValidator.SuspendLayout();
            tabMarTiming.SuspendLayout();
            tabExistingRxID.SuspendLayout();
            tabFaxRx.SuspendLayout();
            tabRefill.SuspendLayout();
            tabDeliveryDevice.SuspendLayout();
            panel4.SuspendLayout();
            tabAutoPrintSetting.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvAutoReportSetting)).BeginInit();
            tabAutoRunService.SuspendLayout();
            panel2.SuspendLayout();
            pnl____SS.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(textBox1);
            groupBox1.Controls.Add(comboBox1);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label9);
            groupBox1.Controls.Add(unvisibleControl);
            groupBox1.Controls.Add(comboBox2);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label10);
            groupBox1.Controls.Add(textBox2);
            groupBox1.Controls.Add(txtFeeForThirdParty340BRx);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(cmbFaxPrintMultipleRefillRequestOn);
            groupBox1.Controls.Add(cmbDisplayBackupWarning);
            groupBox1.Controls.Add(label12);
            groupBox1.Controls.Add(txtPriceCode);
            groupBox1.Controls.Add(button1);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(button2);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(comboBox3);
            groupBox1.Controls.Add(button3);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(comboBox4);
            groupBox1.Controls.Add(textBox3);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(label15);
            groupBox1.Controls.Add(comboBox5);
            groupBox1.Controls.Add(textBox4);
            groupBox1.Location = new System.Drawing.Point(909, 644);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(202, 27);
            groupBox1.TabIndex = 145;
            groupBox1.Text = "groupBox1";
            groupBox1.Visible = false;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(0, 18);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(108, 13);
            label7.TabIndex = 0;
            label7.Text = "Medicaid Trasmission";
            // 
            // textBox1
            // 
            textBox1.AccessibleName = "txtDefaultPriceCode";
            textBox1.Location = new System.Drawing.Point(109, 251);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(80, 20);
            textBox1.TabIndex = 142;
            // 
            // comboBox1
            // 
            comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox1.FormattingEnabled = true;
            comboBox1.Location = new System.Drawing.Point(114, 15);
            comboBox1.Name = "comboBox1";
            comboBox1.Size = new System.Drawing.Size(72, 21);
            comboBox1.TabIndex = 0;
            // 
            // label8
            // 
            label8.AccessibleName = "txtDefaultPriceCode";
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(56, 258);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(37, 13);
            label8.TabIndex = 141;
            label8.Text = "Rec #";
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.Transparent;
            label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(267, 13);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(145, 13);
            label2.TabIndex = 147;
            label2.Text = "Multiple Refill Request On";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label2.Visible = false;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(6, 39);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(116, 13);
            label9.TabIndex = 2;
            label9.Text = "3rd Party  Transmission";
            // 
            // unvisibleControl
            // 
            unvisibleControl.Controls.Add(lblMedicaidTransmission);
            unvisibleControl.Controls.Add(txtRec);
            unvisibleControl.Controls.Add(cmbMedicaidTransmission);
            unvisibleControl.Controls.Add(lblRec);
            unvisibleControl.Controls.Add(lbl3rdPartyTransmission);
            unvisibleControl.Controls.Add(cmb3rdPartyTransmission);
            unvisibleControl.Controls.Add(lblInternetTransmissionWaitTime);
            unvisibleControl.Controls.Add(txtInternetTransmissionWaitTime);
            unvisibleControl.Controls.Add(lblUseSignaturePaid);
            unvisibleControl.Controls.Add(lblDefaultPatientDeliveryIndicator);
            unvisibleControl.Controls.Add(btnDefPatientRefillReminderIndicatorUpdateAll);
            unvisibleControl.Controls.Add(btnChange);
            unvisibleControl.Controls.Add(cmbDefaultPatientDeliveryIndicator);
            unvisibleControl.Controls.Add(lblDefaultPatientDeliveryIndicatorUpdateAll);
            unvisibleControl.Controls.Add(lblUpdatePriceonlyifPriceisHigher);
            unvisibleControl.Controls.Add(cmbUpdatePriceonlyifPriceisHigher);
            unvisibleControl.Controls.Add(txtDefaultPriceCode);
            unvisibleControl.Controls.Add(lblDefaultPriceCode);
            unvisibleControl.Controls.Add(lblARFinanceCharge);
            unvisibleControl.Controls.Add(cmbUseSignaturePaid);
            unvisibleControl.Controls.Add(txtARFinanceCharge);
            unvisibleControl.Location = new System.Drawing.Point(394, 68);
            unvisibleControl.Name = "unvisibleControl";
            unvisibleControl.Size = new System.Drawing.Size(175, 81);
            unvisibleControl.TabIndex = 0;
            unvisibleControl.Text = "groupBox1";
            // 
            // lblMedicaidTransmission
            // 
            lblMedicaidTransmission.AutoSize = true;
            lblMedicaidTransmission.Location = new System.Drawing.Point(0, 18);
            lblMedicaidTransmission.Name = "lblMedicaidTransmission";
            lblMedicaidTransmission.Size = new System.Drawing.Size(108, 13);
            lblMedicaidTransmission.TabIndex = 0;
            lblMedicaidTransmission.Text = "Medicaid Trasmission";
            // 
            // txtRec
            // 
            txtRec.AccessibleName = "txtDefaultPriceCode";
            txtRec.Location = new System.Drawing.Point(109, 251);
            txtRec.Name = "txtRec";
            txtRec.ReadOnly = true;
            txtRec.Size = new System.Drawing.Size(80, 20);
            txtRec.TabIndex = 142;
            // 
            // cmbMedicaidTransmission
            // 
            cmbMedicaidTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMedicaidTransmission.FormattingEnabled = true;
            cmbMedicaidTransmission.Items.AddRange(new object[] { "No", "Yes" });
            cmbMedicaidTransmission.Location = new System.Drawing.Point(114, 15);
            cmbMedicaidTransmission.Name = "cmbMedicaidTransmission";
            cmbMedicaidTransmission.Size = new System.Drawing.Size(72, 21);
            cmbMedicaidTransmission.TabIndex = 0;
            // 
            // lblRec
            // 
            lblRec.AccessibleName = "txtDefaultPriceCode";
            lblRec.AutoSize = true;
            lblRec.Location = new System.Drawing.Point(56, 258);
            lblRec.Name = "lblRec";
            lblRec.Size = new System.Drawing.Size(37, 13);
            lblRec.TabIndex = 141;
            lblRec.Text = "Rec #";
            // 
            // lbl3rdPartyTransmission
            // 
            lbl3rdPartyTransmission.AutoSize = true;
            lbl3rdPartyTransmission.Location = new System.Drawing.Point(6, 39);
            lbl3rdPartyTransmission.Name = "lbl3rdPartyTransmission";
            lbl3rdPartyTransmission.Size = new System.Drawing.Size(116, 13);
            lbl3rdPartyTransmission.TabIndex = 2;
            lbl3rdPartyTransmission.Text = "3rd Party  Transmission";
            // 
            // cmb3rdPartyTransmission
            // 
            cmb3rdPartyTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb3rdPartyTransmission.FormattingEnabled = true;
            cmb3rdPartyTransmission.Items.AddRange(new object[] { "No", "Yes" });
            cmb3rdPartyTransmission.Location = new System.Drawing.Point(123, 36);
            cmb3rdPartyTransmission.Name = "cmb3rdPartyTransmission";
            cmb3rdPartyTransmission.Size = new System.Drawing.Size(106, 21);
            cmb3rdPartyTransmission.TabIndex = 1;
            // 
            // lblInternetTransmissionWaitTime
            // 
            lblInternetTransmissionWaitTime.AutoSize = true;
            lblInternetTransmissionWaitTime.Location = new System.Drawing.Point(6, 60);
            lblInternetTransmissionWaitTime.Name = "lblInternetTransmissionWaitTime";
            lblInternetTransmissionWaitTime.Size = new System.Drawing.Size(158, 13);
            lblInternetTransmissionWaitTime.TabIndex = 6;
            lblInternetTransmissionWaitTime.Text = "Internet Transmission Wait Time";
            // 
            // txtInternetTransmissionWaitTime
            // 
            txtInternetTransmissionWaitTime.Location = new System.Drawing.Point(170, 60);
            txtInternetTransmissionWaitTime.Name = "txtInternetTransmissionWaitTime";
            txtInternetTransmissionWaitTime.Size = new System.Drawing.Size(84, 20);
            txtInternetTransmissionWaitTime.TabIndex = 2;
            // 
            // lblUseSignaturePaid
            // 
            lblUseSignaturePaid.AccessibleName = "";
            lblUseSignaturePaid.AutoSize = true;
            lblUseSignaturePaid.Location = new System.Drawing.Point(10, 223);
            lblUseSignaturePaid.Name = "lblUseSignaturePaid";
            lblUseSignaturePaid.Size = new System.Drawing.Size(98, 13);
            lblUseSignaturePaid.TabIndex = 139;
            lblUseSignaturePaid.Text = "Use Signature Paid";
            // 
            // lblDefaultPatientDeliveryIndicator
            // 
            lblDefaultPatientDeliveryIndicator.AutoSize = true;
            lblDefaultPatientDeliveryIndicator.Location = new System.Drawing.Point(0, 86);
            lblDefaultPatientDeliveryIndicator.Name = "lblDefaultPatientDeliveryIndicator";
            lblDefaultPatientDeliveryIndicator.Size = new System.Drawing.Size(162, 13);
            lblDefaultPatientDeliveryIndicator.TabIndex = 20;
            lblDefaultPatientDeliveryIndicator.Text = "Default Patient Delivery Indicator";
            // 
            // btnDefPatientRefillReminderIndicatorUpdateAll
            // 
            btnDefPatientRefillReminderIndicatorUpdateAll.Location = new System.Drawing.Point(33, 15);
            btnDefPatientRefillReminderIndicatorUpdateAll.Name = "btnDefPatientRefillReminderIndicatorUpdateAll";
            btnDefPatientRefillReminderIndicatorUpdateAll.Size = new System.Drawing.Size(75, 23);
            btnDefPatientRefillReminderIndicatorUpdateAll.TabIndex = 6;
            btnDefPatientRefillReminderIndicatorUpdateAll.Text = "Update All";
            btnDefPatientRefillReminderIndicatorUpdateAll.UseVisualStyleBackColor = true;
            btnDefPatientRefillReminderIndicatorUpdateAll.Click += new System.EventHandler(btnDefPatientRefillReminderIndicatorUpdateAll_Click);
            // 
            // btnChange
            // 
            btnChange.Location = new System.Drawing.Point(33, 44);
            btnChange.Name = "btnChange";
            btnChange.Size = new System.Drawing.Size(75, 23);
            btnChange.TabIndex = 15;
            btnChange.Text = "Change";
            btnChange.UseVisualStyleBackColor = true;
            // 
            // cmbDefaultPatientDeliveryIndicator
            // 
            cmbDefaultPatientDeliveryIndicator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDefaultPatientDeliveryIndicator.FormattingEnabled = true;
            cmbDefaultPatientDeliveryIndicator.Items.AddRange(new object[] { "Select", "Yes", "No" });
            cmbDefaultPatientDeliveryIndicator.Location = new System.Drawing.Point(159, 86);
            cmbDefaultPatientDeliveryIndicator.Name = "cmbDefaultPatientDeliveryIndicator";
            cmbDefaultPatientDeliveryIndicator.Size = new System.Drawing.Size(120, 21);
            cmbDefaultPatientDeliveryIndicator.TabIndex = 3;
            // 
            // lblDefaultPatientDeliveryIndicatorUpdateAll
            // 
            lblDefaultPatientDeliveryIndicatorUpdateAll.Location = new System.Drawing.Point(170, 113);
            lblDefaultPatientDeliveryIndicatorUpdateAll.Name = "lblDefaultPatientDeliveryIndicatorUpdateAll";
            lblDefaultPatientDeliveryIndicatorUpdateAll.Size = new System.Drawing.Size(75, 23);
            lblDefaultPatientDeliveryIndicatorUpdateAll.TabIndex = 4;
            lblDefaultPatientDeliveryIndicatorUpdateAll.Text = "Update All";
            lblDefaultPatientDeliveryIndicatorUpdateAll.UseVisualStyleBackColor = true;
            // 
            // lblUpdatePriceonlyifPriceisHigher
            // 
            lblUpdatePriceonlyifPriceisHigher.AutoSize = true;
            lblUpdatePriceonlyifPriceisHigher.Location = new System.Drawing.Point(0, 140);
            lblUpdatePriceonlyifPriceisHigher.Name = "lblUpdatePriceonlyifPriceisHigher";
            lblUpdatePriceonlyifPriceisHigher.Size = new System.Drawing.Size(170, 13);
            lblUpdatePriceonlyifPriceisHigher.TabIndex = 121;
            lblUpdatePriceonlyifPriceisHigher.Text = "Update Price only if Price is Higher";
            // 
            // cmbUpdatePriceonlyifPriceisHigher
            // 
            cmbUpdatePriceonlyifPriceisHigher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUpdatePriceonlyifPriceisHigher.FormattingEnabled = true;
            cmbUpdatePriceonlyifPriceisHigher.Items.AddRange(new object[] { "Select", "Yes", "No" });
            cmbUpdatePriceonlyifPriceisHigher.Location = new System.Drawing.Point(176, 142);
            cmbUpdatePriceonlyifPriceisHigher.Name = "cmbUpdatePriceonlyifPriceisHigher";
            cmbUpdatePriceonlyifPriceisHigher.Size = new System.Drawing.Size(120, 21);
            cmbUpdatePriceonlyifPriceisHigher.TabIndex = 8;
            // 
            // txtDefaultPriceCode
            // 
            txtDefaultPriceCode.AccessibleName = "txtDefaultPriceCode";
            txtDefaultPriceCode.Location = new System.Drawing.Point(116, 168);
            txtDefaultPriceCode.Name = "txtDefaultPriceCode";
            txtDefaultPriceCode.Size = new System.Drawing.Size(46, 20);
            txtDefaultPriceCode.TabIndex = 10;
            // 
            // lblDefaultPriceCode
            // 
            lblDefaultPriceCode.AccessibleName = "txtDefaultPriceCode";
            lblDefaultPriceCode.AutoSize = true;
            lblDefaultPriceCode.Location = new System.Drawing.Point(12, 168);
            lblDefaultPriceCode.Name = "lblDefaultPriceCode";
            lblDefaultPriceCode.Size = new System.Drawing.Size(96, 13);
            lblDefaultPriceCode.TabIndex = 133;
            lblDefaultPriceCode.Text = "Default Price Code";
            // 
            // lblARFinanceCharge
            // 
            lblARFinanceCharge.AutoSize = true;
            lblARFinanceCharge.Location = new System.Drawing.Point(6, 191);
            lblARFinanceCharge.Name = "lblARFinanceCharge";
            lblARFinanceCharge.Size = new System.Drawing.Size(119, 13);
            lblARFinanceCharge.TabIndex = 28;
            lblARFinanceCharge.Text = "A/R Finance Charge(%)";
            // 
            // cmbUseSignaturePaid
            // 
            cmbUseSignaturePaid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbUseSignaturePaid.FormattingEnabled = true;
            cmbUseSignaturePaid.Items.AddRange(new object[] { "Select", "Yes", "No" });
            cmbUseSignaturePaid.Location = new System.Drawing.Point(109, 223);
            cmbUseSignaturePaid.Name = "cmbUseSignaturePaid";
            cmbUseSignaturePaid.Size = new System.Drawing.Size(120, 21);
            cmbUseSignaturePaid.TabIndex = 13;
            // 
            // txtARFinanceCharge
            // 
            txtARFinanceCharge.Location = new System.Drawing.Point(124, 194);
            txtARFinanceCharge.Name = "txtARFinanceCharge";
            txtARFinanceCharge.Size = new System.Drawing.Size(46, 20);
            txtARFinanceCharge.TabIndex = 9;
            // 
            // comboBox2
            // 
            comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox2.FormattingEnabled = true;
            comboBox2.Location = new System.Drawing.Point(123, 36);
            comboBox2.Name = "comboBox2";
            comboBox2.Size = new System.Drawing.Size(106, 21);
            comboBox2.TabIndex = 1;
            // 
            // label6
            // 
            label6.BackColor = System.Drawing.Color.Transparent;
            label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.Location = new System.Drawing.Point(252, 44);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(161, 13);
            label6.TabIndex = 146;
            label6.Text = "Fee For 3rd Party 340B Rxs";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label6.Visible = false;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(6, 60);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(158, 13);
            label10.TabIndex = 6;
            label10.Text = "Internet Transmission Wait Time";
            // 
            // textBox2
            // 
            textBox2.Location = new System.Drawing.Point(170, 60);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(84, 20);
            textBox2.TabIndex = 2;
            // 
            // txtFeeForThirdParty340BRx
            // 
            txtFeeForThirdParty340BRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtFeeForThirdParty340BRx.Location = new System.Drawing.Point(432, 42);
            txtFeeForThirdParty340BRx.Name = "txtFeeForThirdParty340BRx";
            txtFeeForThirdParty340BRx.Size = new System.Drawing.Size(137, 20);
            txtFeeForThirdParty340BRx.TabIndex = 4;
            txtFeeForThirdParty340BRx.Visible = false;
            // 
            // label11
            // 
            label11.AccessibleName = "";
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(10, 223);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(98, 13);
            label11.TabIndex = 139;
            label11.Text = "Use Signature Paid";
            // 
            // cmbFaxPrintMultipleRefillRequestOn
            // 
            cmbFaxPrintMultipleRefillRequestOn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFaxPrintMultipleRefillRequestOn.FormattingEnabled = true;
            cmbFaxPrintMultipleRefillRequestOn.Items.AddRange(new object[] { "No", "Yes" });
            cmbFaxPrintMultipleRefillRequestOn.Location = new System.Drawing.Point(432, 10);
            cmbFaxPrintMultipleRefillRequestOn.Name = "cmbFaxPrintMultipleRefillRequestOn";
            cmbFaxPrintMultipleRefillRequestOn.Size = new System.Drawing.Size(137, 21);
            cmbFaxPrintMultipleRefillRequestOn.TabIndex = 2;
            toolTip1.SetToolTip(cmbFaxPrintMultipleRefillRequestOn, "Select default value for Fax and Multiple Refill Request ");
            cmbFaxPrintMultipleRefillRequestOn.Visible = false;
            // 
            // cmbDisplayBackupWarning
            // 
            cmbDisplayBackupWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDisplayBackupWarning.FormattingEnabled = true;
            cmbDisplayBackupWarning.Items.AddRange(new object[] { "No", "Yes" });
            cmbDisplayBackupWarning.Location = new System.Drawing.Point(429, 29);
            cmbDisplayBackupWarning.Name = "cmbDisplayBackupWarning";
            cmbDisplayBackupWarning.Size = new System.Drawing.Size(150, 21);
            cmbDisplayBackupWarning.TabIndex = 5;
            toolTip1.SetToolTip(cmbDisplayBackupWarning, "Enter default for Backup Warning");
            cmbDisplayBackupWarning.Visible = false;
            cmbDisplayBackupWarning.Leave += new System.EventHandler(cmbDisplayBackupWarning_Leave);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(0, 86);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(162, 13);
            label12.TabIndex = 20;
            label12.Text = "Default Patient Delivery Indicator";
            // 
            // txtPriceCode
            // 
            txtPriceCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPriceCode.Location = new System.Drawing.Point(432, 29);
            txtPriceCode.Name = "txtPriceCode";
            txtPriceCode.Size = new System.Drawing.Size(149, 20);
            txtPriceCode.TabIndex = 3;
            txtPriceCode.Visible = false;
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(33, 15);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 6;
            button1.Text = "Update All";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(btnDefPatientRefillReminderIndicatorUpdateAll_Click);
            // 
            // label5
            // 
            label5.AccessibleName = "txtDefaultPriceCode";
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.Location = new System.Drawing.Point(242, 32);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(181, 13);
            label5.TabIndex = 135;
            label5.Text = "Price Code For Cash  340B Rxs";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label5.Visible = false;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(33, 44);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 15;
            button2.Text = "Change";
            button2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            label3.BackColor = System.Drawing.Color.Transparent;
            label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.Location = new System.Drawing.Point(257, 32);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(163, 13);
            label3.TabIndex = 125;
            label3.Text = "Display Backup Warning";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label3.Visible = false;
            // 
            // comboBox3
            // 
            comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox3.FormattingEnabled = true;
            comboBox3.Items.AddRange(new object[] { "Select", "Yes", "No" });
            comboBox3.Location = new System.Drawing.Point(159, 86);
            comboBox3.Name = "comboBox3";
            comboBox3.Size = new System.Drawing.Size(120, 21);
            comboBox3.TabIndex = 3;
            // 
            // button3
            // 
            button3.Location = new System.Drawing.Point(170, 113);
            button3.Name = "button3";
            button3.Size = new System.Drawing.Size(75, 23);
            button3.TabIndex = 4;
            button3.Text = "Update All";
            button3.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(0, 140);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(170, 13);
            label13.TabIndex = 121;
            label13.Text = "Update Price only if Price is Higher";
            // 
            // comboBox4
            // 
            comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Items.AddRange(new object[] { "Select", "Yes", "No" });
            comboBox4.Location = new System.Drawing.Point(176, 142);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(120, 21);
            comboBox4.TabIndex = 8;
            // 
            // textBox3
            // 
            textBox3.AccessibleName = "txtDefaultPriceCode";
            textBox3.Location = new System.Drawing.Point(116, 168);
            textBox3.Name = "textBox3";
            textBox3.Size = new System.Drawing.Size(46, 20);
            textBox3.TabIndex = 10;
            // 
            // label14
            // 
            label14.AccessibleName = "txtDefaultPriceCode";
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(12, 168);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(96, 13);
            label14.TabIndex = 133;
            label14.Text = "Default Price Code";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(6, 191);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(119, 13);
            label15.TabIndex = 28;
            label15.Text = "A/R Finance Charge(%)";
            // 
            // comboBox5
            // 
            comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBox5.FormattingEnabled = true;
            comboBox5.Items.AddRange(new object[] { "Select", "Yes", "No" });
            comboBox5.Location = new System.Drawing.Point(109, 223);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new System.Drawing.Size(120, 21);
            comboBox5.TabIndex = 13;
            // 
            // textBox4
            // 
            textBox4.Location = new System.Drawing.Point(124, 194);
            textBox4.Name = "textBox4";
            textBox4.Size = new System.Drawing.Size(46, 20);
            textBox4.TabIndex = 9;
            // 
            // toolTip1
            // 
            toolTip1.IsBalloon = true;
            // 
            // btnClear
            // 
            btnClear.Location = new System.Drawing.Point(786, 5);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(75, 25);
            btnClear.TabIndex = 2;
            btnClear.Text = "&Cancel";
            toolTip1.SetToolTip(btnClear, "Click for Clear Control\r\nAlt + C");
            btnClear.UseVisualStyleBackColor = true;
            btnClear.Click += new System.EventHandler(btnClear_Click_1);
            btnClear.Enter += new System.EventHandler(btnSaveExit_Enter);
            btnClear.Leave += new System.EventHandler(btnSaveExit_Leave);
            btnClear.MouseEnter += new System.EventHandler(btnSaveExit_MouseEnter);
            btnClear.MouseLeave += new System.EventHandler(btnSaveExit_MouseLeave);
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(552, 5);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 25);
            btnSave.TabIndex = 0;
            btnSave.Text = "&Save";
            toolTip1.SetToolTip(btnSave, " Click for Save Data\r\nAlt + S");
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new System.EventHandler(btnSave_Click_1);
            btnSave.Enter += new System.EventHandler(btnSaveExit_Enter);
            btnSave.KeyPress += new System.Windows.Forms.KeyPressEventHandler(btnSave_KeyPress);
            btnSave.Leave += new System.EventHandler(btnSaveExit_Leave);
            btnSave.MouseEnter += new System.EventHandler(btnSaveExit_MouseEnter);
            btnSave.MouseLeave += new System.EventHandler(btnSaveExit_MouseLeave);
            // 
            // btnSaveExit
            // 
            btnSaveExit.Location = new System.Drawing.Point(654, 5);
            btnSaveExit.Name = "btnSaveExit";
            btnSaveExit.Size = new System.Drawing.Size(105, 25);
            btnSaveExit.TabIndex = 1;
            btnSaveExit.Text = "Save && &Exit";
            toolTip1.SetToolTip(btnSaveExit, " Click for Save and Exit \r\nAlt + E");
            btnSaveExit.UseVisualStyleBackColor = true;
            btnSaveExit.Click += new System.EventHandler(btnSaveExit_Click_1);
            btnSaveExit.Enter += new System.EventHandler(btnSaveExit_Enter);
            btnSaveExit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(btnSaveExit_KeyPress);
            btnSaveExit.Leave += new System.EventHandler(btnSaveExit_Leave);
            btnSaveExit.MouseEnter += new System.EventHandler(btnSaveExit_MouseEnter);
            btnSaveExit.MouseLeave += new System.EventHandler(btnSaveExit_MouseLeave);
            // 
            // cmbApplyVerificationQueue
            // 
            cmbApplyVerificationQueue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbApplyVerificationQueue.FormattingEnabled = true;
            cmbApplyVerificationQueue.Items.AddRange(new object[] { "No", "Yes" });
            cmbApplyVerificationQueue.Location = new System.Drawing.Point(400, 41);
            cmbApplyVerificationQueue.Name = "cmbApplyVerificationQueue";
            cmbApplyVerificationQueue.Size = new System.Drawing.Size(59, 21);
            cmbApplyVerificationQueue.TabIndex = 1;
            toolTip1.SetToolTip(cmbApplyVerificationQueue, "Enter default for Backup Warning");
            cmbApplyVerificationQueue.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbApplyVerificationQueue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbApplyVerificationQueue_KeyPress);
            cmbApplyVerificationQueue.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbScanRxStatus
            // 
            cmbScanRxStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScanRxStatus.FormattingEnabled = true;
            cmbScanRxStatus.Items.AddRange(new object[] { "No", "Yes" });
            cmbScanRxStatus.Location = new System.Drawing.Point(301, 49);
            cmbScanRxStatus.Name = "cmbScanRxStatus";
            cmbScanRxStatus.Size = new System.Drawing.Size(59, 21);
            cmbScanRxStatus.TabIndex = 7;
            toolTip1.SetToolTip(cmbScanRxStatus, "Enter default for Backup Warning");
            cmbScanRxStatus.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbScanRxStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbScanRxStatus_KeyPress);
            cmbScanRxStatus.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbPharmacyLog
            // 
            cmbPharmacyLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPharmacyLog.FormattingEnabled = true;
            cmbPharmacyLog.Items.AddRange(new object[] { "No", "Yes" });
            cmbPharmacyLog.Location = new System.Drawing.Point(802, 62);
            cmbPharmacyLog.Name = "cmbPharmacyLog";
            cmbPharmacyLog.Size = new System.Drawing.Size(59, 21);
            cmbPharmacyLog.TabIndex = 3;
            toolTip1.SetToolTip(cmbPharmacyLog, "Enter default for Backup Warning");
            cmbPharmacyLog.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbPharmacyLog.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbPharmacyLog_KeyPress);
            cmbPharmacyLog.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbIsDelivery
            // 
            cmbIsDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIsDelivery.FormattingEnabled = true;
            cmbIsDelivery.Items.AddRange(new object[] { "No", "Yes" });
            cmbIsDelivery.Location = new System.Drawing.Point(404, 54);
            cmbIsDelivery.Name = "cmbIsDelivery";
            cmbIsDelivery.Size = new System.Drawing.Size(69, 21);
            cmbIsDelivery.TabIndex = 5;
            toolTip1.SetToolTip(cmbIsDelivery, "Enter default for Backup Warning");
            cmbIsDelivery.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbIsDelivery.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbIsDelivery_KeyPress);
            cmbIsDelivery.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbInvIntraction
            // 
            cmbInvIntraction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbInvIntraction.FormattingEnabled = true;
            cmbInvIntraction.Items.AddRange(new object[] { "No", "Yes" });
            cmbInvIntraction.Location = new System.Drawing.Point(649, 82);
            cmbInvIntraction.Name = "cmbInvIntraction";
            cmbInvIntraction.Size = new System.Drawing.Size(59, 21);
            cmbInvIntraction.TabIndex = 6;
            toolTip1.SetToolTip(cmbInvIntraction, "Enter default for Backup Warning");
            cmbInvIntraction.SelectedIndexChanged += new System.EventHandler(cmbInvIntraction_SelectedIndexChanged);
            cmbInvIntraction.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbInvIntraction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbInvIntraction_KeyPress);
            cmbInvIntraction.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbFaxImp
            // 
            cmbFaxImp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFaxImp.FormattingEnabled = true;
            cmbFaxImp.Items.AddRange(new object[] { "No", "Yes" });
            cmbFaxImp.Location = new System.Drawing.Point(386, 61);
            cmbFaxImp.Name = "cmbFaxImp";
            cmbFaxImp.Size = new System.Drawing.Size(80, 21);
            cmbFaxImp.TabIndex = 8;
            toolTip1.SetToolTip(cmbFaxImp, "Enter default for Backup Warning");
            cmbFaxImp.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbFaxImp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbFaxImp_KeyPress);
            cmbFaxImp.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // __btnCheckSMSBlc
            // 
            __btnCheckSMSBlc.Location = new System.Drawing.Point(950, 2);
            __btnCheckSMSBlc.Name = "__btnCheckSMSBlc";
            __btnCheckSMSBlc.Size = new System.Drawing.Size(109, 24);
            __btnCheckSMSBlc.TabIndex = 1;
            __btnCheckSMSBlc.Text = "&Check Balance";
            toolTip1.SetToolTip(__btnCheckSMSBlc, " Click for Save Data\r\nAlt + S");
            __btnCheckSMSBlc.UseVisualStyleBackColor = true;
            __btnCheckSMSBlc.Visible = false;
            // 
            // cmbTextMessage
            // 
            cmbTextMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTextMessage.FormattingEnabled = true;
            cmbTextMessage.Items.AddRange(new object[] { "No", "Yes" });
            cmbTextMessage.Location = new System.Drawing.Point(188, 24);
            cmbTextMessage.Name = "cmbTextMessage";
            cmbTextMessage.Size = new System.Drawing.Size(68, 21);
            cmbTextMessage.TabIndex = 2;
            toolTip1.SetToolTip(cmbTextMessage, "Enter default for Backup Warning");
            cmbTextMessage.SelectedIndexChanged += new System.EventHandler(cmbSMSFaci_SelectedIndexChanged);
            cmbTextMessage.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbTextMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbSMSFaci_KeyPress);
            cmbTextMessage.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbVFISetting
            // 
            cmbVFISetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbVFISetting.FormattingEnabled = true;
            cmbVFISetting.Items.AddRange(new object[] { "No", "Yes" });
            cmbVFISetting.Location = new System.Drawing.Point(336, 62);
            cmbVFISetting.Name = "cmbVFISetting";
            cmbVFISetting.Size = new System.Drawing.Size(62, 21);
            cmbVFISetting.TabIndex = 1;
            toolTip1.SetToolTip(cmbVFISetting, "Enter default for Backup Warning");
            cmbVFISetting.SelectedIndexChanged += new System.EventHandler(cmbVFISetting_SelectedIndexChanged);
            cmbVFISetting.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbVFISetting.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbVFISetting_KeyPress);
            cmbVFISetting.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbDeliveryLogMsg
            // 
            cmbDeliveryLogMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDeliveryLogMsg.FormattingEnabled = true;
            cmbDeliveryLogMsg.Items.AddRange(new object[] { "Yes", "No" });
            cmbDeliveryLogMsg.Location = new System.Drawing.Point(404, 113);
            cmbDeliveryLogMsg.Name = "cmbDeliveryLogMsg";
            cmbDeliveryLogMsg.Size = new System.Drawing.Size(69, 21);
            cmbDeliveryLogMsg.TabIndex = 15;
            toolTip1.SetToolTip(cmbDeliveryLogMsg, "Enter default for Backup Warning");
            cmbDeliveryLogMsg.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbDeliveryLogMsg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbDeliveryLogMsg_KeyPress);
            cmbDeliveryLogMsg.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbDeliveryLogPreRx
            // 
            cmbDeliveryLogPreRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDeliveryLogPreRx.FormattingEnabled = true;
            cmbDeliveryLogPreRx.Items.AddRange(new object[] { "Yes", "No" });
            cmbDeliveryLogPreRx.Location = new System.Drawing.Point(404, 83);
            cmbDeliveryLogPreRx.Name = "cmbDeliveryLogPreRx";
            cmbDeliveryLogPreRx.Size = new System.Drawing.Size(69, 21);
            cmbDeliveryLogPreRx.TabIndex = 17;
            toolTip1.SetToolTip(cmbDeliveryLogPreRx, "Enter default for Backup Warning");
            cmbDeliveryLogPreRx.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbDeliveryLogPreRx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(cmbDeliveryLogPreRx_KeyPress);
            cmbDeliveryLogPreRx.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbDefaultFaxQueue
            // 
            cmbDefaultFaxQueue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDefaultFaxQueue.FormattingEnabled = true;
            cmbDefaultFaxQueue.Items.AddRange(new object[] { "Inbox", "Outbox" });
            cmbDefaultFaxQueue.Location = new System.Drawing.Point(386, 90);
            cmbDefaultFaxQueue.Name = "cmbDefaultFaxQueue";
            cmbDefaultFaxQueue.Size = new System.Drawing.Size(80, 21);
            cmbDefaultFaxQueue.TabIndex = 10;
            toolTip1.SetToolTip(cmbDefaultFaxQueue, "Enter default for Backup Warning");
            // 
            // cmbLtcNonCashRxInPrintQ
            // 
            cmbLtcNonCashRxInPrintQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLtcNonCashRxInPrintQ.FormattingEnabled = true;
            cmbLtcNonCashRxInPrintQ.Items.AddRange(new object[] { "Yes", "No" });
            cmbLtcNonCashRxInPrintQ.Location = new System.Drawing.Point(1257, 356);
            cmbLtcNonCashRxInPrintQ.Name = "cmbLtcNonCashRxInPrintQ";
            cmbLtcNonCashRxInPrintQ.Size = new System.Drawing.Size(58, 21);
            cmbLtcNonCashRxInPrintQ.TabIndex = 22;
            toolTip1.SetToolTip(cmbLtcNonCashRxInPrintQ, "Enter default for Backup Warning");
            cmbLtcNonCashRxInPrintQ.Visible = false;
            // 
            // cmbLtcCashRxInPrintQ
            // 
            cmbLtcCashRxInPrintQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbLtcCashRxInPrintQ.FormattingEnabled = true;
            cmbLtcCashRxInPrintQ.Items.AddRange(new object[] { "Yes", "No" });
            cmbLtcCashRxInPrintQ.Location = new System.Drawing.Point(1257, 325);
            cmbLtcCashRxInPrintQ.Name = "cmbLtcCashRxInPrintQ";
            cmbLtcCashRxInPrintQ.Size = new System.Drawing.Size(58, 21);
            cmbLtcCashRxInPrintQ.TabIndex = 24;
            toolTip1.SetToolTip(cmbLtcCashRxInPrintQ, "Enter default for Backup Warning");
            cmbLtcCashRxInPrintQ.Visible = false;
            // 
            // cmbRetailNonCashRxInPrintQ
            // 
            cmbRetailNonCashRxInPrintQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRetailNonCashRxInPrintQ.FormattingEnabled = true;
            cmbRetailNonCashRxInPrintQ.Items.AddRange(new object[] { "Yes", "No" });
            cmbRetailNonCashRxInPrintQ.Location = new System.Drawing.Point(735, 73);
            cmbRetailNonCashRxInPrintQ.Name = "cmbRetailNonCashRxInPrintQ";
            cmbRetailNonCashRxInPrintQ.Size = new System.Drawing.Size(58, 21);
            cmbRetailNonCashRxInPrintQ.TabIndex = 26;
            toolTip1.SetToolTip(cmbRetailNonCashRxInPrintQ, "Enter default for Backup Warning");
            // 
            // cmbRetailCashRxInPrintQ
            // 
            cmbRetailCashRxInPrintQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRetailCashRxInPrintQ.FormattingEnabled = true;
            cmbRetailCashRxInPrintQ.Items.AddRange(new object[] { "Yes", "No" });
            cmbRetailCashRxInPrintQ.Location = new System.Drawing.Point(735, 43);
            cmbRetailCashRxInPrintQ.Name = "cmbRetailCashRxInPrintQ";
            cmbRetailCashRxInPrintQ.Size = new System.Drawing.Size(58, 21);
            cmbRetailCashRxInPrintQ.TabIndex = 28;
            toolTip1.SetToolTip(cmbRetailCashRxInPrintQ, "Enter default for Backup Warning");
            // 
            // cmbIsAutoFaxRefReq
            // 
            cmbIsAutoFaxRefReq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIsAutoFaxRefReq.FormattingEnabled = true;
            cmbIsAutoFaxRefReq.Items.AddRange(new object[] { "Yes", "No" });
            cmbIsAutoFaxRefReq.Location = new System.Drawing.Point(526, 143);
            cmbIsAutoFaxRefReq.Name = "cmbIsAutoFaxRefReq";
            cmbIsAutoFaxRefReq.Size = new System.Drawing.Size(58, 21);
            cmbIsAutoFaxRefReq.TabIndex = 30;
            toolTip1.SetToolTip(cmbIsAutoFaxRefReq, "Enter default for Backup Warning");
            cmbIsAutoFaxRefReq.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbIsAutoFaxRefReq.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbIsAutoSureScriptRefReq
            // 
            cmbIsAutoSureScriptRefReq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIsAutoSureScriptRefReq.FormattingEnabled = true;
            cmbIsAutoSureScriptRefReq.Items.AddRange(new object[] { "Yes", "No" });
            cmbIsAutoSureScriptRefReq.Location = new System.Drawing.Point(526, 171);
            cmbIsAutoSureScriptRefReq.Name = "cmbIsAutoSureScriptRefReq";
            cmbIsAutoSureScriptRefReq.Size = new System.Drawing.Size(58, 21);
            cmbIsAutoSureScriptRefReq.TabIndex = 32;
            toolTip1.SetToolTip(cmbIsAutoSureScriptRefReq, "Enter default for Backup Warning");
            cmbIsAutoSureScriptRefReq.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbIsAutoSureScriptRefReq.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbDrBarScanVfyQ
            // 
            cmbDrBarScanVfyQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDrBarScanVfyQ.FormattingEnabled = true;
            cmbDrBarScanVfyQ.Items.AddRange(new object[] { "Yes", "No" });
            cmbDrBarScanVfyQ.Location = new System.Drawing.Point(400, 133);
            cmbDrBarScanVfyQ.Name = "cmbDrBarScanVfyQ";
            cmbDrBarScanVfyQ.Size = new System.Drawing.Size(59, 21);
            cmbDrBarScanVfyQ.TabIndex = 207;
            toolTip1.SetToolTip(cmbDrBarScanVfyQ, "Enter default for Backup Warning");
            cmbDrBarScanVfyQ.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbDrBarScanVfyQ.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // btnGet
            // 
            btnGet.Location = new System.Drawing.Point(749, 31);
            btnGet.Name = "btnGet";
            btnGet.Size = new System.Drawing.Size(77, 26);
            btnGet.TabIndex = 767564932;
            btnGet.Text = "Select &PC";
            toolTip1.SetToolTip(btnGet, "Click for Clear Control\r\nAlt + C");
            btnGet.UseVisualStyleBackColor = true;
            btnGet.Click += new System.EventHandler(btnGet_Click);
            btnGet.Enter += new System.EventHandler(btnSaveExit_Enter);
            btnGet.Leave += new System.EventHandler(btnSaveExit_Leave);
            btnGet.MouseEnter += new System.EventHandler(btnSaveExit_MouseEnter);
            btnGet.MouseLeave += new System.EventHandler(btnSaveExit_MouseLeave);
            // 
            // btnAddReportSetting
            // 
            btnAddReportSetting.Location = new System.Drawing.Point(1138, 58);
            btnAddReportSetting.Name = "btnAddReportSetting";
            btnAddReportSetting.Size = new System.Drawing.Size(65, 26);
            btnAddReportSetting.TabIndex = 767564942;
            btnAddReportSetting.Text = "&Add";
            toolTip1.SetToolTip(btnAddReportSetting, "Click for Clear Control\r\nAlt + C");
            btnAddReportSetting.UseVisualStyleBackColor = true;
            btnAddReportSetting.Click += new System.EventHandler(btnAddReportSetting_Click);
            btnAddReportSetting.Enter += new System.EventHandler(btnSaveExit_Enter);
            btnAddReportSetting.Leave += new System.EventHandler(btnSaveExit_Leave);
            btnAddReportSetting.MouseEnter += new System.EventHandler(btnSaveExit_MouseEnter);
            btnAddReportSetting.MouseLeave += new System.EventHandler(btnSaveExit_MouseLeave);
            // 
            // cmbAllergyMandatory
            // 
            cmbAllergyMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAllergyMandatory.FormattingEnabled = true;
            cmbAllergyMandatory.Items.AddRange(new object[] { "No", "Yes" });
            cmbAllergyMandatory.Location = new System.Drawing.Point(316, 75);
            cmbAllergyMandatory.Name = "cmbAllergyMandatory";
            cmbAllergyMandatory.Size = new System.Drawing.Size(59, 21);
            cmbAllergyMandatory.TabIndex = 183;
            toolTip1.SetToolTip(cmbAllergyMandatory, "Enter default for Backup Warning");
            cmbAllergyMandatory.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbAllergyMandatory.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbDrugIntraction
            // 
            cmbDrugIntraction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDrugIntraction.DropDownWidth = 150;
            cmbDrugIntraction.FormattingEnabled = true;
            cmbDrugIntraction.Items.AddRange(new object[] { "None", "Warning On Rx-Verification", "Warning On Rx-Processing", "Both" });
            cmbDrugIntraction.Location = new System.Drawing.Point(316, 20);
            cmbDrugIntraction.Name = "cmbDrugIntraction";
            cmbDrugIntraction.Size = new System.Drawing.Size(165, 21);
            cmbDrugIntraction.TabIndex = 181;
            toolTip1.SetToolTip(cmbDrugIntraction, "Enter default for Backup Warning");
            cmbDrugIntraction.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbDrugIntraction.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbResidanceCode
            // 
            cmbResidanceCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbResidanceCode.FormattingEnabled = true;
            cmbResidanceCode.Items.AddRange(new object[] { "No", "Yes" });
            cmbResidanceCode.Location = new System.Drawing.Point(453, 160);
            cmbResidanceCode.Name = "cmbResidanceCode";
            cmbResidanceCode.Size = new System.Drawing.Size(53, 21);
            cmbResidanceCode.TabIndex = 182;
            toolTip1.SetToolTip(cmbResidanceCode, "Enter default for Backup Warning");
            cmbResidanceCode.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbResidanceCode.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbActiveTransmission
            // 
            cmbActiveTransmission.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbActiveTransmission.FormattingEnabled = true;
            cmbActiveTransmission.Items.AddRange(new object[] { "EMDEON", "RelayHealth" });
            cmbActiveTransmission.Location = new System.Drawing.Point(736, 21);
            cmbActiveTransmission.Name = "cmbActiveTransmission";
            cmbActiveTransmission.Size = new System.Drawing.Size(369, 21);
            cmbActiveTransmission.TabIndex = 244;
            toolTip1.SetToolTip(cmbActiveTransmission, "Enter default for Backup Warning");
            // 
            // cmbSaveNofLabels
            // 
            cmbSaveNofLabels.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSaveNofLabels.FormattingEnabled = true;
            cmbSaveNofLabels.Items.AddRange(new object[] { "No", "Yes" });
            cmbSaveNofLabels.Location = new System.Drawing.Point(804, 180);
            cmbSaveNofLabels.Name = "cmbSaveNofLabels";
            cmbSaveNofLabels.Size = new System.Drawing.Size(59, 21);
            cmbSaveNofLabels.TabIndex = 247;
            toolTip1.SetToolTip(cmbSaveNofLabels, "Enter default for Backup Warning");
            cmbSaveNofLabels.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbSaveNofLabels.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbIsAutoRxDisContinue
            // 
            cmbIsAutoRxDisContinue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbIsAutoRxDisContinue.FormattingEnabled = true;
            cmbIsAutoRxDisContinue.Items.AddRange(new object[] { "Yes", "No" });
            cmbIsAutoRxDisContinue.Location = new System.Drawing.Point(301, 102);
            cmbIsAutoRxDisContinue.Name = "cmbIsAutoRxDisContinue";
            cmbIsAutoRxDisContinue.Size = new System.Drawing.Size(59, 21);
            cmbIsAutoRxDisContinue.TabIndex = 263;
            toolTip1.SetToolTip(cmbIsAutoRxDisContinue, "Enter default for Backup Warning");
            cmbIsAutoRxDisContinue.Enter += new System.EventHandler(obj_KeyDown_Enter);
            cmbIsAutoRxDisContinue.Leave += new System.EventHandler(obj_KeyDown_Leave);
            // 
            // cmbDaw
            // 
            cmbDaw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDaw.DropDownWidth = 400;
            cmbDaw.FormattingEnabled = true;
            cmbDaw.Location = new System.Drawing.Point(736, 50);
            cmbDaw.Margin = new System.Windows.Forms.Padding(0);
            cmbDaw.Name = "cmbDaw";
            cmbDaw.Size = new System.Drawing.Size(550, 21);
            cmbDaw.TabIndex = 276;
            toolTip1.SetToolTip(cmbDaw, "Select the default value for DAW");
            // 
            // txtNetCostpercentGeneric
            // 
            txtNetCostpercentGeneric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtNetCostpercentGeneric.Location = new System.Drawing.Point(212, 82);
            txtNetCostpercentGeneric.Margin = new System.Windows.Forms.Padding(0);
            txtNetCostpercentGeneric.MaxLength = 4;
            txtNetCostpercentGeneric.Name = "txtNetCostpercentGeneric";
            txtNetCostpercentGeneric.Size = new System.Drawing.Size(59, 20);
            txtNetCostpercentGeneric.TabIndex = 767564917;
            txtNetCostpercentGeneric.Text = "0";
            toolTip1.SetToolTip(txtNetCostpercentGeneric, "Enter default value for indicate refills due");
            // 
            // cmbAutomaticInactive
            // 
            cmbAutomaticInactive.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAutomaticInactive.FormattingEnabled = true;
            cmbAutomaticInactive.Items.AddRange(new object[] { "No", "Yes" });
            cmbAutomaticInactive.Location = new System.Drawing.Point(321, 669);
            cmbAutomaticInactive.Name = "cmbAutomaticInactive";
            cmbAutomaticInactive.Size = new System.Drawing.Size(99, 21);
            cmbAutomaticInactive.TabIndex = 767564911;
            toolTip1.SetToolTip(cmbAutomaticInactive, "Select New Number for Automatic inactive old Rxs");
            cmbAutomaticInactive.Visible = false;
            // 
            // txtPercentageMarkup
            // 
            txtPercentageMarkup.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            txtPercentageMarkup.Location = new System.Drawing.Point(253, 669);
            txtPercentageMarkup.Margin = new System.Windows.Forms.Padding(0);
            txtPercentageMarkup.MaxLength = 3;
            txtPercentageMarkup.Name = "txtPercentageMarkup";
            txtPercentageMarkup.Size = new System.Drawing.Size(64, 20);
            txtPercentageMarkup.TabIndex = 767564905;
            toolTip1.SetToolTip(txtPercentageMarkup, "Enter default value for percantage markup For U & C  Charges");
            txtPercentageMarkup.Visible = false;
            txtPercentageMarkup.WordWrap = false;
            // 
            // cmbMTSWeakly
            // 
            cmbMTSWeakly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbMTSWeakly.FormattingEnabled = true;
            cmbMTSWeakly.Items.AddRange(new object[] { "No", "Yes" });
            cmbMTSWeakly.Location = new System.Drawing.Point(802, 91);
            cmbMTSWeakly.Margin = new System.Windows.Forms.Padding(0);
            cmbMTSWeakly.Name = "cmbMTSWeakly";
            cmbMTSWeakly.Size = new System.Drawing.Size(59, 21);
            cmbMTSWeakly.TabIndex = 767564924;
            toolTip1.SetToolTip(cmbMTSWeakly, "Select the mandatory status for  Rx Origin Code");
            // 
            // cmbNHLabel
            // 
            cmbNHLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbNHLabel.FormattingEnabled = true;
            cmbNHLabel.Items.AddRange(new object[] { "No", "Yes" });
            cmbNHLabel.Location = new System.Drawing.Point(802, 120);
            cmbNHLabel.Margin = new System.Windows.Forms.Padding(0);
            cmbNHLabel.Name = "cmbNHLabel";
            cmbNHLabel.Size = new System.Drawing.Size(59, 21);
            cmbNHLabel.TabIndex = 767564926;
            toolTip1.SetToolTip(cmbNHLabel, "Select the mandatory status for  Rx Origin Code");
            // 
            // cmbPDMPUploadMethod
            // 
            cmbPDMPUploadMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPDMPUploadMethod.FormattingEnabled = true;
            cmbPDMPUploadMethod.Items.AddRange(new object[] { "SFTP", "FTP" });
            cmbPDMPUploadMethod.Location = new System.Drawing.Point(355, 110);
            cmbPDMPUploadMethod.Margin = new System.Windows.Forms.Padding(0);
            cmbPDMPUploadMethod.Name = "cmbPDMPUploadMethod";
            cmbPDMPUploadMethod.Size = new System.Drawing.Size(70, 21);
            cmbPDMPUploadMethod.TabIndex = 767564904;
            toolTip1.SetToolTip(cmbPDMPUploadMethod, "Select the mandatory status for  Rx Origin Code");
        }

        #endregion

        private System.ComponentModel.IContainer components;
    }
}

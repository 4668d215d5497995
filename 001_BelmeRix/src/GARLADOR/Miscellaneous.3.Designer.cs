namespace GARLADOR
{
    public partial class Miscellaneous : System.Windows.Forms.Form
    {

        private void InitializeComponentPart4()
        {
            cmbDefaultSelectLongDrugEducationInDrugMaster.TabIndex = 767565015;
            this.toolTip1.SetToolTip(this.cmbDefaultSelectLongDrugEducationInDrugMaster, "Enter default for Backup Warning");
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultSelectLongDrugEducationInDrugMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.FormattingEnabled = true;
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.Location = new System.Drawing.Point(453, 23);
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.Name = "cmbDefaultSelectThePatientLeafletInPatientMaster";
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.Size = new System.Drawing.Size(53, 21);
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.TabIndex = 767565013;
            this.toolTip1.SetToolTip(this.cmbDefaultSelectThePatientLeafletInPatientMaster, "Enter default for Backup Warning");
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultSelectThePatientLeafletInPatientMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultSelectTheShippingInPatientMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultSelectTheShippingInPatientMaster.FormattingEnabled = true;
            this.cmbDefaultSelectTheShippingInPatientMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaultSelectTheShippingInPatientMaster.Location = new System.Drawing.Point(453, 51);
            this.cmbDefaultSelectTheShippingInPatientMaster.Name = "cmbDefaultSelectTheShippingInPatientMaster";
            this.cmbDefaultSelectTheShippingInPatientMaster.Size = new System.Drawing.Size(53, 21);
            this.cmbDefaultSelectTheShippingInPatientMaster.TabIndex = 767565017;
            this.toolTip1.SetToolTip(this.cmbDefaultSelectTheShippingInPatientMaster, "Enter default for Backup Warning");
            this.cmbDefaultSelectTheShippingInPatientMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultSelectTheShippingInPatientMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRdaysEqualToTdays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRdaysEqualToTdays.FormattingEnabled = true;
            this.cmbRdaysEqualToTdays.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRdaysEqualToTdays.Location = new System.Drawing.Point(478, 173);
            this.cmbRdaysEqualToTdays.Name = "cmbRdaysEqualToTdays";
            this.cmbRdaysEqualToTdays.Size = new System.Drawing.Size(59, 21);
            this.cmbRdaysEqualToTdays.TabIndex = 767565021;
            this.toolTip1.SetToolTip(this.cmbRdaysEqualToTdays, "Enter default for Backup Warning");
            this.cmbRdaysEqualToTdays.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRdaysEqualToTdays.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultTextMessageInPatientMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultTextMessageInPatientMaster.FormattingEnabled = true;
            this.cmbDefaultTextMessageInPatientMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaultTextMessageInPatientMaster.Location = new System.Drawing.Point(453, 78);
            this.cmbDefaultTextMessageInPatientMaster.Name = "cmbDefaultTextMessageInPatientMaster";
            this.cmbDefaultTextMessageInPatientMaster.Size = new System.Drawing.Size(53, 21);
            this.cmbDefaultTextMessageInPatientMaster.TabIndex = 767565023;
            this.toolTip1.SetToolTip(this.cmbDefaultTextMessageInPatientMaster, "Enter default for Backup Warning");
            this.cmbDefaultTextMessageInPatientMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultTextMessageInPatientMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaulNimbleRxInPatientMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaulNimbleRxInPatientMaster.FormattingEnabled = true;
            this.cmbDefaulNimbleRxInPatientMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaulNimbleRxInPatientMaster.Location = new System.Drawing.Point(453, 105);
            this.cmbDefaulNimbleRxInPatientMaster.Name = "cmbDefaulNimbleRxInPatientMaster";
            this.cmbDefaulNimbleRxInPatientMaster.Size = new System.Drawing.Size(53, 21);
            this.cmbDefaulNimbleRxInPatientMaster.TabIndex = 767565025;
            this.toolTip1.SetToolTip(this.cmbDefaulNimbleRxInPatientMaster, "Enter default for Backup Warning");
            this.cmbDefaulNimbleRxInPatientMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaulNimbleRxInPatientMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbEmailmandatoryinPatientMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmailmandatoryinPatientMaster.FormattingEnabled = true;
            this.cmbEmailmandatoryinPatientMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbEmailmandatoryinPatientMaster.Location = new System.Drawing.Point(453, 132);
            this.cmbEmailmandatoryinPatientMaster.Name = "cmbEmailmandatoryinPatientMaster";
            this.cmbEmailmandatoryinPatientMaster.Size = new System.Drawing.Size(53, 21);
            this.cmbEmailmandatoryinPatientMaster.TabIndex = 767565027;
            this.toolTip1.SetToolTip(this.cmbEmailmandatoryinPatientMaster, "Enter default for Backup Warning");
            this.cmbEmailmandatoryinPatientMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbEmailmandatoryinPatientMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbShowMarOnProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowMarOnProfile.FormattingEnabled = true;
            this.cmbShowMarOnProfile.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowMarOnProfile.Location = new System.Drawing.Point(444, 148);
            this.cmbShowMarOnProfile.Margin = new System.Windows.Forms.Padding(0);
            this.cmbShowMarOnProfile.Name = "cmbShowMarOnProfile";
            this.cmbShowMarOnProfile.Size = new System.Drawing.Size(53, 21);
            this.cmbShowMarOnProfile.TabIndex = 767565029;
            this.toolTip1.SetToolTip(this.cmbShowMarOnProfile, "Select the mandatory status for  Rx Origin Code");
            this.cmbShowMarOnProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShowMarOnProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultRefillZeroOnRxprocessing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultRefillZeroOnRxprocessing.FormattingEnabled = true;
            this.cmbDefaultRefillZeroOnRxprocessing.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaultRefillZeroOnRxprocessing.Location = new System.Drawing.Point(1014, 18);
            this.cmbDefaultRefillZeroOnRxprocessing.Name = "cmbDefaultRefillZeroOnRxprocessing";
            this.cmbDefaultRefillZeroOnRxprocessing.Size = new System.Drawing.Size(53, 21);
            this.cmbDefaultRefillZeroOnRxprocessing.TabIndex = 767565019;
            this.toolTip1.SetToolTip(this.cmbDefaultRefillZeroOnRxprocessing, "Enter default for Backup Warning");
            this.cmbDefaultRefillZeroOnRxprocessing.Visible = false;
            this.cmbDefaultRefillZeroOnRxprocessing.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultRefillZeroOnRxprocessing.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSendPaymentLinkAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendPaymentLinkAuto.FormattingEnabled = true;
            this.cmbSendPaymentLinkAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSendPaymentLinkAuto.Location = new System.Drawing.Point(444, 25);
            this.cmbSendPaymentLinkAuto.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSendPaymentLinkAuto.Name = "cmbSendPaymentLinkAuto";
            this.cmbSendPaymentLinkAuto.Size = new System.Drawing.Size(53, 21);
            this.cmbSendPaymentLinkAuto.TabIndex = 767565031;
            this.toolTip1.SetToolTip(this.cmbSendPaymentLinkAuto, "Select the mandatory status for  Rx Origin Code");
            this.cmbSendPaymentLinkAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSendPaymentLinkAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSendTrackingInfoAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSendTrackingInfoAuto.FormattingEnabled = true;
            this.cmbSendTrackingInfoAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSendTrackingInfoAuto.Location = new System.Drawing.Point(444, 54);
            this.cmbSendTrackingInfoAuto.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSendTrackingInfoAuto.Name = "cmbSendTrackingInfoAuto";
            this.cmbSendTrackingInfoAuto.Size = new System.Drawing.Size(53, 21);
            this.cmbSendTrackingInfoAuto.TabIndex = 767565033;
            this.toolTip1.SetToolTip(this.cmbSendTrackingInfoAuto, "Select the mandatory status for  Rx Origin Code");
            this.cmbSendTrackingInfoAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSendTrackingInfoAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPrintShippingLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintShippingLabel.FormattingEnabled = true;
            this.cmbPrintShippingLabel.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPrintShippingLabel.Location = new System.Drawing.Point(444, 83);
            this.cmbPrintShippingLabel.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPrintShippingLabel.Name = "cmbPrintShippingLabel";
            this.cmbPrintShippingLabel.Size = new System.Drawing.Size(53, 21);
            this.cmbPrintShippingLabel.TabIndex = 767565035;
            this.toolTip1.SetToolTip(this.cmbPrintShippingLabel, "Select the mandatory status for  Rx Origin Code");
            this.cmbPrintShippingLabel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPrintShippingLabel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDocumentCaptureImageWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocumentCaptureImageWarning.FormattingEnabled = true;
            this.cmbDocumentCaptureImageWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDocumentCaptureImageWarning.Location = new System.Drawing.Point(301, 76);
            this.cmbDocumentCaptureImageWarning.Name = "cmbDocumentCaptureImageWarning";
            this.cmbDocumentCaptureImageWarning.Size = new System.Drawing.Size(59, 21);
            this.cmbDocumentCaptureImageWarning.TabIndex = 767565040;
            this.toolTip1.SetToolTip(this.cmbDocumentCaptureImageWarning, "Enter default for Backup Warning");
            this.cmbDocumentCaptureImageWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDocumentCaptureImageWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbProductVerifyMessageWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductVerifyMessageWarning.FormattingEnabled = true;
            this.cmbProductVerifyMessageWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbProductVerifyMessageWarning.Location = new System.Drawing.Point(877, 32);
            this.cmbProductVerifyMessageWarning.Name = "cmbProductVerifyMessageWarning";
            this.cmbProductVerifyMessageWarning.Size = new System.Drawing.Size(53, 21);
            this.cmbProductVerifyMessageWarning.TabIndex = 767565042;
            this.toolTip1.SetToolTip(this.cmbProductVerifyMessageWarning, "Enter default for Backup Warning");
            this.cmbProductVerifyMessageWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbProductVerifyMessageWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxVerifiedPrintQPopupWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxVerifiedPrintQPopupWarning.FormattingEnabled = true;
            this.cmbRxVerifiedPrintQPopupWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRxVerifiedPrintQPopupWarning.Location = new System.Drawing.Point(871, 133);
            this.cmbRxVerifiedPrintQPopupWarning.Name = "cmbRxVerifiedPrintQPopupWarning";
            this.cmbRxVerifiedPrintQPopupWarning.Size = new System.Drawing.Size(59, 21);
            this.cmbRxVerifiedPrintQPopupWarning.TabIndex = 767565044;
            this.toolTip1.SetToolTip(this.cmbRxVerifiedPrintQPopupWarning, "Enter default for Backup Warning");
            this.cmbRxVerifiedPrintQPopupWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxVerifiedPrintQPopupWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLabelReprintWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLabelReprintWarning.DropDownWidth = 350;
            this.cmbLabelReprintWarning.FormattingEnabled = true;
            this.cmbLabelReprintWarning.Items.AddRange(new object[] {
            "No Warning",
            "Hard Stop at Rx-Process and Y/N at Other",
            "Y/N Warning on whole application"});
            this.cmbLabelReprintWarning.Location = new System.Drawing.Point(804, 207);
            this.cmbLabelReprintWarning.Name = "cmbLabelReprintWarning";
            this.cmbLabelReprintWarning.Size = new System.Drawing.Size(235, 21);
            this.cmbLabelReprintWarning.TabIndex = 767565046;
            this.toolTip1.SetToolTip(this.cmbLabelReprintWarning, "Enter default for Backup Warning");
            this.cmbLabelReprintWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLabelReprintWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAttacheRxImageOnScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttacheRxImageOnScan.FormattingEnabled = true;
            this.cmbAttacheRxImageOnScan.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAttacheRxImageOnScan.Location = new System.Drawing.Point(548, 173);
            this.cmbAttacheRxImageOnScan.Name = "cmbAttacheRxImageOnScan";
            this.cmbAttacheRxImageOnScan.Size = new System.Drawing.Size(59, 21);
            this.cmbAttacheRxImageOnScan.TabIndex = 767565051;
            this.toolTip1.SetToolTip(this.cmbAttacheRxImageOnScan, "Enter default for Backup Warning");
            this.cmbAttacheRxImageOnScan.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAttacheRxImageOnScan.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAddAllRxToDeliveryLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAddAllRxToDeliveryLog.FormattingEnabled = true;
            this.cmbAddAllRxToDeliveryLog.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAddAllRxToDeliveryLog.Location = new System.Drawing.Point(404, 170);
            this.cmbAddAllRxToDeliveryLog.Name = "cmbAddAllRxToDeliveryLog";
            this.cmbAddAllRxToDeliveryLog.Size = new System.Drawing.Size(69, 21);
            this.cmbAddAllRxToDeliveryLog.TabIndex = 767565053;
            this.toolTip1.SetToolTip(this.cmbAddAllRxToDeliveryLog, "Enter default for Backup Warning");
            this.cmbAddAllRxToDeliveryLog.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAddAllRxToDeliveryLog.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMedifriend.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMedifriend.FormattingEnabled = true;
            this.cmbMedifriend.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbMedifriend.Location = new System.Drawing.Point(640, 90);
            this.cmbMedifriend.Name = "cmbMedifriend";
            this.cmbMedifriend.Size = new System.Drawing.Size(77, 21);
            this.cmbMedifriend.TabIndex = 767565053;
            this.toolTip1.SetToolTip(this.cmbMedifriend, "Enter default for Backup Warning");
            this.cmbMedifriend.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMedifriend.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbShippingCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShippingCompany.FormattingEnabled = true;
            this.cmbShippingCompany.Items.AddRange(new object[] {
            "UPS",
            "Shippo"});
            this.cmbShippingCompany.Location = new System.Drawing.Point(259, 138);
            this.cmbShippingCompany.Name = "cmbShippingCompany";
            this.cmbShippingCompany.Size = new System.Drawing.Size(146, 21);
            this.cmbShippingCompany.TabIndex = 177;
            this.toolTip1.SetToolTip(this.cmbShippingCompany, "Enter default for Backup Warning");
            this.cmbShippingCompany.SelectedIndexChanged += new System.EventHandler(this.cmbShippingCompany_SelectedIndexChanged);
            this.cmbShippingCompany.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShippingCompany.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbProductVerifyForLTCRetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProductVerifyForLTCRetail.FormattingEnabled = true;
            this.cmbProductVerifyForLTCRetail.Items.AddRange(new object[] {
            "PVQ - All Rx",
            "PVQ - Retail Rx & Skip LTC Rx",
            "PVQ - Retail Rx & Skip LTC Rx & Compound Rx & PP Yes",
            "PVQ - Retail Rx & Skip LTC Rx & Compound Rx & PP No",
            "PVQ - LTC Rx & Skip Retail Rx",
            "PVQ - Retail Rx & Skip LTC Rx & Compound Rx",
            "PVQ - LTC Rx & Skip Retail Rx & Compound Rx",
            "PVQ - All Rx Skip Compound Rx",
            "PVQ - Retail & Skip Other Rx"});
            this.cmbProductVerifyForLTCRetail.Location = new System.Drawing.Point(400, 62);
            this.cmbProductVerifyForLTCRetail.Name = "cmbProductVerifyForLTCRetail";
            this.cmbProductVerifyForLTCRetail.Size = new System.Drawing.Size(530, 21);
            this.cmbProductVerifyForLTCRetail.TabIndex = 767564919;
            this.toolTip1.SetToolTip(this.cmbProductVerifyForLTCRetail, "Enter default for Backup Warning");
            this.cmbProductVerifyForLTCRetail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbProductVerifyForLTCRetail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPP.FormattingEnabled = true;
            this.cmbPP.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPP.Location = new System.Drawing.Point(444, 174);
            this.cmbPP.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPP.Name = "cmbPP";
            this.cmbPP.Size = new System.Drawing.Size(53, 21);
            this.cmbPP.TabIndex = 767565053;
            this.toolTip1.SetToolTip(this.cmbPP, "Select the mandatory status for  Rx Origin Code");
            this.cmbPP.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPP.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbQueuesUserWise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQueuesUserWise.FormattingEnabled = true;
            this.cmbQueuesUserWise.Items.AddRange(new object[] {
            "All",
            "Tech User Wise"});
            this.cmbQueuesUserWise.Location = new System.Drawing.Point(385, 149);
            this.cmbQueuesUserWise.Margin = new System.Windows.Forms.Padding(0);
            this.cmbQueuesUserWise.Name = "cmbQueuesUserWise";
            this.cmbQueuesUserWise.Size = new System.Drawing.Size(128, 21);
            this.cmbQueuesUserWise.TabIndex = 767565055;
            this.toolTip1.SetToolTip(this.cmbQueuesUserWise, "Select the mandatory status for  Rx Origin Code");
            this.cmbQueuesUserWise.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQueuesUserWise.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPDMPRxDispenseStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPDMPRxDispenseStatus.FormattingEnabled = true;
            this.cmbPDMPRxDispenseStatus.Items.AddRange(new object[] {
            "Pickedup/Delivered Rx",
            "All paid Rx"});
            this.cmbPDMPRxDispenseStatus.Location = new System.Drawing.Point(682, 303);
            this.cmbPDMPRxDispenseStatus.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPDMPRxDispenseStatus.Name = "cmbPDMPRxDispenseStatus";
            this.cmbPDMPRxDispenseStatus.Size = new System.Drawing.Size(173, 21);
            this.cmbPDMPRxDispenseStatus.TabIndex = 767564968;
            this.toolTip1.SetToolTip(this.cmbPDMPRxDispenseStatus, "Select the mandatory status for  Rx Origin Code");
            this.cmbPDMPRxDispenseStatus.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            this.cmbPDMPRxDispenseStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPDMPRxDispenseStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPDMPRxFilterDateBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPDMPRxFilterDateBy.FormattingEnabled = true;
            this.cmbPDMPRxFilterDateBy.Items.AddRange(new object[] {
            "Fill Date",
            "Pickedup Date"});
            this.cmbPDMPRxFilterDateBy.Location = new System.Drawing.Point(682, 331);
            this.cmbPDMPRxFilterDateBy.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPDMPRxFilterDateBy.Name = "cmbPDMPRxFilterDateBy";
            this.cmbPDMPRxFilterDateBy.Size = new System.Drawing.Size(174, 21);
            this.cmbPDMPRxFilterDateBy.TabIndex = 767564970;
            this.toolTip1.SetToolTip(this.cmbPDMPRxFilterDateBy, "Select the mandatory status for  Rx Origin Code");
            this.cmbPDMPRxFilterDateBy.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPDMPRxFilterDateBy.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbScanRxQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanRxQ.FormattingEnabled = true;
            this.cmbScanRxQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbScanRxQ.Location = new System.Drawing.Point(301, 21);
            this.cmbScanRxQ.Name = "cmbScanRxQ";
            this.cmbScanRxQ.Size = new System.Drawing.Size(59, 21);
            this.cmbScanRxQ.TabIndex = 767565057;
            this.toolTip1.SetToolTip(this.cmbScanRxQ, "Enter default for Backup Warning");
            this.cmbScanRxQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbScanRxQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLP.FormattingEnabled = true;
            this.cmbLP.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLP.Location = new System.Drawing.Point(444, 202);
            this.cmbLP.Margin = new System.Windows.Forms.Padding(0);
            this.cmbLP.Name = "cmbLP";
            this.cmbLP.Size = new System.Drawing.Size(53, 21);
            this.cmbLP.TabIndex = 767565059;
            this.toolTip1.SetToolTip(this.cmbLP, "Select the mandatory status for  Rx Origin Code");
            this.cmbLP.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLP.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbChargeAccoutAutoPayInPatientMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAccoutAutoPayInPatientMaster.FormattingEnabled = true;
            this.cmbChargeAccoutAutoPayInPatientMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbChargeAccoutAutoPayInPatientMaster.Location = new System.Drawing.Point(429, 246);
            this.cmbChargeAccoutAutoPayInPatientMaster.Name = "cmbChargeAccoutAutoPayInPatientMaster";
            this.cmbChargeAccoutAutoPayInPatientMaster.Size = new System.Drawing.Size(69, 21);
            this.cmbChargeAccoutAutoPayInPatientMaster.TabIndex = 767564958;
            this.toolTip1.SetToolTip(this.cmbChargeAccoutAutoPayInPatientMaster, "Enter default for Backup Warning");
            this.cmbChargeAccoutAutoPayInPatientMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChargeAccoutAutoPayInPatientMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAutoChangeDispenseStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoChangeDispenseStatus.FormattingEnabled = true;
            this.cmbAutoChangeDispenseStatus.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoChangeDispenseStatus.Location = new System.Drawing.Point(301, 237);
            this.cmbAutoChangeDispenseStatus.Name = "cmbAutoChangeDispenseStatus";
            this.cmbAutoChangeDispenseStatus.Size = new System.Drawing.Size(59, 21);
            this.cmbAutoChangeDispenseStatus.TabIndex = 767565063;
            this.toolTip1.SetToolTip(this.cmbAutoChangeDispenseStatus, "Enter default for Backup Warning");
            this.cmbAutoChangeDispenseStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoChangeDispenseStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbChargeAccForRetailPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAccForRetailPatient.FormattingEnabled = true;
            this.cmbChargeAccForRetailPatient.Items.AddRange(new object[] {
            "No",
            "Charge Account Y/N warning popup",
            "Charge Account Yes for all retail patient"});
            this.cmbChargeAccForRetailPatient.Location = new System.Drawing.Point(429, 304);
            this.cmbChargeAccForRetailPatient.Name = "cmbChargeAccForRetailPatient";
            this.cmbChargeAccForRetailPatient.Size = new System.Drawing.Size(319, 21);
            this.cmbChargeAccForRetailPatient.TabIndex = 767565065;
            this.toolTip1.SetToolTip(this.cmbChargeAccForRetailPatient, "Enter default for Backup Warning");
            this.cmbChargeAccForRetailPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChargeAccForRetailPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxVerifyForLTCRetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxVerifyForLTCRetail.FormattingEnabled = true;
            this.cmbRxVerifyForLTCRetail.Items.AddRange(new object[] {
            "All Rx",
            "All New Rx - Skip Refill Rx",
            "All Retail Rx - Skip LTC Rx",
            "All LTC Rx - Skip Retail Rx",
            "All Retail New Rx - Skip LTC Rx and Refill Rx",
            "All LTC New Rx - Skip Retail Rx and Refill Rx",
            "All Retail Rx & LTC New Rx - Skip LTC Refill Rx",
            "All Compound Rx - Skip Non-Compound Rx",
            "All Compound New Rx - Skip Non-Compound Rx & Refill Rx",
            "All Retail Rx - Skip LTC Rx & Compound Rx",
            "All Retail New Rx - Skip LTC Rx & Compound Rx & Refill Rx",
            "All LTC Rx - Skip Retail Rx & Compound Rx",
            "All LTC New Rx - Skip Retail Rx & Compound Rx & Refill Rx",
            "All Retail Rx - Skip LTC Rx & PP Yes",
            "All Retail New Rx - Skip LTC Rx & Refill Rx & PP Yes",
            "All Retail Rx - Skip LTC Rx & PP No",
            "All Retail New Rx - Skip LTC Rx & Refill Rx & PP No",
            "All Retail Rx & LTC Rx Type (New Added & Change) - Skip Other Rx",
            "All Rx - Skip Delivery Patient Rx"});
            this.cmbRxVerifyForLTCRetail.Location = new System.Drawing.Point(400, 71);
            this.cmbRxVerifyForLTCRetail.Name = "cmbRxVerifyForLTCRetail";
            this.cmbRxVerifyForLTCRetail.Size = new System.Drawing.Size(530, 21);
            this.cmbRxVerifyForLTCRetail.TabIndex = 767564921;
            this.toolTip1.SetToolTip(this.cmbRxVerifyForLTCRetail, "Enter default for Backup Warning");
            this.cmbRxVerifyForLTCRetail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxVerifyForLTCRetail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbScanColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanColumn.FormattingEnabled = true;
            this.cmbScanColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbScanColumn.Location = new System.Drawing.Point(444, 256);
            this.cmbScanColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbScanColumn.Name = "cmbScanColumn";
            this.cmbScanColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbScanColumn.TabIndex = 767565067;
            this.toolTip1.SetToolTip(this.cmbScanColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbScanColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbScanColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAutoUpdateSigIs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoUpdateSigIs.FormattingEnabled = true;
            this.cmbAutoUpdateSigIs.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoUpdateSigIs.Location = new System.Drawing.Point(1227, 377);
            this.cmbAutoUpdateSigIs.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAutoUpdateSigIs.Name = "cmbAutoUpdateSigIs";
            this.cmbAutoUpdateSigIs.Size = new System.Drawing.Size(59, 21);
            this.cmbAutoUpdateSigIs.TabIndex = 767565029;
            this.toolTip1.SetToolTip(this.cmbAutoUpdateSigIs, "Select the mandatory status for  Rx Origin Code");
            this.cmbNegativeGPWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNegativeGPWarning.FormattingEnabled = true;
            this.cmbNegativeGPWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbNegativeGPWarning.Location = new System.Drawing.Point(478, 229);
            this.cmbNegativeGPWarning.Name = "cmbNegativeGPWarning";
            this.cmbNegativeGPWarning.Size = new System.Drawing.Size(59, 21);
            this.cmbNegativeGPWarning.TabIndex = 767565067;
            this.toolTip1.SetToolTip(this.cmbNegativeGPWarning, "Enter default for Backup Warning");
            this.cmbNegativeGPWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNegativeGPWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtLMNetCostGeneric.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLMNetCostGeneric.Location = new System.Drawing.Point(119, 79);
            this.txtLMNetCostGeneric.Margin = new System.Windows.Forms.Padding(0);
            this.txtLMNetCostGeneric.MaxLength = 4;
            this.txtLMNetCostGeneric.Name = "txtLMNetCostGeneric";
            this.txtLMNetCostGeneric.Size = new System.Drawing.Size(59, 20);
            this.txtLMNetCostGeneric.TabIndex = 767564966;
            this.txtLMNetCostGeneric.Text = "0";
            this.toolTip1.SetToolTip(this.txtLMNetCostGeneric, "Net Cost (%) for generic drug");
            this.txtLMNetCostBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLMNetCostBrand.Location = new System.Drawing.Point(119, 53);
            this.txtLMNetCostBrand.Margin = new System.Windows.Forms.Padding(0);
            this.txtLMNetCostBrand.MaxLength = 4;
            this.txtLMNetCostBrand.Name = "txtLMNetCostBrand";
            this.txtLMNetCostBrand.Size = new System.Drawing.Size(59, 20);
            this.txtLMNetCostBrand.TabIndex = 767564968;
            this.txtLMNetCostBrand.Text = "0";
            this.toolTip1.SetToolTip(this.txtLMNetCostBrand, "Net Cost (%) for brand drug");
            this.cmbAutoLockAdvrx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoLockAdvrx.FormattingEnabled = true;
            this.cmbAutoLockAdvrx.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoLockAdvrx.Location = new System.Drawing.Point(1227, 320);
            this.cmbAutoLockAdvrx.Name = "cmbAutoLockAdvrx";
            this.cmbAutoLockAdvrx.Size = new System.Drawing.Size(59, 21);
            this.cmbAutoLockAdvrx.TabIndex = 767565014;
            this.toolTip1.SetToolTip(this.cmbAutoLockAdvrx, "Enter default for Backup Warning");
            this.cmbAutoLockAdvrx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoLockAdvrx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFillRxIneRxQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillRxIneRxQ.FormattingEnabled = true;
            this.cmbFillRxIneRxQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFillRxIneRxQ.Location = new System.Drawing.Point(548, 53);
            this.cmbFillRxIneRxQ.Name = "cmbFillRxIneRxQ";
            this.cmbFillRxIneRxQ.Size = new System.Drawing.Size(59, 21);
            this.cmbFillRxIneRxQ.TabIndex = 767565071;
            this.toolTip1.SetToolTip(this.cmbFillRxIneRxQ, "Enter default for Backup Warning");
            this.cmbFillRxIneRxQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillRxIneRxQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAutoInActiveRenewalResponse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoInActiveRenewalResponse.FormattingEnabled = true;
            this.cmbAutoInActiveRenewalResponse.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoInActiveRenewalResponse.Location = new System.Drawing.Point(548, 83);
            this.cmbAutoInActiveRenewalResponse.Name = "cmbAutoInActiveRenewalResponse";
            this.cmbAutoInActiveRenewalResponse.Size = new System.Drawing.Size(59, 21);
            this.cmbAutoInActiveRenewalResponse.TabIndex = 767565073;
            this.toolTip1.SetToolTip(this.cmbAutoInActiveRenewalResponse, "Enter default for Backup Warning");
            this.cmbAutoInActiveRenewalResponse.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoInActiveRenewalResponse.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRemoveErxFromQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRemoveErxFromQ.FormattingEnabled = true;
            this.cmbRemoveErxFromQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRemoveErxFromQ.Location = new System.Drawing.Point(548, 113);
            this.cmbRemoveErxFromQ.Name = "cmbRemoveErxFromQ";
            this.cmbRemoveErxFromQ.Size = new System.Drawing.Size(59, 21);
            this.cmbRemoveErxFromQ.TabIndex = 767565061;
            this.toolTip1.SetToolTip(this.cmbRemoveErxFromQ, "Enter default for Backup Warning");
            this.cmbRemoveErxFromQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRemoveErxFromQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAllergyWarningHardStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllergyWarningHardStop.FormattingEnabled = true;
            this.cmbAllergyWarningHardStop.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAllergyWarningHardStop.Location = new System.Drawing.Point(316, 134);
            this.cmbAllergyWarningHardStop.Name = "cmbAllergyWarningHardStop";
            this.cmbAllergyWarningHardStop.Size = new System.Drawing.Size(59, 21);
            this.cmbAllergyWarningHardStop.TabIndex = 767565075;
            this.toolTip1.SetToolTip(this.cmbAllergyWarningHardStop, "Enter default for Backup Warning");
            this.cmbAllergyWarningHardStop.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAllergyWarningHardStop.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSkipManagerPassword.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkipManagerPassword.FormattingEnabled = true;
            this.cmbSkipManagerPassword.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSkipManagerPassword.Location = new System.Drawing.Point(301, 265);
            this.cmbSkipManagerPassword.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSkipManagerPassword.Name = "cmbSkipManagerPassword";
            this.cmbSkipManagerPassword.Size = new System.Drawing.Size(59, 21);
            this.cmbSkipManagerPassword.TabIndex = 767565065;
            this.toolTip1.SetToolTip(this.cmbSkipManagerPassword, "Select the mandatory status for  Rx Origin Code");
            this.cmbSkipManagerPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSkipManagerPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbNarcoticDrugBackCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNarcoticDrugBackCount.FormattingEnabled = true;
            this.cmbNarcoticDrugBackCount.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbNarcoticDrugBackCount.Location = new System.Drawing.Point(649, 299);
            this.cmbNarcoticDrugBackCount.Name = "cmbNarcoticDrugBackCount";
            this.cmbNarcoticDrugBackCount.Size = new System.Drawing.Size(59, 21);
            this.cmbNarcoticDrugBackCount.TabIndex = 767565033;
            this.toolTip1.SetToolTip(this.cmbNarcoticDrugBackCount, "Enter default for Backup Warning");
            this.cmbNarcoticDrugBackCount.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNarcoticDrugBackCount.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAutoSendNexiptelOutgoingRequest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoSendNexiptelOutgoingRequest.FormattingEnabled = true;
            this.cmbAutoSendNexiptelOutgoingRequest.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoSendNexiptelOutgoingRequest.Location = new System.Drawing.Point(298, 12);
            this.cmbAutoSendNexiptelOutgoingRequest.Name = "cmbAutoSendNexiptelOutgoingRequest";
            this.cmbAutoSendNexiptelOutgoingRequest.Size = new System.Drawing.Size(77, 21);
            this.cmbAutoSendNexiptelOutgoingRequest.TabIndex = 767565035;
            this.toolTip1.SetToolTip(this.cmbAutoSendNexiptelOutgoingRequest, "Enter default for Backup Warning");
            this.cmbAutoSendNexiptelOutgoingRequest.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoSendNexiptelOutgoingRequest.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.btnAutoPrintIncommingFaxSelectPC.Location = new System.Drawing.Point(622, 16);
            this.btnAutoPrintIncommingFaxSelectPC.Name = "btnAutoPrintIncommingFaxSelectPC";
            this.btnAutoPrintIncommingFaxSelectPC.Size = new System.Drawing.Size(77, 25);
            this.btnAutoPrintIncommingFaxSelectPC.TabIndex = 767564982;
            this.btnAutoPrintIncommingFaxSelectPC.Text = "Select &PC";
            this.toolTip1.SetToolTip(this.btnAutoPrintIncommingFaxSelectPC, "Click for Clear Control\r\nAlt + C");
            this.btnAutoPrintIncommingFaxSelectPC.UseVisualStyleBackColor = true;
            this.btnAutoPrintIncommingFaxSelectPC.Click += new System.EventHandler(this.btnAutoPrintIncommingFaxSelectPC_Click);
            this.btnAutoPrintIncommingFaxSelectPC.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnAutoPrintIncommingFaxSelectPC.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnAutoPrintIncommingFaxSelectPC.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnAutoPrintIncommingFaxSelectPC.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            this.cmbLTCRxTypeColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCRxTypeColumn.FormattingEnabled = true;
            this.cmbLTCRxTypeColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLTCRxTypeColumn.Location = new System.Drawing.Point(444, 284);
            this.cmbLTCRxTypeColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbLTCRxTypeColumn.Name = "cmbLTCRxTypeColumn";
            this.cmbLTCRxTypeColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbLTCRxTypeColumn.TabIndex = 767565071;
            this.toolTip1.SetToolTip(this.cmbLTCRxTypeColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbLTCRxTypeColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTCRxTypeColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbApplyLTCProductionQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyLTCProductionQ.FormattingEnabled = true;
            this.cmbApplyLTCProductionQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbApplyLTCProductionQ.Location = new System.Drawing.Point(400, 32);
            this.cmbApplyLTCProductionQ.Name = "cmbApplyLTCProductionQ";
            this.cmbApplyLTCProductionQ.Size = new System.Drawing.Size(59, 21);
            this.cmbApplyLTCProductionQ.TabIndex = 767564917;
            this.toolTip1.SetToolTip(this.cmbApplyLTCProductionQ, "Enter default for Backup Warning");
            this.cmbApplyLTCProductionQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbApplyLTCProductionQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbLTCProductionQForLTCRetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLTCProductionQForLTCRetail.FormattingEnabled = true;
            this.cmbLTCProductionQForLTCRetail.Items.AddRange(new object[] {
            "All LTC Rx Type",
            "LTC Rx Type (New Added, Change & Pkg Item skip Continuous)"});
            this.cmbLTCProductionQForLTCRetail.Location = new System.Drawing.Point(400, 62);
            this.cmbLTCProductionQForLTCRetail.Name = "cmbLTCProductionQForLTCRetail";
            this.cmbLTCProductionQForLTCRetail.Size = new System.Drawing.Size(530, 21);
            this.cmbLTCProductionQForLTCRetail.TabIndex = 767564919;
            this.toolTip1.SetToolTip(this.cmbLTCProductionQForLTCRetail, "Enter default for Backup Warning");
            this.cmbLTCProductionQForLTCRetail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLTCProductionQForLTCRetail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOldRxOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOldRxOrder.FormattingEnabled = true;
            this.cmbOldRxOrder.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbOldRxOrder.Location = new System.Drawing.Point(1112, 144);
            this.cmbOldRxOrder.Name = "cmbOldRxOrder";
            this.cmbOldRxOrder.Size = new System.Drawing.Size(59, 21);
            this.cmbOldRxOrder.TabIndex = 767565075;
            this.toolTip1.SetToolTip(this.cmbOldRxOrder, "Enter default for Backup Warning");
            this.cmbOldRxOrder.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOldRxOrder.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAutoSendDueForRefillToNexiptel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoSendDueForRefillToNexiptel.FormattingEnabled = true;
            this.cmbAutoSendDueForRefillToNexiptel.Items.AddRange(new object[] {
            "1. Maintenance Drug",
            "2. Maintenance Drug & PRN",
            "3. Non-Maintenance Drug",
            "4. Non-Maintenance Drug & PRN",
            "5. Maintenance, Non-Maintenance & PRN Only",
            "6. PRN Only",
            "7. Maintenance & OTCs ",
            "8. Non-Maintenance & OTCs",
            "9. OTCs Only",
            "10. All Rx",
            "11. Compound Drug",
            "12. Controlled Drug"});
            this.cmbAutoSendDueForRefillToNexiptel.Location = new System.Drawing.Point(298, 39);
            this.cmbAutoSendDueForRefillToNexiptel.Name = "cmbAutoSendDueForRefillToNexiptel";
            this.cmbAutoSendDueForRefillToNexiptel.Size = new System.Drawing.Size(419, 21);
            this.cmbAutoSendDueForRefillToNexiptel.TabIndex = 767565057;
            this.toolTip1.SetToolTip(this.cmbAutoSendDueForRefillToNexiptel, "Enter default for Backup Warning");
            this.cmbAutoSendDueForRefillToNexiptel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoSendDueForRefillToNexiptel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbVQColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVQColumn.FormattingEnabled = true;
            this.cmbVQColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbVQColumn.Location = new System.Drawing.Point(444, 230);
            this.cmbVQColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbVQColumn.Name = "cmbVQColumn";
            this.cmbVQColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbVQColumn.TabIndex = 767565075;
            this.toolTip1.SetToolTip(this.cmbVQColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbShowTdaysInProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowTdaysInProfile.FormattingEnabled = true;
            this.cmbShowTdaysInProfile.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowTdaysInProfile.Location = new System.Drawing.Point(444, 314);
            this.cmbShowTdaysInProfile.Margin = new System.Windows.Forms.Padding(0);
            this.cmbShowTdaysInProfile.Name = "cmbShowTdaysInProfile";
            this.cmbShowTdaysInProfile.Size = new System.Drawing.Size(53, 21);
            this.cmbShowTdaysInProfile.TabIndex = 767565077;
            this.toolTip1.SetToolTip(this.cmbShowTdaysInProfile, "Select the mandatory status for  Rx Origin Code");
            this.cmbShowTdaysInProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShowTdaysInProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbManageInventoryOfCompoundIngredient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbManageInventoryOfCompoundIngredient.FormattingEnabled = true;
            this.cmbManageInventoryOfCompoundIngredient.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbManageInventoryOfCompoundIngredient.Location = new System.Drawing.Point(649, 329);
            this.cmbManageInventoryOfCompoundIngredient.Name = "cmbManageInventoryOfCompoundIngredient";
            this.cmbManageInventoryOfCompoundIngredient.Size = new System.Drawing.Size(59, 21);
            this.cmbManageInventoryOfCompoundIngredient.TabIndex = 767565035;
            this.toolTip1.SetToolTip(this.cmbManageInventoryOfCompoundIngredient, "Enter default for Backup Warning");
            this.cmbPatientLeafletPrintWarningMessage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientLeafletPrintWarningMessage.FormattingEnabled = true;
            this.cmbPatientLeafletPrintWarningMessage.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPatientLeafletPrintWarningMessage.Location = new System.Drawing.Point(805, 234);
            this.cmbPatientLeafletPrintWarningMessage.Name = "cmbPatientLeafletPrintWarningMessage";
            this.cmbPatientLeafletPrintWarningMessage.Size = new System.Drawing.Size(59, 21);
            this.cmbPatientLeafletPrintWarningMessage.TabIndex = 767565057;
            this.toolTip1.SetToolTip(this.cmbPatientLeafletPrintWarningMessage, "Enter default for Backup Warning");
            this.cmbPatientLeafletPrintWarningMessage.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientLeafletPrintWarningMessage.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbTextMessageServiceName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTextMessageServiceName.FormattingEnabled = true;
            this.cmbTextMessageServiceName.Items.AddRange(new object[] {
            "Everyware",
            "RingRx"});
            this.cmbTextMessageServiceName.Location = new System.Drawing.Point(188, 50);
            this.cmbTextMessageServiceName.Name = "cmbTextMessageServiceName";
            this.cmbTextMessageServiceName.Size = new System.Drawing.Size(68, 21);
            this.cmbTextMessageServiceName.TabIndex = 767565016;
            this.toolTip1.SetToolTip(this.cmbTextMessageServiceName, "Enter default for Backup Warning");
            this.cmbTextMessageServiceName.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged_1);
            this.cmbTextMessageServiceName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbTextMessageServiceName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxStuckWorkFlowWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStuckWorkFlowWarning.FormattingEnabled = true;
            this.cmbRxStuckWorkFlowWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRxStuckWorkFlowWarning.Location = new System.Drawing.Point(404, 235);
            this.cmbRxStuckWorkFlowWarning.Name = "cmbRxStuckWorkFlowWarning";
            this.cmbRxStuckWorkFlowWarning.Size = new System.Drawing.Size(69, 21);
            this.cmbRxStuckWorkFlowWarning.TabIndex = 767565055;
            this.toolTip1.SetToolTip(this.cmbRxStuckWorkFlowWarning, "Enter default for Backup Warning");
            this.cmbRxStuckWorkFlowWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStuckWorkFlowWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMarQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarQty.FormattingEnabled = true;
            this.cmbMarQty.Items.AddRange(new object[] {
            "Yes",
            "No",
            "AutoFill"});
            this.cmbMarQty.Location = new System.Drawing.Point(392, 223);
            this.cmbMarQty.Name = "cmbMarQty";
            this.cmbMarQty.Size = new System.Drawing.Size(64, 21);
            this.cmbMarQty.TabIndex = 767564932;
            this.toolTip1.SetToolTip(this.cmbMarQty, "Enter default for Backup Warning");
            this.cmbMarQty.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMarQty.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMain_NonMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMain_NonMain.FormattingEnabled = true;
            this.cmbMain_NonMain.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbMain_NonMain.Location = new System.Drawing.Point(392, 167);
            this.cmbMain_NonMain.Name = "cmbMain_NonMain";
            this.cmbMain_NonMain.Size = new System.Drawing.Size(64, 21);
            this.cmbMain_NonMain.TabIndex = 263;
            this.toolTip1.SetToolTip(this.cmbMain_NonMain, "Maintain /Non-Maintain");
            this.cmbMain_NonMain.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMain_NonMain.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMain_NonMainRetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMain_NonMainRetail.FormattingEnabled = true;
            this.cmbMain_NonMainRetail.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.cmbMain_NonMainRetail.Location = new System.Drawing.Point(392, 196);
            this.cmbMain_NonMainRetail.Name = "cmbMain_NonMainRetail";
            this.cmbMain_NonMainRetail.Size = new System.Drawing.Size(64, 21);
            this.cmbMain_NonMainRetail.TabIndex = 767565009;
            this.toolTip1.SetToolTip(this.cmbMain_NonMainRetail, "Maintain /Non-Maintain");
            this.cmbShowInactiveLtcOnReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowInactiveLtcOnReport.FormattingEnabled = true;
            this.cmbShowInactiveLtcOnReport.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowInactiveLtcOnReport.Location = new System.Drawing.Point(392, 250);
            this.cmbShowInactiveLtcOnReport.Margin = new System.Windows.Forms.Padding(0);
            this.cmbShowInactiveLtcOnReport.Name = "cmbShowInactiveLtcOnReport";
            this.cmbShowInactiveLtcOnReport.Size = new System.Drawing.Size(64, 21);
            this.cmbShowInactiveLtcOnReport.TabIndex = 767564999;
            this.toolTip1.SetToolTip(this.cmbShowInactiveLtcOnReport, "Select the mandatory status for  Rx Origin Code");
            this.cmbShowInactiveLtcOnReport.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShowInactiveLtcOnReport.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSelectAllDoageForm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectAllDoageForm.FormattingEnabled = true;
            this.cmbSelectAllDoageForm.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSelectAllDoageForm.Location = new System.Drawing.Point(392, 280);
            this.cmbSelectAllDoageForm.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSelectAllDoageForm.Name = "cmbSelectAllDoageForm";
            this.cmbSelectAllDoageForm.Size = new System.Drawing.Size(64, 21);
            this.cmbSelectAllDoageForm.TabIndex = 767565005;
            this.toolTip1.SetToolTip(this.cmbSelectAllDoageForm, "Select the mandatory status for  Rx Origin Code");
            this.cmbSelectAllDoageForm.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectAllDoageForm.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxTypeLTC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxTypeLTC.FormattingEnabled = true;
            this.cmbRxTypeLTC.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRxTypeLTC.Location = new System.Drawing.Point(392, 309);
            this.cmbRxTypeLTC.Name = "cmbRxTypeLTC";
            this.cmbRxTypeLTC.Size = new System.Drawing.Size(64, 21);
            this.cmbRxTypeLTC.TabIndex = 767565050;
            this.toolTip1.SetToolTip(this.cmbRxTypeLTC, "Maintain /Non-Maintain");
            this.cmbRxTypeLTC.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxTypeLTC.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbScanOtherBottleInPVQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScanOtherBottleInPVQ.FormattingEnabled = true;
            this.cmbScanOtherBottleInPVQ.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbScanOtherBottleInPVQ.Location = new System.Drawing.Point(400, 93);
            this.cmbScanOtherBottleInPVQ.Name = "cmbScanOtherBottleInPVQ";
            this.cmbScanOtherBottleInPVQ.Size = new System.Drawing.Size(53, 21);
            this.cmbScanOtherBottleInPVQ.TabIndex = 767565044;
            this.toolTip1.SetToolTip(this.cmbScanOtherBottleInPVQ, "Enter default for Backup Warning");
            this.cmbScanOtherBottleInPVQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbScanOtherBottleInPVQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPreCheckQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreCheckQ.FormattingEnabled = true;
            this.cmbPreCheckQ.Items.AddRange(new object[] {
            "No",
            "All Rx",
            "Hold Rx"});
            this.cmbPreCheckQ.Location = new System.Drawing.Point(503, 74);
            this.cmbPreCheckQ.Name = "cmbPreCheckQ";
            this.cmbPreCheckQ.Size = new System.Drawing.Size(132, 21);
            this.cmbPreCheckQ.TabIndex = 767565054;
            this.toolTip1.SetToolTip(this.cmbPreCheckQ, "Enter default for Backup Warning");
            this.cmbPreCheckQ.SelectedIndexChanged += new System.EventHandler(this.cmbPreCheckQ_SelectedIndexChanged);
            this.cmbPreCheckQ.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPreCheckQ.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbFillInterstoreRxAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillInterstoreRxAuto.FormattingEnabled = true;
            this.cmbFillInterstoreRxAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFillInterstoreRxAuto.Location = new System.Drawing.Point(449, 547);
            this.cmbFillInterstoreRxAuto.Name = "cmbFillInterstoreRxAuto";
            this.cmbFillInterstoreRxAuto.Size = new System.Drawing.Size(59, 21);
            this.cmbFillInterstoreRxAuto.TabIndex = 767565056;
            this.toolTip1.SetToolTip(this.cmbFillInterstoreRxAuto, "Enter default for Backup Warning");
            this.cmbFillInterstoreRxAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillInterstoreRxAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDefaultNexiptelInPatientMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDefaultNexiptelInPatientMaster.FormattingEnabled = true;
            this.cmbDefaultNexiptelInPatientMaster.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDefaultNexiptelInPatientMaster.Location = new System.Drawing.Point(453, 191);
            this.cmbDefaultNexiptelInPatientMaster.Name = "cmbDefaultNexiptelInPatientMaster";
            this.cmbDefaultNexiptelInPatientMaster.Size = new System.Drawing.Size(53, 21);
            this.cmbDefaultNexiptelInPatientMaster.TabIndex = 767565029;
            this.toolTip1.SetToolTip(this.cmbDefaultNexiptelInPatientMaster, "Enter default for Backup Warning");
            this.cmbDefaultNexiptelInPatientMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDefaultNexiptelInPatientMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbSRRColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSRRColumn.FormattingEnabled = true;
            this.cmbSRRColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSRRColumn.Location = new System.Drawing.Point(444, 431);
            this.cmbSRRColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSRRColumn.Name = "cmbSRRColumn";
            this.cmbSRRColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbSRRColumn.TabIndex = 767565081;
            this.toolTip1.SetToolTip(this.cmbSRRColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbSRRColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSRRColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbCRxColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCRxColumn.FormattingEnabled = true;
            this.cmbCRxColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCRxColumn.Location = new System.Drawing.Point(444, 403);
            this.cmbCRxColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCRxColumn.Name = "cmbCRxColumn";
            this.cmbCRxColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbCRxColumn.TabIndex = 767565079;
            this.toolTip1.SetToolTip(this.cmbCRxColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbCRxColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCRxColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPickupDateColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPickupDateColumn.FormattingEnabled = true;
            this.cmbPickupDateColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPickupDateColumn.Location = new System.Drawing.Point(444, 460);
            this.cmbPickupDateColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPickupDateColumn.Name = "cmbPickupDateColumn";
            this.cmbPickupDateColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbPickupDateColumn.TabIndex = 767565083;
            this.toolTip1.SetToolTip(this.cmbPickupDateColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbPickupDateColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPickupDateColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbUpdateDueDateByPickupDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateDueDateByPickupDate.FormattingEnabled = true;
            this.cmbUpdateDueDateByPickupDate.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbUpdateDueDateByPickupDate.Location = new System.Drawing.Point(526, 432);
            this.cmbUpdateDueDateByPickupDate.Name = "cmbUpdateDueDateByPickupDate";
            this.cmbUpdateDueDateByPickupDate.Size = new System.Drawing.Size(58, 21);
            this.cmbUpdateDueDateByPickupDate.TabIndex = 767565014;
            this.toolTip1.SetToolTip(this.cmbUpdateDueDateByPickupDate, "Select default value for Auto refill Reminder");
            this.cmbUpdateDueDateByPickupDate.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbUpdateDueDateByPickupDate.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbWrittenDateColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWrittenDateColumn.FormattingEnabled = true;
            this.cmbWrittenDateColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbWrittenDateColumn.Location = new System.Drawing.Point(444, 489);
            this.cmbWrittenDateColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbWrittenDateColumn.Name = "cmbWrittenDateColumn";
            this.cmbWrittenDateColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbWrittenDateColumn.TabIndex = 767565085;
            this.toolTip1.SetToolTip(this.cmbWrittenDateColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbWrittenDateColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbWrittenDateColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbEmarColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmarColumn.FormattingEnabled = true;
            this.cmbEmarColumn.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbEmarColumn.Location = new System.Drawing.Point(444, 519);
            this.cmbEmarColumn.Margin = new System.Windows.Forms.Padding(0);
            this.cmbEmarColumn.Name = "cmbEmarColumn";
            this.cmbEmarColumn.Size = new System.Drawing.Size(53, 21);
            this.cmbEmarColumn.TabIndex = 767565087;
            this.toolTip1.SetToolTip(this.cmbEmarColumn, "Select the mandatory status for  Rx Origin Code");
            this.cmbEmarColumn.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbEmarColumn.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.btnActivateNimbleRxLTC.Location = new System.Drawing.Point(959, 225);
            this.btnActivateNimbleRxLTC.Name = "btnActivateNimbleRxLTC";
            this.btnActivateNimbleRxLTC.Size = new System.Drawing.Size(345, 25);
            this.btnActivateNimbleRxLTC.TabIndex = 767565063;
            this.btnActivateNimbleRxLTC.Text = "&Apply NimbleRx To All LTC Patient";
            this.toolTip1.SetToolTip(this.btnActivateNimbleRxLTC, "Click for Clear Control\r\nAlt + C");

        }
    }
}

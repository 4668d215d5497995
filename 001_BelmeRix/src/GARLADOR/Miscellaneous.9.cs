/*
 * Sets up part of this settings form's Rx-processing and drug option dropdowns, their labels, and
 * the nested tab pages that hold them.
 */
using System;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        private void InitializeComponentPart7() {
            this.label80.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label80.Location = new System.Drawing.Point(14, 103);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(281, 13);
            this.label80.TabIndex = 264;
            this.label80.Text = "Auto Inactive/Discontinue MAR";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbOverdueBalShow
            // 
            this.cmbOverdueBalShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOverdueBalShow.FormattingEnabled = true;
            this.cmbOverdueBalShow.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.cmbOverdueBalShow.Location = new System.Drawing.Point(809, 204);
            this.cmbOverdueBalShow.Name = "cmbOverdueBalShow";
            this.cmbOverdueBalShow.Size = new System.Drawing.Size(59, 21);
            this.cmbOverdueBalShow.TabIndex = 219;
            this.cmbOverdueBalShow.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOverdueBalShow.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblOverdueBal
            // 
            this.lblOverdueBal.BackColor = System.Drawing.Color.Transparent;
            this.lblOverdueBal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblOverdueBal.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOverdueBal.Location = new System.Drawing.Point(539, 207);
            this.lblOverdueBal.Name = "lblOverdueBal";
            this.lblOverdueBal.Size = new System.Drawing.Size(259, 14);
            this.lblOverdueBal.TabIndex = 220;
            this.lblOverdueBal.Text = "Validate OverDue Balance On Rx Processing";
            this.lblOverdueBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLinkEscribeRxManually
            // 
            this.cmbLinkEscribeRxManually.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLinkEscribeRxManually.FormattingEnabled = true;
            this.cmbLinkEscribeRxManually.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLinkEscribeRxManually.Location = new System.Drawing.Point(548, 144);
            this.cmbLinkEscribeRxManually.Name = "cmbLinkEscribeRxManually";
            this.cmbLinkEscribeRxManually.Size = new System.Drawing.Size(59, 21);
            this.cmbLinkEscribeRxManually.TabIndex = 767565021;
            this.cmbLinkEscribeRxManually.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLinkEscribeRxManually.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.BackColor = System.Drawing.Color.Transparent;
            this.label182.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label182.Location = new System.Drawing.Point(264, 147);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(273, 14);
            this.label182.TabIndex = 767565022;
            this.label182.Text = "Link e-Scribe Rx Manually On Rx-Process screen";
            // 
            // cmbBilledAmount
            // 
            this.cmbBilledAmount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBilledAmount.FormattingEnabled = true;
            this.cmbBilledAmount.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbBilledAmount.Location = new System.Drawing.Point(444, 68);
            this.cmbBilledAmount.Name = "cmbBilledAmount";
            this.cmbBilledAmount.Size = new System.Drawing.Size(53, 21);
            this.cmbBilledAmount.TabIndex = 767565023;
            this.cmbBilledAmount.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBilledAmount.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label203
            // 
            this.label203.BackColor = System.Drawing.Color.Transparent;
            this.label203.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label203.Location = new System.Drawing.Point(200, 70);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(230, 13);
            this.label203.TabIndex = 767565024;
            this.label203.Text = "Billed Amount in Profile";
            this.label203.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label178
            // 
            this.label178.BackColor = System.Drawing.Color.Transparent;
            this.label178.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label178.Location = new System.Drawing.Point(200, 126);
            this.label178.Margin = new System.Windows.Forms.Padding(0);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(230, 13);
            this.label178.TabIndex = 767565008;
            this.label178.Text = "Show Maintenance Column in Profile";
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbNetCost
            // 
            this.cmbNetCost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNetCost.FormattingEnabled = true;
            this.cmbNetCost.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbNetCost.Location = new System.Drawing.Point(444, 41);
            this.cmbNetCost.Name = "cmbNetCost";
            this.cmbNetCost.Size = new System.Drawing.Size(53, 21);
            this.cmbNetCost.TabIndex = 767564968;
            this.cmbNetCost.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNetCost.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label136
            // 
            this.label136.BackColor = System.Drawing.Color.Transparent;
            this.label136.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label136.Location = new System.Drawing.Point(200, 45);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(230, 13);
            this.label136.TabIndex = 767564969;
            this.label136.Text = "Net Cost/Fee in Profile";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRxStatusInProfile
            // 
            this.cmbRxStatusInProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxStatusInProfile.FormattingEnabled = true;
            this.cmbRxStatusInProfile.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRxStatusInProfile.Location = new System.Drawing.Point(444, 95);
            this.cmbRxStatusInProfile.Name = "cmbRxStatusInProfile";
            this.cmbRxStatusInProfile.Size = new System.Drawing.Size(53, 21);
            this.cmbRxStatusInProfile.TabIndex = 767564985;
            this.cmbRxStatusInProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatusInProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxStatusInProfile.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatusInProfile.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label151
            // 
            this.label151.BackColor = System.Drawing.Color.Transparent;
            this.label151.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label151.Location = new System.Drawing.Point(203, 97);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(227, 16);
            this.label151.TabIndex = 767564986;
            this.label151.Text = "Rx Status Next To Fill Date in Profile";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label79
            // 
            this.label79.BackColor = System.Drawing.Color.Transparent;
            this.label79.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(344, 175);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(170, 13);
            this.label79.TabIndex = 200;
            this.label79.Text = "Auto Sure Script Refill Request";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label78
            // 
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(356, 147);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(158, 13);
            this.label78.TabIndex = 201;
            this.label78.Text = "Auto Fax Refill Request";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_____Rxprocessing);
            this.tabControl1.Controls.Add(this.tabModuleSetting);
            this.tabControl1.Controls.Add(this.tabInterfaceSetting);
            this.tabControl1.Controls.Add(this.tabDeliveryDevice);
            this.tabControl1.Controls.Add(this.tabAutoPrintSetting);
            this.tabControl1.Controls.Add(this.tabAutoRunService);
            this.tabControl1.ItemSize = new System.Drawing.Size(136, 25);
            this.tabControl1.Location = new System.Drawing.Point(9, 34);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1415, 693);
            this.tabControl1.TabIndex = 767564885;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tab_____Rxprocessing
            // 
            this.tab_____Rxprocessing.BackColor = System.Drawing.Color.Lavender;
            this.tab_____Rxprocessing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab_____Rxprocessing.Controls.Add(this.panel3);
            this.tab_____Rxprocessing.Location = new System.Drawing.Point(4, 29);
            this.tab_____Rxprocessing.Name = "tab_____Rxprocessing";
            this.tab_____Rxprocessing.Size = new System.Drawing.Size(1407, 660);
            this.tab_____Rxprocessing.TabIndex = 5;
            this.tab_____Rxprocessing.Text = "     Rx-Processing Settings";
            this.tab_____Rxprocessing.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.tabControl2);
            this.panel3.Location = new System.Drawing.Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1407, 660);
            this.panel3.TabIndex = 767564932;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabRxProcess);
            this.tabControl2.Controls.Add(this.tabNewRx);
            this.tabControl2.Controls.Add(this.tabOtherRx);
            this.tabControl2.Controls.Add(this.tabScanSetting);
            this.tabControl2.Controls.Add(this.tabAutoRefill);
            this.tabControl2.Controls.Add(this.tabUC);
            this.tabControl2.Controls.Add(this.tabErxSetting);
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1405, 658);
            this.tabControl2.TabIndex = 767564998;
            this.tabControl2.SelectedIndexChanged += new System.EventHandler(this.tabControl2_SelectedIndexChanged);
            // 
            // tabRxProcess
            // 
            this.tabRxProcess.BackColor = System.Drawing.Color.Lavender;
            this.tabRxProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRxProcess.Controls.Add(this.groupBox10);
            this.tabRxProcess.Controls.Add(this.groupBox7);
            this.tabRxProcess.Location = new System.Drawing.Point(4, 22);
            this.tabRxProcess.Name = "tabRxProcess";
            this.tabRxProcess.Padding = new System.Windows.Forms.Padding(3);
            this.tabRxProcess.Size = new System.Drawing.Size(1397, 632);
            this.tabRxProcess.TabIndex = 0;
            this.tabRxProcess.Text = "Rx Process Settings";
            this.tabRxProcess.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cmbInactiveReasonMandatory);
            this.groupBox10.Controls.Add(this.label363);
            this.groupBox10.Controls.Add(this.cmbHardStopReversal);
            this.groupBox10.Controls.Add(this.label83);
            this.groupBox10.Controls.Add(this.cmbRefillAllowedForNarcoticDrug);
            this.groupBox10.Controls.Add(this.label356);
            this.groupBox10.Controls.Add(this.cmbBrandDrugPurchaseWarning);
            this.groupBox10.Controls.Add(this.label352);
            this.groupBox10.Controls.Add(this.cmbAutoFllDURCodes);
            this.groupBox10.Controls.Add(this.label344);
            this.groupBox10.Controls.Add(this.cmbOBCDrugChangedHardStop);
            this.groupBox10.Controls.Add(this.label339);
            this.groupBox10.Controls.Add(this.cmbHardStopExpiredRx);
            this.groupBox10.Controls.Add(this.label338);
            this.groupBox10.Controls.Add(this.cmbDaignosisCodeMandatory);
            this.groupBox10.Controls.Add(this.label337);
            this.groupBox10.Controls.Add(this.label327);
            this.groupBox10.Controls.Add(this.cmbHoldRxReasonMandatory);
            this.groupBox10.Controls.Add(this.label181);
            this.groupBox10.Controls.Add(this.cmbPrintDropOffAlert);
            this.groupBox10.Controls.Add(this.label166);
            this.groupBox10.Controls.Add(this.cmbVerifyDataEntryOfBrandDrug);
            this.groupBox10.Controls.Add(this.cmbDispDefaultWrittenDate);
            this.groupBox10.Controls.Add(this.lblDispDefaultWrittenDate);
            this.groupBox10.Controls.Add(this.cmbNegativeGPWarning);
            this.groupBox10.Controls.Add(this.label284);
            this.groupBox10.Controls.Add(this.cmbStopCursorRxOriginCode);
            this.groupBox10.Controls.Add(this.lblStopCursorRxOriginCode);
            this.groupBox10.Controls.Add(this.cmbOverdueBalShow);
            this.groupBox10.Controls.Add(this.lblOverdueBal);
            this.groupBox10.Controls.Add(this.cmbScanPreviousImageWarningMessage);
            this.groupBox10.Controls.Add(this.label232);
            this.groupBox10.Controls.Add(this.cmbShowTotalRefOnRxProcess);
            this.groupBox10.Controls.Add(this.label154);
            this.groupBox10.Controls.Add(this.cmbLockCashRx);
            this.groupBox10.Controls.Add(this.label156);
            this.groupBox10.Controls.Add(this.cmbRdaysEqualToTdays);
            this.groupBox10.Controls.Add(this.label237);
            this.groupBox10.Controls.Add(this.cmbValidateNDC);
            this.groupBox10.Controls.Add(this.label98);
            this.groupBox10.Controls.Add(this.label279);
            this.groupBox10.Controls.Add(this.cmbResetAllWithEscKey);
            this.groupBox10.Controls.Add(this.cmbPrintRxLogLabel);
            this.groupBox10.Controls.Add(this.label184);
            this.groupBox10.Controls.Add(this.lblCalDaysSupply);
            this.groupBox10.Controls.Add(this.label204);
            this.groupBox10.Controls.Add(this.cmbCalDaysSupply);
            this.groupBox10.Controls.Add(this.cmbAllowFillQtyMoreThanOrderQty);
            this.groupBox10.Controls.Add(this.cmbSigCodeMandatory);
            this.groupBox10.Controls.Add(this.cmbNdcPurchaseWarning);
            this.groupBox10.Controls.Add(this.label137);
            this.groupBox10.Controls.Add(this.label97);
            this.groupBox10.Controls.Add(this.cmbOriginDateChangeWhenFillDateChange);
            this.groupBox10.Controls.Add(this.label185);
            this.groupBox10.Location = new System.Drawing.Point(522, 3);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(871, 626);
            this.groupBox10.TabIndex = 767565080;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Rx Processing";
            this.groupBox10.Enter += new System.EventHandler(this.groupBox10_Enter);
            // 
            // cmbInactiveReasonMandatory
            // 
            this.cmbInactiveReasonMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInactiveReasonMandatory.FormattingEnabled = true;
            this.cmbInactiveReasonMandatory.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInactiveReasonMandatory.Location = new System.Drawing.Point(478, 434);
            this.cmbInactiveReasonMandatory.Name = "cmbInactiveReasonMandatory";
            this.cmbInactiveReasonMandatory.Size = new System.Drawing.Size(59, 21);
            this.cmbInactiveReasonMandatory.TabIndex = 767565088;
            this.cmbInactiveReasonMandatory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInactiveReasonMandatory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label363
            // 
            this.label363.BackColor = System.Drawing.Color.Transparent;
            this.label363.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label363.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label363.Location = new System.Drawing.Point(43, 437);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(424, 14);
            this.label363.TabIndex = 767565089;
            this.label363.Text = "Reason mandatory to make rx inactive";
            this.label363.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbHardStopReversal
            // 
            this.cmbHardStopReversal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHardStopReversal.FormattingEnabled = true;
            this.cmbHardStopReversal.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbHardStopReversal.Location = new System.Drawing.Point(478, 404);
            this.cmbHardStopReversal.Name = "cmbHardStopReversal";
            this.cmbHardStopReversal.Size = new System.Drawing.Size(59, 21);
            this.cmbHardStopReversal.TabIndex = 767565086;
            this.cmbHardStopReversal.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbHardStopReversal.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label83
            // 
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label83.Location = new System.Drawing.Point(43, 407);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(424, 14);
            this.label83.TabIndex = 767565087;
            this.label83.Text = "Hard stop reversal older than 3 months";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRefillAllowedForNarcoticDrug
            // 
            this.cmbRefillAllowedForNarcoticDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefillAllowedForNarcoticDrug.FormattingEnabled = true;
            this.cmbRefillAllowedForNarcoticDrug.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRefillAllowedForNarcoticDrug.Location = new System.Drawing.Point(478, 374);
            this.cmbRefillAllowedForNarcoticDrug.Name = "cmbRefillAllowedForNarcoticDrug";
            this.cmbRefillAllowedForNarcoticDrug.Size = new System.Drawing.Size(59, 21);
            this.cmbRefillAllowedForNarcoticDrug.TabIndex = 767565084;
            this.cmbRefillAllowedForNarcoticDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefillAllowedForNarcoticDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label356
            // 
            this.label356.BackColor = System.Drawing.Color.Transparent;
            this.label356.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label356.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label356.Location = new System.Drawing.Point(43, 377);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(424, 14);
            this.label356.TabIndex = 767565085;
            this.label356.Text = "Refill allowed for Narcotic Drug";
            this.label356.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBrandDrugPurchaseWarning
            // 
            this.cmbBrandDrugPurchaseWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBrandDrugPurchaseWarning.FormattingEnabled = true;
            this.cmbBrandDrugPurchaseWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbBrandDrugPurchaseWarning.Location = new System.Drawing.Point(809, 284);
            this.cmbBrandDrugPurchaseWarning.Margin = new System.Windows.Forms.Padding(0);
            this.cmbBrandDrugPurchaseWarning.Name = "cmbBrandDrugPurchaseWarning";
            this.cmbBrandDrugPurchaseWarning.Size = new System.Drawing.Size(59, 21);
            this.cmbBrandDrugPurchaseWarning.TabIndex = 767565082;
            this.cmbBrandDrugPurchaseWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBrandDrugPurchaseWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label352
            // 
            this.label352.BackColor = System.Drawing.Color.Transparent;
            this.label352.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label352.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label352.Location = new System.Drawing.Point(545, 287);
            this.label352.Margin = new System.Windows.Forms.Padding(0);
            this.label352.Name = "label352";
            this.label352.Size = new System.Drawing.Size(253, 14);
            this.label352.TabIndex = 767565083;
            this.label352.Text = "Brand Drug Last Purchase Date Warning";
            this.label352.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAutoFllDURCodes
            // 
            this.cmbAutoFllDURCodes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoFllDURCodes.FormattingEnabled = true;
            this.cmbAutoFllDURCodes.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAutoFllDURCodes.Location = new System.Drawing.Point(809, 257);
            this.cmbAutoFllDURCodes.Margin = new System.Windows.Forms.Padding(0);
            this.cmbAutoFllDURCodes.Name = "cmbAutoFllDURCodes";
            this.cmbAutoFllDURCodes.Size = new System.Drawing.Size(59, 21);
            this.cmbAutoFllDURCodes.TabIndex = 767565080;
            this.cmbAutoFllDURCodes.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoFllDURCodes.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label344
            // 
            this.label344.BackColor = System.Drawing.Color.Transparent;
            this.label344.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label344.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label344.Location = new System.Drawing.Point(545, 260);
            this.label344.Margin = new System.Windows.Forms.Padding(0);
            this.label344.Name = "label344";
            this.label344.Size = new System.Drawing.Size(253, 14);
            this.label344.TabIndex = 767565081;
            this.label344.Text = "Auto fill DUR Codes";
            this.label344.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbOBCDrugChangedHardStop
            // 
            this.cmbOBCDrugChangedHardStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOBCDrugChangedHardStop.FormattingEnabled = true;
            this.cmbOBCDrugChangedHardStop.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbOBCDrugChangedHardStop.Location = new System.Drawing.Point(478, 343);
            this.cmbOBCDrugChangedHardStop.Name = "cmbOBCDrugChangedHardStop";
            this.cmbOBCDrugChangedHardStop.Size = new System.Drawing.Size(59, 21);
            this.cmbOBCDrugChangedHardStop.TabIndex = 767565078;
            this.cmbOBCDrugChangedHardStop.SelectedIndexChanged += new System.EventHandler(this.cmbOBCDrugChangedHardStop_SelectedIndexChanged);
            this.cmbOBCDrugChangedHardStop.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOBCDrugChangedHardStop.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label339
            // 
            this.label339.BackColor = System.Drawing.Color.Transparent;
            this.label339.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label339.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label339.Location = new System.Drawing.Point(43, 346);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(424, 14);
            this.label339.TabIndex = 767565079;
            this.label339.Text = "Hard Stop Drug Changed For OBC (AB rated) On Rx Processing";
            this.label339.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbHardStopExpiredRx
            // 
            this.cmbHardStopExpiredRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHardStopExpiredRx.FormattingEnabled = true;
            this.cmbHardStopExpiredRx.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbHardStopExpiredRx.Location = new System.Drawing.Point(809, 39);
            this.cmbHardStopExpiredRx.Name = "cmbHardStopExpiredRx";
            this.cmbHardStopExpiredRx.Size = new System.Drawing.Size(59, 21);
            this.cmbHardStopExpiredRx.TabIndex = 767565076;
            this.cmbHardStopExpiredRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbHardStopExpiredRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label338
            // 
            this.label338.BackColor = System.Drawing.Color.Transparent;
            this.label338.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label338.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label338.Location = new System.Drawing.Point(543, 42);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(255, 14);
            this.label338.TabIndex = 767565077;
            this.label338.Text = "Hard Stop Expired (Edit Rx) On Rx Processing";
            this.label338.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDaignosisCodeMandatory
            // 
            this.cmbDaignosisCodeMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaignosisCodeMandatory.FormattingEnabled = true;
            this.cmbDaignosisCodeMandatory.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDaignosisCodeMandatory.Location = new System.Drawing.Point(478, 284);
            this.cmbDaignosisCodeMandatory.Name = "cmbDaignosisCodeMandatory";
            this.cmbDaignosisCodeMandatory.Size = new System.Drawing.Size(59, 21);
            this.cmbDaignosisCodeMandatory.TabIndex = 767565074;
            this.cmbDaignosisCodeMandatory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaignosisCodeMandatory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label337
            // 
            this.label337.BackColor = System.Drawing.Color.Transparent;
            this.label337.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label337.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label337.Location = new System.Drawing.Point(43, 287);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(424, 14);
            this.label337.TabIndex = 767565075;
            this.label337.Text = "Daignosis Code Mandatory For Controlled Drug On Rx Processing";
            this.label337.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label327
            // 
            this.label327.BackColor = System.Drawing.Color.Transparent;
            this.label327.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label327.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label327.Location = new System.Drawing.Point(545, 11);
            this.label327.Margin = new System.Windows.Forms.Padding(0);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(253, 18);
            this.label327.TabIndex = 767565073;
            this.label327.Text = "Hold Rx Reason Mandatory";
            this.label327.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbHoldRxReasonMandatory
            // 
            this.cmbHoldRxReasonMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHoldRxReasonMandatory.FormattingEnabled = true;
            this.cmbHoldRxReasonMandatory.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbHoldRxReasonMandatory.Location = new System.Drawing.Point(809, 10);
            this.cmbHoldRxReasonMandatory.Margin = new System.Windows.Forms.Padding(0);
            this.cmbHoldRxReasonMandatory.Name = "cmbHoldRxReasonMandatory";
            this.cmbHoldRxReasonMandatory.Size = new System.Drawing.Size(59, 21);
            this.cmbHoldRxReasonMandatory.TabIndex = 767565072;
            this.cmbHoldRxReasonMandatory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbHoldRxReasonMandatory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label181
            // 
            this.label181.BackColor = System.Drawing.Color.Transparent;
            this.label181.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label181.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label181.Location = new System.Drawing.Point(6, 262);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(461, 13);
            this.label181.TabIndex = 767565069;
            this.label181.Text = "Verify Data Entry Of Brand Drug With More than 1 Refill On Rx Processing";
            this.label181.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label166
            // 
            this.label166.BackColor = System.Drawing.Color.Transparent;
            this.label166.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label166.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label166.Location = new System.Drawing.Point(156, 13);
            this.label166.Margin = new System.Windows.Forms.Padding(0);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(311, 14);
            this.label166.TabIndex = 767565004;
            this.label166.Text = "Print DropOff Msg on SaveRx  On Rx Processing";
            this.label166.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDispDefaultWrittenDate
            // 
            this.lblDispDefaultWrittenDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDispDefaultWrittenDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDispDefaultWrittenDate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDispDefaultWrittenDate.Location = new System.Drawing.Point(542, 71);
            this.lblDispDefaultWrittenDate.Margin = new System.Windows.Forms.Padding(0);
            this.lblDispDefaultWrittenDate.Name = "lblDispDefaultWrittenDate";
            this.lblDispDefaultWrittenDate.Size = new System.Drawing.Size(256, 14);
            this.lblDispDefaultWrittenDate.TabIndex = 767564953;
            this.lblDispDefaultWrittenDate.Text = "Default Written Date On Rx Processing\r\n";
            this.lblDispDefaultWrittenDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label284
            // 
            this.label284.BackColor = System.Drawing.Color.Transparent;
            this.label284.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label284.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label284.Location = new System.Drawing.Point(199, 233);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(270, 13);
            this.label284.TabIndex = 767565068;
            this.label284.Text = "Negative GP Warning Popup On Rx Processing\r\n";
            this.label284.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStopCursorRxOriginCode
            // 
            this.lblStopCursorRxOriginCode.BackColor = System.Drawing.Color.Transparent;
            this.lblStopCursorRxOriginCode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStopCursorRxOriginCode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblStopCursorRxOriginCode.Location = new System.Drawing.Point(545, 233);
            this.lblStopCursorRxOriginCode.Margin = new System.Windows.Forms.Padding(0);
            this.lblStopCursorRxOriginCode.Name = "lblStopCursorRxOriginCode";
            this.lblStopCursorRxOriginCode.Size = new System.Drawing.Size(253, 14);
            this.lblStopCursorRxOriginCode.TabIndex = 767564949;
            this.lblStopCursorRxOriginCode.Text = "Rx Origin Mandatory On Rx Processing";
            this.lblStopCursorRxOriginCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label232
            // 
            this.label232.BackColor = System.Drawing.Color.Transparent;
            this.label232.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label232.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label232.Location = new System.Drawing.Point(53, 204);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(414, 13);
            this.label232.TabIndex = 767565012;
            this.label232.Text = "Scan previous image warning message  On Rx Processing";
            this.label232.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbShowTotalRefOnRxProcess
            // 
            this.cmbShowTotalRefOnRxProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowTotalRefOnRxProcess.FormattingEnabled = true;
            this.cmbShowTotalRefOnRxProcess.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowTotalRefOnRxProcess.Location = new System.Drawing.Point(809, 177);
            this.cmbShowTotalRefOnRxProcess.Name = "cmbShowTotalRefOnRxProcess";
            this.cmbShowTotalRefOnRxProcess.Size = new System.Drawing.Size(59, 21);
            this.cmbShowTotalRefOnRxProcess.TabIndex = 767564989;
            this.cmbShowTotalRefOnRxProcess.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShowTotalRefOnRxProcess.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label154
            // 
            this.label154.BackColor = System.Drawing.Color.Transparent;
            this.label154.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label154.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label154.Location = new System.Drawing.Point(542, 179);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(256, 16);
            this.label154.TabIndex = 767564990;
            this.label154.Text = "Show Total Refill Due On Rx Processing";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLockCashRx
            // 
            this.cmbLockCashRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockCashRx.FormattingEnabled = true;
            this.cmbLockCashRx.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLockCashRx.Location = new System.Drawing.Point(478, 119);
            this.cmbLockCashRx.Name = "cmbLockCashRx";
            this.cmbLockCashRx.Size = new System.Drawing.Size(59, 21);
            this.cmbLockCashRx.TabIndex = 767565013;
            // 
            // label156
            // 
            this.label156.BackColor = System.Drawing.Color.Transparent;
            this.label156.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label156.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label156.Location = new System.Drawing.Point(40, 150);
            this.label156.Margin = new System.Windows.Forms.Padding(0);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(427, 13);
            this.label156.TabIndex = 767564994;
            this.label156.Text = "Reset All Rx Data In Single Esc Key Press at Rx-Processing";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label237
            // 
            this.label237.BackColor = System.Drawing.Color.Transparent;
            this.label237.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label237.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label237.Location = new System.Drawing.Point(131, 177);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(336, 13);
            this.label237.TabIndex = 767565022;
            this.label237.Text = "R days is equal to T days On Rx Processing";
            this.label237.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbValidateNDC
            // 
            this.cmbValidateNDC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValidateNDC.FormattingEnabled = true;
            this.cmbValidateNDC.Items.AddRange(new object[] {
            "Allowed",
            "RPH Override",
            "Not Allowed"});
            this.cmbValidateNDC.Location = new System.Drawing.Point(478, 313);
            this.cmbValidateNDC.Name = "cmbValidateNDC";
            this.cmbValidateNDC.Size = new System.Drawing.Size(101, 21);
            this.cmbValidateNDC.TabIndex = 767564934;
            this.cmbValidateNDC.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbValidateNDC.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label98
            // 
            this.label98.BackColor = System.Drawing.Color.Transparent;
            this.label98.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label98.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label98.Location = new System.Drawing.Point(13, 317);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(454, 13);
            this.label98.TabIndex = 767564935;
            this.label98.Text = "NDC Change In Refill when GCN No (FDB ID) is different On Rx Processing";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label279
            // 
            this.label279.BackColor = System.Drawing.Color.Transparent;
            this.label279.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label279.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label279.Location = new System.Drawing.Point(10, 123);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(457, 14);
            this.label279.TabIndex = 767565014;
            this.label279.Text = "Lock rx process controls for cash rx when rx pickedup/delivered/shipped";
            this.label279.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPrintRxLogLabel
            // 
            this.cmbPrintRxLogLabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintRxLogLabel.FormattingEnabled = true;
            this.cmbPrintRxLogLabel.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbPrintRxLogLabel.Location = new System.Drawing.Point(478, 92);
            this.cmbPrintRxLogLabel.Name = "cmbPrintRxLogLabel";
            this.cmbPrintRxLogLabel.Size = new System.Drawing.Size(59, 21);
            this.cmbPrintRxLogLabel.TabIndex = 767565011;
            // 
            // label184
            // 
            this.label184.BackColor = System.Drawing.Color.Transparent;
            this.label184.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label184.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label184.Location = new System.Drawing.Point(114, 42);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(353, 14);
            this.label184.TabIndex = 767565006;
            this.label184.Text = "Allow Fill Qty More Than Ordered Qty On Rx Processing";
            this.label184.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCalDaysSupply
            // 
            this.lblCalDaysSupply.BackColor = System.Drawing.Color.Transparent;
            this.lblCalDaysSupply.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalDaysSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCalDaysSupply.Location = new System.Drawing.Point(545, 151);
            this.lblCalDaysSupply.Margin = new System.Windows.Forms.Padding(0);
            this.lblCalDaysSupply.Name = "lblCalDaysSupply";
            this.lblCalDaysSupply.Size = new System.Drawing.Size(253, 18);
            this.lblCalDaysSupply.TabIndex = 767564955;
            this.lblCalDaysSupply.Text = "Get Days from Sig On Rx Processing";
            this.lblCalDaysSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label204
            // 
            this.label204.BackColor = System.Drawing.Color.Transparent;
            this.label204.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label204.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label204.Location = new System.Drawing.Point(25, 96);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(442, 14);
            this.label204.TabIndex = 767565012;
            this.label204.Text = "Print Rx Log Label On Save && Print button With Hold Rx at Rx-Processing";
            this.label204.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAllowFillQtyMoreThanOrderQty
            // 
            this.cmbAllowFillQtyMoreThanOrderQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllowFillQtyMoreThanOrderQty.FormattingEnabled = true;
            this.cmbAllowFillQtyMoreThanOrderQty.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAllowFillQtyMoreThanOrderQty.Location = new System.Drawing.Point(478, 38);
            this.cmbAllowFillQtyMoreThanOrderQty.Name = "cmbAllowFillQtyMoreThanOrderQty";
            this.cmbAllowFillQtyMoreThanOrderQty.Size = new System.Drawing.Size(59, 21);
            this.cmbAllowFillQtyMoreThanOrderQty.TabIndex = 767565005;
            // 
            // cmbSigCodeMandatory
            // 
            this.cmbSigCodeMandatory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSigCodeMandatory.FormattingEnabled = true;
            this.cmbSigCodeMandatory.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbSigCodeMandatory.Location = new System.Drawing.Point(809, 122);
            this.cmbSigCodeMandatory.Name = "cmbSigCodeMandatory";
            this.cmbSigCodeMandatory.Size = new System.Drawing.Size(59, 21);
            this.cmbSigCodeMandatory.TabIndex = 767564943;
            this.cmbSigCodeMandatory.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSigCodeMandatory.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbNdcPurchaseWarning
            // 
            this.cmbNdcPurchaseWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNdcPurchaseWarning.FormattingEnabled = true;
            this.cmbNdcPurchaseWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbNdcPurchaseWarning.Location = new System.Drawing.Point(809, 96);
            this.cmbNdcPurchaseWarning.Name = "cmbNdcPurchaseWarning";
            this.cmbNdcPurchaseWarning.Size = new System.Drawing.Size(59, 21);
            this.cmbNdcPurchaseWarning.TabIndex = 767564970;
            this.cmbNdcPurchaseWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbNdcPurchaseWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label137
            // 
            this.label137.BackColor = System.Drawing.Color.Transparent;
            this.label137.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label137.Location = new System.Drawing.Point(542, 99);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(256, 14);
            this.label137.TabIndex = 767564971;
            this.label137.Text = "NDC Purchase Warning On Rx Processing";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label97
            // 
            this.label97.BackColor = System.Drawing.Color.Transparent;
            this.label97.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label97.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label97.Location = new System.Drawing.Point(542, 125);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(256, 14);
            this.label97.TabIndex = 767564944;
            this.label97.Text = "Sig Code Mandatory On Rx Processing";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbOriginDateChangeWhenFillDateChange
            // 
            this.cmbOriginDateChangeWhenFillDateChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOriginDateChangeWhenFillDateChange.FormattingEnabled = true;
            this.cmbOriginDateChangeWhenFillDateChange.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbOriginDateChangeWhenFillDateChange.Location = new System.Drawing.Point(478, 65);
            this.cmbOriginDateChangeWhenFillDateChange.Name = "cmbOriginDateChangeWhenFillDateChange";
            this.cmbOriginDateChangeWhenFillDateChange.Size = new System.Drawing.Size(59, 21);
            this.cmbOriginDateChangeWhenFillDateChange.TabIndex = 767565007;
            // 
            // label185
            // 
            this.label185.BackColor = System.Drawing.Color.Transparent;
            this.label185.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label185.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label185.Location = new System.Drawing.Point(80, 68);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(387, 14);
            this.label185.TabIndex = 767565008;
            this.label185.Text = "Origin Date Change When Fill Date Changed On Rx Processing";
            this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnApplyWithAllCompoundDrug);
            this.groupBox7.Controls.Add(this.txtCompoundingFee);
            this.groupBox7.Controls.Add(this.label354);
            this.groupBox7.Controls.Add(this.label348);
            this.groupBox7.Controls.Add(this.cmbApplyRetailPriceWithLinkedDrug);
            this.groupBox7.Controls.Add(this.cmbDrugIntraction);
            this.groupBox7.Controls.Add(this.label295);
            this.groupBox7.Controls.Add(this.cmbBatchTransmitInTQ);
            this.groupBox7.Controls.Add(this.label90);
            this.groupBox7.Controls.Add(this.cmbDefaultSelectLongDrugEducationInDrugMaster);
            this.groupBox7.Controls.Add(this.label233);
            this.groupBox7.Controls.Add(this.label322);
            this.groupBox7.Controls.Add(this.cmbTransmitInactiveRx);
            this.groupBox7.Controls.Add(this.cmbReimbursementOptimization);
            this.groupBox7.Controls.Add(this.label179);
            this.groupBox7.Controls.Add(this.cmbTransmitNegativeQOHRx);
            this.groupBox7.Controls.Add(this.label101);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.cmbAllergyWarningInRxEdit);
            this.groupBox7.Controls.Add(this.cmbLongDrugEducationPrintWarningMessage);
            this.groupBox7.Controls.Add(this.label231);
            this.groupBox7.Controls.Add(this.cmbAllergyMandatory);
            this.groupBox7.Controls.Add(this.label296);
            this.groupBox7.Controls.Add(this.lblAllergymandatoryM);
            this.groupBox7.Controls.Add(this.cmbAllergyWarningHardStop);
            this.groupBox7.Controls.Add(this.cmbAllergyFreeTextWarning);
            this.groupBox7.Controls.Add(this.cmbAllergyWarning);
            this.groupBox7.Controls.Add(this.label149);
            this.groupBox7.Controls.Add(this.label288);
            this.groupBox7.Controls.Add(this.cmbSaveLastUseDrug);
            this.groupBox7.Controls.Add(this.label155);
            this.groupBox7.Controls.Add(this.cmbDiscDateMandatory);
            this.groupBox7.Controls.Add(this.label84);
            this.groupBox7.Location = new System.Drawing.Point(6, 4);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(512, 625);
            this.groupBox7.TabIndex = 767565079;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Drug";
            // 
            // btnApplyWithAllCompoundDrug
            // 
            this.btnApplyWithAllCompoundDrug.Location = new System.Drawing.Point(277, 522);
            this.btnApplyWithAllCompoundDrug.Name = "btnApplyWithAllCompoundDrug";
            this.btnApplyWithAllCompoundDrug.Size = new System.Drawing.Size(229, 25);
            this.btnApplyWithAllCompoundDrug.TabIndex = 767565083;
            this.btnApplyWithAllCompoundDrug.Text = "&Apply with all compound drug";
            this.btnApplyWithAllCompoundDrug.UseVisualStyleBackColor = true;
            this.btnApplyWithAllCompoundDrug.Click += new System.EventHandler(this.btnApplyWithAllCompoundDrug_Click);
            this.btnApplyWithAllCompoundDrug.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnApplyWithAllCompoundDrug.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnApplyWithAllCompoundDrug.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnApplyWithAllCompoundDrug.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // txtCompoundingFee
            // 
            this.txtCompoundingFee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.txtCompoundingFee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtCompoundingFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCompoundingFee.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCompoundingFee.Location = new System.Drawing.Point(316, 497);
            this.txtCompoundingFee.MaxLength = 7;
            this.txtCompoundingFee.Name = "txtCompoundingFee";
            this.txtCompoundingFee.Size = new System.Drawing.Size(59, 20);
            this.txtCompoundingFee.TabIndex = 767565081;
            // 
            // label354
            // 
            this.label354.AutoSize = true;
            this.label354.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label354.Location = new System.Drawing.Point(199, 500);
            this.label354.Name = "label354";
            this.label354.Size = new System.Drawing.Size(108, 14);
            this.label354.TabIndex = 767565082;
            this.label354.Text = "Compounding Fee";
            // 
            // label348
            // 
            this.label348.BackColor = System.Drawing.Color.Transparent;
            this.label348.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label348.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label348.Location = new System.Drawing.Point(10, 462);
            this.label348.Margin = new System.Windows.Forms.Padding(0);
            this.label348.Name = "label348";
            this.label348.Size = new System.Drawing.Size(295, 18);
            this.label348.TabIndex = 767565080;
            this.label348.Text = "Apply Retail Price with All Linked Generic Drug";
            this.label348.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbApplyRetailPriceWithLinkedDrug
            // 
            this.cmbApplyRetailPriceWithLinkedDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbApplyRetailPriceWithLinkedDrug.FormattingEnabled = true;
            this.cmbApplyRetailPriceWithLinkedDrug.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbApplyRetailPriceWithLinkedDrug.Location = new System.Drawing.Point(316, 461);
            this.cmbApplyRetailPriceWithLinkedDrug.Margin = new System.Windows.Forms.Padding(0);
            this.cmbApplyRetailPriceWithLinkedDrug.Name = "cmbApplyRetailPriceWithLinkedDrug";
            this.cmbApplyRetailPriceWithLinkedDrug.Size = new System.Drawing.Size(59, 21);
            this.cmbApplyRetailPriceWithLinkedDrug.TabIndex = 767565079;
            this.cmbApplyRetailPriceWithLinkedDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbApplyRetailPriceWithLinkedDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label295
            // 
            this.label295.BackColor = System.Drawing.Color.Transparent;
            this.label295.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label295.Location = new System.Drawing.Point(6, 164);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(299, 16);
            this.label295.TabIndex = 767565078;
            this.label295.Text = "Allergy warning in rx edit on rx-process";
            this.label295.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label233
            // 
            this.label233.BackColor = System.Drawing.Color.Transparent;
            this.label233.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label233.Location = new System.Drawing.Point(3, 295);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(302, 13);
            this.label233.TabIndex = 767565016;
            this.label233.Text = "Default select long drug education in drug master";
            this.label233.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label322
            // 
            this.label322.BackColor = System.Drawing.Color.Transparent;
            this.label322.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label322.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label322.Location = new System.Drawing.Point(10, 430);
            this.label322.Margin = new System.Windows.Forms.Padding(0);
            this.label322.Name = "label322";
            this.label322.Size = new System.Drawing.Size(295, 18);
            this.label322.TabIndex = 767565071;
            this.label322.Text = "Reimbursement Optimization";
            this.label322.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbReimbursementOptimization
            // 
            this.cmbReimbursementOptimization.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReimbursementOptimization.FormattingEnabled = true;
            this.cmbReimbursementOptimization.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbReimbursementOptimization.Location = new System.Drawing.Point(316, 429);
            this.cmbReimbursementOptimization.Margin = new System.Windows.Forms.Padding(0);
            this.cmbReimbursementOptimization.Name = "cmbReimbursementOptimization";
            this.cmbReimbursementOptimization.Size = new System.Drawing.Size(59, 21);
            this.cmbReimbursementOptimization.TabIndex = 767565070;
            this.cmbReimbursementOptimization.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbReimbursementOptimization.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(9, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(296, 13);
            this.label32.TabIndex = 184;
            this.label32.Text = "Drug Interaction";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAllergyWarningInRxEdit
            // 
            this.cmbAllergyWarningInRxEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllergyWarningInRxEdit.FormattingEnabled = true;
            this.cmbAllergyWarningInRxEdit.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAllergyWarningInRxEdit.Location = new System.Drawing.Point(316, 162);
            this.cmbAllergyWarningInRxEdit.Name = "cmbAllergyWarningInRxEdit";
            this.cmbAllergyWarningInRxEdit.Size = new System.Drawing.Size(59, 21);
            this.cmbAllergyWarningInRxEdit.TabIndex = 767565077;
            this.cmbAllergyWarningInRxEdit.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAllergyWarningInRxEdit.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label231
            // 
            this.label231.BackColor = System.Drawing.Color.Transparent;
            this.label231.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label231.Location = new System.Drawing.Point(23, 267);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(282, 13);
            this.label231.TabIndex = 767565010;
            this.label231.Text = "Long drug education print warning message";
            this.label231.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label296
            // 
            this.label296.BackColor = System.Drawing.Color.Transparent;
            this.label296.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label296.Location = new System.Drawing.Point(12, 136);
            this.label296.Name = "label296";
            this.label296.Size = new System.Drawing.Size(293, 16);
            this.label296.TabIndex = 767565076;
            this.label296.Text = "Allergy warning hard stop on rx-process";
            this.label296.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAllergymandatoryM
            // 
            this.lblAllergymandatoryM.BackColor = System.Drawing.Color.Transparent;
            this.lblAllergymandatoryM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllergymandatoryM.Location = new System.Drawing.Point(9, 77);
            this.lblAllergymandatoryM.Name = "lblAllergymandatoryM";
            this.lblAllergymandatoryM.Size = new System.Drawing.Size(296, 16);
            this.lblAllergymandatoryM.TabIndex = 186;
            this.lblAllergymandatoryM.Text = "Allergy Mandatory In Patient Master";
            this.lblAllergymandatoryM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAllergyFreeTextWarning
            // 
            this.cmbAllergyFreeTextWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllergyFreeTextWarning.FormattingEnabled = true;
            this.cmbAllergyFreeTextWarning.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbAllergyFreeTextWarning.Location = new System.Drawing.Point(316, 103);
            this.cmbAllergyFreeTextWarning.Name = "cmbAllergyFreeTextWarning";
            this.cmbAllergyFreeTextWarning.Size = new System.Drawing.Size(59, 21);
            this.cmbAllergyFreeTextWarning.TabIndex = 767564983;
            this.cmbAllergyFreeTextWarning.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAllergyFreeTextWarning.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbAllergyFreeTextWarning.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAllergyFreeTextWarning.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbAllergyWarning
            // 
            this.cmbAllergyWarning.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllergyWarning.DropDownWidth = 150;
            this.cmbAllergyWarning.FormattingEnabled = true;
            this.cmbAllergyWarning.Items.AddRange(new object[] {
            "None",
            "Warning On Rx-Verification",
            "Warning On Rx-Processing",
            "Both"});
            this.cmbAllergyWarning.Location = new System.Drawing.Point(316, 48);
            this.cmbAllergyWarning.Name = "cmbAllergyWarning";
            this.cmbAllergyWarning.Size = new System.Drawing.Size(165, 21);
            this.cmbAllergyWarning.TabIndex = 767565069;
            // 
            // label149
            // 
            this.label149.BackColor = System.Drawing.Color.Transparent;
            this.label149.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label149.Location = new System.Drawing.Point(79, 105);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(226, 16);
            this.label149.TabIndex = 767564984;
            this.label149.Text = "Allergy Free Text Warning Mandatory";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label288
            // 
            this.label288.BackColor = System.Drawing.Color.Transparent;
            this.label288.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label288.Location = new System.Drawing.Point(9, 52);
            this.label288.Name = "label288";
            this.label288.Size = new System.Drawing.Size(296, 13);
            this.label288.TabIndex = 767565070;
            this.label288.Text = "Allergry Warning";
            this.label288.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label155
            // 
            this.label155.BackColor = System.Drawing.Color.Transparent;
            this.label155.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label155.Location = new System.Drawing.Point(103, 238);
            this.label155.Margin = new System.Windows.Forms.Padding(0);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(202, 14);
            this.label155.TabIndex = 767564992;
            this.label155.Text = "Save Last Use Drug";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label84
            // 
            this.label84.BackColor = System.Drawing.Color.Transparent;
            this.label84.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.Location = new System.Drawing.Point(89, 211);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(216, 13);
            this.label84.TabIndex = 767564942;
            this.label84.Text = "Discontinue Date Mandatory";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabNewRx
            // 
            this.tabNewRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}

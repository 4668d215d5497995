/*
 * Sets the layout, captions, choice lists and event wiring of the settings tabs for the portal,
 * the AI prompts, device paths and report printing.
 */
using System;
using System.Windows.Forms;
using System.IO;
using GARLADORCt = CysaRen;
using System.Configuration;
using System.Net.Mail;
using GARLADOR.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GARLADOR
{
    public partial class Miscellaneous
    {
        private void InitializeComponentPart12()
        {
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtAutoPriceStartTime
            // 
            this.dtAutoPriceStartTime.CustomFormat = "hh mm ss tt";
            this.dtAutoPriceStartTime.Direction = "right";
            this.dtAutoPriceStartTime.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtAutoPriceStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtAutoPriceStartTime.Location = new System.Drawing.Point(851, 11);
            this.dtAutoPriceStartTime.Name = "dtAutoPriceStartTime";
            this.dtAutoPriceStartTime.Size = new System.Drawing.Size(90, 18);
            this.dtAutoPriceStartTime.TabIndex = 767564960;
            this.dtAutoPriceStartTime.Value = new DateTime(2015, 4, 29, 0, 0, 0, 0);

            // 
            // tabKareRxPortal
            // 
            this.tabKareRxPortal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabKareRxPortal.Controls.Add(this.panel13);
            this.tabKareRxPortal.Location = new System.Drawing.Point(4, 22);
            this.tabKareRxPortal.Name = "tabKareRxPortal";
            this.tabKareRxPortal.Size = new System.Drawing.Size(1397, 632);
            this.tabKareRxPortal.TabIndex = 11;
            this.tabKareRxPortal.Text = "KareRx Portal Setting's";
            this.tabKareRxPortal.UseVisualStyleBackColor = true;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.btnSaveKDCInPatient);
            this.panel13.Controls.Add(this.btnSaveKarePortalSetting);
            this.panel13.Controls.Add(this.chkSendInsuranceInfoInKareTransfer);
            this.panel13.Controls.Add(this.txtKareDiscountCardGroupNo);
            this.panel13.Controls.Add(this.label335);
            this.panel13.Controls.Add(this.txtKareDiscountCardCardID);
            this.panel13.Controls.Add(this.label334);
            this.panel13.Controls.Add(this.txtKareDiscountCardPCN);
            this.panel13.Controls.Add(this.label333);
            this.panel13.Controls.Add(this.txtKareDiscountCardBIN);
            this.panel13.Controls.Add(this.label332);
            this.panel13.Controls.Add(this.txtOHMPassword);
            this.panel13.Controls.Add(this.label331);
            this.panel13.Controls.Add(this.txtOHMUser);
            this.panel13.Controls.Add(this.label330);
            this.panel13.Controls.Add(this.txtOHMUrl);
            this.panel13.Controls.Add(this.label250);
            this.panel13.Location = new System.Drawing.Point(1, 1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1393, 628);
            this.panel13.TabIndex = 0;
            // 
            // btnSaveKDCInPatient
            // 
            this.btnSaveKDCInPatient.Location = new System.Drawing.Point(483, 384);
            this.btnSaveKDCInPatient.Name = "btnSaveKDCInPatient";
            this.btnSaveKDCInPatient.Size = new System.Drawing.Size(206, 28);
            this.btnSaveKDCInPatient.TabIndex = 767565051;
            this.btnSaveKDCInPatient.Text = "&Save && Apply To All Patient";
            this.btnSaveKDCInPatient.UseVisualStyleBackColor = true;
            this.btnSaveKDCInPatient.Click += new System.EventHandler(this.btnSaveKDCInPatient_Click);
            this.btnSaveKDCInPatient.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnSaveKDCInPatient.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnSaveKDCInPatient.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnSaveKDCInPatient.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // btnSaveKarePortalSetting
            // 
            this.btnSaveKarePortalSetting.Location = new System.Drawing.Point(753, 384);
            this.btnSaveKarePortalSetting.Name = "btnSaveKarePortalSetting";
            this.btnSaveKarePortalSetting.Size = new System.Drawing.Size(244, 28);
            this.btnSaveKarePortalSetting.TabIndex = 767565050;
            this.btnSaveKarePortalSetting.Text = "&Save Kare Rx Portal Setting";
            this.btnSaveKarePortalSetting.UseVisualStyleBackColor = true;
            this.btnSaveKarePortalSetting.Click += new System.EventHandler(this.btnSaveKarePortalSetting_Click);
            this.btnSaveKarePortalSetting.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnSaveKarePortalSetting.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnSaveKarePortalSetting.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnSaveKarePortalSetting.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // chkSendInsuranceInfoInKareTransfer
            // 
            this.chkSendInsuranceInfoInKareTransfer.AutoSize = true;
            this.chkSendInsuranceInfoInKareTransfer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkSendInsuranceInfoInKareTransfer.Location = new System.Drawing.Point(483, 217);
            this.chkSendInsuranceInfoInKareTransfer.Name = "chkSendInsuranceInfoInKareTransfer";
            this.chkSendInsuranceInfoInKareTransfer.Size = new System.Drawing.Size(265, 18);
            this.chkSendInsuranceInfoInKareTransfer.TabIndex = 767564983;
            this.chkSendInsuranceInfoInKareTransfer.Text = "Send Discount Card Info In Kare Rx Transfer";
            this.chkSendInsuranceInfoInKareTransfer.UseVisualStyleBackColor = true;
            // 
            // txtKareDiscountCardGroupNo
            // 
            this.txtKareDiscountCardGroupNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKareDiscountCardGroupNo.Location = new System.Drawing.Point(483, 329);
            this.txtKareDiscountCardGroupNo.Name = "txtKareDiscountCardGroupNo";
            this.txtKareDiscountCardGroupNo.Size = new System.Drawing.Size(237, 20);
            this.txtKareDiscountCardGroupNo.TabIndex = 187;
            // 
            // label335
            // 
            this.label335.BackColor = System.Drawing.Color.Transparent;
            this.label335.Location = new System.Drawing.Point(93, 333);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(380, 13);
            this.label335.TabIndex = 188;
            this.label335.Text = "Kare Rx Discount Card GroupNo";
            this.label335.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKareDiscountCardCardID
            // 
            this.txtKareDiscountCardCardID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKareDiscountCardCardID.Location = new System.Drawing.Point(483, 301);
            this.txtKareDiscountCardCardID.Name = "txtKareDiscountCardCardID";
            this.txtKareDiscountCardCardID.Size = new System.Drawing.Size(237, 20);
            this.txtKareDiscountCardCardID.TabIndex = 185;
            // 
            // label334
            // 
            this.label334.BackColor = System.Drawing.Color.Transparent;
            this.label334.Location = new System.Drawing.Point(93, 305);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(380, 13);
            this.label334.TabIndex = 186;
            this.label334.Text = "Kare Rx Discount Card Card Holder ID";
            this.label334.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKareDiscountCardPCN
            // 
            this.txtKareDiscountCardPCN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKareDiscountCardPCN.Location = new System.Drawing.Point(483, 273);
            this.txtKareDiscountCardPCN.Name = "txtKareDiscountCardPCN";
            this.txtKareDiscountCardPCN.Size = new System.Drawing.Size(237, 20);
            this.txtKareDiscountCardPCN.TabIndex = 183;
            // 
            // label333
            // 
            this.label333.BackColor = System.Drawing.Color.Transparent;
            this.label333.Location = new System.Drawing.Point(93, 277);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(380, 13);
            this.label333.TabIndex = 184;
            this.label333.Text = "Kare Rx Discount Card PCN";
            this.label333.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKareDiscountCardBIN
            // 
            this.txtKareDiscountCardBIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtKareDiscountCardBIN.Location = new System.Drawing.Point(483, 244);
            this.txtKareDiscountCardBIN.Name = "txtKareDiscountCardBIN";
            this.txtKareDiscountCardBIN.Size = new System.Drawing.Size(237, 20);
            this.txtKareDiscountCardBIN.TabIndex = 181;
            // 
            // label332
            // 
            this.label332.BackColor = System.Drawing.Color.Transparent;
            this.label332.Location = new System.Drawing.Point(93, 248);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(380, 13);
            this.label332.TabIndex = 182;
            this.label332.Text = "Kare Rx Discount Card BIN";
            this.label332.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOHMPassword
            // 
            this.txtOHMPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOHMPassword.Location = new System.Drawing.Point(483, 98);
            this.txtOHMPassword.Name = "txtOHMPassword";
            this.txtOHMPassword.Size = new System.Drawing.Size(514, 20);
            this.txtOHMPassword.TabIndex = 179;
            // 
            // label331
            // 
            this.label331.BackColor = System.Drawing.Color.Transparent;
            this.label331.Location = new System.Drawing.Point(93, 102);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(380, 13);
            this.label331.TabIndex = 180;
            this.label331.Text = "Kare Portal Password";
            this.label331.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOHMUser
            // 
            this.txtOHMUser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOHMUser.Location = new System.Drawing.Point(483, 72);
            this.txtOHMUser.Name = "txtOHMUser";
            this.txtOHMUser.Size = new System.Drawing.Size(514, 20);
            this.txtOHMUser.TabIndex = 177;
            // 
            // label330
            // 
            this.label330.BackColor = System.Drawing.Color.Transparent;
            this.label330.Location = new System.Drawing.Point(93, 76);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(380, 13);
            this.label330.TabIndex = 178;
            this.label330.Text = "Kare Portal User Name";
            this.label330.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOHMUrl
            // 
            this.txtOHMUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOHMUrl.Location = new System.Drawing.Point(483, 43);
            this.txtOHMUrl.Name = "txtOHMUrl";
            this.txtOHMUrl.Size = new System.Drawing.Size(514, 20);
            this.txtOHMUrl.TabIndex = 175;
            // 
            // label250
            // 
            this.label250.BackColor = System.Drawing.Color.Transparent;
            this.label250.Location = new System.Drawing.Point(93, 47);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(380, 13);
            this.label250.TabIndex = 176;
            this.label250.Text = "Kare Portal Data Post URL";
            this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabOpenAI
            // 
            this.tabOpenAI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabOpenAI.Controls.Add(this.groupBox18);
            this.tabOpenAI.Location = new System.Drawing.Point(4, 22);
            this.tabOpenAI.Name = "tabOpenAI";
            this.tabOpenAI.Size = new System.Drawing.Size(1397, 632);
            this.tabOpenAI.TabIndex = 12;
            this.tabOpenAI.Text = "Open AI Settings";
            this.tabOpenAI.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.cmbCreateNewPatientAI);
            this.groupBox18.Controls.Add(this.label378);
            this.groupBox18.Controls.Add(this.cmbPreCheckQ);
            this.groupBox18.Controls.Add(this.label340);
            this.groupBox18.Controls.Add(this.cmbGetExistingRxAutoByAI);
            this.groupBox18.Controls.Add(this.label377);
            this.groupBox18.Controls.Add(this.cmbVerifyRxByAI);
            this.groupBox18.Controls.Add(this.label376);
            this.groupBox18.Controls.Add(this.cmbFillHardcopyRxByAI);
            this.groupBox18.Controls.Add(this.label375);
            this.groupBox18.Controls.Add(this.cmbFillControlledRxByAI);
            this.groupBox18.Controls.Add(this.label374);
            this.groupBox18.Controls.Add(this.cmbFillNarcoticRxByAI);
            this.groupBox18.Controls.Add(this.label373);
            this.groupBox18.Controls.Add(this.label371);
            this.groupBox18.Controls.Add(this.cmbProfileCleanerPatientType);
            this.groupBox18.Controls.Add(this.cmbProfileCleanerAuto);
            this.groupBox18.Controls.Add(this.label372);
            this.groupBox18.Controls.Add(this.cmbChangeNDCAI);
            this.groupBox18.Controls.Add(this.label370);
            this.groupBox18.Controls.Add(this.cmbFillFaxRxByAIAuto);
            this.groupBox18.Controls.Add(this.label367);
            this.groupBox18.Controls.Add(this.cmbFaxRxAutoReadByAI);
            this.groupBox18.Controls.Add(this.label368);
            this.groupBox18.Controls.Add(this.label365);
            this.groupBox18.Controls.Add(this.cmbAutoRefRV);
            this.groupBox18.Controls.Add(this.label366);
            this.groupBox18.Controls.Add(this.cmbPatientTypeRV);
            this.groupBox18.Controls.Add(this.cmbFillRxByAIAutoTransmit);
            this.groupBox18.Controls.Add(this.label364);
            this.groupBox18.Controls.Add(this.cmbRefillValidatorByAIAuto);
            this.groupBox18.Controls.Add(this.label362);
            this.groupBox18.Controls.Add(this.cmbFillRxByAIAuto);
            this.groupBox18.Controls.Add(this.label361);
            this.groupBox18.Controls.Add(this.tabControl5);
            this.groupBox18.Controls.Add(this.label360);
            this.groupBox18.Controls.Add(this.txtOpenAIUrl);
            this.groupBox18.Controls.Add(this.btnSaveOpenAISetting);
            this.groupBox18.Controls.Add(this.label359);
            this.groupBox18.Controls.Add(this.txtOpenAIAPIKey);
            this.groupBox18.Location = new System.Drawing.Point(3, 3);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(1389, 624);
            this.groupBox18.TabIndex = 767565061;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Open AI API";
            // 
            // cmbCreateNewPatientAI
            // 
            this.cmbCreateNewPatientAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreateNewPatientAI.FormattingEnabled = true;
            this.cmbCreateNewPatientAI.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbCreateNewPatientAI.Location = new System.Drawing.Point(381, 248);
            this.cmbCreateNewPatientAI.Name = "cmbCreateNewPatientAI";
            this.cmbCreateNewPatientAI.Size = new System.Drawing.Size(67, 21);
            this.cmbCreateNewPatientAI.TabIndex = 767565109;
            this.cmbCreateNewPatientAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbCreateNewPatientAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label378
            // 
            this.label378.BackColor = System.Drawing.Color.Transparent;
            this.label378.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label378.Location = new System.Drawing.Point(3, 252);
            this.label378.Name = "label378";
            this.label378.Size = new System.Drawing.Size(367, 13);
            this.label378.TabIndex = 767565110;
            this.label378.Text = "Create new patient automatically by AI in eRx Q";
            this.label378.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbGetExistingRxAutoByAI
            // 
            this.cmbGetExistingRxAutoByAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGetExistingRxAutoByAI.FormattingEnabled = true;
            this.cmbGetExistingRxAutoByAI.Items.AddRange(new object[] {
            "All Patient",
            "LTC Patient",
            "Retail Patient",
            "No"});
            this.cmbGetExistingRxAutoByAI.Location = new System.Drawing.Point(381, 221);
            this.cmbGetExistingRxAutoByAI.Name = "cmbGetExistingRxAutoByAI";
            this.cmbGetExistingRxAutoByAI.Size = new System.Drawing.Size(159, 21);
            this.cmbGetExistingRxAutoByAI.TabIndex = 767565107;
            this.cmbGetExistingRxAutoByAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbGetExistingRxAutoByAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label377
            // 
            this.label377.BackColor = System.Drawing.Color.Transparent;
            this.label377.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label377.Location = new System.Drawing.Point(3, 225);
            this.label377.Name = "label377";
            this.label377.Size = new System.Drawing.Size(367, 13);
            this.label377.TabIndex = 767565108;
            this.label377.Text = "Get existing RxID for NewRx automatically by AI in eRx Q";
            this.label377.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVerifyRxByAI
            // 
            this.cmbVerifyRxByAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVerifyRxByAI.FormattingEnabled = true;
            this.cmbVerifyRxByAI.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbVerifyRxByAI.Location = new System.Drawing.Point(381, 523);
            this.cmbVerifyRxByAI.Name = "cmbVerifyRxByAI";
            this.cmbVerifyRxByAI.Size = new System.Drawing.Size(67, 21);
            this.cmbVerifyRxByAI.TabIndex = 767565105;
            this.cmbVerifyRxByAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVerifyRxByAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label376
            // 
            this.label376.BackColor = System.Drawing.Color.Transparent;
            this.label376.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label376.Location = new System.Drawing.Point(84, 527);
            this.label376.Name = "label376";
            this.label376.Size = new System.Drawing.Size(286, 13);
            this.label376.TabIndex = 767565106;
            this.label376.Text = "Verify Rx in VQ Automanically By AI";
            this.label376.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFillHardcopyRxByAI
            // 
            this.cmbFillHardcopyRxByAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillHardcopyRxByAI.FormattingEnabled = true;
            this.cmbFillHardcopyRxByAI.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFillHardcopyRxByAI.Location = new System.Drawing.Point(381, 494);
            this.cmbFillHardcopyRxByAI.Name = "cmbFillHardcopyRxByAI";
            this.cmbFillHardcopyRxByAI.Size = new System.Drawing.Size(67, 21);
            this.cmbFillHardcopyRxByAI.TabIndex = 767565103;
            this.cmbFillHardcopyRxByAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillHardcopyRxByAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label375
            // 
            this.label375.BackColor = System.Drawing.Color.Transparent;
            this.label375.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label375.Location = new System.Drawing.Point(84, 498);
            this.label375.Name = "label375";
            this.label375.Size = new System.Drawing.Size(286, 13);
            this.label375.TabIndex = 767565104;
            this.label375.Text = "Fill Hardcopy Rx Automanically By AI";
            this.label375.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFillControlledRxByAI
            // 
            this.cmbFillControlledRxByAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillControlledRxByAI.FormattingEnabled = true;
            this.cmbFillControlledRxByAI.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFillControlledRxByAI.Location = new System.Drawing.Point(381, 191);
            this.cmbFillControlledRxByAI.Name = "cmbFillControlledRxByAI";
            this.cmbFillControlledRxByAI.Size = new System.Drawing.Size(67, 21);
            this.cmbFillControlledRxByAI.TabIndex = 767565101;
            this.cmbFillControlledRxByAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillControlledRxByAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label374
            // 
            this.label374.BackColor = System.Drawing.Color.Transparent;
            this.label374.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label374.Location = new System.Drawing.Point(3, 195);
            this.label374.Name = "label374";
            this.label374.Size = new System.Drawing.Size(367, 13);
            this.label374.TabIndex = 767565102;
            this.label374.Text = "Fill Controlled Rx (C3, C4 && C5) Automallically by AI in eRx Q";
            this.label374.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFillNarcoticRxByAI
            // 
            this.cmbFillNarcoticRxByAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillNarcoticRxByAI.FormattingEnabled = true;
            this.cmbFillNarcoticRxByAI.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFillNarcoticRxByAI.Location = new System.Drawing.Point(381, 161);
            this.cmbFillNarcoticRxByAI.Name = "cmbFillNarcoticRxByAI";
            this.cmbFillNarcoticRxByAI.Size = new System.Drawing.Size(67, 21);
            this.cmbFillNarcoticRxByAI.TabIndex = 767565099;
            this.cmbFillNarcoticRxByAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillNarcoticRxByAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label373
            // 
            this.label373.BackColor = System.Drawing.Color.Transparent;
            this.label373.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label373.Location = new System.Drawing.Point(3, 165);
            this.label373.Name = "label373";
            this.label373.Size = new System.Drawing.Size(367, 13);
            this.label373.TabIndex = 767565100;
            this.label373.Text = "Fill Narcotic Rx (C1 && C2) Automallically by AI in eRx Q";
            this.label373.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label371
            // 
            this.label371.BackColor = System.Drawing.Color.Transparent;
            this.label371.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label371.Location = new System.Drawing.Point(156, 412);
            this.label371.Name = "label371";
            this.label371.Size = new System.Drawing.Size(215, 14);
            this.label371.TabIndex = 767565098;
            this.label371.Text = "Patient Type (Profile Cleaner)";
            this.label371.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbProfileCleanerPatientType
            // 
            this.cmbProfileCleanerPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfileCleanerPatientType.DropDownWidth = 80;
            this.cmbProfileCleanerPatientType.FormattingEnabled = true;
            this.cmbProfileCleanerPatientType.Items.AddRange(new object[] {
            "All",
            "Retail",
            "LTC"});
            this.cmbProfileCleanerPatientType.Location = new System.Drawing.Point(381, 409);
            this.cmbProfileCleanerPatientType.Name = "cmbProfileCleanerPatientType";
            this.cmbProfileCleanerPatientType.Size = new System.Drawing.Size(67, 21);
            this.cmbProfileCleanerPatientType.TabIndex = 767565097;
            this.cmbProfileCleanerPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbProfileCleanerPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbProfileCleanerAuto
            // 
            this.cmbProfileCleanerAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfileCleanerAuto.FormattingEnabled = true;
            this.cmbProfileCleanerAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbProfileCleanerAuto.Location = new System.Drawing.Point(381, 379);
            this.cmbProfileCleanerAuto.Name = "cmbProfileCleanerAuto";
            this.cmbProfileCleanerAuto.Size = new System.Drawing.Size(67, 21);
            this.cmbProfileCleanerAuto.TabIndex = 767565095;
            this.cmbProfileCleanerAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbProfileCleanerAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label372
            // 
            this.label372.BackColor = System.Drawing.Color.Transparent;
            this.label372.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label372.Location = new System.Drawing.Point(143, 383);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(228, 13);
            this.label372.TabIndex = 767565096;
            this.label372.Text = "Auto Profile Cleaner By AI";
            this.label372.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbChangeNDCAI
            // 
            this.cmbChangeNDCAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChangeNDCAI.FormattingEnabled = true;
            this.cmbChangeNDCAI.Items.AddRange(new object[] {
            "Last Purchased NDC",
            "Last Dispensed NDC",
            "Prescribed NDC",
            "Most Positive QOH ",
            "Most Negative QOH"});
            this.cmbChangeNDCAI.Location = new System.Drawing.Point(381, 132);
            this.cmbChangeNDCAI.Name = "cmbChangeNDCAI";
            this.cmbChangeNDCAI.Size = new System.Drawing.Size(191, 21);
            this.cmbChangeNDCAI.TabIndex = 767565093;
            this.cmbChangeNDCAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbChangeNDCAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label370
            // 
            this.label370.BackColor = System.Drawing.Color.Transparent;
            this.label370.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label370.Location = new System.Drawing.Point(3, 136);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(367, 13);
            this.label370.TabIndex = 767565094;
            this.label370.Text = "Pick NDC automatically by AI in eRx Q";
            this.label370.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFillFaxRxByAIAuto
            // 
            this.cmbFillFaxRxByAIAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillFaxRxByAIAuto.FormattingEnabled = true;
            this.cmbFillFaxRxByAIAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFillFaxRxByAIAuto.Location = new System.Drawing.Point(381, 465);
            this.cmbFillFaxRxByAIAuto.Name = "cmbFillFaxRxByAIAuto";
            this.cmbFillFaxRxByAIAuto.Size = new System.Drawing.Size(67, 21);
            this.cmbFillFaxRxByAIAuto.TabIndex = 767565091;
            this.cmbFillFaxRxByAIAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillFaxRxByAIAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label367
            // 
            this.label367.BackColor = System.Drawing.Color.Transparent;
            this.label367.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label367.Location = new System.Drawing.Point(84, 469);
            this.label367.Name = "label367";
            this.label367.Size = new System.Drawing.Size(286, 13);
            this.label367.TabIndex = 767565092;
            this.label367.Text = "Fill Fax Rx Automanically By AI";
            this.label367.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFaxRxAutoReadByAI
            // 
            this.cmbFaxRxAutoReadByAI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaxRxAutoReadByAI.FormattingEnabled = true;
            this.cmbFaxRxAutoReadByAI.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFaxRxAutoReadByAI.Location = new System.Drawing.Point(381, 436);
            this.cmbFaxRxAutoReadByAI.Name = "cmbFaxRxAutoReadByAI";
            this.cmbFaxRxAutoReadByAI.Size = new System.Drawing.Size(67, 21);
            this.cmbFaxRxAutoReadByAI.TabIndex = 767565089;
            this.cmbFaxRxAutoReadByAI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFaxRxAutoReadByAI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label368
            // 
            this.label368.BackColor = System.Drawing.Color.Transparent;
            this.label368.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label368.Location = new System.Drawing.Point(84, 440);
            this.label368.Name = "label368";
            this.label368.Size = new System.Drawing.Size(286, 13);
            this.label368.TabIndex = 767565090;
            this.label368.Text = "Fax Rx Automatically Read By AI";
            this.label368.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label365
            // 
            this.label365.AutoSize = true;
            this.label365.BackColor = System.Drawing.Color.Transparent;
            this.label365.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label365.Location = new System.Drawing.Point(291, 353);
            this.label365.Name = "label365";
            this.label365.Size = new System.Drawing.Size(80, 14);
            this.label365.TabIndex = 767565088;
            this.label365.Text = "Auto Ref (RV)";
            // 
            // cmbAutoRefRV
            // 
            this.cmbAutoRefRV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoRefRV.DropDownWidth = 80;
            this.cmbAutoRefRV.FormattingEnabled = true;
            this.cmbAutoRefRV.Items.AddRange(new object[] {
            "No",
            "Yes",
            "All"});
            this.cmbAutoRefRV.Location = new System.Drawing.Point(381, 350);
            this.cmbAutoRefRV.Name = "cmbAutoRefRV";
            this.cmbAutoRefRV.Size = new System.Drawing.Size(67, 21);
            this.cmbAutoRefRV.TabIndex = 767565087;
            this.cmbAutoRefRV.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAutoRefRV.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label366
            // 
            this.label366.AutoSize = true;
            this.label366.BackColor = System.Drawing.Color.Transparent;
            this.label366.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label366.Location = new System.Drawing.Point(271, 324);
            this.label366.Name = "label366";
            this.label366.Size = new System.Drawing.Size(100, 14);
            this.label366.TabIndex = 767565086;
            this.label366.Text = "Patient Type (RV)";
            // 
            // cmbPatientTypeRV
            // 
            this.cmbPatientTypeRV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientTypeRV.DropDownWidth = 80;
            this.cmbPatientTypeRV.FormattingEnabled = true;
            this.cmbPatientTypeRV.Items.AddRange(new object[] {
            "All",
            "Retail",
            "LTC"});
            this.cmbPatientTypeRV.Location = new System.Drawing.Point(381, 321);
            this.cmbPatientTypeRV.Name = "cmbPatientTypeRV";
            this.cmbPatientTypeRV.Size = new System.Drawing.Size(67, 21);
            this.cmbPatientTypeRV.TabIndex = 767565085;
            this.cmbPatientTypeRV.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPatientTypeRV.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbFillRxByAIAutoTransmit
            // 
            this.cmbFillRxByAIAutoTransmit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillRxByAIAutoTransmit.FormattingEnabled = true;
            this.cmbFillRxByAIAutoTransmit.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbFillRxByAIAutoTransmit.Location = new System.Drawing.Point(381, 103);
            this.cmbFillRxByAIAutoTransmit.Name = "cmbFillRxByAIAutoTransmit";
            this.cmbFillRxByAIAutoTransmit.Size = new System.Drawing.Size(67, 21);
            this.cmbFillRxByAIAutoTransmit.TabIndex = 767565083;
            this.cmbFillRxByAIAutoTransmit.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillRxByAIAutoTransmit.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label364
            // 
            this.label364.BackColor = System.Drawing.Color.Transparent;
            this.label364.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label364.Location = new System.Drawing.Point(3, 107);
            this.label364.Name = "label364";
            this.label364.Size = new System.Drawing.Size(367, 13);
            this.label364.TabIndex = 767565084;
            this.label364.Text = "Transmit rx automatically filled by AI in eRx Q";
            this.label364.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRefillValidatorByAIAuto
            // 
            this.cmbRefillValidatorByAIAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRefillValidatorByAIAuto.FormattingEnabled = true;
            this.cmbRefillValidatorByAIAuto.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbRefillValidatorByAIAuto.Location = new System.Drawing.Point(381, 292);
            this.cmbRefillValidatorByAIAuto.Name = "cmbRefillValidatorByAIAuto";
            this.cmbRefillValidatorByAIAuto.Size = new System.Drawing.Size(67, 21);
            this.cmbRefillValidatorByAIAuto.TabIndex = 767565081;
            this.cmbRefillValidatorByAIAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRefillValidatorByAIAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label362
            // 
            this.label362.BackColor = System.Drawing.Color.Transparent;
            this.label362.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label362.Location = new System.Drawing.Point(143, 296);
            this.label362.Name = "label362";
            this.label362.Size = new System.Drawing.Size(228, 13);
            this.label362.TabIndex = 767565082;
            this.label362.Text = "Auto Refill Validator By AI";
            this.label362.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbFillRxByAIAuto
            // 
            this.cmbFillRxByAIAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFillRxByAIAuto.FormattingEnabled = true;
            this.cmbFillRxByAIAuto.Items.AddRange(new object[] {
            "No",
            "All Patient",
            "Retail Patient",
            "LTC Patient"});
            this.cmbFillRxByAIAuto.Location = new System.Drawing.Point(381, 74);
            this.cmbFillRxByAIAuto.Name = "cmbFillRxByAIAuto";
            this.cmbFillRxByAIAuto.Size = new System.Drawing.Size(67, 21);
            this.cmbFillRxByAIAuto.TabIndex = 767565079;
            this.cmbFillRxByAIAuto.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbFillRxByAIAuto.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label361
            // 
            this.label361.BackColor = System.Drawing.Color.Transparent;
            this.label361.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label361.Location = new System.Drawing.Point(3, 78);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(367, 13);
            this.label361.TabIndex = 767565080;
            this.label361.Text = "eRx Validator (Fill Rx Automatically)  by AI in eRx Q";
            this.label361.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabControl5
            // 
            this.tabControl5.Controls.Add(this.tabeRxValidator);
            this.tabControl5.Controls.Add(this.tabMarTiming);
            this.tabControl5.Controls.Add(this.tabExistingRxID);
            this.tabControl5.Controls.Add(this.tabFaxRx);
            this.tabControl5.Controls.Add(this.tabRefill);
            this.tabControl5.Location = new System.Drawing.Point(658, 71);
            this.tabControl5.Name = "tabControl5";
            this.tabControl5.SelectedIndex = 0;
            this.tabControl5.Size = new System.Drawing.Size(718, 322);
            this.tabControl5.TabIndex = 767565054;
            // 
            // tabeRxValidator
            // 
            this.tabeRxValidator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabeRxValidator.Controls.Add(this.txteRxValidatorPrompt);
            this.tabeRxValidator.Location = new System.Drawing.Point(4, 22);
            this.tabeRxValidator.Name = "tabeRxValidator";
            this.tabeRxValidator.Padding = new System.Windows.Forms.Padding(3);
            this.tabeRxValidator.Size = new System.Drawing.Size(710, 296);
            this.tabeRxValidator.TabIndex = 0;
            this.tabeRxValidator.Text = "eRx Profile Validator";
            this.tabeRxValidator.UseVisualStyleBackColor = true;
            // 
            // txteRxValidatorPrompt
            // 
            this.txteRxValidatorPrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txteRxValidatorPrompt.Location = new System.Drawing.Point(3, 3);
            this.txteRxValidatorPrompt.MaxLength = 10000;
            this.txteRxValidatorPrompt.Multiline = true;
            this.txteRxValidatorPrompt.Name = "txteRxValidatorPrompt";
            this.txteRxValidatorPrompt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txteRxValidatorPrompt.Size = new System.Drawing.Size(699, 288);
            this.txteRxValidatorPrompt.TabIndex = 767565053;
            // 
            // tabMarTiming
            // 
            this.tabMarTiming.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMarTiming.Controls.Add(this.txtMarTimingPrompt);
            this.tabMarTiming.Location = new System.Drawing.Point(4, 22);
            this.tabMarTiming.Name = "tabMarTiming";
            this.tabMarTiming.Size = new System.Drawing.Size(710, 296);
            this.tabMarTiming.TabIndex = 4;
            this.tabMarTiming.Text = "Get Mar Timing";
            this.tabMarTiming.UseVisualStyleBackColor = true;
            // 
            // txtMarTimingPrompt
            // 
            this.txtMarTimingPrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarTimingPrompt.Location = new System.Drawing.Point(3, 2);
            this.txtMarTimingPrompt.MaxLength = 20000;
            this.txtMarTimingPrompt.Multiline = true;
            this.txtMarTimingPrompt.Name = "txtMarTimingPrompt";
            this.txtMarTimingPrompt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMarTimingPrompt.Size = new System.Drawing.Size(702, 289);
            this.txtMarTimingPrompt.TabIndex = 767565055;
            // 
            // tabExistingRxID
            // 
            this.tabExistingRxID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabExistingRxID.Controls.Add(this.txtDirectionCompare);
            this.tabExistingRxID.Location = new System.Drawing.Point(4, 22);
            this.tabExistingRxID.Name = "tabExistingRxID";
            this.tabExistingRxID.Padding = new System.Windows.Forms.Padding(3);
            this.tabExistingRxID.Size = new System.Drawing.Size(710, 296);
            this.tabExistingRxID.TabIndex = 1;
            this.tabExistingRxID.Text = "Compare Directions";
            this.tabExistingRxID.UseVisualStyleBackColor = true;
            // 
            // txtDirectionCompare
            // 
            this.txtDirectionCompare.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDirectionCompare.Location = new System.Drawing.Point(3, 2);
            this.txtDirectionCompare.MaxLength = 10000;
            this.txtDirectionCompare.Multiline = true;
            this.txtDirectionCompare.Name = "txtDirectionCompare";
            this.txtDirectionCompare.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDirectionCompare.Size = new System.Drawing.Size(703, 289);
            this.txtDirectionCompare.TabIndex = 767565054;
            // 
            // tabFaxRx
            // 
            this.tabFaxRx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabFaxRx.Controls.Add(this.txtImageValidatorPrompt);
            this.tabFaxRx.Location = new System.Drawing.Point(4, 22);
            this.tabFaxRx.Name = "tabFaxRx";
            this.tabFaxRx.Size = new System.Drawing.Size(710, 296);
            this.tabFaxRx.TabIndex = 2;
            this.tabFaxRx.Text = "Fax/Hardcopy Rx Validator";
            this.tabFaxRx.UseVisualStyleBackColor = true;
            // 
            // txtImageValidatorPrompt
            // 
            this.txtImageValidatorPrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImageValidatorPrompt.Location = new System.Drawing.Point(3, 2);
            this.txtImageValidatorPrompt.MaxLength = 10000;
            this.txtImageValidatorPrompt.Multiline = true;
            this.txtImageValidatorPrompt.Name = "txtImageValidatorPrompt";
            this.txtImageValidatorPrompt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtImageValidatorPrompt.Size = new System.Drawing.Size(702, 289);
            this.txtImageValidatorPrompt.TabIndex = 767565054;
            // 
            // tabRefill
            // 
            this.tabRefill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRefill.Controls.Add(this.txtRefillValidatorPrompt);
            this.tabRefill.Location = new System.Drawing.Point(4, 22);
            this.tabRefill.Name = "tabRefill";
            this.tabRefill.Size = new System.Drawing.Size(710, 296);
            this.tabRefill.TabIndex = 3;
            this.tabRefill.Text = "RDV/RRV Prompt";
            this.tabRefill.UseVisualStyleBackColor = true;
            // 
            // txtRefillValidatorPrompt
            // 
            this.txtRefillValidatorPrompt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRefillValidatorPrompt.Location = new System.Drawing.Point(2, 2);
            this.txtRefillValidatorPrompt.MaxLength = 10000;
            this.txtRefillValidatorPrompt.Multiline = true;
            this.txtRefillValidatorPrompt.Name = "txtRefillValidatorPrompt";
            this.txtRefillValidatorPrompt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtRefillValidatorPrompt.Size = new System.Drawing.Size(703, 289);
            this.txtRefillValidatorPrompt.TabIndex = 767565054;
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.BackColor = System.Drawing.Color.Transparent;
            this.label360.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label360.Location = new System.Drawing.Point(81, 48);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(28, 14);
            this.label360.TabIndex = 767565050;
            this.label360.Text = "URL";
            // 
            // txtOpenAIUrl
            // 
            this.txtOpenAIUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpenAIUrl.Location = new System.Drawing.Point(136, 45);
            this.txtOpenAIUrl.MaxLength = 5000;
            this.txtOpenAIUrl.Name = "txtOpenAIUrl";
            this.txtOpenAIUrl.Size = new System.Drawing.Size(1236, 20);
            this.txtOpenAIUrl.TabIndex = 767565051;
            this.txtOpenAIUrl.Text = "https://api.openai.com/v1/chat/completions";
            // 
            // btnSaveOpenAISetting
            // 
            this.btnSaveOpenAISetting.Enabled = false;
            this.btnSaveOpenAISetting.Location = new System.Drawing.Point(666, 399);
            this.btnSaveOpenAISetting.Name = "btnSaveOpenAISetting";
            this.btnSaveOpenAISetting.Size = new System.Drawing.Size(170, 26);
            this.btnSaveOpenAISetting.TabIndex = 767565049;
            this.btnSaveOpenAISetting.Text = "&Save Open AI Settings";
            this.btnSaveOpenAISetting.UseVisualStyleBackColor = true;
            this.btnSaveOpenAISetting.Click += new System.EventHandler(this.button10_Click_1);
            // 
            // label359
            // 
            this.label359.AutoSize = true;
            this.label359.BackColor = System.Drawing.Color.Transparent;
            this.label359.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label359.Location = new System.Drawing.Point(81, 22);
            this.label359.Name = "label359";
            this.label359.Size = new System.Drawing.Size(48, 14);
            this.label359.TabIndex = 767565047;
            this.label359.Text = "API Key";
            // 
            // txtOpenAIAPIKey
            // 
            this.txtOpenAIAPIKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpenAIAPIKey.Location = new System.Drawing.Point(136, 19);
            this.txtOpenAIAPIKey.MaxLength = 5000;
            this.txtOpenAIAPIKey.Name = "txtOpenAIAPIKey";
            this.txtOpenAIAPIKey.Size = new System.Drawing.Size(1236, 20);
            this.txtOpenAIAPIKey.TabIndex = 767565048;
            // 
            // tabDeliveryDevice
            // 
            this.tabDeliveryDevice.Controls.Add(this.panel4);
            this.tabDeliveryDevice.Location = new System.Drawing.Point(4, 29);
            this.tabDeliveryDevice.Name = "tabDeliveryDevice";
            this.tabDeliveryDevice.Padding = new System.Windows.Forms.Padding(3);
            this.tabDeliveryDevice.Size = new System.Drawing.Size(1407, 660);
            this.tabDeliveryDevice.TabIndex = 1;
            this.tabDeliveryDevice.Text = "     e-Delivery Device Settings";
            this.tabDeliveryDevice.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.cmbDeviceDType);
            this.panel4.Controls.Add(this.cmbDeviceCType);
            this.panel4.Controls.Add(this.cmbDeviceBType);
            this.panel4.Controls.Add(this.label39);
            this.panel4.Controls.Add(this.cmbDeviceAType);
            this.panel4.Controls.Add(this.label66);
            this.panel4.Controls.Add(this.txtDeviceDImportPath);
            this.panel4.Controls.Add(this.label67);
            this.panel4.Controls.Add(this.label68);
            this.panel4.Controls.Add(this.txtDeviceDExportPath);
            this.panel4.Controls.Add(this.label63);
            this.panel4.Controls.Add(this.txtDeviceCImportPath);
            this.panel4.Controls.Add(this.label64);
            this.panel4.Controls.Add(this.label65);
            this.panel4.Controls.Add(this.txtDeviceCExportPath);
            this.panel4.Controls.Add(this.label60);
            this.panel4.Controls.Add(this.txtDeviceBImportPath);
            this.panel4.Controls.Add(this.label61);
            this.panel4.Controls.Add(this.label62);
            this.panel4.Controls.Add(this.txtDeviceBExportPath);
            this.panel4.Controls.Add(this.label59);
            this.panel4.Controls.Add(this.txtImportPath);
            this.panel4.Controls.Add(this.label41);
            this.panel4.Controls.Add(this.label40);
            this.panel4.Controls.Add(this.cmbIsDeliveryEsign);
            this.panel4.Controls.Add(this.txtEsignExportPath);
            this.panel4.Controls.Add(this.label38);
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1407, 660);
            this.panel4.TabIndex = 767564883;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label39.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label39.Location = new System.Drawing.Point(191, 42);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(108, 16);
            this.label39.TabIndex = 180;
            this.label39.Text = "Device Esign :";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.BackColor = System.Drawing.Color.Transparent;
            this.label66.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label66.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label66.Location = new System.Drawing.Point(220, 411);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(79, 16);
            this.label66.TabIndex = 178;
            this.label66.Text = "Device D :";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeviceDImportPath
            // 
            this.txtDeviceDImportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceDImportPath.Location = new System.Drawing.Point(316, 436);
            this.txtDeviceDImportPath.MaxLength = 100;
            this.txtDeviceDImportPath.Name = "txtDeviceDImportPath";
            this.txtDeviceDImportPath.Size = new System.Drawing.Size(480, 20);
            this.txtDeviceDImportPath.TabIndex = 7;
            this.txtDeviceDImportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDeviceDImportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeviceDImportPath_KeyPress);
            this.txtDeviceDImportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label67
            // 
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.Location = new System.Drawing.Point(205, 439);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(98, 13);
            this.label67.TabIndex = 176;
            this.label67.Text = "Import Path";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label68
            // 
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.Location = new System.Drawing.Point(205, 460);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(98, 13);
            this.label68.TabIndex = 175;
            this.label68.Text = "Export Path";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeviceDExportPath
            // 
            this.txtDeviceDExportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceDExportPath.Location = new System.Drawing.Point(316, 460);
            this.txtDeviceDExportPath.MaxLength = 100;
            this.txtDeviceDExportPath.Name = "txtDeviceDExportPath";
            this.txtDeviceDExportPath.Size = new System.Drawing.Size(480, 20);
            this.txtDeviceDExportPath.TabIndex = 8;
            this.txtDeviceDExportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDeviceDExportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeviceDExportPath_KeyPress);
            this.txtDeviceDExportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label63.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label63.Location = new System.Drawing.Point(221, 293);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(79, 16);
            this.label63.TabIndex = 173;
            this.label63.Text = "Device C :";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeviceCImportPath
            // 
            this.txtDeviceCImportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceCImportPath.Location = new System.Drawing.Point(316, 318);
            this.txtDeviceCImportPath.MaxLength = 100;
            this.txtDeviceCImportPath.Name = "txtDeviceCImportPath";
            this.txtDeviceCImportPath.Size = new System.Drawing.Size(480, 20);
            this.txtDeviceCImportPath.TabIndex = 5;
            this.txtDeviceCImportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDeviceCImportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeviceCImportPath_KeyPress);
            this.txtDeviceCImportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.Color.Transparent;
            this.label64.Location = new System.Drawing.Point(205, 321);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(98, 13);
            this.label64.TabIndex = 171;
            this.label64.Text = "Import Path";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label65
            // 
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.Location = new System.Drawing.Point(205, 344);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(98, 13);
            this.label65.TabIndex = 170;
            this.label65.Text = "Export Path";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeviceCExportPath
            // 
            this.txtDeviceCExportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceCExportPath.Location = new System.Drawing.Point(316, 344);
            this.txtDeviceCExportPath.MaxLength = 100;
            this.txtDeviceCExportPath.Name = "txtDeviceCExportPath";
            this.txtDeviceCExportPath.Size = new System.Drawing.Size(480, 20);
            this.txtDeviceCExportPath.TabIndex = 6;
            this.txtDeviceCExportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDeviceCExportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeviceCExportPath_KeyPress);
            this.txtDeviceCExportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label60.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label60.Location = new System.Drawing.Point(221, 188);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(79, 16);
            this.label60.TabIndex = 168;
            this.label60.Text = "Device B :";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeviceBImportPath
            // 
            this.txtDeviceBImportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceBImportPath.Location = new System.Drawing.Point(316, 213);
            this.txtDeviceBImportPath.MaxLength = 100;
            this.txtDeviceBImportPath.Name = "txtDeviceBImportPath";
            this.txtDeviceBImportPath.Size = new System.Drawing.Size(480, 20);
            this.txtDeviceBImportPath.TabIndex = 3;
            this.txtDeviceBImportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDeviceBImportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeviceBImportPath_KeyPress);
            this.txtDeviceBImportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label61
            // 
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Location = new System.Drawing.Point(205, 216);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(98, 13);
            this.label61.TabIndex = 166;
            this.label61.Text = "Import Path";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label62
            // 
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.Location = new System.Drawing.Point(205, 239);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(98, 13);
            this.label62.TabIndex = 165;
            this.label62.Text = "Export Path";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeviceBExportPath
            // 
            this.txtDeviceBExportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeviceBExportPath.Location = new System.Drawing.Point(316, 239);
            this.txtDeviceBExportPath.MaxLength = 100;
            this.txtDeviceBExportPath.Name = "txtDeviceBExportPath";
            this.txtDeviceBExportPath.Size = new System.Drawing.Size(480, 20);
            this.txtDeviceBExportPath.TabIndex = 4;
            this.txtDeviceBExportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDeviceBExportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDeviceBExportPath_KeyPress);
            this.txtDeviceBExportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label59.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label59.Location = new System.Drawing.Point(221, 84);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(76, 16);
            this.label59.TabIndex = 163;
            this.label59.Text = "Device A :";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtImportPath
            // 
            this.txtImportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtImportPath.Location = new System.Drawing.Point(316, 109);
            this.txtImportPath.MaxLength = 100;
            this.txtImportPath.Name = "txtImportPath";
            this.txtImportPath.Size = new System.Drawing.Size(480, 20);
            this.txtImportPath.TabIndex = 1;
            this.txtImportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtImportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtImportPath_KeyPress);
            this.txtImportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label41
            // 
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.Location = new System.Drawing.Point(205, 111);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(98, 13);
            this.label41.TabIndex = 146;
            this.label41.Text = "Import Path";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Location = new System.Drawing.Point(205, 135);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(98, 13);
            this.label40.TabIndex = 131;
            this.label40.Text = "Export Path";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEsignExportPath
            // 
            this.txtEsignExportPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEsignExportPath.Location = new System.Drawing.Point(316, 135);
            this.txtEsignExportPath.MaxLength = 100;
            this.txtEsignExportPath.Name = "txtEsignExportPath";
            this.txtEsignExportPath.Size = new System.Drawing.Size(480, 20);
            this.txtEsignExportPath.TabIndex = 2;
            this.txtEsignExportPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtEsignExportPath.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEsignExportPath_KeyPress);
            this.txtEsignExportPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Arial", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label38.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label38.Location = new System.Drawing.Point(3, 3);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(206, 24);
            this.label38.TabIndex = 139;
            this.label38.Text = "Delivery Esign Setup";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabAutoPrintSetting
            // 
            this.tabAutoPrintSetting.Controls.Add(this.panel8);
            this.tabAutoPrintSetting.Location = new System.Drawing.Point(4, 29);
            this.tabAutoPrintSetting.Name = "tabAutoPrintSetting";
            this.tabAutoPrintSetting.Size = new System.Drawing.Size(1407, 660);
            this.tabAutoPrintSetting.TabIndex = 4;
            this.tabAutoPrintSetting.Text = "     Auto Print Settings";
            this.tabAutoPrintSetting.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.btnResetAllReportSetting);
            this.panel8.Controls.Add(this.txtComputerID);
            this.panel8.Controls.Add(this.label135);
            this.panel8.Controls.Add(this.label134);
            this.panel8.Controls.Add(this.txtAutoEmail);
            this.panel8.Controls.Add(this.txtDateRange);
            this.panel8.Controls.Add(this.chkActiveAutoReport);
            this.panel8.Controls.Add(this.dgvAutoReportSetting);
            this.panel8.Controls.Add(this.btnAddReportSetting);
            this.panel8.Controls.Add(this.label110);
            this.panel8.Controls.Add(this.cmbAutoReport);
            this.panel8.Controls.Add(this.cmbPrintMode);
            this.panel8.Controls.Add(this.cmbFrequency);
            this.panel8.Controls.Add(this.label106);
            this.panel8.Controls.Add(this.btnGet);
            this.panel8.Controls.Add(this.txtCompName);
            this.panel8.Controls.Add(this.label108);
            this.panel8.Controls.Add(this.label111);
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1407, 660);
            this.panel8.TabIndex = 1;
            // 
            // btnResetAllReportSetting
            // 
            this.btnResetAllReportSetting.Location = new System.Drawing.Point(1216, 58);
            this.btnResetAllReportSetting.Name = "btnResetAllReportSetting";
            this.btnResetAllReportSetting.Size = new System.Drawing.Size(183, 26);
            this.btnResetAllReportSetting.TabIndex = 767564964;
            this.btnResetAllReportSetting.Text = "&Reset All Report Settings";
            this.btnResetAllReportSetting.UseVisualStyleBackColor = true;
            this.btnResetAllReportSetting.Click += new System.EventHandler(this.btnResetAllReportSetting_Click);
            this.btnResetAllReportSetting.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnResetAllReportSetting.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnResetAllReportSetting.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnResetAllReportSetting.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // txtComputerID
            // 
            this.txtComputerID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtComputerID.Location = new System.Drawing.Point(344, 5);
            this.txtComputerID.Name = "txtComputerID";
            this.txtComputerID.Size = new System.Drawing.Size(158, 20);
            this.txtComputerID.TabIndex = 767564950;
            this.txtComputerID.Visible = false;
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.BackColor = System.Drawing.Color.Transparent;
            this.label135.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label135.Location = new System.Drawing.Point(14, 65);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(189, 14);
            this.label135.TabIndex = 767564949;
            this.label135.Text = "EmailID ( Email should be ; seperated )";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label134
            // 
            this.label134.AutoSize = true;
            this.label134.BackColor = System.Drawing.Color.Transparent;
            this.label134.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        }
    }
}

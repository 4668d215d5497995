using System;
using System.Drawing;
using System.Windows.Forms;
namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        #region InitializeComponentPart11
        private void InitializeComponentPart11()
        {
            this.chkSMSWillCallRxs.Name = "chkSMSWillCallRxs";
            this.chkSMSWillCallRxs.Size = new System.Drawing.Size(83, 18);
            this.chkSMSWillCallRxs.TabIndex = 767564948;
            this.chkSMSWillCallRxs.Text = "Auto Send";
            this.chkSMSWillCallRxs.UseVisualStyleBackColor = true;
            this.chkSMSWillCallRxs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkSMSWillCallRxs_KeyPress);
            // 
            // txtSMSNewPatient
            // 
            this.txtSMSNewPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSNewPatient.Location = new System.Drawing.Point(185, 124);
            this.txtSMSNewPatient.MaxLength = 160;
            this.txtSMSNewPatient.Name = "txtSMSNewPatient";
            this.txtSMSNewPatient.Size = new System.Drawing.Size(995, 20);
            this.txtSMSNewPatient.TabIndex = 767564977;
            this.txtSMSNewPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSMSNewPatient.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMSNewPatient_KeyPress);
            this.txtSMSNewPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtSMSBirthdayMessage
            // 
            this.txtSMSBirthdayMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSBirthdayMessage.Location = new System.Drawing.Point(185, 61);
            this.txtSMSBirthdayMessage.MaxLength = 160;
            this.txtSMSBirthdayMessage.Name = "txtSMSBirthdayMessage";
            this.txtSMSBirthdayMessage.Size = new System.Drawing.Size(995, 20);
            this.txtSMSBirthdayMessage.TabIndex = 767564958;
            this.txtSMSBirthdayMessage.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSMSBirthdayMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMSBirthdayMessage_KeyPress);
            this.txtSMSBirthdayMessage.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label218
            // 
            this.label218.BackColor = System.Drawing.Color.Transparent;
            this.label218.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label218.Location = new System.Drawing.Point(7, 65);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(167, 13);
            this.label218.TabIndex = 767564959;
            this.label218.Text = "Birthday Message";
            this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label221
            // 
            this.label221.BackColor = System.Drawing.Color.Transparent;
            this.label221.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label221.Location = new System.Drawing.Point(1004, 95);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(64, 13);
            this.label221.TabIndex = 767564973;
            this.label221.Text = "Schedule";
            this.label221.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSMSBirthdayMessages
            // 
            this.chkSMSBirthdayMessages.AutoSize = true;
            this.chkSMSBirthdayMessages.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSMSBirthdayMessages.Location = new System.Drawing.Point(1192, 61);
            this.chkSMSBirthdayMessages.Name = "chkSMSBirthdayMessages";
            this.chkSMSBirthdayMessages.Size = new System.Drawing.Size(83, 18);
            this.chkSMSBirthdayMessages.TabIndex = 767564960;
            this.chkSMSBirthdayMessages.Text = "Auto Send";
            this.chkSMSBirthdayMessages.UseVisualStyleBackColor = true;
            this.chkSMSBirthdayMessages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkSMSBirthdayMessages_KeyPress);
            // 
            // txtSMSPromotionalMessage
            // 
            this.txtSMSPromotionalMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSPromotionalMessage.Location = new System.Drawing.Point(185, 92);
            this.txtSMSPromotionalMessage.MaxLength = 300;
            this.txtSMSPromotionalMessage.Name = "txtSMSPromotionalMessage";
            this.txtSMSPromotionalMessage.Size = new System.Drawing.Size(817, 20);
            this.txtSMSPromotionalMessage.TabIndex = 767564961;
            this.txtSMSPromotionalMessage.TextChanged += new System.EventHandler(this.txtSMSPromotionalMessage_TextChanged);
            this.txtSMSPromotionalMessage.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSMSPromotionalMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSMSPromotionalMessage_KeyPress);
            this.txtSMSPromotionalMessage.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label219
            // 
            this.label219.BackColor = System.Drawing.Color.Transparent;
            this.label219.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label219.Location = new System.Drawing.Point(7, 96);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(167, 13);
            this.label219.TabIndex = 767564962;
            this.label219.Text = "Promotional Message";
            this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSMSPromotionalMessage
            // 
            this.chkSMSPromotionalMessage.AutoSize = true;
            this.chkSMSPromotionalMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSMSPromotionalMessage.Location = new System.Drawing.Point(1192, 92);
            this.chkSMSPromotionalMessage.Name = "chkSMSPromotionalMessage";
            this.chkSMSPromotionalMessage.Size = new System.Drawing.Size(83, 18);
            this.chkSMSPromotionalMessage.TabIndex = 767564963;
            this.chkSMSPromotionalMessage.Text = "Auto Send";
            this.chkSMSPromotionalMessage.UseVisualStyleBackColor = true;
            this.chkSMSPromotionalMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkSMSPromotionalMessage_KeyPress);
            // 
            // tabUPS
            // 
            this.tabUPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabUPS.Controls.Add(this.panel12);
            this.tabUPS.Location = new System.Drawing.Point(4, 22);
            this.tabUPS.Name = "tabUPS";
            this.tabUPS.Size = new System.Drawing.Size(1397, 632);
            this.tabUPS.TabIndex = 9;
            this.tabUPS.Text = "Shipping";
            this.tabUPS.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Lavender;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.txtShippoAccessToken);
            this.panel12.Controls.Add(this.label260);
            this.panel12.Controls.Add(this.cmbShippingCompany);
            this.panel12.Controls.Add(this.label259);
            this.panel12.Controls.Add(this.txtUPSAccessLicenseNumber);
            this.panel12.Controls.Add(this.label210);
            this.panel12.Controls.Add(this.txtUPSShipperNumber);
            this.panel12.Controls.Add(this.label211);
            this.panel12.Controls.Add(this.txtUPSUserId);
            this.panel12.Controls.Add(this.label212);
            this.panel12.Controls.Add(this.label213);
            this.panel12.Controls.Add(this.txtUPSPassword);
            this.panel12.Location = new System.Drawing.Point(2, 1);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1392, 628);
            this.panel12.TabIndex = 4;
            // 
            // txtShippoAccessToken
            // 
            this.txtShippoAccessToken.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShippoAccessToken.Location = new System.Drawing.Point(649, 164);
            this.txtShippoAccessToken.Name = "txtShippoAccessToken";
            this.txtShippoAccessToken.Size = new System.Drawing.Size(389, 20);
            this.txtShippoAccessToken.TabIndex = 179;
            this.txtShippoAccessToken.Text = "ShippoToken <SHIPPO_ACCESS_TOKEN>";
            this.txtShippoAccessToken.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtShippoAccessToken.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label260
            // 
            this.label260.BackColor = System.Drawing.Color.Transparent;
            this.label260.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label260.Location = new System.Drawing.Point(502, 168);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(137, 13);
            this.label260.TabIndex = 180;
            this.label260.Text = "Shippo Access Token";
            this.label260.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label259
            // 
            this.label259.BackColor = System.Drawing.Color.Transparent;
            this.label259.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label259.Location = new System.Drawing.Point(18, 142);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(226, 13);
            this.label259.TabIndex = 178;
            this.label259.Text = "Shipping Provider";
            this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUPSAccessLicenseNumber
            // 
            this.txtUPSAccessLicenseNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPSAccessLicenseNumber.Location = new System.Drawing.Point(259, 165);
            this.txtUPSAccessLicenseNumber.Name = "txtUPSAccessLicenseNumber";
            this.txtUPSAccessLicenseNumber.Size = new System.Drawing.Size(237, 20);
            this.txtUPSAccessLicenseNumber.TabIndex = 1;
            this.txtUPSAccessLicenseNumber.Text = "<UPS_ACCESS_LICENSE_NUMBER>";
            this.txtUPSAccessLicenseNumber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtUPSAccessLicenseNumber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label210
            // 
            this.label210.BackColor = System.Drawing.Color.Transparent;
            this.label210.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label210.Location = new System.Drawing.Point(73, 169);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(176, 13);
            this.label210.TabIndex = 173;
            this.label210.Text = "Access License Number";
            this.label210.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUPSShipperNumber
            // 
            this.txtUPSShipperNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPSShipperNumber.Location = new System.Drawing.Point(259, 247);
            this.txtUPSShipperNumber.Name = "txtUPSShipperNumber";
            this.txtUPSShipperNumber.Size = new System.Drawing.Size(237, 20);
            this.txtUPSShipperNumber.TabIndex = 4;
            this.txtUPSShipperNumber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtUPSShipperNumber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label211
            // 
            this.label211.BackColor = System.Drawing.Color.Transparent;
            this.label211.Location = new System.Drawing.Point(76, 252);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(172, 13);
            this.label211.TabIndex = 176;
            this.label211.Text = "Account Number";
            this.label211.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUPSUserId
            // 
            this.txtUPSUserId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPSUserId.Location = new System.Drawing.Point(259, 192);
            this.txtUPSUserId.Name = "txtUPSUserId";
            this.txtUPSUserId.Size = new System.Drawing.Size(237, 20);
            this.txtUPSUserId.TabIndex = 2;
            this.txtUPSUserId.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtUPSUserId.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label212
            // 
            this.label212.BackColor = System.Drawing.Color.Transparent;
            this.label212.Location = new System.Drawing.Point(151, 196);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(98, 13);
            this.label212.TabIndex = 174;
            this.label212.Text = "User ID";
            this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label213
            // 
            this.label213.BackColor = System.Drawing.Color.Transparent;
            this.label213.Location = new System.Drawing.Point(150, 224);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(98, 13);
            this.label213.TabIndex = 172;
            this.label213.Text = "Password";
            this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUPSPassword
            // 
            this.txtUPSPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUPSPassword.Location = new System.Drawing.Point(259, 220);
            this.txtUPSPassword.Name = "txtUPSPassword";
            this.txtUPSPassword.Size = new System.Drawing.Size(237, 20);
            this.txtUPSPassword.TabIndex = 3;
            this.txtUPSPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtUPSPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // tabSharedSetting
            // 
            this.tabSharedSetting.Controls.Add(this.pnl____Path);
            this.tabSharedSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSharedSetting.Name = "tabSharedSetting";
            this.tabSharedSetting.Size = new System.Drawing.Size(1397, 632);
            this.tabSharedSetting.TabIndex = 5;
            this.tabSharedSetting.Text = "Shared Setup";
            this.tabSharedSetting.UseVisualStyleBackColor = true;
            // 
            // pnl____Path
            // 
            this.pnl____Path.BackColor = System.Drawing.Color.Lavender;
            this.pnl____Path.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl____Path.Controls.Add(this.btnInactiveDrug);
            this.pnl____Path.Controls.Add(this.btnInactivePrescriber);
            this.pnl____Path.Controls.Add(this.button14);
            this.pnl____Path.Controls.Add(this.button15);
            this.pnl____Path.Controls.Add(this.txtEsignImagePath);
            this.pnl____Path.Controls.Add(this.label186);
            this.pnl____Path.Controls.Add(this.btnResetQOH);
            this.pnl____Path.Controls.Add(this.btnQOHNonZero);
            this.pnl____Path.Controls.Add(this.txtScanRxPath);
            this.pnl____Path.Controls.Add(this.lblScanRxPath);
            this.pnl____Path.Controls.Add(this.txtDataBasePath);
            this.pnl____Path.Controls.Add(this.label118);
            this.pnl____Path.Controls.Add(this.txtDrugImagePath);
            this.pnl____Path.Controls.Add(this.lblBarCodeRxPath);
            this.pnl____Path.Controls.Add(this.txtBarCodeRxPath);
            this.pnl____Path.Controls.Add(this.label119);
            this.pnl____Path.Location = new System.Drawing.Point(0, 0);
            this.pnl____Path.Name = "pnl____Path";
            this.pnl____Path.Size = new System.Drawing.Size(1397, 632);
            this.pnl____Path.TabIndex = 7;
            // 
            // btnInactiveDrug
            // 
            this.btnInactiveDrug.Location = new System.Drawing.Point(461, 357);
            this.btnInactiveDrug.Name = "btnInactiveDrug";
            this.btnInactiveDrug.Size = new System.Drawing.Size(241, 28);
            this.btnInactiveDrug.TabIndex = 767564873;
            this.btnInactiveDrug.Text = "In-Active Unused Drug";
            this.btnInactiveDrug.UseVisualStyleBackColor = true;
            this.btnInactiveDrug.Click += new System.EventHandler(this.btnInactiveDrug_Click);
            this.btnInactiveDrug.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnInactiveDrug.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnInactiveDrug.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnInactiveDrug.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // btnInactivePrescriber
            // 
            this.btnInactivePrescriber.Location = new System.Drawing.Point(169, 357);
            this.btnInactivePrescriber.Name = "btnInactivePrescriber";
            this.btnInactivePrescriber.Size = new System.Drawing.Size(241, 28);
            this.btnInactivePrescriber.TabIndex = 767564872;
            this.btnInactivePrescriber.Text = "In-Active Unused Prescriber";
            this.btnInactivePrescriber.UseVisualStyleBackColor = true;
            this.btnInactivePrescriber.Click += new System.EventHandler(this.btnInactivePrescriber_Click);
            this.btnInactivePrescriber.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnInactivePrescriber.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnInactivePrescriber.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnInactivePrescriber.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(461, 313);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(241, 28);
            this.button14.TabIndex = 767564871;
            this.button14.Text = "Set All OTC Item QOH to Zero";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            this.button14.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button14.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button14.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button14.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(169, 313);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(241, 28);
            this.button15.TabIndex = 767564870;
            this.button15.Text = "Set Negative QOH OTC Item to Zero";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            this.button15.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button15.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button15.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button15.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // txtEsignImagePath
            // 
            this.txtEsignImagePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEsignImagePath.Location = new System.Drawing.Point(172, 192);
            this.txtEsignImagePath.MaxLength = 100;
            this.txtEsignImagePath.Name = "txtEsignImagePath";
            this.txtEsignImagePath.Size = new System.Drawing.Size(804, 20);
            this.txtEsignImagePath.TabIndex = 767564868;
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.BackColor = System.Drawing.Color.Transparent;
            this.label186.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.Location = new System.Drawing.Point(68, 196);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(88, 14);
            this.label186.TabIndex = 767564869;
            this.label186.Text = "Esign Image Path";
            // 
            // btnResetQOH
            // 
            this.btnResetQOH.Location = new System.Drawing.Point(461, 261);
            this.btnResetQOH.Name = "btnResetQOH";
            this.btnResetQOH.Size = new System.Drawing.Size(241, 28);
            this.btnResetQOH.TabIndex = 767564867;
            this.btnResetQOH.Text = "Set All Drug &QOH To Zero QOH";
            this.btnResetQOH.UseVisualStyleBackColor = true;
            this.btnResetQOH.Click += new System.EventHandler(this.btnResetQOH_Click);
            this.btnResetQOH.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnResetQOH.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnResetQOH.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnResetQOH.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // btnQOHNonZero
            // 
            this.btnQOHNonZero.Location = new System.Drawing.Point(169, 261);
            this.btnQOHNonZero.Name = "btnQOHNonZero";
            this.btnQOHNonZero.Size = new System.Drawing.Size(241, 28);
            this.btnQOHNonZero.TabIndex = 767564866;
            this.btnQOHNonZero.Text = "Set &Negative QOH Drug to Zero QOH";
            this.btnQOHNonZero.UseVisualStyleBackColor = true;
            this.btnQOHNonZero.Click += new System.EventHandler(this.btnQOHNonZero_Click);
            this.btnQOHNonZero.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnQOHNonZero.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnQOHNonZero.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnQOHNonZero.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // txtScanRxPath
            // 
            this.txtScanRxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScanRxPath.Location = new System.Drawing.Point(172, 109);
            this.txtScanRxPath.MaxLength = 100;
            this.txtScanRxPath.Name = "txtScanRxPath";
            this.txtScanRxPath.Size = new System.Drawing.Size(804, 20);
            this.txtScanRxPath.TabIndex = 3;
            // 
            // lblScanRxPath
            // 
            this.lblScanRxPath.AutoSize = true;
            this.lblScanRxPath.BackColor = System.Drawing.Color.Transparent;
            this.lblScanRxPath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanRxPath.Location = new System.Drawing.Point(87, 113);
            this.lblScanRxPath.Name = "lblScanRxPath";
            this.lblScanRxPath.Size = new System.Drawing.Size(72, 14);
            this.lblScanRxPath.TabIndex = 767564859;
            this.lblScanRxPath.Text = "Scan Rx Path";
            // 
            // txtDataBasePath
            // 
            this.txtDataBasePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDataBasePath.Location = new System.Drawing.Point(172, 81);
            this.txtDataBasePath.MaxLength = 100;
            this.txtDataBasePath.Name = "txtDataBasePath";
            this.txtDataBasePath.Size = new System.Drawing.Size(804, 20);
            this.txtDataBasePath.TabIndex = 1;
            // 
            // label118
            // 
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label118.Location = new System.Drawing.Point(55, 83);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(107, 16);
            this.label118.TabIndex = 767564865;
            this.label118.Text = "DB Backup Path";
            this.label118.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDrugImagePath
            // 
            this.txtDrugImagePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDrugImagePath.Location = new System.Drawing.Point(172, 163);
            this.txtDrugImagePath.MaxLength = 100;
            this.txtDrugImagePath.Name = "txtDrugImagePath";
            this.txtDrugImagePath.Size = new System.Drawing.Size(804, 20);
            this.txtDrugImagePath.TabIndex = 4;
            // 
            // lblBarCodeRxPath
            // 
            this.lblBarCodeRxPath.AutoSize = true;
            this.lblBarCodeRxPath.BackColor = System.Drawing.Color.Transparent;
            this.lblBarCodeRxPath.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBarCodeRxPath.Location = new System.Drawing.Point(68, 139);
            this.lblBarCodeRxPath.Name = "lblBarCodeRxPath";
            this.lblBarCodeRxPath.Size = new System.Drawing.Size(89, 14);
            this.lblBarCodeRxPath.TabIndex = 767564861;
            this.lblBarCodeRxPath.Text = "Rx BarCode Path";
            // 
            // txtBarCodeRxPath
            // 
            this.txtBarCodeRxPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarCodeRxPath.Location = new System.Drawing.Point(172, 135);
            this.txtBarCodeRxPath.MaxLength = 100;
            this.txtBarCodeRxPath.Name = "txtBarCodeRxPath";
            this.txtBarCodeRxPath.Size = new System.Drawing.Size(804, 20);
            this.txtBarCodeRxPath.TabIndex = 2;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.BackColor = System.Drawing.Color.Transparent;
            this.label119.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label119.Location = new System.Drawing.Point(72, 167);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(85, 14);
            this.label119.TabIndex = 767564863;
            this.label119.Text = "Drug Image Path";
            // 
            // tabEmar
            // 
            this.tabEmar.Controls.Add(this.panel5);
            this.tabEmar.Location = new System.Drawing.Point(4, 22);
            this.tabEmar.Name = "tabEmar";
            this.tabEmar.Size = new System.Drawing.Size(1397, 632);
            this.tabEmar.TabIndex = 6;
            this.tabEmar.Text = "e-MAR Setup";
            this.tabEmar.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Lavender;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.dgvEmarSetting);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1397, 632);
            this.panel5.TabIndex = 0;
            // 
            // dgvEmarSetting
            // 
            this.dgvEmarSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEmarSetting.Location = new System.Drawing.Point(-1, -1);
            this.dgvEmarSetting.Name = "dgvEmarSetting";
            this.dgvEmarSetting.Size = new System.Drawing.Size(1397, 632);
            this.dgvEmarSetting.TabIndex = 767564937;
            this.dgvEmarSetting.Visible = false;
            // 
            // tabSetting
            // 
            this.tabSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabSetting.Controls.Add(this.panel11);
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Size = new System.Drawing.Size(1397, 632);
            this.tabSetting.TabIndex = 7;
            this.tabSetting.Text = "3rd Party IP/SFTP";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.dgvNimbleRx);
            this.panel11.Controls.Add(this.dgvEyecon);
            this.panel11.Controls.Add(this.dgvMedtel);
            this.panel11.Controls.Add(this.dgvScriptProSetting);
            this.panel11.Controls.Add(this.dgvVivid);
            this.panel11.Controls.Add(this.dgvNexiptel);
            this.panel11.Controls.Add(this.dgvMOTSetting);
            this.panel11.Controls.Add(this.dgvGerimed);
            this.panel11.Controls.Add(this.dgvAutomationSetting);
            this.panel11.Controls.Add(this.dgvNetRx);
            this.panel11.Controls.Add(this.dgvImedicare);
            this.panel11.Controls.Add(this.dgvPrescribe);
            this.panel11.Location = new System.Drawing.Point(-1, -1);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1397, 632);
            this.panel11.TabIndex = 0;
            // 
            // dgvNimbleRx
            // 
            this.dgvNimbleRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNimbleRx.Location = new System.Drawing.Point(6, 520);
            this.dgvNimbleRx.Name = "dgvNimbleRx";
            this.dgvNimbleRx.Size = new System.Drawing.Size(1391, 46);
            this.dgvNimbleRx.TabIndex = 767564964;
            this.dgvNimbleRx.Visible = false;
            // 
            // dgvEyecon
            // 
            this.dgvEyecon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEyecon.Location = new System.Drawing.Point(6, 473);
            this.dgvEyecon.Name = "dgvEyecon";
            this.dgvEyecon.Size = new System.Drawing.Size(1391, 46);
            this.dgvEyecon.TabIndex = 767564963;
            this.dgvEyecon.Visible = false;
            // 
            // dgvMedtel
            // 
            this.dgvMedtel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMedtel.Location = new System.Drawing.Point(6, 426);
            this.dgvMedtel.Name = "dgvMedtel";
            this.dgvMedtel.Size = new System.Drawing.Size(1391, 46);
            this.dgvMedtel.TabIndex = 767564962;
            this.dgvMedtel.Visible = false;
            // 
            // dgvScriptProSetting
            // 
            this.dgvScriptProSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScriptProSetting.Location = new System.Drawing.Point(6, 332);
            this.dgvScriptProSetting.Name = "dgvScriptProSetting";
            this.dgvScriptProSetting.Size = new System.Drawing.Size(1391, 46);
            this.dgvScriptProSetting.TabIndex = 767564961;
            this.dgvScriptProSetting.Visible = false;
            // 
            // dgvVivid
            // 
            this.dgvVivid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVivid.Location = new System.Drawing.Point(6, 285);
            this.dgvVivid.Name = "dgvVivid";
            this.dgvVivid.Size = new System.Drawing.Size(1391, 46);
            this.dgvVivid.TabIndex = 767564960;
            this.dgvVivid.Visible = false;
            // 
            // dgvNexiptel
            // 
            this.dgvNexiptel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNexiptel.Location = new System.Drawing.Point(6, 379);
            this.dgvNexiptel.Name = "dgvNexiptel";
            this.dgvNexiptel.Size = new System.Drawing.Size(1391, 46);
            this.dgvNexiptel.TabIndex = 767564945;
            this.dgvNexiptel.Visible = false;
            // 
            // dgvMOTSetting
            // 
            this.dgvMOTSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMOTSetting.Location = new System.Drawing.Point(6, 238);
            this.dgvMOTSetting.Name = "dgvMOTSetting";
            this.dgvMOTSetting.Size = new System.Drawing.Size(1391, 46);
            this.dgvMOTSetting.TabIndex = 767564959;
            this.dgvMOTSetting.Visible = false;
            // 
            // dgvGerimed
            // 
            this.dgvGerimed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGerimed.Location = new System.Drawing.Point(6, 144);
            this.dgvGerimed.Name = "dgvGerimed";
            this.dgvGerimed.Size = new System.Drawing.Size(1391, 46);
            this.dgvGerimed.TabIndex = 767564946;
            // 
            // dgvAutomationSetting
            // 
            this.dgvAutomationSetting.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAutomationSetting.Location = new System.Drawing.Point(6, 191);
            this.dgvAutomationSetting.Name = "dgvAutomationSetting";
            this.dgvAutomationSetting.Size = new System.Drawing.Size(1391, 46);
            this.dgvAutomationSetting.TabIndex = 767564938;
            this.dgvAutomationSetting.Visible = false;
            // 
            // dgvNetRx
            // 
            this.dgvNetRx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNetRx.Location = new System.Drawing.Point(6, 97);
            this.dgvNetRx.Name = "dgvNetRx";
            this.dgvNetRx.Size = new System.Drawing.Size(1391, 46);
            this.dgvNetRx.TabIndex = 767564942;
            // 
            // dgvImedicare
            // 
            this.dgvImedicare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvImedicare.Location = new System.Drawing.Point(6, 50);
            this.dgvImedicare.Name = "dgvImedicare";
            this.dgvImedicare.Size = new System.Drawing.Size(1391, 46);
            this.dgvImedicare.TabIndex = 767564940;
            // 
            // dgvPrescribe
            // 
            this.dgvPrescribe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescribe.Location = new System.Drawing.Point(6, 3);
            this.dgvPrescribe.Name = "dgvPrescribe";
            this.dgvPrescribe.Size = new System.Drawing.Size(1390, 46);
            this.dgvPrescribe.TabIndex = 767564938;
            // 
            // tabAutomationSetting
            // 
            this.tabAutomationSetting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAutomationSetting.Controls.Add(this.button16);
            this.tabAutomationSetting.Controls.Add(this.button17);
            this.tabAutomationSetting.Controls.Add(this.button18);
            this.tabAutomationSetting.Controls.Add(this.button11);
            this.tabAutomationSetting.Controls.Add(this.btnActivateNimbleRxLTC);
            this.tabAutomationSetting.Controls.Add(this.btnActivateNimbleRxRetail);
            this.tabAutomationSetting.Controls.Add(this.txtLSPediaAPIKey);
            this.tabAutomationSetting.Controls.Add(this.label329);
            this.tabAutomationSetting.Controls.Add(this.cmbAutoSendDueForRefillToNexiptel);
            this.tabAutomationSetting.Controls.Add(this.label145);
            this.tabAutomationSetting.Controls.Add(this.txtMedifriendUrl);
            this.tabAutomationSetting.Controls.Add(this.groupBox16);
            this.tabAutomationSetting.Controls.Add(this.label258);
            this.tabAutomationSetting.Controls.Add(this.txtEzScriptURL);
            this.tabAutomationSetting.Controls.Add(this.cmbAutoSendNexiptelOutgoingRequest);
            this.tabAutomationSetting.Controls.Add(this.txtMedzoomerpickUpTimeId);
            this.tabAutomationSetting.Controls.Add(this.label300);
            this.tabAutomationSetting.Controls.Add(this.label274);
            this.tabAutomationSetting.Controls.Add(this.cmbMedifriend);
            this.tabAutomationSetting.Controls.Add(this.label229);
            this.tabAutomationSetting.Controls.Add(this.label257);
            this.tabAutomationSetting.Controls.Add(this.txtEzScriptPassword);
            this.tabAutomationSetting.Controls.Add(this.txtMedifriendUserName);
            this.tabAutomationSetting.Controls.Add(this.label308);
            this.tabAutomationSetting.Controls.Add(this.label255);
            this.tabAutomationSetting.Controls.Add(this.txtEzScriptUserName);
            this.tabAutomationSetting.Controls.Add(this.label256);
            this.tabAutomationSetting.Controls.Add(this.label309);
            this.tabAutomationSetting.Controls.Add(this.txtMedifriendPassword);
            this.tabAutomationSetting.Controls.Add(this.txtStatOvernightURL);
            this.tabAutomationSetting.Controls.Add(this.label303);
            this.tabAutomationSetting.Controls.Add(this.txtStatOvernightAPIKey);
            this.tabAutomationSetting.Controls.Add(this.label302);
            this.tabAutomationSetting.Controls.Add(this.txtMedzoomerPharmacyID);
            this.tabAutomationSetting.Controls.Add(this.label275);
            this.tabAutomationSetting.Controls.Add(this.txtMedzoomerURL);
            this.tabAutomationSetting.Controls.Add(this.label273);
            this.tabAutomationSetting.Controls.Add(this.txtMedzoomerAPIKey);
            this.tabAutomationSetting.Controls.Add(this.label266);
            this.tabAutomationSetting.Controls.Add(this.txtParataPasswareSharedPath);
            this.tabAutomationSetting.Controls.Add(this.label263);
            this.tabAutomationSetting.Location = new System.Drawing.Point(4, 22);
            this.tabAutomationSetting.Name = "tabAutomationSetting";
            this.tabAutomationSetting.Size = new System.Drawing.Size(1397, 632);
            this.tabAutomationSetting.TabIndex = 8;
            this.tabAutomationSetting.Text = "3rd Party API/Other";
            this.tabAutomationSetting.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(959, 350);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(345, 25);
            this.button16.TabIndex = 767565067;
            this.button16.Text = "&Remove Nexiptel To All LTC Patient";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            this.button16.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button16.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button16.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button16.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(959, 256);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(345, 25);
            this.button11.TabIndex = 767565064;
            this.button11.Text = "&Remove NimbleRx To All LTC Patient";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click_1);
            this.button11.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button11.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button11.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button11.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // txtLSPediaAPIKey
            // 
            this.txtLSPediaAPIKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLSPediaAPIKey.Location = new System.Drawing.Point(959, 168);
            this.txtLSPediaAPIKey.MaxLength = 100;
            this.txtLSPediaAPIKey.Name = "txtLSPediaAPIKey";
            this.txtLSPediaAPIKey.Size = new System.Drawing.Size(419, 20);
            this.txtLSPediaAPIKey.TabIndex = 767565059;
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.BackColor = System.Drawing.Color.Transparent;
            this.label329.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label329.Location = new System.Drawing.Point(804, 171);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(142, 14);
            this.label329.TabIndex = 767565060;
            this.label329.Text = "DSCSA - LSPedia API Key";
            // 
            // label145
            // 
            this.label145.BackColor = System.Drawing.Color.Transparent;
            this.label145.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label145.Location = new System.Drawing.Point(3, 43);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(286, 13);
            this.label145.TabIndex = 767565058;
            this.label145.Text = "Auto send Due for refill request to nexiptel";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMedifriendUrl
            // 
            this.txtMedifriendUrl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedifriendUrl.Location = new System.Drawing.Point(298, 90);
            this.txtMedifriendUrl.Name = "txtMedifriendUrl";
            this.txtMedifriendUrl.Size = new System.Drawing.Size(235, 20);
            this.txtMedifriendUrl.TabIndex = 767565055;
            this.txtMedifriendUrl.Text = "https://api.medifriendrx.com";
            this.txtMedifriendUrl.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedifriendUrl.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.chkTranslateTextMessage);
            this.groupBox16.Controls.Add(this.chkTranslateLabelWarning);
            this.groupBox16.Controls.Add(this.button9);
            this.groupBox16.Controls.Add(this.chkTranslatePatientEducation);
            this.groupBox16.Controls.Add(this.label143);
            this.groupBox16.Controls.Add(this.txtGoogleAPIKey);
            this.groupBox16.Controls.Add(this.chkGoogleTranslator);
            this.groupBox16.Location = new System.Drawing.Point(56, 218);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(665, 141);
            this.groupBox16.TabIndex = 767565050;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Google Translator API";
            // 
            // chkTranslateTextMessage
            // 
            this.chkTranslateTextMessage.AutoSize = true;
            this.chkTranslateTextMessage.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTranslateTextMessage.Location = new System.Drawing.Point(465, 45);
            this.chkTranslateTextMessage.Name = "chkTranslateTextMessage";
            this.chkTranslateTextMessage.Size = new System.Drawing.Size(157, 18);
            this.chkTranslateTextMessage.TabIndex = 767565051;
            this.chkTranslateTextMessage.Text = "Translate Text Message";
            this.chkTranslateTextMessage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTranslateTextMessage.UseVisualStyleBackColor = true;
            this.chkTranslateTextMessage.CheckedChanged += new System.EventHandler(this.chkTranslateTextMessage_CheckedChanged);
            // 
            // chkTranslateLabelWarning
            // 
            this.chkTranslateLabelWarning.AutoSize = true;
            this.chkTranslateLabelWarning.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTranslateLabelWarning.Location = new System.Drawing.Point(242, 72);
            this.chkTranslateLabelWarning.Name = "chkTranslateLabelWarning";
            this.chkTranslateLabelWarning.Size = new System.Drawing.Size(158, 18);
            this.chkTranslateLabelWarning.TabIndex = 767565050;
            this.chkTranslateLabelWarning.Text = "Translate Label Warning";
            this.chkTranslateLabelWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTranslateLabelWarning.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(327, 101);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(226, 28);
            this.button9.TabIndex = 767565049;
            this.button9.Text = "&Save Google Translator API Key";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click_1);
            this.button9.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button9.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button9.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button9.MouseLeave += new System.EventHandler(this.btnSaveExit_Leave);
            // 
            // chkTranslatePatientEducation
            // 
            this.chkTranslatePatientEducation.AutoSize = true;
            this.chkTranslatePatientEducation.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTranslatePatientEducation.Location = new System.Drawing.Point(465, 72);
            this.chkTranslatePatientEducation.Name = "chkTranslatePatientEducation";
            this.chkTranslatePatientEducation.Size = new System.Drawing.Size(174, 18);
            this.chkTranslatePatientEducation.TabIndex = 767565049;
            this.chkTranslatePatientEducation.Text = "Translate Patient Education";
            this.chkTranslatePatientEducation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTranslatePatientEducation.UseVisualStyleBackColor = true;
            this.chkTranslatePatientEducation.Visible = false;
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.BackColor = System.Drawing.Color.Transparent;
            this.label143.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label143.Location = new System.Drawing.Point(187, 22);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(48, 14);
            this.label143.TabIndex = 767565047;
            this.label143.Text = "API Key";
            // 
            // txtGoogleAPIKey
            // 
            this.txtGoogleAPIKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGoogleAPIKey.Location = new System.Drawing.Point(242, 19);
            this.txtGoogleAPIKey.MaxLength = 5000;
            this.txtGoogleAPIKey.Name = "txtGoogleAPIKey";
            this.txtGoogleAPIKey.Size = new System.Drawing.Size(419, 20);
            this.txtGoogleAPIKey.TabIndex = 767565048;
            // 
            // chkGoogleTranslator
            // 
            this.chkGoogleTranslator.AutoSize = true;
            this.chkGoogleTranslator.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGoogleTranslator.Location = new System.Drawing.Point(242, 45);
            this.chkGoogleTranslator.Name = "chkGoogleTranslator";
            this.chkGoogleTranslator.Size = new System.Drawing.Size(171, 18);
            this.chkGoogleTranslator.TabIndex = 767565047;
            this.chkGoogleTranslator.Text = "Activate Google Translator";
            this.chkGoogleTranslator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkGoogleTranslator.UseVisualStyleBackColor = true;
            // 
            // label258
            // 
            this.label258.BackColor = System.Drawing.Color.Transparent;
            this.label258.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label258.Location = new System.Drawing.Point(109, 94);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(180, 13);
            this.label258.TabIndex = 767565056;
            this.label258.Text = "Medifriend URL";
            this.label258.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEzScriptURL
            // 
            this.txtEzScriptURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEzScriptURL.Location = new System.Drawing.Point(298, 190);
            this.txtEzScriptURL.MaxLength = 100;
            this.txtEzScriptURL.Name = "txtEzScriptURL";
            this.txtEzScriptURL.Size = new System.Drawing.Size(419, 20);
            this.txtEzScriptURL.TabIndex = 767565045;
            this.txtEzScriptURL.Text = "https://api.ezscriptrx.com";
            this.txtEzScriptURL.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtEzScriptURL.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtMedzoomerpickUpTimeId
            // 
            this.txtMedzoomerpickUpTimeId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedzoomerpickUpTimeId.Location = new System.Drawing.Point(959, 91);
            this.txtMedzoomerpickUpTimeId.MaxLength = 100;
            this.txtMedzoomerpickUpTimeId.Name = "txtMedzoomerpickUpTimeId";
            this.txtMedzoomerpickUpTimeId.Size = new System.Drawing.Size(419, 20);
            this.txtMedzoomerpickUpTimeId.TabIndex = 767564955;
            this.txtMedzoomerpickUpTimeId.Visible = false;
            this.txtMedzoomerpickUpTimeId.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedzoomerpickUpTimeId.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label300
            // 
            this.label300.BackColor = System.Drawing.Color.Transparent;
            this.label300.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label300.Location = new System.Drawing.Point(6, 16);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(283, 13);
            this.label300.TabIndex = 767565036;
            this.label300.Text = "Auto Send Nexiptel Outgoing Request";
            this.label300.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label274
            // 
            this.label274.AutoSize = true;
            this.label274.BackColor = System.Drawing.Color.Transparent;
            this.label274.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label274.Location = new System.Drawing.Point(788, 95);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(158, 14);
            this.label274.TabIndex = 767564956;
            this.label274.Text = "Medzoomer PickUp Time ID";
            this.label274.Visible = false;
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.BackColor = System.Drawing.Color.Transparent;
            this.label229.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label229.Location = new System.Drawing.Point(198, 193);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(91, 14);
            this.label229.TabIndex = 767565046;
            this.label229.Text = "EzScript Rx URL";
            // 
            // label257
            // 
            this.label257.BackColor = System.Drawing.Color.Transparent;
            this.label257.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label257.Location = new System.Drawing.Point(559, 94);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(70, 13);
            this.label257.TabIndex = 767565054;
            this.label257.Text = "Medifriend";
            this.label257.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEzScriptPassword
            // 
            this.txtEzScriptPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEzScriptPassword.Location = new System.Drawing.Point(298, 165);
            this.txtEzScriptPassword.MaxLength = 100;
            this.txtEzScriptPassword.Name = "txtEzScriptPassword";
            this.txtEzScriptPassword.Size = new System.Drawing.Size(419, 20);
            this.txtEzScriptPassword.TabIndex = 767565043;
            this.txtEzScriptPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtEzScriptPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtMedifriendUserName
            // 
            this.txtMedifriendUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedifriendUserName.Location = new System.Drawing.Point(298, 65);
            this.txtMedifriendUserName.Name = "txtMedifriendUserName";
            this.txtMedifriendUserName.Size = new System.Drawing.Size(113, 20);
            this.txtMedifriendUserName.TabIndex = 175;
            this.txtMedifriendUserName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedifriendUserName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.BackColor = System.Drawing.Color.Transparent;
            this.label308.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label308.Location = new System.Drawing.Point(163, 168);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(126, 14);
            this.label308.TabIndex = 767565044;
            this.label308.Text = "EzScript Rx Password";
            // 
            // label255
            // 
            this.label255.BackColor = System.Drawing.Color.Transparent;
            this.label255.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label255.Location = new System.Drawing.Point(99, 69);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(190, 13);
            this.label255.TabIndex = 178;
            this.label255.Text = "Medifriend User Name";
            this.label255.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEzScriptUserName
            // 
            this.txtEzScriptUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEzScriptUserName.Location = new System.Drawing.Point(298, 140);
            this.txtEzScriptUserName.MaxLength = 100;
            this.txtEzScriptUserName.Name = "txtEzScriptUserName";
            this.txtEzScriptUserName.Size = new System.Drawing.Size(419, 20);
            this.txtEzScriptUserName.TabIndex = 767565041;
            this.txtEzScriptUserName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtEzScriptUserName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label256
            // 
            this.label256.BackColor = System.Drawing.Color.Transparent;
            this.label256.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.Location = new System.Drawing.Point(437, 69);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(161, 13);
            this.label256.TabIndex = 177;
            this.label256.Text = "Medifriend Password";
            this.label256.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.BackColor = System.Drawing.Color.Transparent;
            this.label309.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label309.Location = new System.Drawing.Point(159, 143);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(130, 14);
            this.label309.TabIndex = 767565042;
            this.label309.Text = "EzScript Rx User Name";
            // 
            // txtMedifriendPassword
            // 
            this.txtMedifriendPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedifriendPassword.Location = new System.Drawing.Point(604, 65);
            this.txtMedifriendPassword.Name = "txtMedifriendPassword";
            this.txtMedifriendPassword.Size = new System.Drawing.Size(113, 20);
            this.txtMedifriendPassword.TabIndex = 176;
            this.txtMedifriendPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedifriendPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtStatOvernightURL
            // 
            this.txtStatOvernightURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatOvernightURL.Location = new System.Drawing.Point(959, 140);
            this.txtStatOvernightURL.MaxLength = 100;
            this.txtStatOvernightURL.Name = "txtStatOvernightURL";
            this.txtStatOvernightURL.Size = new System.Drawing.Size(419, 20);
            this.txtStatOvernightURL.TabIndex = 767565039;
            this.txtStatOvernightURL.Text = "https://api.statcourierservice.com";
            this.txtStatOvernightURL.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtStatOvernightURL.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.BackColor = System.Drawing.Color.Transparent;
            this.label303.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label303.Location = new System.Drawing.Point(829, 143);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(118, 14);
            this.label303.TabIndex = 767565040;
            this.label303.Text = "STAT Overnight  URL";
            // 
            // txtStatOvernightAPIKey
            // 
            this.txtStatOvernightAPIKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStatOvernightAPIKey.Location = new System.Drawing.Point(959, 115);
            this.txtStatOvernightAPIKey.MaxLength = 100;
            this.txtStatOvernightAPIKey.Name = "txtStatOvernightAPIKey";
            this.txtStatOvernightAPIKey.Size = new System.Drawing.Size(419, 20);
            this.txtStatOvernightAPIKey.TabIndex = 767565037;
            this.txtStatOvernightAPIKey.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtStatOvernightAPIKey.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.BackColor = System.Drawing.Color.Transparent;
            this.label302.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label302.Location = new System.Drawing.Point(809, 118);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(138, 14);
            this.label302.TabIndex = 767565038;
            this.label302.Text = "STAT Overnight  API Key";
            // 
            // txtMedzoomerPharmacyID
            // 
            this.txtMedzoomerPharmacyID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedzoomerPharmacyID.Location = new System.Drawing.Point(959, 65);
            this.txtMedzoomerPharmacyID.MaxLength = 100;
            this.txtMedzoomerPharmacyID.Name = "txtMedzoomerPharmacyID";
            this.txtMedzoomerPharmacyID.Size = new System.Drawing.Size(419, 20);
            this.txtMedzoomerPharmacyID.TabIndex = 767564957;
            this.txtMedzoomerPharmacyID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedzoomerPharmacyID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label275
            // 
            this.label275.AutoSize = true;
            this.label275.BackColor = System.Drawing.Color.Transparent;
            this.label275.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label275.Location = new System.Drawing.Point(802, 69);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(144, 14);
            this.label275.TabIndex = 767564958;
            this.label275.Text = "Medzoomer Pharmacy ID";
            // 
            // txtMedzoomerURL
            // 
            this.txtMedzoomerURL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedzoomerURL.Location = new System.Drawing.Point(959, 40);
            this.txtMedzoomerURL.MaxLength = 100;
            this.txtMedzoomerURL.Name = "txtMedzoomerURL";
            this.txtMedzoomerURL.Size = new System.Drawing.Size(419, 20);
            this.txtMedzoomerURL.TabIndex = 767564953;
            this.txtMedzoomerURL.Text = "https://api.medzoomer.com";
            this.txtMedzoomerURL.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedzoomerURL.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label273
            // 
            this.label273.AutoSize = true;
            this.label273.BackColor = System.Drawing.Color.Transparent;
            this.label273.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label273.Location = new System.Drawing.Point(848, 43);
            this.label273.Name = "label273";
            this.label273.Size = new System.Drawing.Size(98, 14);
            this.label273.TabIndex = 767564954;
            this.label273.Text = "Medzoomer URL";
            // 
            // txtMedzoomerAPIKey
            // 
            this.txtMedzoomerAPIKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedzoomerAPIKey.Location = new System.Drawing.Point(959, 12);
            this.txtMedzoomerAPIKey.MaxLength = 5000;
            this.txtMedzoomerAPIKey.Name = "txtMedzoomerAPIKey";
            this.txtMedzoomerAPIKey.Size = new System.Drawing.Size(419, 20);
            this.txtMedzoomerAPIKey.TabIndex = 767564951;
            this.txtMedzoomerAPIKey.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedzoomerAPIKey.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label266
            // 
            this.label266.AutoSize = true;
            this.label266.BackColor = System.Drawing.Color.Transparent;
            this.label266.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label266.Location = new System.Drawing.Point(828, 15);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(118, 14);
            this.label266.TabIndex = 767564952;
            this.label266.Text = "Medzoomer API Key";
            // 
            // txtParataPasswareSharedPath
            // 
            this.txtParataPasswareSharedPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtParataPasswareSharedPath.Location = new System.Drawing.Point(298, 116);
            this.txtParataPasswareSharedPath.MaxLength = 100;
            this.txtParataPasswareSharedPath.Name = "txtParataPasswareSharedPath";
            this.txtParataPasswareSharedPath.Size = new System.Drawing.Size(419, 20);
            this.txtParataPasswareSharedPath.TabIndex = 767564949;
            this.txtParataPasswareSharedPath.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtParataPasswareSharedPath.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.BackColor = System.Drawing.Color.Transparent;
            this.label263.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label263.Location = new System.Drawing.Point(101, 119);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(188, 14);
            this.label263.TabIndex = 767564950;
            this.label263.Text = "Parata Passware/Rapid Pack Path";
            // 
            // tabWholesaler
            // 
            this.tabWholesaler.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabWholesaler.Controls.Add(this.label201);
            this.tabWholesaler.Controls.Add(this.dgvWholesaler);
            this.tabWholesaler.Controls.Add(this.cmbAutoMedispanPriceUpdate);
            this.tabWholesaler.Controls.Add(this.label187);
            this.tabWholesaler.Controls.Add(this.label144);
            this.tabWholesaler.Controls.Add(this.dtAutoPriceStartTime);
            this.tabWholesaler.Location = new System.Drawing.Point(4, 22);
            this.tabWholesaler.Name = "tabWholesaler";
            this.tabWholesaler.Size = new System.Drawing.Size(1397, 632);
            this.tabWholesaler.TabIndex = 10;
            this.tabWholesaler.Text = "Wholesaler/Drug Price Update Settings";
            this.tabWholesaler.UseVisualStyleBackColor = true;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label201.Location = new System.Drawing.Point(3, 10);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(246, 19);
            this.label201.TabIndex = 767564943;
            this.label201.Text = "Wholesaler/Drug Price Settings";
            // 
            // dgvWholesaler
            // 
            this.dgvWholesaler.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWholesaler.Location = new System.Drawing.Point(3, 49);
            this.dgvWholesaler.Name = "dgvWholesaler";
            this.dgvWholesaler.Size = new System.Drawing.Size(1389, 280);
            this.dgvWholesaler.TabIndex = 767564944;
            // 
            // label187
            // 
            this.label187.BackColor = System.Drawing.Color.Transparent;
            this.label187.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label187.Location = new System.Drawing.Point(986, 14);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(242, 13);
            this.label187.TabIndex = 767565008;
            this.label187.Text = "Auto Drug Price Update From FDB";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label144
            // 
            this.label144.BackColor = System.Drawing.Color.Transparent;
            this.label144.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(478, 13);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(365, 14);
            this.label144.TabIndex = 767564959;
            this.label144.Text = "Drug Price Update Start Time";
        }
        #endregion

    }
}

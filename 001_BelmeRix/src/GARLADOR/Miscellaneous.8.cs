/*
 * Sets layout, text, tooltips and event wiring for the Rx settings form's tab pages, panels,
 * labels, buttons and Yes/No combo boxes.
 */
#pragma warning disable IDE1006 // Naming Styles
using System;
using System.Drawing;
using System.Windows.Forms;


namespace GARLADOR
{
    /// <summary>
    /// Summary description for Miscellaneous.
    /// </summary>
    public partial class Miscellaneous : System.Windows.Forms.Form
    {
        /// <summary>
        /// Apply buttons reuse the btnSaveExit focus and hover handlers, and the combo boxes share
        /// the obj_KeyDown Enter/Leave handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // 
            // btnActivateNimbleRxLTC
            // 
            this.btnActivateNimbleRxLTC.UseVisualStyleBackColor = true;
            this.btnActivateNimbleRxLTC.Click += new System.EventHandler(this.btnActivateNimbleRxLTC_Click);
            this.btnActivateNimbleRxLTC.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnActivateNimbleRxLTC.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnActivateNimbleRxLTC.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnActivateNimbleRxLTC.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // btnActivateNimbleRxRetail
            // 
            this.btnActivateNimbleRxRetail.Location = new System.Drawing.Point(959, 194);
            this.btnActivateNimbleRxRetail.Name = "btnActivateNimbleRxRetail";
            this.btnActivateNimbleRxRetail.Size = new System.Drawing.Size(345, 25);
            this.btnActivateNimbleRxRetail.TabIndex = 767565062;
            this.btnActivateNimbleRxRetail.Text = "&Apply NimbleRx To All Retail Patient";
            this.toolTip1.SetToolTip(this.btnActivateNimbleRxRetail, "Click for Clear Control\r\nAlt + C");
            this.btnActivateNimbleRxRetail.UseVisualStyleBackColor = true;
            this.btnActivateNimbleRxRetail.Click += new System.EventHandler(this.btnActivateNimbleRxRetail_Click);
            this.btnActivateNimbleRxRetail.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnActivateNimbleRxRetail.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnActivateNimbleRxRetail.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnActivateNimbleRxRetail.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(959, 319);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(345, 25);
            this.button17.TabIndex = 767565066;
            this.button17.Text = "&Apply Nexiptel To All LTC Patient";
            this.toolTip1.SetToolTip(this.button17, "Click for Clear Control\r\nAlt + C");
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            this.button17.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button17.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button17.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button17.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(959, 288);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(345, 25);
            this.button18.TabIndex = 767565065;
            this.button18.Text = "&Apply Nexiptel To All Retail Patient";
            this.toolTip1.SetToolTip(this.button18, "Click for Clear Control\r\nAlt + C");
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            this.button18.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.button18.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.button18.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.button18.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // cmbValidateServiceLevel
            // 
            this.cmbValidateServiceLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValidateServiceLevel.FormattingEnabled = true;
            this.cmbValidateServiceLevel.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbValidateServiceLevel.Location = new System.Drawing.Point(1112, 173);
            this.cmbValidateServiceLevel.Name = "cmbValidateServiceLevel";
            this.cmbValidateServiceLevel.Size = new System.Drawing.Size(59, 21);
            this.cmbValidateServiceLevel.TabIndex = 767565083;
            this.toolTip1.SetToolTip(this.cmbValidateServiceLevel, "Enter default for Backup Warning");
            this.cmbValidateServiceLevel.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbValidateServiceLevel.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnApplyPrintQSettingToAllLTC
            // 
            this.btnApplyPrintQSettingToAllLTC.Location = new System.Drawing.Point(297, 210);
            this.btnApplyPrintQSettingToAllLTC.Name = "btnApplyPrintQSettingToAllLTC";
            this.btnApplyPrintQSettingToAllLTC.Size = new System.Drawing.Size(144, 31);
            this.btnApplyPrintQSettingToAllLTC.TabIndex = 767564983;
            this.btnApplyPrintQSettingToAllLTC.Text = "Apply &To All LTC";
            this.toolTip1.SetToolTip(this.btnApplyPrintQSettingToAllLTC, " Click for Save Data\r\nAlt + S");
            this.btnApplyPrintQSettingToAllLTC.UseVisualStyleBackColor = true;
            this.btnApplyPrintQSettingToAllLTC.Click += new System.EventHandler(this.btnApplyPrintQSettingToAllLTC_Click);
            this.btnApplyPrintQSettingToAllLTC.Enter += new System.EventHandler(this.btnSaveExit_Enter);
            this.btnApplyPrintQSettingToAllLTC.Leave += new System.EventHandler(this.btnSaveExit_Leave);
            this.btnApplyPrintQSettingToAllLTC.MouseEnter += new System.EventHandler(this.btnSaveExit_MouseEnter);
            this.btnApplyPrintQSettingToAllLTC.MouseLeave += new System.EventHandler(this.btnSaveExit_MouseLeave);
            // 
            // cmbHardStopRefReqSurescript
            // 
            this.cmbHardStopRefReqSurescript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHardStopRefReqSurescript.FormattingEnabled = true;
            this.cmbHardStopRefReqSurescript.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbHardStopRefReqSurescript.Location = new System.Drawing.Point(548, 202);
            this.cmbHardStopRefReqSurescript.Name = "cmbHardStopRefReqSurescript";
            this.cmbHardStopRefReqSurescript.Size = new System.Drawing.Size(59, 21);
            this.cmbHardStopRefReqSurescript.TabIndex = 767565085;
            this.toolTip1.SetToolTip(this.cmbHardStopRefReqSurescript, "Enter default for Backup Warning");
            this.cmbHardStopRefReqSurescript.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbHardStopRefReqSurescript.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(38, 58);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(358, 13);
            this.label27.TabIndex = 150;
            this.label27.Text = "Rx# Auto Delivered when delivery log print";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(170, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(218, 13);
            this.label16.TabIndex = 145;
            this.label16.Text = "Rx Verification Q";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(656, 66);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(135, 13);
            this.label22.TabIndex = 143;
            this.label22.Text = "Rx Log Label";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(181, 53);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(114, 13);
            this.label20.TabIndex = 142;
            this.label20.Text = "Scanning Rx#";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // group____Box2
            // 
            this.group____Box2.BackColor = System.Drawing.Color.Lavender;
            this.group____Box2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.group____Box2.Controls.Add(this.btnSave);
            this.group____Box2.Controls.Add(this.btnSaveExit);
            this.group____Box2.Controls.Add(this.btnClear);
            this.group____Box2.Location = new System.Drawing.Point(9, 728);
            this.group____Box2.Name = "group____Box2";
            this.group____Box2.Size = new System.Drawing.Size(1415, 37);
            this.group____Box2.TabIndex = 146;
            // 
            // lblDURRefillAction
            // 
            this.lblDURRefillAction.AutoSize = true;
            this.lblDURRefillAction.BackColor = System.Drawing.Color.Transparent;
            this.lblDURRefillAction.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDURRefillAction.Location = new System.Drawing.Point(788, 688);
            this.lblDURRefillAction.Name = "lblDURRefillAction";
            this.lblDURRefillAction.Size = new System.Drawing.Size(87, 14);
            this.lblDURRefillAction.TabIndex = 767564930;
            this.lblDURRefillAction.Text = "DUR Refill Action";
            this.lblDURRefillAction.Visible = false;
            // 
            // cmbTheme
            // 
            this.cmbTheme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTheme.FormattingEnabled = true;
            this.cmbTheme.Location = new System.Drawing.Point(1037, 685);
            this.cmbTheme.Name = "cmbTheme";
            this.cmbTheme.Size = new System.Drawing.Size(51, 21);
            this.cmbTheme.TabIndex = 767564929;
            this.cmbTheme.Visible = false;
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.BackColor = System.Drawing.Color.Transparent;
            this.label131.Location = new System.Drawing.Point(991, 693);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(40, 13);
            this.label131.TabIndex = 767564931;
            this.label131.Text = "Theme";
            this.label131.Visible = false;
            // 
            // lblAutomaticInactive
            // 
            this.lblAutomaticInactive.BackColor = System.Drawing.Color.Transparent;
            this.lblAutomaticInactive.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutomaticInactive.Location = new System.Drawing.Point(63, 676);
            this.lblAutomaticInactive.Name = "lblAutomaticInactive";
            this.lblAutomaticInactive.Size = new System.Drawing.Size(272, 15);
            this.lblAutomaticInactive.TabIndex = 767564919;
            this.lblAutomaticInactive.Text = "Automatic Inactive old Rxs When creating new number";
            this.lblAutomaticInactive.Visible = false;
            // 
            // lblPercentageMarkup
            // 
            this.lblPercentageMarkup.AutoSize = true;
            this.lblPercentageMarkup.BackColor = System.Drawing.Color.Transparent;
            this.lblPercentageMarkup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercentageMarkup.Location = new System.Drawing.Point(958, 682);
            this.lblPercentageMarkup.Margin = new System.Windows.Forms.Padding(0);
            this.lblPercentageMarkup.Name = "lblPercentageMarkup";
            this.lblPercentageMarkup.Size = new System.Drawing.Size(151, 14);
            this.lblPercentageMarkup.TabIndex = 767564913;
            this.lblPercentageMarkup.Text = "Markup % For U && C  Charges";
            this.lblPercentageMarkup.Visible = false;
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.txtRecno);
            this.grpHeader.Location = new System.Drawing.Point(9, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1415, 30);
            this.grpHeader.TabIndex = 767564880;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 4);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(97, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Rx Settings";
            // 
            // txtRecno
            // 
            this.txtRecno.Location = new System.Drawing.Point(1350, 3);
            this.txtRecno.Name = "txtRecno";
            this.txtRecno.ReadOnly = true;
            this.txtRecno.Size = new System.Drawing.Size(51, 20);
            this.txtRecno.TabIndex = 767564856;
            this.txtRecno.TabStop = false;
            this.txtRecno.Visible = false;
            // 
            // pnl____container
            // 
            this.pnl____container.Controls.Add(this.tabControl3);
            this.pnl____container.Location = new System.Drawing.Point(-1, -1);
            this.pnl____container.Name = "pnl____container";
            this.pnl____container.Size = new System.Drawing.Size(1407, 660);
            this.pnl____container.TabIndex = 1;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabLabelSettings);
            this.tabControl3.Controls.Add(this.tabVerifyQ);
            this.tabControl3.Controls.Add(this.tabLtcModule);
            this.tabControl3.Controls.Add(this.tabFaxSettings);
            this.tabControl3.Controls.Add(this.tabDeliverySettings);
            this.tabControl3.Controls.Add(this.tabDiscard);
            this.tabControl3.Controls.Add(this.tabExpiry);
            this.tabControl3.Controls.Add(this.tabChargeAccSettings);
            this.tabControl3.Controls.Add(this.tabInvMgmt);
            this.tabControl3.Controls.Add(this.tabPrintQ);
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(1405, 658);
            this.tabControl3.TabIndex = 270;
            // 
            // tabLabelSettings
            // 
            this.tabLabelSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabLabelSettings.Controls.Add(this.pnl___Module);
            this.tabLabelSettings.Location = new System.Drawing.Point(4, 22);
            this.tabLabelSettings.Name = "tabLabelSettings";
            this.tabLabelSettings.Size = new System.Drawing.Size(1397, 632);
            this.tabLabelSettings.TabIndex = 4;
            this.tabLabelSettings.Text = "Label && Queues Settings";
            this.tabLabelSettings.UseVisualStyleBackColor = true;
            // 
            // pnl___Module
            // 
            this.pnl___Module.BackColor = System.Drawing.Color.Lavender;
            this.pnl___Module.Controls.Add(this.cmbPatientLeafletPrintWarningMessage);
            this.pnl___Module.Controls.Add(this.label321);
            this.pnl___Module.Controls.Add(this.txtAutoTransmitDateValue);
            this.pnl___Module.Controls.Add(this.label224);
            this.pnl___Module.Controls.Add(this.cmbLabelReprintWarning);
            this.pnl___Module.Controls.Add(this.label248);
            this.pnl___Module.Controls.Add(this.cmbSaveNofLabels);
            this.pnl___Module.Controls.Add(this.label33);
            this.pnl___Module.Controls.Add(this.cmbQueuesUserWise);
            this.pnl___Module.Controls.Add(this.label268);
            this.pnl___Module.Controls.Add(this.txtAutoRefillDateValue);
            this.pnl___Module.Controls.Add(this.label223);
            this.pnl___Module.Controls.Add(this.cmbApplyFillDateOnMisLabel);
            this.pnl___Module.Controls.Add(this.label160);
            this.pnl___Module.Controls.Add(this.cmbNHLabel);
            this.pnl___Module.Controls.Add(this.label122);
            this.pnl___Module.Controls.Add(this.cmbMTSWeakly);
            this.pnl___Module.Controls.Add(this.label123);
            this.pnl___Module.Controls.Add(this.cmbPharmacyLog);
            this.pnl___Module.Controls.Add(this.label22);
            this.pnl___Module.Controls.Add(this.txtUnbilledDateValue);
            this.pnl___Module.Controls.Add(this.label72);
            this.pnl___Module.Location = new System.Drawing.Point(-1, -1);
            this.pnl___Module.Name = "pnl___Module";
            this.pnl___Module.Size = new System.Drawing.Size(1397, 632);
            this.pnl___Module.TabIndex = 268;
            // 
            // label321
            // 
            this.label321.BackColor = System.Drawing.Color.Transparent;
            this.label321.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label321.Location = new System.Drawing.Point(512, 238);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(282, 13);
            this.label321.TabIndex = 767565058;
            this.label321.Text = "Patient Leaflet print warning message";
            this.label321.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAutoTransmitDateValue
            // 
            this.txtAutoTransmitDateValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoTransmitDateValue.Location = new System.Drawing.Point(385, 120);
            this.txtAutoTransmitDateValue.Name = "txtAutoTransmitDateValue";
            this.txtAutoTransmitDateValue.Size = new System.Drawing.Size(59, 20);
            this.txtAutoTransmitDateValue.TabIndex = 767565027;
            this.txtAutoTransmitDateValue.Text = "0";
            // 
            // label224
            // 
            this.label224.BackColor = System.Drawing.Color.Transparent;
            this.label224.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label224.Location = new System.Drawing.Point(83, 124);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(293, 13);
            this.label224.TabIndex = 767565028;
            this.label224.Text = "Auto Transmit Queue Date Range ( In Days )";
            this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label248
            // 
            this.label248.BackColor = System.Drawing.Color.Transparent;
            this.label248.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label248.Location = new System.Drawing.Point(531, 211);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(262, 13);
            this.label248.TabIndex = 767565047;
            this.label248.Text = "Retail Label Reprint Warning";
            this.label248.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(641, 184);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(151, 13);
            this.label33.TabIndex = 248;
            this.label33.Text = "Save No of Labels";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label268
            // 
            this.label268.BackColor = System.Drawing.Color.Transparent;
            this.label268.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label268.Location = new System.Drawing.Point(162, 153);
            this.label268.Margin = new System.Windows.Forms.Padding(0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(214, 13);
            this.label268.TabIndex = 767565056;
            this.label268.Text = "Tech User Wise TQ, UBQ and PQ Data";
            this.label268.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAutoRefillDateValue
            // 
            this.txtAutoRefillDateValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAutoRefillDateValue.Location = new System.Drawing.Point(384, 91);
            this.txtAutoRefillDateValue.Name = "txtAutoRefillDateValue";
            this.txtAutoRefillDateValue.Size = new System.Drawing.Size(59, 20);
            this.txtAutoRefillDateValue.TabIndex = 767565025;
            this.txtAutoRefillDateValue.Text = "0";
            // 
            // label223
            // 
            this.label223.BackColor = System.Drawing.Color.Transparent;
            this.label223.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label223.Location = new System.Drawing.Point(83, 95);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(293, 13);
            this.label223.TabIndex = 767565026;
            this.label223.Text = "Auto Refill Queue Date Range ( In Days )";
            this.label223.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.BackColor = System.Drawing.Color.Transparent;
            this.label160.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label160.Location = new System.Drawing.Point(628, 154);
            this.label160.Margin = new System.Windows.Forms.Padding(0);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(163, 14);
            this.label160.TabIndex = 767564996;
            this.label160.Text = "Apply Fill Date On Misc Label";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.BackColor = System.Drawing.Color.Transparent;
            this.label122.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label122.Location = new System.Drawing.Point(737, 123);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(54, 14);
            this.label122.TabIndex = 767564927;
            this.label122.Text = "NH Label";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.BackColor = System.Drawing.Color.Transparent;
            this.label123.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label123.Location = new System.Drawing.Point(727, 94);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(64, 14);
            this.label123.TabIndex = 767564925;
            this.label123.Text = "MTS Label";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUnbilledDateValue
            // 
            this.txtUnbilledDateValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUnbilledDateValue.Location = new System.Drawing.Point(384, 62);
            this.txtUnbilledDateValue.Name = "txtUnbilledDateValue";
            this.txtUnbilledDateValue.Size = new System.Drawing.Size(59, 20);
            this.txtUnbilledDateValue.TabIndex = 25;
            this.txtUnbilledDateValue.Text = "0";
            this.txtUnbilledDateValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnbilledDateValue_KeyPress);
            // 
            // label72
            // 
            this.label72.BackColor = System.Drawing.Color.Transparent;
            this.label72.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label72.Location = new System.Drawing.Point(83, 66);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(293, 13);
            this.label72.TabIndex = 187;
            this.label72.Text = "Unbilled Queue Date Range ( In Days )";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabVerifyQ
            // 
            this.tabVerifyQ.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabVerifyQ.Controls.Add(this.pnl____Verification);
            this.tabVerifyQ.Location = new System.Drawing.Point(4, 22);
            this.tabVerifyQ.Name = "tabVerifyQ";
            this.tabVerifyQ.Padding = new System.Windows.Forms.Padding(3);
            this.tabVerifyQ.Size = new System.Drawing.Size(1397, 632);
            this.tabVerifyQ.TabIndex = 1;
            this.tabVerifyQ.Text = "Verification Q";
            this.tabVerifyQ.UseVisualStyleBackColor = true;
            // 
            // pnl____Verification
            // 
            this.pnl____Verification.BackColor = System.Drawing.Color.Lavender;
            this.pnl____Verification.Controls.Add(this.cmbFillInterstoreRxAuto);
            this.pnl____Verification.Controls.Add(this.label341);
            this.pnl____Verification.Controls.Add(this.groupBox15);
            this.pnl____Verification.Controls.Add(this.groupBox14);
            this.pnl____Verification.Controls.Add(this.groupBox8);
            this.pnl____Verification.Controls.Add(this.cmbLTCGenericInVerifyQ);
            this.pnl____Verification.Controls.Add(this.label73);
            this.pnl____Verification.Controls.Add(this.cmbLTCBrandInVerifyQ);
            this.pnl____Verification.Controls.Add(this.label35);
            this.pnl____Verification.Controls.Add(this.cmbRetailGenericInVerifyQ);
            this.pnl____Verification.Controls.Add(this.label34);
            this.pnl____Verification.Controls.Add(this.cmbRetailBrandInVerifyQ);
            this.pnl____Verification.Controls.Add(this.label28);
            this.pnl____Verification.Location = new System.Drawing.Point(-1, -1);
            this.pnl____Verification.Name = "pnl____Verification";
            this.pnl____Verification.Size = new System.Drawing.Size(1397, 632);
            this.pnl____Verification.TabIndex = 265;
            // 
            // label341
            // 
            this.label341.BackColor = System.Drawing.Color.Transparent;
            this.label341.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label341.Location = new System.Drawing.Point(220, 551);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(218, 13);
            this.label341.TabIndex = 767565057;
            this.label341.Text = "Fill Interstore Rx Auto";
            this.label341.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cmbApplyLTCProductionQ);
            this.groupBox15.Controls.Add(this.label307);
            this.groupBox15.Controls.Add(this.label310);
            this.groupBox15.Controls.Add(this.cmbLTCProductionQForLTCRetail);
            this.groupBox15.Location = new System.Drawing.Point(49, 428);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(987, 94);
            this.groupBox15.TabIndex = 767565053;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "LTC Production Queue Setting\'s";
            // 
            // label307
            // 
            this.label307.BackColor = System.Drawing.Color.Transparent;
            this.label307.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label307.Location = new System.Drawing.Point(171, 36);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(218, 13);
            this.label307.TabIndex = 767564918;
            this.label307.Text = "LTC Production Q";
            this.label307.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label310
            // 
            this.label310.BackColor = System.Drawing.Color.Transparent;
            this.label310.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label310.Location = new System.Drawing.Point(93, 66);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(296, 13);
            this.label310.TabIndex = 767564920;
            this.label310.Text = "LTC Production Queue For Patient Type";
            this.label310.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.cmbScanOtherBottleInPVQ);
            this.groupBox14.Controls.Add(this.label336);
            this.groupBox14.Controls.Add(this.cmbApplyProductVerificationQueue);
            this.groupBox14.Controls.Add(this.label202);
            this.groupBox14.Controls.Add(this.cmbProductVerifyMessageWarning);
            this.groupBox14.Controls.Add(this.label264);
            this.groupBox14.Controls.Add(this.label246);
            this.groupBox14.Controls.Add(this.cmbProductVerifyForLTCRetail);
            this.groupBox14.Location = new System.Drawing.Point(49, 267);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(987, 144);
            this.groupBox14.TabIndex = 767565052;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Product Verification Queue Setting\'s";
            // 
            // label336
            // 
            this.label336.BackColor = System.Drawing.Color.Transparent;
            this.label336.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label336.Location = new System.Drawing.Point(19, 97);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(370, 13);
            this.label336.TabIndex = 767565045;
            this.label336.Text = "Scan Another bottle in PVQ Warning";
            this.label336.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label202
            // 
            this.label202.BackColor = System.Drawing.Color.Transparent;
            this.label202.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label202.Location = new System.Drawing.Point(171, 36);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(218, 13);
            this.label202.TabIndex = 767564918;
            this.label202.Text = "Product Verification Q";
            this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label264
            // 
            this.label264.BackColor = System.Drawing.Color.Transparent;
            this.label264.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label264.Location = new System.Drawing.Point(171, 66);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(218, 13);
            this.label264.TabIndex = 767564920;
            this.label264.Text = "Product Verification For Patient Type";
            this.label264.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label246
            // 
            this.label246.BackColor = System.Drawing.Color.Transparent;
            this.label246.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label246.Location = new System.Drawing.Point(496, 36);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(370, 13);
            this.label246.TabIndex = 767565043;
            this.label246.Text = "Product Verify Message Warning";
            this.label246.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cmbApplyVerificationQueue);
            this.groupBox8.Controls.Add(this.cmbRxVerifyForLTCRetail);
            this.groupBox8.Controls.Add(this.label93);
            this.groupBox8.Controls.Add(this.label280);
            this.groupBox8.Controls.Add(this.cmbShowRemark);
            this.groupBox8.Controls.Add(this.label96);
            this.groupBox8.Controls.Add(this.cmbLossMakingValidation);
            this.groupBox8.Controls.Add(this.cmbRxVerifiedPrintQPopupWarning);
            this.groupBox8.Controls.Add(this.label247);
            this.groupBox8.Controls.Add(this.cmbVerifyStatus);
            this.groupBox8.Controls.Add(this.label82);
            this.groupBox8.Controls.Add(this.label249);
            this.groupBox8.Controls.Add(this.cmbDrBarScanVfyQ);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.label148);
            this.groupBox8.Controls.Add(this.cmbHoldRxInVerifyQ);
            this.groupBox8.Controls.Add(this.label183);
            this.groupBox8.Controls.Add(this.cmbVerifyRxStepWise);
            this.groupBox8.Location = new System.Drawing.Point(49, 27);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(987, 233);
            this.groupBox8.TabIndex = 767565051;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "RX/RPH Verification Queue Setting\'s";
            // 
            // label93
            // 
            this.label93.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.Location = new System.Drawing.Point(115, 105);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(273, 13);
            this.label93.TabIndex = 224;
            this.label93.Text = "Show Remark on VerifyQ";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label280
            // 
            this.label280.BackColor = System.Drawing.Color.Transparent;
            this.label280.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label280.Location = new System.Drawing.Point(170, 75);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(218, 13);
            this.label280.TabIndex = 767564922;
            this.label280.Text = "Rx Verification For Patient Type";
            this.label280.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbShowRemark
            // 
            this.cmbShowRemark.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowRemark.FormattingEnabled = true;
            this.cmbShowRemark.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbShowRemark.Location = new System.Drawing.Point(400, 101);
            this.cmbShowRemark.Name = "cmbShowRemark";
            this.cmbShowRemark.Size = new System.Drawing.Size(59, 21);
            this.cmbShowRemark.TabIndex = 223;
            this.cmbShowRemark.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbShowRemark.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label96
            // 
            this.label96.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label96.Location = new System.Drawing.Point(582, 171);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(277, 13);
            this.label96.TabIndex = 231;
            this.label96.Text = "LossMaking Validation on VerifyQ";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLossMakingValidation
            // 
            this.cmbLossMakingValidation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLossMakingValidation.FormattingEnabled = true;
            this.cmbLossMakingValidation.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbLossMakingValidation.Location = new System.Drawing.Point(871, 167);
            this.cmbLossMakingValidation.Name = "cmbLossMakingValidation";
            this.cmbLossMakingValidation.Size = new System.Drawing.Size(59, 21);
            this.cmbLossMakingValidation.TabIndex = 230;
            this.cmbLossMakingValidation.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbLossMakingValidation.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label247
            // 
            this.label247.BackColor = System.Drawing.Color.Transparent;
            this.label247.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label247.Location = new System.Drawing.Point(573, 137);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(286, 13);
            this.label247.TabIndex = 767565045;
            this.label247.Text = "Rx Verified PrintQ Popup Warning";
            this.label247.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVerifyStatus
            // 
            this.cmbVerifyStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVerifyStatus.DropDownWidth = 80;
            this.cmbVerifyStatus.FormattingEnabled = true;
            this.cmbVerifyStatus.Items.AddRange(new object[] {
            "All"});
            this.cmbVerifyStatus.Location = new System.Drawing.Point(400, 167);
            this.cmbVerifyStatus.Name = "cmbVerifyStatus";
            this.cmbVerifyStatus.Size = new System.Drawing.Size(142, 21);
            this.cmbVerifyStatus.TabIndex = 767565050;
            this.cmbVerifyStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVerifyStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label82
            // 
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(101, 137);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(287, 13);
            this.label82.TabIndex = 208;
            this.label82.Text = "Drug Barcode Scan In Verification Q";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label249
            // 
            this.label249.BackColor = System.Drawing.Color.Transparent;
            this.label249.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label249.Location = new System.Drawing.Point(18, 171);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(370, 13);
            this.label249.TabIndex = 767565049;
            this.label249.Text = "Default select rx verify status in verification queue";
            this.label249.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label148
            // 
            this.label148.BackColor = System.Drawing.Color.Transparent;
            this.label148.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label148.Location = new System.Drawing.Point(643, 105);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(216, 13);
            this.label148.TabIndex = 767564906;
            this.label148.Text = "Hold Rx# In Verification Q";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label183
            // 
            this.label183.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label183.Location = new System.Drawing.Point(586, 45);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(273, 13);
            this.label183.TabIndex = 767564916;
            this.label183.Text = "Verify Rx# Step Wise on VerifyQ";
            this.label183.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVerifyRxStepWise
            // 
            this.cmbVerifyRxStepWise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVerifyRxStepWise.FormattingEnabled = true;
            this.cmbVerifyRxStepWise.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbVerifyRxStepWise.Location = new System.Drawing.Point(871, 41);
            this.cmbVerifyRxStepWise.Name = "cmbVerifyRxStepWise";
            this.cmbVerifyRxStepWise.Size = new System.Drawing.Size(59, 21);
            this.cmbVerifyRxStepWise.TabIndex = 767564915;
            this.cmbVerifyRxStepWise.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbVerifyRxStepWise.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label73
            // 
            this.label73.BackColor = System.Drawing.Color.Transparent;
            this.label73.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label73.Location = new System.Drawing.Point(1101, 101);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(216, 13);
            this.label73.TabIndex = 767564914;
            this.label73.Text = "LTC Generic Drug In Verification Q";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label73.Visible = false;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(1101, 70);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(216, 13);
            this.label35.TabIndex = 767564912;
            this.label35.Text = "LTC Brand Drug In Verification Q";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label35.Visible = false;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(1101, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(216, 13);
            this.label34.TabIndex = 767564910;
            this.label34.Text = "Retail Generic Drug In Verification Q";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label34.Visible = false;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(1101, 11);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(216, 13);
            this.label28.TabIndex = 767564908;
            this.label28.Text = "Retail Brand Drug In Verification Q";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label28.Visible = false;
            // 
            // tabLtcModule
            // 
            this.tabLtcModule.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabLtcModule.Controls.Add(this.pnl____LTC);
            this.tabLtcModule.Location = new System.Drawing.Point(4, 22);
            this.tabLtcModule.Name = "tabLtcModule";
            this.tabLtcModule.Size = new System.Drawing.Size(1397, 632);
            this.tabLtcModule.TabIndex = 3;
            this.tabLtcModule.Text = "LTC Module";
            this.tabLtcModule.UseVisualStyleBackColor = true;
            // 
            // pnl____LTC
            // 
            this.pnl____LTC.BackColor = System.Drawing.Color.Lavender;
            this.pnl____LTC.Controls.Add(this.cmbRxTypeLTC);
            this.pnl____LTC.Controls.Add(this.label305);
            this.pnl____LTC.Controls.Add(this.cmbSelectAllDoageForm);
            this.pnl____LTC.Controls.Add(this.label167);
            this.pnl____LTC.Controls.Add(this.cmbHL7Route);
            this.pnl____LTC.Controls.Add(this.label92);
            this.pnl____LTC.Controls.Add(this.label188);
            this.pnl____LTC.Controls.Add(this.cmbShowInactiveLtcOnReport);
            this.pnl____LTC.Controls.Add(this.label164);
            this.pnl____LTC.Controls.Add(this.cmbMain_NonMainRetail);
            this.pnl____LTC.Controls.Add(this.cmbMain_NonMain);
            this.pnl____LTC.Controls.Add(this.cmbMarQty);
            this.pnl____LTC.Controls.Add(this.label81);
            this.pnl____LTC.Controls.Add(this.lblMaintain_NonMaintain);
            this.pnl____LTC.Controls.Add(this.txtLtcCopayLimit);
            this.pnl____LTC.Controls.Add(this.label105);
            this.pnl____LTC.Controls.Add(this.cmbChargeAccMandatoryForLtcPatient);
            this.pnl____LTC.Controls.Add(this.label104);
            this.pnl____LTC.Controls.Add(this.label103);
            this.pnl____LTC.Controls.Add(this.cmbDeliveryMandatoryForLTCPatent);
            this.pnl____LTC.Controls.Add(this.cmbLtcNonCashRxInPrintQ);
            this.pnl____LTC.Controls.Add(this.label75);
            this.pnl____LTC.Controls.Add(this.cmbLtcCashRxInPrintQ);
            this.pnl____LTC.Controls.Add(this.label74);
            this.pnl____LTC.Controls.Add(this.txtNoOfOrderSheet);
            this.pnl____LTC.Controls.Add(this.label70);
            this.pnl____LTC.Location = new System.Drawing.Point(-1, -1);
            this.pnl____LTC.Name = "pnl____LTC";
            this.pnl____LTC.Size = new System.Drawing.Size(1397, 632);
            this.pnl____LTC.TabIndex = 267;
            // 
            // label305
            // 
            this.label305.BackColor = System.Drawing.Color.Transparent;
            this.label305.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label305.Location = new System.Drawing.Point(112, 313);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(268, 13);
            this.label305.TabIndex = 767565051;
            this.label305.Text = "LTC Rx Type Mandatory for LTC";
            this.label305.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.BackColor = System.Drawing.Color.Transparent;
            this.label167.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label167.Location = new System.Drawing.Point(197, 284);
            this.label167.Margin = new System.Windows.Forms.Padding(0);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(183, 14);
            this.label167.TabIndex = 767565006;
            this.label167.Text = "Select All Dosage Form in Dispill";
            this.label167.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbHL7Route
            // 
            this.cmbHL7Route.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHL7Route.DropDownWidth = 150;
            this.cmbHL7Route.FormattingEnabled = true;
            this.cmbHL7Route.Items.AddRange(new object[] {
            "Select",
            "Yes",
            "No"});
            this.cmbHL7Route.Location = new System.Drawing.Point(392, 140);
            this.cmbHL7Route.Name = "cmbHL7Route";
            this.cmbHL7Route.Size = new System.Drawing.Size(64, 21);
            this.cmbHL7Route.TabIndex = 273;
            this.cmbHL7Route.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbHL7Route.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.Transparent;
            this.label92.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.Location = new System.Drawing.Point(237, 144);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(143, 14);
            this.label92.TabIndex = 274;
            this.label92.Text = "Default Emar Route Code";
            // 
            // label188
            // 
            this.label188.BackColor = System.Drawing.Color.Transparent;
            this.label188.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.Location = new System.Drawing.Point(112, 200);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(268, 13);
            this.label188.TabIndex = 767565010;
            this.label188.Text = "Maintenance/Cycle Mandatory for Retail";
            this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.BackColor = System.Drawing.Color.Transparent;
            this.label164.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label164.Location = new System.Drawing.Point(220, 254);
            this.label164.Margin = new System.Windows.Forms.Padding(0);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(160, 14);
            this.label164.TabIndex = 767565000;
            this.label164.Text = "Show Inactive Ltc on Report";
            this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label164.Click += new System.EventHandler(this.label164_Click);
            // 
            // label81
            // 
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.Location = new System.Drawing.Point(164, 227);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(216, 13);
            this.label81.TabIndex = 767564933;
            this.label81.Text = "Mar/Dispill Qty Mandatory";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaintain_NonMaintain
            // 
            this.lblMaintain_NonMaintain.BackColor = System.Drawing.Color.Transparent;
            this.lblMaintain_NonMaintain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaintain_NonMaintain.Location = new System.Drawing.Point(112, 171);
            this.lblMaintain_NonMaintain.Name = "lblMaintain_NonMaintain";
            this.lblMaintain_NonMaintain.Size = new System.Drawing.Size(268, 13);
            this.lblMaintain_NonMaintain.TabIndex = 264;
            this.lblMaintain_NonMaintain.Text = "Maintenance/Cycle Mandatory for LTC";
            this.lblMaintain_NonMaintain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLtcCopayLimit
            // 
            this.txtLtcCopayLimit.BackColor = System.Drawing.Color.Transparent;
            this.txtLtcCopayLimit.IsValidateFired = false;
            this.txtLtcCopayLimit.Location = new System.Drawing.Point(392, 55);
            this.txtLtcCopayLimit.MinValue = 0;
            this.txtLtcCopayLimit.Name = "txtLtcCopayLimit";
            this.txtLtcCopayLimit.Size = new System.Drawing.Size(64, 21);
            this.txtLtcCopayLimit.TabIndex = 767564905;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label105.Location = new System.Drawing.Point(257, 58);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(123, 14);
            this.label105.TabIndex = 246;
            this.label105.Text = "LTC High Copay Limit";
            // 
            // cmbChargeAccMandatoryForLtcPatient
            // 
            this.cmbChargeAccMandatoryForLtcPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChargeAccMandatoryForLtcPatient.FormattingEnabled = true;
            this.cmbChargeAccMandatoryForLtcPatient.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbChargeAccMandatoryForLtcPatient.Location = new System.Drawing.Point(392, 113);
            this.cmbChargeAccMandatoryForLtcPatient.Name = "cmbChargeAccMandatoryForLtcPatient";
            this.cmbChargeAccMandatoryForLtcPatient.Size = new System.Drawing.Size(64, 21);
            this.cmbChargeAccMandatoryForLtcPatient.TabIndex = 244;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label104.Location = new System.Drawing.Point(225, 117);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(155, 14);
            this.label104.TabIndex = 245;
            this.label104.Text = "Charge A/C For LTC Patient";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label103.Location = new System.Drawing.Point(240, 340);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(137, 14);
            this.label103.TabIndex = 243;
            this.label103.Text = "Delivery For LTC Patient";
            this.label103.Visible = false;
            // 
            // cmbDeliveryMandatoryForLTCPatent
            // 
            this.cmbDeliveryMandatoryForLTCPatent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeliveryMandatoryForLTCPatent.FormattingEnabled = true;
            this.cmbDeliveryMandatoryForLTCPatent.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbDeliveryMandatoryForLTCPatent.Location = new System.Drawing.Point(392, 336);
            this.cmbDeliveryMandatoryForLTCPatent.Name = "cmbDeliveryMandatoryForLTCPatent";
            this.cmbDeliveryMandatoryForLTCPatent.Size = new System.Drawing.Size(58, 21);
            this.cmbDeliveryMandatoryForLTCPatent.TabIndex = 242;
            this.cmbDeliveryMandatoryForLTCPatent.Visible = false;
            // 
            // label75
            // 
            this.label75.BackColor = System.Drawing.Color.Transparent;
            this.label75.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(1037, 360);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(214, 13);
            this.label75.TabIndex = 196;
            this.label75.Text = "Save LTC Non-Cash Rx On PrintQ";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label75.Visible = false;
            // 
            // label74
            // 
            this.label74.BackColor = System.Drawing.Color.Transparent;
            this.label74.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(1054, 329);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(197, 13);
            this.label74.TabIndex = 195;
            this.label74.Text = "Save LTC Cash Rx On PrintQ";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label74.Visible = false;
            // 
            // txtNoOfOrderSheet
            // 
            this.txtNoOfOrderSheet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfOrderSheet.Location = new System.Drawing.Point(392, 84);
            this.txtNoOfOrderSheet.Name = "txtNoOfOrderSheet";
            this.txtNoOfOrderSheet.Size = new System.Drawing.Size(64, 20);
            this.txtNoOfOrderSheet.TabIndex = 29;
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(204, 86);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(176, 16);
            this.label70.TabIndex = 184;
            this.label70.Text = "No Of Physician Order Sheet";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabFaxSettings
            // 
            this.tabFaxSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabFaxSettings.Controls.Add(this.pnl___Fax);
            this.tabFaxSettings.Location = new System.Drawing.Point(4, 22);
            this.tabFaxSettings.Name = "tabFaxSettings";
            this.tabFaxSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabFaxSettings.Size = new System.Drawing.Size(1397, 632);
            this.tabFaxSettings.TabIndex = 0;
            this.tabFaxSettings.Text = "FAX Q";
            this.tabFaxSettings.UseVisualStyleBackColor = true;
            // 
            // pnl___Fax
            // 
            this.pnl___Fax.BackColor = System.Drawing.Color.Lavender;
            this.pnl___Fax.Controls.Add(this.txtNexiptelFaxApiKey);
            this.pnl___Fax.Controls.Add(this.label200);
            this.pnl___Fax.Controls.Add(this.txtConcordFaxNo);
            this.pnl___Fax.Controls.Add(this.label227);
            this.pnl___Fax.Controls.Add(this.txtConcordPassword);
            this.pnl___Fax.Controls.Add(this.label226);
            this.pnl___Fax.Controls.Add(this.txtConcordUserID);
            this.pnl___Fax.Controls.Add(this.label222);
            this.pnl___Fax.Controls.Add(this.cmbFaxServiceName);
            this.pnl___Fax.Controls.Add(this.label220);
            this.pnl___Fax.Controls.Add(this.cmbFaxImp);
            this.pnl___Fax.Controls.Add(this.label46);
            this.pnl___Fax.Controls.Add(this.cmbDefaultFaxQueue);
            this.pnl___Fax.Controls.Add(this.label71);
            this.pnl___Fax.Location = new System.Drawing.Point(-1, -1);
            this.pnl___Fax.Name = "pnl___Fax";
            this.pnl___Fax.Size = new System.Drawing.Size(1397, 632);
            this.pnl___Fax.TabIndex = 269;
            // 
            // txtNexiptelFaxApiKey
            // 
            this.txtNexiptelFaxApiKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNexiptelFaxApiKey.Location = new System.Drawing.Point(737, 187);
            this.txtNexiptelFaxApiKey.Name = "txtNexiptelFaxApiKey";
            this.txtNexiptelFaxApiKey.Size = new System.Drawing.Size(434, 20);
            this.txtNexiptelFaxApiKey.TabIndex = 767564915;
            // 
            // label200
            // 
            this.label200.BackColor = System.Drawing.Color.Transparent;
            this.label200.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label200.Location = new System.Drawing.Point(550, 189);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(176, 16);
            this.label200.TabIndex = 767564916;
            this.label200.Text = "Nexiptel Fax API Key";
            this.label200.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcordFaxNo
            // 
            this.txtConcordFaxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConcordFaxNo.Location = new System.Drawing.Point(737, 151);
            this.txtConcordFaxNo.Name = "txtConcordFaxNo";
            this.txtConcordFaxNo.Size = new System.Drawing.Size(186, 20);
            this.txtConcordFaxNo.TabIndex = 767564913;
            this.txtConcordFaxNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtConcordFaxNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label227
            // 
            this.label227.BackColor = System.Drawing.Color.Transparent;
            this.label227.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label227.Location = new System.Drawing.Point(550, 153);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(176, 16);
            this.label227.TabIndex = 767564914;
            this.label227.Text = "Concord Fax No";
            this.label227.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcordPassword
            // 
            this.txtConcordPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConcordPassword.Location = new System.Drawing.Point(737, 125);
            this.txtConcordPassword.Name = "txtConcordPassword";
            this.txtConcordPassword.Size = new System.Drawing.Size(186, 20);
            this.txtConcordPassword.TabIndex = 767564911;
            this.txtConcordPassword.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtConcordPassword.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label226
            // 
            this.label226.BackColor = System.Drawing.Color.Transparent;
            this.label226.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(570, 127);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(156, 16);
            this.label226.TabIndex = 767564912;
            this.label226.Text = "Concord API Password";
            this.label226.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtConcordUserID
            // 
            this.txtConcordUserID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConcordUserID.Location = new System.Drawing.Point(737, 94);
            this.txtConcordUserID.Name = "txtConcordUserID";
            this.txtConcordUserID.Size = new System.Drawing.Size(186, 20);
            this.txtConcordUserID.TabIndex = 767564909;
            this.txtConcordUserID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtConcordUserID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label222
            // 
            this.label222.BackColor = System.Drawing.Color.Transparent;
            this.label222.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label222.Location = new System.Drawing.Point(550, 96);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(176, 16);
            this.label222.TabIndex = 767564910;
            this.label222.Text = "Concord API User ID";
            this.label222.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label220
            // 
            this.label220.BackColor = System.Drawing.Color.Transparent;
            this.label220.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label220.Location = new System.Drawing.Point(550, 69);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(176, 13);
            this.label220.TabIndex = 767564908;
            this.label220.Text = "Fax Service Name";
            this.label220.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label46
            // 
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(274, 65);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(97, 13);
            this.label46.TabIndex = 163;
            this.label46.Text = "Fax Service";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label71
            // 
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(258, 94);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(114, 13);
            this.label71.TabIndex = 186;
            this.label71.Text = "Default Fax Queue";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        }
    }
}

/*
 * Builds the dialog's three tabs of dose-time, split-sig and repackaging controls, and wires their
 * event handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using AdvancedPOS.BLL;
using System.Drawing;
using Newtonsoft.Json;
using GARLADOR.BLL;
namespace GARLADOR
{
    public partial class Rx_AddInfo : Form
    {
        /// <summary>
        /// Layout stays suspended while all controls are created and nested, then resumes once at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(GARLADOR.Rx_AddInfo));
            this.grpEnterNursingHome = new System.Windows.Forms.Panel();
            this.txtSigCode = new System.Windows.Forms.TextBox();
            this.chkMidNight = new System.Windows.Forms.CheckBox();
            this.chkTime6 = new System.Windows.Forms.CheckBox();
            this.chkTime5 = new System.Windows.Forms.CheckBox();
            this.cmbRoute = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkTime4 = new System.Windows.Forms.CheckBox();
            this.chkTime3 = new System.Windows.Forms.CheckBox();
            this.chkTime2 = new System.Windows.Forms.CheckBox();
            this.chkTime1 = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbParataPassware = new System.Windows.Forms.ComboBox();
            this.chkNurseOnly = new System.Windows.Forms.CheckBox();
            this.chkMorning = new System.Windows.Forms.CheckBox();
            this.chkNoon = new System.Windows.Forms.CheckBox();
            this.chkEvening = new System.Windows.Forms.CheckBox();
            this.chkBedTime = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.dtOtherTimeStartDate = new GARLADOR.Date();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtOtherQty1 = new System.Windows.Forms.TextBox();
            this.cmbOtherShift1 = new System.Windows.Forms.ComboBox();
            this.cmbOtherTime1 = new System.Windows.Forms.ComboBox();
            this.chkOtherTime = new System.Windows.Forms.CheckBox();
            this.cmbOtherTime = new System.Windows.Forms.ComboBox();
            this.grpdays = new System.Windows.Forms.Panel();
            this.IntakeDate6 = new GARLADOR.Date();
            this.IntakeDate5 = new GARLADOR.Date();
            this.IntakeDate4 = new GARLADOR.Date();
            this.IntakeDate3 = new GARLADOR.Date();
            this.IntakeDate2 = new GARLADOR.Date();
            this.IntakeDate1 = new GARLADOR.Date();
            this.IntakexxDay6 = new System.Windows.Forms.TextBox();
            this.IntakexxDay5 = new System.Windows.Forms.TextBox();
            this.IntakexxDay4 = new System.Windows.Forms.TextBox();
            this.IntakexxDay3 = new System.Windows.Forms.TextBox();
            this.IntakexxDay2 = new System.Windows.Forms.TextBox();
            this.IntakexxDay1 = new System.Windows.Forms.TextBox();
            this.cmbDaily6 = new System.Windows.Forms.ComboBox();
            this.cmbDaily5 = new System.Windows.Forms.ComboBox();
            this.cmbDaily4 = new System.Windows.Forms.ComboBox();
            this.cmbDaily3 = new System.Windows.Forms.ComboBox();
            this.cmbDaily2 = new System.Windows.Forms.ComboBox();
            this.cmbDaily1 = new System.Windows.Forms.ComboBox();
            this.ChkSunday6 = new System.Windows.Forms.CheckBox();
            this.Chksaturday6 = new System.Windows.Forms.CheckBox();
            this.Chkfriday6 = new System.Windows.Forms.CheckBox();
            this.Chkthursday6 = new System.Windows.Forms.CheckBox();
            this.Chktuesday6 = new System.Windows.Forms.CheckBox();
            this.ChkMonday6 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday6 = new System.Windows.Forms.CheckBox();
            this.ChkSunday5 = new System.Windows.Forms.CheckBox();
            this.Chksaturday5 = new System.Windows.Forms.CheckBox();
            this.Chkfriday5 = new System.Windows.Forms.CheckBox();
            this.Chkthursday5 = new System.Windows.Forms.CheckBox();
            this.Chktuesday5 = new System.Windows.Forms.CheckBox();
            this.ChkMonday5 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday5 = new System.Windows.Forms.CheckBox();
            this.ChkSunday4 = new System.Windows.Forms.CheckBox();
            this.Chksaturday4 = new System.Windows.Forms.CheckBox();
            this.Chkfriday4 = new System.Windows.Forms.CheckBox();
            this.Chkthursday4 = new System.Windows.Forms.CheckBox();
            this.Chktuesday4 = new System.Windows.Forms.CheckBox();
            this.ChkMonday4 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday4 = new System.Windows.Forms.CheckBox();
            this.ChkSunday3 = new System.Windows.Forms.CheckBox();
            this.Chksaturday3 = new System.Windows.Forms.CheckBox();
            this.Chkfriday3 = new System.Windows.Forms.CheckBox();
            this.Chkthursday3 = new System.Windows.Forms.CheckBox();
            this.Chktuesday3 = new System.Windows.Forms.CheckBox();
            this.ChkMonday3 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday3 = new System.Windows.Forms.CheckBox();
            this.ChkSunday2 = new System.Windows.Forms.CheckBox();
            this.Chksaturday2 = new System.Windows.Forms.CheckBox();
            this.Chkfriday2 = new System.Windows.Forms.CheckBox();
            this.Chkthursday2 = new System.Windows.Forms.CheckBox();
            this.Chktuesday2 = new System.Windows.Forms.CheckBox();
            this.ChkMonday2 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday2 = new System.Windows.Forms.CheckBox();
            this.ChkSunday1 = new System.Windows.Forms.CheckBox();
            this.Chksaturday1 = new System.Windows.Forms.CheckBox();
            this.Chkfriday1 = new System.Windows.Forms.CheckBox();
            this.Chkthursday1 = new System.Windows.Forms.CheckBox();
            this.Chktuesday1 = new System.Windows.Forms.CheckBox();
            this.ChkMonday1 = new System.Windows.Forms.CheckBox();
            this.Chkwednesday1 = new System.Windows.Forms.CheckBox();
            this.txtQty6 = new System.Windows.Forms.TextBox();
            this.cmbShift6 = new System.Windows.Forms.ComboBox();
            this.cmbTime6 = new System.Windows.Forms.ComboBox();
            this.chkTextFormat = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtQty5 = new System.Windows.Forms.TextBox();
            this.txtQty4 = new System.Windows.Forms.TextBox();
            this.txtQty3 = new System.Windows.Forms.TextBox();
            this.txtQty2 = new System.Windows.Forms.TextBox();
            this.txtQty1 = new System.Windows.Forms.TextBox();
            this.cmbShift5 = new System.Windows.Forms.ComboBox();
            this.cmbShift4 = new System.Windows.Forms.ComboBox();
            this.cmbShift3 = new System.Windows.Forms.ComboBox();
            this.cmbShift2 = new System.Windows.Forms.ComboBox();
            this.cmbShift1 = new System.Windows.Forms.ComboBox();
            this.dtDiscontinueDate = new GARLADOR.Date();
            this.cmbTime4 = new System.Windows.Forms.ComboBox();
            this.cmbTime3 = new System.Windows.Forms.ComboBox();
            this.cmbTime2 = new System.Windows.Forms.ComboBox();
            this.txtOtherTime = new System.Windows.Forms.TextBox();
            this.cmbPRN = new System.Windows.Forms.ComboBox();
            this.lblPRN = new System.Windows.Forms.Label();
            this.lblDiscontinue = new System.Windows.Forms.Label();
            this.cmbTime1 = new System.Windows.Forms.ComboBox();
            this.cmbTime5 = new System.Windows.Forms.ComboBox();
            this.chkRepackChargesWithDispense = new System.Windows.Forms.CheckBox();
            this.txtSplitQty6 = new System.Windows.Forms.TextBox();
            this.txtSplitQty5 = new System.Windows.Forms.TextBox();
            this.txtSplitQty4 = new System.Windows.Forms.TextBox();
            this.txtSplitQty3 = new System.Windows.Forms.TextBox();
            this.txtSplitQty2 = new System.Windows.Forms.TextBox();
            this.txtSplitQty1 = new System.Windows.Forms.TextBox();
            this.chkSplitLabels = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRePackCharges = new System.Windows.Forms.TextBox();
            this.chkRepackCharges = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tip = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button4 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.tabSplitSig = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtSigCode6 = new System.Windows.Forms.TextBox();
            this.txtSigCode5 = new System.Windows.Forms.TextBox();
            this.txtSigCode4 = new System.Windows.Forms.TextBox();
            this.txtSigCode3 = new System.Windows.Forms.TextBox();
            this.txtSigCode2 = new System.Windows.Forms.TextBox();
            this.txtSigCode1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtSplitSigQty6 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtSplitSigQty5 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtSplitSigQty4 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtSplitSigQty3 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.chkSplitSig = new System.Windows.Forms.CheckBox();
            this.txtSplitSigQty2 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtSplitSigQty1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.dtpSplitSigEndDate6 = new GARLADOR.Date();
            this.label28 = new System.Windows.Forms.Label();
            this.dtpSplitSigStartDate6 = new GARLADOR.Date();
            this.label24 = new System.Windows.Forms.Label();
            this.dtpSplitSigEndDate5 = new GARLADOR.Date();
            this.label25 = new System.Windows.Forms.Label();
            this.dtpSplitSigStartDate5 = new GARLADOR.Date();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpSplitSigEndDate4 = new GARLADOR.Date();
            this.label23 = new System.Windows.Forms.Label();
            this.dtpSplitSigStartDate4 = new GARLADOR.Date();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpSplitSigEndDate3 = new GARLADOR.Date();
            this.label14 = new System.Windows.Forms.Label();
            this.dtpSplitSigStartDate3 = new GARLADOR.Date();
            this.label11 = new System.Windows.Forms.Label();
            this.dtpSplitSigEndDate2 = new GARLADOR.Date();
            this.label12 = new System.Windows.Forms.Label();
            this.dtpSplitSigStartDate2 = new GARLADOR.Date();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpSplitSigEndDate1 = new GARLADOR.Date();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpSplitSigStartDate1 = new GARLADOR.Date();
            this.chkSig6PRN = new System.Windows.Forms.CheckBox();
            this.txtSigInfo2 = new System.Windows.Forms.TextBox();
            this.chkSig6Dose1 = new System.Windows.Forms.CheckBox();
            this.chkSig5PRN = new System.Windows.Forms.CheckBox();
            this.chkSig6Dose6 = new System.Windows.Forms.CheckBox();
            this.chkSig6Dose5 = new System.Windows.Forms.CheckBox();
            this.__label28 = new System.Windows.Forms.Label();
            this.chkSig6Dose3 = new System.Windows.Forms.CheckBox();
            this.chkSig4PRN = new System.Windows.Forms.CheckBox();
            this.chkSig6Dose2 = new System.Windows.Forms.CheckBox();
            this.txtSigInfo1 = new System.Windows.Forms.TextBox();
            this.chkSig6Dose4 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkSig3PRN = new System.Windows.Forms.CheckBox();
            this.txtSigInfo6 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chkSig2PRN = new System.Windows.Forms.CheckBox();
            this.chkSig5Dose1 = new System.Windows.Forms.CheckBox();
            this.chkSig1Dose4 = new System.Windows.Forms.CheckBox();
            this.chkSig5Dose6 = new System.Windows.Forms.CheckBox();
            this.chkSig5Dose5 = new System.Windows.Forms.CheckBox();
            this.chkSig1PRN = new System.Windows.Forms.CheckBox();
            this.chkSig5Dose3 = new System.Windows.Forms.CheckBox();
            this.chkSig1Dose2 = new System.Windows.Forms.CheckBox();
            this.chkSig5Dose2 = new System.Windows.Forms.CheckBox();
            this.chkSig1Dose3 = new System.Windows.Forms.CheckBox();
            this.chkSig5Dose4 = new System.Windows.Forms.CheckBox();
            this.chkSig1Dose5 = new System.Windows.Forms.CheckBox();
            this.chkSig1Dose6 = new System.Windows.Forms.CheckBox();
            this.chkSig1Dose1 = new System.Windows.Forms.CheckBox();
            this.txtSigInfo5 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.chkSig4Dose1 = new System.Windows.Forms.CheckBox();
            this.txtSigInfo3 = new System.Windows.Forms.TextBox();
            this.chkSig4Dose6 = new System.Windows.Forms.CheckBox();
            this.chkSig4Dose5 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.chkSig4Dose3 = new System.Windows.Forms.CheckBox();
            this.chkSig2Dose4 = new System.Windows.Forms.CheckBox();
            this.chkSig4Dose2 = new System.Windows.Forms.CheckBox();
            this.chkSig2Dose2 = new System.Windows.Forms.CheckBox();
            this.chkSig4Dose4 = new System.Windows.Forms.CheckBox();
            this.chkSig2Dose3 = new System.Windows.Forms.CheckBox();
            this.chkSig2Dose5 = new System.Windows.Forms.CheckBox();
            this.chkSig2Dose6 = new System.Windows.Forms.CheckBox();
            this.chkSig2Dose1 = new System.Windows.Forms.CheckBox();
            this.chkSig3Dose6 = new System.Windows.Forms.CheckBox();
            this.chkSig3Dose1 = new System.Windows.Forms.CheckBox();
            this.chkSig3Dose4 = new System.Windows.Forms.CheckBox();
            this.txtSigInfo4 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.chkSig3Dose2 = new System.Windows.Forms.CheckBox();
            this.chkSig3Dose5 = new System.Windows.Forms.CheckBox();
            this.chkSig3Dose3 = new System.Windows.Forms.CheckBox();
            this.tabMore = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSigInfo = new System.Windows.Forms.Label();
            this.cmbFormType = new System.Windows.Forms.ComboBox();
            this.lblForm = new System.Windows.Forms.Label();
            this.cmbPrnType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkAutoDiscontinue = new System.Windows.Forms.CheckBox();
            this.grpEnterNursingHome.SuspendLayout();
            this.grpdays.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tabSplitSig.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabMore.SuspendLayout();
            this.panel2.SuspendLayout();
            base.SuspendLayout();
            this.grpEnterNursingHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpEnterNursingHome.Controls.Add(this.chkAutoDiscontinue);
            this.grpEnterNursingHome.Controls.Add(this.txtSigCode);
            this.grpEnterNursingHome.Controls.Add(this.chkMidNight);
            this.grpEnterNursingHome.Controls.Add(this.chkTime6);
            this.grpEnterNursingHome.Controls.Add(this.chkTime5);
            this.grpEnterNursingHome.Controls.Add(this.cmbRoute);
            this.grpEnterNursingHome.Controls.Add(this.label9);
            this.grpEnterNursingHome.Controls.Add(this.label10);
            this.grpEnterNursingHome.Controls.Add(this.chkTime4);
            this.grpEnterNursingHome.Controls.Add(this.chkTime3);
            this.grpEnterNursingHome.Controls.Add(this.chkTime2);
            this.grpEnterNursingHome.Controls.Add(this.chkTime1);
            this.grpEnterNursingHome.Controls.Add(this.label26);
            this.grpEnterNursingHome.Controls.Add(this.cmbParataPassware);
            this.grpEnterNursingHome.Controls.Add(this.chkNurseOnly);
            this.grpEnterNursingHome.Controls.Add(this.chkMorning);
            this.grpEnterNursingHome.Controls.Add(this.chkNoon);
            this.grpEnterNursingHome.Controls.Add(this.chkEvening);
            this.grpEnterNursingHome.Controls.Add(this.chkBedTime);
            this.grpEnterNursingHome.Controls.Add(this.label18);
            this.grpEnterNursingHome.Controls.Add(this.dtOtherTimeStartDate);
            this.grpEnterNursingHome.Controls.Add(this.label17);
            this.grpEnterNursingHome.Controls.Add(this.label16);
            this.grpEnterNursingHome.Controls.Add(this.txtOtherQty1);
            this.grpEnterNursingHome.Controls.Add(this.cmbOtherShift1);
            this.grpEnterNursingHome.Controls.Add(this.cmbOtherTime1);
            this.grpEnterNursingHome.Controls.Add(this.chkOtherTime);
            this.grpEnterNursingHome.Controls.Add(this.cmbOtherTime);
            this.grpEnterNursingHome.Controls.Add(this.grpdays);
            this.grpEnterNursingHome.Controls.Add(this.txtQty6);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift6);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime6);
            this.grpEnterNursingHome.Controls.Add(this.chkTextFormat);
            this.grpEnterNursingHome.Controls.Add(this.label4);
            this.grpEnterNursingHome.Controls.Add(this.txtQty5);
            this.grpEnterNursingHome.Controls.Add(this.txtQty4);
            this.grpEnterNursingHome.Controls.Add(this.txtQty3);
            this.grpEnterNursingHome.Controls.Add(this.txtQty2);
            this.grpEnterNursingHome.Controls.Add(this.txtQty1);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift5);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift4);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift3);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift2);
            this.grpEnterNursingHome.Controls.Add(this.cmbShift1);
            this.grpEnterNursingHome.Controls.Add(this.dtDiscontinueDate);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime4);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime3);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime2);
            this.grpEnterNursingHome.Controls.Add(this.txtOtherTime);
            this.grpEnterNursingHome.Controls.Add(this.cmbPRN);
            this.grpEnterNursingHome.Controls.Add(this.lblPRN);
            this.grpEnterNursingHome.Controls.Add(this.lblDiscontinue);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime1);
            this.grpEnterNursingHome.Controls.Add(this.cmbTime5);
            this.grpEnterNursingHome.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpEnterNursingHome.Location = new System.Drawing.Point(1, 1);
            this.grpEnterNursingHome.Name = "grpEnterNursingHome";
            this.grpEnterNursingHome.Size = new System.Drawing.Size(893, 508);
            this.grpEnterNursingHome.TabIndex = 26317;
            this.grpEnterNursingHome.Text = "Nursing Home";
            this.txtSigCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigCode.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigCode.Location = new System.Drawing.Point(198, 125);
            this.txtSigCode.Name = "txtSigCode";
            this.txtSigCode.Size = new System.Drawing.Size(193, 20);
            this.txtSigCode.TabIndex = 26393;
            this.chkMidNight.AutoSize = true;
            this.chkMidNight.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkMidNight.ForeColor = System.Drawing.Color.Black;
            this.chkMidNight.Location = new System.Drawing.Point(141, 399);
            this.chkMidNight.Name = "chkMidNight";
            this.chkMidNight.Size = new System.Drawing.Size(77, 18);
            this.chkMidNight.TabIndex = 26347;
            this.chkMidNight.Text = "Mid Night";
            this.chkMidNight.UseVisualStyleBackColor = true;
            this.chkMidNight.Visible = false;
            this.chkTime6.AutoSize = true;
            this.chkTime6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTime6.ForeColor = System.Drawing.Color.Black;
            this.chkTime6.Location = new System.Drawing.Point(45, 432);
            this.chkTime6.Name = "chkTime6";
            this.chkTime6.Size = new System.Drawing.Size(63, 18);
            this.chkTime6.TabIndex = 26392;
            this.chkTime6.Text = "DOSE 6";
            this.tip.SetToolTip(this.chkTime6, "Custom time 6");
            this.chkTime6.UseVisualStyleBackColor = true;
            this.chkTime5.AutoSize = true;
            this.chkTime5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTime5.ForeColor = System.Drawing.Color.Black;
            this.chkTime5.Location = new System.Drawing.Point(45, 399);
            this.chkTime5.Name = "chkTime5";
            this.chkTime5.Size = new System.Drawing.Size(63, 18);
            this.chkTime5.TabIndex = 26391;
            this.chkTime5.Text = "DOSE 5";
            this.tip.SetToolTip(this.chkTime5, "Custom time 5");
            this.chkTime5.UseVisualStyleBackColor = true;
            this.cmbRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoute.DropDownWidth = 250;
            this.cmbRoute.FormattingEnabled = true;
            this.cmbRoute.Location = new System.Drawing.Point(442, 124);
            this.cmbRoute.Name = "cmbRoute";
            this.cmbRoute.Size = new System.Drawing.Size(400, 22);
            this.cmbRoute.TabIndex = 26367;
            this.cmbRoute.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRoute.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(138, 128);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 14);
            this.label9.TabIndex = 26368;
            this.label9.Text = "Sig Code";
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(400, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 26366;
            this.label10.Text = "Route";
            this.chkTime4.AutoSize = true;
            this.chkTime4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTime4.ForeColor = System.Drawing.Color.Black;
            this.chkTime4.Location = new System.Drawing.Point(45, 364);
            this.chkTime4.Name = "chkTime4";
            this.chkTime4.Size = new System.Drawing.Size(63, 18);
            this.chkTime4.TabIndex = 26390;
            this.chkTime4.Text = "DOSE 4";
            this.tip.SetToolTip(this.chkTime4, "Custom time 4");
            this.chkTime4.UseVisualStyleBackColor = true;
            this.chkTime3.AutoSize = true;
            this.chkTime3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTime3.ForeColor = System.Drawing.Color.Black;
            this.chkTime3.Location = new System.Drawing.Point(45, 332);
            this.chkTime3.Name = "chkTime3";
            this.chkTime3.Size = new System.Drawing.Size(63, 18);
            this.chkTime3.TabIndex = 26389;
            this.chkTime3.Text = "DOSE 3";
            this.tip.SetToolTip(this.chkTime3, "Custom time 3");
            this.chkTime3.UseVisualStyleBackColor = true;
            this.chkTime2.AutoSize = true;
            this.chkTime2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTime2.ForeColor = System.Drawing.Color.Black;
            this.chkTime2.Location = new System.Drawing.Point(45, 298);
            this.chkTime2.Name = "chkTime2";
            this.chkTime2.Size = new System.Drawing.Size(63, 18);
            this.chkTime2.TabIndex = 26388;
            this.chkTime2.Text = "DOSE 2";
            this.tip.SetToolTip(this.chkTime2, "Custom time 2");
            this.chkTime2.UseVisualStyleBackColor = true;
            this.chkTime1.AutoSize = true;
            this.chkTime1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTime1.ForeColor = System.Drawing.Color.Black;
            this.chkTime1.Location = new System.Drawing.Point(45, 265);
            this.chkTime1.Name = "chkTime1";
            this.chkTime1.Size = new System.Drawing.Size(63, 18);
            this.chkTime1.TabIndex = 26387;
            this.chkTime1.Text = "DOSE 1";
            this.tip.SetToolTip(this.chkTime1, "Custom time 1");
            this.chkTime1.UseVisualStyleBackColor = true;
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(60, 91);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(133, 14);
            this.label26.TabIndex = 26386;
            this.label26.Text = "Parata Pass/ RapidPack";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmbParataPassware.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParataPassware.DropDownWidth = 83;
            this.cmbParataPassware.FormattingEnabled = true;
            this.cmbParataPassware.Items.AddRange(new object[]
            {
            "No",
            "Yes",
            "Select"
            });
            this.cmbParataPassware.Location = new System.Drawing.Point(198, 87);
            this.cmbParataPassware.Name = "cmbParataPassware";
            this.cmbParataPassware.Size = new System.Drawing.Size(61, 22);
            this.cmbParataPassware.TabIndex = 26385;
            this.cmbParataPassware.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbParataPassware.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkNurseOnly.AutoSize = true;
            this.chkNurseOnly.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkNurseOnly.ForeColor = System.Drawing.Color.Black;
            this.chkNurseOnly.Location = new System.Drawing.Point(271, 89);
            this.chkNurseOnly.Name = "chkNurseOnly";
            this.chkNurseOnly.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNurseOnly.Size = new System.Drawing.Size(86, 18);
            this.chkNurseOnly.TabIndex = 26384;
            this.chkNurseOnly.Text = "Nurse Only";
            this.chkNurseOnly.UseVisualStyleBackColor = true;
            this.chkMorning.AutoSize = true;
            this.chkMorning.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkMorning.ForeColor = System.Drawing.Color.Black;
            this.chkMorning.Location = new System.Drawing.Point(141, 265);
            this.chkMorning.Name = "chkMorning";
            this.chkMorning.Size = new System.Drawing.Size(72, 18);
            this.chkMorning.TabIndex = 26343;
            this.chkMorning.Text = "Morning";
            this.chkMorning.UseVisualStyleBackColor = true;
            this.chkMorning.Visible = false;
            this.chkNoon.AutoSize = true;
            this.chkNoon.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkNoon.ForeColor = System.Drawing.Color.Black;
            this.chkNoon.Location = new System.Drawing.Point(141, 298);
            this.chkNoon.Name = "chkNoon";
            this.chkNoon.Size = new System.Drawing.Size(54, 18);
            this.chkNoon.TabIndex = 26344;
            this.chkNoon.Text = "Noon";
            this.chkNoon.UseVisualStyleBackColor = true;
            this.chkNoon.Visible = false;
            this.chkEvening.AutoSize = true;
            this.chkEvening.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkEvening.ForeColor = System.Drawing.Color.Black;
            this.chkEvening.Location = new System.Drawing.Point(141, 332);
            this.chkEvening.Name = "chkEvening";
            this.chkEvening.Size = new System.Drawing.Size(69, 18);
            this.chkEvening.TabIndex = 26345;
            this.chkEvening.Text = "Evening";
            this.chkEvening.UseVisualStyleBackColor = true;
            this.chkEvening.Visible = false;
            this.chkBedTime.AutoSize = true;
            this.chkBedTime.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkBedTime.ForeColor = System.Drawing.Color.Black;
            this.chkBedTime.Location = new System.Drawing.Point(141, 364);
            this.chkBedTime.Name = "chkBedTime";
            this.chkBedTime.Size = new System.Drawing.Size(78, 18);
            this.chkBedTime.TabIndex = 26346;
            this.chkBedTime.Text = "Bed Time";
            this.chkBedTime.UseVisualStyleBackColor = true;
            this.chkBedTime.Visible = false;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(514, 47);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 14);
            this.label18.TabIndex = 26380;
            this.label18.Text = "Start From";
            this.dtOtherTimeStartDate.CustomFormat = "MM/dd/yyyy";
            this.dtOtherTimeStartDate.Direction = "right";
            this.dtOtherTimeStartDate.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtOtherTimeStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOtherTimeStartDate.Location = new System.Drawing.Point(583, 44);
            this.dtOtherTimeStartDate.Name = "dtOtherTimeStartDate";
            this.dtOtherTimeStartDate.Size = new System.Drawing.Size(96, 20);
            this.dtOtherTimeStartDate.TabIndex = 26379;
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(684, 47);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 26378;
            this.label17.Text = "Time";
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(168, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(25, 14);
            this.label16.TabIndex = 26377;
            this.label16.Text = "Qty";
            this.txtOtherQty1.BackColor = System.Drawing.Color.White;
            this.txtOtherQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherQty1.Location = new System.Drawing.Point(198, 44);
            this.txtOtherQty1.MaxLength = 30;
            this.txtOtherQty1.Name = "txtOtherQty1";
            this.txtOtherQty1.Size = new System.Drawing.Size(61, 20);
            this.txtOtherQty1.TabIndex = 26376;
            this.cmbOtherShift1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherShift1.FormattingEnabled = true;
            this.cmbOtherShift1.Items.AddRange(new object[]
            {
            "AM",
            "PM"
            });
            this.cmbOtherShift1.Location = new System.Drawing.Point(792, 43);
            this.cmbOtherShift1.Name = "cmbOtherShift1";
            this.cmbOtherShift1.Size = new System.Drawing.Size(50, 22);
            this.cmbOtherShift1.TabIndex = 26375;
            this.cmbOtherShift1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOtherShift1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbOtherTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherTime1.FormattingEnabled = true;
            this.cmbOtherTime1.Items.AddRange(new object[]
            {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"
            });
            this.cmbOtherTime1.Location = new System.Drawing.Point(722, 43);
            this.cmbOtherTime1.Name = "cmbOtherTime1";
            this.cmbOtherTime1.Size = new System.Drawing.Size(66, 22);
            this.cmbOtherTime1.TabIndex = 26374;
            this.cmbOtherTime1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOtherTime1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkOtherTime.AutoSize = true;
            this.chkOtherTime.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkOtherTime.ForeColor = System.Drawing.Color.Black;
            this.chkOtherTime.Location = new System.Drawing.Point(262, 45);
            this.chkOtherTime.Name = "chkOtherTime";
            this.chkOtherTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkOtherTime.Size = new System.Drawing.Size(98, 18);
            this.chkOtherTime.TabIndex = 26324;
            this.chkOtherTime.Text = "Other Timing";
            this.chkOtherTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkOtherTime.UseVisualStyleBackColor = true;
            this.chkOtherTime.CheckedChanged += new System.EventHandler(this.chkOtherTime_CheckedChanged);
            this.cmbOtherTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOtherTime.DropDownWidth = 300;
            this.cmbOtherTime.FormattingEnabled = true;
            this.cmbOtherTime.Items.AddRange(new object[]
            {
            "Other",
            "1- Alternate Day",
            "2- BiWeekly",
            "3- Monthly",
            "4- Every 3 Day",
            "5- Weekly",
            "6- Monthly Titrating ",
            "7- Weekly Titrating",
            "8 - Sequential"
            });
            this.cmbOtherTime.Location = new System.Drawing.Point(366, 43);
            this.cmbOtherTime.Name = "cmbOtherTime";
            this.cmbOtherTime.Size = new System.Drawing.Size(143, 22);
            this.cmbOtherTime.TabIndex = 26373;
            this.cmbOtherTime.SelectedIndexChanged += new System.EventHandler(this.cmbOtherTime_SelectedIndexChanged);
            this.cmbOtherTime.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbOtherTime.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.grpdays.Controls.Add(this.IntakeDate6);
            this.grpdays.Controls.Add(this.IntakeDate5);
            this.grpdays.Controls.Add(this.IntakeDate4);
            this.grpdays.Controls.Add(this.IntakeDate3);
            this.grpdays.Controls.Add(this.IntakeDate2);
            this.grpdays.Controls.Add(this.IntakeDate1);
            this.grpdays.Controls.Add(this.IntakexxDay6);
            this.grpdays.Controls.Add(this.IntakexxDay5);
            this.grpdays.Controls.Add(this.IntakexxDay4);
            this.grpdays.Controls.Add(this.IntakexxDay3);
            this.grpdays.Controls.Add(this.IntakexxDay2);
            this.grpdays.Controls.Add(this.IntakexxDay1);
            this.grpdays.Controls.Add(this.cmbDaily6);
            this.grpdays.Controls.Add(this.cmbDaily5);
            this.grpdays.Controls.Add(this.cmbDaily4);
            this.grpdays.Controls.Add(this.cmbDaily3);
            this.grpdays.Controls.Add(this.cmbDaily2);
            this.grpdays.Controls.Add(this.cmbDaily1);
            this.grpdays.Controls.Add(this.ChkSunday6);
            this.grpdays.Controls.Add(this.Chksaturday6);
            this.grpdays.Controls.Add(this.Chkfriday6);
            this.grpdays.Controls.Add(this.Chkthursday6);
            this.grpdays.Controls.Add(this.Chktuesday6);
            this.grpdays.Controls.Add(this.ChkMonday6);
            this.grpdays.Controls.Add(this.Chkwednesday6);
            this.grpdays.Controls.Add(this.ChkSunday5);
            this.grpdays.Controls.Add(this.Chksaturday5);
            this.grpdays.Controls.Add(this.Chkfriday5);
            this.grpdays.Controls.Add(this.Chkthursday5);
            this.grpdays.Controls.Add(this.Chktuesday5);
            this.grpdays.Controls.Add(this.ChkMonday5);
            this.grpdays.Controls.Add(this.Chkwednesday5);
            this.grpdays.Controls.Add(this.ChkSunday4);
            this.grpdays.Controls.Add(this.Chksaturday4);
            this.grpdays.Controls.Add(this.Chkfriday4);
            this.grpdays.Controls.Add(this.Chkthursday4);
            this.grpdays.Controls.Add(this.Chktuesday4);
            this.grpdays.Controls.Add(this.ChkMonday4);
            this.grpdays.Controls.Add(this.Chkwednesday4);
            this.grpdays.Controls.Add(this.ChkSunday3);
            this.grpdays.Controls.Add(this.Chksaturday3);
            this.grpdays.Controls.Add(this.Chkfriday3);
            this.grpdays.Controls.Add(this.Chkthursday3);
            this.grpdays.Controls.Add(this.Chktuesday3);
            this.grpdays.Controls.Add(this.ChkMonday3);
            this.grpdays.Controls.Add(this.Chkwednesday3);
            this.grpdays.Controls.Add(this.ChkSunday2);
            this.grpdays.Controls.Add(this.Chksaturday2);
            this.grpdays.Controls.Add(this.Chkfriday2);
            this.grpdays.Controls.Add(this.Chkthursday2);
            this.grpdays.Controls.Add(this.Chktuesday2);
            this.grpdays.Controls.Add(this.ChkMonday2);
            this.grpdays.Controls.Add(this.Chkwednesday2);
            this.grpdays.Controls.Add(this.ChkSunday1);
            this.grpdays.Controls.Add(this.Chksaturday1);
            this.grpdays.Controls.Add(this.Chkfriday1);
            this.grpdays.Controls.Add(this.Chkthursday1);
            this.grpdays.Controls.Add(this.Chktuesday1);
            this.grpdays.Controls.Add(this.ChkMonday1);
            this.grpdays.Controls.Add(this.Chkwednesday1);
            this.grpdays.Location = new System.Drawing.Point(310, 256);
            this.grpdays.Name = "grpdays";
            this.grpdays.Size = new System.Drawing.Size(532, 208);
            this.grpdays.TabIndex = 26356;
            this.IntakeDate6.CustomFormat = "MM/dd/yyyy";
            this.IntakeDate6.Direction = "right";
            this.IntakeDate6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.IntakeDate6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.IntakeDate6.Location = new System.Drawing.Point(236, 174);
            this.IntakeDate6.Name = "IntakeDate6";
            this.IntakeDate6.Size = new System.Drawing.Size(170, 20);
            this.IntakeDate6.TabIndex = 26391;
            this.IntakeDate5.CustomFormat = "MM/dd/yyyy";
            this.IntakeDate5.Direction = "right";
            this.IntakeDate5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.IntakeDate5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.IntakeDate5.Location = new System.Drawing.Point(236, 141);
            this.IntakeDate5.Name = "IntakeDate5";
            this.IntakeDate5.Size = new System.Drawing.Size(170, 20);
            this.IntakeDate5.TabIndex = 26390;
            this.IntakeDate4.CustomFormat = "MM/dd/yyyy";
            this.IntakeDate4.Direction = "right";
            this.IntakeDate4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.IntakeDate4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.IntakeDate4.Location = new System.Drawing.Point(236, 107);
            this.IntakeDate4.Name = "IntakeDate4";
            this.IntakeDate4.Size = new System.Drawing.Size(170, 20);
            this.IntakeDate4.TabIndex = 26389;
            this.IntakeDate3.CustomFormat = "MM/dd/yyyy";
            this.IntakeDate3.Direction = "right";
            this.IntakeDate3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.IntakeDate3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.IntakeDate3.Location = new System.Drawing.Point(236, 75);
            this.IntakeDate3.Name = "IntakeDate3";
            this.IntakeDate3.Size = new System.Drawing.Size(170, 20);
            this.IntakeDate3.TabIndex = 26388;
            this.IntakeDate2.CustomFormat = "MM/dd/yyyy";
            this.IntakeDate2.Direction = "right";
            this.IntakeDate2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.IntakeDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.IntakeDate2.Location = new System.Drawing.Point(236, 41);
            this.IntakeDate2.Name = "IntakeDate2";
            this.IntakeDate2.Size = new System.Drawing.Size(170, 20);
            this.IntakeDate2.TabIndex = 26387;
            this.IntakeDate1.CustomFormat = "MM/dd/yyyy";
            this.IntakeDate1.Direction = "right";
            this.IntakeDate1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.IntakeDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.IntakeDate1.Location = new System.Drawing.Point(236, 8);
            this.IntakeDate1.Name = "IntakeDate1";
            this.IntakeDate1.Size = new System.Drawing.Size(170, 20);
            this.IntakeDate1.TabIndex = 26386;
            this.IntakeDate1.Value = new System.DateTime(2024, 1, 16, 8, 4, 53, 0);
            this.IntakexxDay6.BackColor = System.Drawing.Color.White;
            this.IntakexxDay6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntakexxDay6.Location = new System.Drawing.Point(236, 174);
            this.IntakexxDay6.MaxLength = 30;
            this.IntakexxDay6.Name = "IntakexxDay6";
            this.IntakexxDay6.Size = new System.Drawing.Size(30, 20);
            this.IntakexxDay6.TabIndex = 26385;
            this.IntakexxDay5.BackColor = System.Drawing.Color.White;
            this.IntakexxDay5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntakexxDay5.Location = new System.Drawing.Point(236, 141);
            this.IntakexxDay5.MaxLength = 30;
            this.IntakexxDay5.Name = "IntakexxDay5";
            this.IntakexxDay5.Size = new System.Drawing.Size(30, 20);
            this.IntakexxDay5.TabIndex = 26384;
            this.IntakexxDay4.BackColor = System.Drawing.Color.White;
            this.IntakexxDay4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntakexxDay4.Location = new System.Drawing.Point(236, 107);
            this.IntakexxDay4.MaxLength = 30;
            this.IntakexxDay4.Name = "IntakexxDay4";
            this.IntakexxDay4.Size = new System.Drawing.Size(30, 20);
            this.IntakexxDay4.TabIndex = 26383;
            this.IntakexxDay3.BackColor = System.Drawing.Color.White;
            this.IntakexxDay3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntakexxDay3.Location = new System.Drawing.Point(236, 75);
            this.IntakexxDay3.MaxLength = 30;
            this.IntakexxDay3.Name = "IntakexxDay3";
            this.IntakexxDay3.Size = new System.Drawing.Size(30, 20);
            this.IntakexxDay3.TabIndex = 26382;
            this.IntakexxDay2.BackColor = System.Drawing.Color.White;
            this.IntakexxDay2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntakexxDay2.Location = new System.Drawing.Point(236, 41);
            this.IntakexxDay2.MaxLength = 30;
            this.IntakexxDay2.Name = "IntakexxDay2";
            this.IntakexxDay2.Size = new System.Drawing.Size(30, 20);
            this.IntakexxDay2.TabIndex = 26381;
            this.IntakexxDay1.BackColor = System.Drawing.Color.White;
            this.IntakexxDay1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IntakexxDay1.Location = new System.Drawing.Point(236, 8);
            this.IntakexxDay1.MaxLength = 30;
            this.IntakexxDay1.Name = "IntakexxDay1";
            this.IntakexxDay1.Size = new System.Drawing.Size(30, 20);
            this.IntakexxDay1.TabIndex = 26380;
            this.cmbDaily6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaily6.DropDownWidth = 300;
            this.cmbDaily6.FormattingEnabled = true;
            this.cmbDaily6.Items.AddRange(new object[]
            {
            "Every Day",
            "1 - Every Other Day",
            "2 - Every xx Days",
            "3 - Monthly - Date",
            "4 - Monthly - Day",
            "5 - Odd Days",
            "6 - Even Days",
            "7 - Custom - Choose Date",
            "8 - Week Days"
            });
            this.cmbDaily6.Location = new System.Drawing.Point(6, 173);
            this.cmbDaily6.Name = "cmbDaily6";
            this.cmbDaily6.Size = new System.Drawing.Size(222, 22);
            this.cmbDaily6.TabIndex = 26379;
            this.cmbDaily6.SelectedIndexChanged += new System.EventHandler(this.cmbDaily6_SelectedIndexChanged);
            this.cmbDaily6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaily6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaily5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaily5.DropDownWidth = 300;
            this.cmbDaily5.FormattingEnabled = true;
            this.cmbDaily5.Items.AddRange(new object[]
            {
            "Every Day",
            "1 - Every Other Day",
            "2 - Every xx Days",
            "3 - Monthly - Date",
            "4 - Monthly - Day",
            "5 - Odd Days",
            "6 - Even Days",
            "7 - Custom - Choose Date",
            "8 - Week Days"
            });
            this.cmbDaily5.Location = new System.Drawing.Point(6, 141);
            this.cmbDaily5.Name = "cmbDaily5";
            this.cmbDaily5.Size = new System.Drawing.Size(223, 22);
            this.cmbDaily5.TabIndex = 26378;
            this.cmbDaily5.SelectedIndexChanged += new System.EventHandler(this.cmbDaily5_SelectedIndexChanged);
            this.cmbDaily5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaily5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaily4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaily4.DropDownWidth = 300;
            this.cmbDaily4.FormattingEnabled = true;
            this.cmbDaily4.Items.AddRange(new object[]
            {
            "Every Day",
            "1 - Every Other Day",
            "2 - Every xx Days",
            "3 - Monthly - Date",
            "4 - Monthly - Day",
            "5 - Odd Days",
            "6 - Even Days",
            "7 - Custom - Choose Date",
            "8 - Week Days"
            });
            this.cmbDaily4.Location = new System.Drawing.Point(6, 106);
            this.cmbDaily4.Name = "cmbDaily4";
            this.cmbDaily4.Size = new System.Drawing.Size(223, 22);
            this.cmbDaily4.TabIndex = 26377;
            this.cmbDaily4.SelectedIndexChanged += new System.EventHandler(this.cmbDaily4_SelectedIndexChanged);
            this.cmbDaily4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaily4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaily3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaily3.DropDownWidth = 300;
            this.cmbDaily3.FormattingEnabled = true;
            this.cmbDaily3.Items.AddRange(new object[]
            {
            "Every Day",
            "1 - Every Other Day",
            "2 - Every xx Days",
            "3 - Monthly - Date",
            "4 - Monthly - Day",
            "5 - Odd Days",
            "6 - Even Days",
            "7 - Custom - Choose Date",
            "8 - Week Days"
            });
            this.cmbDaily3.Location = new System.Drawing.Point(6, 74);
            this.cmbDaily3.Name = "cmbDaily3";
            this.cmbDaily3.Size = new System.Drawing.Size(223, 22);
            this.cmbDaily3.TabIndex = 26376;
            this.cmbDaily3.SelectedIndexChanged += new System.EventHandler(this.cmbDaily3_SelectedIndexChanged);
            this.cmbDaily3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaily3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaily2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaily2.DropDownWidth = 300;
            this.cmbDaily2.FormattingEnabled = true;
            this.cmbDaily2.Items.AddRange(new object[]
            {
            "Every Day",
            "1 - Every Other Day",
            "2 - Every xx Days",
            "3 - Monthly - Date",
            "4 - Monthly - Day",
            "5 - Odd Days",
            "6 - Even Days",
            "7 - Custom - Choose Date",
            "8 - Week Days"
            });
            this.cmbDaily2.Location = new System.Drawing.Point(6, 40);
            this.cmbDaily2.Name = "cmbDaily2";
            this.cmbDaily2.Size = new System.Drawing.Size(223, 22);
            this.cmbDaily2.TabIndex = 26375;
            this.cmbDaily2.SelectedIndexChanged += new System.EventHandler(this.cmbDaily2_SelectedIndexChanged);
            this.cmbDaily2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaily2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbDaily1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDaily1.DropDownWidth = 300;
            this.cmbDaily1.FormattingEnabled = true;
            this.cmbDaily1.Items.AddRange(new object[]
            {
            "Every Day",
            "1 - Every Other Day",
            "2 - Every xx Days",
            "3 - Monthly - Date",
            "4 - Monthly - Day",
            "5 - Odd Days",
            "6 - Even Days",
            "7 - Custom - Choose Date",
            "8 - Week Days"
            });
            this.cmbDaily1.Location = new System.Drawing.Point(6, 7);
            this.cmbDaily1.Name = "cmbDaily1";
            this.cmbDaily1.Size = new System.Drawing.Size(223, 22);
            this.cmbDaily1.TabIndex = 26374;
            this.cmbDaily1.SelectedIndexChanged += new System.EventHandler(this.cmbDaily1_SelectedIndexChanged);
            this.cmbDaily1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDaily1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.ChkSunday6.AutoSize = true;
            this.ChkSunday6.Checked = true;
            this.ChkSunday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday6.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday6.Location = new System.Drawing.Point(236, 175);
            this.ChkSunday6.Name = "ChkSunday6";
            this.ChkSunday6.Size = new System.Drawing.Size(39, 18);
            this.ChkSunday6.TabIndex = 26370;
            this.ChkSunday6.Text = "Su";
            this.ChkSunday6.UseVisualStyleBackColor = true;
            this.ChkSunday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            this.Chksaturday6.AutoSize = true;
            this.Chksaturday6.Checked = true;
            this.Chksaturday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday6.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday6.Location = new System.Drawing.Point(475, 175);
            this.Chksaturday6.Name = "Chksaturday6";
            this.Chksaturday6.Size = new System.Drawing.Size(39, 18);
            this.Chksaturday6.TabIndex = 26369;
            this.Chksaturday6.Text = "Sa";
            this.Chksaturday6.UseVisualStyleBackColor = true;
            this.Chksaturday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            this.Chkfriday6.AutoSize = true;
            this.Chkfriday6.Checked = true;
            this.Chkfriday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday6.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday6.Location = new System.Drawing.Point(439, 175);
            this.Chkfriday6.Name = "Chkfriday6";
            this.Chkfriday6.Size = new System.Drawing.Size(36, 18);
            this.Chkfriday6.TabIndex = 26368;
            this.Chkfriday6.Text = "Fr";
            this.Chkfriday6.UseVisualStyleBackColor = true;
            this.Chkfriday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            this.Chkthursday6.AutoSize = true;
            this.Chkthursday6.Checked = true;
            this.Chkthursday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday6.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday6.Location = new System.Drawing.Point(401, 175);
            this.Chkthursday6.Name = "Chkthursday6";
            this.Chkthursday6.Size = new System.Drawing.Size(38, 18);
            this.Chkthursday6.TabIndex = 26367;
            this.Chkthursday6.Text = "Th";
            this.Chkthursday6.UseVisualStyleBackColor = true;
            this.Chkthursday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            this.Chktuesday6.AutoSize = true;
            this.Chktuesday6.Checked = true;
            this.Chktuesday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday6.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday6.Location = new System.Drawing.Point(318, 175);
            this.Chktuesday6.Name = "Chktuesday6";
            this.Chktuesday6.Size = new System.Drawing.Size(38, 18);
            this.Chktuesday6.TabIndex = 26365;
            this.Chktuesday6.Text = "Tu";
            this.Chktuesday6.UseVisualStyleBackColor = true;
            this.Chktuesday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            this.ChkMonday6.AutoSize = true;
            this.ChkMonday6.Checked = true;
            this.ChkMonday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday6.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday6.Location = new System.Drawing.Point(277, 175);
            this.ChkMonday6.Name = "ChkMonday6";
            this.ChkMonday6.Size = new System.Drawing.Size(40, 18);
            this.ChkMonday6.TabIndex = 26364;
            this.ChkMonday6.Text = "Mo";
            this.ChkMonday6.UseVisualStyleBackColor = true;
            this.ChkMonday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            this.Chkwednesday6.AutoSize = true;
            this.Chkwednesday6.Checked = true;
            this.Chkwednesday6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday6.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday6.Location = new System.Drawing.Point(358, 175);
            this.Chkwednesday6.Name = "Chkwednesday6";
            this.Chkwednesday6.Size = new System.Drawing.Size(42, 18);
            this.Chkwednesday6.TabIndex = 26366;
            this.Chkwednesday6.Text = "We";
            this.Chkwednesday6.UseVisualStyleBackColor = true;
            this.Chkwednesday6.CheckedChanged += new System.EventHandler(this.ChkSunday6_CheckedChanged);
            this.ChkSunday5.AutoSize = true;
            this.ChkSunday5.Checked = true;
            this.ChkSunday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday5.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday5.Location = new System.Drawing.Point(236, 143);
            this.ChkSunday5.Name = "ChkSunday5";
            this.ChkSunday5.Size = new System.Drawing.Size(39, 18);
            this.ChkSunday5.TabIndex = 26361;
            this.ChkSunday5.Text = "Su";
            this.ChkSunday5.UseVisualStyleBackColor = true;
            this.ChkSunday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            this.Chksaturday5.AutoSize = true;
            this.Chksaturday5.Checked = true;
            this.Chksaturday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday5.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday5.Location = new System.Drawing.Point(475, 143);
            this.Chksaturday5.Name = "Chksaturday5";
            this.Chksaturday5.Size = new System.Drawing.Size(39, 18);
            this.Chksaturday5.TabIndex = 26360;
            this.Chksaturday5.Text = "Sa";
            this.Chksaturday5.UseVisualStyleBackColor = true;
            this.Chksaturday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            this.Chkfriday5.AutoSize = true;
            this.Chkfriday5.Checked = true;
            this.Chkfriday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday5.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday5.Location = new System.Drawing.Point(439, 143);
            this.Chkfriday5.Name = "Chkfriday5";
            this.Chkfriday5.Size = new System.Drawing.Size(36, 18);
            this.Chkfriday5.TabIndex = 26359;
            this.Chkfriday5.Text = "Fr";
            this.Chkfriday5.UseVisualStyleBackColor = true;
            this.Chkfriday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            this.Chkthursday5.AutoSize = true;
            this.Chkthursday5.Checked = true;
            this.Chkthursday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday5.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday5.Location = new System.Drawing.Point(401, 143);
            this.Chkthursday5.Name = "Chkthursday5";
            this.Chkthursday5.Size = new System.Drawing.Size(38, 18);
            this.Chkthursday5.TabIndex = 26358;
            this.Chkthursday5.Text = "Th";
            this.Chkthursday5.UseVisualStyleBackColor = true;
            this.Chkthursday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            this.Chktuesday5.AutoSize = true;
            this.Chktuesday5.Checked = true;
            this.Chktuesday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday5.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday5.Location = new System.Drawing.Point(318, 143);
            this.Chktuesday5.Name = "Chktuesday5";
            this.Chktuesday5.Size = new System.Drawing.Size(38, 18);
            this.Chktuesday5.TabIndex = 26356;
            this.Chktuesday5.Text = "Tu";
            this.Chktuesday5.UseVisualStyleBackColor = true;
            this.Chktuesday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            this.ChkMonday5.AutoSize = true;
            this.ChkMonday5.Checked = true;
            this.ChkMonday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday5.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday5.Location = new System.Drawing.Point(277, 143);
            this.ChkMonday5.Name = "ChkMonday5";
            this.ChkMonday5.Size = new System.Drawing.Size(40, 18);
            this.ChkMonday5.TabIndex = 26355;
            this.ChkMonday5.Text = "Mo";
            this.ChkMonday5.UseVisualStyleBackColor = true;
            this.ChkMonday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            this.Chkwednesday5.AutoSize = true;
            this.Chkwednesday5.Checked = true;
            this.Chkwednesday5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday5.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday5.Location = new System.Drawing.Point(358, 143);
            this.Chkwednesday5.Name = "Chkwednesday5";
            this.Chkwednesday5.Size = new System.Drawing.Size(42, 18);
            this.Chkwednesday5.TabIndex = 26357;
            this.Chkwednesday5.Text = "We";
            this.Chkwednesday5.UseVisualStyleBackColor = true;
            this.Chkwednesday5.CheckedChanged += new System.EventHandler(this.ChkSunday5_CheckedChanged);
            this.ChkSunday4.AutoSize = true;
            this.ChkSunday4.Checked = true;
            this.ChkSunday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday4.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday4.Location = new System.Drawing.Point(236, 108);
            this.ChkSunday4.Name = "ChkSunday4";
            this.ChkSunday4.Size = new System.Drawing.Size(39, 18);
            this.ChkSunday4.TabIndex = 26352;
            this.ChkSunday4.Text = "Su";
            this.ChkSunday4.UseVisualStyleBackColor = true;
            this.ChkSunday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            this.Chksaturday4.AutoSize = true;
            this.Chksaturday4.Checked = true;
            this.Chksaturday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday4.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday4.Location = new System.Drawing.Point(475, 108);
            this.Chksaturday4.Name = "Chksaturday4";
            this.Chksaturday4.Size = new System.Drawing.Size(39, 18);
            this.Chksaturday4.TabIndex = 26351;
            this.Chksaturday4.Text = "Sa";
            this.Chksaturday4.UseVisualStyleBackColor = true;
            this.Chksaturday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            this.Chkfriday4.AutoSize = true;
            this.Chkfriday4.Checked = true;
            this.Chkfriday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday4.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday4.Location = new System.Drawing.Point(439, 108);
            this.Chkfriday4.Name = "Chkfriday4";
            this.Chkfriday4.Size = new System.Drawing.Size(36, 18);
            this.Chkfriday4.TabIndex = 26350;
            this.Chkfriday4.Text = "Fr";
            this.Chkfriday4.UseVisualStyleBackColor = true;
            this.Chkfriday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            this.Chkthursday4.AutoSize = true;
            this.Chkthursday4.Checked = true;
            this.Chkthursday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday4.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday4.Location = new System.Drawing.Point(401, 108);
            this.Chkthursday4.Name = "Chkthursday4";
            this.Chkthursday4.Size = new System.Drawing.Size(38, 18);
            this.Chkthursday4.TabIndex = 26349;
            this.Chkthursday4.Text = "Th";
            this.Chkthursday4.UseVisualStyleBackColor = true;
            this.Chkthursday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            this.Chktuesday4.AutoSize = true;
            this.Chktuesday4.Checked = true;
            this.Chktuesday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday4.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday4.Location = new System.Drawing.Point(318, 108);
            this.Chktuesday4.Name = "Chktuesday4";
            this.Chktuesday4.Size = new System.Drawing.Size(38, 18);
            this.Chktuesday4.TabIndex = 26347;
            this.Chktuesday4.Text = "Tu";
            this.Chktuesday4.UseVisualStyleBackColor = true;
            this.Chktuesday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            this.ChkMonday4.AutoSize = true;
            this.ChkMonday4.Checked = true;
            this.ChkMonday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday4.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday4.Location = new System.Drawing.Point(277, 108);
            this.ChkMonday4.Name = "ChkMonday4";
            this.ChkMonday4.Size = new System.Drawing.Size(40, 18);
            this.ChkMonday4.TabIndex = 26346;
            this.ChkMonday4.Text = "Mo";
            this.ChkMonday4.UseVisualStyleBackColor = true;
            this.ChkMonday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            this.Chkwednesday4.AutoSize = true;
            this.Chkwednesday4.Checked = true;
            this.Chkwednesday4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday4.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday4.Location = new System.Drawing.Point(358, 108);
            this.Chkwednesday4.Name = "Chkwednesday4";
            this.Chkwednesday4.Size = new System.Drawing.Size(42, 18);
            this.Chkwednesday4.TabIndex = 26348;
            this.Chkwednesday4.Text = "We";
            this.Chkwednesday4.UseVisualStyleBackColor = true;
            this.Chkwednesday4.CheckedChanged += new System.EventHandler(this.ChkSunday4_CheckedChanged);
            this.ChkSunday3.AutoSize = true;
            this.ChkSunday3.Checked = true;
            this.ChkSunday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday3.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday3.Location = new System.Drawing.Point(236, 76);
            this.ChkSunday3.Name = "ChkSunday3";
            this.ChkSunday3.Size = new System.Drawing.Size(39, 18);
            this.ChkSunday3.TabIndex = 26343;
            this.ChkSunday3.Text = "Su";
            this.ChkSunday3.UseVisualStyleBackColor = true;
            this.ChkSunday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            this.Chksaturday3.AutoSize = true;
            this.Chksaturday3.Checked = true;
            this.Chksaturday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday3.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday3.Location = new System.Drawing.Point(475, 76);
            this.Chksaturday3.Name = "Chksaturday3";
            this.Chksaturday3.Size = new System.Drawing.Size(39, 18);
            this.Chksaturday3.TabIndex = 26342;
            this.Chksaturday3.Text = "Sa";
            this.Chksaturday3.UseVisualStyleBackColor = true;
            this.Chksaturday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            this.Chkfriday3.AutoSize = true;
            this.Chkfriday3.Checked = true;
            this.Chkfriday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday3.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday3.Location = new System.Drawing.Point(439, 76);
            this.Chkfriday3.Name = "Chkfriday3";
            this.Chkfriday3.Size = new System.Drawing.Size(36, 18);
            this.Chkfriday3.TabIndex = 26341;
            this.Chkfriday3.Text = "Fr";
            this.Chkfriday3.UseVisualStyleBackColor = true;
            this.Chkfriday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            this.Chkthursday3.AutoSize = true;
            this.Chkthursday3.Checked = true;
            this.Chkthursday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday3.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday3.Location = new System.Drawing.Point(401, 76);
            this.Chkthursday3.Name = "Chkthursday3";
            this.Chkthursday3.Size = new System.Drawing.Size(38, 18);
            this.Chkthursday3.TabIndex = 26340;
            this.Chkthursday3.Text = "Th";
            this.Chkthursday3.UseVisualStyleBackColor = true;
            this.Chkthursday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            this.Chktuesday3.AutoSize = true;
            this.Chktuesday3.Checked = true;
            this.Chktuesday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday3.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday3.Location = new System.Drawing.Point(318, 76);
            this.Chktuesday3.Name = "Chktuesday3";
            this.Chktuesday3.Size = new System.Drawing.Size(38, 18);
            this.Chktuesday3.TabIndex = 26338;
            this.Chktuesday3.Text = "Tu";
            this.Chktuesday3.UseVisualStyleBackColor = true;
            this.Chktuesday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            this.ChkMonday3.AutoSize = true;
            this.ChkMonday3.Checked = true;
            this.ChkMonday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday3.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday3.Location = new System.Drawing.Point(277, 76);
            this.ChkMonday3.Name = "ChkMonday3";
            this.ChkMonday3.Size = new System.Drawing.Size(40, 18);
            this.ChkMonday3.TabIndex = 26337;
            this.ChkMonday3.Text = "Mo";
            this.ChkMonday3.UseVisualStyleBackColor = true;
            this.ChkMonday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            this.Chkwednesday3.AutoSize = true;
            this.Chkwednesday3.Checked = true;
            this.Chkwednesday3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday3.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday3.Location = new System.Drawing.Point(358, 76);
            this.Chkwednesday3.Name = "Chkwednesday3";
            this.Chkwednesday3.Size = new System.Drawing.Size(42, 18);
            this.Chkwednesday3.TabIndex = 26339;
            this.Chkwednesday3.Text = "We";
            this.Chkwednesday3.UseVisualStyleBackColor = true;
            this.Chkwednesday3.CheckedChanged += new System.EventHandler(this.ChkSunday3_CheckedChanged);
            this.ChkSunday2.AutoSize = true;
            this.ChkSunday2.Checked = true;
            this.ChkSunday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday2.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday2.Location = new System.Drawing.Point(236, 42);
            this.ChkSunday2.Name = "ChkSunday2";
            this.ChkSunday2.Size = new System.Drawing.Size(39, 18);
            this.ChkSunday2.TabIndex = 26334;
            this.ChkSunday2.Text = "Su";
            this.ChkSunday2.UseVisualStyleBackColor = true;
            this.ChkSunday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            this.Chksaturday2.AutoSize = true;
            this.Chksaturday2.Checked = true;
            this.Chksaturday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday2.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday2.Location = new System.Drawing.Point(475, 42);
            this.Chksaturday2.Name = "Chksaturday2";
            this.Chksaturday2.Size = new System.Drawing.Size(39, 18);
            this.Chksaturday2.TabIndex = 26333;
            this.Chksaturday2.Text = "Sa";
            this.Chksaturday2.UseVisualStyleBackColor = true;
            this.Chksaturday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            this.Chkfriday2.AutoSize = true;
            this.Chkfriday2.Checked = true;
            this.Chkfriday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday2.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday2.Location = new System.Drawing.Point(439, 42);
            this.Chkfriday2.Name = "Chkfriday2";
            this.Chkfriday2.Size = new System.Drawing.Size(36, 18);
            this.Chkfriday2.TabIndex = 26332;
            this.Chkfriday2.Text = "Fr";
            this.Chkfriday2.UseVisualStyleBackColor = true;
            this.Chkfriday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            this.Chkthursday2.AutoSize = true;
            this.Chkthursday2.Checked = true;
            this.Chkthursday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday2.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday2.Location = new System.Drawing.Point(401, 42);
            this.Chkthursday2.Name = "Chkthursday2";
            this.Chkthursday2.Size = new System.Drawing.Size(38, 18);
            this.Chkthursday2.TabIndex = 26331;
            this.Chkthursday2.Text = "Th";
            this.Chkthursday2.UseVisualStyleBackColor = true;
            this.Chkthursday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            this.Chktuesday2.AutoSize = true;
            this.Chktuesday2.Checked = true;
            this.Chktuesday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday2.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday2.Location = new System.Drawing.Point(318, 42);
            this.Chktuesday2.Name = "Chktuesday2";
            this.Chktuesday2.Size = new System.Drawing.Size(38, 18);
            this.Chktuesday2.TabIndex = 26329;
            this.Chktuesday2.Text = "Tu";
            this.Chktuesday2.UseVisualStyleBackColor = true;
            this.Chktuesday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            this.ChkMonday2.AutoSize = true;
            this.ChkMonday2.Checked = true;
            this.ChkMonday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday2.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday2.Location = new System.Drawing.Point(277, 42);
            this.ChkMonday2.Name = "ChkMonday2";
            this.ChkMonday2.Size = new System.Drawing.Size(40, 18);
            this.ChkMonday2.TabIndex = 26328;
            this.ChkMonday2.Text = "Mo";
            this.ChkMonday2.UseVisualStyleBackColor = true;
            this.ChkMonday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            this.Chkwednesday2.AutoSize = true;
            this.Chkwednesday2.Checked = true;
            this.Chkwednesday2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday2.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday2.Location = new System.Drawing.Point(358, 42);
            this.Chkwednesday2.Name = "Chkwednesday2";
            this.Chkwednesday2.Size = new System.Drawing.Size(42, 18);
            this.Chkwednesday2.TabIndex = 26330;
            this.Chkwednesday2.Text = "We";
            this.Chkwednesday2.UseVisualStyleBackColor = true;
            this.Chkwednesday2.CheckedChanged += new System.EventHandler(this.ChkSunday2_CheckedChanged);
            this.ChkSunday1.AutoSize = true;
            this.ChkSunday1.Checked = true;
            this.ChkSunday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSunday1.ForeColor = System.Drawing.Color.Black;
            this.ChkSunday1.Location = new System.Drawing.Point(236, 9);
            this.ChkSunday1.Name = "ChkSunday1";
            this.ChkSunday1.Size = new System.Drawing.Size(39, 18);
            this.ChkSunday1.TabIndex = 19;
            this.ChkSunday1.Text = "Su";
            this.ChkSunday1.UseVisualStyleBackColor = true;
            this.ChkSunday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            this.Chksaturday1.AutoSize = true;
            this.Chksaturday1.Checked = true;
            this.Chksaturday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chksaturday1.ForeColor = System.Drawing.Color.Black;
            this.Chksaturday1.Location = new System.Drawing.Point(475, 9);
            this.Chksaturday1.Name = "Chksaturday1";
            this.Chksaturday1.Size = new System.Drawing.Size(39, 18);
            this.Chksaturday1.TabIndex = 18;
            this.Chksaturday1.Text = "Sa";
            this.Chksaturday1.UseVisualStyleBackColor = true;
            this.Chksaturday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            this.Chkfriday1.AutoSize = true;
            this.Chkfriday1.Checked = true;
            this.Chkfriday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkfriday1.ForeColor = System.Drawing.Color.Black;
            this.Chkfriday1.Location = new System.Drawing.Point(439, 9);
            this.Chkfriday1.Name = "Chkfriday1";
            this.Chkfriday1.Size = new System.Drawing.Size(36, 18);
            this.Chkfriday1.TabIndex = 17;
            this.Chkfriday1.Text = "Fr";
            this.Chkfriday1.UseVisualStyleBackColor = true;
            this.Chkfriday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            this.Chkthursday1.AutoSize = true;
            this.Chkthursday1.Checked = true;
            this.Chkthursday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkthursday1.ForeColor = System.Drawing.Color.Black;
            this.Chkthursday1.Location = new System.Drawing.Point(401, 9);
            this.Chkthursday1.Name = "Chkthursday1";
            this.Chkthursday1.Size = new System.Drawing.Size(38, 18);
            this.Chkthursday1.TabIndex = 16;
            this.Chkthursday1.Text = "Th";
            this.Chkthursday1.UseVisualStyleBackColor = true;
            this.Chkthursday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            this.Chktuesday1.AutoSize = true;
            this.Chktuesday1.Checked = true;
            this.Chktuesday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chktuesday1.ForeColor = System.Drawing.Color.Black;
            this.Chktuesday1.Location = new System.Drawing.Point(318, 9);
            this.Chktuesday1.Name = "Chktuesday1";
            this.Chktuesday1.Size = new System.Drawing.Size(38, 18);
            this.Chktuesday1.TabIndex = 13;
            this.Chktuesday1.Text = "Tu";
            this.Chktuesday1.UseVisualStyleBackColor = true;
            this.Chktuesday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            this.ChkMonday1.AutoSize = true;
            this.ChkMonday1.Checked = true;
            this.ChkMonday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkMonday1.ForeColor = System.Drawing.Color.Black;
            this.ChkMonday1.Location = new System.Drawing.Point(277, 9);
            this.ChkMonday1.Name = "ChkMonday1";
            this.ChkMonday1.Size = new System.Drawing.Size(40, 18);
            this.ChkMonday1.TabIndex = 12;
            this.ChkMonday1.Text = "Mo";
            this.ChkMonday1.UseVisualStyleBackColor = true;
            this.ChkMonday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            this.Chkwednesday1.AutoSize = true;
            this.Chkwednesday1.Checked = true;
            this.Chkwednesday1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chkwednesday1.ForeColor = System.Drawing.Color.Black;
            this.Chkwednesday1.Location = new System.Drawing.Point(358, 9);
            this.Chkwednesday1.Name = "Chkwednesday1";
            this.Chkwednesday1.Size = new System.Drawing.Size(42, 18);
            this.Chkwednesday1.TabIndex = 14;
            this.Chkwednesday1.Text = "We";
            this.Chkwednesday1.UseVisualStyleBackColor = true;
            this.Chkwednesday1.CheckedChanged += new System.EventHandler(this.ChkSunday1_CheckedChanged);
            this.txtQty6.BackColor = System.Drawing.Color.White;
            this.txtQty6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty6.Location = new System.Drawing.Point(240, 431);
            this.txtQty6.MaxLength = 30;
            this.txtQty6.Name = "txtQty6";
            this.txtQty6.Size = new System.Drawing.Size(38, 20);
            this.txtQty6.TabIndex = 26351;
            this.cmbShift6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift6.FormattingEnabled = true;
            this.cmbShift6.Items.AddRange(new object[]
            {
            "AM",
            "PM"
            });
            this.cmbShift6.Location = new System.Drawing.Point(189, 430);
            this.cmbShift6.Name = "cmbShift6";
            this.cmbShift6.Size = new System.Drawing.Size(47, 22);
            this.cmbShift6.TabIndex = 26350;
            this.cmbTime6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime6.FormattingEnabled = true;
            this.cmbTime6.Items.AddRange(new object[]
            {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"
            });
            this.cmbTime6.Location = new System.Drawing.Point(114, 430);
            this.cmbTime6.Name = "cmbTime6";
            this.cmbTime6.Size = new System.Drawing.Size(70, 22);
            this.cmbTime6.TabIndex = 26349;
            this.cmbTime6.SelectedIndexChanged += new System.EventHandler(this.cmbTime6_SelectedIndexChanged);
            this.chkTextFormat.AutoSize = true;
            this.chkTextFormat.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkTextFormat.ForeColor = System.Drawing.Color.Black;
            this.chkTextFormat.Location = new System.Drawing.Point(141, 237);
            this.chkTextFormat.Name = "chkTextFormat";
            this.chkTextFormat.Size = new System.Drawing.Size(91, 18);
            this.chkTextFormat.TabIndex = 26342;
            this.chkTextFormat.Text = "Text Format";
            this.chkTextFormat.UseVisualStyleBackColor = true;
            this.chkTextFormat.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(247, 239);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 14);
            this.label4.TabIndex = 26341;
            this.label4.Text = "Qty";
            this.txtQty5.BackColor = System.Drawing.Color.White;
            this.txtQty5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty5.Location = new System.Drawing.Point(240, 398);
            this.txtQty5.MaxLength = 30;
            this.txtQty5.Name = "txtQty5";
            this.txtQty5.Size = new System.Drawing.Size(38, 20);
            this.txtQty5.TabIndex = 26340;
            this.txtQty4.BackColor = System.Drawing.Color.White;
            this.txtQty4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty4.Location = new System.Drawing.Point(240, 363);
            this.txtQty4.MaxLength = 30;
            this.txtQty4.Name = "txtQty4";
            this.txtQty4.Size = new System.Drawing.Size(38, 20);
            this.txtQty4.TabIndex = 26339;
            this.txtQty3.BackColor = System.Drawing.Color.White;
            this.txtQty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty3.Location = new System.Drawing.Point(240, 331);
            this.txtQty3.MaxLength = 30;
            this.txtQty3.Name = "txtQty3";
            this.txtQty3.Size = new System.Drawing.Size(38, 20);
            this.txtQty3.TabIndex = 26338;
            this.txtQty2.BackColor = System.Drawing.Color.White;
            this.txtQty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty2.Location = new System.Drawing.Point(240, 297);
            this.txtQty2.MaxLength = 30;
            this.txtQty2.Name = "txtQty2";
            this.txtQty2.Size = new System.Drawing.Size(38, 20);
            this.txtQty2.TabIndex = 26337;
            this.txtQty1.BackColor = System.Drawing.Color.White;
            this.txtQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty1.Location = new System.Drawing.Point(240, 264);
            this.txtQty1.MaxLength = 30;
            this.txtQty1.Name = "txtQty1";
            this.txtQty1.Size = new System.Drawing.Size(38, 20);
            this.txtQty1.TabIndex = 26336;
            this.cmbShift5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift5.FormattingEnabled = true;
            this.cmbShift5.Items.AddRange(new object[]
            {
            "AM",
            "PM"
            });
            this.cmbShift5.Location = new System.Drawing.Point(189, 397);
            this.cmbShift5.Name = "cmbShift5";
            this.cmbShift5.Size = new System.Drawing.Size(47, 22);
            this.cmbShift5.TabIndex = 26335;
            this.cmbShift4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift4.FormattingEnabled = true;
            this.cmbShift4.Items.AddRange(new object[]
            {
            "AM",
            "PM"
            });
            this.cmbShift4.Location = new System.Drawing.Point(189, 362);
            this.cmbShift4.Name = "cmbShift4";
            this.cmbShift4.Size = new System.Drawing.Size(47, 22);
            this.cmbShift4.TabIndex = 26334;
            this.cmbShift3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift3.FormattingEnabled = true;
            this.cmbShift3.Items.AddRange(new object[]
            {
            "AM",
            "PM"
            });
            this.cmbShift3.Location = new System.Drawing.Point(189, 330);
            this.cmbShift3.Name = "cmbShift3";
            this.cmbShift3.Size = new System.Drawing.Size(47, 22);
            this.cmbShift3.TabIndex = 26333;
            this.cmbShift2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift2.FormattingEnabled = true;
            this.cmbShift2.Items.AddRange(new object[]
            {
            "AM",
            "PM"
            });
            this.cmbShift2.Location = new System.Drawing.Point(189, 296);
            this.cmbShift2.Name = "cmbShift2";
            this.cmbShift2.Size = new System.Drawing.Size(47, 22);
            this.cmbShift2.TabIndex = 26332;
            this.cmbShift1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShift1.FormattingEnabled = true;
            this.cmbShift1.Items.AddRange(new object[]
            {
            "AM",
            "PM"
            });
            this.cmbShift1.Location = new System.Drawing.Point(189, 263);
            this.cmbShift1.Name = "cmbShift1";
            this.cmbShift1.Size = new System.Drawing.Size(47, 22);
            this.cmbShift1.TabIndex = 26331;
            this.dtDiscontinueDate.CustomFormat = "MM/dd/yyyy";
            this.dtDiscontinueDate.Direction = "right";
            this.dtDiscontinueDate.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtDiscontinueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDiscontinueDate.Location = new System.Drawing.Point(198, 156);
            this.dtDiscontinueDate.Name = "dtDiscontinueDate";
            this.dtDiscontinueDate.Size = new System.Drawing.Size(99, 20);
            this.dtDiscontinueDate.TabIndex = 26330;
            this.dtDiscontinueDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtDiscontinueDate_KeyPress);
            this.cmbTime4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime4.FormattingEnabled = true;
            this.cmbTime4.Items.AddRange(new object[]
            {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"
            });
            this.cmbTime4.Location = new System.Drawing.Point(114, 362);
            this.cmbTime4.Name = "cmbTime4";
            this.cmbTime4.Size = new System.Drawing.Size(70, 22);
            this.cmbTime4.TabIndex = 26327;
            this.cmbTime4.SelectedIndexChanged += new System.EventHandler(this.cmbTime4_SelectedIndexChanged);
            this.cmbTime3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime3.FormattingEnabled = true;
            this.cmbTime3.Items.AddRange(new object[]
            {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"
            });
            this.cmbTime3.Location = new System.Drawing.Point(114, 330);
            this.cmbTime3.Name = "cmbTime3";
            this.cmbTime3.Size = new System.Drawing.Size(70, 22);
            this.cmbTime3.TabIndex = 26327;
            this.cmbTime3.SelectedIndexChanged += new System.EventHandler(this.cmbTime3_SelectedIndexChanged);
            this.cmbTime2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime2.FormattingEnabled = true;
            this.cmbTime2.Items.AddRange(new object[]
            {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"
            });
            this.cmbTime2.Location = new System.Drawing.Point(114, 296);
            this.cmbTime2.Name = "cmbTime2";
            this.cmbTime2.Size = new System.Drawing.Size(70, 22);
            this.cmbTime2.TabIndex = 26327;
            this.cmbTime2.SelectedIndexChanged += new System.EventHandler(this.cmbTime2_SelectedIndexChanged);
            this.txtOtherTime.BackColor = System.Drawing.Color.White;
            this.txtOtherTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOtherTime.Location = new System.Drawing.Point(366, 88);
            this.txtOtherTime.MaxLength = 30;
            this.txtOtherTime.Name = "txtOtherTime";
            this.txtOtherTime.Size = new System.Drawing.Size(476, 20);
            this.txtOtherTime.TabIndex = 11;
            this.cmbPRN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPRN.FormattingEnabled = true;
            this.cmbPRN.Items.AddRange(new object[]
            {
            "NO",
            "YES"
            });
            this.cmbPRN.Location = new System.Drawing.Point(102, 43);
            this.cmbPRN.Name = "cmbPRN";
            this.cmbPRN.Size = new System.Drawing.Size(61, 22);
            this.cmbPRN.TabIndex = 9;
            this.cmbPRN.SelectedIndexChanged += new System.EventHandler(this.cmbPRN_SelectedIndexChanged);
            this.lblPRN.AutoSize = true;
            this.lblPRN.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblPRN.ForeColor = System.Drawing.Color.Black;
            this.lblPRN.Location = new System.Drawing.Point(68, 47);
            this.lblPRN.Name = "lblPRN";
            this.lblPRN.Size = new System.Drawing.Size(28, 14);
            this.lblPRN.TabIndex = 274;
            this.lblPRN.Text = "PRN";
            this.lblPRN.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblDiscontinue.AutoSize = true;
            this.lblDiscontinue.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDiscontinue.ForeColor = System.Drawing.Color.Black;
            this.lblDiscontinue.Location = new System.Drawing.Point(94, 159);
            this.lblDiscontinue.Name = "lblDiscontinue";
            this.lblDiscontinue.Size = new System.Drawing.Size(99, 14);
            this.lblDiscontinue.TabIndex = 18;
            this.lblDiscontinue.Text = "Discontinue Date";
            this.lblDiscontinue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.cmbTime1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime1.FormattingEnabled = true;
            this.cmbTime1.Items.AddRange(new object[]
            {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"
            });
            this.cmbTime1.Location = new System.Drawing.Point(114, 263);
            this.cmbTime1.Name = "cmbTime1";
            this.cmbTime1.Size = new System.Drawing.Size(70, 22);
            this.cmbTime1.TabIndex = 26327;
            this.cmbTime1.SelectedIndexChanged += new System.EventHandler(this.cmbTime1_SelectedIndexChanged);
            this.cmbTime5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTime5.FormattingEnabled = true;
            this.cmbTime5.Items.AddRange(new object[]
            {
            "Select",
            "12:00",
            "12:30",
            "1:00",
            "1:30",
            "2:00",
            "2:30",
            "3:00",
            "3:30",
            "4:00",
            "4:30",
            "5:00",
            "5:30",
            "6:00",
            "6:30",
            "7:00",
            "7:30",
            "8:00",
            "8:30",
            "9:00",
            "9:30",
            "10:00",
            "10:30",
            "11:00",
            "11:30"
            });
            this.cmbTime5.Location = new System.Drawing.Point(114, 397);
            this.cmbTime5.Name = "cmbTime5";
            this.cmbTime5.Size = new System.Drawing.Size(70, 22);
            this.cmbTime5.TabIndex = 26327;
            this.cmbTime5.SelectedIndexChanged += new System.EventHandler(this.cmbTime5_SelectedIndexChanged);
            this.chkRepackChargesWithDispense.AutoSize = true;
            this.chkRepackChargesWithDispense.ForeColor = System.Drawing.Color.Black;
            this.chkRepackChargesWithDispense.Location = new System.Drawing.Point(433, 232);
            this.chkRepackChargesWithDispense.Name = "chkRepackChargesWithDispense";
            this.chkRepackChargesWithDispense.Size = new System.Drawing.Size(164, 18);
            this.chkRepackChargesWithDispense.TabIndex = 26365;
            this.chkRepackChargesWithDispense.Text = "Dispense With Re-Packaging";
            this.chkRepackChargesWithDispense.UseVisualStyleBackColor = true;
            this.chkRepackChargesWithDispense.CheckedChanged += new System.EventHandler(this.chkRepackChargesWithDispense_CheckedChanged);
            this.txtSplitQty6.BackColor = System.Drawing.Color.White;
            this.txtSplitQty6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty6.Location = new System.Drawing.Point(614, 73);
            this.txtSplitQty6.MaxLength = 30;
            this.txtSplitQty6.Name = "txtSplitQty6";
            this.txtSplitQty6.Size = new System.Drawing.Size(64, 20);
            this.txtSplitQty6.TabIndex = 26364;
            this.txtSplitQty6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSplitQty6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSplitQty5.BackColor = System.Drawing.Color.White;
            this.txtSplitQty5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty5.Location = new System.Drawing.Point(544, 73);
            this.txtSplitQty5.MaxLength = 30;
            this.txtSplitQty5.Name = "txtSplitQty5";
            this.txtSplitQty5.Size = new System.Drawing.Size(64, 20);
            this.txtSplitQty5.TabIndex = 26363;
            this.txtSplitQty5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSplitQty5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSplitQty4.BackColor = System.Drawing.Color.White;
            this.txtSplitQty4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty4.Location = new System.Drawing.Point(474, 73);
            this.txtSplitQty4.MaxLength = 30;
            this.txtSplitQty4.Name = "txtSplitQty4";
            this.txtSplitQty4.Size = new System.Drawing.Size(64, 20);
            this.txtSplitQty4.TabIndex = 26362;
            this.txtSplitQty4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSplitQty4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSplitQty3.BackColor = System.Drawing.Color.White;
            this.txtSplitQty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty3.Location = new System.Drawing.Point(404, 73);
            this.txtSplitQty3.MaxLength = 30;
            this.txtSplitQty3.Name = "txtSplitQty3";
            this.txtSplitQty3.Size = new System.Drawing.Size(64, 20);
            this.txtSplitQty3.TabIndex = 26361;
            this.txtSplitQty3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSplitQty3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSplitQty2.BackColor = System.Drawing.Color.White;
            this.txtSplitQty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty2.Location = new System.Drawing.Point(334, 73);
            this.txtSplitQty2.MaxLength = 30;
            this.txtSplitQty2.Name = "txtSplitQty2";
            this.txtSplitQty2.Size = new System.Drawing.Size(64, 20);
            this.txtSplitQty2.TabIndex = 26360;
            this.txtSplitQty2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSplitQty2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.txtSplitQty1.BackColor = System.Drawing.Color.White;
            this.txtSplitQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitQty1.Location = new System.Drawing.Point(264, 73);
            this.txtSplitQty1.MaxLength = 30;
            this.txtSplitQty1.Name = "txtSplitQty1";
            this.txtSplitQty1.Size = new System.Drawing.Size(64, 20);
            this.txtSplitQty1.TabIndex = 26358;
            this.txtSplitQty1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSplitQty1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkSplitLabels.AutoSize = true;
            this.chkSplitLabels.ForeColor = System.Drawing.Color.Black;
            this.chkSplitLabels.Location = new System.Drawing.Point(264, 46);
            this.chkSplitLabels.Name = "chkSplitLabels";
            this.chkSplitLabels.Size = new System.Drawing.Size(81, 18);
            this.chkSplitLabels.TabIndex = 26357;
            this.chkSplitLabels.Text = "Split Labels";
            this.chkSplitLabels.UseVisualStyleBackColor = true;
            this.chkSplitLabels.CheckedChanged += new System.EventHandler(this.chkSplitLabels_CheckedChanged);
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(182, 76);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 14);
            this.label8.TabIndex = 26359;
            this.label8.Text = "Qty per Label";
            this.txtRePackCharges.BackColor = System.Drawing.Color.White;
            this.txtRePackCharges.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRePackCharges.Location = new System.Drawing.Point(433, 264);
            this.txtRePackCharges.MaxLength = 30;
            this.txtRePackCharges.Name = "txtRePackCharges";
            this.txtRePackCharges.Size = new System.Drawing.Size(116, 20);
            this.txtRePackCharges.TabIndex = 26354;
            this.txtRePackCharges.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRePackCharges.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkRepackCharges.AutoSize = true;
            this.chkRepackCharges.ForeColor = System.Drawing.Color.Black;
            this.chkRepackCharges.Location = new System.Drawing.Point(293, 232);
            this.chkRepackCharges.Name = "chkRepackCharges";
            this.chkRepackCharges.Size = new System.Drawing.Size(117, 18);
            this.chkRepackCharges.TabIndex = 26353;
            this.chkRepackCharges.Text = "Re-Packaging Only";
            this.chkRepackCharges.UseVisualStyleBackColor = true;
            this.chkRepackCharges.CheckedChanged += new System.EventHandler(this.chkRepackCharges_CheckedChanged);
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(302, 268);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(117, 14);
            this.label5.TabIndex = 26355;
            this.label5.Text = "Re-Packaging Charges";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(339, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 18);
            this.label3.TabIndex = 26322;
            this.label3.Text = "NURSING HOME INFORMATION";
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            this.tip.AutoPopDelay = 3000;
            this.tip.BackColor = System.Drawing.Color.DarkOrange;
            this.tip.InitialDelay = 500;
            this.tip.ReshowDelay = 100;
            this.tip.ShowAlways = true;
            this.tip.UseAnimation = false;
            this.tip.UseFading = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(478, 610);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(71, 28);
            this.btnCancel.TabIndex = 26324;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.button1_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSaveRx_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSaveRx_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSaveRx_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSaveRx_MouseLeave);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.chkRepackCharges);
            this.panel1.Controls.Add(this.txtRePackCharges);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.chkSplitLabels);
            this.panel1.Controls.Add(this.txtSplitQty1);
            this.panel1.Controls.Add(this.chkRepackChargesWithDispense);
            this.panel1.Controls.Add(this.txtSplitQty2);
            this.panel1.Controls.Add(this.txtSplitQty6);
            this.panel1.Controls.Add(this.txtSplitQty3);
            this.panel1.Controls.Add(this.txtSplitQty5);
            this.panel1.Controls.Add(this.txtSplitQty4);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(893, 508);
            this.panel1.TabIndex = 26326;
            this.button4.Location = new System.Drawing.Point(366, 610);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(106, 28);
            this.button4.TabIndex = 26330;
            this.button4.Text = "O&k  [ Ctrl + O ]";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Enter += new System.EventHandler(this.btnSaveRx_Enter);
            this.button4.Leave += new System.EventHandler(this.btnSaveRx_Leave);
            this.button4.MouseEnter += new System.EventHandler(this.btnSaveRx_MouseEnter);
            this.button4.MouseLeave += new System.EventHandler(this.btnSaveRx_MouseLeave);
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabInfo);
            this.tabControl1.Controls.Add(this.tabSplitSig);
            this.tabControl1.Controls.Add(this.tabMore);
            this.tabControl1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl1.ItemSize = new System.Drawing.Size(200, 25);
            this.tabControl1.Location = new System.Drawing.Point(2, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(905, 545);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 26331;
            this.tabInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tabInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabInfo.Controls.Add(this.grpEnterNursingHome);
            this.tabInfo.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.tabInfo.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.tabInfo.Location = new System.Drawing.Point(4, 29);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabInfo.Size = new System.Drawing.Size(897, 512);
            this.tabInfo.TabIndex = 0;
            this.tabInfo.Text = "                  LTC INFO                   ";
            this.tabInfo.UseVisualStyleBackColor = true;
            this.tabSplitSig.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabSplitSig.Controls.Add(this.panel3);
            this.tabSplitSig.Location = new System.Drawing.Point(4, 29);
            this.tabSplitSig.Name = "tabSplitSig";
            this.tabSplitSig.Size = new System.Drawing.Size(897, 512);
            this.tabSplitSig.TabIndex = 2;
            this.tabSplitSig.Text = "Split Sig";
            this.tabSplitSig.UseVisualStyleBackColor = true;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.txtSigCode6);
            this.panel3.Controls.Add(this.txtSigCode5);
            this.panel3.Controls.Add(this.txtSigCode4);
            this.panel3.Controls.Add(this.txtSigCode3);
            this.panel3.Controls.Add(this.txtSigCode2);
            this.panel3.Controls.Add(this.txtSigCode1);
            this.panel3.Controls.Add(this.label34);
            this.panel3.Controls.Add(this.txtSplitSigQty6);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.txtSplitSigQty5);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.txtSplitSigQty4);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.txtSplitSigQty3);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.chkSplitSig);
            this.panel3.Controls.Add(this.txtSplitSigQty2);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.txtSplitSigQty1);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.dtpSplitSigEndDate6);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.dtpSplitSigStartDate6);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.dtpSplitSigEndDate5);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.dtpSplitSigStartDate5);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.dtpSplitSigEndDate4);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.dtpSplitSigStartDate4);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.dtpSplitSigEndDate3);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.dtpSplitSigStartDate3);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.dtpSplitSigEndDate2);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.dtpSplitSigStartDate2);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.dtpSplitSigEndDate1);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.dtpSplitSigStartDate1);
            this.panel3.Controls.Add(this.chkSig6PRN);
            this.panel3.Controls.Add(this.txtSigInfo2);
            this.panel3.Controls.Add(this.chkSig6Dose1);
            this.panel3.Controls.Add(this.chkSig5PRN);
            this.panel3.Controls.Add(this.chkSig6Dose6);
            this.panel3.Controls.Add(this.chkSig6Dose5);
            this.panel3.Controls.Add(this.__label28);
            this.panel3.Controls.Add(this.chkSig6Dose3);
            this.panel3.Controls.Add(this.chkSig4PRN);
            this.panel3.Controls.Add(this.chkSig6Dose2);
            this.panel3.Controls.Add(this.txtSigInfo1);
            this.panel3.Controls.Add(this.chkSig6Dose4);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.chkSig3PRN);
            this.panel3.Controls.Add(this.txtSigInfo6);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.chkSig2PRN);
            this.panel3.Controls.Add(this.chkSig5Dose1);
            this.panel3.Controls.Add(this.chkSig1Dose4);
            this.panel3.Controls.Add(this.chkSig5Dose6);
            this.panel3.Controls.Add(this.chkSig5Dose5);
            this.panel3.Controls.Add(this.chkSig1PRN);
            this.panel3.Controls.Add(this.chkSig5Dose3);
            this.panel3.Controls.Add(this.chkSig1Dose2);
            this.panel3.Controls.Add(this.chkSig5Dose2);
            this.panel3.Controls.Add(this.chkSig1Dose3);
            this.panel3.Controls.Add(this.chkSig5Dose4);
            this.panel3.Controls.Add(this.chkSig1Dose5);
            this.panel3.Controls.Add(this.chkSig1Dose6);
            this.panel3.Controls.Add(this.chkSig1Dose1);
            this.panel3.Controls.Add(this.txtSigInfo5);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.chkSig4Dose1);
            this.panel3.Controls.Add(this.txtSigInfo3);
            this.panel3.Controls.Add(this.chkSig4Dose6);
            this.panel3.Controls.Add(this.chkSig4Dose5);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.chkSig4Dose3);
            this.panel3.Controls.Add(this.chkSig2Dose4);
            this.panel3.Controls.Add(this.chkSig4Dose2);
            this.panel3.Controls.Add(this.chkSig2Dose2);
            this.panel3.Controls.Add(this.chkSig4Dose4);
            this.panel3.Controls.Add(this.chkSig2Dose3);
            this.panel3.Controls.Add(this.chkSig2Dose5);
            this.panel3.Controls.Add(this.chkSig2Dose6);
            this.panel3.Controls.Add(this.chkSig2Dose1);
            this.panel3.Controls.Add(this.chkSig3Dose6);
            this.panel3.Controls.Add(this.chkSig3Dose1);
            this.panel3.Controls.Add(this.chkSig3Dose4);
            this.panel3.Controls.Add(this.txtSigInfo4);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.chkSig3Dose2);
            this.panel3.Controls.Add(this.chkSig3Dose5);
            this.panel3.Controls.Add(this.chkSig3Dose3);
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(893, 508);
            this.panel3.TabIndex = 26477;
            this.txtSigCode6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigCode6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigCode6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigCode6.Location = new System.Drawing.Point(93, 432);
            this.txtSigCode6.Name = "txtSigCode6";
            this.txtSigCode6.Size = new System.Drawing.Size(375, 20);
            this.txtSigCode6.TabIndex = 26525;
            this.txtSigCode6.TextChanged += new System.EventHandler(this.txtSigCode6_TextChanged);
            this.txtSigCode6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigCode6_KeyPress);
            this.txtSigCode5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigCode5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigCode5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigCode5.Location = new System.Drawing.Point(93, 352);
            this.txtSigCode5.Name = "txtSigCode5";
            this.txtSigCode5.Size = new System.Drawing.Size(375, 20);
            this.txtSigCode5.TabIndex = 26524;
            this.txtSigCode5.TextChanged += new System.EventHandler(this.txtSigCode5_TextChanged);
            this.txtSigCode5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigCode5_KeyPress);
            this.txtSigCode4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigCode4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigCode4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigCode4.Location = new System.Drawing.Point(93, 272);
            this.txtSigCode4.Name = "txtSigCode4";
            this.txtSigCode4.Size = new System.Drawing.Size(375, 20);
            this.txtSigCode4.TabIndex = 26523;
            this.txtSigCode4.TextChanged += new System.EventHandler(this.txtSigCode4_TextChanged);
            this.txtSigCode4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigCode4_KeyPress);
            this.txtSigCode3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigCode3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigCode3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigCode3.Location = new System.Drawing.Point(93, 195);
            this.txtSigCode3.Name = "txtSigCode3";
            this.txtSigCode3.Size = new System.Drawing.Size(375, 20);
            this.txtSigCode3.TabIndex = 26522;
            this.txtSigCode3.TextChanged += new System.EventHandler(this.txtSigCode3_TextChanged);
            this.txtSigCode3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigCode3_KeyPress);
            this.txtSigCode2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigCode2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigCode2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigCode2.Location = new System.Drawing.Point(93, 114);
            this.txtSigCode2.Name = "txtSigCode2";
            this.txtSigCode2.Size = new System.Drawing.Size(375, 20);
            this.txtSigCode2.TabIndex = 26521;
            this.txtSigCode2.TextChanged += new System.EventHandler(this.txtSigCode2_TextChanged);
            this.txtSigCode2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigCode2_KeyPress);
            this.txtSigCode1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigCode1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigCode1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigCode1.Location = new System.Drawing.Point(93, 35);
            this.txtSigCode1.Name = "txtSigCode1";
            this.txtSigCode1.Size = new System.Drawing.Size(375, 20);
            this.txtSigCode1.TabIndex = 26520;
            this.txtSigCode1.TextChanged += new System.EventHandler(this.txtSigCode1_TextChanged);
            this.txtSigCode1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSigCode1_KeyPress);
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(758, 435);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(25, 14);
            this.label34.TabIndex = 26519;
            this.label34.Text = "Qty";
            this.txtSplitSigQty6.BackColor = System.Drawing.Color.White;
            this.txtSplitSigQty6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitSigQty6.Location = new System.Drawing.Point(789, 432);
            this.txtSplitSigQty6.MaxLength = 30;
            this.txtSplitSigQty6.Name = "txtSplitSigQty6";
            this.txtSplitSigQty6.Size = new System.Drawing.Size(41, 20);
            this.txtSplitSigQty6.TabIndex = 26518;
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(759, 355);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(25, 14);
            this.label33.TabIndex = 26517;
            this.label33.Text = "Qty";
            this.txtSplitSigQty5.BackColor = System.Drawing.Color.White;
            this.txtSplitSigQty5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitSigQty5.Location = new System.Drawing.Point(790, 352);
            this.txtSplitSigQty5.MaxLength = 30;
            this.txtSplitSigQty5.Name = "txtSplitSigQty5";
            this.txtSplitSigQty5.Size = new System.Drawing.Size(40, 20);
            this.txtSplitSigQty5.TabIndex = 26516;
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(759, 275);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(25, 14);
            this.label32.TabIndex = 26515;
            this.label32.Text = "Qty";
            this.txtSplitSigQty4.BackColor = System.Drawing.Color.White;
            this.txtSplitSigQty4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitSigQty4.Location = new System.Drawing.Point(790, 272);
            this.txtSplitSigQty4.MaxLength = 30;
            this.txtSplitSigQty4.Name = "txtSplitSigQty4";
            this.txtSplitSigQty4.Size = new System.Drawing.Size(40, 20);
            this.txtSplitSigQty4.TabIndex = 26514;
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(759, 198);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(25, 14);
            this.label31.TabIndex = 26513;
            this.label31.Text = "Qty";
            this.txtSplitSigQty3.BackColor = System.Drawing.Color.White;
            this.txtSplitSigQty3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitSigQty3.Location = new System.Drawing.Point(790, 195);
            this.txtSplitSigQty3.MaxLength = 30;
            this.txtSplitSigQty3.Name = "txtSplitSigQty3";
            this.txtSplitSigQty3.Size = new System.Drawing.Size(40, 20);
            this.txtSplitSigQty3.TabIndex = 26512;
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(759, 117);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 14);
            this.label30.TabIndex = 26511;
            this.label30.Text = "Qty";
            this.chkSplitSig.AutoSize = true;
            this.chkSplitSig.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.chkSplitSig.ForeColor = System.Drawing.Color.Black;
            this.chkSplitSig.Location = new System.Drawing.Point(93, 6);
            this.chkSplitSig.Name = "chkSplitSig";
            this.chkSplitSig.Size = new System.Drawing.Size(70, 18);
            this.chkSplitSig.TabIndex = 26427;
            this.chkSplitSig.Text = "Split Sig";
            this.chkSplitSig.UseVisualStyleBackColor = true;
            this.chkSplitSig.CheckedChanged += new System.EventHandler(this.chkSplitSig_CheckedChanged);
            this.txtSplitSigQty2.BackColor = System.Drawing.Color.White;
            this.txtSplitSigQty2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitSigQty2.Location = new System.Drawing.Point(790, 114);
            this.txtSplitSigQty2.MaxLength = 30;
            this.txtSplitSigQty2.Name = "txtSplitSigQty2";
            this.txtSplitSigQty2.Size = new System.Drawing.Size(40, 20);
            this.txtSplitSigQty2.TabIndex = 26510;
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(759, 38);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 14);
            this.label29.TabIndex = 26509;
            this.label29.Text = "Qty";
            this.txtSplitSigQty1.BackColor = System.Drawing.Color.White;
            this.txtSplitSigQty1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSplitSigQty1.Location = new System.Drawing.Point(790, 35);
            this.txtSplitSigQty1.MaxLength = 30;
            this.txtSplitSigQty1.Name = "txtSplitSigQty1";
            this.txtSplitSigQty1.Size = new System.Drawing.Size(40, 20);
            this.txtSplitSigQty1.TabIndex = 26508;
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(617, 435);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(27, 14);
            this.label27.TabIndex = 26507;
            this.label27.Text = "End";
            this.dtpSplitSigEndDate6.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigEndDate6.Direction = "right";
            this.dtpSplitSigEndDate6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigEndDate6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigEndDate6.Location = new System.Drawing.Point(649, 432);
            this.dtpSplitSigEndDate6.Name = "dtpSplitSigEndDate6";
            this.dtpSplitSigEndDate6.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigEndDate6.TabIndex = 26506;
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(474, 435);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 14);
            this.label28.TabIndex = 26505;
            this.label28.Text = "Start";
            this.dtpSplitSigStartDate6.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigStartDate6.Direction = "right";
            this.dtpSplitSigStartDate6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigStartDate6.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigStartDate6.Location = new System.Drawing.Point(512, 432);
            this.dtpSplitSigStartDate6.Name = "dtpSplitSigStartDate6";
            this.dtpSplitSigStartDate6.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigStartDate6.TabIndex = 26504;
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(617, 355);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(27, 14);
            this.label24.TabIndex = 26503;
            this.label24.Text = "End";
            this.dtpSplitSigEndDate5.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigEndDate5.Direction = "right";
            this.dtpSplitSigEndDate5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigEndDate5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigEndDate5.Location = new System.Drawing.Point(649, 352);
            this.dtpSplitSigEndDate5.Name = "dtpSplitSigEndDate5";
            this.dtpSplitSigEndDate5.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigEndDate5.TabIndex = 26502;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(474, 355);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(33, 14);
            this.label25.TabIndex = 26501;
            this.label25.Text = "Start";
            this.dtpSplitSigStartDate5.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigStartDate5.Direction = "right";
            this.dtpSplitSigStartDate5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigStartDate5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigStartDate5.Location = new System.Drawing.Point(512, 352);
            this.dtpSplitSigStartDate5.Name = "dtpSplitSigStartDate5";
            this.dtpSplitSigStartDate5.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigStartDate5.TabIndex = 26500;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(617, 275);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 14);
            this.label15.TabIndex = 26499;
            this.label15.Text = "End";
            this.dtpSplitSigEndDate4.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigEndDate4.Direction = "right";
            this.dtpSplitSigEndDate4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigEndDate4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigEndDate4.Location = new System.Drawing.Point(649, 272);
            this.dtpSplitSigEndDate4.Name = "dtpSplitSigEndDate4";
            this.dtpSplitSigEndDate4.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigEndDate4.TabIndex = 26498;
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(474, 275);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(33, 14);
            this.label23.TabIndex = 26497;
            this.label23.Text = "Start";
            this.dtpSplitSigStartDate4.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigStartDate4.Direction = "right";
            this.dtpSplitSigStartDate4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigStartDate4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigStartDate4.Location = new System.Drawing.Point(512, 272);
            this.dtpSplitSigStartDate4.Name = "dtpSplitSigStartDate4";
            this.dtpSplitSigStartDate4.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigStartDate4.TabIndex = 26496;
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(617, 198);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 14);
            this.label13.TabIndex = 26495;
            this.label13.Text = "End";
            this.dtpSplitSigEndDate3.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigEndDate3.Direction = "right";
            this.dtpSplitSigEndDate3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigEndDate3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigEndDate3.Location = new System.Drawing.Point(649, 195);
            this.dtpSplitSigEndDate3.Name = "dtpSplitSigEndDate3";
            this.dtpSplitSigEndDate3.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigEndDate3.TabIndex = 26494;
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(474, 198);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(33, 14);
            this.label14.TabIndex = 26493;
            this.label14.Text = "Start";
            this.dtpSplitSigStartDate3.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigStartDate3.Direction = "right";
            this.dtpSplitSigStartDate3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigStartDate3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigStartDate3.Location = new System.Drawing.Point(512, 195);
            this.dtpSplitSigStartDate3.Name = "dtpSplitSigStartDate3";
            this.dtpSplitSigStartDate3.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigStartDate3.TabIndex = 26492;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(617, 117);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 14);
            this.label11.TabIndex = 26491;
            this.label11.Text = "End";
            this.dtpSplitSigEndDate2.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigEndDate2.Direction = "right";
            this.dtpSplitSigEndDate2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigEndDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigEndDate2.Location = new System.Drawing.Point(649, 114);
            this.dtpSplitSigEndDate2.Name = "dtpSplitSigEndDate2";
            this.dtpSplitSigEndDate2.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigEndDate2.TabIndex = 26490;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(474, 117);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 14);
            this.label12.TabIndex = 26489;
            this.label12.Text = "Start";
            this.dtpSplitSigStartDate2.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigStartDate2.Direction = "right";
            this.dtpSplitSigStartDate2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigStartDate2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigStartDate2.Location = new System.Drawing.Point(512, 114);
            this.dtpSplitSigStartDate2.Name = "dtpSplitSigStartDate2";
            this.dtpSplitSigStartDate2.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigStartDate2.TabIndex = 26488;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(617, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 14);
            this.label7.TabIndex = 26487;
            this.label7.Text = "End";
            this.dtpSplitSigEndDate1.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigEndDate1.Direction = "right";
            this.dtpSplitSigEndDate1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigEndDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigEndDate1.Location = new System.Drawing.Point(649, 35);
            this.dtpSplitSigEndDate1.Name = "dtpSplitSigEndDate1";
            this.dtpSplitSigEndDate1.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigEndDate1.TabIndex = 26486;
            this.dtpSplitSigEndDate1.ValueChanged += new System.EventHandler(this.dtpSplitSigEndDate1_ValueChanged);
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(474, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(33, 14);
            this.label6.TabIndex = 26485;
            this.label6.Text = "Start";
            this.dtpSplitSigStartDate1.CustomFormat = "MM/dd/yyyy";
            this.dtpSplitSigStartDate1.Direction = "right";
            this.dtpSplitSigStartDate1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold);
            this.dtpSplitSigStartDate1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpSplitSigStartDate1.Location = new System.Drawing.Point(512, 35);
            this.dtpSplitSigStartDate1.Name = "dtpSplitSigStartDate1";
            this.dtpSplitSigStartDate1.Size = new System.Drawing.Size(97, 20);
            this.dtpSplitSigStartDate1.TabIndex = 26484;
            this.dtpSplitSigStartDate1.ValueChanged += new System.EventHandler(this.dtpSplitSigStartDate1_ValueChanged);
            this.chkSig6PRN.AutoSize = true;
            this.chkSig6PRN.ForeColor = System.Drawing.Color.Black;
            this.chkSig6PRN.Location = new System.Drawing.Point(93, 483);
            this.chkSig6PRN.Name = "chkSig6PRN";
            this.chkSig6PRN.Size = new System.Drawing.Size(46, 18);
            this.chkSig6PRN.TabIndex = 26476;
            this.chkSig6PRN.Text = "PRN";
            this.chkSig6PRN.UseVisualStyleBackColor = true;
            this.chkSig6PRN.CheckedChanged += new System.EventHandler(this.chkSig6PRN_CheckedChanged);
            this.txtSigInfo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigInfo2.Location = new System.Drawing.Point(93, 140);
            this.txtSigInfo2.MaxLength = 250;
            this.txtSigInfo2.Multiline = true;
            this.txtSigInfo2.Name = "txtSigInfo2";
            this.txtSigInfo2.Size = new System.Drawing.Size(737, 20);
            this.txtSigInfo2.TabIndex = 26423;
            this.txtSigInfo2.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigInfo2.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkSig6Dose1.AutoSize = true;
            this.chkSig6Dose1.ForeColor = System.Drawing.Color.Black;
            this.chkSig6Dose1.Location = new System.Drawing.Point(166, 483);
            this.chkSig6Dose1.Name = "chkSig6Dose1";
            this.chkSig6Dose1.Size = new System.Drawing.Size(57, 18);
            this.chkSig6Dose1.TabIndex = 26470;
            this.chkSig6Dose1.Text = "Dose1";
            this.chkSig6Dose1.UseVisualStyleBackColor = true;
            this.chkSig6Dose1.CheckedChanged += new System.EventHandler(this.chkSig6Dose1_CheckedChanged);
            this.chkSig5PRN.AutoSize = true;
            this.chkSig5PRN.ForeColor = System.Drawing.Color.Black;
            this.chkSig5PRN.Location = new System.Drawing.Point(93, 404);
            this.chkSig5PRN.Name = "chkSig5PRN";
            this.chkSig5PRN.Size = new System.Drawing.Size(46, 18);
            this.chkSig5PRN.TabIndex = 26475;
            this.chkSig5PRN.Text = "PRN";
            this.chkSig5PRN.UseVisualStyleBackColor = true;
            this.chkSig5PRN.CheckedChanged += new System.EventHandler(this.chkSig5PRN_CheckedChanged);
            this.chkSig6Dose6.AutoSize = true;
            this.chkSig6Dose6.ForeColor = System.Drawing.Color.Black;
            this.chkSig6Dose6.Location = new System.Drawing.Point(466, 483);
            this.chkSig6Dose6.Name = "chkSig6Dose6";
            this.chkSig6Dose6.Size = new System.Drawing.Size(57, 18);
            this.chkSig6Dose6.TabIndex = 26469;
            this.chkSig6Dose6.Text = "Dose6";
            this.chkSig6Dose6.UseVisualStyleBackColor = true;
            this.chkSig6Dose6.CheckedChanged += new System.EventHandler(this.chkSig6Dose6_CheckedChanged);
            this.chkSig6Dose5.AutoSize = true;
            this.chkSig6Dose5.ForeColor = System.Drawing.Color.Black;
            this.chkSig6Dose5.Location = new System.Drawing.Point(406, 483);
            this.chkSig6Dose5.Name = "chkSig6Dose5";
            this.chkSig6Dose5.Size = new System.Drawing.Size(57, 18);
            this.chkSig6Dose5.TabIndex = 26468;
            this.chkSig6Dose5.Text = "Dose5";
            this.chkSig6Dose5.UseVisualStyleBackColor = true;
            this.chkSig6Dose5.CheckedChanged += new System.EventHandler(this.chkSig6Dose5_CheckedChanged);
            this.__label28.AutoSize = true;
            this.__label28.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.__label28.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.__label28.Location = new System.Drawing.Point(19, 38);
            this.__label28.Name = "__label28";
            this.__label28.Size = new System.Drawing.Size(63, 14);
            this.__label28.TabIndex = 26422;
            this.__label28.Text = "Split Sig 1 ";
            this.chkSig6Dose3.AutoSize = true;
            this.chkSig6Dose3.ForeColor = System.Drawing.Color.Black;
            this.chkSig6Dose3.Location = new System.Drawing.Point(286, 483);
            this.chkSig6Dose3.Name = "chkSig6Dose3";
            this.chkSig6Dose3.Size = new System.Drawing.Size(57, 18);
            this.chkSig6Dose3.TabIndex = 26466;
            this.chkSig6Dose3.Text = "Dose3";
            this.chkSig6Dose3.UseVisualStyleBackColor = true;
            this.chkSig6Dose3.CheckedChanged += new System.EventHandler(this.chkSig6Dose3_CheckedChanged);
            this.chkSig4PRN.AutoSize = true;
            this.chkSig4PRN.ForeColor = System.Drawing.Color.Black;
            this.chkSig4PRN.Location = new System.Drawing.Point(93, 324);
            this.chkSig4PRN.Name = "chkSig4PRN";
            this.chkSig4PRN.Size = new System.Drawing.Size(46, 18);
            this.chkSig4PRN.TabIndex = 26474;
            this.chkSig4PRN.Text = "PRN";
            this.chkSig4PRN.UseVisualStyleBackColor = true;
            this.chkSig4PRN.CheckedChanged += new System.EventHandler(this.chkSig4PRN_CheckedChanged);
            this.chkSig6Dose2.AutoSize = true;
            this.chkSig6Dose2.ForeColor = System.Drawing.Color.Black;
            this.chkSig6Dose2.Location = new System.Drawing.Point(226, 483);
            this.chkSig6Dose2.Name = "chkSig6Dose2";
            this.chkSig6Dose2.Size = new System.Drawing.Size(57, 18);
            this.chkSig6Dose2.TabIndex = 26465;
            this.chkSig6Dose2.Text = "Dose2";
            this.chkSig6Dose2.UseVisualStyleBackColor = true;
            this.chkSig6Dose2.CheckedChanged += new System.EventHandler(this.chkSig6Dose2_CheckedChanged);
            this.txtSigInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigInfo1.Location = new System.Drawing.Point(93, 61);
            this.txtSigInfo1.MaxLength = 250;
            this.txtSigInfo1.Multiline = true;
            this.txtSigInfo1.Name = "txtSigInfo1";
            this.txtSigInfo1.Size = new System.Drawing.Size(737, 20);
            this.txtSigInfo1.TabIndex = 26421;
            this.txtSigInfo1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigInfo1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkSig6Dose4.AutoSize = true;
            this.chkSig6Dose4.ForeColor = System.Drawing.Color.Black;
            this.chkSig6Dose4.Location = new System.Drawing.Point(346, 483);
            this.chkSig6Dose4.Name = "chkSig6Dose4";
            this.chkSig6Dose4.Size = new System.Drawing.Size(57, 18);
            this.chkSig6Dose4.TabIndex = 26467;
            this.chkSig6Dose4.Text = "Dose4";
            this.chkSig6Dose4.UseVisualStyleBackColor = true;
            this.chkSig6Dose4.CheckedChanged += new System.EventHandler(this.chkSig6Dose4_CheckedChanged);
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label2.Location = new System.Drawing.Point(22, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 26424;
            this.label2.Text = "Split Sig 2 ";
            this.chkSig3PRN.AutoSize = true;
            this.chkSig3PRN.ForeColor = System.Drawing.Color.Black;
            this.chkSig3PRN.Location = new System.Drawing.Point(93, 246);
            this.chkSig3PRN.Name = "chkSig3PRN";
            this.chkSig3PRN.Size = new System.Drawing.Size(46, 18);
            this.chkSig3PRN.TabIndex = 26473;
            this.chkSig3PRN.Text = "PRN";
            this.chkSig3PRN.UseVisualStyleBackColor = true;
            this.chkSig3PRN.CheckedChanged += new System.EventHandler(this.chkSig3PRN_CheckedChanged);
            this.txtSigInfo6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigInfo6.Location = new System.Drawing.Point(93, 457);
            this.txtSigInfo6.MaxLength = 250;
            this.txtSigInfo6.Multiline = true;
            this.txtSigInfo6.Name = "txtSigInfo6";
            this.txtSigInfo6.Size = new System.Drawing.Size(737, 20);
            this.txtSigInfo6.TabIndex = 26432;
            this.txtSigInfo6.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigInfo6.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label20.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label20.Location = new System.Drawing.Point(22, 435);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(63, 14);
            this.label20.TabIndex = 26433;
            this.label20.Text = "Split Sig 6 ";
            this.chkSig2PRN.AutoSize = true;
            this.chkSig2PRN.ForeColor = System.Drawing.Color.Black;
            this.chkSig2PRN.Location = new System.Drawing.Point(93, 167);
            this.chkSig2PRN.Name = "chkSig2PRN";
            this.chkSig2PRN.Size = new System.Drawing.Size(46, 18);
            this.chkSig2PRN.TabIndex = 26472;
            this.chkSig2PRN.Text = "PRN";
            this.chkSig2PRN.UseVisualStyleBackColor = true;
            this.chkSig2PRN.CheckedChanged += new System.EventHandler(this.chkSig2PRN_CheckedChanged);
            this.chkSig5Dose1.AutoSize = true;
            this.chkSig5Dose1.ForeColor = System.Drawing.Color.Black;
            this.chkSig5Dose1.Location = new System.Drawing.Point(164, 404);
            this.chkSig5Dose1.Name = "chkSig5Dose1";
            this.chkSig5Dose1.Size = new System.Drawing.Size(57, 18);
            this.chkSig5Dose1.TabIndex = 26464;
            this.chkSig5Dose1.Text = "Dose1";
            this.chkSig5Dose1.UseVisualStyleBackColor = true;
            this.chkSig5Dose1.CheckedChanged += new System.EventHandler(this.chkSig5Dose1_CheckedChanged);
            this.chkSig1Dose4.AutoSize = true;
            this.chkSig1Dose4.ForeColor = System.Drawing.Color.Black;
            this.chkSig1Dose4.Location = new System.Drawing.Point(350, 87);
            this.chkSig1Dose4.Name = "chkSig1Dose4";
            this.chkSig1Dose4.Size = new System.Drawing.Size(57, 18);
            this.chkSig1Dose4.TabIndex = 26436;
            this.chkSig1Dose4.Text = "Dose4";
            this.chkSig1Dose4.UseVisualStyleBackColor = true;
            this.chkSig1Dose4.CheckedChanged += new System.EventHandler(this.chkSig1Dose4_CheckedChanged);
            this.chkSig5Dose6.AutoSize = true;
            this.chkSig5Dose6.ForeColor = System.Drawing.Color.Black;
            this.chkSig5Dose6.Location = new System.Drawing.Point(464, 404);
            this.chkSig5Dose6.Name = "chkSig5Dose6";
            this.chkSig5Dose6.Size = new System.Drawing.Size(57, 18);
            this.chkSig5Dose6.TabIndex = 26463;
            this.chkSig5Dose6.Text = "Dose6";
            this.chkSig5Dose6.UseVisualStyleBackColor = true;
            this.chkSig5Dose6.CheckedChanged += new System.EventHandler(this.chkSig5Dose6_CheckedChanged);
            this.chkSig5Dose5.AutoSize = true;
            this.chkSig5Dose5.ForeColor = System.Drawing.Color.Black;
            this.chkSig5Dose5.Location = new System.Drawing.Point(404, 404);
            this.chkSig5Dose5.Name = "chkSig5Dose5";
            this.chkSig5Dose5.Size = new System.Drawing.Size(57, 18);
            this.chkSig5Dose5.TabIndex = 26462;
            this.chkSig5Dose5.Text = "Dose5";
            this.chkSig5Dose5.UseVisualStyleBackColor = true;
            this.chkSig5Dose5.CheckedChanged += new System.EventHandler(this.chkSig5Dose5_CheckedChanged);
            this.chkSig1PRN.AutoSize = true;
            this.chkSig1PRN.ForeColor = System.Drawing.Color.Black;
            this.chkSig1PRN.Location = new System.Drawing.Point(93, 87);
            this.chkSig1PRN.Name = "chkSig1PRN";
            this.chkSig1PRN.Size = new System.Drawing.Size(46, 18);
            this.chkSig1PRN.TabIndex = 26471;
            this.chkSig1PRN.Text = "PRN";
            this.chkSig1PRN.UseVisualStyleBackColor = true;
            this.chkSig1PRN.CheckedChanged += new System.EventHandler(this.chkSig1PRN_CheckedChanged);
            this.chkSig5Dose3.AutoSize = true;
            this.chkSig5Dose3.ForeColor = System.Drawing.Color.Black;
            this.chkSig5Dose3.Location = new System.Drawing.Point(284, 404);
            this.chkSig5Dose3.Name = "chkSig5Dose3";
            this.chkSig5Dose3.Size = new System.Drawing.Size(57, 18);
            this.chkSig5Dose3.TabIndex = 26460;
            this.chkSig5Dose3.Text = "Dose3";
            this.chkSig5Dose3.UseVisualStyleBackColor = true;
            this.chkSig5Dose3.CheckedChanged += new System.EventHandler(this.chkSig5Dose3_CheckedChanged);
            this.chkSig1Dose2.AutoSize = true;
            this.chkSig1Dose2.ForeColor = System.Drawing.Color.Black;
            this.chkSig1Dose2.Location = new System.Drawing.Point(230, 87);
            this.chkSig1Dose2.Name = "chkSig1Dose2";
            this.chkSig1Dose2.Size = new System.Drawing.Size(57, 18);
            this.chkSig1Dose2.TabIndex = 26434;
            this.chkSig1Dose2.Text = "Dose2";
            this.chkSig1Dose2.UseVisualStyleBackColor = true;
            this.chkSig1Dose2.CheckedChanged += new System.EventHandler(this.chkSig1Dose2_CheckedChanged);
            this.chkSig5Dose2.AutoSize = true;
            this.chkSig5Dose2.ForeColor = System.Drawing.Color.Black;
            this.chkSig5Dose2.Location = new System.Drawing.Point(224, 404);
            this.chkSig5Dose2.Name = "chkSig5Dose2";
            this.chkSig5Dose2.Size = new System.Drawing.Size(57, 18);
            this.chkSig5Dose2.TabIndex = 26459;
            this.chkSig5Dose2.Text = "Dose2";
            this.chkSig5Dose2.UseVisualStyleBackColor = true;
            this.chkSig5Dose2.CheckedChanged += new System.EventHandler(this.chkSig5Dose2_CheckedChanged);
            this.chkSig1Dose3.AutoSize = true;
            this.chkSig1Dose3.ForeColor = System.Drawing.Color.Black;
            this.chkSig1Dose3.Location = new System.Drawing.Point(290, 87);
            this.chkSig1Dose3.Name = "chkSig1Dose3";
            this.chkSig1Dose3.Size = new System.Drawing.Size(57, 18);
            this.chkSig1Dose3.TabIndex = 26435;
            this.chkSig1Dose3.Text = "Dose3";
            this.chkSig1Dose3.UseVisualStyleBackColor = true;
            this.chkSig1Dose3.CheckedChanged += new System.EventHandler(this.chkSig1Dose3_CheckedChanged);
            this.chkSig5Dose4.AutoSize = true;
            this.chkSig5Dose4.ForeColor = System.Drawing.Color.Black;
            this.chkSig5Dose4.Location = new System.Drawing.Point(344, 404);
            this.chkSig5Dose4.Name = "chkSig5Dose4";
            this.chkSig5Dose4.Size = new System.Drawing.Size(57, 18);
            this.chkSig5Dose4.TabIndex = 26461;
            this.chkSig5Dose4.Text = "Dose4";
            this.chkSig5Dose4.UseVisualStyleBackColor = true;
            this.chkSig5Dose4.CheckedChanged += new System.EventHandler(this.chkSig5Dose4_CheckedChanged);
            this.chkSig1Dose5.AutoSize = true;
            this.chkSig1Dose5.ForeColor = System.Drawing.Color.Black;
            this.chkSig1Dose5.Location = new System.Drawing.Point(410, 87);
            this.chkSig1Dose5.Name = "chkSig1Dose5";
            this.chkSig1Dose5.Size = new System.Drawing.Size(57, 18);
            this.chkSig1Dose5.TabIndex = 26437;
            this.chkSig1Dose5.Text = "Dose5";
            this.chkSig1Dose5.UseVisualStyleBackColor = true;
            this.chkSig1Dose5.CheckedChanged += new System.EventHandler(this.chkSig1Dose5_CheckedChanged);
            this.chkSig1Dose6.AutoSize = true;
            this.chkSig1Dose6.ForeColor = System.Drawing.Color.Black;
            this.chkSig1Dose6.Location = new System.Drawing.Point(470, 87);
            this.chkSig1Dose6.Name = "chkSig1Dose6";
            this.chkSig1Dose6.Size = new System.Drawing.Size(57, 18);
            this.chkSig1Dose6.TabIndex = 26438;
            this.chkSig1Dose6.Text = "Dose6";
            this.chkSig1Dose6.UseVisualStyleBackColor = true;
            this.chkSig1Dose6.CheckedChanged += new System.EventHandler(this.chkSig1Dose6_CheckedChanged);
            this.chkSig1Dose1.AutoSize = true;
            this.chkSig1Dose1.ForeColor = System.Drawing.Color.Black;
            this.chkSig1Dose1.Location = new System.Drawing.Point(170, 87);
            this.chkSig1Dose1.Name = "chkSig1Dose1";
            this.chkSig1Dose1.Size = new System.Drawing.Size(57, 18);
            this.chkSig1Dose1.TabIndex = 26439;
            this.chkSig1Dose1.Text = "Dose1";
            this.chkSig1Dose1.UseVisualStyleBackColor = true;
            this.chkSig1Dose1.CheckedChanged += new System.EventHandler(this.chkSig1Dose1_CheckedChanged);
            this.txtSigInfo5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigInfo5.Location = new System.Drawing.Point(93, 377);
            this.txtSigInfo5.MaxLength = 250;
            this.txtSigInfo5.Multiline = true;
            this.txtSigInfo5.Name = "txtSigInfo5";
            this.txtSigInfo5.Size = new System.Drawing.Size(737, 20);
            this.txtSigInfo5.TabIndex = 26430;
            this.txtSigInfo5.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigInfo5.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label21.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label21.Location = new System.Drawing.Point(22, 355);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 14);
            this.label21.TabIndex = 26431;
            this.label21.Text = "Split Sig 5 ";
            this.chkSig4Dose1.AutoSize = true;
            this.chkSig4Dose1.ForeColor = System.Drawing.Color.Black;
            this.chkSig4Dose1.Location = new System.Drawing.Point(169, 324);
            this.chkSig4Dose1.Name = "chkSig4Dose1";
            this.chkSig4Dose1.Size = new System.Drawing.Size(57, 18);
            this.chkSig4Dose1.TabIndex = 26458;
            this.chkSig4Dose1.Text = "Dose1";
            this.chkSig4Dose1.UseVisualStyleBackColor = true;
            this.chkSig4Dose1.CheckedChanged += new System.EventHandler(this.chkSig4Dose1_CheckedChanged);
            this.txtSigInfo3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigInfo3.Location = new System.Drawing.Point(93, 220);
            this.txtSigInfo3.MaxLength = 250;
            this.txtSigInfo3.Multiline = true;
            this.txtSigInfo3.Name = "txtSigInfo3";
            this.txtSigInfo3.Size = new System.Drawing.Size(737, 20);
            this.txtSigInfo3.TabIndex = 26425;
            this.txtSigInfo3.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigInfo3.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.chkSig4Dose6.AutoSize = true;
            this.chkSig4Dose6.ForeColor = System.Drawing.Color.Black;
            this.chkSig4Dose6.Location = new System.Drawing.Point(469, 324);
            this.chkSig4Dose6.Name = "chkSig4Dose6";
            this.chkSig4Dose6.Size = new System.Drawing.Size(57, 18);
            this.chkSig4Dose6.TabIndex = 26457;
            this.chkSig4Dose6.Text = "Dose6";
            this.chkSig4Dose6.UseVisualStyleBackColor = true;
            this.chkSig4Dose6.CheckedChanged += new System.EventHandler(this.chkSig4Dose6_CheckedChanged);
            this.chkSig4Dose5.AutoSize = true;
            this.chkSig4Dose5.ForeColor = System.Drawing.Color.Black;
            this.chkSig4Dose5.Location = new System.Drawing.Point(409, 324);
            this.chkSig4Dose5.Name = "chkSig4Dose5";
            this.chkSig4Dose5.Size = new System.Drawing.Size(57, 18);
            this.chkSig4Dose5.TabIndex = 26456;
            this.chkSig4Dose5.Text = "Dose5";
            this.chkSig4Dose5.UseVisualStyleBackColor = true;
            this.chkSig4Dose5.CheckedChanged += new System.EventHandler(this.chkSig4Dose5_CheckedChanged);
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label19.Location = new System.Drawing.Point(25, 198);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(63, 14);
            this.label19.TabIndex = 26426;
            this.label19.Text = "Split Sig 3 ";
            this.chkSig4Dose3.AutoSize = true;
            this.chkSig4Dose3.ForeColor = System.Drawing.Color.Black;
            this.chkSig4Dose3.Location = new System.Drawing.Point(289, 324);
            this.chkSig4Dose3.Name = "chkSig4Dose3";
            this.chkSig4Dose3.Size = new System.Drawing.Size(57, 18);
            this.chkSig4Dose3.TabIndex = 26454;
            this.chkSig4Dose3.Text = "Dose3";
            this.chkSig4Dose3.UseVisualStyleBackColor = true;
            this.chkSig4Dose3.CheckedChanged += new System.EventHandler(this.chkSig4Dose3_CheckedChanged);
            this.chkSig2Dose4.AutoSize = true;
            this.chkSig2Dose4.ForeColor = System.Drawing.Color.Black;
            this.chkSig2Dose4.Location = new System.Drawing.Point(346, 167);
            this.chkSig2Dose4.Name = "chkSig2Dose4";
            this.chkSig2Dose4.Size = new System.Drawing.Size(57, 18);
            this.chkSig2Dose4.TabIndex = 26443;
            this.chkSig2Dose4.Text = "Dose4";
            this.chkSig2Dose4.UseVisualStyleBackColor = true;
            this.chkSig2Dose4.CheckedChanged += new System.EventHandler(this.chkSig2Dose4_CheckedChanged);
            this.chkSig4Dose2.AutoSize = true;
            this.chkSig4Dose2.ForeColor = System.Drawing.Color.Black;
            this.chkSig4Dose2.Location = new System.Drawing.Point(229, 324);
            this.chkSig4Dose2.Name = "chkSig4Dose2";
            this.chkSig4Dose2.Size = new System.Drawing.Size(57, 18);
            this.chkSig4Dose2.TabIndex = 26453;
            this.chkSig4Dose2.Text = "Dose2";
            this.chkSig4Dose2.UseVisualStyleBackColor = true;
            this.chkSig4Dose2.CheckedChanged += new System.EventHandler(this.chkSig4Dose2_CheckedChanged);
            this.chkSig2Dose2.AutoSize = true;
            this.chkSig2Dose2.ForeColor = System.Drawing.Color.Black;
            this.chkSig2Dose2.Location = new System.Drawing.Point(226, 167);
            this.chkSig2Dose2.Name = "chkSig2Dose2";
            this.chkSig2Dose2.Size = new System.Drawing.Size(57, 18);
            this.chkSig2Dose2.TabIndex = 26441;
            this.chkSig2Dose2.Text = "Dose2";
            this.chkSig2Dose2.UseVisualStyleBackColor = true;
            this.chkSig2Dose2.CheckedChanged += new System.EventHandler(this.chkSig2Dose2_CheckedChanged);
            this.chkSig4Dose4.AutoSize = true;
            this.chkSig4Dose4.ForeColor = System.Drawing.Color.Black;
            this.chkSig4Dose4.Location = new System.Drawing.Point(349, 324);
            this.chkSig4Dose4.Name = "chkSig4Dose4";
            this.chkSig4Dose4.Size = new System.Drawing.Size(57, 18);
            this.chkSig4Dose4.TabIndex = 26455;
            this.chkSig4Dose4.Text = "Dose4";
            this.chkSig4Dose4.UseVisualStyleBackColor = true;
            this.chkSig4Dose4.CheckedChanged += new System.EventHandler(this.chkSig4Dose4_CheckedChanged);
            this.chkSig2Dose3.AutoSize = true;
            this.chkSig2Dose3.ForeColor = System.Drawing.Color.Black;
            this.chkSig2Dose3.Location = new System.Drawing.Point(286, 167);
            this.chkSig2Dose3.Name = "chkSig2Dose3";
            this.chkSig2Dose3.Size = new System.Drawing.Size(57, 18);
            this.chkSig2Dose3.TabIndex = 26442;
            this.chkSig2Dose3.Text = "Dose3";
            this.chkSig2Dose3.UseVisualStyleBackColor = true;
            this.chkSig2Dose3.CheckedChanged += new System.EventHandler(this.chkSig2Dose3_CheckedChanged);
            this.chkSig2Dose5.AutoSize = true;
            this.chkSig2Dose5.ForeColor = System.Drawing.Color.Black;
            this.chkSig2Dose5.Location = new System.Drawing.Point(406, 167);
            this.chkSig2Dose5.Name = "chkSig2Dose5";
            this.chkSig2Dose5.Size = new System.Drawing.Size(57, 18);
            this.chkSig2Dose5.TabIndex = 26444;
            this.chkSig2Dose5.Text = "Dose5";
            this.chkSig2Dose5.UseVisualStyleBackColor = true;
            this.chkSig2Dose5.CheckedChanged += new System.EventHandler(this.chkSig2Dose5_CheckedChanged);
            this.chkSig2Dose6.AutoSize = true;
            this.chkSig2Dose6.ForeColor = System.Drawing.Color.Black;
            this.chkSig2Dose6.Location = new System.Drawing.Point(466, 167);
            this.chkSig2Dose6.Name = "chkSig2Dose6";
            this.chkSig2Dose6.Size = new System.Drawing.Size(57, 18);
            this.chkSig2Dose6.TabIndex = 26445;
            this.chkSig2Dose6.Text = "Dose6";
            this.chkSig2Dose6.UseVisualStyleBackColor = true;
            this.chkSig2Dose6.CheckedChanged += new System.EventHandler(this.chkSig2Dose6_CheckedChanged);
            this.chkSig2Dose1.AutoSize = true;
            this.chkSig2Dose1.ForeColor = System.Drawing.Color.Black;
            this.chkSig2Dose1.Location = new System.Drawing.Point(166, 167);
            this.chkSig2Dose1.Name = "chkSig2Dose1";
            this.chkSig2Dose1.Size = new System.Drawing.Size(57, 18);
            this.chkSig2Dose1.TabIndex = 26446;
            this.chkSig2Dose1.Text = "Dose1";
            this.chkSig2Dose1.UseVisualStyleBackColor = true;
            this.chkSig2Dose1.CheckedChanged += new System.EventHandler(this.chkSig2Dose1_CheckedChanged);
            this.chkSig3Dose6.AutoSize = true;
            this.chkSig3Dose6.ForeColor = System.Drawing.Color.Black;
            this.chkSig3Dose6.Location = new System.Drawing.Point(469, 246);
            this.chkSig3Dose6.Name = "chkSig3Dose6";
            this.chkSig3Dose6.Size = new System.Drawing.Size(57, 18);
            this.chkSig3Dose6.TabIndex = 26451;
            this.chkSig3Dose6.Text = "Dose6";
            this.chkSig3Dose6.UseVisualStyleBackColor = true;
            this.chkSig3Dose6.CheckedChanged += new System.EventHandler(this.chkSig3Dose6_CheckedChanged);
            this.chkSig3Dose1.AutoSize = true;
            this.chkSig3Dose1.ForeColor = System.Drawing.Color.Black;
            this.chkSig3Dose1.Location = new System.Drawing.Point(169, 246);
            this.chkSig3Dose1.Name = "chkSig3Dose1";
            this.chkSig3Dose1.Size = new System.Drawing.Size(57, 18);
            this.chkSig3Dose1.TabIndex = 26452;
            this.chkSig3Dose1.Text = "Dose1";
            this.chkSig3Dose1.UseVisualStyleBackColor = true;
            this.chkSig3Dose1.CheckedChanged += new System.EventHandler(this.chkSig3Dose1_CheckedChanged);
            this.chkSig3Dose4.AutoSize = true;
            this.chkSig3Dose4.ForeColor = System.Drawing.Color.Black;
            this.chkSig3Dose4.Location = new System.Drawing.Point(349, 246);
            this.chkSig3Dose4.Name = "chkSig3Dose4";
            this.chkSig3Dose4.Size = new System.Drawing.Size(57, 18);
            this.chkSig3Dose4.TabIndex = 26449;
            this.chkSig3Dose4.Text = "Dose4";
            this.chkSig3Dose4.UseVisualStyleBackColor = true;
            this.chkSig3Dose4.CheckedChanged += new System.EventHandler(this.chkSig3Dose4_CheckedChanged);
            this.txtSigInfo4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSigInfo4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSigInfo4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSigInfo4.Location = new System.Drawing.Point(93, 298);
            this.txtSigInfo4.MaxLength = 250;
            this.txtSigInfo4.Multiline = true;
            this.txtSigInfo4.Name = "txtSigInfo4";
            this.txtSigInfo4.Size = new System.Drawing.Size(737, 20);
            this.txtSigInfo4.TabIndex = 26428;
            this.txtSigInfo4.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSigInfo4.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label22.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.label22.Location = new System.Drawing.Point(22, 275);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 14);
            this.label22.TabIndex = 26429;
            this.label22.Text = "Split Sig 4 ";
            this.chkSig3Dose2.AutoSize = true;
            this.chkSig3Dose2.ForeColor = System.Drawing.Color.Black;
            this.chkSig3Dose2.Location = new System.Drawing.Point(229, 246);
            this.chkSig3Dose2.Name = "chkSig3Dose2";
            this.chkSig3Dose2.Size = new System.Drawing.Size(57, 18);
            this.chkSig3Dose2.TabIndex = 26447;
            this.chkSig3Dose2.Text = "Dose2";
            this.chkSig3Dose2.UseVisualStyleBackColor = true;
            this.chkSig3Dose2.CheckedChanged += new System.EventHandler(this.chkSig3Dose2_CheckedChanged);
            this.chkSig3Dose5.AutoSize = true;
            this.chkSig3Dose5.ForeColor = System.Drawing.Color.Black;
            this.chkSig3Dose5.Location = new System.Drawing.Point(409, 246);
            this.chkSig3Dose5.Name = "chkSig3Dose5";
            this.chkSig3Dose5.Size = new System.Drawing.Size(57, 18);
            this.chkSig3Dose5.TabIndex = 26450;
            this.chkSig3Dose5.Text = "Dose5";
            this.chkSig3Dose5.UseVisualStyleBackColor = true;
            this.chkSig3Dose5.CheckedChanged += new System.EventHandler(this.chkSig3Dose5_CheckedChanged);
            this.chkSig3Dose3.AutoSize = true;
            this.chkSig3Dose3.ForeColor = System.Drawing.Color.Black;
            this.chkSig3Dose3.Location = new System.Drawing.Point(289, 246);
            this.chkSig3Dose3.Name = "chkSig3Dose3";
            this.chkSig3Dose3.Size = new System.Drawing.Size(57, 18);
            this.chkSig3Dose3.TabIndex = 26448;
            this.chkSig3Dose3.Text = "Dose3";
            this.chkSig3Dose3.UseVisualStyleBackColor = true;
            this.chkSig3Dose3.CheckedChanged += new System.EventHandler(this.chkSig3Dose3_CheckedChanged);
            this.tabMore.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabMore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMore.Controls.Add(this.panel1);
            this.tabMore.Location = new System.Drawing.Point(4, 29);
            this.tabMore.Name = "tabMore";
            this.tabMore.Padding = new System.Windows.Forms.Padding(3);
            this.tabMore.Size = new System.Drawing.Size(897, 512);
            this.tabMore.TabIndex = 1;
            this.tabMore.Text = "                  MORE                   ";
            this.tabMore.UseVisualStyleBackColor = true;
            this.panel2.Controls.Add(this.lblSigInfo);
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.cmbFormType);
            this.panel2.Controls.Add(this.lblForm);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.cmbPrnType);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(915, 645);
            this.panel2.TabIndex = 26332;
            this.lblSigInfo.ForeColor = System.Drawing.Color.Black;
            this.lblSigInfo.Location = new System.Drawing.Point(6, 577);
            this.lblSigInfo.Name = "lblSigInfo";
            this.lblSigInfo.Size = new System.Drawing.Size(904, 30);
            this.lblSigInfo.TabIndex = 26342;
            this.cmbFormType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFormType.FormattingEnabled = true;
            this.cmbFormType.Location = new System.Drawing.Point(688, 8);
            this.cmbFormType.Name = "cmbFormType";
            this.cmbFormType.Size = new System.Drawing.Size(105, 21);
            this.cmbFormType.TabIndex = 1;
            this.cmbFormType.Visible = false;
            this.lblForm.AutoSize = true;
            this.lblForm.ForeColor = System.Drawing.Color.Black;
            this.lblForm.Location = new System.Drawing.Point(645, 12);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(38, 13);
            this.lblForm.TabIndex = 16;
            this.lblForm.Text = "FORM";
            this.lblForm.Visible = false;
            this.cmbPrnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrnType.FormattingEnabled = true;
            this.cmbPrnType.Items.AddRange(new object[]
            {
            "Any Time",
            "Weekly",
            "Biweekly",
            "Monthly"
            });
            this.cmbPrnType.Location = new System.Drawing.Point(710, 617);
            this.cmbPrnType.Name = "cmbPrnType";
            this.cmbPrnType.Size = new System.Drawing.Size(103, 21);
            this.cmbPrnType.TabIndex = 10;
            this.cmbPrnType.Visible = false;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(641, 621);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 26323;
            this.label1.Text = "PRN TYPE";
            this.label1.Visible = false;
            this.chkAutoDiscontinue.AutoSize = true;
            this.chkAutoDiscontinue.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkAutoDiscontinue.ForeColor = System.Drawing.Color.Black;
            this.chkAutoDiscontinue.Location = new System.Drawing.Point(302, 158);
            this.chkAutoDiscontinue.Name = "chkAutoDiscontinue";
            this.chkAutoDiscontinue.Size = new System.Drawing.Size(120, 18);
            this.chkAutoDiscontinue.TabIndex = 26394;
            this.chkAutoDiscontinue.Text = "Auto Discontinue";
            this.chkAutoDiscontinue.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Lavender;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(915, 645);
            base.ControlBox = false;
            base.Controls.Add(this.panel2);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "Rx_AddInfo";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.Load += new System.EventHandler(this.Rx_AddInfo_Load);
            base.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Rx_AddInfo_KeyUp);
            this.grpEnterNursingHome.ResumeLayout(false);
            this.grpEnterNursingHome.PerformLayout();
            this.grpdays.ResumeLayout(false);
            this.grpdays.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabSplitSig.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabMore.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}

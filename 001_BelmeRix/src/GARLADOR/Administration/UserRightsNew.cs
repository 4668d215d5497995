/*
 * Edits per-user access rights: a user picked in CmbUserName gets one grid per module, 18 under
 * the Rx tab and one for POS, and each row carries FullAccess and ReadOnly checkboxes that clicks
 * keep mutually exclusive. GetData builds each grid from RX_ApplicationModule joined to
 * UserRights, and modules the user has no row for get zeros. Per-tab combos, an all-module combo
 * and a basic-rights preset rewrite the checkboxes in bulk. Saving deletes all of the user's
 * UserRights rows, inserts one per grid row, and logs changes found by comparing against
 * dtAllRights, the snapshot loaded when the user was selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace GARLADOR.Administration
{
    /// <summary>
    /// Most of this form's state lives in its grids. Each grid's DataSource is the DataTable from
    /// the last GetData call for that module, and edits stay in those tables until SaveData writes
    /// them. dtAllRights and the three remark strings are the only state carried from the user
    /// selection to a save.
    /// </summary>
    public class UserRightsNew : System.Windows.Forms.Form
    {
        #region Design
        private System.Windows.Forms.ToolTip toolTip1;       
        private System.Windows.Forms.Button BtnUpdate;
        /// <summary>
        /// Scratch result of Controls.Find used by the focus Enter and Leave handlers; only element
        /// 0 is ever read.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// UserRights rows for the selected user, loaded in CmbUserName_SelectedIndexChanged.
        /// SaveRights looks up each AppID here to find the stored FullAccess and ReadOnly values it
        /// compares against when building change remarks. It is null until a user is first chosen,
        /// and selecting the placeholder does not clear it.
        /// </summary>
        DataTable dtAllRights;
        GARLADOR.BLL.UserRightsChild objUserRightsChild;
        /// <summary>
        /// Placeholder row that GetUserName inserts at index 0 of the user list.
        /// </summary>
        DataRow dr;
        #endregion Design Region

        #region DataMembers
        /// <summary>
        /// Last table produced by GetData. Every FIllRights call overwrites the field, but each
        /// grid keeps a reference to its own table, so the grids do not share data.
        /// </summary>
        private DataTable DtGetData = null;
        public string Flag = "";
        /// <summary>
        /// When the caller sets this before the form loads, UserRights_Load disables Save, Save
        /// &amp; Exit and Give Basic Rights, so the grids can still be edited but those three save
        /// paths are off.
        /// </summary>
        public bool isSupportLogin=false;
        GARLADOR.BLL.UserRights objUserRights = new GARLADOR.BLL.UserRights();
        /// <summary>
        /// User list bound to CmbUserName; row 0 is the 'Select' placeholder with RecordId 0.
        /// </summary>
        private DataTable DtUserName = null;
        private string res = "";
        /// <summary>
        /// These three strings collect, across all SaveRights calls in one SaveData, the sub-module
        /// names whose access moved to full access, to read-only, or to none. SaveData logs each
        /// non-empty one and then clears all three.
        /// </summary>
        private string RemarkForRightsChangedToFullAccess = "";
        private string RemarkForRightsChangedToReadOnly = "";
        private string RemarkForRightsChangedToBlank = "";
        #endregion DataMembers Region

        #region " Windows Form Designer generated code "

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckedListBox checkedListBox3;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckedListBox checkedListBox4;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.CheckedListBox checkedListBox5;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.CheckedListBox checkedListBox6;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.CheckedListBox checkedListBox7;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private Panel groupBox14;
        /// <summary>
        /// Bound to DtUserName with ValueMember RecordId, so SelectedValue is the user's RecordId.
        /// SaveData and GetData treat index 0, the placeholder, as no user.
        /// </summary>
        private ComboBox CmbUserName;
        private Label label49;
        private Button BtnClose;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.CheckedListBox checkedListBox8;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabAdmin;
        private Panel __groupBox3;
        private System.Windows.Forms.TabPage tabRxProfile;
        private System.Windows.Forms.TabPage tabReconciliation;
        private System.Windows.Forms.TabPage tabInventoryManagement;
        private System.Windows.Forms.TabPage tabChargeAcc;
        private System.Windows.Forms.TabPage tabDeliveryLog;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox checkedListBox10;
        private System.Windows.Forms.CheckedListBox checkedListBox11;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckedListBox checkedListBox9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckedListBox checkedListBox12;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckedListBox checkedListBox13;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckedListBox checkedListBox14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tabLongTermCare;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.CheckedListBox checkedListBox15;
        private System.Windows.Forms.CheckedListBox checkedListBox16;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private Panel __groupBox1;
        private Panel __groupBox4;
        private Panel __groupBox5;
        private Panel __groupBox6;
        private Panel __groupBox8;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.CheckedListBox checkedListBox17;
        private System.Windows.Forms.CheckedListBox checkedListBox18;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TabPage tabReports;
        private Panel __groupBox16;
        private Panel panel1;
        private Button btnSaveexit;
        private System.Windows.Forms.Label label74;
        private DataGridView dgvAdmin;
        private DataGridView dgvRxProfile;
        private DataGridView dgvReconciliation;
        private DataGridView dgvInventoryManagement;
        private DataGridView dgvChargeAccountManagement;
        private DataGridView dgvDeliveryLog;
        private DataGridView dgvLongTermCare;
        private DataGridView dgvReports;
        private DataGridView dgvPOS;
        private Label label5;
        private ComboBox cmbSelectFileMenu;
        private Label label6;
        private ComboBox cmbSelectProfile;
        private Label label17;
        private ComboBox cmbSelectBilling;
        private Label label18;
        private ComboBox cmbSelectInv;
        private Label label19;
        private ComboBox cmbSelectAcc;
        private Label label20;
        private ComboBox cmbSelectDelivery;
        /// <summary>
        /// Offers eight options. Indexes 1 to 4 are the bulk options shared with the per-tab
        /// combos, 5 and 6 also give full access everywhere through SelectedIndexChange, and 7
        /// reloads all grids with the basic-rights preset.
        /// </summary>
        private ComboBox cmbSelectAllModule;
        private Label label21;
        private ComboBox cmbSelectNHHome;
        private Label label25;
        private ComboBox cmbSelectReports;
        private Label label26;
        private ComboBox cmbSelectPCCharge;
        private TabPage tbPatientMaster;
        private TabPage tbPrescriberMaster;
        private TabPage tbDrugMaster;
        private DataGridView dgvDrugMaster;

        /// <summary>
        /// Holds the tooltip component so that Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls. A failure in InitializeComponent is shown in a message box and
        /// written to the error log with the pharmacy name, application folder, version and
        /// computer name; the constructor still completes.
        /// </summary>
        public UserRightsNew()
        {
            try
            {
                this.Tag = true;
                //
                // Required for Windows Form Designer support
                //
                InitializeComponent();               
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UserRights", "UserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent failed before its first line created
            // the container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. tabControl1 holds an Rx page, with tabControl2's 18 module tabs, and a
        /// POS page. Every module tab pairs a grid with a combo offering Select, Select All Full
        /// Access, UnSelect All Full Access, Select All ReadOnly and UnSelect All ReadOnly, and the
        /// SelectedIndexChanged and CellClick handlers are wired here. The header panel holds
        /// CmbUserName, and panel1 at the bottom holds the all-module combo and the Save, Save
        /// &amp; Exit, Give Basic Rights and Cancel buttons. BtnClose is also the form's
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRightsNew));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabMaster = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbMaster = new System.Windows.Forms.ComboBox();
            this.dgvMaster = new System.Windows.Forms.DataGridView();
            this.tabRxProfile = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbSelectProfile = new System.Windows.Forms.ComboBox();
            this.dgvRxProfile = new System.Windows.Forms.DataGridView();
            this.tbRxProcessing = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label41 = new System.Windows.Forms.Label();
            this.cmbSelectProcessing = new System.Windows.Forms.ComboBox();
            this.dgvRxProcessing = new System.Windows.Forms.DataGridView();
            this.tabReports = new System.Windows.Forms.TabPage();
            this.__groupBox16 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbSelectReports = new System.Windows.Forms.ComboBox();
            this.dgvReports = new System.Windows.Forms.DataGridView();
            this.tabReconciliation = new System.Windows.Forms.TabPage();
            this.__groupBox1 = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.cmbSelectBilling = new System.Windows.Forms.ComboBox();
            this.dgvReconciliation = new System.Windows.Forms.DataGridView();
            this.tabChargeAcc = new System.Windows.Forms.TabPage();
            this.__groupBox5 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbSelectAcc = new System.Windows.Forms.ComboBox();
            this.dgvChargeAccountManagement = new System.Windows.Forms.DataGridView();
            this.tabInventoryManagement = new System.Windows.Forms.TabPage();
            this.__groupBox4 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbSelectInv = new System.Windows.Forms.ComboBox();
            this.dgvInventoryManagement = new System.Windows.Forms.DataGridView();
            this.tabDeliveryLog = new System.Windows.Forms.TabPage();
            this.__groupBox6 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbSelectDelivery = new System.Windows.Forms.ComboBox();
            this.dgvDeliveryLog = new System.Windows.Forms.DataGridView();
            this.tabLongTermCare = new System.Windows.Forms.TabPage();
            this.__groupBox8 = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbSelectNHHome = new System.Windows.Forms.ComboBox();
            this.dgvLongTermCare = new System.Windows.Forms.DataGridView();
            this.tabEmar = new System.Windows.Forms.TabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbeMar = new System.Windows.Forms.ComboBox();
            this.dgvElectronicMAR = new System.Windows.Forms.DataGridView();
            this.tabErx = new System.Windows.Forms.TabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbeRx = new System.Windows.Forms.ComboBox();
            this.dgvEprescription = new System.Windows.Forms.DataGridView();
            this.tabAdmin = new System.Windows.Forms.TabPage();
            this.__groupBox3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbSelectFileMenu = new System.Windows.Forms.ComboBox();
            this.dgvAdmin = new System.Windows.Forms.DataGridView();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbSetting = new System.Windows.Forms.ComboBox();
            this.dgvSettings = new System.Windows.Forms.DataGridView();
            this.tbPatientMaster = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbSelectPatient = new System.Windows.Forms.ComboBox();
            this.dgvPatientMaster = new System.Windows.Forms.DataGridView();
            this.tbPrescriberMaster = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label35 = new System.Windows.Forms.Label();
            this.cmbSelectPrescriber = new System.Windows.Forms.ComboBox();
            this.dgvPrescriberMaster = new System.Windows.Forms.DataGridView();
            this.tbDrugMaster = new System.Windows.Forms.TabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbSelectDrug = new System.Windows.Forms.ComboBox();
            this.dgvDrugMaster = new System.Windows.Forms.DataGridView();
            this.tabRxProcess = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.cmbRxProcess = new System.Windows.Forms.ComboBox();
            this.dgvRxProcess = new System.Windows.Forms.DataGridView();
            this.tbDisplayProfile = new System.Windows.Forms.TabPage();
            this.label43 = new System.Windows.Forms.Label();
            this.cmbSelectDisplayProfile = new System.Windows.Forms.ComboBox();
            this.dgvProfile = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label26 = new System.Windows.Forms.Label();
            this.dgvPOS = new System.Windows.Forms.DataGridView();
            this.cmbSelectPCCharge = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.checkedListBox4 = new System.Windows.Forms.CheckedListBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.checkedListBox5 = new System.Windows.Forms.CheckedListBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.checkedListBox6 = new System.Windows.Forms.CheckedListBox();
            this.label39 = new System.Windows.Forms.Label();
            this.checkedListBox7 = new System.Windows.Forms.CheckedListBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.BtnUpdate = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.Panel();
            this.label74 = new System.Windows.Forms.Label();
            this.CmbUserName = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.BtnClose = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.checkedListBox8 = new System.Windows.Forms.CheckedListBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkedListBox10 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox11 = new System.Windows.Forms.CheckedListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkedListBox9 = new System.Windows.Forms.CheckedListBox();
            this.label15 = new System.Windows.Forms.Label();
            this.checkedListBox12 = new System.Windows.Forms.CheckedListBox();
            this.label16 = new System.Windows.Forms.Label();
            this.checkedListBox13 = new System.Windows.Forms.CheckedListBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkedListBox14 = new System.Windows.Forms.CheckedListBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.checkedListBox15 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox16 = new System.Windows.Forms.CheckedListBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.checkedListBox17 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox18 = new System.Windows.Forms.CheckedListBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBasicRights = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSelectAllModule = new System.Windows.Forms.ComboBox();
            this.btnSaveexit = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label42 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabMaster.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).BeginInit();
            this.tabRxProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxProfile)).BeginInit();
            this.tbRxProcessing.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxProcessing)).BeginInit();
            this.tabReports.SuspendLayout();
            this.__groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReports)).BeginInit();
            this.tabReconciliation.SuspendLayout();
            this.__groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconciliation)).BeginInit();
            this.tabChargeAcc.SuspendLayout();
            this.__groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargeAccountManagement)).BeginInit();
            this.tabInventoryManagement.SuspendLayout();
            this.__groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventoryManagement)).BeginInit();
            this.tabDeliveryLog.SuspendLayout();
            this.__groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryLog)).BeginInit();
            this.tabLongTermCare.SuspendLayout();
            this.__groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLongTermCare)).BeginInit();
            this.tabEmar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElectronicMAR)).BeginInit();
            this.tabErx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEprescription)).BeginInit();
            this.tabAdmin.SuspendLayout();
            this.__groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdmin)).BeginInit();
            this.tabSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).BeginInit();
            this.tbPatientMaster.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientMaster)).BeginInit();
            this.tbPrescriberMaster.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriberMaster)).BeginInit();
            this.tbDrugMaster.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugMaster)).BeginInit();
            this.tabRxProcess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxProcess)).BeginInit();
            this.tbDisplayProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfile)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPOS)).BeginInit();
            this.groupBox14.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.ItemSize = new System.Drawing.Size(150, 20);
            this.tabControl1.Location = new System.Drawing.Point(5, 50);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1355, 629);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1347, 601);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "                  Rx                  ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl2.Controls.Add(this.tabMaster);
            this.tabControl2.Controls.Add(this.tabRxProfile);
            this.tabControl2.Controls.Add(this.tbRxProcessing);
            this.tabControl2.Controls.Add(this.tabReports);
            this.tabControl2.Controls.Add(this.tabReconciliation);
            this.tabControl2.Controls.Add(this.tabChargeAcc);
            this.tabControl2.Controls.Add(this.tabInventoryManagement);
            this.tabControl2.Controls.Add(this.tabDeliveryLog);
            this.tabControl2.Controls.Add(this.tabLongTermCare);
            this.tabControl2.Controls.Add(this.tabEmar);
            this.tabControl2.Controls.Add(this.tabErx);
            this.tabControl2.Controls.Add(this.tabAdmin);
            this.tabControl2.Controls.Add(this.tabSetting);
            this.tabControl2.Controls.Add(this.tbPatientMaster);
            this.tabControl2.Controls.Add(this.tbPrescriberMaster);
            this.tabControl2.Controls.Add(this.tbDrugMaster);
            this.tabControl2.Controls.Add(this.tabRxProcess);
            this.tabControl2.Controls.Add(this.tbDisplayProfile);
            this.tabControl2.ItemSize = new System.Drawing.Size(150, 20);
            this.tabControl2.Location = new System.Drawing.Point(6, 2);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(1339, 597);
            this.tabControl2.TabIndex = 1;
            // 
            // tabMaster
            // 
            this.tabMaster.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabMaster.Controls.Add(this.label4);
            this.tabMaster.Controls.Add(this.cmbMaster);
            this.tabMaster.Controls.Add(this.dgvMaster);
            this.tabMaster.Location = new System.Drawing.Point(4, 24);
            this.tabMaster.Name = "tabMaster";
            this.tabMaster.Size = new System.Drawing.Size(1331, 569);
            this.tabMaster.TabIndex = 15;
            this.tabMaster.Text = "Master";
            this.tabMaster.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(506, 542);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 15);
            this.label4.TabIndex = 15;
            this.label4.Text = "Select";
            // 
            // cmbMaster
            // 
            this.cmbMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaster.FormattingEnabled = true;
            this.cmbMaster.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbMaster.Location = new System.Drawing.Point(555, 539);
            this.cmbMaster.Name = "cmbMaster";
            this.cmbMaster.Size = new System.Drawing.Size(268, 21);
            this.cmbMaster.TabIndex = 14;
            this.cmbMaster.SelectedIndexChanged += new System.EventHandler(this.cmbMaster_SelectedIndexChanged);
            this.cmbMaster.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMaster.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvMaster
            // 
            this.dgvMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaster.Location = new System.Drawing.Point(1, 1);
            this.dgvMaster.Name = "dgvMaster";
            this.dgvMaster.Size = new System.Drawing.Size(1329, 530);
            this.dgvMaster.TabIndex = 13;
            // 
            // tabRxProfile
            // 
            this.tabRxProfile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabRxProfile.Controls.Add(this.label6);
            this.tabRxProfile.Controls.Add(this.cmbSelectProfile);
            this.tabRxProfile.Controls.Add(this.dgvRxProfile);
            this.tabRxProfile.Location = new System.Drawing.Point(4, 24);
            this.tabRxProfile.Name = "tabRxProfile";
            this.tabRxProfile.Size = new System.Drawing.Size(1331, 569);
            this.tabRxProfile.TabIndex = 1;
            this.tabRxProfile.Text = "Rx Profile";
            this.tabRxProfile.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(508, 543);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 15);
            this.label6.TabIndex = 11;
            this.label6.Text = "Select";
            // 
            // cmbSelectProfile
            // 
            this.cmbSelectProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectProfile.FormattingEnabled = true;
            this.cmbSelectProfile.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectProfile.Location = new System.Drawing.Point(554, 540);
            this.cmbSelectProfile.Name = "cmbSelectProfile";
            this.cmbSelectProfile.Size = new System.Drawing.Size(267, 21);
            this.cmbSelectProfile.TabIndex = 10;
            this.cmbSelectProfile.SelectedIndexChanged += new System.EventHandler(this.cmbSelectProfile_SelectedIndexChanged);
            this.cmbSelectProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvRxProfile
            // 
            this.dgvRxProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRxProfile.Location = new System.Drawing.Point(2, 2);
            this.dgvRxProfile.Name = "dgvRxProfile";
            this.dgvRxProfile.Size = new System.Drawing.Size(1328, 532);
            this.dgvRxProfile.TabIndex = 1;
            this.dgvRxProfile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWProfile_CellClick);
            // 
            // tbRxProcessing
            // 
            this.tbRxProcessing.Controls.Add(this.panel8);
            this.tbRxProcessing.Location = new System.Drawing.Point(4, 24);
            this.tbRxProcessing.Name = "tbRxProcessing";
            this.tbRxProcessing.Size = new System.Drawing.Size(1331, 569);
            this.tbRxProcessing.TabIndex = 11;
            this.tbRxProcessing.Text = "Rx Processing";
            this.tbRxProcessing.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label41);
            this.panel8.Controls.Add(this.cmbSelectProcessing);
            this.panel8.Controls.Add(this.dgvRxProcessing);
            this.panel8.Location = new System.Drawing.Point(0, -1);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1331, 570);
            this.panel8.TabIndex = 23;
            this.panel8.Text = "Reports";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(497, 545);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 15);
            this.label41.TabIndex = 11;
            this.label41.Text = "Select";
            // 
            // cmbSelectProcessing
            // 
            this.cmbSelectProcessing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectProcessing.FormattingEnabled = true;
            this.cmbSelectProcessing.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectProcessing.Location = new System.Drawing.Point(545, 542);
            this.cmbSelectProcessing.Name = "cmbSelectProcessing";
            this.cmbSelectProcessing.Size = new System.Drawing.Size(289, 21);
            this.cmbSelectProcessing.TabIndex = 10;
            this.cmbSelectProcessing.SelectedIndexChanged += new System.EventHandler(this.cmbSelectProcessing_SelectedIndexChanged);
            this.cmbSelectProcessing.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectProcessing.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvRxProcessing
            // 
            this.dgvRxProcessing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRxProcessing.Location = new System.Drawing.Point(-1, 3);
            this.dgvRxProcessing.Name = "dgvRxProcessing";
            this.dgvRxProcessing.Size = new System.Drawing.Size(1332, 526);
            this.dgvRxProcessing.TabIndex = 2;
            this.dgvRxProcessing.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWRxProcessing_CellClick);
            // 
            // tabReports
            // 
            this.tabReports.Controls.Add(this.__groupBox16);
            this.tabReports.Location = new System.Drawing.Point(4, 24);
            this.tabReports.Name = "tabReports";
            this.tabReports.Padding = new System.Windows.Forms.Padding(3);
            this.tabReports.Size = new System.Drawing.Size(1331, 569);
            this.tabReports.TabIndex = 7;
            this.tabReports.Text = "Reports";
            this.tabReports.UseVisualStyleBackColor = true;
            // 
            // __groupBox16
            // 
            this.__groupBox16.Controls.Add(this.label25);
            this.__groupBox16.Controls.Add(this.cmbSelectReports);
            this.__groupBox16.Controls.Add(this.dgvReports);
            this.__groupBox16.Location = new System.Drawing.Point(3, 2);
            this.__groupBox16.Name = "__groupBox16";
            this.__groupBox16.Size = new System.Drawing.Size(1328, 567);
            this.__groupBox16.TabIndex = 21;
            this.__groupBox16.Text = "Reports";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(492, 540);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 15);
            this.label25.TabIndex = 11;
            this.label25.Text = "Select";
            // 
            // cmbSelectReports
            // 
            this.cmbSelectReports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectReports.FormattingEnabled = true;
            this.cmbSelectReports.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectReports.Location = new System.Drawing.Point(540, 537);
            this.cmbSelectReports.Name = "cmbSelectReports";
            this.cmbSelectReports.Size = new System.Drawing.Size(297, 21);
            this.cmbSelectReports.TabIndex = 10;
            this.cmbSelectReports.SelectedIndexChanged += new System.EventHandler(this.cmbSelectReports_SelectedIndexChanged);
            this.cmbSelectReports.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectReports.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvReports
            // 
            this.dgvReports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReports.Location = new System.Drawing.Point(0, 0);
            this.dgvReports.Name = "dgvReports";
            this.dgvReports.Size = new System.Drawing.Size(1328, 529);
            this.dgvReports.TabIndex = 2;
            this.dgvReports.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWReports_CellClick);
            // 
            // tabReconciliation
            // 
            this.tabReconciliation.Controls.Add(this.__groupBox1);
            this.tabReconciliation.Location = new System.Drawing.Point(4, 24);
            this.tabReconciliation.Name = "tabReconciliation";
            this.tabReconciliation.Size = new System.Drawing.Size(1331, 569);
            this.tabReconciliation.TabIndex = 2;
            this.tabReconciliation.Text = "Reconciliation";
            this.tabReconciliation.UseVisualStyleBackColor = true;
            // 
            // __groupBox1
            // 
            this.__groupBox1.Controls.Add(this.label17);
            this.__groupBox1.Controls.Add(this.cmbSelectBilling);
            this.__groupBox1.Controls.Add(this.dgvReconciliation);
            this.__groupBox1.Location = new System.Drawing.Point(3, 0);
            this.__groupBox1.Name = "__groupBox1";
            this.__groupBox1.Size = new System.Drawing.Size(1328, 569);
            this.__groupBox1.TabIndex = 20;
            this.__groupBox1.Text = "Billing";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(484, 544);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 15);
            this.label17.TabIndex = 11;
            this.label17.Text = "Select";
            // 
            // cmbSelectBilling
            // 
            this.cmbSelectBilling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectBilling.FormattingEnabled = true;
            this.cmbSelectBilling.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectBilling.Location = new System.Drawing.Point(530, 541);
            this.cmbSelectBilling.Name = "cmbSelectBilling";
            this.cmbSelectBilling.Size = new System.Drawing.Size(314, 21);
            this.cmbSelectBilling.TabIndex = 10;
            this.cmbSelectBilling.SelectedIndexChanged += new System.EventHandler(this.cmbSelectBilling_SelectedIndexChanged);
            this.cmbSelectBilling.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectBilling.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvReconciliation
            // 
            this.dgvReconciliation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReconciliation.Location = new System.Drawing.Point(0, 0);
            this.dgvReconciliation.Name = "dgvReconciliation";
            this.dgvReconciliation.Size = new System.Drawing.Size(1328, 533);
            this.dgvReconciliation.TabIndex = 1;
            this.dgvReconciliation.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWBillINg_CellClick);
            // 
            // tabChargeAcc
            // 
            this.tabChargeAcc.Controls.Add(this.__groupBox5);
            this.tabChargeAcc.Location = new System.Drawing.Point(4, 24);
            this.tabChargeAcc.Name = "tabChargeAcc";
            this.tabChargeAcc.Size = new System.Drawing.Size(1331, 569);
            this.tabChargeAcc.TabIndex = 4;
            this.tabChargeAcc.Text = "Charge Account";
            this.tabChargeAcc.UseVisualStyleBackColor = true;
            // 
            // __groupBox5
            // 
            this.__groupBox5.Controls.Add(this.label19);
            this.__groupBox5.Controls.Add(this.cmbSelectAcc);
            this.__groupBox5.Controls.Add(this.dgvChargeAccountManagement);
            this.__groupBox5.Location = new System.Drawing.Point(3, 5);
            this.__groupBox5.Name = "__groupBox5";
            this.__groupBox5.Size = new System.Drawing.Size(1328, 564);
            this.__groupBox5.TabIndex = 22;
            this.__groupBox5.Text = "Account Recievable";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(493, 538);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 15);
            this.label19.TabIndex = 11;
            this.label19.Text = "Select";
            // 
            // cmbSelectAcc
            // 
            this.cmbSelectAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectAcc.FormattingEnabled = true;
            this.cmbSelectAcc.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectAcc.Location = new System.Drawing.Point(539, 535);
            this.cmbSelectAcc.Name = "cmbSelectAcc";
            this.cmbSelectAcc.Size = new System.Drawing.Size(297, 21);
            this.cmbSelectAcc.TabIndex = 10;
            this.cmbSelectAcc.SelectedIndexChanged += new System.EventHandler(this.cmbSelectAcc_SelectedIndexChanged);
            this.cmbSelectAcc.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectAcc.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvChargeAccountManagement
            // 
            this.dgvChargeAccountManagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChargeAccountManagement.Location = new System.Drawing.Point(0, 0);
            this.dgvChargeAccountManagement.Name = "dgvChargeAccountManagement";
            this.dgvChargeAccountManagement.Size = new System.Drawing.Size(1328, 524);
            this.dgvChargeAccountManagement.TabIndex = 1;
            this.dgvChargeAccountManagement.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWAcc_CellClick);
            // 
            // tabInventoryManagement
            // 
            this.tabInventoryManagement.Controls.Add(this.__groupBox4);
            this.tabInventoryManagement.Location = new System.Drawing.Point(4, 24);
            this.tabInventoryManagement.Name = "tabInventoryManagement";
            this.tabInventoryManagement.Size = new System.Drawing.Size(1331, 569);
            this.tabInventoryManagement.TabIndex = 3;
            this.tabInventoryManagement.Text = "Inventory";
            this.tabInventoryManagement.UseVisualStyleBackColor = true;
            // 
            // __groupBox4
            // 
            this.__groupBox4.Controls.Add(this.label18);
            this.__groupBox4.Controls.Add(this.cmbSelectInv);
            this.__groupBox4.Controls.Add(this.dgvInventoryManagement);
            this.__groupBox4.Location = new System.Drawing.Point(3, 2);
            this.__groupBox4.Name = "__groupBox4";
            this.__groupBox4.Size = new System.Drawing.Size(1328, 567);
            this.__groupBox4.TabIndex = 21;
            this.__groupBox4.Text = "Inventory";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(456, 542);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 15);
            this.label18.TabIndex = 11;
            this.label18.Text = "Select";
            // 
            // cmbSelectInv
            // 
            this.cmbSelectInv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectInv.FormattingEnabled = true;
            this.cmbSelectInv.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectInv.Location = new System.Drawing.Point(503, 539);
            this.cmbSelectInv.Name = "cmbSelectInv";
            this.cmbSelectInv.Size = new System.Drawing.Size(370, 21);
            this.cmbSelectInv.TabIndex = 10;
            this.cmbSelectInv.SelectedIndexChanged += new System.EventHandler(this.cmbSelectInv_SelectedIndexChanged);
            this.cmbSelectInv.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectInv.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvInventoryManagement
            // 
            this.dgvInventoryManagement.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventoryManagement.Location = new System.Drawing.Point(0, 0);
            this.dgvInventoryManagement.Name = "dgvInventoryManagement";
            this.dgvInventoryManagement.Size = new System.Drawing.Size(1328, 533);
            this.dgvInventoryManagement.TabIndex = 1;
            this.dgvInventoryManagement.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWInventory_CellClick);
            // 
            // tabDeliveryLog
            // 
            this.tabDeliveryLog.Controls.Add(this.__groupBox6);
            this.tabDeliveryLog.Location = new System.Drawing.Point(4, 24);
            this.tabDeliveryLog.Name = "tabDeliveryLog";
            this.tabDeliveryLog.Size = new System.Drawing.Size(1331, 569);
            this.tabDeliveryLog.TabIndex = 5;
            this.tabDeliveryLog.Text = "Delivery Log";
            this.tabDeliveryLog.UseVisualStyleBackColor = true;
            // 
            // __groupBox6
            // 
            this.__groupBox6.Controls.Add(this.label20);
            this.__groupBox6.Controls.Add(this.cmbSelectDelivery);
            this.__groupBox6.Controls.Add(this.dgvDeliveryLog);
            this.__groupBox6.Location = new System.Drawing.Point(3, 0);
            this.__groupBox6.Name = "__groupBox6";
            this.__groupBox6.Size = new System.Drawing.Size(1328, 569);
            this.__groupBox6.TabIndex = 23;
            this.__groupBox6.Text = "Delivery Log";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(500, 543);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 15);
            this.label20.TabIndex = 11;
            this.label20.Text = "Select";
            // 
            // cmbSelectDelivery
            // 
            this.cmbSelectDelivery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectDelivery.FormattingEnabled = true;
            this.cmbSelectDelivery.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectDelivery.Location = new System.Drawing.Point(546, 540);
            this.cmbSelectDelivery.Name = "cmbSelectDelivery";
            this.cmbSelectDelivery.Size = new System.Drawing.Size(282, 21);
            this.cmbSelectDelivery.TabIndex = 10;
            this.cmbSelectDelivery.SelectedIndexChanged += new System.EventHandler(this.cmbSelectDelivery_SelectedIndexChanged);
            this.cmbSelectDelivery.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectDelivery.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvDeliveryLog
            // 
            this.dgvDeliveryLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDeliveryLog.Location = new System.Drawing.Point(-1, 0);
            this.dgvDeliveryLog.Name = "dgvDeliveryLog";
            this.dgvDeliveryLog.Size = new System.Drawing.Size(1329, 534);
            this.dgvDeliveryLog.TabIndex = 1;
            this.dgvDeliveryLog.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWDelivery_CellClick);
            // 
            // tabLongTermCare
            // 
            this.tabLongTermCare.Controls.Add(this.__groupBox8);
            this.tabLongTermCare.Location = new System.Drawing.Point(4, 24);
            this.tabLongTermCare.Name = "tabLongTermCare";
            this.tabLongTermCare.Padding = new System.Windows.Forms.Padding(3);
            this.tabLongTermCare.Size = new System.Drawing.Size(1331, 569);
            this.tabLongTermCare.TabIndex = 6;
            this.tabLongTermCare.Text = "LTC";
            this.tabLongTermCare.UseVisualStyleBackColor = true;
            // 
            // __groupBox8
            // 
            this.__groupBox8.Controls.Add(this.label21);
            this.__groupBox8.Controls.Add(this.cmbSelectNHHome);
            this.__groupBox8.Controls.Add(this.dgvLongTermCare);
            this.__groupBox8.Location = new System.Drawing.Point(3, 2);
            this.__groupBox8.Name = "__groupBox8";
            this.__groupBox8.Size = new System.Drawing.Size(1328, 567);
            this.__groupBox8.TabIndex = 24;
            this.__groupBox8.Text = "Nursing";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(505, 543);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 15);
            this.label21.TabIndex = 11;
            this.label21.Text = "Select";
            // 
            // cmbSelectNHHome
            // 
            this.cmbSelectNHHome.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectNHHome.FormattingEnabled = true;
            this.cmbSelectNHHome.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectNHHome.Location = new System.Drawing.Point(551, 540);
            this.cmbSelectNHHome.Name = "cmbSelectNHHome";
            this.cmbSelectNHHome.Size = new System.Drawing.Size(272, 21);
            this.cmbSelectNHHome.TabIndex = 10;
            this.cmbSelectNHHome.SelectedIndexChanged += new System.EventHandler(this.cmbSelectNHHome_SelectedIndexChanged);
            this.cmbSelectNHHome.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectNHHome.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvLongTermCare
            // 
            this.dgvLongTermCare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLongTermCare.Location = new System.Drawing.Point(0, 0);
            this.dgvLongTermCare.Name = "dgvLongTermCare";
            this.dgvLongTermCare.Size = new System.Drawing.Size(1328, 534);
            this.dgvLongTermCare.TabIndex = 2;
            this.dgvLongTermCare.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWNHome_CellClick);
            // 
            // tabEmar
            // 
            this.tabEmar.Controls.Add(this.label27);
            this.tabEmar.Controls.Add(this.cmbeMar);
            this.tabEmar.Controls.Add(this.dgvElectronicMAR);
            this.tabEmar.Location = new System.Drawing.Point(4, 24);
            this.tabEmar.Name = "tabEmar";
            this.tabEmar.Size = new System.Drawing.Size(1331, 569);
            this.tabEmar.TabIndex = 16;
            this.tabEmar.Text = "e-Mar";
            this.tabEmar.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(509, 543);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 15);
            this.label27.TabIndex = 17;
            this.label27.Text = "Select";
            // 
            // cmbeMar
            // 
            this.cmbeMar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbeMar.FormattingEnabled = true;
            this.cmbeMar.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbeMar.Location = new System.Drawing.Point(558, 540);
            this.cmbeMar.Name = "cmbeMar";
            this.cmbeMar.Size = new System.Drawing.Size(263, 21);
            this.cmbeMar.TabIndex = 16;
            this.cmbeMar.SelectedIndexChanged += new System.EventHandler(this.cmbeMar_SelectedIndexChanged);
            this.cmbeMar.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbeMar.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvElectronicMAR
            // 
            this.dgvElectronicMAR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvElectronicMAR.Location = new System.Drawing.Point(0, 0);
            this.dgvElectronicMAR.Name = "dgvElectronicMAR";
            this.dgvElectronicMAR.Size = new System.Drawing.Size(1331, 531);
            this.dgvElectronicMAR.TabIndex = 14;
            // 
            // tabErx
            // 
            this.tabErx.Controls.Add(this.label28);
            this.tabErx.Controls.Add(this.cmbeRx);
            this.tabErx.Controls.Add(this.dgvEprescription);
            this.tabErx.Location = new System.Drawing.Point(4, 24);
            this.tabErx.Name = "tabErx";
            this.tabErx.Size = new System.Drawing.Size(1331, 569);
            this.tabErx.TabIndex = 17;
            this.tabErx.Text = "e-Rx";
            this.tabErx.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(501, 544);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 15);
            this.label28.TabIndex = 17;
            this.label28.Text = "Select";
            // 
            // cmbeRx
            // 
            this.cmbeRx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbeRx.FormattingEnabled = true;
            this.cmbeRx.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbeRx.Location = new System.Drawing.Point(550, 541);
            this.cmbeRx.Name = "cmbeRx";
            this.cmbeRx.Size = new System.Drawing.Size(280, 21);
            this.cmbeRx.TabIndex = 16;
            this.cmbeRx.SelectedIndexChanged += new System.EventHandler(this.cmbeRx_SelectedIndexChanged);
            this.cmbeRx.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbeRx.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvEprescription
            // 
            this.dgvEprescription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEprescription.Location = new System.Drawing.Point(0, 0);
            this.dgvEprescription.Name = "dgvEprescription";
            this.dgvEprescription.Size = new System.Drawing.Size(1331, 532);
            this.dgvEprescription.TabIndex = 14;
            // 
            // tabAdmin
            // 
            this.tabAdmin.Controls.Add(this.__groupBox3);
            this.tabAdmin.Location = new System.Drawing.Point(4, 24);
            this.tabAdmin.Name = "tabAdmin";
            this.tabAdmin.Size = new System.Drawing.Size(1331, 569);
            this.tabAdmin.TabIndex = 0;
            this.tabAdmin.Text = "Admin";
            this.tabAdmin.UseVisualStyleBackColor = true;
            // 
            // __groupBox3
            // 
            this.__groupBox3.Controls.Add(this.label5);
            this.__groupBox3.Controls.Add(this.cmbSelectFileMenu);
            this.__groupBox3.Controls.Add(this.dgvAdmin);
            this.__groupBox3.Location = new System.Drawing.Point(3, 2);
            this.__groupBox3.Name = "__groupBox3";
            this.__groupBox3.Size = new System.Drawing.Size(1328, 567);
            this.__groupBox3.TabIndex = 19;
            this.__groupBox3.Text = "File Menu";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(502, 542);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Select";
            // 
            // cmbSelectFileMenu
            // 
            this.cmbSelectFileMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectFileMenu.FormattingEnabled = true;
            this.cmbSelectFileMenu.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectFileMenu.Location = new System.Drawing.Point(548, 539);
            this.cmbSelectFileMenu.Name = "cmbSelectFileMenu";
            this.cmbSelectFileMenu.Size = new System.Drawing.Size(278, 21);
            this.cmbSelectFileMenu.TabIndex = 10;
            this.cmbSelectFileMenu.SelectedIndexChanged += new System.EventHandler(this.cmbSelectFileMenu_SelectedIndexChanged);
            this.cmbSelectFileMenu.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectFileMenu.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvAdmin
            // 
            this.dgvAdmin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdmin.Location = new System.Drawing.Point(0, 0);
            this.dgvAdmin.Name = "dgvAdmin";
            this.dgvAdmin.Size = new System.Drawing.Size(1328, 531);
            this.dgvAdmin.TabIndex = 1;
            this.dgvAdmin.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWFileMenu_CellClick);
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.label32);
            this.tabSetting.Controls.Add(this.cmbSetting);
            this.tabSetting.Controls.Add(this.dgvSettings);
            this.tabSetting.Location = new System.Drawing.Point(4, 24);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Size = new System.Drawing.Size(1331, 569);
            this.tabSetting.TabIndex = 13;
            this.tabSetting.Text = "Setting's";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(495, 544);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 15);
            this.label32.TabIndex = 17;
            this.label32.Text = "Select";
            // 
            // cmbSetting
            // 
            this.cmbSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSetting.FormattingEnabled = true;
            this.cmbSetting.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSetting.Location = new System.Drawing.Point(544, 541);
            this.cmbSetting.Name = "cmbSetting";
            this.cmbSetting.Size = new System.Drawing.Size(292, 21);
            this.cmbSetting.TabIndex = 16;
            this.cmbSetting.SelectedIndexChanged += new System.EventHandler(this.cmbSetting_SelectedIndexChanged);
            this.cmbSetting.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSetting.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvSettings
            // 
            this.dgvSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSettings.Location = new System.Drawing.Point(2, 2);
            this.dgvSettings.Name = "dgvSettings";
            this.dgvSettings.Size = new System.Drawing.Size(1329, 531);
            this.dgvSettings.TabIndex = 14;
            // 
            // tbPatientMaster
            // 
            this.tbPatientMaster.Controls.Add(this.panel5);
            this.tbPatientMaster.Location = new System.Drawing.Point(4, 24);
            this.tbPatientMaster.Name = "tbPatientMaster";
            this.tbPatientMaster.Size = new System.Drawing.Size(1331, 569);
            this.tbPatientMaster.TabIndex = 8;
            this.tbPatientMaster.Text = "Patient";
            this.tbPatientMaster.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label34);
            this.panel5.Controls.Add(this.cmbSelectPatient);
            this.panel5.Controls.Add(this.dgvPatientMaster);
            this.panel5.Location = new System.Drawing.Point(0, -1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1331, 570);
            this.panel5.TabIndex = 22;
            this.panel5.Text = "Reports";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(500, 546);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(41, 15);
            this.label34.TabIndex = 11;
            this.label34.Text = "Select";
            // 
            // cmbSelectPatient
            // 
            this.cmbSelectPatient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectPatient.FormattingEnabled = true;
            this.cmbSelectPatient.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectPatient.Location = new System.Drawing.Point(548, 543);
            this.cmbSelectPatient.Name = "cmbSelectPatient";
            this.cmbSelectPatient.Size = new System.Drawing.Size(282, 21);
            this.cmbSelectPatient.TabIndex = 10;
            this.cmbSelectPatient.SelectedIndexChanged += new System.EventHandler(this.cmbSelectPatient_SelectedIndexChanged);
            this.cmbSelectPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvPatientMaster
            // 
            this.dgvPatientMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientMaster.Location = new System.Drawing.Point(-1, 3);
            this.dgvPatientMaster.Name = "dgvPatientMaster";
            this.dgvPatientMaster.Size = new System.Drawing.Size(1332, 534);
            this.dgvPatientMaster.TabIndex = 2;
            this.dgvPatientMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWPatient_CellClick);
            // 
            // tbPrescriberMaster
            // 
            this.tbPrescriberMaster.Controls.Add(this.panel6);
            this.tbPrescriberMaster.Location = new System.Drawing.Point(4, 24);
            this.tbPrescriberMaster.Name = "tbPrescriberMaster";
            this.tbPrescriberMaster.Size = new System.Drawing.Size(1331, 569);
            this.tbPrescriberMaster.TabIndex = 9;
            this.tbPrescriberMaster.Text = "Prescriber";
            this.tbPrescriberMaster.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label35);
            this.panel6.Controls.Add(this.cmbSelectPrescriber);
            this.panel6.Controls.Add(this.dgvPrescriberMaster);
            this.panel6.Location = new System.Drawing.Point(0, -1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1331, 570);
            this.panel6.TabIndex = 22;
            this.panel6.Text = "Reports";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(493, 546);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 15);
            this.label35.TabIndex = 11;
            this.label35.Text = "Select";
            // 
            // cmbSelectPrescriber
            // 
            this.cmbSelectPrescriber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectPrescriber.FormattingEnabled = true;
            this.cmbSelectPrescriber.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectPrescriber.Location = new System.Drawing.Point(541, 543);
            this.cmbSelectPrescriber.Name = "cmbSelectPrescriber";
            this.cmbSelectPrescriber.Size = new System.Drawing.Size(297, 21);
            this.cmbSelectPrescriber.TabIndex = 10;
            this.cmbSelectPrescriber.SelectedIndexChanged += new System.EventHandler(this.cmbSelectPrescriber_SelectedIndexChanged);
            this.cmbSelectPrescriber.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectPrescriber.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvPrescriberMaster
            // 
            this.dgvPrescriberMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrescriberMaster.Location = new System.Drawing.Point(0, 3);
            this.dgvPrescriberMaster.Name = "dgvPrescriberMaster";
            this.dgvPrescriberMaster.Size = new System.Drawing.Size(1331, 533);
            this.dgvPrescriberMaster.TabIndex = 2;
            this.dgvPrescriberMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWPrescriber_CellClick);
            // 
            // tbDrugMaster
            // 
            this.tbDrugMaster.Controls.Add(this.panel7);
            this.tbDrugMaster.Location = new System.Drawing.Point(4, 24);
            this.tbDrugMaster.Name = "tbDrugMaster";
            this.tbDrugMaster.Size = new System.Drawing.Size(1331, 569);
            this.tbDrugMaster.TabIndex = 10;
            this.tbDrugMaster.Text = "Drug";
            this.tbDrugMaster.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label40);
            this.panel7.Controls.Add(this.cmbSelectDrug);
            this.panel7.Controls.Add(this.dgvDrugMaster);
            this.panel7.Location = new System.Drawing.Point(0, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1331, 567);
            this.panel7.TabIndex = 22;
            this.panel7.Text = "Reports";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(485, 542);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(41, 15);
            this.label40.TabIndex = 11;
            this.label40.Text = "Select";
            // 
            // cmbSelectDrug
            // 
            this.cmbSelectDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectDrug.FormattingEnabled = true;
            this.cmbSelectDrug.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectDrug.Location = new System.Drawing.Point(533, 539);
            this.cmbSelectDrug.Name = "cmbSelectDrug";
            this.cmbSelectDrug.Size = new System.Drawing.Size(312, 21);
            this.cmbSelectDrug.TabIndex = 10;
            this.cmbSelectDrug.SelectedIndexChanged += new System.EventHandler(this.cmbSelectDrug_SelectedIndexChanged);
            this.cmbSelectDrug.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectDrug.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvDrugMaster
            // 
            this.dgvDrugMaster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDrugMaster.Location = new System.Drawing.Point(-1, 0);
            this.dgvDrugMaster.Name = "dgvDrugMaster";
            this.dgvDrugMaster.Size = new System.Drawing.Size(1332, 531);
            this.dgvDrugMaster.TabIndex = 2;
            this.dgvDrugMaster.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWDrug_CellClick);
            // 
            // tabRxProcess
            // 
            this.tabRxProcess.Controls.Add(this.label33);
            this.tabRxProcess.Controls.Add(this.cmbRxProcess);
            this.tabRxProcess.Controls.Add(this.dgvRxProcess);
            this.tabRxProcess.Location = new System.Drawing.Point(4, 24);
            this.tabRxProcess.Name = "tabRxProcess";
            this.tabRxProcess.Size = new System.Drawing.Size(1331, 569);
            this.tabRxProcess.TabIndex = 14;
            this.tabRxProcess.Text = "Rx-Process";
            this.tabRxProcess.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(505, 543);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 15);
            this.label33.TabIndex = 14;
            this.label33.Text = "Select";
            // 
            // cmbRxProcess
            // 
            this.cmbRxProcess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxProcess.FormattingEnabled = true;
            this.cmbRxProcess.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbRxProcess.Location = new System.Drawing.Point(553, 540);
            this.cmbRxProcess.Name = "cmbRxProcess";
            this.cmbRxProcess.Size = new System.Drawing.Size(272, 21);
            this.cmbRxProcess.TabIndex = 13;
            this.cmbRxProcess.SelectedIndexChanged += new System.EventHandler(this.cmbRxProcess_SelectedIndexChanged);
            // 
            // dgvRxProcess
            // 
            this.dgvRxProcess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRxProcess.Location = new System.Drawing.Point(0, 0);
            this.dgvRxProcess.Name = "dgvRxProcess";
            this.dgvRxProcess.Size = new System.Drawing.Size(1331, 532);
            this.dgvRxProcess.TabIndex = 12;
            // 
            // tbDisplayProfile
            // 
            this.tbDisplayProfile.Controls.Add(this.label43);
            this.tbDisplayProfile.Controls.Add(this.cmbSelectDisplayProfile);
            this.tbDisplayProfile.Controls.Add(this.dgvProfile);
            this.tbDisplayProfile.Location = new System.Drawing.Point(4, 24);
            this.tbDisplayProfile.Name = "tbDisplayProfile";
            this.tbDisplayProfile.Size = new System.Drawing.Size(1331, 569);
            this.tbDisplayProfile.TabIndex = 12;
            this.tbDisplayProfile.Text = "Patient Profile";
            this.tbDisplayProfile.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(492, 545);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(41, 15);
            this.label43.TabIndex = 14;
            this.label43.Text = "Select";
            // 
            // cmbSelectDisplayProfile
            // 
            this.cmbSelectDisplayProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectDisplayProfile.FormattingEnabled = true;
            this.cmbSelectDisplayProfile.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectDisplayProfile.Location = new System.Drawing.Point(538, 542);
            this.cmbSelectDisplayProfile.Name = "cmbSelectDisplayProfile";
            this.cmbSelectDisplayProfile.Size = new System.Drawing.Size(300, 21);
            this.cmbSelectDisplayProfile.TabIndex = 13;
            this.cmbSelectDisplayProfile.SelectedIndexChanged += new System.EventHandler(this.cmbSelectDisplayProfile_SelectedIndexChanged);
            this.cmbSelectDisplayProfile.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectDisplayProfile.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // dgvProfile
            // 
            this.dgvProfile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProfile.Location = new System.Drawing.Point(0, 0);
            this.dgvProfile.Name = "dgvProfile";
            this.dgvProfile.Size = new System.Drawing.Size(1331, 534);
            this.dgvProfile.TabIndex = 12;
            this.dgvProfile.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWDisplayProfile_CellClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label26);
            this.tabPage2.Controls.Add(this.dgvPOS);
            this.tabPage2.Controls.Add(this.cmbSelectPCCharge);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1347, 601);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "                  POS                  ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(515, 576);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(41, 15);
            this.label26.TabIndex = 11;
            this.label26.Text = "Select";
            // 
            // dgvPOS
            // 
            this.dgvPOS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPOS.Location = new System.Drawing.Point(2, 2);
            this.dgvPOS.Name = "dgvPOS";
            this.dgvPOS.Size = new System.Drawing.Size(1345, 561);
            this.dgvPOS.TabIndex = 1;
            this.dgvPOS.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPOSPcCharge_CellClick);
            // 
            // cmbSelectPCCharge
            // 
            this.cmbSelectPCCharge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectPCCharge.FormattingEnabled = true;
            this.cmbSelectPCCharge.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.cmbSelectPCCharge.Location = new System.Drawing.Point(562, 573);
            this.cmbSelectPCCharge.Name = "cmbSelectPCCharge";
            this.cmbSelectPCCharge.Size = new System.Drawing.Size(269, 21);
            this.cmbSelectPCCharge.TabIndex = 10;
            this.cmbSelectPCCharge.SelectedIndexChanged += new System.EventHandler(this.cmbSelectPCCharge_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(253, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Select";
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(23, 57);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox1.Size = new System.Drawing.Size(253, 165);
            this.checkedListBox1.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(164, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Module";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(257, 25);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 10;
            this.label9.Text = "Select";
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Location = new System.Drawing.Point(23, 57);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox2.Size = new System.Drawing.Size(253, 165);
            this.checkedListBox2.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(164, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Module";
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox3.CheckOnClick = true;
            this.checkedListBox3.FormattingEnabled = true;
            this.checkedListBox3.Location = new System.Drawing.Point(22, 57);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox3.Size = new System.Drawing.Size(253, 165);
            this.checkedListBox3.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(259, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Select";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(160, 25);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "Module";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(178, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(37, 13);
            this.label29.TabIndex = 14;
            this.label29.Text = "Select";
            // 
            // checkedListBox4
            // 
            this.checkedListBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox4.CheckOnClick = true;
            this.checkedListBox4.FormattingEnabled = true;
            this.checkedListBox4.Location = new System.Drawing.Point(6, 40);
            this.checkedListBox4.Name = "checkedListBox4";
            this.checkedListBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox4.Size = new System.Drawing.Size(199, 105);
            this.checkedListBox4.TabIndex = 11;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(253, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(37, 13);
            this.label30.TabIndex = 7;
            this.label30.Text = "Select";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(101, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(42, 13);
            this.label31.TabIndex = 6;
            this.label31.Text = "Module";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(178, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(37, 13);
            this.label36.TabIndex = 16;
            this.label36.Text = "Select";
            // 
            // checkedListBox5
            // 
            this.checkedListBox5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox5.CheckOnClick = true;
            this.checkedListBox5.FormattingEnabled = true;
            this.checkedListBox5.Location = new System.Drawing.Point(6, 40);
            this.checkedListBox5.Name = "checkedListBox5";
            this.checkedListBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox5.Size = new System.Drawing.Size(199, 105);
            this.checkedListBox5.TabIndex = 12;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(130, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(42, 13);
            this.label37.TabIndex = 15;
            this.label37.Text = "Module";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(178, 20);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(37, 13);
            this.label38.TabIndex = 16;
            this.label38.Text = "Select";
            // 
            // checkedListBox6
            // 
            this.checkedListBox6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox6.CheckOnClick = true;
            this.checkedListBox6.FormattingEnabled = true;
            this.checkedListBox6.Location = new System.Drawing.Point(6, 40);
            this.checkedListBox6.Name = "checkedListBox6";
            this.checkedListBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox6.Size = new System.Drawing.Size(199, 105);
            this.checkedListBox6.TabIndex = 12;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(130, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(42, 13);
            this.label39.TabIndex = 15;
            this.label39.Text = "Module";
            // 
            // checkedListBox7
            // 
            this.checkedListBox7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox7.CheckOnClick = true;
            this.checkedListBox7.FormattingEnabled = true;
            this.checkedListBox7.Location = new System.Drawing.Point(11, 46);
            this.checkedListBox7.Name = "checkedListBox7";
            this.checkedListBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox7.Size = new System.Drawing.Size(173, 240);
            this.checkedListBox7.TabIndex = 11;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(76, 24);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(42, 13);
            this.label44.TabIndex = 12;
            this.label44.Text = "Module";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(156, 25);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(37, 13);
            this.label45.TabIndex = 10;
            this.label45.Text = "Select";
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(601, 10);
            this.BtnUpdate.Name = "BtnUpdate";
            this.BtnUpdate.Size = new System.Drawing.Size(110, 25);
            this.BtnUpdate.TabIndex = 2;
            this.BtnUpdate.Text = "&Save";
            this.toolTip1.SetToolTip(this.BtnUpdate, "Save These Settings\r\nAlt + S");
            this.BtnUpdate.UseVisualStyleBackColor = true;
            this.BtnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            this.BtnUpdate.Enter += new System.EventHandler(this.btnAdminSelectAll_Enter);
            this.BtnUpdate.Leave += new System.EventHandler(this.btnAdminSelectAll_Leave);
            this.BtnUpdate.MouseEnter += new System.EventHandler(this.btnAdminSelectAll_MouseEnter);
            this.BtnUpdate.MouseLeave += new System.EventHandler(this.btnAdminSelectAll_MouseLeave);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label74);
            this.groupBox14.Controls.Add(this.CmbUserName);
            this.groupBox14.Controls.Add(this.label49);
            this.groupBox14.Location = new System.Drawing.Point(5, 4);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(1355, 41);
            this.groupBox14.TabIndex = 3;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(8, 7);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(89, 18);
            this.label74.TabIndex = 123;
            this.label74.Text = "User Rights";
            // 
            // CmbUserName
            // 
            this.CmbUserName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUserName.FormattingEnabled = true;
            this.CmbUserName.Location = new System.Drawing.Point(448, 9);
            this.CmbUserName.Name = "CmbUserName";
            this.CmbUserName.Size = new System.Drawing.Size(535, 21);
            this.CmbUserName.TabIndex = 1;
            this.CmbUserName.SelectedIndexChanged += new System.EventHandler(this.CmbUserName_SelectedIndexChanged);
            this.CmbUserName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.CmbUserName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(371, 12);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(71, 15);
            this.label49.TabIndex = 0;
            this.label49.Text = "User Name";
            // 
            // BtnClose
            // 
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(1026, 10);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(110, 25);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.BtnClose, "Close This Form\r\nAlt + C");
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.BtnClose.Enter += new System.EventHandler(this.btnAdminSelectAll_Enter);
            this.BtnClose.Leave += new System.EventHandler(this.btnAdminSelectAll_Leave);
            this.BtnClose.MouseEnter += new System.EventHandler(this.btnAdminSelectAll_MouseEnter);
            this.BtnClose.MouseLeave += new System.EventHandler(this.btnAdminSelectAll_MouseLeave);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(173, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(58, 13);
            this.label53.TabIndex = 14;
            this.label53.Text = "FullAccess";
            // 
            // checkedListBox8
            // 
            this.checkedListBox8.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox8.CheckOnClick = true;
            this.checkedListBox8.FormattingEnabled = true;
            this.checkedListBox8.Location = new System.Drawing.Point(25, 54);
            this.checkedListBox8.Name = "checkedListBox8";
            this.checkedListBox8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox8.Size = new System.Drawing.Size(199, 345);
            this.checkedListBox8.TabIndex = 11;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(253, 25);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(37, 13);
            this.label54.TabIndex = 7;
            this.label54.Text = "Select";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(96, 24);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(42, 13);
            this.label55.TabIndex = 6;
            this.label55.Text = "Module";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "ReadOnly";
            // 
            // checkedListBox10
            // 
            this.checkedListBox10.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox10.CheckOnClick = true;
            this.checkedListBox10.FormattingEnabled = true;
            this.checkedListBox10.Location = new System.Drawing.Point(188, 45);
            this.checkedListBox10.Name = "checkedListBox10";
            this.checkedListBox10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox10.Size = new System.Drawing.Size(15, 270);
            this.checkedListBox10.TabIndex = 13;
            // 
            // checkedListBox11
            // 
            this.checkedListBox11.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox11.CheckOnClick = true;
            this.checkedListBox11.FormattingEnabled = true;
            this.checkedListBox11.Location = new System.Drawing.Point(6, 46);
            this.checkedListBox11.Name = "checkedListBox11";
            this.checkedListBox11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox11.Size = new System.Drawing.Size(146, 270);
            this.checkedListBox11.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Module";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(112, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(58, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "FullAccess";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(216, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 13);
            this.label14.TabIndex = 16;
            this.label14.Text = "ReadOnly";
            // 
            // checkedListBox9
            // 
            this.checkedListBox9.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox9.CheckOnClick = true;
            this.checkedListBox9.FormattingEnabled = true;
            this.checkedListBox9.Location = new System.Drawing.Point(231, 46);
            this.checkedListBox9.Name = "checkedListBox9";
            this.checkedListBox9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox9.Size = new System.Drawing.Size(18, 285);
            this.checkedListBox9.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(154, 25);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(58, 13);
            this.label15.TabIndex = 13;
            this.label15.Text = "FullAccess";
            // 
            // checkedListBox12
            // 
            this.checkedListBox12.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox12.CheckOnClick = true;
            this.checkedListBox12.FormattingEnabled = true;
            this.checkedListBox12.Location = new System.Drawing.Point(6, 46);
            this.checkedListBox12.Name = "checkedListBox12";
            this.checkedListBox12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox12.Size = new System.Drawing.Size(194, 270);
            this.checkedListBox12.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(60, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 13);
            this.label16.TabIndex = 9;
            this.label16.Text = "Module";
            // 
            // checkedListBox13
            // 
            this.checkedListBox13.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox13.CheckOnClick = true;
            this.checkedListBox13.FormattingEnabled = true;
            this.checkedListBox13.Location = new System.Drawing.Point(6, 46);
            this.checkedListBox13.Name = "checkedListBox13";
            this.checkedListBox13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox13.Size = new System.Drawing.Size(194, 270);
            this.checkedListBox13.TabIndex = 17;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(216, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "ReadOnly";
            // 
            // checkedListBox14
            // 
            this.checkedListBox14.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox14.CheckOnClick = true;
            this.checkedListBox14.FormattingEnabled = true;
            this.checkedListBox14.Location = new System.Drawing.Point(231, 46);
            this.checkedListBox14.Name = "checkedListBox14";
            this.checkedListBox14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox14.Size = new System.Drawing.Size(18, 285);
            this.checkedListBox14.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(154, 25);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(58, 13);
            this.label23.TabIndex = 13;
            this.label23.Text = "FullAccess";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(60, 26);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 9;
            this.label24.Text = "Module";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(216, 26);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(54, 13);
            this.label58.TabIndex = 14;
            this.label58.Text = "ReadOnly";
            // 
            // checkedListBox15
            // 
            this.checkedListBox15.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox15.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox15.CheckOnClick = true;
            this.checkedListBox15.FormattingEnabled = true;
            this.checkedListBox15.Location = new System.Drawing.Point(231, 46);
            this.checkedListBox15.Name = "checkedListBox15";
            this.checkedListBox15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox15.Size = new System.Drawing.Size(15, 270);
            this.checkedListBox15.TabIndex = 13;
            // 
            // checkedListBox16
            // 
            this.checkedListBox16.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox16.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox16.CheckOnClick = true;
            this.checkedListBox16.FormattingEnabled = true;
            this.checkedListBox16.Location = new System.Drawing.Point(6, 46);
            this.checkedListBox16.Name = "checkedListBox16";
            this.checkedListBox16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox16.Size = new System.Drawing.Size(194, 270);
            this.checkedListBox16.TabIndex = 11;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(60, 26);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(42, 13);
            this.label59.TabIndex = 12;
            this.label59.Text = "Module";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(154, 25);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(58, 13);
            this.label60.TabIndex = 10;
            this.label60.Text = "FullAccess";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(330, 26);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(54, 13);
            this.label64.TabIndex = 14;
            this.label64.Text = "ReadOnly";
            // 
            // checkedListBox17
            // 
            this.checkedListBox17.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox17.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox17.CheckOnClick = true;
            this.checkedListBox17.FormattingEnabled = true;
            this.checkedListBox17.Location = new System.Drawing.Point(346, 46);
            this.checkedListBox17.Name = "checkedListBox17";
            this.checkedListBox17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox17.Size = new System.Drawing.Size(15, 270);
            this.checkedListBox17.TabIndex = 13;
            // 
            // checkedListBox18
            // 
            this.checkedListBox18.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.checkedListBox18.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBox18.CheckOnClick = true;
            this.checkedListBox18.FormattingEnabled = true;
            this.checkedListBox18.Location = new System.Drawing.Point(13, 46);
            this.checkedListBox18.Name = "checkedListBox18";
            this.checkedListBox18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkedListBox18.Size = new System.Drawing.Size(251, 270);
            this.checkedListBox18.TabIndex = 11;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(103, 25);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(42, 13);
            this.label67.TabIndex = 12;
            this.label67.Text = "Module";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(231, 26);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(58, 13);
            this.label68.TabIndex = 10;
            this.label68.Text = "FullAccess";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBasicRights);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbSelectAllModule);
            this.panel1.Controls.Add(this.btnSaveexit);
            this.panel1.Controls.Add(this.BtnUpdate);
            this.panel1.Controls.Add(this.BtnClose);
            this.panel1.Location = new System.Drawing.Point(5, 681);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1355, 45);
            this.panel1.TabIndex = 5;
            // 
            // btnBasicRights
            // 
            this.btnBasicRights.Location = new System.Drawing.Point(833, 10);
            this.btnBasicRights.Name = "btnBasicRights";
            this.btnBasicRights.Size = new System.Drawing.Size(187, 25);
            this.btnBasicRights.TabIndex = 10;
            this.btnBasicRights.Text = "Give &Basic Rights";
            this.toolTip1.SetToolTip(this.btnBasicRights, "Save These Settings\r\nAlt + S");
            this.btnBasicRights.UseVisualStyleBackColor = true;
            this.btnBasicRights.Click += new System.EventHandler(this.btnBasicRights_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(219, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 15);
            this.label1.TabIndex = 9;
            this.label1.Text = "Select All Module";
            // 
            // cmbSelectAllModule
            // 
            this.cmbSelectAllModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelectAllModule.FormattingEnabled = true;
            this.cmbSelectAllModule.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly",
            "Select Admin/Manager Rights",
            "Select RPH Rights",
            "Select Tech/Clerk Rights"});
            this.cmbSelectAllModule.Location = new System.Drawing.Point(330, 12);
            this.cmbSelectAllModule.Name = "cmbSelectAllModule";
            this.cmbSelectAllModule.Size = new System.Drawing.Size(267, 21);
            this.cmbSelectAllModule.TabIndex = 8;
            this.cmbSelectAllModule.SelectedIndexChanged += new System.EventHandler(this.cmbSelectAllModule_SelectedIndexChanged);
            this.cmbSelectAllModule.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSelectAllModule.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnSaveexit
            // 
            this.btnSaveexit.Location = new System.Drawing.Point(717, 10);
            this.btnSaveexit.Name = "btnSaveexit";
            this.btnSaveexit.Size = new System.Drawing.Size(110, 25);
            this.btnSaveexit.TabIndex = 7;
            this.btnSaveexit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveexit, "Save These Settings\r\nAlt + S");
            this.btnSaveexit.UseVisualStyleBackColor = true;
            this.btnSaveexit.Click += new System.EventHandler(this.btnSaveexit_Click);
            this.btnSaveexit.Enter += new System.EventHandler(this.btnAdminSelectAll_Enter);
            this.btnSaveexit.Leave += new System.EventHandler(this.btnAdminSelectAll_Leave);
            this.btnSaveexit.MouseEnter += new System.EventHandler(this.btnAdminSelectAll_MouseEnter);
            this.btnSaveexit.MouseLeave += new System.EventHandler(this.btnAdminSelectAll_MouseLeave);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.Location = new System.Drawing.Point(180, 411);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(41, 15);
            this.label42.TabIndex = 11;
            this.label42.Text = "Select";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Select",
            "Select All Full Access",
            "UnSelect All Full Access",
            "Select All ReadOnly",
            "UnSelect All ReadOnly"});
            this.comboBox1.Location = new System.Drawing.Point(226, 408);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(172, 21);
            this.comboBox1.TabIndex = 10;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(2, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(807, 404);
            this.dataGridView1.TabIndex = 1;
            // 
            // UserRightsNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(1368, 735);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox14);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "UserRightsNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UserRights";
            this.Load += new System.EventHandler(this.UserRights_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UserRights_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabMaster.ResumeLayout(false);
            this.tabMaster.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaster)).EndInit();
            this.tabRxProfile.ResumeLayout(false);
            this.tabRxProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxProfile)).EndInit();
            this.tbRxProcessing.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxProcessing)).EndInit();
            this.tabReports.ResumeLayout(false);
            this.__groupBox16.ResumeLayout(false);
            this.__groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReports)).EndInit();
            this.tabReconciliation.ResumeLayout(false);
            this.__groupBox1.ResumeLayout(false);
            this.__groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReconciliation)).EndInit();
            this.tabChargeAcc.ResumeLayout(false);
            this.__groupBox5.ResumeLayout(false);
            this.__groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChargeAccountManagement)).EndInit();
            this.tabInventoryManagement.ResumeLayout(false);
            this.__groupBox4.ResumeLayout(false);
            this.__groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventoryManagement)).EndInit();
            this.tabDeliveryLog.ResumeLayout(false);
            this.__groupBox6.ResumeLayout(false);
            this.__groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDeliveryLog)).EndInit();
            this.tabLongTermCare.ResumeLayout(false);
            this.__groupBox8.ResumeLayout(false);
            this.__groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLongTermCare)).EndInit();
            this.tabEmar.ResumeLayout(false);
            this.tabEmar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvElectronicMAR)).EndInit();
            this.tabErx.ResumeLayout(false);
            this.tabErx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEprescription)).EndInit();
            this.tabAdmin.ResumeLayout(false);
            this.__groupBox3.ResumeLayout(false);
            this.__groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdmin)).EndInit();
            this.tabSetting.ResumeLayout(false);
            this.tabSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSettings)).EndInit();
            this.tbPatientMaster.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientMaster)).EndInit();
            this.tbPrescriberMaster.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrescriberMaster)).EndInit();
            this.tbDrugMaster.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugMaster)).EndInit();
            this.tabRxProcess.ResumeLayout(false);
            this.tabRxProcess.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRxProcess)).EndInit();
            this.tbDisplayProfile.ResumeLayout(false);
            this.tbDisplayProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProfile)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPOS)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Enter Leave event on all form

        /// <summary>
        /// Focus-enter handler shared by CmbUserName and most bulk combos. It finds the control by
        /// the sender's name anywhere in the form's control tree and passes the first match to
        /// ClsGeneral.setctrlbackcoloronCurrentControl; a name with no match leaves everything
        /// unchanged.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
         {
            // Searching with searchAllChildren true is what reaches combos nested inside tab pages
            // and panels, because those controls are not direct children of the form.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if(Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
           
         }

        /// <summary>
        /// Leave counterpart: the same lookup, with the match passed to
        /// ClsGeneral.setctrlbackcoloronControl once focus moves away.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
         {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            if (Allctrls.Length != 0)
                 ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        #region UserName, GetRights, ClearControl, Bind DropDown...

            /// <summary>
            /// Designer fields declared outside the designer region; InitializeComponent creates
            /// each of them.
            /// </summary>
            private Button btnBasicRights;
            private TabPage tabSetting;
            private TabPage tabMaster;
            private TabPage tabRxProcess;
            private TabPage tabEmar;
            private TabPage tabErx;

        /// <summary>
        /// Doubles every single quote so the value stays inside the quoted SQL literals built by
        /// GetData, SaveRights, SaveData and CmbUserName_SelectedIndexChanged; for example, O'Neil
        /// becomes O''Neil. A null value yields an empty string rather than an exception.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Applies the basic-rights preset to every row of an already bound grid. Each row's
        /// RecordId, trimmed and lower-cased, is compared in turn with a fixed list of ids: a match
        /// sets ReadOnly on and FullAccess off, and any other id gets FullAccess on and ReadOnly
        /// off. So a row with RecordId 22 ends up read-only, while RecordId 24 ends up with full
        /// access. Only the bound DataTable changes; nothing is stored until SaveData runs.
        /// </summary>
        private void GiveBasicRigts(DataGridView dgv)
        {
            try
            {
                
                // Each row is handled in its own try. A row whose RecordId is null throws on
                // ToString, keeps its existing checkboxes, and the loop moves on to the next row.
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    try
                    {
                        // Matching is exact on the string form, so " 22 " matches but "022" does
                        // not. Adding an id to the preset means adding another branch with the
                        // same two assignments before the final else.
                        if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "439")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "444")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "446")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "317")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "451")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "453")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "240")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "437")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "476")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }
                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "475")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "477")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "22")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "23")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "260")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "479")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }


                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "496")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "406")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "489")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "488")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "28")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "172")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "169")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "26")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "175")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "312")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "523")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "527")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "521")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }


                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "531")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "530")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "524")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "529")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "526")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "528")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "525")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "297")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "300")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "522")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "316")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "539")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "35")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "520")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "302")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "519")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "535")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "398")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "256")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "545")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "254")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "542")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "543")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "544")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "546")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "540")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "255")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "541")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "547")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "548")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "551")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "552")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "248")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "549")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "550")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "246")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }


                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "467")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "278")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "273")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "271")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }


                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "470")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "283")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "267")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "281")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "465")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "466")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "277")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "218")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "469")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "468")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "582")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "581")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "200")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "580")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "583")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "571")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "45")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }


                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "570")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "568")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "411")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "569")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "584")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }

                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "591")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }


                        else if (dgvr.Cells["RecordId"].Value.ToString().ToLower().Trim() == "239")
                        {
                            dgvr.Cells["FullAccess"].Value = false;
                            dgvr.Cells["ReadOnly"].Value = true;
                        }


                        else
                        {
                            // Default for every id not in the list: full access with read-only
                            // cleared, which keeps the two flags exclusive in the same way
                            // CellClick does.
                            dgvr.Cells["FullAccess"].Value = true;
                            dgvr.Cells["ReadOnly"].Value = false;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {                
                // Only errors outside the per-row try reach this handler, such as a null grid.
                // They are shown and logged under the GiveBasicRigts name.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UserRights", "GiveBasicRigts", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Finishes a freshly bound grid. It optionally applies the basic-rights preset, then hides
        /// the key columns, leaves only FullAccess and ReadOnly editable, titles GroupModule as
        /// Sub-Module and sizes the columns. Any exception, such as a missing column, is swallowed
        /// and leaves the grid only partly configured.
        /// </summary>
        private void dgvsetting(DataGridView dgv, string AppName, string ModuleName, bool IsBasicRights)
        {
            try
            {
                // The preset runs before the column setup, on the raw bound values, so the POS
                // renaming further down cannot affect which ids it matches.
                if (IsBasicRights)
                {
                    GiveBasicRigts(dgv);
                }
                // ClsGeneral.DgvSetting runs first, so the editability, visibility and width
                // settings that follow take precedence over anything that call set on the same
                // properties.
                ClsGeneral.DgvSetting(dgv, false, "", "");             
                dgv.ReadOnly = false;
                dgv.Columns["RecordId"].Visible = false;
                dgv.Columns["UserID"].Visible = false;
                dgv.Columns["ModuleName"].Visible = false;
                dgv.Columns["RecordId"].Visible = false;
                dgv.Columns["ApplicationId"].Visible = false;
                // ModuleName and GroupModule are locked so that only the two checkbox columns
                // accept edits; those two columns are what SaveRights reads.
                dgv.Columns["ModuleName"].ReadOnly = true;
                dgv.Columns["GroupModule"].ReadOnly = true;
                dgv.Columns["FullAccess"].ReadOnly = false;
                dgv.Columns["ReadOnly"].ReadOnly = false;
                dgv.Columns["GroupModule"].Width = 600;
                dgv.Columns["GroupModule"].HeaderText = "Sub-Module";
                dgv.Columns["FullAccess"].Width = 120;
                dgv.Columns["ReadOnly"].Width = 120;                                
                // For POS rows only, the sub-module text is prefixed with its module name when the
                // two differ, because the POS grid mixes every POS module in one list. For
                // example, ModuleName Sales with GroupModule Returns shows as "Sales - Returns",
                // and rows whose two names match are left alone. FIllRights re-queries before each
                // call, so the prefix is never added twice.
                foreach (DataGridViewRow dgvr in dgv.Rows)
                {
                    try
                    {
                        if (dgvr.Cells["ApplicationId"].Value.ToString().ToLower().Trim()=="pos")
                        {
                            if (dgvr.Cells["GroupModule"].Value.ToString().ToLower().Trim()!=dgvr.Cells["ModuleName"].Value.ToString().ToLower().Trim())
                            {
                                dgvr.Cells["GroupModule"].Value = dgvr.Cells["ModuleName"].Value.ToString().Trim() + " - " + dgvr.Cells["GroupModule"].Value.ToString().Trim();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Queries one module's rights through GetData, binds the result to the grid, and then lets
        /// dgvsetting configure it. When the query returns null or no rows, the grid is not touched
        /// and keeps whatever table it showed before. Exceptions from GetData propagate to the
        /// caller.
        /// </summary>
        private void FIllRights(string AppName, string ModuleName, DataGridView dgv,bool IsBasicRights)
        {
            DataTable dt = GetData(AppName, ModuleName);
            if(dt!= null && dt.Rows.Count>0)
            {
                dgv.DataSource = dt;
                dgvsetting(dgv,AppName,ModuleName, IsBasicRights);
            }
        }

        /// <summary>
        /// Builds the module filter and runs one of three queries. With a user selected, the first
        /// query unions the user's stored rights, joined through UserRights.AppId, with every
        /// active module that has no UserRights row for that user; those modules get '0' for both
        /// flags. If that union comes back empty, a fallback lists the modules alone, with both
        /// flags false and GroupModule prefixed by ModuleName. With the placeholder selected, the
        /// modules are listed with both flags false.
        /// </summary>
        private DataTable GetData(string AppName,string ModuleName)
        {
            try
            {                                
                string WinRxModules = "";
                                    
                if(CmbUserName.SelectedIndex>0)
                {
                    string UserId = EscapeSql(CmbUserName.SelectedValue.ToString());

                    // For example, WinRx with Admin gives " and ApplicationId = 'WinRx' and
                    // ModuleName = 'Admin'". POS drops the module condition, so every active POS
                    // module lands in the single POS grid. The same fragment is reused in the
                    // joined branch, the union branch and its subquery.
                    WinRxModules = " and ApplicationId = '" + EscapeSql(AppName) + "' and ModuleName = '" + EscapeSql(ModuleName) + "'";
                    if(AppName == "POS")
                        WinRxModules = " and ApplicationId = '" + EscapeSql(AppName) + "'";

                    // The two union branches must return the same seven columns in the same order,
                    // because UNION matches columns by position. Rows are sorted by ModuleName and
                    // then GroupModule.
                    DtGetData = GARLADOR.BLL.DB.GetData("SELECT RX_ApplicationModule.ModuleName,RX_ApplicationModule.GroupModule,RX_ApplicationModule.ApplicationId,UserRights.UserId,convert(bit,UserRights.FullAccess) as 'FullAccess', convert(bit,UserRights.ReadOnly) as 'ReadOnly',RX_ApplicationModule.RecordId FROM RX_ApplicationModule  inner JOIN UserRights ON RX_ApplicationModule.RecordId = UserRights.AppId  where IsActive = 1 " + WinRxModules + " and UserId = '" + UserId + "' union select ModuleName,GroupModule,ApplicationId,'0' as 'UserId','0' as 'FullAccess','0' as 'ReadOnly',RecordId from RX_ApplicationModule  where IsActive = 1 " + WinRxModules + " and RecordId not in (select appid from UserRights where UserId = '" + UserId + "' " + WinRxModules + ") order by ModuleName,GroupModule");


                    // The fallback runs only when the union came back empty, not when it came back
                    // null, and it queries the same filter again.
                    if (DtGetData != null && DtGetData.Rows.Count <= 0)
                    {
                        DtGetData = GARLADOR.BLL.DB.GetData("select ModuleName,ModuleName + ' - ' + GroupModule as 'GroupModule',ApplicationId,'0' as 'UserID',convert(bit,'0') as 'FullAccess',convert(bit,'0') as 'ReadOnly',RecordId from dbo.RX_ApplicationModule where IsActive = 1 " + WinRxModules + " order by ModuleName,GroupModule");
                    }
                }
                else
                {
                    WinRxModules = " and ApplicationId = '" + EscapeSql(AppName) + "' and ModuleName = '" + EscapeSql(ModuleName) + "'";
                    if(AppName == "POS")
                        WinRxModules = " and ApplicationId = '" + EscapeSql(AppName) + "'";

                    // With no user, every active module matching the filter is listed with both
                    // flags false, so the grids show the module list until a user is chosen.
                    DtGetData = GARLADOR.BLL.DB.GetData("select ModuleName,GroupModule as 'GroupModule',ApplicationId,'0' as 'UserID',convert(bit,'0') as 'FullAccess',convert(bit,'0') as 'ReadOnly',RecordId from dbo.RX_ApplicationModule where IsActive = 1 " + WinRxModules + " order by ModuleName,GroupModule");
                }
            }
            catch (Exception ex)
            {
                // Rethrows to FIllRights, which has no handler, so the failure reaches whoever
                // called BindData.
                throw ex;
            }
            // The same table also stays in DtGetData until the next call overwrites it.
            return DtGetData;
        }

        /// <summary>
        /// Reloads all 19 grids, with one GetData query each, for the user currently in
        /// CmbUserName. The same 19 grids appear in SaveData and setAll, so a new module grid must
        /// be added to all three lists. IsBasicRights true applies the basic-rights preset to every
        /// grid. Unsaved checkbox edits are replaced wherever the query returns rows.
        /// </summary>
        private void BindData(bool IsBasicRights)
        {
            FIllRights("WinRx", "Admin", dgvAdmin, IsBasicRights);
            FIllRights("WinRx", "Charge Account Management", dgvChargeAccountManagement, IsBasicRights);
            FIllRights("WinRx", "Delivery Log", dgvDeliveryLog, IsBasicRights);
            FIllRights("WinRx", "Drug Master", dgvDrugMaster, IsBasicRights);
            FIllRights("WinRx", "e-Prescription", dgvEprescription, IsBasicRights);
            FIllRights("WinRx", "electronic - MAR", dgvElectronicMAR, IsBasicRights);
            FIllRights("WinRx", "RxProcess", dgvRxProcess, IsBasicRights);
            FIllRights("WinRx", "Inventory Management", dgvInventoryManagement, IsBasicRights);
            FIllRights("WinRx", "Long Term Care (ALF)", dgvLongTermCare, IsBasicRights);
            FIllRights("WinRx", "Master", dgvMaster, IsBasicRights);
            FIllRights("WinRx", "Patient Master", dgvPatientMaster, IsBasicRights);
            FIllRights("WinRx", "Prescriber Master", dgvPrescriberMaster, IsBasicRights);
            FIllRights("WinRx", "Profile", dgvProfile, IsBasicRights);
            FIllRights("WinRx", "Reconciliation", dgvReconciliation, IsBasicRights);
            FIllRights("WinRx", "Reports", dgvReports, IsBasicRights);            
            FIllRights("WinRx", "RX Processing", dgvRxProcessing, IsBasicRights);
            FIllRights("WinRx", "RX Profile", dgvRxProfile, IsBasicRights);
            FIllRights("WinRx", "Settings", dgvSettings, IsBasicRights);
            FIllRights("POS", "POS", dgvPOS, IsBasicRights);
        }

        /// <summary>
        /// Puts every bulk combo on its Select entry and the user combo on the placeholder. Each
        /// change of index raises that combo's SelectedIndexChanged. For the bulk combos, the text
        /// Select matches no option in SelectedIndexChange, so no checkbox changes; the user
        /// combo's handler reloads the grids for no user.
        /// </summary>
        private void SetDefault()
        {
            try
            {
                cmbMaster.SelectedIndex = 0;
                cmbSelectAcc.SelectedIndex = 0;
                cmbSelectDelivery.SelectedIndex = 0;
                cmbSelectDrug.SelectedIndex = 0;
                cmbeRx.SelectedIndex = 0;
                cmbeMar.SelectedIndex = 0;
                cmbRxProcess.SelectedIndex = 0;                
                cmbSelectInv.SelectedIndex = 0;
                cmbSelectNHHome.SelectedIndex = 0;
                cmbSelectFileMenu.SelectedIndex = 0;
                cmbSelectPatient.SelectedIndex = 0;
                cmbSelectPrescriber.SelectedIndex = 0;
                cmbSelectProfile.SelectedIndex = 0;                                                                                
                cmbSelectBilling.SelectedIndex = 0;
                cmbSelectReports.SelectedIndex = 0;
                cmbSelectProcessing.SelectedIndex = 0;
                cmbSelectDisplayProfile.SelectedIndex = 0;
                cmbSetting.SelectedIndex = 0;
                cmbSelectPCCharge.SelectedIndex = 0;
                cmbSelectAllModule.SelectedIndex = 0;
                // This is set last. With an empty user list, index 0 is out of range, and the
                // catch swallows that after every bulk combo has already been reset.
                CmbUserName.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Startup order: enable or disable the save buttons from isSupportLogin, bind the user
        /// list, reset all combos, then bind every grid with no user so the module lists show
        /// all-false rights. An exception anywhere in the sequence is swallowed and the later steps
        /// do not run.
        /// </summary>
        private void UserRights_Load(object sender, System.EventArgs e)
        {
            try
            {
                if(isSupportLogin)
                {
                    BtnUpdate.Enabled = false;
                    btnSaveexit.Enabled = false;
                    btnBasicRights.Enabled = false;
                }
                else
                {
                    BtnUpdate.Enabled = true;
                    btnSaveexit.Enabled = true;
                    btnBasicRights.Enabled = true;
                }
                // GetUserName must come before SetDefault, because setting
                // CmbUserName.SelectedIndex to 0 needs the list to be bound already.
                GetUserName();
                SetDefault();                
                // Binds the grids explicitly so they are filled even when SetDefault did not
                // change the user index and therefore raised no reload.
                BindData(false);                
                CmbUserName.Focus();
                CmbUserName.SelectAll();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads active users (Status 1), excluding the Admin and AUTO logins and ordered by
        /// UserName, and builds each display label in SQL as "Last,First : ROLE". The manager flag
        /// takes precedence over the admin flag, which takes precedence over usertype (1 TECH, 2
        /// RPH, 3 CLERK); any other usertype gets an empty label. A null result leaves the combo
        /// unbound.
        /// </summary>
        private void GetUserName()
        {
            DtUserName = GARLADOR.BLL.DB.GetData("select RecordId,case isnull(PharmacyManager,0) when 1 then (LastName +','+ FirstName + ' : MANAGER') else case isnull(AdminUser,0) when 1 then (LastName +','+ FirstName + ' : ADMIN') else case usertype when 1 then (LastName +','+ FirstName + ' : TECH') when 3 then (LastName +','+ FirstName + ' : CLERK') when 2 then (LastName +','+ FirstName + ' : '  + ' RPH' )  else '' end end end 'UserID' from rx_user where UserID not in ('Admin','AUTO')   and Status=1 order by UserName");
            if(DtUserName != null)
            {
                // The placeholder is inserted at position 0 with RecordId "0" and label "Select",
                // so index 0 means no user. Column 0 is RecordId and column 1 is the label column
                // named UserID.
                dr = DtUserName.NewRow();
                DtUserName.Rows.InsertAt(dr, 0);
                DtUserName.Rows[0][0] = "0";
                DtUserName.Rows[0][1] = "Select";



                // DataSource is set before DisplayMember and ValueMember, so SelectedValue returns
                // the RecordId only once ValueMember is assigned.
                CmbUserName.DataSource =  DtUserName;
                CmbUserName.DisplayMember = "UserID";
                CmbUserName.ValueMember = "RecordId";

            }
        }

        #endregion UserName, GetRights, ClearControl, Bind DropDown...

        /// <summary>
        /// Closes without saving, and unsaved grid edits are discarded.
        /// </summary>
        private void BtnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region SelectAll...

        /// <summary>
        /// Applies a bulk option to every row of one grid by comparing the combo's trimmed,
        /// lower-cased text with each option text. Every branch sets both columns, so no row ends
        /// with both flags on: Select All Full Access gives 1/0, Select All ReadOnly gives 0/1, and
        /// either UnSelect option clears both. Select Admin/Manager Rights and Select RPH Rights
        /// give the same 1/0 as Select All Full Access. Any other text, including Select and Select
        /// Tech/Clerk Rights, changes nothing.
        /// </summary>
        private void SelectedIndexChange(ComboBox cmb, DataGridView dgv)
        {
            try
            {
                // An empty grid is skipped. A grid without FullAccess or ReadOnly columns throws,
                // and the catch ends processing for that grid only.
                if(dgv.Rows.Count>0)
                {
                    if(cmb != null)
                    {
                        if (cmb.Text.ToString().Trim().ToLower() == "Select All Full Access".ToLower())
                        {
                            foreach (DataGridViewRow dgvRow in dgv.Rows)
                            {
                                // Convert.ToBoolean(1) is true and Convert.ToBoolean(0) is false.
                                // The values go into the bound DataTable and reach the database
                                // only through SaveData.
                                dgvRow.Cells["FullAccess"].Value = Convert.ToBoolean(1);
                                dgvRow.Cells["ReadOnly"].Value = Convert.ToBoolean(0);
                            }
                        }

                        if (cmb.Text.ToString().Trim().ToLower() == "UnSelect All Full Access".ToLower())
                        {
                            foreach (DataGridViewRow dgvRow in dgv.Rows)
                            {
                                dgvRow.Cells["FullAccess"].Value = Convert.ToBoolean(0);
                                dgvRow.Cells["ReadOnly"].Value = Convert.ToBoolean(0);
                            }
                        }
                        if (cmb.Text.ToString().Trim().ToLower() == "Select All ReadOnly".ToLower())
                        {
                            foreach (DataGridViewRow dgvRow in dgv.Rows)
                            {
                                dgvRow.Cells["ReadOnly"].Value = Convert.ToBoolean(1);
                                dgvRow.Cells["FullAccess"].Value = Convert.ToBoolean(0);

                            }
                        }
                        if (cmb.Text.ToString().Trim().ToLower() == "UnSelect All ReadOnly".ToLower())
                        {
                            foreach (DataGridViewRow dgvRow in dgv.Rows)
                            {
                                dgvRow.Cells["ReadOnly"].Value = Convert.ToBoolean(0);
                                dgvRow.Cells["FullAccess"].Value = Convert.ToBoolean(0);                                    
                            }
                        }

                        if (cmb.Text.ToString().Trim().ToLower() == "Select Admin/Manager Rights".ToLower())
                        {
                            foreach (DataGridViewRow dgvRow in dgv.Rows)
                            {
                                dgvRow.Cells["FullAccess"].Value = Convert.ToBoolean(1);
                                dgvRow.Cells["ReadOnly"].Value = Convert.ToBoolean(0);
                            }
                        }

                        if (cmb.Text.ToString().Trim().ToLower() == "Select RPH Rights".ToLower()) 
                        {
                            foreach (DataGridViewRow dgvRow in dgv.Rows)
                            {
                                dgvRow.Cells["FullAccess"].Value = Convert.ToBoolean(1);
                                dgvRow.Cells["ReadOnly"].Value = Convert.ToBoolean(0);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Saves and then closes. The form closes after SaveData returns even when SaveData only
        /// showed "Select user name." and saved nothing.
        /// </summary>
        private void btnSaveexit_Click(object sender, EventArgs e)
        {
            res = "1";
            res = "0";
            SaveData();
            this.Close();
        }

        /// <summary>
        /// Keyboard focus on Save, Save &amp; Exit or Cancel reuses the mouse-hover handling, so
        /// tabbing to a button looks the same as hovering over it.
        /// </summary>
        private void btnAdminSelectAll_Enter(object sender, System.EventArgs e)
        {
            btnAdminSelectAll_MouseEnter(sender, e);
        }

        /// <summary>
        /// Focus leaving a button restores it the same way as the mouse leaving it.
        /// </summary>
        private void btnAdminSelectAll_Leave(object sender, System.EventArgs e)
        {
            btnAdminSelectAll_MouseLeave(sender, e);
        }

        /// <summary>
        /// Passes the button to ClsGeneral.MouseHoverSelect. The cast requires the handler to be
        /// wired only to Buttons, as InitializeComponent does.
        /// </summary>
        private void btnAdminSelectAll_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        /// <summary>
        /// Hands the button to ClsGeneral.EnabledButton with its current Enabled value, so a button
        /// that isSupportLogin disabled is restored as disabled.
        /// </summary>
        private void btnAdminSelectAll_MouseLeave(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] {(System.Windows.Forms.Button)sender}, ((System.Windows.Forms.Button)sender).Enabled);
        }
        #endregion SelectAll...

        /// <summary>
        /// Escape closes the form without saving, the same as Cancel.
        /// </summary>
        private void UserRights_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode ==  Keys.Escape)
            {
                this.Close();
            }
        }

        #region Insert/Update Rights...

        /// <summary>
        /// Compares the string forms of the new and stored FullAccess values and appends the
        /// sub-module name to one of two remarks. A stored "1" with a new "0" goes to the read-only
        /// remark; a stored "0" with a new "1" goes to the full-access remark. Any other pair,
        /// including equal values or stored text other than "1" or "0", adds nothing.
        /// </summary>
        private void WriteRemark(string NewAccess, string PreviousAccess,string ModuleName)
        {
            try
            {
                if (PreviousAccess.ToString() != NewAccess.ToString())
                {
                    if (PreviousAccess.ToString() == "1" && NewAccess.ToString() == "0")
                    {
                        if (RemarkForRightsChangedToReadOnly == "")
                        {
                            // The first entry names the user. For example, changing sub-modules A
                            // and B from full access to read-only yields " For User : <user label>
                            // , A , B".
                            RemarkForRightsChangedToReadOnly = " For User : " + CmbUserName.Text.Trim() + " , " + ModuleName;
                        }
                        else
                        {
                            RemarkForRightsChangedToReadOnly = RemarkForRightsChangedToReadOnly + " , " + ModuleName;
                        }
                    }
                    if (PreviousAccess.ToString() == "0" && NewAccess.ToString() == "1")
                    {
                        if (RemarkForRightsChangedToFullAccess == "")
                        {
                            RemarkForRightsChangedToFullAccess = " For User : " + CmbUserName.Text.Trim() + " , " + ModuleName;
                        }
                        else
                        {
                            RemarkForRightsChangedToFullAccess = RemarkForRightsChangedToFullAccess + " , " + ModuleName;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For each grid row with a non-empty RecordID, reads both flags as 0 or 1, records a
        /// remark by comparing with the user's stored row in dtAllRights, then inserts a new
        /// UserRights row. It only inserts, so it relies on SaveData having deleted the user's old
        /// rows first.
        /// </summary>
        private void SaveRights(DataGridView dgv)
        {
            try
            {
                if (dgv != null && dgv.Rows.Count>0)
                {
                    foreach (DataGridViewRow dgvr in dgv.Rows)
                    {
                        // A row with a null RecordID throws on ToString. That exception is caught
                        // by the try around the whole loop, which ends saving for the rest of this
                        // grid.
                        if (dgvr.Cells["RecordID"].Value.ToString() != "")
                        {
                            try
                            {
                                // A checked cell holds true, which Convert.ToInt32 turns into 1;
                                // false becomes 0. For example, FullAccess checked, ReadOnly clear
                                // and RecordID 22 give FullAccess 1, ReadOnly 0 and AppId 22.
                                int FullAccess = Convert.ToInt32(dgvr.Cells["FullAccess"].Value);
                                int ReadOnly = Convert.ToInt32(dgvr.Cells["ReadOnly"].Value);
                                int AppId = Convert.ToInt32(dgvr.Cells["RecordID"].Value);
                                try
                                {
                                    // If dtAllRights is null, the Select throws and the inner
                                    // catch skips only the remark step; the insert below still
                                    // runs.
                                    System.Data.DataRow[] foundRows = dtAllRights.Select("AppID = '" + AppId + "'");
                                    if(foundRows != null && foundRows.Length>0)
                                    {
                                        // Both flags cleared counts as no access. A remark is
                                        // added only if either flag differs from the stored row,
                                        // for example stored 1/0 and now 0/0.
                                        if (FullAccess == 0 && ReadOnly ==0)
                                        {
                                            if(FullAccess.ToString() != foundRows[0]["FullAccess"].ToString() || ReadOnly.ToString() != foundRows[0]["ReadOnly"].ToString())
                                            {
                                                if (RemarkForRightsChangedToBlank == "")
                                                {
                                                    RemarkForRightsChangedToBlank = " For User : " + CmbUserName.Text.Trim() + " , " + dgvr.Cells["GroupModule"].Value.ToString();
                                                }
                                                else
                                                {
                                                    RemarkForRightsChangedToBlank = RemarkForRightsChangedToBlank + " , " + dgvr.Cells["GroupModule"].Value.ToString();
                                                }
                                            }                                            
                                        }
                                        else
                                        {                                            
                                            // When either flag is set, only the FullAccess change
                                            // is examined, so a move from 0/1 to 1/0 is reported
                                            // as a move to full access.
                                            WriteRemark(FullAccess.ToString(), foundRows[0]["FullAccess"].ToString(), dgvr.Cells["GroupModule"].Value.ToString());                                            
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                // AppId is the module's RecordId and UserId is the selected user's
                                // RecordId. Each row is a separate statement, so a failure partway
                                // through leaves the earlier inserts in place.
                                GARLADOR.BLL.DB.GetData("insert into UserRights(AppId,UserId,FullAccess,ReadOnly)values('" + AppId + "','" + EscapeSql(CmbUserName.SelectedValue.ToString()) + "','" + FullAccess + "','" + ReadOnly + "')");
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the selected user's stored rights with what the grids show. It deletes every
        /// UserRights row for the user, inserts one row per grid row through SaveRights for all 19
        /// grids, writes up to three activity-log entries, clears the remarks, and resets the form
        /// to no user. With the placeholder selected, it only asks for a user name.
        /// </summary>
        private void SaveData()
        {
            if (CmbUserName.SelectedIndex>0)
            {
                // The delete covers every module, not only the ones on screen, so after a save the
                // user's rights are exactly the rows found in these 19 grids.
                GARLADOR.BLL.DB.GetData("delete from UserRights where UserId = '" + EscapeSql(CmbUserName.SelectedValue.ToString()) + "'");                
                SaveRights(dgvAdmin);
                SaveRights(dgvChargeAccountManagement);
                SaveRights(dgvDeliveryLog);
                SaveRights(dgvDrugMaster);
                SaveRights(dgvEprescription);
                SaveRights(dgvElectronicMAR);
                SaveRights(dgvRxProcess);
                SaveRights(dgvInventoryManagement);
                SaveRights(dgvLongTermCare);
                SaveRights(dgvMaster);
                SaveRights(dgvPatientMaster);
                SaveRights(dgvPrescriberMaster);
                SaveRights(dgvProfile);
                SaveRights(dgvReconciliation);
                SaveRights(dgvReports);
                SaveRights(dgvRxProcessing);
                SaveRights(dgvRxProfile);
                SaveRights(dgvSettings);
                SaveRights(dgvPOS);
                                    
                // Each remark is logged once per save, with all changed names in one entry and a
                // suffix stating the direction of the change.
                if(RemarkForRightsChangedToReadOnly != "")
                {
                    ClsGeneral.UserActivityLog("User Rights", RemarkForRightsChangedToReadOnly + " : Rights Changed to ReadOnly from FullAccess");
                }

                if(RemarkForRightsChangedToFullAccess != "")
                {
                    ClsGeneral.UserActivityLog("User Rights", RemarkForRightsChangedToFullAccess + " : Rights Changed to FullAccess from ReadOnly");
                }

                if(RemarkForRightsChangedToBlank != "")
                {
                    ClsGeneral.UserActivityLog("User Rights", RemarkForRightsChangedToBlank + " : Rights Changed to No Access");
                }
                // Cleared so that the next save's remarks start empty.
                RemarkForRightsChangedToReadOnly = "";
                RemarkForRightsChangedToFullAccess = "";
                RemarkForRightsChangedToBlank = "";
                Validation.v.MsgBox("Rights changed successfully.");
                // Resetting the all-module combo lands on Select, which changes nothing. Resetting
                // the user combo to the placeholder raises CmbUserName_SelectedIndexChanged, which
                // reloads every grid with no user.
                cmbSelectAllModule.SelectedIndex = 0;
                CmbUserName.SelectedIndex = 0;
                CmbUserName.Focus();
                CmbUserName.SelectAll();
            }
            else
            {
                Validation.v.MsgBox("Select user name.");
                CmbUserName.Focus();
                CmbUserName.SelectAll();
            }
        }

        /// <summary>
        /// Saves without closing. Exceptions from SaveData are swallowed here, so a save that fails
        /// partway shows no message.
        /// </summary>
        private void BtnUpdate_Click(object sender, System.EventArgs e)
        {
            try
            {
                SaveData();
            }
            catch
            {
            }
        }
        #endregion Insert/Update Rights...

        #region UserName

        /// <summary>
        /// For a real user, loads that user's stored UserRights rows into dtAllRights as the
        /// baseline for change remarks, then reloads every grid for the current selection. Choosing
        /// the placeholder skips the snapshot but still reloads the grids with no user, so all
        /// flags show false.
        /// </summary>
        private void CmbUserName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                if (CmbUserName.SelectedIndex>0)
                {
                    dtAllRights = new DataTable();
                    // "distinct *" removes duplicate rows; SaveRights then uses the first row it
                    // finds per AppID.
                    dtAllRights = GARLADOR.BLL.DB.GetData("select distinct * from UserRights where UserId = '" + EscapeSql(CmbUserName.SelectedValue.ToString()) + "'");                    
                }
                BindData(false);
            }
            catch
            {
            }
        }
      
        #endregion UserName

        #region Individual CheckedChange...
        /// <summary>
        /// Keeps a row's two flags exclusive: clicking in the FullAccess column clears ReadOnly in
        /// that row, and clicking in ReadOnly clears FullAccess. It does not set the clicked cell,
        /// which the checkbox toggles itself. A header click has RowIndex -1, so the indexing
        /// throws and the catch ignores it; clicks in other columns change nothing.
        /// </summary>
        private void CellClick(DataGridView dgv, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    string ColName = dgv.Columns[e.ColumnIndex].Name;
                    if (ColName.ToLower() == "FullAccess".ToLower())
                    {
                        dgv.Rows[e.RowIndex].Cells["ReadOnly"].Value = Convert.ToBoolean(0);
                    }
                    else if (ColName.ToLower() == "ReadOnly".ToLower())
                    {
                        dgv.Rows[e.RowIndex].Cells["FullAccess"].Value = Convert.ToBoolean(0);
                    }                    
                }
            }
            catch
            {
            }
        }               
               #endregion Individual CheckedChange...

        #region For Write EventHandler

        /// <summary>
        /// Admin grid. Each *_CellClick handler passes its own grid to CellClick by field name
        /// rather than using sender, so each handler must stay paired with the grid it is wired to.
        /// </summary>
        private void dgvWFileMenu_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvAdmin, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rx Profile grid, with the same exclusive-flag rule applied through CellClick.
        /// </summary>
        private void dgvWProfile_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvRxProfile, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reconciliation grid, wired from dgvReconciliation's CellClick.
        /// </summary>
        private void dgvWBillINg_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvReconciliation, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inventory grid; its combo cmbSelectInv applies bulk options to the same rows.
        /// </summary>
        private void dgvWInventory_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvInventoryManagement, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Charge Account grid, wired from dgvChargeAccountManagement.
        /// </summary>
        private void dgvWAcc_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvChargeAccountManagement, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Delivery Log grid.
        /// </summary>
        private void dgvWDelivery_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvDeliveryLog, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Long Term Care grid.
        /// </summary>
        private void dgvWNHome_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvLongTermCare, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reports grid.
        /// </summary>
        private void dgvWReports_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvReports, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// POS grid, which holds every active POS module's rows at once.
        /// </summary>
        private void dgvPOSPcCharge_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvPOS, e);
            }
            catch
            {
            }
        }
        #endregion For Write EventHandler

        #region Data Master

        /// <summary>
        /// Per-tab bulk combos: each passes its own combo and grid to SelectedIndexChange and
        /// affects only that tab. Picking the option that is already selected raises no event, so
        /// the combo must be moved off and back to reapply it.
        /// </summary>
        private void cmbSelectFileMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectFileMenu, dgvAdmin);
        }

        /// <summary>
        /// Rx Profile tab's bulk combo.
        /// </summary>
        private void cmbSelectProfile_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectProfile, dgvRxProfile); 
        }

        /// <summary>
        /// Reconciliation tab's bulk combo.
        /// </summary>
        private void cmbSelectBilling_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectBilling, dgvReconciliation); 
        }

        /// <summary>
        /// Inventory tab's bulk combo.
        /// </summary>
        private void cmbSelectInv_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectInv, dgvInventoryManagement); 
        }

        /// <summary>
        /// Charge Account tab's bulk combo.
        /// </summary>
        private void cmbSelectAcc_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectAcc, dgvChargeAccountManagement); 
        }

        /// <summary>
        /// Delivery Log tab's bulk combo.
        /// </summary>
        private void cmbSelectDelivery_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectDelivery, dgvDeliveryLog); 
        }

        /// <summary>
        /// Long Term Care tab's bulk combo.
        /// </summary>
        private void cmbSelectNHHome_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectNHHome, dgvLongTermCare); 
        }

        /// <summary>
        /// Reports tab's bulk combo.
        /// </summary>
        private void cmbSelectReports_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectReports, dgvReports); 
        }

        /// <summary>
        /// The POS page's combo acts on dgvPOS, so one choice covers every POS module.
        /// </summary>
        private void cmbSelectPCCharge_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectPCCharge, dgvPOS); 
        }
        
        /// <summary>
        /// Patient grid, routed through CellClick.
        /// </summary>
        private void dgvWPatient_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvPatientMaster, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prescriber grid, routed through CellClick.
        /// </summary>
        private void dgvWPrescriber_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvPrescriberMaster, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Drug grid, routed through CellClick.
        /// </summary>
        private void dgvWDrug_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvDrugMaster, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Patient tab's bulk combo.
        /// </summary>
        private void cmbSelectPatient_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectPatient, dgvPatientMaster); 
        }

        /// <summary>
        /// Prescriber tab's bulk combo.
        /// </summary>
        private void cmbSelectPrescriber_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectPrescriber, dgvPrescriberMaster); 
        }

        /// <summary>
        /// Drug tab's bulk combo.
        /// </summary>
        private void cmbSelectDrug_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectDrug, dgvDrugMaster); 
        }
        
              
        /// <summary>
        /// Applies the all-module combo's current option to each of the 19 grids in turn, using the
        /// same text matching as the per-tab combos. The per-tab combos themselves are not changed,
        /// so they may still show an older option.
        /// </summary>
        private void setAll()
        {
            try
            {
                SelectedIndexChange(cmbSelectAllModule, dgvMaster);
                SelectedIndexChange(cmbSelectAllModule, dgvAdmin);
                SelectedIndexChange(cmbSelectAllModule, dgvRxProfile);
                SelectedIndexChange(cmbSelectAllModule, dgvReconciliation);
                SelectedIndexChange(cmbSelectAllModule, dgvInventoryManagement);
                SelectedIndexChange(cmbSelectAllModule, dgvChargeAccountManagement);
                SelectedIndexChange(cmbSelectAllModule, dgvDeliveryLog);
                SelectedIndexChange(cmbSelectAllModule, dgvLongTermCare);
                SelectedIndexChange(cmbSelectAllModule, dgvReports);
                SelectedIndexChange(cmbSelectAllModule, dgvPOS);
                SelectedIndexChange(cmbSelectAllModule, dgvPatientMaster);
                SelectedIndexChange(cmbSelectAllModule, dgvPrescriberMaster);
                SelectedIndexChange(cmbSelectAllModule, dgvDrugMaster);
                SelectedIndexChange(cmbSelectAllModule, dgvRxProcessing);
                SelectedIndexChange(cmbSelectAllModule, dgvProfile);
                SelectedIndexChange(cmbSelectAllModule, dgvElectronicMAR);
                SelectedIndexChange(cmbSelectAllModule, dgvEprescription);
                SelectedIndexChange(cmbSelectAllModule, dgvSettings);                
                SelectedIndexChange(cmbSelectAllModule, dgvRxProcess);                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Index 7 (Select Tech/Clerk Rights) reloads every grid from the database with the
        /// basic-rights preset and discards unsaved edits. Indexes 0 to 6 go through setAll, where
        /// index 0 matches nothing. Nothing is saved here; the user still has to press Save.
        /// </summary>
        private void cmbSelectAllModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(cmbSelectAllModule.SelectedIndex==7)
                {
                    BindData(true);
                }
                else
                {
                    setAll();
                }
            }
            catch
            {
            }
        }
        #endregion Data Master

        #region Rx Processing

        /// <summary>
        /// Rx Processing grid, routed through CellClick.
        /// </summary>
        private void dgvWRxProcessing_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvRxProcessing, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rx Processing tab's bulk combo.
        /// </summary>
        private void cmbSelectProcessing_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectProcessing, dgvRxProcessing); 
        }
        #endregion Rx Processing

        #region Profile

        /// <summary>
        /// Patient Profile tab's bulk combo, acting on dgvProfile.
        /// </summary>
        private void cmbSelectDisplayProfile_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            SelectedIndexChange(cmbSelectDisplayProfile, dgvProfile); 
        }


        /// <summary>
        /// Patient Profile grid, routed through CellClick.
        /// </summary>
        private void dgvWDisplayProfile_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                CellClick(dgvProfile, e);
            }
            catch
            {
            }
        }
        #endregion Profile

        #region PC Charge...     
        
        private void __groupBox15_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion PC Charge...
        /// <summary>
        /// Applies and stores the preset in one step: reloads every grid for the selected user with
        /// the basic-rights preset, then SaveData replaces the user's stored rights. With no user
        /// selected, the grids still get the preset but SaveData only asks for a user name.
        /// Failures are shown and logged under btnBasicRights_Click.
        /// </summary>
        private void btnBasicRights_Click(object sender, EventArgs e)
        {
            try
            {
                BindData(true);
                SaveData();
            }
            catch(Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UserRights", "btnBasicRights_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Master tab's bulk combo, acting on dgvMaster.
        /// </summary>
        private void cmbMaster_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChange(cmbMaster, dgvMaster); 
        }
            private DataGridView dgvMaster;
            private DataGridView dgvElectronicMAR;
            private DataGridView dgvEprescription;
            private DataGridView dgvSettings;
            private Label label4;
            private ComboBox cmbMaster;
            private Label label1;
            private Label label41;
            private DataGridView dgvRxProcessing;

        /// <summary>
        /// e-Mar tab's bulk combo, acting on dgvElectronicMAR.
        /// </summary>
        private void cmbeMar_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChange(cmbeMar, dgvElectronicMAR); 
        }

        /// <summary>
        /// e-Rx tab's bulk combo, acting on dgvEprescription.
        /// </summary>
        private void cmbeRx_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChange(cmbeRx, dgvEprescription); 
        }

        /// <summary>
        /// Settings tab's bulk combo, acting on dgvSettings.
        /// </summary>
        private void cmbSetting_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChange(cmbSetting, dgvSettings); 
        }

        /// <summary>
        /// Rx-Process tab's bulk combo, acting on dgvRxProcess.
        /// </summary>
        private void cmbRxProcess_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedIndexChange(cmbRxProcess, dgvRxProcess); 
        }
        private ComboBox cmbeRx;
        private Label label28;
        private Label label27;
        private ComboBox cmbeMar;
        private DataGridView dgvRxProcess;
        private Label label33;
        private ComboBox cmbRxProcess;
        private ComboBox cmbSetting;
        private Label label32;
        private TabPage tbRxProcessing;
        private Panel panel8;
        private ComboBox cmbSelectProcessing;
        private TabPage tbDisplayProfile;
        private Label label43;
        private ComboBox cmbSelectDisplayProfile;
        private DataGridView dgvProfile;
        private Panel panel5;
        private Label label34;
        private ComboBox cmbSelectPatient;
        private DataGridView dgvPatientMaster;
        private Panel panel6;
        private Label label35;
        private ComboBox cmbSelectPrescriber;
        private DataGridView dgvPrescriberMaster;
        private Panel panel7;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbSelectDrug;
        private Label label42;
        private ComboBox comboBox1;
        private DataGridView dataGridView1;
    }
}

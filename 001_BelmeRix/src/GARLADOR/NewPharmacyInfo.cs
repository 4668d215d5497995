/*
 * Provides the pharmacy setup screen: it loads the single stored pharmacy record into the controls
 * when the form opens, validates the user's edits and saves them through the Pharmacy business
 * object. On Save, SaveClick runs the checks, then SavePharmacy copies the controls into
 * objPharmacy and calls UpdatePharmacyToSurescript, EzMarDataUpdate and finally Update or Add, in
 * that order, stopping at the first step that fails. The shared objPharmacy instance and the dt
 * field carry data between these methods, and Flag carries the user's access level from the
 * constructor to PharmacyInfo_Load. A lower panel edits a separate list of charge-account payment
 * addresses with direct SQL. Enter-key handlers move focus through the fields in a fixed chain.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using BelmeRix;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR
{
    /// <summary>
    /// The form edits one pharmacy record at a time. A non-empty txtPhrmRecno means the loaded
    /// record is updated on save, and an empty one means a new record is added. The hidden
    /// txtFacilityID carries the facility code that EzMarDataUpdate sends with updates.
    /// </summary>
    public class NewPharmacyInfo : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set values to Pharmacy object from BLL Layer.
        /// </summary>

        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Created on first use by GetPharmacyFromSurescript or UpdatePharmacyToSurescript, in the
        /// same way GARLADORServiceRef above is created on first use, and then kept for the life of
        /// the form.
        /// </summary>
        private BelmeRix.SureScriptWebRef.SurescriptsWebService SureScriptWebRef;
        /// <summary>
        /// One instance serves save, delete and search. Its properties persist between calls, so
        /// RecordID keeps whatever value was last assigned, because SavePharmacy sets it only when
        /// txtPhrmRecno is non-empty.
        /// </summary>
        private Pharmacy objPharmacy = new Pharmacy();

        /// <summary>
        /// Set values to Validation of Pharmacy Form from BLL Layer.
        /// </summary>
        private Validation objValidation = new Validation();
        /// <summary>
        /// Its OnKeyPress handler is attached in PharmacyInfo_Load to the phone, fax, zip, NCPDP,
        /// NPI and Medicaid fields. It runs in addition to the Enter-key handlers wired in
        /// InitializeComponent.
        /// </summary>
        private NumericTextBox objNumericTextBox = new NumericTextBox();

        /// <summary>
        /// Set values to Master object from BLL Layer.
        /// </summary>
        private Master objMaster = new Master();

        /// <summary>
        /// DataTable of DataSet.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Holds the mail settings read in SavePharmacy. Row 0 supplies the sender, copy addresses,
        /// SMTP server, port, SSL flag and encoded password for the registration email.
        /// </summary>
        private DataTable dtTemp=null;

        /// <summary>
        /// Represent Overall Successfully.
        /// </summary>
        public bool isSaved = true;

        /// <summary>
        /// Represent control like  group box, textbox etc..
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;//For access to control in any function.

        public string saverecord = "";

        /// <summary>
        /// Represent control Name of Pharmacy Form.
        /// </summary>
        private string[] CtrlNames;

        /// <summary>
        /// Set by CheckUserRights to the rights string for this screen. It stays empty for the
        /// ADMIN user, and PharmacyInfo_Load's finally block disables Save and Delete only when it
        /// equals "ReadOnly".
        /// </summary>
        public string Flag = "";

        /// <summary>
        /// The service-level text read by GetTopId from SS_ServiceLevel. GetChkBox turns it into
        /// the list shown in __lblServiceLvl.
        /// </summary>
        private string SSLevel = "";

        /// <summary>
        /// Owns toolTip1 and is disposed in Dispose along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Control Initialization
        
        /// <summary>
        /// The bottom button bar. It also hosts grpEzMAr, so hiding or disabling this panel affects
        /// the registration fields as well.
        /// </summary>
        private System.Windows.Forms.Panel grrpPharmacyDetails;

        private System.Windows.Forms.Button btnClear;
        /// <summary>
        /// Holds the record id. Because it sits in the hidden grpUnvisibleControl panel, the user
        /// cannot edit it, yet SavePharmacy, the delete handler and txtPharmacyName_LostFocus all
        /// read it to choose between update and insert.
        /// </summary>
        private System.Windows.Forms.TextBox txtPhrmRecno;
        private System.Windows.Forms.Button btnPSearch;
        private System.Windows.Forms.Label lblRecno;
        private Date dtpLastPriceUpdate;
        private System.Windows.Forms.Button btnPhmyDelete;
        private System.Windows.Forms.Label lblLastPriceUpdate;
        private System.Windows.Forms.Button btnPhmySave;
        private TextBox txtMediCaidPin;
        private Label lblMediCaidPin;
        private TextBox txtSoftwareVenderId;
        private Label label1;
        /// <summary>
        /// A hidden panel whose controls still carry data: SavePharmacy reads the record id, vendor
        /// id, Medicaid pin and last price date from here even though none of them is shown.
        /// </summary>
        private Panel grpUnvisibleControl;
        private ToolTip toolTip1;
        private Panel groupBox4;
        private Label lblNyMagSupplier;
        private TextBox txtNyMagSupplier;
        private Label lblNyMagSerial;
        private Label label13;
        private TextBox txtPhrmRmk;
        private TextBox txtNyMagSerial;
        private TextBox txtPhrmNcpop;
        private Label lblNextMadicaidInv;
        private TextBox txtNextMadicaidInvoice;
        private Label label15;
        private Label label16;
        private Label label17;
        private TextBox txtPhrmNPI;
        private Label label18;
        private Label label19;
        private Label label20;
        private Label label21;
        private ComboBox cmbPharmacyServiceType;
        private TextBox txtPhrmDea;
        private TextBox txtPhrmDPS;
        private TextBox txtMedicaidProv;
        private CheckBox chkAssignment;
        private Panel groupBox3;
        private Label label4;
        private TextBox txtPharmacyName;
        private Label label5;
        private ComboBox cmbPhrmState;
        private TextBox txtPhrmCity;
        private Label label6;
        private Label label7;
        private MaskedTextBox txtPhrmPhone;
        private Label label8;
        private MaskedTextBox txtPhrmFax;
        private Label label9;
        private TextBox txtPhrmZip;
        private Label label10;
        private TextBox txtPhrmNameAddress;
        private Label label2;
        private TextBox txtEmailID;
        private Button btnCancel;
        /// <summary>
        /// Holds the admin registration fields. When this panel is visible and enabled, SaveClick
        /// requires all four fields and checks the username remotely. When it is only visible,
        /// SavePharmacy registers the facility and sends a welcome email for new records.
        /// </summary>
        private Panel grpEzMAr;
        private TextBox txtUserName;
        private Label label14;
        private TextBox txtFirstName;
        private Label label12;
        private TextBox txtpass;
        private Label label11;
        private TextBox txtLastName;
        private Label label3;
        private TextBox txtFacilityID;
        private Panel grpHeader;
        private Label lblHeader;
        private Label lblEzmarUniqueID;
        private Button btnGetPharmacy;
        private Label lblSS_ServiceLvl;
        private Label lbl_SSActiveEndTime;
        private Label lbl_SSActiveStrtTime;
        private TextBox txtServiceLevel;
        private Date dtpActiveEndTime;
        private Date dtpActiveStartTime;
        private Label lblStoreNo;
        private TextBox txtStoreNo;
        private ComboBox cmbSpeciality;
        private Label label22;
        private Label label23;
        private TextBox txtShortName;
        private Panel pnlChargeAcc;
        private Label label24;
        private TextBox txtChargeAccCity;
        private Label label26;
        private TextBox txtChargeAccAddress;
        private Label label25;
        private Button btnAdd;
        private TextBox txtZip;
        private Label label28;
        private ComboBox cmbState;
        private Label label27;
        private CheckBox chkActive;
        /// <summary>
        /// Bound by GetAddressData. Clicking a row copies its values into the address editor above
        /// it.
        /// </summary>
        private DataGridView dgvAddress;
        /// <summary>
        /// Read by btnAdd_Click: a numeric, non-zero value makes the Add button update that address
        /// record instead of inserting a new one.
        /// </summary>
        private Label lblID;
        private CheckBox chkTelepharmacy;
        /// <summary>
        /// Lists affiliated NCPDP entries and stays hidden unless GetSecondaryNcpdp finds at least
        /// one row.
        /// </summary>
        private DataGridView dgvSecordaryNcpdp;
        /// <summary>
        /// Receives the bulleted service-code list built by GetChkBox, one " - code" line per
        /// entry.
        /// </summary>
        private Label __lblServiceLvl;
        private Button btnAddNcpdp;
        private TextBox txtGLNNumber;
        private Label label29;
        private TextBox txtCliaCert;
        private Label label30;

        #endregion

        public string OldZip="";
        private bool isCityChanged = false;
        public string OldCity = "";
        #region Component Designer generated code
        /// <summary>
        /// Pharmacy Constructor call.
        /// </summary> 
        public NewPharmacyInfo()
        {
            // The rights check runs before InitializeComponent, so a user without access never
            // gets the controls built.
            try
            {
                // The result is stored as a boxed bool in Tag so that the code creating this form
                // can check it and skip showing a form that has already closed itself.
                this.Tag = CheckUserRights();
                if (!(Boolean)this.Tag)
                {
                    // Returning here leaves every control field null. Nothing else in the form may
                    // run after a failed rights check.
                    this.Close();
                    return;
                }

                InitializeComponent();
            }
            catch (Exception obj)
            {
                // Any exception during construction is shown and logged but not rethrown, so the
                // caller still receives a form object, possibly only partly built.
                Validation.v.MsgBox(obj.Message);
                Errorlog.WriteError("PharmacyInfo", "PharmacyInfo", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Standard dispose pattern: the component container, and with it the tooltip, is released
        /// only on explicit disposal, and base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the event handlers. Notable settings: the
        /// two SureScript date pickers start disabled; the phone and fax masks are "999-000-0000";
        /// the zip boxes take at most 5 characters; and most text boxes share obj_KeyDown_Enter and
        /// obj_KeyDown_Leave for focus highlighting.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtFacilityID = new System.Windows.Forms.TextBox();
            this.grpEzMAr = new System.Windows.Forms.Panel();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtpass = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.Panel();
            this.txtGLNNumber = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtShortName = new System.Windows.Forms.TextBox();
            this.chkTelepharmacy = new System.Windows.Forms.CheckBox();
            this.lblStoreNo = new System.Windows.Forms.Label();
            this.lblEzmarUniqueID = new System.Windows.Forms.Label();
            this.txtStoreNo = new System.Windows.Forms.TextBox();
            this.txtEmailID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPharmacyName = new System.Windows.Forms.TextBox();
            this.cmbPhrmState = new System.Windows.Forms.ComboBox();
            this.txtPhrmPhone = new System.Windows.Forms.MaskedTextBox();
            this.txtPhrmZip = new System.Windows.Forms.TextBox();
            this.chkAssignment = new System.Windows.Forms.CheckBox();
            this.txtPhrmNameAddress = new System.Windows.Forms.TextBox();
            this.txtPhrmCity = new System.Windows.Forms.TextBox();
            this.txtMedicaidProv = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPhrmFax = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtNextMadicaidInvoice = new System.Windows.Forms.TextBox();
            this.txtNyMagSupplier = new System.Windows.Forms.TextBox();
            this.lblNyMagSupplier = new System.Windows.Forms.Label();
            this.txtServiceLevel = new System.Windows.Forms.TextBox();
            this.lblNextMadicaidInv = new System.Windows.Forms.Label();
            this.grpUnvisibleControl = new System.Windows.Forms.Panel();
            this.lblMediCaidPin = new System.Windows.Forms.Label();
            this.txtMediCaidPin = new System.Windows.Forms.TextBox();
            this.lblRecno = new System.Windows.Forms.Label();
            this.btnPhmyDelete = new System.Windows.Forms.Button();
            this.txtPhrmRecno = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnPSearch = new System.Windows.Forms.Button();
            this.txtSoftwareVenderId = new System.Windows.Forms.TextBox();
            this.dtpLastPriceUpdate = new Date();
            this.lblLastPriceUpdate = new System.Windows.Forms.Label();
            this.txtNyMagSerial = new System.Windows.Forms.TextBox();
            this.lblNyMagSerial = new System.Windows.Forms.Label();
            this.grrpPharmacyDetails = new System.Windows.Forms.Panel();
            this.btnGetPharmacy = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnPhmySave = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.Panel();
            this.__lblServiceLvl = new System.Windows.Forms.Label();
            this.dgvSecordaryNcpdp = new System.Windows.Forms.DataGridView();
            this.cmbSpeciality = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblSS_ServiceLvl = new System.Windows.Forms.Label();
            this.lbl_SSActiveEndTime = new System.Windows.Forms.Label();
            this.lbl_SSActiveStrtTime = new System.Windows.Forms.Label();
            this.dtpActiveEndTime = new Date();
            this.dtpActiveStartTime = new Date();
            this.txtPhrmRmk = new System.Windows.Forms.TextBox();
            this.cmbPharmacyServiceType = new System.Windows.Forms.ComboBox();
            this.txtPhrmDPS = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtPhrmNcpop = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtPhrmNPI = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtPhrmDea = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtChargeAccAddress = new System.Windows.Forms.TextBox();
            this.txtChargeAccCity = new System.Windows.Forms.TextBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddNcpdp = new System.Windows.Forms.Button();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.pnlChargeAcc = new System.Windows.Forms.Panel();
            this.lblID = new System.Windows.Forms.Label();
            this.dgvAddress = new System.Windows.Forms.DataGridView();
            this.chkActive = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtCliaCert = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.grpEzMAr.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpUnvisibleControl.SuspendLayout();
            this.grrpPharmacyDetails.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSecordaryNcpdp)).BeginInit();
            this.grpHeader.SuspendLayout();
            this.pnlChargeAcc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFacilityID
            // 
            this.txtFacilityID.Location = new System.Drawing.Point(964, 140);
            this.txtFacilityID.Name = "txtFacilityID";
            this.txtFacilityID.ReadOnly = true;
            this.txtFacilityID.Size = new System.Drawing.Size(52, 20);
            this.txtFacilityID.TabIndex = 5;
            this.txtFacilityID.Visible = false;
            // 
            // grpEzMAr
            // 
            this.grpEzMAr.Controls.Add(this.txtUserName);
            this.grpEzMAr.Controls.Add(this.label14);
            this.grpEzMAr.Controls.Add(this.txtFirstName);
            this.grpEzMAr.Controls.Add(this.label12);
            this.grpEzMAr.Controls.Add(this.txtpass);
            this.grpEzMAr.Controls.Add(this.label11);
            this.grpEzMAr.Controls.Add(this.txtLastName);
            this.grpEzMAr.Controls.Add(this.label3);
            this.grpEzMAr.Location = new System.Drawing.Point(98, 6);
            this.grpEzMAr.Name = "grpEzMAr";
            this.grpEzMAr.Size = new System.Drawing.Size(31, 11);
            this.grpEzMAr.TabIndex = 3;
            this.grpEzMAr.Text = "EzMar Registration Details";
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Location = new System.Drawing.Point(320, 33);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(0);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(156, 20);
            this.txtUserName.TabIndex = 26;
            this.txtUserName.Tag = "";
            this.toolTip1.SetToolTip(this.txtUserName, "Enter the username");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(255, 36);
            this.label14.Margin = new System.Windows.Forms.Padding(0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 13);
            this.label14.TabIndex = 26;
            this.label14.Text = "Username";
            // 
            // txtFirstName
            // 
            this.txtFirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFirstName.Location = new System.Drawing.Point(633, 6);
            this.txtFirstName.Margin = new System.Windows.Forms.Padding(0);
            this.txtFirstName.MaxLength = 20;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(156, 20);
            this.txtFirstName.TabIndex = 25;
            this.txtFirstName.Tag = "";
            this.toolTip1.SetToolTip(this.txtFirstName, "Enter first name of admin");
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(536, 8);
            this.label12.Margin = new System.Windows.Forms.Padding(0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Admin First Name";
            // 
            // txtpass
            // 
            this.txtpass.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtpass.Location = new System.Drawing.Point(633, 33);
            this.txtpass.Margin = new System.Windows.Forms.Padding(0);
            this.txtpass.MaxLength = 20;
            this.txtpass.Name = "txtpass";
            this.txtpass.PasswordChar = '#';
            this.txtpass.Size = new System.Drawing.Size(156, 20);
            this.txtpass.TabIndex = 27;
            this.txtpass.Tag = "";
            this.toolTip1.SetToolTip(this.txtpass, "Create new password");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(538, 33);
            this.label11.Margin = new System.Windows.Forms.Padding(0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Create Password";
            // 
            // txtLastName
            // 
            this.txtLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLastName.Location = new System.Drawing.Point(320, 6);
            this.txtLastName.Margin = new System.Windows.Forms.Padding(0);
            this.txtLastName.MaxLength = 20;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(156, 20);
            this.txtLastName.TabIndex = 24;
            this.txtLastName.Tag = "";
            this.toolTip1.SetToolTip(this.txtLastName, "Enter last name of admin");
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(220, 9);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 20;
            this.label3.Text = "Admin Last Name";
            // 
            // groupBox3
            // 
            this.groupBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox3.Controls.Add(this.txtGLNNumber);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txtShortName);
            this.groupBox3.Controls.Add(this.chkTelepharmacy);
            this.groupBox3.Controls.Add(this.lblStoreNo);
            this.groupBox3.Controls.Add(this.lblEzmarUniqueID);
            this.groupBox3.Controls.Add(this.txtStoreNo);
            this.groupBox3.Controls.Add(this.txtEmailID);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtPharmacyName);
            this.groupBox3.Controls.Add(this.cmbPhrmState);
            this.groupBox3.Controls.Add(this.txtPhrmPhone);
            this.groupBox3.Controls.Add(this.txtPhrmZip);
            this.groupBox3.Controls.Add(this.chkAssignment);
            this.groupBox3.Controls.Add(this.txtPhrmNameAddress);
            this.groupBox3.Controls.Add(this.txtPhrmCity);
            this.groupBox3.Controls.Add(this.txtMedicaidProv);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtPhrmFax);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Location = new System.Drawing.Point(2, 31);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1423, 169);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "Pharmacy Info";
            this.toolTip1.SetToolTip(this.groupBox3, "Enter Email Id");
            // 
            // txtGLNNumber
            // 
            this.txtGLNNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGLNNumber.Location = new System.Drawing.Point(1201, 91);
            this.txtGLNNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtGLNNumber.MaxLength = 20;
            this.txtGLNNumber.Name = "txtGLNNumber";
            this.txtGLNNumber.Size = new System.Drawing.Size(122, 20);
            this.txtGLNNumber.TabIndex = 767564886;
            this.txtGLNNumber.Tag = "";
            this.toolTip1.SetToolTip(this.txtGLNNumber, "Enter Medicaid Provider");
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(1120, 95);
            this.label29.Margin = new System.Windows.Forms.Padding(0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 13);
            this.label29.TabIndex = 767564887;
            this.label29.Text = "GLN Number";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(136, 36);
            this.label23.Margin = new System.Windows.Forms.Padding(0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 13);
            this.label23.TabIndex = 767564885;
            this.label23.Text = "Short Name";
            // 
            // txtShortName
            // 
            this.txtShortName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtShortName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtShortName.Location = new System.Drawing.Point(209, 32);
            this.txtShortName.Margin = new System.Windows.Forms.Padding(0);
            this.txtShortName.MaxLength = 50;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(289, 20);
            this.txtShortName.TabIndex = 767564884;
            this.txtShortName.Tag = "";
            this.txtShortName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtShortName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtShortName_KeyPress);
            this.txtShortName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkTelepharmacy
            // 
            this.chkTelepharmacy.AutoSize = true;
            this.chkTelepharmacy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTelepharmacy.Location = new System.Drawing.Point(1201, 117);
            this.chkTelepharmacy.Name = "chkTelepharmacy";
            this.chkTelepharmacy.Size = new System.Drawing.Size(106, 18);
            this.chkTelepharmacy.TabIndex = 767564885;
            this.chkTelepharmacy.Tag = "";
            this.chkTelepharmacy.Text = "Tele Pharmacy";
            this.toolTip1.SetToolTip(this.chkTelepharmacy, "Select Accepts Assignments");
            this.chkTelepharmacy.UseVisualStyleBackColor = true;
            // 
            // lblStoreNo
            // 
            this.lblStoreNo.AutoSize = true;
            this.lblStoreNo.Location = new System.Drawing.Point(831, 36);
            this.lblStoreNo.Margin = new System.Windows.Forms.Padding(0);
            this.lblStoreNo.Name = "lblStoreNo";
            this.lblStoreNo.Size = new System.Drawing.Size(46, 13);
            this.lblStoreNo.TabIndex = 767564883;
            this.lblStoreNo.Text = "StoreNo";
            // 
            // lblEzmarUniqueID
            // 
            this.lblEzmarUniqueID.AutoSize = true;
            this.lblEzmarUniqueID.Location = new System.Drawing.Point(15, 153);
            this.lblEzmarUniqueID.Margin = new System.Windows.Forms.Padding(0);
            this.lblEzmarUniqueID.Name = "lblEzmarUniqueID";
            this.lblEzmarUniqueID.Size = new System.Drawing.Size(16, 13);
            this.lblEzmarUniqueID.TabIndex = 767564879;
            this.lblEzmarUniqueID.Text = "---";
            this.lblEzmarUniqueID.Visible = false;
            // 
            // txtStoreNo
            // 
            this.txtStoreNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStoreNo.Location = new System.Drawing.Point(891, 32);
            this.txtStoreNo.Margin = new System.Windows.Forms.Padding(0);
            this.txtStoreNo.MaxLength = 20;
            this.txtStoreNo.Name = "txtStoreNo";
            this.txtStoreNo.Size = new System.Drawing.Size(122, 20);
            this.txtStoreNo.TabIndex = 1;
            this.txtStoreNo.Tag = "";
            this.toolTip1.SetToolTip(this.txtStoreNo, "Enter DEA");
            this.txtStoreNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtStoreNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtStoreNo_KeyPress);
            this.txtStoreNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtEmailID
            // 
            this.txtEmailID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmailID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmailID.ForeColor = System.Drawing.Color.Blue;
            this.txtEmailID.Location = new System.Drawing.Point(209, 138);
            this.txtEmailID.MaxLength = 50;
            this.txtEmailID.Name = "txtEmailID";
            this.txtEmailID.Size = new System.Drawing.Size(804, 20);
            this.txtEmailID.TabIndex = 6;
            this.txtEmailID.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtEmailID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmailID_KeyPress);
            this.txtEmailID.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 142);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Email";
            // 
            // txtPharmacyName
            // 
            this.txtPharmacyName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPharmacyName.Location = new System.Drawing.Point(209, 4);
            this.txtPharmacyName.Margin = new System.Windows.Forms.Padding(0);
            this.txtPharmacyName.MaxLength = 30;
            this.txtPharmacyName.Name = "txtPharmacyName";
            this.txtPharmacyName.Size = new System.Drawing.Size(804, 20);
            this.txtPharmacyName.TabIndex = 0;
            this.toolTip1.SetToolTip(this.txtPharmacyName, "Enter Pharmacy Name");
            this.txtPharmacyName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPharmacyName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPharmacyName_KeyPress);
            this.txtPharmacyName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbPhrmState
            // 
            this.cmbPhrmState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPhrmState.FormattingEnabled = true;
            this.cmbPhrmState.Location = new System.Drawing.Point(544, 109);
            this.cmbPhrmState.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPhrmState.Name = "cmbPhrmState";
            this.cmbPhrmState.Size = new System.Drawing.Size(122, 21);
            this.cmbPhrmState.TabIndex = 4;
            this.toolTip1.SetToolTip(this.cmbPhrmState, "Select State");
            this.cmbPhrmState.SelectedIndexChanged += new System.EventHandler(this.cmbPhrmState_SelectedIndexChanged);
            this.cmbPhrmState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPhrmState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPhrmState_KeyPress);
            this.cmbPhrmState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPhrmPhone
            // 
            this.txtPhrmPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmPhone.Location = new System.Drawing.Point(1201, 6);
            this.txtPhrmPhone.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmPhone.Mask = "999-000-0000";
            this.txtPhrmPhone.Name = "txtPhrmPhone";
            this.txtPhrmPhone.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmPhone.TabIndex = 7;
            this.toolTip1.SetToolTip(this.txtPhrmPhone, "Enter Phone");
            this.txtPhrmPhone.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmPhone_KeyPress);
            this.txtPhrmPhone.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPhrmZip
            // 
            this.txtPhrmZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmZip.Location = new System.Drawing.Point(891, 109);
            this.txtPhrmZip.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmZip.MaxLength = 5;
            this.txtPhrmZip.Name = "txtPhrmZip";
            this.txtPhrmZip.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmZip.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtPhrmZip, "Enter Zip");
            this.txtPhrmZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmZip_KeyPress);
            this.txtPhrmZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkAssignment
            // 
            this.chkAssignment.AutoSize = true;
            this.chkAssignment.Location = new System.Drawing.Point(1201, 145);
            this.chkAssignment.Name = "chkAssignment";
            this.chkAssignment.Size = new System.Drawing.Size(15, 14);
            this.chkAssignment.TabIndex = 0;
            this.chkAssignment.Tag = "";
            this.toolTip1.SetToolTip(this.chkAssignment, "Select Accepts Assignments");
            this.chkAssignment.UseVisualStyleBackColor = true;
            this.chkAssignment.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.chkAssignment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkAssignment_KeyPress);
            this.chkAssignment.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPhrmNameAddress
            // 
            this.txtPhrmNameAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmNameAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhrmNameAddress.Location = new System.Drawing.Point(209, 61);
            this.txtPhrmNameAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmNameAddress.MaxLength = 200;
            this.txtPhrmNameAddress.Multiline = true;
            this.txtPhrmNameAddress.Name = "txtPhrmNameAddress";
            this.txtPhrmNameAddress.Size = new System.Drawing.Size(804, 39);
            this.txtPhrmNameAddress.TabIndex = 2;
            this.toolTip1.SetToolTip(this.txtPhrmNameAddress, "Enter Pharmacy Address");
            this.txtPhrmNameAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmNameAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmNameAddress_KeyPress);
            this.txtPhrmNameAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPhrmCity
            // 
            this.txtPhrmCity.AcceptsReturn = true;
            this.txtPhrmCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhrmCity.Location = new System.Drawing.Point(209, 109);
            this.txtPhrmCity.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmCity.MaxLength = 30;
            this.txtPhrmCity.Name = "txtPhrmCity";
            this.txtPhrmCity.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmCity.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtPhrmCity, "Enter City");
            this.txtPhrmCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmCity_KeyPress);
            this.txtPhrmCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtMedicaidProv
            // 
            this.txtMedicaidProv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMedicaidProv.Location = new System.Drawing.Point(1201, 65);
            this.txtMedicaidProv.Margin = new System.Windows.Forms.Padding(0);
            this.txtMedicaidProv.MaxLength = 20;
            this.txtMedicaidProv.Name = "txtMedicaidProv";
            this.txtMedicaidProv.Size = new System.Drawing.Size(122, 20);
            this.txtMedicaidProv.TabIndex = 4;
            this.txtMedicaidProv.Tag = "";
            this.toolTip1.SetToolTip(this.txtMedicaidProv, "Enter Medicaid Provider");
            this.txtMedicaidProv.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtMedicaidProv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMedicaidProv_KeyPress);
            this.txtMedicaidProv.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(175, 113);
            this.label6.Margin = new System.Windows.Forms.Padding(0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(24, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "City";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(1169, 40);
            this.label8.Margin = new System.Windows.Forms.Padding(0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Fax";
            // 
            // txtPhrmFax
            // 
            this.txtPhrmFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmFax.Location = new System.Drawing.Point(1201, 36);
            this.txtPhrmFax.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmFax.Mask = "999-000-0000";
            this.txtPhrmFax.Name = "txtPhrmFax";
            this.txtPhrmFax.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmFax.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtPhrmFax, "Enter Fax");
            this.txtPhrmFax.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmFax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmFax_KeyPress);
            this.txtPhrmFax.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(111, 6);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Pharmacy Name";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(1222, 145);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(130, 14);
            this.label16.TabIndex = 767564875;
            this.label16.Text = "Accepts Assignments";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(507, 113);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "State";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1155, 10);
            this.label7.Margin = new System.Windows.Forms.Padding(0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Phone";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(861, 113);
            this.label9.Margin = new System.Windows.Forms.Padding(0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 13);
            this.label9.TabIndex = 8;
            this.label9.Text = "Zip";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(154, 64);
            this.label10.Margin = new System.Windows.Forms.Padding(0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(45, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Address";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(1094, 69);
            this.label21.Margin = new System.Windows.Forms.Padding(0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(92, 13);
            this.label21.TabIndex = 18;
            this.label21.Text = "Medicaid Provider";
            // 
            // txtNextMadicaidInvoice
            // 
            this.txtNextMadicaidInvoice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextMadicaidInvoice.Location = new System.Drawing.Point(1003, 56);
            this.txtNextMadicaidInvoice.MaxLength = 20;
            this.txtNextMadicaidInvoice.Name = "txtNextMadicaidInvoice";
            this.txtNextMadicaidInvoice.Size = new System.Drawing.Size(97, 20);
            this.txtNextMadicaidInvoice.TabIndex = 23;
            this.txtNextMadicaidInvoice.Tag = "";
            this.toolTip1.SetToolTip(this.txtNextMadicaidInvoice, "Enter Next Ny Medicaid Invoice");
            this.txtNextMadicaidInvoice.Visible = false;
            // 
            // txtNyMagSupplier
            // 
            this.txtNyMagSupplier.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNyMagSupplier.Location = new System.Drawing.Point(998, 148);
            this.txtNyMagSupplier.MaxLength = 20;
            this.txtNyMagSupplier.Name = "txtNyMagSupplier";
            this.txtNyMagSupplier.Size = new System.Drawing.Size(102, 20);
            this.txtNyMagSupplier.TabIndex = 22;
            this.txtNyMagSupplier.Tag = "";
            this.toolTip1.SetToolTip(this.txtNyMagSupplier, "Enter Ny Magnetic Supplier");
            this.txtNyMagSupplier.Visible = false;
            // 
            // lblNyMagSupplier
            // 
            this.lblNyMagSupplier.AutoSize = true;
            this.lblNyMagSupplier.Location = new System.Drawing.Point(986, 103);
            this.lblNyMagSupplier.Name = "lblNyMagSupplier";
            this.lblNyMagSupplier.Size = new System.Drawing.Size(108, 13);
            this.lblNyMagSupplier.TabIndex = 26;
            this.lblNyMagSupplier.Text = "Ny Magnetic Supplier";
            this.lblNyMagSupplier.Visible = false;
            // 
            // txtServiceLevel
            // 
            this.txtServiceLevel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtServiceLevel.Location = new System.Drawing.Point(1016, 119);
            this.txtServiceLevel.MaxLength = 20;
            this.txtServiceLevel.Name = "txtServiceLevel";
            this.txtServiceLevel.Size = new System.Drawing.Size(67, 20);
            this.txtServiceLevel.TabIndex = 767564878;
            this.txtServiceLevel.Tag = "";
            this.toolTip1.SetToolTip(this.txtServiceLevel, "Enter Ny Magnetic Serial");
            this.txtServiceLevel.Visible = false;
            // 
            // lblNextMadicaidInv
            // 
            this.lblNextMadicaidInv.AutoSize = true;
            this.lblNextMadicaidInv.Location = new System.Drawing.Point(970, 59);
            this.lblNextMadicaidInv.Name = "lblNextMadicaidInv";
            this.lblNextMadicaidInv.Size = new System.Drawing.Size(129, 13);
            this.lblNextMadicaidInv.TabIndex = 30;
            this.lblNextMadicaidInv.Text = "Next Ny Medicaid Invoice";
            this.lblNextMadicaidInv.Visible = false;
            // 
            // grpUnvisibleControl
            // 
            this.grpUnvisibleControl.Controls.Add(this.lblMediCaidPin);
            this.grpUnvisibleControl.Controls.Add(this.txtMediCaidPin);
            this.grpUnvisibleControl.Controls.Add(this.lblRecno);
            this.grpUnvisibleControl.Controls.Add(this.btnPhmyDelete);
            this.grpUnvisibleControl.Controls.Add(this.txtPhrmRecno);
            this.grpUnvisibleControl.Controls.Add(this.label1);
            this.grpUnvisibleControl.Controls.Add(this.btnPSearch);
            this.grpUnvisibleControl.Controls.Add(this.txtSoftwareVenderId);
            this.grpUnvisibleControl.Controls.Add(this.dtpLastPriceUpdate);
            this.grpUnvisibleControl.Controls.Add(this.lblLastPriceUpdate);
            this.grpUnvisibleControl.Location = new System.Drawing.Point(969, 95);
            this.grpUnvisibleControl.Name = "grpUnvisibleControl";
            this.grpUnvisibleControl.Size = new System.Drawing.Size(39, 34);
            this.grpUnvisibleControl.TabIndex = 767564878;
            this.grpUnvisibleControl.Text = "groupBox4";
            this.grpUnvisibleControl.Visible = false;
            // 
            // lblMediCaidPin
            // 
            this.lblMediCaidPin.AutoSize = true;
            this.lblMediCaidPin.Location = new System.Drawing.Point(6, 23);
            this.lblMediCaidPin.Name = "lblMediCaidPin";
            this.lblMediCaidPin.Size = new System.Drawing.Size(79, 13);
            this.lblMediCaidPin.TabIndex = 24;
            this.lblMediCaidPin.Text = "MediCaid Pin #";
            // 
            // txtMediCaidPin
            // 
            this.txtMediCaidPin.Location = new System.Drawing.Point(91, 17);
            this.txtMediCaidPin.Name = "txtMediCaidPin";
            this.txtMediCaidPin.Size = new System.Drawing.Size(114, 20);
            this.txtMediCaidPin.TabIndex = 13;
            // 
            // lblRecno
            // 
            this.lblRecno.AutoSize = true;
            this.lblRecno.Location = new System.Drawing.Point(6, 76);
            this.lblRecno.Name = "lblRecno";
            this.lblRecno.Size = new System.Drawing.Size(44, 13);
            this.lblRecno.TabIndex = 767564854;
            this.lblRecno.Text = "RecNo.";
            // 
            // btnPhmyDelete
            // 
            this.btnPhmyDelete.Location = new System.Drawing.Point(71, 41);
            this.btnPhmyDelete.Name = "btnPhmyDelete";
            this.btnPhmyDelete.Size = new System.Drawing.Size(75, 23);
            this.btnPhmyDelete.TabIndex = 21;
            this.btnPhmyDelete.TabStop = false;
            this.btnPhmyDelete.Tag = "25";
            this.btnPhmyDelete.Text = "Delete";
            this.btnPhmyDelete.UseVisualStyleBackColor = true;
            this.btnPhmyDelete.Click += new System.EventHandler(this.btnPhmyDelete_Click);
            // 
            // txtPhrmRecno
            // 
            this.txtPhrmRecno.Location = new System.Drawing.Point(56, 76);
            this.txtPhrmRecno.Name = "txtPhrmRecno";
            this.txtPhrmRecno.ReadOnly = true;
            this.txtPhrmRecno.Size = new System.Drawing.Size(114, 20);
            this.txtPhrmRecno.TabIndex = 767564853;
            this.txtPhrmRecno.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 767564870;
            this.label1.Text = "Software Vender Id";
            // 
            // btnPSearch
            // 
            this.btnPSearch.Location = new System.Drawing.Point(170, 76);
            this.btnPSearch.Name = "btnPSearch";
            this.btnPSearch.Size = new System.Drawing.Size(28, 23);
            this.btnPSearch.TabIndex = 1;
            this.btnPSearch.UseVisualStyleBackColor = true;
            this.btnPSearch.Click += new System.EventHandler(this.btnPSearch_Click);
            // 
            // txtSoftwareVenderId
            // 
            this.txtSoftwareVenderId.Location = new System.Drawing.Point(98, 43);
            this.txtSoftwareVenderId.MaxLength = 10;
            this.txtSoftwareVenderId.Name = "txtSoftwareVenderId";
            this.txtSoftwareVenderId.Size = new System.Drawing.Size(100, 20);
            this.txtSoftwareVenderId.TabIndex = 767564871;
            // 
            // dtpLastPriceUpdate
            // 
            this.dtpLastPriceUpdate.CustomFormat = "MM/dd/yyyy";
            this.dtpLastPriceUpdate.Direction = "right";
            this.dtpLastPriceUpdate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpLastPriceUpdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLastPriceUpdate.Location = new System.Drawing.Point(91, 59);
            this.dtpLastPriceUpdate.Name = "dtpLastPriceUpdate";
            this.dtpLastPriceUpdate.Size = new System.Drawing.Size(100, 18);
            this.dtpLastPriceUpdate.TabIndex = 17;
            // 
            // lblLastPriceUpdate
            // 
            this.lblLastPriceUpdate.AutoSize = true;
            this.lblLastPriceUpdate.Location = new System.Drawing.Point(3, 59);
            this.lblLastPriceUpdate.Name = "lblLastPriceUpdate";
            this.lblLastPriceUpdate.Size = new System.Drawing.Size(92, 13);
            this.lblLastPriceUpdate.TabIndex = 32;
            this.lblLastPriceUpdate.Text = "Last Price Update";
            // 
            // txtNyMagSerial
            // 
            this.txtNyMagSerial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNyMagSerial.Location = new System.Drawing.Point(1020, 158);
            this.txtNyMagSerial.MaxLength = 20;
            this.txtNyMagSerial.Name = "txtNyMagSerial";
            this.txtNyMagSerial.Size = new System.Drawing.Size(63, 20);
            this.txtNyMagSerial.TabIndex = 21;
            this.txtNyMagSerial.Tag = "";
            this.toolTip1.SetToolTip(this.txtNyMagSerial, "Enter Ny Magnetic Serial");
            // 
            // lblNyMagSerial
            // 
            this.lblNyMagSerial.AutoSize = true;
            this.lblNyMagSerial.Location = new System.Drawing.Point(987, 80);
            this.lblNyMagSerial.Name = "lblNyMagSerial";
            this.lblNyMagSerial.Size = new System.Drawing.Size(96, 13);
            this.lblNyMagSerial.TabIndex = 28;
            this.lblNyMagSerial.Text = "Ny Magnetic Serial";
            this.lblNyMagSerial.Visible = false;
            // 
            // grrpPharmacyDetails
            // 
            this.grrpPharmacyDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grrpPharmacyDetails.Controls.Add(this.btnGetPharmacy);
            this.grrpPharmacyDetails.Controls.Add(this.grpEzMAr);
            this.grrpPharmacyDetails.Controls.Add(this.btnCancel);
            this.grrpPharmacyDetails.Controls.Add(this.btnPhmySave);
            this.grrpPharmacyDetails.Controls.Add(this.btnClear);
            this.grrpPharmacyDetails.Location = new System.Drawing.Point(2, 728);
            this.grrpPharmacyDetails.Name = "grrpPharmacyDetails";
            this.grrpPharmacyDetails.Size = new System.Drawing.Size(1423, 38);
            this.grrpPharmacyDetails.TabIndex = 4;
            // 
            // btnGetPharmacy
            // 
            this.btnGetPharmacy.Location = new System.Drawing.Point(486, 6);
            this.btnGetPharmacy.Name = "btnGetPharmacy";
            this.btnGetPharmacy.Size = new System.Drawing.Size(217, 27);
            this.btnGetPharmacy.TabIndex = 2;
            this.btnGetPharmacy.Text = "Get Pharmacy &From Surescript";
            this.toolTip1.SetToolTip(this.btnGetPharmacy, "Save Prescriber\r\nAlt + S");
            this.btnGetPharmacy.UseVisualStyleBackColor = true;
            this.btnGetPharmacy.Click += new System.EventHandler(this.btnAddToSurescript_Click);
            this.btnGetPharmacy.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnGetPharmacy.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnGetPharmacy.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnGetPharmacy.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(708, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            // 
            // btnPhmySave
            // 
            this.btnPhmySave.Location = new System.Drawing.Point(306, 6);
            this.btnPhmySave.Name = "btnPhmySave";
            this.btnPhmySave.Size = new System.Drawing.Size(85, 27);
            this.btnPhmySave.TabIndex = 0;
            this.btnPhmySave.Tag = "";
            this.btnPhmySave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnPhmySave, "Save Data\r\nAlt + S");
            this.btnPhmySave.UseVisualStyleBackColor = true;
            this.btnPhmySave.Click += new System.EventHandler(this.btnPhmySaveExit_Click);
            this.btnPhmySave.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnPhmySave.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnPhmySave.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnPhmySave.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            // 
            // btnClear
            // 
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Location = new System.Drawing.Point(397, 6);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 27);
            this.btnClear.TabIndex = 1;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clea&r";
            this.toolTip1.SetToolTip(this.btnClear, "Clear All Control\r\nAlt + R");
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnClear.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnClear.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnClear.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            // 
            // groupBox4
            // 
            this.groupBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.groupBox4.Controls.Add(this.txtCliaCert);
            this.groupBox4.Controls.Add(this.label30);
            this.groupBox4.Controls.Add(this.__lblServiceLvl);
            this.groupBox4.Controls.Add(this.dgvSecordaryNcpdp);
            this.groupBox4.Controls.Add(this.cmbSpeciality);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.lblSS_ServiceLvl);
            this.groupBox4.Controls.Add(this.lbl_SSActiveEndTime);
            this.groupBox4.Controls.Add(this.lbl_SSActiveStrtTime);
            this.groupBox4.Controls.Add(this.dtpActiveEndTime);
            this.groupBox4.Controls.Add(this.dtpActiveStartTime);
            this.groupBox4.Controls.Add(this.txtPhrmRmk);
            this.groupBox4.Controls.Add(this.cmbPharmacyServiceType);
            this.groupBox4.Controls.Add(this.txtPhrmDPS);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.txtPhrmNcpop);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.txtPhrmNPI);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txtPhrmDea);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Location = new System.Drawing.Point(2, 201);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1423, 223);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.Text = "License Info";
            // 
            // __lblServiceLvl
            // 
            this.__lblServiceLvl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.__lblServiceLvl.Location = new System.Drawing.Point(708, 68);
            this.__lblServiceLvl.Margin = new System.Windows.Forms.Padding(0);
            this.__lblServiceLvl.Name = "__lblServiceLvl";
            this.__lblServiceLvl.Size = new System.Drawing.Size(305, 151);
            this.__lblServiceLvl.TabIndex = 767564887;
            this.__lblServiceLvl.Text = "..";
            // 
            // dgvSecordaryNcpdp
            // 
            this.dgvSecordaryNcpdp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSecordaryNcpdp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSecordaryNcpdp.Location = new System.Drawing.Point(1018, 2);
            this.dgvSecordaryNcpdp.Name = "dgvSecordaryNcpdp";
            this.dgvSecordaryNcpdp.Size = new System.Drawing.Size(402, 219);
            this.dgvSecordaryNcpdp.TabIndex = 767564886;
            this.dgvSecordaryNcpdp.Visible = false;
            // 
            // cmbSpeciality
            // 
            this.cmbSpeciality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSpeciality.DropDownWidth = 500;
            this.cmbSpeciality.FormattingEnabled = true;
            this.cmbSpeciality.Location = new System.Drawing.Point(608, 34);
            this.cmbSpeciality.Margin = new System.Windows.Forms.Padding(0);
            this.cmbSpeciality.Name = "cmbSpeciality";
            this.cmbSpeciality.Size = new System.Drawing.Size(405, 21);
            this.cmbSpeciality.TabIndex = 2;
            this.cmbSpeciality.Tag = "";
            this.toolTip1.SetToolTip(this.cmbSpeciality, "Select Service Type");
            this.cmbSpeciality.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbSpeciality.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSpeciality_KeyPress);
            this.cmbSpeciality.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(541, 38);
            this.label22.Margin = new System.Windows.Forms.Padding(0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(52, 13);
            this.label22.TabIndex = 767564884;
            this.label22.Text = "Speciality";
            // 
            // lblSS_ServiceLvl
            // 
            this.lblSS_ServiceLvl.AutoSize = true;
            this.lblSS_ServiceLvl.Location = new System.Drawing.Point(624, 70);
            this.lblSS_ServiceLvl.Margin = new System.Windows.Forms.Padding(0);
            this.lblSS_ServiceLvl.Name = "lblSS_ServiceLvl";
            this.lblSS_ServiceLvl.Size = new System.Drawing.Size(72, 13);
            this.lblSS_ServiceLvl.TabIndex = 767564881;
            this.lblSS_ServiceLvl.Text = "Service Level";
            // 
            // lbl_SSActiveEndTime
            // 
            this.lbl_SSActiveEndTime.AutoSize = true;
            this.lbl_SSActiveEndTime.Location = new System.Drawing.Point(495, 118);
            this.lbl_SSActiveEndTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SSActiveEndTime.Name = "lbl_SSActiveEndTime";
            this.lbl_SSActiveEndTime.Size = new System.Drawing.Size(101, 13);
            this.lbl_SSActiveEndTime.TabIndex = 767564880;
            this.lbl_SSActiveEndTime.Text = "SureScript EndTime";
            // 
            // lbl_SSActiveStrtTime
            // 
            this.lbl_SSActiveStrtTime.AutoSize = true;
            this.lbl_SSActiveStrtTime.Location = new System.Drawing.Point(492, 92);
            this.lbl_SSActiveStrtTime.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_SSActiveStrtTime.Name = "lbl_SSActiveStrtTime";
            this.lbl_SSActiveStrtTime.Size = new System.Drawing.Size(104, 13);
            this.lbl_SSActiveStrtTime.TabIndex = 767564879;
            this.lbl_SSActiveStrtTime.Text = "SureScript StartTime";
            // 
            // dtpActiveEndTime
            // 
            this.dtpActiveEndTime.CustomFormat = "MM/dd/yyyy";
            this.dtpActiveEndTime.Direction = "right";
            this.dtpActiveEndTime.Enabled = false;
            this.dtpActiveEndTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpActiveEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActiveEndTime.Location = new System.Drawing.Point(608, 114);
            this.dtpActiveEndTime.Name = "dtpActiveEndTime";
            this.dtpActiveEndTime.Size = new System.Drawing.Size(97, 20);
            this.dtpActiveEndTime.TabIndex = 10;
            this.dtpActiveEndTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpActiveEndTime_KeyPress);
            // 
            // dtpActiveStartTime
            // 
            this.dtpActiveStartTime.CustomFormat = "MM/dd/yyyy";
            this.dtpActiveStartTime.Direction = "right";
            this.dtpActiveStartTime.Enabled = false;
            this.dtpActiveStartTime.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpActiveStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpActiveStartTime.Location = new System.Drawing.Point(608, 88);
            this.dtpActiveStartTime.Name = "dtpActiveStartTime";
            this.dtpActiveStartTime.Size = new System.Drawing.Size(97, 20);
            this.dtpActiveStartTime.TabIndex = 9;
            this.dtpActiveStartTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpActiveStartTime_KeyPress);
            // 
            // txtPhrmRmk
            // 
            this.txtPhrmRmk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmRmk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhrmRmk.Location = new System.Drawing.Point(209, 142);
            this.txtPhrmRmk.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmRmk.MaxLength = 200;
            this.txtPhrmRmk.Multiline = true;
            this.txtPhrmRmk.Name = "txtPhrmRmk";
            this.txtPhrmRmk.Size = new System.Drawing.Size(496, 76);
            this.txtPhrmRmk.TabIndex = 8;
            this.txtPhrmRmk.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmRmk, "Enter Remark");
            this.txtPhrmRmk.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmRmk.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmRmk_KeyPress);
            this.txtPhrmRmk.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbPharmacyServiceType
            // 
            this.cmbPharmacyServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPharmacyServiceType.DropDownWidth = 500;
            this.cmbPharmacyServiceType.FormattingEnabled = true;
            this.cmbPharmacyServiceType.Location = new System.Drawing.Point(608, 6);
            this.cmbPharmacyServiceType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbPharmacyServiceType.Name = "cmbPharmacyServiceType";
            this.cmbPharmacyServiceType.Size = new System.Drawing.Size(405, 21);
            this.cmbPharmacyServiceType.TabIndex = 1;
            this.cmbPharmacyServiceType.Tag = "";
            this.toolTip1.SetToolTip(this.cmbPharmacyServiceType, "Select Pharmacy Service Type");
            this.cmbPharmacyServiceType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbPharmacyServiceType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbPharmacyServiceType_KeyPress);
            this.cmbPharmacyServiceType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtPhrmDPS
            // 
            this.txtPhrmDPS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmDPS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhrmDPS.Location = new System.Drawing.Point(209, 87);
            this.txtPhrmDPS.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmDPS.MaxLength = 20;
            this.txtPhrmDPS.Name = "txtPhrmDPS";
            this.txtPhrmDPS.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmDPS.TabIndex = 6;
            this.txtPhrmDPS.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmDPS, "Enter State Licenses / DPS");
            this.txtPhrmDPS.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmDPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmDPS_KeyPress);
            this.txtPhrmDPS.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(157, 10);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(44, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "NCPDP";
            // 
            // txtPhrmNcpop
            // 
            this.txtPhrmNcpop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmNcpop.Location = new System.Drawing.Point(209, 6);
            this.txtPhrmNcpop.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmNcpop.MaxLength = 20;
            this.txtPhrmNcpop.Name = "txtPhrmNcpop";
            this.txtPhrmNcpop.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmNcpop.TabIndex = 3;
            this.txtPhrmNcpop.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmNcpop, "Enter NCPDP ");
            this.txtPhrmNcpop.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmNcpop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmNcpop_KeyPress);
            this.txtPhrmNcpop.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(177, 38);
            this.label15.Margin = new System.Windows.Forms.Padding(0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "NPI";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(153, 151);
            this.label17.Margin = new System.Windows.Forms.Padding(0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Remark";
            // 
            // txtPhrmNPI
            // 
            this.txtPhrmNPI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmNPI.Location = new System.Drawing.Point(209, 34);
            this.txtPhrmNPI.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmNPI.MaxLength = 10;
            this.txtPhrmNPI.Name = "txtPhrmNPI";
            this.txtPhrmNPI.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmNPI.TabIndex = 5;
            this.txtPhrmNPI.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmNPI, "Enter NPI");
            this.txtPhrmNPI.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmNPI.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmNPI_KeyPress);
            this.txtPhrmNPI.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(172, 65);
            this.label20.Margin = new System.Windows.Forms.Padding(0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "DEA";
            // 
            // txtPhrmDea
            // 
            this.txtPhrmDea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhrmDea.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPhrmDea.Location = new System.Drawing.Point(209, 61);
            this.txtPhrmDea.Margin = new System.Windows.Forms.Padding(0);
            this.txtPhrmDea.MaxLength = 20;
            this.txtPhrmDea.Name = "txtPhrmDea";
            this.txtPhrmDea.Size = new System.Drawing.Size(122, 20);
            this.txtPhrmDea.TabIndex = 7;
            this.txtPhrmDea.Tag = "";
            this.toolTip1.SetToolTip(this.txtPhrmDea, "Enter DEA");
            this.txtPhrmDea.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhrmDea.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhrmDea_KeyPress);
            this.txtPhrmDea.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(476, 10);
            this.label18.Margin = new System.Windows.Forms.Padding(0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(120, 13);
            this.label18.TabIndex = 767564873;
            this.label18.Text = "Pharmacy Service Type";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(96, 91);
            this.label19.Margin = new System.Windows.Forms.Padding(0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(99, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "State License/DPS";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // txtChargeAccAddress
            // 
            this.txtChargeAccAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChargeAccAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChargeAccAddress.Location = new System.Drawing.Point(64, 53);
            this.txtChargeAccAddress.Margin = new System.Windows.Forms.Padding(0);
            this.txtChargeAccAddress.MaxLength = 200;
            this.txtChargeAccAddress.Multiline = true;
            this.txtChargeAccAddress.Name = "txtChargeAccAddress";
            this.txtChargeAccAddress.Size = new System.Drawing.Size(463, 30);
            this.txtChargeAccAddress.TabIndex = 4;
            this.toolTip1.SetToolTip(this.txtChargeAccAddress, "Enter Pharmacy Address");
            this.txtChargeAccAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtChargeAccAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChargeAccAddress_KeyPress);
            this.txtChargeAccAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtChargeAccCity
            // 
            this.txtChargeAccCity.AcceptsReturn = true;
            this.txtChargeAccCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChargeAccCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChargeAccCity.Location = new System.Drawing.Point(568, 59);
            this.txtChargeAccCity.Margin = new System.Windows.Forms.Padding(0);
            this.txtChargeAccCity.MaxLength = 30;
            this.txtChargeAccCity.Name = "txtChargeAccCity";
            this.txtChargeAccCity.Size = new System.Drawing.Size(156, 20);
            this.txtChargeAccCity.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtChargeAccCity, "Enter City");
            this.txtChargeAccCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtChargeAccCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChargeAccCity_KeyPress);
            this.txtChargeAccCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(765, 59);
            this.cmbState.Margin = new System.Windows.Forms.Padding(0);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(60, 21);
            this.cmbState.TabIndex = 7;
            this.toolTip1.SetToolTip(this.cmbState, "Select State");
            this.cmbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbState_KeyPress);
            this.cmbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.Location = new System.Drawing.Point(861, 59);
            this.txtZip.Margin = new System.Windows.Forms.Padding(0);
            this.txtZip.MaxLength = 5;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(89, 20);
            this.txtZip.TabIndex = 9;
            this.toolTip1.SetToolTip(this.txtZip, "Enter Zip");
            this.txtZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZip_KeyPress);
            this.txtZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(1022, 56);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(62, 27);
            this.btnAdd.TabIndex = 11;
            this.btnAdd.Tag = "";
            this.btnAdd.Text = "A&dd";
            this.toolTip1.SetToolTip(this.btnAdd, "Save Data\r\nAlt + S");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnAdd.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            // 
            // btnAddNcpdp
            // 
            this.btnAddNcpdp.Location = new System.Drawing.Point(1099, 59);
            this.btnAddNcpdp.Name = "btnAddNcpdp";
            this.btnAddNcpdp.Size = new System.Drawing.Size(184, 23);
            this.btnAddNcpdp.TabIndex = 192;
            this.btnAddNcpdp.Tag = "";
            this.btnAddNcpdp.Text = "&Add affiliated pharmacy";
            this.toolTip1.SetToolTip(this.btnAddNcpdp, "Save Data\r\nAlt + S");
            this.btnAddNcpdp.UseVisualStyleBackColor = true;
            this.btnAddNcpdp.Click += new System.EventHandler(this.btnAddNcpdp_Click);
            this.btnAddNcpdp.Enter += new System.EventHandler(this.btnPhmySave_Enter);
            this.btnAddNcpdp.Leave += new System.EventHandler(this.btnPhmySave_Leave);
            this.btnAddNcpdp.MouseEnter += new System.EventHandler(this.btnClear_MouseEnter);
            this.btnAddNcpdp.MouseLeave += new System.EventHandler(this.btnPhmySave_MouseLeave);
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Location = new System.Drawing.Point(2, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1423, 27);
            this.grpHeader.TabIndex = 767564879;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(123, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Pharmacy Setup";
            // 
            // pnlChargeAcc
            // 
            this.pnlChargeAcc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlChargeAcc.Controls.Add(this.btnAddNcpdp);
            this.pnlChargeAcc.Controls.Add(this.lblID);
            this.pnlChargeAcc.Controls.Add(this.dgvAddress);
            this.pnlChargeAcc.Controls.Add(this.chkActive);
            this.pnlChargeAcc.Controls.Add(this.btnAdd);
            this.pnlChargeAcc.Controls.Add(this.txtZip);
            this.pnlChargeAcc.Controls.Add(this.label28);
            this.pnlChargeAcc.Controls.Add(this.cmbState);
            this.pnlChargeAcc.Controls.Add(this.label27);
            this.pnlChargeAcc.Controls.Add(this.txtChargeAccCity);
            this.pnlChargeAcc.Controls.Add(this.label26);
            this.pnlChargeAcc.Controls.Add(this.txtChargeAccAddress);
            this.pnlChargeAcc.Controls.Add(this.label25);
            this.pnlChargeAcc.Controls.Add(this.label24);
            this.pnlChargeAcc.Location = new System.Drawing.Point(2, 425);
            this.pnlChargeAcc.Name = "pnlChargeAcc";
            this.pnlChargeAcc.Size = new System.Drawing.Size(1423, 301);
            this.pnlChargeAcc.TabIndex = 767564880;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(1286, 63);
            this.lblID.Margin = new System.Windows.Forms.Padding(0);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(24, 13);
            this.lblID.TabIndex = 191;
            this.lblID.Text = "City";
            this.lblID.Visible = false;
            // 
            // dgvAddress
            // 
            this.dgvAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAddress.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAddress.Location = new System.Drawing.Point(3, 86);
            this.dgvAddress.Name = "dgvAddress";
            this.dgvAddress.Size = new System.Drawing.Size(1417, 211);
            this.dgvAddress.TabIndex = 190;
            this.dgvAddress.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAddress_CellClick);
            // 
            // chkActive
            // 
            this.chkActive.AutoSize = true;
            this.chkActive.BackColor = System.Drawing.Color.Transparent;
            this.chkActive.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.Location = new System.Drawing.Point(957, 61);
            this.chkActive.Name = "chkActive";
            this.chkActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkActive.Size = new System.Drawing.Size(56, 17);
            this.chkActive.TabIndex = 189;
            this.chkActive.Text = "Active";
            this.chkActive.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActive.UseVisualStyleBackColor = false;
            this.chkActive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.chkActive_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(828, 63);
            this.label28.Margin = new System.Windows.Forms.Padding(0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(22, 13);
            this.label28.TabIndex = 10;
            this.label28.Text = "Zip";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(728, 63);
            this.label27.Margin = new System.Windows.Forms.Padding(0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 13);
            this.label27.TabIndex = 8;
            this.label27.Text = "State";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(532, 63);
            this.label26.Margin = new System.Windows.Forms.Padding(0);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "City";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 56);
            this.label25.Margin = new System.Windows.Forms.Padding(0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 13);
            this.label25.TabIndex = 3;
            this.label25.Text = "Address";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(4, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(290, 18);
            this.label24.TabIndex = 1;
            this.label24.Text = "Charge Acc Payment Receiving Address";
            // 
            // txtCliaCert
            // 
            this.txtCliaCert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCliaCert.Location = new System.Drawing.Point(209, 114);
            this.txtCliaCert.Margin = new System.Windows.Forms.Padding(0);
            this.txtCliaCert.MaxLength = 20;
            this.txtCliaCert.Name = "txtCliaCert";
            this.txtCliaCert.Size = new System.Drawing.Size(122, 20);
            this.txtCliaCert.TabIndex = 767564888;
            this.txtCliaCert.Tag = "";
            this.toolTip1.SetToolTip(this.txtCliaCert, "Enter Medicaid Provider");
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(116, 118);
            this.label30.Margin = new System.Windows.Forms.Padding(0);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(79, 13);
            this.label30.TabIndex = 767564889;
            this.label30.Text = "SC-CLIA Cert #";
            // 
            // NewPharmacyInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.pnlChargeAcc);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grrpPharmacyDetails);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.txtNextMadicaidInvoice);
            this.Controls.Add(this.lblNyMagSerial);
            this.Controls.Add(this.txtNyMagSerial);
            this.Controls.Add(this.grpUnvisibleControl);
            this.Controls.Add(this.lblNextMadicaidInv);
            this.Controls.Add(this.txtServiceLevel);
            this.Controls.Add(this.lblNyMagSupplier);
            this.Controls.Add(this.txtFacilityID);
            this.Controls.Add(this.txtNyMagSupplier);
            this.Name = "NewPharmacyInfo";
            this.Text = "PharmacyInfo";
            this.Load += new System.EventHandler(this.PharmacyInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.NewPharmacyInfo_KeyDown);
            this.grpEzMAr.ResumeLayout(false);
            this.grpEzMAr.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpUnvisibleControl.ResumeLayout(false);
            this.grpUnvisibleControl.PerformLayout();
            this.grrpPharmacyDetails.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSecordaryNcpdp)).EndInit();
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.pnlChargeAcc.ResumeLayout(false);
            this.pnlChargeAcc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #region Pharmacy Function

        /// <summary>
        /// This method sets controls value to pharmacy object and insert/update into Database
        /// </summary>
        private void SavePharmacy()
        {
            // All failures below are logged and shown, and the finally block always restores the
            // arrow cursor, including on the early returns.
            try
            {

                // Only an existing record gets RecordID. For a new record, objPharmacy keeps
                // whatever RecordID it already held, and the Add branch further down is chosen by
                // txtPhrmRecno alone.
                if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                    objPharmacy.RecordID = Convert.ToInt64(txtPhrmRecno.Text.Trim());

                objPharmacy.Address = txtPhrmNameAddress.Text.Trim();
                objPharmacy.City = txtPhrmCity.Text.Trim();
                objPharmacy.ShortnameOfPharmacy = txtShortName.Text.Trim();
                objPharmacy.EmailId = txtEmailID.Text.Trim();
                objPharmacy.DEA = txtPhrmDea.Text.Trim();

                // An empty mask still returns its literal dashes, for example "   -   -".
                // MaskTextBoxNotEmpty turns that into an empty string so that a blank fax is
                // stored as "" rather than as a row of dashes.
                if (MaskTextBoxNotEmpty(txtPhrmFax.Text))
                    objPharmacy.Fax = txtPhrmFax.Text.Trim();
                else
                    objPharmacy.Fax = "";

                objPharmacy.Medicaid_Pin = txtMediCaidPin.Text.Trim();
                objPharmacy.Medicaid_Provider = txtMedicaidProv.Text.Trim();
                objPharmacy.GLNNumber = txtGLNNumber.Text.Trim();
                objPharmacy.CliaCert = txtCliaCert.Text.Trim();
                objPharmacy.Name = txtPharmacyName.Text.Trim();
                // Only the date is kept, copied from the hidden picker in grpUnvisibleControl.
                if (dtpLastPriceUpdate.Value != null)
                objPharmacy.Last_Price_Update = Convert.ToDateTime(dtpLastPriceUpdate.Value);
                objPharmacy.NCPDP = txtPhrmNcpop.Text.Trim();
                // Every save marks the pharmacy active. This undoes a soft delete done by
                // btnPhmyDelete_Click if the same record is saved again.
                objPharmacy.Status = ((int)Status.Active).ToString();
                objPharmacy.Next_Ny_Medicaid_Invoice = txtNextMadicaidInvoice.Text.Trim();
                objPharmacy.NPI = txtPhrmNPI.Text.Trim();
                objPharmacy.NY_Magnetic_Serial = txtNyMagSerial.Text.Trim();
                objPharmacy.NY_Magnetic_Supplier = txtNyMagSupplier.Text.Trim();

                // Same blank-mask rule as the fax: a phone holding only mask literals is saved as
                // an empty string.
                if (MaskTextBoxNotEmpty(txtPhrmPhone.Text))
                    objPharmacy.Phone = txtPhrmPhone.Text.Trim();
                else
                    objPharmacy.Phone = "";

                objPharmacy.Remark = txtPhrmRmk.Text.Trim();
                // SelectedValue is never null here in normal use, because ComboFiller puts a
                // "Select" row with value "0" at the top. An unselected state is therefore saved
                // as "0".
                objPharmacy.State = cmbPhrmState.SelectedValue.ToString();
                objPharmacy.ServiceType = cmbPharmacyServiceType.SelectedValue.ToString();
                objPharmacy.State_License_DPS = txtPhrmDPS.Text.Trim();
                objPharmacy.Zip = txtPhrmZip.Text.Trim();
                objPharmacy.SoftwareVenderId = txtSoftwareVenderId.Text.Trim();
                
                

                // Flags are stored as the strings "1" and "0". GetTopId reads them back the same
                // way to set the check boxes.
                if (chkAssignment.Checked)
                {

                    objPharmacy.IsAcceptsAssignment = "1";

                }
                else
                {

                    objPharmacy.IsAcceptsAssignment = "0";

                }
                if (chkTelepharmacy.Checked)
                {

                    objPharmacy.TelePharmacy = "1";

                }
                else
                {

                    objPharmacy.TelePharmacy = "0";

                }
                
                objPharmacy.StoreNo = txtStoreNo.Text.Trim().ToString();
                // Formatting to "MM/dd/yyyy" and parsing back keeps only the calendar day, so any
                // time of day on the pickers is reset to midnight before saving.
                objPharmacy.SSActiveStrtTime = Convert.ToDateTime(dtpActiveStartTime.Value.ToString("MM/dd/yyyy"));
                objPharmacy.SSactiveEndTime = Convert.ToDateTime(dtpActiveEndTime.Value.ToString("MM/dd/yyyy"));
                // The speciality combo uses "code" as its value member, so this is the code
                // string, with "0" when the "Select" row is chosen.
                objPharmacy.SpecialityID = cmbSpeciality.SelectedValue.ToString();

                this.Cursor = Cursors.WaitCursor;
                string msg = "";

                // The directory update runs first. If it reports a failure, nothing is written to
                // the remote facility data or the local database.
                if (!UpdatePharmacyToSurescript())
                    return;
                
                if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                {

                    // Update path: the local Update runs only after EzMarDataUpdate succeeds.
                    // EzMarDataUpdate returns true straight away when the feature flag is off, so
                    // the local update still happens in that case.
                    if (EzMarDataUpdate(objPharmacy, txtFacilityID.Text, true))
                    {
                        objPharmacy.faclityId = txtFacilityID.Text;
                        msg = objPharmacy.Update(objPharmacy);
                    }
                }
                else
                {
                    // New records get a facility code made of "PH" plus a unique key. The same
                    // code is sent to the remote side and stored locally, which keeps the two in
                    // step.
                    string facilityCode = "PH" + DB.GetUniqueKey();
                    if (EzMarDataUpdate(objPharmacy, facilityCode, false))
                    {
                        objPharmacy.faclityId = facilityCode;
                        msg = objPharmacy.Add(objPharmacy);
                    }

                }
                // Update and Add report success as the text of Result.Success. Any other non-empty
                // text is an error message shown as-is, and an empty msg means an earlier step
                // already failed and showed its own message.
                if (Result.Success.ToString() == msg)
                {
                    // Publishes the saved tele-pharmacy flag to the rest of the application
                    // without a restart.
                    GlobalVariables.TelePharmacy = objPharmacy.TelePharmacy;
                    if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                    {
                        Validation.v.MsgBox("Pharmacy updated successfully.");
                    }
                    else
                    {
                        // The welcome email goes out only for a new record, only when the
                        // registration panel is visible and only when the feature flag is on, the
                        // same conditions under which EzMarDataUpdate inserted the facility.
                        if (grpEzMAr.Visible && GlobalVariables.IsEzMARImplemented)
                        {
                            if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                            // The query text is encoded with ClsGeneral.EncodePassword before it
                            // is passed to the web service, in the same way as the username check
                            // in SaveClick.
                            dtTemp = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("Select * from WinRx_EzMarEmail"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                            string ToEmail = objPharmacy.EmailId.Trim();
                            string username = txtLastName.Text.Trim() + "," + txtFirstName.Text;
                            string Password = txtpass.Text.ToString().Trim();
                            string PHName = objPharmacy.Name.Trim();
                            string FacilityName = "Pharmacy";

                            string TemplateToUse = "NewUser.htm";
                            // The keys in this table must match the placeholders in the
                            // NewUser.htm template that TemplateParser fills in.
                            Hashtable replacementData = new Hashtable();
                            replacementData.Add("username", txtUserName.Text.Trim());
                            replacementData.Add("password", Password);
                            replacementData.Add("email", ToEmail);
                            replacementData.Add("pharmacy", PHName);
                            replacementData.Add("FacilityName", FacilityName);
                            TemplateParser.Parser p1 = new TemplateParser.Parser(TemplateToUse, replacementData);
                            string Template1 = p1.Parse();
                            // All mail settings come from row 0 of dtTemp, and the stored password
                            // is decoded first. A failure here ends in the catch below after the
                            // record has already been saved, so the success message and Close are
                            // skipped.
                            ClsGeneral.SendMyMail(objPharmacy.EmailId.Trim(), ClsGeneral.GetDataField(dtTemp, "EmailFrom", 0), "EzMaronline Registration Info", ClsGeneral.GetDataField(dtTemp, "BccTo", 0), ClsGeneral.GetDataField(dtTemp, "CCTo", 0), Template1, true, ClsGeneral.DecodePassword(ClsGeneral.GetDataField(dtTemp, "Password", 0)), ClsGeneral.GetDataField(dtTemp, "SMTPServer", 0), ClsGeneral.GetDataField(dtTemp, "PORT", 0), ClsGeneral.GetDataField(dtTemp, "EnableSSL", 0), new string[] { "" });
                        }
                        Validation.v.MsgBox("Pharmacy added successfully.");
                    }
                    // The form closes only after a successful save. On failure it stays open with
                    // the user's input intact.
                    this.Close();
                }
                else if (msg != "")
                {
                    MessageBox.Show(msg);
                }


            }
            catch (Exception obj)
            {
                // Logs and shows any exception from the steps above. By that point, earlier steps
                // such as the directory update may already have been applied.
                Errorlog.WriteError("PharmacyInfo", "SavePharmacy", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Builds a stored-procedure command for the remote facility data and sends it, serialized,
        /// through GARLADORServiceRef. It returns true when the feature does not apply, so callers
        /// can treat "skipped" and "sent" the same. It returns false only after showing an error.
        /// </summary>
        private bool EzMarDataUpdate(Pharmacy objPharmacy, string faclityid, bool IsUpdate)
        {
            SqlCommand objCommand = new SqlCommand();
            
            
            try
            {
                
                // The command has no connection. It is only serialized and handed to the web
                // service.
                objCommand.CommandType = CommandType.StoredProcedure;

                if (IsUpdate)
                {
                    // Updates are sent whenever the feature flag is on, whether or not the
                    // registration panel is visible.
                    if (!GlobalVariables.IsEzMARImplemented)
                    {
                        return true;
                    }
                    objCommand.CommandText = "WinRx_UpdatePharmacy";
                    // The facility code comes from the hidden txtFacilityID, filled by GetTopId,
                    // so an update needs GetTopId to have loaded a record.
                    objCommand.Parameters.Add("@FacilityCode", SqlDbType.VarChar).Value = txtFacilityID.Text;
                }
                else
                {
                    // Inserts need both the visible registration panel and the feature flag,
                    // because the admin fields used below come from that panel.
                    if (!(grpEzMAr.Visible && GlobalVariables.IsEzMARImplemented))
                    {
                        return true;
                    }
                    objCommand.CommandText = "WinRx_InsertPharmacy";
                    objCommand.Parameters.Add("@PHName", SqlDbType.VarChar).Value = objPharmacy.Name;
                    objCommand.Parameters.Add("@FacilityCode", SqlDbType.VarChar).Value = faclityid;

                    objCommand.Parameters.Add("@LastName", SqlDbType.VarChar).Value = txtLastName.Text.Trim();
                    objCommand.Parameters.Add("@FirstName", SqlDbType.VarChar).Value = txtFirstName.Text.Trim();
                    objCommand.Parameters.Add("@UserName", SqlDbType.VarChar).Value = txtUserName.Text.Trim();
                    // The password is sent encoded, using the same helper that encodes query text
                    // elsewhere in this form.
                    objCommand.Parameters.Add("@Password", SqlDbType.VarChar).Value = ClsGeneral.EncodePassword(txtpass.Text);
                    // Initials are the first letter of the first name followed by the first letter
                    // of the last name, for example first "Xa" and last "Qb" give "XQ". Both names
                    // must be non-empty; SaveClick enforces this when the panel is visible and
                    // enabled.
                    objCommand.Parameters.Add("@Initial", SqlDbType.VarChar).Value = txtFirstName.Text.Substring(0, 1) + txtLastName.Text.Substring(0, 1);
                   
                }
                // These parameters are shared by insert and update and come from objPharmacy, so
                // SavePharmacy must fill it before calling this method.
                objCommand.Parameters.Add("@Address", SqlDbType.VarChar).Value = objPharmacy.Address;

                objCommand.Parameters.Add("@CityName", SqlDbType.VarChar).Value = objPharmacy.City;
                // The remote side receives the state's description text, looked up in rx_master by
                // the record id selected in cmbPhrmState, rather than the id itself.
                objCommand.Parameters.Add("@StateName", SqlDbType.VarChar).Value = DB.GetDataField("select isnull(description,'') state from rx_master where recordid = " + cmbPhrmState.SelectedValue.ToString().Trim(), "state", 0);


                objCommand.Parameters.Add("@Zip", SqlDbType.VarChar).Value = objPharmacy.Zip;
                objCommand.Parameters.Add("@Phone", SqlDbType.VarChar).Value = objPharmacy.Phone;
                objCommand.Parameters.Add("@Fax", SqlDbType.VarChar).Value = objPharmacy.Fax;
                objCommand.Parameters.Add("@Remark", SqlDbType.VarChar).Value = objPharmacy.Remark;
                objCommand.Parameters.Add("@Email", SqlDbType.VarChar).Value = objPharmacy.EmailId;

                if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // Credentials for the web service come from GlobalVariables on every call.
                GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(objCommand), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                objCommand = null;
                return true;
            }
            catch (Exception ex)
            {
                // Connection failures and null-reference errors are recognised by their message
                // text and shown as a connectivity notice without logging. Any other error is
                // shown and logged.
                if (ex.Message.Contains("A network-related or instance-specific error occurred") || ex.Message == "Object reference not set to an instance of an object.")
                {
                    Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                }
                else
                {
                    Validation.v.MsgBox(ex.Message);
                    Errorlog.WriteError("PharmacyInfo", "EzMarDataUpdate", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                }
                // Returning false makes SavePharmacy skip the local Update or Add and leave msg
                // empty, so only the message above is shown.
                return false;
            }
            finally
            {
                if (objCommand != null)
                {
                    objCommand = null;
                }
            }
        }

        /// <summary>
        /// This method checks if value is comming or not.
        /// </summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            // Treats a masked value as empty when nothing remains after removing dashes and
            // spaces. For example "   -   -" becomes "" and gives false, while "555-123-4567"
            // becomes "5551234567" and gives true.
            try
            {
                string withoutDashes = str.Replace("-", "");
                string withoutSpaces = withoutDashes.Replace(" ", "");
                if (string.IsNullOrEmpty(withoutSpaces))
                {
                    return false;
                }
                else
                {

                    return true;
                }
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "MaskTextBoxNotEmpty", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
                // On an unexpected error the value is treated as non-empty, so callers go on to
                // validate or save it.
                return true;
            }

        }

        /// <summary>
        /// This method add data in grid.
        /// </summary>
        private void BindGrid(DataTable dt)
        {
        }

        /// <summary>
        /// This click event is for search data from grid according to 'Txtr'.
        /// </summary>
        private void btnPSearch_Click(object sender, System.EventArgs e)
        {
            // Runs the search through the parameterless BindGrid overload, which uses the pharmacy
            // name text as its filter.
            try
            {
                BindGrid();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnPSearch_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }

        }
        /// <summary>
        /// This function contain dataset and bind it with the Grid.
        /// </summary>
        private void BindGrid()
        {
            // A non-empty pharmacy name searches by that text; otherwise every pharmacy is listed.
            // Either way the result replaces the shared dt field.
            try
            {
                if (txtPharmacyName.Text.Trim() != "")
                {
                    objPharmacy.Name = txtPharmacyName.Text.Trim();
                    dt = objPharmacy.Search(txtPharmacyName.Text.ToString());
                }
                else
                {
                    dt = objPharmacy.List();
                }
                PharmacyGridColumnWidth();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "BindGrid", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method set column width of grid contains the data.
        /// </summary>
        private void PharmacyGridColumnWidth()
        {
        }

        private void btnsearch()
        {
            try
            {
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnsearch", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        //Check User is Authorized Person or not...
        private bool CheckUserRights()
        {
            // Decides whether the form may open and whether it is read-only. The outcome is kept
            // in Flag for PharmacyInfo_Load.
            try
            {
                // The ADMIN check ignores case and returns before Flag is set, so an administrator
                // keeps an empty Flag and gets full access.
                if (GlobalVariables.UserId.ToUpper() == "ADMIN")
                {
                    return true;
                }
                // The rights lookup uses the screen code "14". Only "FullAccess" and "ReadOnly"
                // let the form open.
                Flag = ClsGeneral.GetUserRights("14");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Read-only users see the data, but the whole form is disabled, so no control
                    // accepts input.
                    this.Enabled = false;

                }

                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PharmacyInfo", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                // A failed rights lookup denies access.
                return false;
            }
        }

        //This event triggers whenver user enters in the textbox or dropdown control
        //It Resets the controls background color to lightcyan for the control onto which cursor is onto 
        private void obj_KeyDown_Enter(object sender, System.EventArgs e)
        {
            // Looks up the control by name across all nested panels and highlights the first
            // match. The result is kept in the shared Allctrls field.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        //This event triggers whenever user leaves the control 
        //It Sets the control to white 
        private void obj_KeyDown_Leave(object sender, System.EventArgs e)
        {
            // Restores the normal colour on the control that lost focus, found the same way as in
            // obj_KeyDown_Enter.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Builds a bulleted list from the service codes that ClsGeneral.GetServiceCodes returns
        /// for the given level. For example, the codes ["A", "", "B"] give " - A\n - B\n". Empty
        /// codes are skipped, and a null list leaves the label blank.
        /// </summary>
        private void GetChkBox(string SLevel)
        {
            try
            {
                // Cleared first so that a null result or an exception leaves no stale list behind.
                __lblServiceLvl.Text = "";
                ArrayList itm = ClsGeneral.GetServiceCodes(SLevel);
                if (itm == null)
                    return;
                foreach (string s in itm)
                {
                    // Each item has its own try block, so one failing item does not stop the rest.
                    // All errors here are ignored without a message.
                    try
                    {
                        if (s != "")
                        {
                            __lblServiceLvl.Text = __lblServiceLvl.Text + " - " + s + "\n";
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
        //Method for AddPharmacy Form Load
        private void PharmacyInfo_Load(object sender, System.EventArgs e)
        {
            // The order matters: the combo boxes must be bound before GetTopId sets their
            // SelectedValue from the stored record, otherwise those assignments would have no
            // items to select.
            try
            {
                // With the directory feature off, the NCPDP box stays editable and the fetch
                // button is disabled, both in state and in look through ClsGeneral.EnabledButton.
                if (GlobalVariables.SureScriptEnabled.Trim() == "0")
                {
                    this.txtPhrmNcpop.Enabled = true;
                    this.txtPhrmNcpop.ReadOnly = false;
                    this.btnGetPharmacy.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnGetPharmacy }, false);
                }
                // The affiliated-pharmacy button is shown only when the AlbenorUpload setting is
                // "1".
                btnAddNcpdp.Visible = false;
                if (GlobalVariables.AlbenorUpload == "1")
                {
                    btnAddNcpdp.Visible = true;
                }
                FillCombo();
                fillSpecCombo();
                // Overrides the index 1 that fillSpecCombo chose, so the "Select" row is shown
                // until GetTopId applies a stored speciality.
                cmbSpeciality.SelectedIndex = 0;

                // Fills every field from the stored pharmacy row, or clears the fields when there
                // is not exactly one row.
                GetTopId();
                grpUnvisibleControl.Visible = false;

                // Applies the NY-specific field visibility for the state just loaded.
                PhrmState();
                // These handlers are added to the controls' KeyPress events on top of the
                // designer's Enter-key handlers, so both run for each key press.
                txtPhrmFax.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtPhrmNcpop.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtPhrmNPI.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtPhrmPhone.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtPhrmZip.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);

                txtMedicaidProv.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtNyMagSerial.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                txtNextMadicaidInvoice.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);
                // The format checks are attached to Leave and run only when the masked value is
                // non-empty.
                txtPhrmFax.Leave += new System.EventHandler(this.txtPhrmFax_Validate);
                txtPhrmZip.Leave += new System.EventHandler(this.txtPhrmZip_Validate);
                txtPhrmPhone.Leave += new System.EventHandler(this.txtPhrmPhone_Validate);

                

                this.txtPharmacyName.Focus();
                this.txtPharmacyName.SelectAll();

                // Balloon tooltips show the current pharmacy name as their title.
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;


                if (saverecord != "")
                {
                }


                // The registration panel starts hidden. While it stays hidden, SaveClick skips the
                // admin checks and new records are not registered remotely.
                grpEzMAr.Visible = false;

                // The charge-account address panel can be edited only when the multiple-address
                // setting is "1".
                if (GlobalVariables.ChargeAccMultiplePaymentReceivingAddress == "1")
                {
                    pnlChargeAcc.Enabled = true;
                }
                else
                    pnlChargeAcc.Enabled = false;

                // Both lists load on every open, after the main record.
                GetSecondaryNcpdp();
                GetAddressData();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "PharmacyInfo_Load", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);

            }
            finally
            {
                // This runs even when loading failed, so read-only users never get usable Save or
                // Delete buttons. Every other user, the ADMIN user included, gets them enabled.
                if (Flag == "ReadOnly")
                {
                    btnPhmySave.Enabled = false;
                    btnPhmyDelete.Enabled = false;

                    ClsGeneral.EnabledButton(new Button[] { btnPhmySave, btnPhmyDelete }, false);

                }
                else
                {
                    btnPhmySave.Enabled = true;
                    btnPhmyDelete.Enabled = true;

                    ClsGeneral.EnabledButton(new Button[] { btnPhmySave, btnPhmyDelete }, true);

                }
                // Focus ends on the pharmacy name field whether or not loading succeeded.
                this.txtPharmacyName.Focus();
                this.txtPharmacyName.Select();

            }

        }

        /// <summary>
        /// This method update if click on grid.
        /// </summary>
        private void dgvSearch_GridEvent(object sender, System.EventArgs e)
        {
            // Reloads the record chosen in GlobalVariables.iRecord through GetData.
            try
            {
                GetData();

            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "dgvSearch_GridEvent", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }

        }

        /// <summary>
        /// This method manage all key event of Form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            int numPharmacy = 0;
            int activePharmacy = 0;
            
            
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages, so these
            // shortcuts fire on key press only, with or without Alt.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // The Keys enum formats a Ctrl+Shift+F12 combination as "F12, Shift, Control", so
                // this compares against that text.
                if (keyData.ToString().Trim() == "F12, Shift, Control")
                {
                    // Shows a credential popup first. The affiliated-pharmacy screen opens only
                    // when the popup leaves its resp flag false.
                    Inventory.VerifyCredential vrf = new Inventory.VerifyCredential();
                    ClsGeneral.FormSetting(vrf);
                    vrf.cmbManager.Focus();
                    vrf.cmbManager.SelectAll();
                    ClsGeneral.BackGroundPopup(vrf);
                    if (vrf.resp == false)
                    {
                        ((ProcessRx)this.ParentForm).LoadForm(new BelmeRix.PharmacySetup.AffliaitedPharmacy());
                    }
                }
                else if (keyData.ToString().Trim() == "Escape")
                {

                    // Escape closes the form and reports the key as handled, so it does not reach
                    // any child control.
                    this.Close();
                    return true;
                }
                
            }
            // Every other key, and Ctrl+Shift+F12 after its popup, goes on to normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// This click event is for select a pharmacy name is lost focus from pharmacy textbox.
        /// </summary>
        private void txtPharmacyName_LostFocus(object sender, System.EventArgs e)
        {
            // Reloads the fields from the record id held in txtPhrmRecno. Nothing happens when
            // that id is empty.
            try
            {
                dt.Rows.Clear();
                if (txtPhrmRecno.Text.Trim() != "" && txtPhrmRecno.Text.Trim() != null)
                {
                    dt = objPharmacy.GetID(Convert.ToInt64(txtPhrmRecno.Text.Trim()));

                    // A result table with exactly two columns is treated as "not found". Any other
                    // shape is treated as pharmacy data.
                    if (dt.Columns.Count != 2)
                    {
                        if (dt.Rows.Count == 1)
                        {
                            txtMediCaidPin.Text = dt.Rows[0]["Medicaid_Pin"].ToString();
                            txtMedicaidProv.Text = dt.Rows[0]["Medicaid_Provider"].ToString();
                            // The GLN and CLIA columns are read in their own try blocks. If a
                            // result lacks those columns, these boxes keep their old text and the
                            // rest of the fields still load.
                            try
                            {
                                txtGLNNumber.Text = dt.Rows[0]["GLNNumber"].ToString();
                            }
                            catch { }
                            try
                            {
                                txtCliaCert.Text = dt.Rows[0]["CliaCert"].ToString();
                            }
                            catch { }
                            txtNextMadicaidInvoice.Text = dt.Rows[0]["Next_Ny_Medicaid_Invoice"].ToString();
                            txtNyMagSerial.Text = dt.Rows[0]["NY_Magnetic_Serial"].ToString();
                            txtNyMagSupplier.Text = dt.Rows[0]["NY_Magnetic_Supplier"].ToString();

                            txtPhrmCity.Text = dt.Rows[0]["City"].ToString();
                            txtShortName.Text = dt.Rows[0]["NickName"].ToString();
                            txtPhrmDea.Text = dt.Rows[0]["DEA"].ToString();
                            txtPhrmDPS.Text = dt.Rows[0]["State_License_DPS"].ToString();
                            txtPhrmFax.Text = dt.Rows[0]["Fax"].ToString();
                            // Collapses runs of blank lines and double spaces in the address. For
                            // example "A\r\n\r\n\r\nB" becomes "A\r\nB", and a run of six line
                            // breaks shrinks to two after the first replacement and then to one.
                            txtPhrmNameAddress.Text = (dt.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ")).Trim();
                            txtPhrmNcpop.Text = dt.Rows[0]["NCPDP"].ToString();
                            txtPhrmNPI.Text = dt.Rows[0]["npi"].ToString();
                            txtPhrmPhone.Text = dt.Rows[0]["Phone"].ToString();
                            txtPhrmRmk.Text = dt.Rows[0]["Remark"].ToString();
                            // This sets Text rather than SelectedValue, so an item is selected
                            // only when the stored value matches a displayed state code.
                            cmbPhrmState.Text = dt.Rows[0]["State"].ToString();

                            // Empty stored values leave the combo box selections unchanged instead
                            // of trying to select a blank value.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["ServiceType"].ToString()))
                            {
                                cmbPharmacyServiceType.SelectedValue = dt.Rows[0]["ServiceType"].ToString();
                            }
                            if (!string.IsNullOrEmpty(dt.Rows[0]["SpecialityID"].ToString()))
                            {
                                cmbSpeciality.SelectedValue = dt.Rows[0]["SpecialityID"].ToString();
                            }
                            // The date pickers keep their current value when the stored date is
                            // empty.
                            if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveStartTime"].ToString()))
                            {
                                dtpActiveStartTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                            }
                            if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveEndTime"].ToString()))
                            {
                                dtpActiveEndTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                            }


                            txtPhrmZip.Text = dt.Rows[0]["Zip"].ToString();
                            // The last price date is assigned as text, so the picker parses it.
                            dtpLastPriceUpdate.Text = dt.Rows[0]["Last_Price_Update"].ToString();

                        }

                        else
                        {
                            // Any row count other than one clears the fields.
                            BlankField();

                        }



                    }
                    else
                    {
                        Validation.v.MsgBox("Pharmacy Not Found.");

                    }


                }
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "txtPharmacyName_LostFocus", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }

        }
        //Fill SpecialityID combo
        private void fillSpecCombo()

        {
            // Binds the speciality combo to the SpecialtyID master list, sorted by description,
            // with a "Select" entry on top.
            DataTable dt = new DataTable();
            dt = DB.GetData("select code,description from SS_master where type='SpecialtyID' order by description asc");
            if (dt != null)
            {
                // The placeholder row gets code "0". This is the value SavePharmacy stores as the
                // speciality when nothing is chosen.
                DataRow row = dt.NewRow();
                dt.Rows.InsertAt(row, 0);
                dt.Rows[0][0] = "0";
                dt.Rows[0][1] = "Select";
                dt.AcceptChanges();

                cmbSpeciality.DataSource = dt;
                cmbSpeciality.DisplayMember = "description";
                cmbSpeciality.ValueMember = "code";
                // Preselects the first real speciality. PharmacyInfo_Load then switches it back to
                // the placeholder.
                cmbSpeciality.SelectedIndex = 1;
            }
        }
        #endregion

        #region Validation
        /// <summary>
        /// This method fillout combo box.
        /// </summary>
        private void FillCombo()
        {
            // Both state combos get the same master type, but each is bound to its own copied
            // table, so selecting in one does not move the other.
            try
            {
                ComboFiller(this.cmbPhrmState, MasterType.State.ToString());
                ComboFiller(this.cmbPharmacyServiceType, MasterType.PharmacyServiceType.ToString());

                ComboFiller(this.cmbState, MasterType.State.ToString());

            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "FillCombo", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method fillout combo box for various masterType.
        /// </summary>
        /// <param name="cmb">Represent name of ComboBox.</param>
        /// <param name="strMasterType">Represent MasterType e.g. Sex, NoOfStrength.</param>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            // Binds a combo box to the rows of the cached GlobalVariables.DTRxMaster whose Type
            // matches strMasterType. A "Select" row with record id 0 is put on top, Code is shown
            // and RecordID is used as the value.
            try
            {
                DataTable dt = null;
                DataRow row;

                DataRow[] foundRows;
                DataTable objDT = null;


                // The filter matches Type exactly. The values passed in are MasterType enum names.
                foundRows = GlobalVariables.DTRxMaster.Select(@"Type='" + strMasterType + @"'");
                // Clone copies only the schema, so the rows added below belong to a new table, and
                // the "Select" row inserted later never reaches the shared cache.
                objDT = GlobalVariables.DTRxMaster.Clone();

                foreach (DataRow fRow in foundRows)
                {
                    // Each matching row is copied column by column into the cloned table.
                    objDT.Rows.Add();
                    foreach (DataColumn col in objDT.Columns)
                    {
                        objDT.Rows[objDT.Rows.Count - 1][col.ColumnName] = fRow[col.ColumnName];
                    }
                }

                dt = objDT;

                if (dt == null)
                    dt = objMaster.List(strMasterType);


                if (dt != null)
                {

                    // The placeholder at index 0 has record id "0". SaveClick treats that value as
                    // "no service type", and btnAdd_Click rejects index 0 for the address state.
                    row = dt.NewRow();
                    dt.Rows.InsertAt(row, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    dt.AcceptChanges();

                    // DisplayMember and ValueMember are set after DataSource; the column names
                    // match the master table's columns without regard to case.
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";


                }
                else
                {
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    row = dt1.NewRow();
                    dt1.Rows.InsertAt(row, 0);
                    dt1.Rows[0]["recordid"] = "0";
                    dt1.Rows[0]["code"] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;

                }

            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "ComboFiller", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method validate phone after leave event.
        /// </summary>
        private void txtPhrmPhone_Validate(object sender, EventArgs e)
        {
            // The phone format check runs only when digits were entered, so a blank phone can be
            // left without a warning.
            try
            {
                if (MaskTextBoxNotEmpty(txtPhrmPhone.Text))
                    objValidation.PhoneValidation(txtPhrmPhone);
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "txtPhrmPhone_Validate", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method validate fax after leave event.
        /// </summary>
        private void txtPhrmFax_Validate(object sender, EventArgs e)
        {
            // The fax check follows the same rule as the phone: a blank value is allowed.
            try
            {
                if (MaskTextBoxNotEmpty(txtPhrmFax.Text))
                    objValidation.PhoneValidation(txtPhrmFax);
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "txtPhrmFax_Validate", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method validate zip after leave event.
        /// </summary>
        private void txtPhrmZip_Validate(object sender, EventArgs e)
        {
            // The zip check also skips blank values.
            try
            {
                if (MaskTextBoxNotEmpty(txtPhrmZip.Text))
                    objValidation.ZipValidation(txtPhrmZip);
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "txtPhrmZip_Validate", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }
        #endregion

        #region dataGrid View manage

        /// <summary>
        /// This method clears all the controls of the form.
        /// </summary>
        private void BlankField()
        {
            // Clears the visible fields and the registration fields. txtPhrmRecno, txtFacilityID,
            // the store number, the speciality and the date pickers are left as they are, so a
            // later save still targets the record that was loaded.
            try
            {
                txtMediCaidPin.Text = "";
                txtMedicaidProv.Text = "";
                txtGLNNumber.Text = "";
                txtCliaCert.Text = "";
                txtNextMadicaidInvoice.Text = "";
                txtNyMagSerial.Text = "";
                txtNyMagSupplier.Text = "";

                txtPharmacyName.Text = "";
                txtPhrmCity.Text = "";
                txtShortName.Text = "";
                txtPhrmDea.Text = "";
                txtPhrmDPS.Text = "";
                txtPhrmFax.Text = "";
                txtPhrmNameAddress.Text = "";
                txtPhrmNcpop.Text = "";
                txtPhrmNPI.Text = "";
                txtPhrmPhone.Text = "";
                txtPhrmRmk.Text = "";
                // Value 0 selects the "Select" row that ComboFiller inserted.
                cmbPhrmState.SelectedValue = 0;
                cmbPharmacyServiceType.SelectedIndex = 0;
                txtPhrmZip.Text = "";
                txtSoftwareVenderId.Text = "";
                chkAssignment.Checked = false;
                chkTelepharmacy.Checked = false;
                txtEmailID.Clear();

                txtLastName.Text = "";
                txtFirstName.Text = "";
                txtpass.Text = "";
                txtUserName.Text= "";

            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "BlankField", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        private void dgvSearch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        private void dgvSearch_Click(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region search and listing
        /// <summary>
        /// This method search and visible pharmacy.
        /// </summary>
        private void Listing()
        {
            // Refreshes the pharmacy list through visiblePharmacy, which does all the work.
            try
            {
                visiblePharmacy();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "Listing", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method makes pharmacy visible in grid.
        /// </summary>
        private void visiblePharmacy()
        {
            // Loads the full pharmacy list into the shared dt field and passes it on to BindGrid.
            try
            {
                dt = objPharmacy.List();
                BindGrid(dt);
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "visiblePharmacy", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }
        #endregion

        #region Get values  from database...

        /// <summary>
        /// This method get data accroding to pharmacy object.
        /// </summary>
        private void GetData()
        {
            // Loads the record named by GlobalVariables.iRecord and then refreshes the list.
            try
            {
                GetID();
                visiblePharmacy();

            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "GetData", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method get Id and set values to controls.
        /// </summary>
        private void GetTopId()
        {
            // Fills the whole form from the stored pharmacy row returned by GetPharmacyName. It
            // also decides whether the directory-managed fields are locked. It is called on load
            // and again after a fetch from the directory service.
            try
            {
                dt = objPharmacy.GetPharmacyName();

                // As in txtPharmacyName_LostFocus, a table with exactly two columns means no
                // record was found.
                if (dt.Columns.Count != 2)
                {
                    if (dt.Rows.Count == 1)
                    {
                        // The record id and the facility code set here are what later decide
                        // update versus insert in SavePharmacy and which facility EzMarDataUpdate
                        // updates.
                        this.txtPhrmRecno.Text = dt.Rows[0]["RecordId"].ToString();
                        txtFacilityID.Text = dt.Rows[0]["EzMarFacilityID"].ToString();
                        this.txtPharmacyName.Text = dt.Rows[0]["Name"].ToString();
                        this.txtPhrmCity.Text = dt.Rows[0]["City"].ToString();
                        txtShortName.Text = dt.Rows[0]["NickName"].ToString();
                        this.txtPhrmDea.Text = dt.Rows[0]["DEA"].ToString();
                        this.txtPhrmDPS.Text = dt.Rows[0]["State_License_DPS"].ToString();
                        this.txtPhrmFax.Text = dt.Rows[0]["Fax"].ToString();
                        this.txtEmailID.Text = dt.Rows[0]["EmailId"].ToString();
                        // The same blank-line and double-space cleanup as in
                        // txtPharmacyName_LostFocus.
                        this.txtPhrmNameAddress.Text = (dt.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ")).Trim();
                        this.txtPhrmNcpop.Text = dt.Rows[0]["NCPDP"].ToString();
                        this.txtPhrmNPI.Text = dt.Rows[0]["NPI"].ToString();
                        this.txtPhrmPhone.Text = dt.Rows[0]["Phone"].ToString();
                        this.txtPhrmRmk.Text = dt.Rows[0]["Remark"].ToString();
                        this.txtPhrmZip.Text = dt.Rows[0]["Zip"].ToString();
                        // The stored State is a master record id, so it is matched against the
                        // combo's RecordID values.
                        this.cmbPhrmState.SelectedValue = dt.Rows[0]["State"].ToString();

                        // An empty service type or speciality falls back to the "Select" row,
                        // which SaveClick then rejects for the service type.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["ServiceType"].ToString()))
                        {

                            this.cmbPharmacyServiceType.SelectedValue = dt.Rows[0]["ServiceType"].ToString();
                        }
                        else
                        {
                           
                            this.cmbPharmacyServiceType.SelectedIndex = 0;
                        }

                        if (!string.IsNullOrEmpty(dt.Rows[0]["SpecialityID"].ToString()))
                        {

                            this.cmbSpeciality.SelectedValue = dt.Rows[0]["SpecialityID"].ToString();
                        }
                        else
                        {

                            this.cmbSpeciality.SelectedIndex = 0;
                        }

                        // Empty start or end dates leave the pickers at their current values.
                        if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveStartTime"].ToString()))
                        {
                            this.dtpActiveStartTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveStartTime"].ToString());
                        }

                        if (!string.IsNullOrEmpty(dt.Rows[0]["SS_ActiveEndTime"].ToString()))
                        {
                            this.dtpActiveEndTime.Value = Convert.ToDateTime(dt.Rows[0]["SS_ActiveEndTime"].ToString());
                        }

                        this.txtMedicaidProv.Text = dt.Rows[0]["Medicaid_Provider"].ToString();
                        // Missing GLN or CLIA columns are tolerated, as in the other loaders.
                        try
                        {
                            txtGLNNumber.Text = dt.Rows[0]["GLNNumber"].ToString();
                        }
                        catch { }
                        try
                        {
                            txtCliaCert.Text = dt.Rows[0]["CliaCert"].ToString();
                        }
                        catch { }
                        this.txtMediCaidPin.Text = dt.Rows[0]["Medicaid_Pin"].ToString();
                        this.txtNyMagSupplier.Text = dt.Rows[0]["Ny_Magnetic_Supplier"].ToString();
                        this.txtNyMagSerial.Text = dt.Rows[0]["Ny_Magnetic_Serial"].ToString();
                        this.txtNextMadicaidInvoice.Text = dt.Rows[0]["Next_Ny_Medicaid_Invoice"].ToString();
                        txtSoftwareVenderId.Text = dt.Rows[0]["SoftwareVendorID"].ToString();
                        txtStoreNo.Text = dt.Rows[0]["StoreNumber"].ToString();
                        // The service-level list is shown only when the directory feature is on.
                        SSLevel =dt.Rows[0]["SS_ServiceLevel"].ToString();
                        if (GlobalVariables.SureScriptEnabled.Trim() == "1")
                        {
                            GetChkBox(SSLevel);
                        }
                        // An empty assignment value counts as 0, so the box stays unchecked. Only
                        // the value 1 checks it.
                        int assign = 0;
                        if (!string.IsNullOrEmpty(dt.Rows[0]["IsAcceptsAssignment"].ToString()))
                        {
                            assign = Convert.ToInt32(dt.Rows[0]["IsAcceptsAssignment"].ToString());
                        }
                        if (assign == 1)
                        {
                            chkAssignment.Checked = true;
                        }
                        else
                        {
                            chkAssignment.Checked = false;
                        }

                        // Only the exact text "1" checks the tele-pharmacy box.
                        if (dt.Rows[0]["TelePharmacy"].ToString() == "1")
                        {
                            chkTelepharmacy.Checked = true;
                        }
                        else
                        {
                            chkTelepharmacy.Checked = false;
                        }

                        // For a record already managed by the directory service, and with the
                        // feature on, the fields that service supplies are locked. Otherwise the
                        // fetch button is shown and those fields stay editable.
                        if (dt.Rows[0]["IsSurescript"].ToString().Trim() == "1")
                        {

                            if (GlobalVariables.SureScriptEnabled.Trim() == "1")
                            {

                                txtStoreNo.ReadOnly = true;
                                txtPhrmNcpop.ReadOnly = true;
                                dtpActiveStartTime.Enabled = false;
                                dtpActiveEndTime.Enabled = false;
                            }

                        }
                        else
                        {
                            btnGetPharmacy.Visible = true;

                            txtStoreNo.ReadOnly = false;
                            txtPhrmNcpop.ReadOnly = false;
                            dtpActiveStartTime.Enabled = true;
                            dtpActiveEndTime.Enabled = true;

                        }

                    }
                    else
                    {
                        // Anything other than exactly one row clears the form.
                        BlankField();

                    }
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found.");

                }
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "GetTopId", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method get Id and set values to controls.
        /// </summary>
        private void GetID()
        {
            // Like GetTopId, but it loads the record named by GlobalVariables.iRecord and fills
            // fewer fields: no facility code, speciality, dates, store number or service level.
            try
            {
                dt.Rows.Clear();
                // The shared dt field is replaced by the lookup result.
                dt = objPharmacy.GetID(GlobalVariables.iRecord);
                if (dt.Columns.Count != 2)
                {
                    if (dt.Rows.Count == 1)
                    {
                        this.txtPhrmRecno.Text = dt.Rows[0]["RecordId"].ToString();
                        this.txtPharmacyName.Text = dt.Rows[0]["Name"].ToString();
                        this.txtPhrmCity.Text = dt.Rows[0]["City"].ToString();
                        txtShortName.Text = dt.Rows[0]["NickName"].ToString();
                        this.txtPhrmDea.Text = dt.Rows[0]["DEA"].ToString();
                        this.txtPhrmDPS.Text = dt.Rows[0]["State_License_DPS"].ToString();
                        this.txtPhrmFax.Text = dt.Rows[0]["Fax"].ToString();
                        this.txtPhrmNameAddress.Text = (dt.Rows[0]["Address"].ToString().Replace("\r\n\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n\r\n", "\r\n").Replace("\r\n\r\n", "\r\n").Replace("  ", " ")).Trim();
                        this.txtPhrmNcpop.Text = dt.Rows[0]["NCPDP"].ToString();
                        this.txtPhrmNPI.Text = dt.Rows[0]["NPI"].ToString();
                        this.txtPhrmPhone.Text = dt.Rows[0]["Phone"].ToString();
                        this.txtPhrmRmk.Text = dt.Rows[0]["Remark"].ToString();
                        this.txtPhrmZip.Text = dt.Rows[0]["Zip"].ToString();
                        this.cmbPhrmState.SelectedValue = dt.Rows[0]["State"].ToString();
                        this.cmbPharmacyServiceType.SelectedValue = dt.Rows[0]["ServiceType"].ToString();
                        this.txtMedicaidProv.Text = dt.Rows[0]["Medicaid_Provider"].ToString();
                        try
                        {
                            txtGLNNumber.Text = dt.Rows[0]["GLNNumber"].ToString();
                        }
                        catch { }
                        try
                        {
                            txtCliaCert.Text = dt.Rows[0]["CliaCert"].ToString();
                        }
                        catch { }
                        this.txtMediCaidPin.Text = dt.Rows[0]["Medicaid_Pin"].ToString();
                        this.txtNyMagSupplier.Text = dt.Rows[0]["Ny_Magnetic_Supplier"].ToString();
                        this.txtNyMagSerial.Text = dt.Rows[0]["Ny_Magnetic_Serial"].ToString();
                        this.txtNextMadicaidInvoice.Text = dt.Rows[0]["Next_Ny_Medicaid_Invoice"].ToString();
                        txtSoftwareVenderId.Text = dt.Rows[0]["SoftwareVendorID"].ToString();

                        // Unlike GetTopId, there is no empty-value guard here. An empty assignment
                        // value makes Convert.ToInt32 throw, and the catch below shows the message
                        // with the remaining fields left as they were.
                        int assign = Convert.ToInt32(dt.Rows[0]["IsAcceptsAssignment"].ToString());

                        if (assign == 1)
                        {
                            chkAssignment.Checked = true;
                        }
                        else
                        {
                            chkAssignment.Checked = false;
                        }

                        if (dt.Rows[0]["TelePharmacy"].ToString() == "1") //if telepharmacy is 1, displaying telepharmacy checkbox as Checked
                        {
                            chkTelepharmacy.Checked = true;
                        }
                        else
                        {
                            chkTelepharmacy.Checked = false;
                        }
                    }
                    else
                    {
                        BlankField();

                    }
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found.");

                }
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "GetID", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }
        #endregion

        #region Ok, Cancel and Help

        /// <summary>
        /// This click event clears the pharmacy name.
        /// </summary>
        private void btnDisplayAll_Click(object sender, System.EventArgs e)
        {
            // Clears only the pharmacy name, so a following search lists all pharmacies.
            try
            {
                this.txtPharmacyName.Text = string.Empty;
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnDisplayAll_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This click event is for save the Pharmacy information into database.
        /// </summary>
        private void btnPhmySaveExit_Click(object sender, System.EventArgs e)
        {
            // The return value of SaveClick is ignored here. The form stays open on failure
            // because only SavePharmacy closes it, and only after success.
            try
            {
                SaveClick();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnPhmySaveExit_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
            finally
            {
             // Keeps the form in front and restores the cursor after any message boxes shown
             // during saving.
             this.BringToFront();
             this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// This method is used for validate value before entering to database.
        /// </summary>
        private Boolean SaveClick()
        {

            // Validates the form in screen order and stops at the first problem, moving focus to
            // the faulty field and returning false. When everything passes, it calls SavePharmacy
            // and returns true without looking at SavePharmacy's result.
            Verify _v = new Verify();


            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (this.txtPharmacyName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild pharmacy name. ");
                    this.txtPharmacyName.Focus();
                    this.txtPharmacyName.SelectAll();
                    return false;

                }


                // Both an empty value and the placeholder value "0" count as no service type
                // selected.
                if (this.cmbPharmacyServiceType.SelectedValue.ToString().Trim() == "" || this.cmbPharmacyServiceType.SelectedValue.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invaild Service Type. ");
                    this.cmbPharmacyServiceType.Focus();
                    this.cmbPharmacyServiceType.SelectAll();
                    return false;

                }
                // EmailValidation shows its own message, so only the focus is handled here.
                if (!this.objValidation.EmailValidation(this.txtEmailID))
                {

                    this.txtEmailID.Focus();
                    this.txtEmailID.SelectAll();
                    return false;
                }
                // Only dashes are removed before the emptiness test. A mask left blank produces
                // nothing but dashes and spaces, which trims to empty, so a blank phone passes and
                // only a partly filled one is checked.
                if (!string.IsNullOrEmpty(this.txtPhrmPhone.Text.Trim().Replace("-", "").Trim()))
                {
                    if (!_v.IsPhoneFormate(this.txtPhrmPhone.Text))
                    {
                        Validation.v.MsgBox("Invaild phone.");
                        this.txtPhrmPhone.Focus();
                        this.txtPhrmPhone.SelectAll();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(this.txtPhrmFax.Text.Trim().Replace("-", "").Trim()))
                {
                    if (!_v.IsPhoneFormate(this.txtPhrmFax.Text))
                    {
                        Validation.v.MsgBox("Invaild fax no.");
                        this.txtPhrmFax.Focus();
                        this.txtPhrmFax.SelectAll();
                        return false;
                    }
                }
                // The NPI must pass Verify.IsInteger.
                if (!_v.IsInteger(this.txtPhrmNPI.Text))
                {
                    Validation.v.MsgBox("Invaild NPI.");
                    this.txtPhrmNPI.Focus();
                    this.txtPhrmNPI.SelectAll();
                    return false;
                }
                // The admin fields are required only while the registration panel is both enabled
                // and visible.
                if (grpEzMAr.Enabled && grpEzMAr.Visible)
                {
                    if (this.txtLastName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild admin last name. ");
                        this.txtLastName.Focus();
                        this.txtLastName.SelectAll();
                        return false;

                    }
                    if (this.txtFirstName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild admin first name. ");
                        this.txtFirstName.Focus();
                        this.txtFirstName.SelectAll();
                        return false;

                    }
                    if (this.txtUserName.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild username for Ezmaronline.");
                        this.txtUserName.Focus();
                        this.txtUserName.SelectAll();
                        return false;
                    }
                    if (this.txtpass.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invaild password for Ezmaronline");
                        this.txtpass.Focus();
                        this.txtpass.SelectAll();
                        return false;
                    }

                    try
                    {
                        if (GARLADORServiceRef == null) GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                        // Checks that the chosen username is not already taken on the remote side.
                        // Single quotes are doubled so that, for example, "O'Hara" is sent as
                        // "O''Hara" inside the quoted literal.
                        DataTable ds2 = GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("SELECT count(AdminID) AdminID FROM RX_Admin WHERE Username = '" + txtUserName.Text.Replace("'", "''") + "'"), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                        // A count above zero means the name is in use, and the save stops.
                        if (Convert.ToInt32(ClsGeneral.GetDataField(ds2, "AdminID", 0)) > 0)
                        {
                            Validation.v.MsgBox("User name already exists at EzMarOnline");
                            this.txtUserName.Focus();
                            this.txtUserName.SelectAll();
                            return false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Connection problems are recognised by message text and shown without
                        // logging. Other errors are logged, and either way the save stops.
                        if (ex.Message.Contains("A network-related or instance-specific error occurred") || ex.Message == "Object reference not set to an instance of an object.")
                        {
                            Validation.v.MsgBox("No Network/Internet connectivity found ..!!\r\n\r\nPlease contact your network administrator");
                        }
                        else
                        {
                            Validation.v.MsgBox(ex.Message);
                            Errorlog.WriteError("PharmacyInfo", "SaveClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                        }
                        return false;
                    }
                }

                // Validation passed. SavePharmacy does the writing and shows its own success or
                // error messages.
                SavePharmacy();
                return true;
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "SaveClick", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
                return false;
            }
            finally
            {
                this.BringToFront();
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// This click event is for delete the Pharmacy from database.
        /// </summary>
        private void btnPhmyDelete_Click(object sender, System.EventArgs e)
        {
            // Soft-deletes the loaded pharmacy by setting its status to Deactive through
            // UpdateStatus. The row itself is not removed.
            try
            {
                if (txtPharmacyName.Text != "" && txtPharmacyName.Text != null)
                {
                    if (txtPhrmRecno.Text.Trim() != "")
                    {
                        // Nothing is changed unless the user confirms in the delete dialog.
                        if (objValidation.MsgBoxDelete() == DialogResult.Yes)
                        {

                            objPharmacy.RecordID = Convert.ToInt64(txtPhrmRecno.Text.Trim());
                            objPharmacy.Name = txtPharmacyName.Text.Trim();
                            // This status is what marks the record as deleted. A later save sets
                            // it back to Active.
                            objPharmacy.Status = ((int)Status.Deactive).ToString();

                            string msg = objPharmacy.UpdateStatus(objPharmacy);

                            if (msg == Result.Success.ToString())
                            {
                                Validation.v.MsgBox("Record deleted successfully.");
                            }
                            else
                            {
                                // An empty result text is reported as "Unknown Error".
                                Validation.v.MsgBox(string.IsNullOrEmpty(msg) ? "Unknown Error" : msg);
                            }
                        }
                    }
                    // The fields are cleared whenever a name was present, even if there was no
                    // record id or the user declined the confirmation.
                    BlankField();

                }
                else
                {
                    Validation.v.MsgBox("Please select Pharmacy to delete");
                }
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnPhmyDelete_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }

        }

        /// <summary>
        /// This click event is for clear all the contols and make Form blank.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // Clears the fields through BlankField. The record id is kept, so a following save
            // still updates the same record.
            try
            {
                BlankField();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnClear_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This method exit form to main Screen.
        /// </summary>
        private void btnBackToMain_Click(object sender, System.EventArgs e)
        {
            // Closes the form without saving.
            try
            {
                this.Close();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnBackToMain_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }

        }
        #endregion


        #region Pharmacy State
        /// <summary>
        /// This method handles the event for NY state.
        /// </summary>
        private void PhrmState()
        {
            // Stores the selected state's display text in GlobalVariables.SateName. For any state
            // other than NY it hides the NY magnetic supplier, serial and next invoice fields; for
            // NY it leaves their visibility as it is.
            try
            {

                GlobalVariables.SateName = cmbPhrmState.Text;
                // FindStringExact matches the displayed code "NY" exactly, ignoring case.
                if (cmbPhrmState.SelectedIndex == cmbPhrmState.FindStringExact("NY"))
                {
                }
                else
                {
                    this.txtNyMagSupplier.Visible = false;
                    this.lblNyMagSupplier.Visible = false;
                    this.txtNextMadicaidInvoice.Visible = false;
                    this.lblNextMadicaidInv.Visible = false;
                    this.txtNyMagSerial.Visible = false;
                    this.lblNyMagSerial.Visible = false;
                }

            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "PhrmState", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }

        /// <summary>
        /// This click event is for state selection changed in state Combo.
        /// </summary>
        private void cmbPhrmState_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Reapplies the NY field rules whenever the selected state changes, including when a
            // stored record is loaded.
            try
            {
                PhrmState();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "cmbPhrmState_SelectedIndexChanged", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
        }


        #endregion

        #region Event
        
        /// <summary>
        /// Saves and then always closes, whether or not SaveClick succeeded.
        /// </summary>
        private void btnPhmySaveExit_Click_1(object sender, EventArgs e)
        {
            try
            {
                SaveClick();
                this.Close();
            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnPhmySaveExit_Click_1", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }
            finally
            {
                this.BringToFront();
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            try
            {

                // isSaved tells the calling code that the user left without saving.
                this.isSaved = false;
                this.Close();

            }
            catch (Exception obj)
            {
                Errorlog.WriteError("PharmacyInfo", "btnCancel_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(obj.Message);
            }

        }


        private void btnCancel_Leave(object sender, System.EventArgs e)
        {
        }
        protected override void OnMouseMove(MouseEventArgs mouseEv)
        {
        }

        #endregion Event

        /// <summary>
        /// Set the style for button enter.
        /// </summary>
        private void btnClear_MouseEnter(object sender, System.EventArgs e)
        {
            // Applies the hover look to the button under the pointer or with focus.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        // Change Look and Feel for button
        private void btnPhmySave_Enter(object sender, System.EventArgs e)
        {
            // Focus on a button gets the same look as a mouse hover.
            btnClear_MouseEnter(sender, e);
        }
        private void btnPhmySave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to its current Enabled state, so a
            // disabled Save button keeps its disabled look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnPhmySave_Leave(object sender, System.EventArgs e)
        {
            // Losing focus restores the look in the same way as the mouse leaving.
            btnPhmySave_MouseLeave(sender, e);
        }

        /// <summary>
        /// Fetches the stored pharmacy's directory entry, writes it to rx_pharmacy and then reloads
        /// the form, so the new values appear and the supplied fields are locked.
        /// </summary>
        private void btnAddToSurescript_Click(object sender, System.EventArgs e)
        {
            try
            { 
            GetPharmacyFromSurescript();
            GetTopId();
            }
            catch (Exception obj )
            {
                Validation.v.MsgBox(obj.Message);
                Errorlog.WriteError("NewPharmacyInfo", "btnAddToSurescript_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                
            }
        }

        /// <summary>
        /// Only the first rx_pharmacy row is used. Its NCPDP is the key for the directory request,
        /// and nothing happens unless its IsSureScript flag is "1".
        /// </summary>
        private void GetPharmacyFromSurescript()
        {
            DataTable dtext = DB.GetData("select top 1 * from rx_pharmacy");
            if (dtext.Rows.Count > 0)
            {
             if (dtext.Rows[0]["IsSureScript"].ToString().Trim() == "1")
                {
            try
            {

                DataTable dt1 = DB.GetData("select * from ss_setting");
                string response = "";
                string msgReqstGeneric = "";
                // Each request gets a new unique message id, which is passed both in the message
                // and to the web call.
                string messageId = ClsGeneral.GenerateUniqueIntegerID().ToString();
                DataTable dtSetting = DB.GetData("select top 1 * from ss_setting");
                // Without a settings row the fetch is skipped silently.
                if (dtSetting.Rows.Count <= 0)
                    return;
                // The message builder gets the decoded "DSN" connection string from the
                // application configuration.
                GARLADOR.SurescriptXML.SendDirecotoryMessage objSendDirecotoryMessage = new GARLADOR.SurescriptXML.SendDirecotoryMessage(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                //Directorysend
                msgReqstGeneric = objSendDirecotoryMessage.GetPharmacy(dtext.Rows[0]["NCPDP"].ToString().Trim(), messageId);
                // An empty request means the builder could not produce a message, and nothing is
                // sent.
                if (msgReqstGeneric == "")
                    return;
                if (SureScriptWebRef == null) SureScriptWebRef = new BelmeRix.SureScriptWebRef.SurescriptsWebService();
                // Sends the request and waits for the reply. Only replies containing "Message" are
                // parsed; all others are ignored silently.
                response = SureScriptWebRef.SSDirectoryRequest(msgReqstGeneric, messageId, true);
                if (response != "")
                {
                    if (response.Contains("Message"))
                    {
                        GetPharmacyResponse(response);
                    }
                }
            }
            catch ( Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NewPharmacyInfo", "btnAddToSurescript_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
                }
            }
          

        }
        /// <summary>
        /// Parses a directory reply and copies its organisation data into rx_pharmacy. Any failure
        /// is ignored without a message, and in that case the success message is not shown either.
        /// </summary>
        private void GetPharmacyResponse(string SSResponse)
        {
            try
            {
                // An empty reply is ignored.
                if (SSResponse == "")
                    return;

                string respxml = "";
                DataTable dtResp = new DataTable();
                DataTable dtOrg = new DataTable();
                GARLADOR.SurescriptXML.ReadDirecotoryMessage ob = new GARLADOR.SurescriptXML.ReadDirecotoryMessage();
                // Fills dtOrg with the organisation fields. Only row 0 is used below.
                ob.GetOrganizationResponseXML(SSResponse, ref respxml, ref dtResp, ref dtOrg);
                // A reply without an organisation row changes nothing.
                if (dtOrg.Rows.Count > 0)
                {
                    string EmailId = "";
                    string Phone = "", Fax = "", deaNo2 = "", npcNumber2 = "", npiNumber2 = "", StoreNo = "";
                    //get matching state code
                    string State = dtOrg.Rows[0]["State"].ToString().Replace("'", "''").Trim();
                    // The state code from the reply is mapped to its rx_master record id. When no
                    // row matches, the code text itself is stored, and an empty state becomes "0".
                    if (State != "")
                    {
                        DataTable ds = DB.GetData("select * from rx_master where code='" + State + "'");
                        if (ds.Rows.Count > 0)
                        {

                            State = ds.Rows[0]["Recordid"].ToString().Trim();
                        }
                    }
                    else
                        State = "0";

                    // Identifiers and contact numbers arrive as pipe-separated lists. A second
                    // list of qualifiers says what each entry is, matched by position.
                    string[] split = new string[] { "|" };
                    // The two lists are parallel: the i-th qualifier labels the i-th number. For
                    // example, numbers "111|AB2" with qualifiers "NCPDPID|DEANUMBER" set
                    // npcNumber2 to "111" and deaNo2 to "AB2".
                    string[] strIden1 = dtOrg.Rows[0]["IdentNumber"].ToString().ToUpper().Trim().Split(split, StringSplitOptions.None);
                    string[] strIden2 = dtOrg.Rows[0]["IdentQualifier"].ToString().ToUpper().Trim().Split(split, StringSplitOptions.None);
                    if (!(strIden1.Length < 1))
                    {
                        // A qualifier list shorter than the number list makes the index fail. The
                        // exception reaches the outer catch and stops the update.
                        for (int i = 0; i < strIden1.Length; i++)
                        {
                            if (strIden2[i].Trim().ToUpper() == "NCPDPID".ToUpper())
                            {
                                npcNumber2 = strIden1[i].Trim();
                            }
                            else if (strIden2[i].Trim().ToUpper() == "DEANumber".ToUpper())
                            {
                                deaNo2 = strIden1[i].Trim();
                            }
                            else if (strIden2[i].Trim().ToUpper() == "NPI")
                            {
                                npiNumber2 = strIden1[i].Trim();
                            }
                            else if (strIden2[i].Trim().ToUpper() == "StoreNumber".ToUpper())
                            {
                                StoreNo = strIden1[i].Trim();
                            }
                        }
                    }
                    // Contact entries follow the same positional pairing. Fax and phone numbers go
                    // through ClsGeneral.formatSSPhoneNo before they are stored.
                    string[] strIden3 = dtOrg.Rows[0]["ComNumber"].ToString().ToUpper().Trim().Split(split, StringSplitOptions.None);
                    string[] strIden4 = dtOrg.Rows[0]["ComQualifier"].ToString().ToUpper().Trim().Split(split, StringSplitOptions.None);
                    if (!(strIden3.Length < 1))
                    {
                        for (int i = 0; i < strIden3.Length; i++)
                        {
                            if (strIden4[i].Trim().ToUpper() == "FAX")
                            {
                                Fax = ClsGeneral.formatSSPhoneNo(strIden3[i].Trim());
                            }
                            else if (strIden4[i].Trim().ToUpper() == "ElectronicMail".ToUpper())
                            {
                                EmailId = strIden3[i].Trim();
                            }
                            else if (strIden4[i].Trim().ToUpper() == "PrimaryTelephone".ToUpper())
                            {
                                Phone = ClsGeneral.formatSSPhoneNo(strIden3[i].Trim());
                            }

                        }
                    }

                    // Name, address, city, state, zip, service level and active dates are always
                    // overwritten, with single quotes doubled inside each literal.
                    string sql = "update rx_pharmacy set [Name]='" + dtOrg.Rows[0]["OrganizationName"].ToString().Replace("'", "''").Trim() + "', Address='" + dtOrg.Rows[0]["Address1"].ToString().Replace("'", "''").Trim() + "', City='" + dtOrg.Rows[0]["City"].ToString().Replace("'", "''").Trim() + "', State='" + State.Replace("'", "''") + "', Zip='" + dtOrg.Rows[0]["ZipCode"].ToString().Replace("'", "''").Trim() + "', Modifieddate=getdate(),SS_ServiceLevel='" + dtOrg.Rows[0]["ServiceLevel"].ToString().Replace("'", "''").Trim() + "', SS_ActiveStartTime='" + dtOrg.Rows[0]["ActiveStartTime"].ToString().Replace("'", "''").Trim() + "', SS_ActiveEndTime='" + dtOrg.Rows[0]["ActiveEndTime"].ToString().Replace("'", "''").Trim() + "'";
                    // Store number, identifiers, email, phone and fax are added only when the
                    // reply supplied them, so missing values keep what is already stored.
                    if(StoreNo != "")
                        sql = sql + ", StoreNumber='" + StoreNo.Replace("'", "''") + "'";
                    if (npcNumber2 != "")
                        sql = sql + ", NCPDP='" + npcNumber2.Replace("'", "''") + "'";
                    if (npiNumber2 != "")
                        sql = sql + ", npi='" + npiNumber2.Replace("'", "''") + "'";
                    if (deaNo2 != "")
                        sql = sql + ", DEA='" + deaNo2.Replace("'", "''") + "'";
                    if (EmailId != "")
                        sql = sql + ", EmailId='" + EmailId.Replace("'", "''") + "'";
                    if (Phone != "")
                        sql = sql + ", Phone='" + Phone.Replace("'", "''") + "'";
                    if (Fax != "")
                        sql = sql + ", Fax='" + Fax.Replace("'", "''") + "'";
                    // DB.GetData is used to run the update statement.
                    DB.GetData(sql);
                    Validation.v.MsgBox("Updated From Sure Scripts successfully.");
                }

            }
            catch
            { }
        }

        /// <summary>
        /// Builds a list of the directory fields that are missing, one name per line, ending with a
        /// note that they are mandatory. An empty string means nothing is missing. For example, a
        /// missing service level and store number give "Service Level \r\nStore Number \r\n\r\n
        /// Manadatory for Surescript".
        /// </summary>
        private string ValidatePharmacyRequest(DataTable dtPharmacy, bool isUpdate)
        {
            string msg = "";
            // For a new record, every field is read from the table row.
            if (!isUpdate)
            {
                if (dtPharmacy.Rows[0]["SS_ServiceLevel"].ToString().Trim() == "")
                    msg =msg + "Service Level \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveStartTime"].ToString().Trim() == "")
                    msg =msg + "Active Start Time \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveEndTime"].ToString().Trim() == "")
                    msg =msg + "Active End Time \r\n";

                if (dtPharmacy.Rows[0]["SpecialityID"].ToString().Trim() == "")
                    msg = msg + "Speciality ID \r\n";
                if (dtPharmacy.Rows[0]["StoreNumber"].ToString().Trim() == "")
                    msg =msg + "Store Number \r\n";
                
            }
            // For an update, speciality and store number come from objPharmacy, that is, from the
            // values about to be saved, while the other fields still come from the table.
            if (isUpdate)
            {
                if (dtPharmacy.Rows[0]["SS_ServiceLevel"].ToString().Trim() == "")
                    msg =msg + "Service Level \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveStartTime"].ToString().Trim() == "")
                   msg =msg + "Active Start Time \r\n";
                if (dtPharmacy.Rows[0]["SS_ActiveEndTime"].ToString().Trim() == "")
                   msg =msg + "Active End Time \r\n";

                if (objPharmacy.SpecialityID.ToString().Trim() == "")
                    msg =msg + "Speciality ID \r\n";
                if (objPharmacy.StoreNo.ToString().Trim() == "")
                  msg =msg + "Store Number \r\n";
            }
            if (msg != "")
            {
                msg = msg + "\r\n Manadatory for Surescript";
            }
                // Trim removes the trailing line break when the list is empty.
                return msg.Trim();
        }

        /// <summary>
        /// Pushes the stored pharmacy to the directory service before a local save. It returns true
        /// when the feature is off or the pharmacy is not directory-managed, and true on an
        /// accepted status. Every other outcome, exceptions included, returns false, which aborts
        /// SavePharmacy.
        /// </summary>
        private bool UpdatePharmacyToSurescript()
        {
            try
            {

                // With the feature off, the step counts as passed, and the fetch button is
                // disabled as a side effect.
                if (GlobalVariables.SureScriptEnabled.Trim() == "0")
                {
                    this.btnGetPharmacy.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnGetPharmacy }, false);
                    return true; 
                }

                // The request describes the first rx_pharmacy row. With no row the save is
                // blocked.
                DataTable dt = DB.GetData("select top 1 * from rx_pharmacy");
                if (dt.Rows.Count <= 0)
                    return false;
                string response = "";
                string msgReqstGeneric = "";
                // Only pharmacies flagged "1" for the directory service are sent; for all others
                // this step passes.
                if (dt.Rows[0]["IsSureScript"].ToString().Trim() == "1")
                {
                // A missing settings row blocks the save.
                DataTable dtSetting = DB.GetData("select top 1 * from ss_setting");
                if (dtSetting.Rows.Count <= 0)
                    return false;
                // A new message id is generated for each request.
                string messageId = ClsGeneral.GenerateUniqueIntegerID().ToString();
                
                GARLADOR.SurescriptXML.SendDirecotoryMessage objSendDirecotoryMessage = new GARLADOR.SurescriptXML.SendDirecotoryMessage(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                //Directorysend
                msgReqstGeneric = objSendDirecotoryMessage.UpdatePharmacy(messageId);
                // An empty request from the message builder blocks the save.
                if (msgReqstGeneric == "")
                    return false;
                response = "";
                if (SureScriptWebRef == null) SureScriptWebRef = new BelmeRix.SureScriptWebRef.SurescriptsWebService();
                // The reply comes back from the same web call used by GetPharmacyFromSurescript.
                response = SureScriptWebRef.SSDirectoryRequest(msgReqstGeneric, messageId, true);

                if (msgReqstGeneric == "")
                    return false;

                if (response == "")
                    return false;
                // A reply without "Message" skips this block and falls through to return false.
                if (response.Contains("Message"))
                {
                    string status = "";                    
                    GARLADOR.SurescriptXML.ReadXMLMessage objReadXMLMessage = new GARLADOR.SurescriptXML.ReadXMLMessage();
                    DataTable dterror = new DataTable();
                    DataTable dtStatus = new DataTable();
                    // Splits the reply into its status kind (ERROR, STATUS or VERIFY) and a status
                    // row with code, description and free text.
                    objReadXMLMessage.ReadVerifyErrorStatusMessage(response, ref status, ref dterror, ref dtStatus);
                    // Only status codes "000" and "010" are accepted. An empty status table makes
                    // the index fail, and the catch below returns false.
                    if (dtStatus.Rows[0]["Code"].ToString().Trim() == "000" || dtStatus.Rows[0]["Code"].ToString().Trim() == "010" )
                    {
                        return true;
                    }
                    // Looks up the code's description in the StatusTypeCode master list, then adds
                    // the reply's own description and free text.
                    string Description = getMasterDescription("StatusTypeCode", dtStatus.Rows[0]["Code"].ToString().Trim());
                    string Description1 = dtStatus.Rows[0]["Description"].ToString().Trim();
                    string FreeText = dtStatus.Rows[0]["FreeText"].ToString().Trim();

                    string msgresult = "";
                    // The status kind picks the heading and the dialog: errors use the error
                    // dialog, while status and verify replies use the normal one. An unknown kind
                    // shows nothing but still blocks the save.
                    if (status.ToLower().Trim() == "ERROR".ToLower().Trim())
                    {
                        msgresult = "SURESCRIPT TRANSACTION ERROR\r\n";
                        msgresult = msgresult + Description + "\r\n";
                        msgresult = msgresult + Description1 + "\r\n";
                        msgresult = msgresult + FreeText;
                        Validation.v.ErrorMsgBox(msgresult);
                    }
                    else if (status.ToLower().Trim() == "STATUS".ToLower().Trim())
                    {
                        msgresult = "SURESCRIPT TRANSACTION STATUS\r\n";
                        msgresult = msgresult + Description + "\r\n";
                        msgresult = msgresult + Description1 + "\r\n";
                        msgresult = msgresult + FreeText;
                        Validation.v.MsgBox(msgresult);
                    }
                    else if (status.ToLower().Trim() == "VERIFY".ToLower().Trim())
                    {
                        msgresult = "VERIFY\r\n";
                        msgresult = msgresult + Description + "\r\n";
                        msgresult = msgresult + Description1 + "\r\n";
                        msgresult = msgresult + FreeText;
                        Validation.v.MsgBox(msgresult);

                    }
                }
                // Every reply that was not accepted blocks the local save.
                return false;
                }
                else
                {
                    // Pharmacies not managed by the directory service pass this step.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("NewPharmacyInfo", "UpdatePharmacyToSurescript", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                
            }
            // Reached only after an exception, which has already been shown and logged.
            return false;
        }

        /// <summary>
        /// Returns the Description stored in ss_master for a type and code pair. An empty type, an
        /// empty code or no matching row all give "". Single quotes are doubled before the values
        /// are placed in the query.
        /// </summary>
        private string getMasterDescription(string type, string code)
        {
            if ((type == "") || (code == ""))
                return "";
            else
            {
                DataTable dtDesc = GARLADOR.BLL.DB.GetData("select Description from ss_master where [type]='" + type.Replace("'", "''") + "' and code='" + code.Replace("'", "''") + "'");
                if (dtDesc.Rows.Count > 0)
                {
                    return dtDesc.Rows[0]["Description"].ToString().Trim();
                    
                }
                else
                    return "";
                
            }
        }

        // Focus on next control in proper order when press enter on activity.
        #region Focus by Enter
        private void txtPharmacyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key character 13 is carriage return. These handlers move focus in a fixed order:
            // name, short name, store number, address, city, state, zip, email, phone, fax,
            // assignment, service type, speciality, NCPDP, Medicaid provider, NPI, DPS, DEA,
            // remark, start date, end date, service-level label.
            if (e.KeyChar == 13)
            {
                this.txtShortName.Focus();
                this.txtShortName.Select();
            }
        }

        private void txtStoreNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmNameAddress.Focus();
                this.txtPhrmNameAddress.Select();
            }
        }

        private void txtPhrmNameAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmCity.Focus();
                this.txtPhrmCity.Select();
            }
        }

        private void txtPhrmCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.cmbPhrmState.Focus();
                this.cmbPhrmState.Select();
            }
        }

        private void cmbPhrmState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmZip.Focus();
                this.txtPhrmZip.Select();
            }
        }

        private void txtPhrmZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtEmailID.Focus();
                this.txtEmailID.Select();
            }
        }

        private void txtEmailID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmPhone.Focus();
                this.txtPhrmPhone.Select();
            }
        }

        private void txtPhrmPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmFax.Focus();
                this.txtPhrmFax.Select();
            }
        }

        private void txtPhrmFax_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.chkAssignment.Focus();
                this.chkAssignment.Select();
            }
        }

        private void chkAssignment_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.cmbPharmacyServiceType.Focus();
                this.cmbPharmacyServiceType.Select();
            }
        }
        private void cmbPharmacyServiceType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.cmbSpeciality.Focus();
                this.cmbSpeciality.Select();
            }
        }
        private void cmbSpeciality_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmNcpop.Focus();
                this.txtPhrmNcpop.Select();
            }
        }

        private void txtPhrmNcpop_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtMedicaidProv.Focus();
                this.txtMedicaidProv.Select();
            }
        }

        private void txtMedicaidProv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmNPI.Focus();
                this.txtPhrmNPI.Select();
            }
        }

        private void txtPhrmNPI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmDPS.Focus();
                this.txtPhrmDPS.Select();
            }
        }

        private void txtPhrmDPS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmDea.Focus();
                this.txtPhrmDea.Select();
            }
        }

        private void txtPhrmDea_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtPhrmRmk.Focus();
                this.txtPhrmRmk.Select();
            }
        }

        private void txtPhrmRmk_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.dtpActiveStartTime.Focus();
                this.dtpActiveStartTime.Select();
            }
        }

        private void dtpActiveStartTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.dtpActiveEndTime.Focus();
                this.dtpActiveEndTime.Select();
            }
        }

        private void dtpActiveEndTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                __lblServiceLvl.Focus();
                __lblServiceLvl.Select();
            }
        }

        private void chkListSLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (e.KeyChar == 13)
            {
                this.btnPhmySave.Focus();
                this.btnPhmySave.Select();
            }
        }
        /// <summary>
        /// Key value 27 is Escape. This closes the form in the same way as the Escape branch in
        /// ProcessCmdKey.
        /// </summary>
        private void NewPharmacyInfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }
        #endregion

        /// <summary>
        /// Continues the Enter-key chain from the short name to the store number.
        /// </summary>
        private void txtShortName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtStoreNo.Focus();
                this.txtStoreNo.Select();
            }
        }

        /// <summary>
        /// The charge-account editor has its own Enter chain: address, city, state, zip, active
        /// box, then the Add button.
        /// </summary>
        private void txtChargeAccAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtChargeAccCity.Focus();
                this.txtChargeAccCity.SelectAll();
            }
        }

        private void txtChargeAccCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.cmbState.Focus();
                this.cmbState.SelectAll();
            }
        }

        private void cmbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.txtZip.Focus();
                this.txtZip.SelectAll();
            }
        }

        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkActive.Focus();
                chkActive.Select();
            }
        }

        private void chkActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                this.btnAdd.Focus();
                this.btnAdd.Select();
            }
        }
        /// <summary>
        /// Validates the charge-account address editor, then inserts a new row into
        /// Rx_ChargeAccPaymentReceivingAddress or updates the one named by lblID, and finally
        /// reloads both lists.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Address, city, state and zip are all required and are checked in that order.
                if (txtChargeAccAddress.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Address");
                    this.txtChargeAccAddress.Focus();
                    this.txtChargeAccAddress.SelectAll();
                    return;
                }
                if (txtChargeAccCity.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid City");
                    this.txtChargeAccCity.Focus();
                    this.txtChargeAccCity.SelectAll();
                    return;
                }
                // Index 0 is the "Select" placeholder, so a real state must be chosen.
                if (!(this.cmbState.SelectedIndex > 0))
                {
                    Validation.v.MsgBox("Invalid State");
                    this.cmbState.Focus();
                    this.cmbState.SelectAll();
                    return;
                }
                if (txtZip.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Zip");
                    this.txtZip.Focus();
                    this.txtZip.SelectAll();
                    return;
                }

                bool val = false;
                // The status is stored as "1" for active and "0" for inactive.
                string active = "1";

                if (chkActive.Checked)
                    active = "1";
                else
                    active = "0";

                // A numeric, non-zero lblID selects the update path for that record. Any other
                // text, such as the designer's default, leads to an insert.
                if (ClsGeneral.IsNumeric(lblID.Text.Trim()) && lblID.Text.Trim() != "0")
                {
                    // Single quotes are removed, not doubled, so "O'Neil St" is stored as "ONeil
                    // St". On update, CreatedBy and CreatedDate are overwritten with the current
                    // user and time.
                    DB.GetData("update Rx_ChargeAccPaymentReceivingAddress set Address='" + txtChargeAccAddress.Text.Replace("'", "").Trim() + "',City='" + txtChargeAccCity.Text.Replace("'", "").Trim() + "',State='" + this.cmbState.SelectedValue.ToString().Trim() + "',Zip='" + txtZip.Text.Replace("'", "").Trim() + "',Status='" + active + "',CreatedBy='" + GlobalVariables.LoggedInUserID + "',CreatedDate=getdate() where recordid='" + lblID.Text.Trim() + "'");
                    val = true;
                }
                else
                {
                    // An insert stores the same cleaned values plus the current user and server
                    // time.
                    DB.GetData("insert into Rx_ChargeAccPaymentReceivingAddress(Address,City,State,Zip,Status,CreatedBy,CreatedDate) values('" + txtChargeAccAddress.Text.Replace("'", "").Trim() + "','" + txtChargeAccCity.Text.Replace("'", "").Trim() + "','" + this.cmbState.SelectedValue.ToString().Trim() + "','" + txtZip.Text.Replace("'", "").Trim() + "','" + active + "','" + GlobalVariables.LoggedInUserID + "',getdate())");
                    val = true;
                }

                // After saving, only the address box is cleared; city, state and zip stay filled
                // for the next entry.
                if (val)
                {
                    this.txtChargeAccAddress.Text = "";
                    GetSecondaryNcpdp();
                    GetAddressData();
                    this.txtChargeAccAddress.Focus();
                    this.txtChargeAccAddress.SelectAll();
                }
                else
                {
                    this.btnAdd.Focus();
                    this.btnAdd.Select();
                }
            }
            catch (Exception obj)
            {
                Validation.v.MsgBox(obj.Message);
                Errorlog.WriteError("PharmacyInfo", "btnBackToMain_Click", obj.Message, obj, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                this.btnAdd.Focus();
                this.btnAdd.Select();
            }
        }

        /// <summary>
        /// Shows the active affiliated NCPDP entries that do not belong to the main pharmacy,
        /// numbered by display text. The grid stays hidden when there are none, and any error is
        /// ignored.
        /// </summary>
        private void GetSecondaryNcpdp()
        {
            try
            {
                // Rows whose NCPDP appears in RX_Pharmacy are left out, so the main pharmacy is
                // never listed as its own affiliate.
                DataTable dtChargeAcc = DB.GetData(@"select ROW_NUMBER() over(order by displaytext) SNo,displaytext Type,NCPDP,NPI,case ISNULL(active,0) when 1 then 'Yes' else 'No' end Active from rx_phncpdp where ISNULL(active,0)=1 and NCPDP not in (select NCPDP from RX_Pharmacy)");
                
                if (dtChargeAcc.Rows.Count >= 1)
                {
                    dgvSecordaryNcpdp.Visible = true;
                    dgvSecordaryNcpdp.DataSource = dtChargeAcc;
                    // The list is formatted by ClsGeneral.DgvSetting and then given fixed widths.
                    // The SNo and Type headers are blanked.
                    ClsGeneral.DgvSetting(dgvSecordaryNcpdp, false, "", "SNo,Active");
                    dgvSecordaryNcpdp.Columns["SNo"].Width = 20;
                    dgvSecordaryNcpdp.Columns["SNo"].HeaderText = "";
                    dgvSecordaryNcpdp.Columns["Type"].HeaderText = "";
                    dgvSecordaryNcpdp.Columns["NCPDP"].Width = 40;
                    dgvSecordaryNcpdp.Columns["NPI"].Width = 60;
                    dgvSecordaryNcpdp.Columns["Active"].Width = 40;
                    

                }
            }
            catch
            {
                
            }
        }


        /// <summary>
        /// Lists every charge-account address with its state code from rx_master, ordered and
        /// numbered by address, and prepares the grid for single-row selection.
        /// </summary>
        private void GetAddressData()
        {
            try
            {
                // The left join keeps addresses whose state has no master row; their StateCode is
                // null.
                DataTable dtChargeAcc = DB.GetData(@"select row_number() over(order by ca.Address) as 'SNo',ca.Recordid,ca.Address,ca.City,m.Code StateCode,ca.State,ca.Zip,ca.Status,case isnull(ca.Status,0) when 1 then 'Y' else 'N' end as Active from Rx_ChargeAccPaymentReceivingAddress ca left outer join rx_master m on m.recordid=ca.state order by ca.Address");
                dgvAddress.DataSource = dtChargeAcc;
                if (dgvAddress.DataSource != null)
                {
                    // The query has no Select column, so the check-box column used by
                    // dgvAddress_CellClick has to come from this DgvSetting call.
                    ClsGeneral.DgvSetting(dgvAddress, true, "", "Select,SNo,Active");
                    dgvAddress.ReadOnly = false;
                    // The id, the state record id and the raw status stay hidden.
                    // dgvAddress_CellClick still reads State and Status to fill the editor.
                    dgvAddress.Columns["RecordID"].Visible = false;

                    dgvAddress.Columns["State"].Visible = false;
                    dgvAddress.Columns["Status"].Visible = false;

                    dgvAddress.Columns["Select"].Width = 20;
                    dgvAddress.Columns["Select"].HeaderText = "";
                    try
                    {
                        dgvAddress.Columns["SNo"].Width = 35;
                        dgvAddress.Columns["SNo"].HeaderText = "";
                    }
                    catch
                    {
                        dgvAddress.Columns["SNo"].Width = 35;
                        dgvAddress.Columns["SNo"].HeaderText = "";
                    }
                    dgvAddress.Columns["Address"].Width = 350;
                    
                    dgvAddress.Columns["City"].Width = 140;
                    dgvAddress.Columns["StateCode"].Width = 50;
                    dgvAddress.Columns["StateCode"].HeaderText = "State";
                    dgvAddress.Columns["Zip"].Width = 50;
                    dgvAddress.Columns["Active"].Width = 50;
                    
                }
               
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PharmacyInfo", "btnBackToMain_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void txtZip_Leave(object sender, EventArgs e)
        {
        }

        private void txtZip_Enter(object sender, EventArgs e)
        {
        }

        private void txtChargeAccCity_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps at most one row checked: it unchecks and recolours every checked row, checks the
        /// clicked one, and copies its address, city, state, zip and status into the editor. Any
        /// error is ignored.
        /// </summary>
        private void dgvAddress_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks have index -1 and are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    foreach (DataGridViewRow row in dgvAddress.Rows)
                    {
                        if (Convert.ToBoolean(dgvAddress.Rows[row.Index].Cells["select"].Value))
                        {
                            dgvAddress.Rows[row.Index].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvAddress.Rows[row.Index].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                            dgvAddress.Rows[row.Index].Cells["select"].Value = false;
                        }
                    }
                    dgvAddress.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvAddress.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvAddress.Rows[e.RowIndex].Cells["select"].Value = true;
                    if (Convert.ToBoolean(dgvAddress.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        this.txtChargeAccAddress.Text = dgvAddress.Rows[e.RowIndex].Cells["Address"].Value.ToString().Trim();
                        txtChargeAccCity.Text = dgvAddress.Rows[e.RowIndex].Cells["City"].Value.ToString().Trim();
                        // The hidden State column holds the master record id, which matches the
                        // combo box's RecordID values.
                        this.cmbState.SelectedValue = dgvAddress.Rows[e.RowIndex].Cells["State"].Value.ToString().Trim();
                        txtZip.Text = dgvAddress.Rows[e.RowIndex].Cells["Zip"].Value.ToString().Trim();
                        // Only the status "1" checks the Active box.
                        if (dgvAddress.Rows[e.RowIndex].Cells["Status"].Value.ToString().Trim() == "1")
                            chkActive.Checked = true;
                        else
                            chkActive.Checked = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the affiliated-pharmacy screen inside the parent window, which must be a ProcessRx
        /// form.
        /// </summary>
        private void btnAddNcpdp_Click(object sender, EventArgs e)
        {
            ((ProcessRx)this.ParentForm).LoadForm(new BelmeRix.PharmacySetup.AffliaitedPharmacy());
        }
    }
}

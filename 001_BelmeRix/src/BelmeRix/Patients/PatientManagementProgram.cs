/*
 * Drives a Windows Forms screen for a patient initial assessment tied to one prescription,
 * identified by the public RxID field. The constructor runs a rights check first and builds the
 * controls only when that check passes. The Load handler then calls LoadData, which resets every
 * control to its default and overlays the stored assessment chosen by RxID or by PreviousRecordID.
 * Yes/No questions use combos whose item order No, Yes, Select makes SelectedIndex 0, 1 or 2, and
 * that index is what gets written and read back as text. SavePatientInitialAssessment validates
 * the combos, builds a new INSERT each time it passes and, when asked, calls
 * PrintPatientInitialAssessmentReport, which reads the newest row for the RxID back into a report;
 * callers must set RxID, IsHistory, IsLoadPreviousAssessmentData and PreviousRecordID between
 * construction and showing, because LoadData reads them during Load.
 */
namespace BelmeRix.Patients
{
    using CrystalDecisions.CrystalReports.Engine;
    using GlobalData;
    using GARLADOR;
    using GARLADOR.BLL;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Holds the assessment form. Its controls are fields assigned in InitializeComponent, and the
    /// non-control public fields are inputs read during Load and save.
    /// </summary>
    public class PatientManagementProgram : Form
    {
        /// <summary>
        /// Scratch array reused by obj_KeyDown_Enter and obj_KeyDown_Leave to hold the result of
        /// Controls.Find. Only its first element is used.
        /// </summary>
        private Control[] Allctrls;
        private IContainer components = null;
        /// <summary>
        /// Rights level returned by ClsGeneral.GetUserRights in CheckUserRights. Only FullAccess
        /// and ReadOnly let the form build, and ReadOnly also disables the whole form.
        /// </summary>
        public string Flag = "";
        private Panel grpDetails;
        /// <summary>
        /// When true, PatientManagementProgram_Load hides the Save, Print and Save &amp; Print
        /// buttons, so the loaded record can be viewed but not saved again from this form.
        /// </summary>
        public bool IsHistory = false;
        /// <summary>
        /// Together with PreviousRecordID, this makes LoadData fetch one specific assessment by
        /// RecordID instead of the newest row for RxID.
        /// </summary>
        public bool IsLoadPreviousAssessmentData = false;
        public Label label1;
        public Button btnCancel;
        private Label label76;
        public TextBox txtPersonSpokenTo;
        private Label lblPatient_______;
        private Label lblDrug_______;
        private Label label4;
        public TextBox txtUnspecifiedViralHepatitis;
        private Label label3;
        public TextBox txtPrimaryDiagnosis;
        private Label label2;
        /// <summary>
        /// Items are Patient then Caregiver, so the saved SelectedIndex is 0 for Patient and 1 for
        /// Caregiver. LoadData starts it at 0 and moves it to 1 only when the stored value is "1".
        /// </summary>
        private ComboBox cmbRelationshipToPatient;
        private Label label7;
        private Label label6;
        public TextBox txtCounsellingStatus;
        /// <summary>
        /// Like the other Yes/No combos, its items are No, Yes, Select in that order. SelectedIndex
        /// 2 therefore means nothing was chosen, and SavePatientInitialAssessment refuses to save
        /// while it stays there.
        /// </summary>
        private ComboBox cmbCarePlanNeeded;
        private Label label12;
        private ComboBox cmbConcamitantDisease;
        private Label label11;
        private ComboBox cmbAcceptsCouncelling;
        private Label label10;
        private Label label9;
        private ComboBox cmbReceivedEduFromPhysician;
        private Label label8;
        private GARLADOR.Date dtpDURPerformDate;
        private Panel panel1;
        private GARLADOR.Date dtpAnnualAssessmentDate;
        private Label label5;
        public Button btnSavePrint;
        public Button btnPrint;
        public Button btnSave;
        private Label lblRphSignName;
        private Label lblRphName;
        private Label lblSignBy;
        private GARLADOR.Date dtpElectronicallySigned;
        private Label label30;
        private Label label29;
        public TextBox txtTimeSpentWithPatient;
        private Label label28;
        public TextBox txtPharmacistComments;
        public TextBox txtContactPharmacyStaffStr;
        public TextBox txtAbleToSelfAdministerStr;
        public TextBox txtDrugInteractionStr;
        public TextBox txtMissedDosingInstructionStr;
        public TextBox txtCommonSideEffectStr;
        public TextBox txtDispenseMedicationStr;
        public TextBox txtStoreMedicationStr;
        public TextBox txtTakeMedicationStr;
        public TextBox txtDrugDiseaseInteractionsStr;
        public TextBox txtDrugConditionsStr;
        private Label label27;
        private Label label26;
        private ComboBox cmbLiverTransplantList;
        private Label label25;
        private GARLADOR.Date dtpViralLoadDate;
        private Label label24;
        private Label label23;
        public TextBox txtViralLoad;
        private Label label22;
        public TextBox txtGenotype;
        private GARLADOR.Date dtpLiverTransplantDate;
        private ComboBox cmbLiverTransplant;
        private Label label21;
        private Label label20;
        public TextBox txtLiverScore;
        private Label label19;
        public TextBox txtHCV_RNA_Level;
        private Label label18;
        public TextBox txtReviewedWelcomePacket;
        private ComboBox cmbAllergiesPreventing;
        private Label label17;
        private ComboBox cmbCoInfectedHIV;
        private Label label16;
        private Label label15;
        public TextBox txtHowLong;
        private Label label14;
        public TextBox txtPreviousTherapies;
        private Label label13;
        public TextBox txtKarnosky;
        /// <summary>
        /// Prescription key used in the form's queries: the header and patient lookups in
        /// Rxv_Process_New, the assessment lookups, and the RxID column of each inserted row. Where
        /// it is placed in SQL text it is passed through SqlText first.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Only users with GlobalVariables.IsRph may leave this ticked. When a non-pharmacist ticks
        /// it, saving stops with a message instead of storing the row.
        /// </summary>
        private CheckBox chkRPHApproved;
        private Label label41;
        private ComboBox cmbContactPharmacyStaff;
        private Label label40;
        private ComboBox cmbAbleToSelfAdminister;
        private Label label39;
        private ComboBox cmbDrugInteraction;
        private Label label38;
        private ComboBox cmbMissedDosingInstruction;
        private Label label37;
        private ComboBox cmbCommonSideEffect;
        private Label label36;
        private ComboBox cmbDispenseMedication;
        private Label label35;
        private ComboBox cmbStoreMedication;
        private Label label34;
        private ComboBox cmbTakeMedication;
        private Label label33;
        private ComboBox cmbDrugDiseaseInteractions;
        private Label label32;
        private ComboBox cmbDrugConditions;
        public TextBox txtDrugToDrugInteractionsStr;
        private Label label31;
        private ComboBox cmbDrugToDrugInteractions;
        public Button btnetCodeFromPatient;
        public Button btnAllergy;
        /// <summary>
        /// Switch for the hepatitis C detail fields. Choosing Yes (index 1) enables them through
        /// cmbHepC_SelectedIndexChanged, and any other choice disables them.
        /// </summary>
        private ComboBox cmbHepC;
        private Label label42;
        /// <summary>
        /// RecordID of an earlier assessment to show. The default "0" and a blank value both make
        /// LoadData fall back to the newest row for RxID.
        /// </summary>
        public string PreviousRecordID = "0";

        /// <summary>
        /// Runs the rights check before any control exists. On failure the form is closed and
        /// InitializeComponent is skipped, so no controls are built and no Load handler is wired.
        /// </summary>
        public PatientManagementProgram()
        {
            // Tag is set to the bool result of the check; it is the only place this class exposes
            // that outcome.
            base.Tag = this.CheckUserRights();
            if (!((bool)base.Tag))
            {
                // Close is called from inside the constructor, before the form has been shown.
                base.Close();
            }
            else
            {
                // Reached only when the check returned true. CheckUserRights may already have
                // disabled the form for ReadOnly users, and that setting stays in place.
                base.Tag = true;
                this.InitializeComponent();
            }
        }

        /// <summary>
        /// Prepares a value for embedding between single quotes in SQL text by doubling each
        /// apostrophe; null becomes an empty string. Example: it's becomes it''s, and null gives
        /// "".
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Decides whether the current user may open the form. It returns false after a message in
        /// every refusal case and on any exception.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // Telepharmacy sites admit only users flagged as telepharmacy users. This runs
                // before the rights lookup, so such users are refused whatever their rights are.
                if ((GlobalData.GlobalVariables.TelePharmacy == "1") && (GlobalData.GlobalVariables.TelePharmacyUser != "1"))
                {
                    Validation.v.MsgBox("You are not Authorized to Verify rx.\r\nSince this pharmacy is telepharmacy.");
                    return false;
                }
                this.Flag = ClsGeneral.GetUserRights("598");
                // The returned text is compared literally, so any other value, including an empty
                // one, counts as no access.
                if ((this.Flag != "FullAccess") && (this.Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (this.Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control, so a ReadOnly user can see
                    // the data but cannot edit it, save it or press Cancel.
                    base.Enabled = false;
                }
                return true;
            }
            catch (Exception exception)
            {
                // Any failure during the checks counts as refusal. The exception text goes to
                // MsgBox and to Errorlog.WriteError before false is returned.
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("UnbilledVerificationLog", "CheckUserRights", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Fills txtPrimaryDiagnosis with the patient's diagnosis codes. It resolves the
        /// prescription's PatientID, reads that patient's Rx_PatientDiagnosis rows with each code
        /// prefixed by its type code, and joins up to ten of them with commas. Any failure is
        /// swallowed and the text box is left unchanged.
        /// </summary>
        private void btnetCodeFromPatient_Click(object sender, EventArgs e)
        {
            try
            {
                // The first step maps the prescription to its patient. With no matching row,
                // nothing further happens.
                DataTable dataTable = DB.GetData("select PatientID from Rxv_Process_New where rxid='" + SqlText(this.RxID) + "'", new string[0]);
                if (dataTable.Rows.Count > 0)
                {
                    string str = "";
                    // Each row comes back as a single DiagnosisCode column, built from the
                    // RX_Master code for the row's DiagnosisTypeID, then " - ", then the row's own
                    // DiagnosisCode.
                    DataTable table2 = DB.GetData("select (select top 1 code from RX_Master where RecordID= DiagnosisTypeID) + ' - ' + DiagnosisCode DiagnosisCode from Rx_PatientDiagnosis where patientid='" + SqlText(dataTable.Rows[0]["PatientID"].ToString().Trim()) + "'", new string[0]);
                    if (table2.Rows.Count > 0)
                    {
                        // Walks rows 1 to 10 by index. When fewer rows exist, the out-of-range
                        // access throws inside the inner try and that pass is skipped, so at most
                        // the first ten rows are used; blank codes are skipped too. Example: rows
                        // "T1 - A", "", "T2 - B" give "T1 - A, T2 - B".
                        for (int i = 1; i <= 10; i++)
                        {
                            try
                            {
                                if (table2.Rows[i - 1]["DiagnosisCode"].ToString().Trim() != "")
                                {
                                    if (str.Trim() == "")
                                    {
                                        str = table2.Rows[i - 1]["DiagnosisCode"].ToString().Trim();
                                    }
                                    else
                                    {
                                        str = str + ", " + table2.Rows[i - 1]["DiagnosisCode"].ToString().Trim();
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        // The box is overwritten only when at least one diagnosis row exists. If
                        // every such row was blank, it is set to an empty string.
                        this.txtPrimaryDiagnosis.Text = str;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the PatientAllergy form for the patient behind RxID after passing it through
        /// ClsGeneral.MDIFormSetting, and shows it without a border. Show is modeless, so this form
        /// stays usable while it is open.
        /// </summary>
        private void btnAllergy_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dataTable = DB.GetData("select PatientID from Rxv_Process_New where rxid='" + SqlText(this.RxID) + "'", new string[0]);
                if (dataTable.Rows.Count > 0)
                {
                    // PatientID is trimmed text from Rxv_Process_New. The allergy form receives it
                    // through its PatientID property before it is shown.
                    PatientAllergy allergy = new PatientAllergy
                    {
                        PatientID = dataTable.Rows[0]["PatientID"].ToString().Trim(),
                        StartPosition = FormStartPosition.CenterScreen
                    };
                    ClsGeneral.MDIFormSetting(allergy);
                    allergy.FormBorderStyle = FormBorderStyle.None;
                    allergy.Show();
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Print takes the same path as Save &amp; Print. It validates the entries and passes a new
        /// INSERT for them to DB.GetData, and only then prints, so each click here adds another
        /// assessment row.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.SavePatientInitialAssessment(true);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            this.btnReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leaving a button by keyboard restores it through the same path as the mouse leaving it.
        /// </summary>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            this.btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// Casts sender to Button, so this handler must only be wired to buttons.
        /// InitializeComponent wires it to Cancel, Allergies and Get Codes From Patient.
        /// </summary>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's present Enabled value back to ClsGeneral.EnabledButton, so the
            // restore is based on the state the button already has.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Saves without printing and then closes the form. The wait cursor is restored in finally
        /// whether or not anything throws.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.SavePatientInitialAssessment(false);
                base.Close();
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("PatientManagementProgram", "LoadData", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Validates, saves and then prints the newest stored assessment. Unlike Save, it leaves
        /// the form open afterwards.
        /// </summary>
        private void btnSavePrint_Click(object sender, EventArgs e)
        {
            this.SavePatientInitialAssessment(true);
        }

        /// <summary>
        /// Index 1 is Yes; No (0) and Select (2) both disable the hepatitis C detail fields.
        /// Setting SelectedIndex in code, as LoadData does, also raises this event when the index
        /// changes.
        /// </summary>
        private void cmbHepC_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbHepC.SelectedIndex == 1)
                {
                    this.EnableHepCField(true);
                }
                else
                {
                    this.EnableHepCField(false);
                }
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Switches the eight hepatitis C detail controls together. The enabled state matters on
        /// save, where cmbLiverTransplant and cmbLiverTransplantList must leave Select only while
        /// enabled. The text and date values of disabled controls are still read and stored.
        /// </summary>
        private void EnableHepCField(bool IsEnable)
        {
            try
            {
                this.txtHCV_RNA_Level.Enabled = IsEnable;
                this.txtLiverScore.Enabled = IsEnable;
                this.cmbLiverTransplant.Enabled = IsEnable;
                this.dtpLiverTransplantDate.Enabled = IsEnable;
                this.txtGenotype.Enabled = IsEnable;
                this.txtViralLoad.Enabled = IsEnable;
                this.dtpViralLoadDate.Enabled = IsEnable;
                this.cmbLiverTransplantList.Enabled = IsEnable;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Designer-style layout. grpDetails at the top holds the title and the patient summary
        /// label, and panel1 holds every input and button. Each Yes/No combo is a DropDownList with
        /// items No, Yes, Select, which fixes the 0/1/2 index convention that load and save rely
        /// on, so reordering the items changes what stored values mean. Text boxes force upper case
        /// and cap length at 200 or 500 characters. Inputs are wired to obj_KeyDown_Enter and
        /// obj_KeyDown_Leave, btnCancel becomes the form's CancelButton, and Load goes to
        /// PatientManagementProgram_Load. Picker values set here are replaced by LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDetails = new Panel();
            this.lblPatient_______ = new Label();
            this.label1 = new Label();
            this.btnCancel = new Button();
            this.cmbCarePlanNeeded = new ComboBox();
            this.label12 = new Label();
            this.cmbConcamitantDisease = new ComboBox();
            this.label11 = new Label();
            this.cmbAcceptsCouncelling = new ComboBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.cmbReceivedEduFromPhysician = new ComboBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.txtCounsellingStatus = new TextBox();
            this.lblDrug_______ = new Label();
            this.label4 = new Label();
            this.txtUnspecifiedViralHepatitis = new TextBox();
            this.label3 = new Label();
            this.txtPrimaryDiagnosis = new TextBox();
            this.label2 = new Label();
            this.cmbRelationshipToPatient = new ComboBox();
            this.label76 = new Label();
            this.txtPersonSpokenTo = new TextBox();
            this.panel1 = new Panel();
            this.cmbHepC = new ComboBox();
            this.label42 = new Label();
            this.btnAllergy = new Button();
            this.btnetCodeFromPatient = new Button();
            this.label41 = new Label();
            this.cmbContactPharmacyStaff = new ComboBox();
            this.label40 = new Label();
            this.cmbAbleToSelfAdminister = new ComboBox();
            this.label39 = new Label();
            this.cmbDrugInteraction = new ComboBox();
            this.label38 = new Label();
            this.cmbMissedDosingInstruction = new ComboBox();
            this.label37 = new Label();
            this.cmbCommonSideEffect = new ComboBox();
            this.label36 = new Label();
            this.cmbDispenseMedication = new ComboBox();
            this.label35 = new Label();
            this.cmbStoreMedication = new ComboBox();
            this.label34 = new Label();
            this.cmbTakeMedication = new ComboBox();
            this.label33 = new Label();
            this.cmbDrugDiseaseInteractions = new ComboBox();
            this.label32 = new Label();
            this.cmbDrugConditions = new ComboBox();
            this.txtDrugToDrugInteractionsStr = new TextBox();
            this.label31 = new Label();
            this.cmbDrugToDrugInteractions = new ComboBox();
            this.chkRPHApproved = new CheckBox();
            this.label5 = new Label();
            this.btnSavePrint = new Button();
            this.btnPrint = new Button();
            this.btnSave = new Button();
            this.lblRphSignName = new Label();
            this.lblRphName = new Label();
            this.lblSignBy = new Label();
            this.label30 = new Label();
            this.label29 = new Label();
            this.txtTimeSpentWithPatient = new TextBox();
            this.label28 = new Label();
            this.txtPharmacistComments = new TextBox();
            this.txtContactPharmacyStaffStr = new TextBox();
            this.txtAbleToSelfAdministerStr = new TextBox();
            this.txtDrugInteractionStr = new TextBox();
            this.txtMissedDosingInstructionStr = new TextBox();
            this.txtCommonSideEffectStr = new TextBox();
            this.txtDispenseMedicationStr = new TextBox();
            this.txtStoreMedicationStr = new TextBox();
            this.txtTakeMedicationStr = new TextBox();
            this.txtDrugDiseaseInteractionsStr = new TextBox();
            this.txtDrugConditionsStr = new TextBox();
            this.label27 = new Label();
            this.label26 = new Label();
            this.cmbLiverTransplantList = new ComboBox();
            this.label25 = new Label();
            this.label24 = new Label();
            this.label23 = new Label();
            this.txtViralLoad = new TextBox();
            this.label22 = new Label();
            this.txtGenotype = new TextBox();
            this.cmbLiverTransplant = new ComboBox();
            this.label21 = new Label();
            this.label20 = new Label();
            this.txtLiverScore = new TextBox();
            this.label19 = new Label();
            this.txtHCV_RNA_Level = new TextBox();
            this.label18 = new Label();
            this.txtReviewedWelcomePacket = new TextBox();
            this.cmbAllergiesPreventing = new ComboBox();
            this.label17 = new Label();
            this.cmbCoInfectedHIV = new ComboBox();
            this.label16 = new Label();
            this.label15 = new Label();
            this.txtHowLong = new TextBox();
            this.label14 = new Label();
            this.txtPreviousTherapies = new TextBox();
            this.label13 = new Label();
            this.txtKarnosky = new TextBox();
            this.dtpAnnualAssessmentDate = new GARLADOR.Date();
            this.dtpElectronicallySigned = new GARLADOR.Date();
            this.dtpViralLoadDate = new GARLADOR.Date();
            this.dtpLiverTransplantDate = new GARLADOR.Date();
            this.dtpDURPerformDate = new GARLADOR.Date();
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.grpDetails.BorderStyle = BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.lblPatient_______);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Location = new Point(1, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new Size(0x590, 0x24);
            this.grpDetails.TabIndex = 0x20;
            this.lblPatient_______.AutoSize = true;
            this.lblPatient_______.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPatient_______.Location = new Point(0x142, 6);
            this.lblPatient_______.Name = "lblPatient_______";
            this.lblPatient_______.Size = new Size(0xa3, 20);
            this.lblPatient_______.TabIndex = 0x2dcd5a0;
            this.lblPatient_______.Text = "Patient Information";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.InfoText;
            this.label1.Location = new Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0xcb, 0x13);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Patient Initial Assessment";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(1347, 0x2a4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(0x42, 0x1b);
            this.btnCancel.TabIndex = 0x37;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.cmbCarePlanNeeded.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCarePlanNeeded.DropDownWidth = 60;
            this.cmbCarePlanNeeded.FormattingEnabled = true;
            this.cmbCarePlanNeeded.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbCarePlanNeeded.Location = new Point(1310, 0x83);
            this.cmbCarePlanNeeded.Name = "cmbCarePlanNeeded";
            this.cmbCarePlanNeeded.Size = new Size(60, 0x15);
            this.cmbCarePlanNeeded.TabIndex = 10;
            this.cmbCarePlanNeeded.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbCarePlanNeeded.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label12.Location = new Point(1096, 0x87);
            this.label12.Name = "label12";
            this.label12.Size = new Size(206, 13);
            this.label12.TabIndex = 0x2dcd5b0;
            this.label12.Text = "Is a Care Plan needed at this time?";
            this.cmbConcamitantDisease.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbConcamitantDisease.DropDownWidth = 60;
            this.cmbConcamitantDisease.FormattingEnabled = true;
            this.cmbConcamitantDisease.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbConcamitantDisease.Location = new Point(0x374, 0x83);
            this.cmbConcamitantDisease.Name = "cmbConcamitantDisease";
            this.cmbConcamitantDisease.Size = new Size(60, 0x15);
            this.cmbConcamitantDisease.TabIndex = 9;
            this.cmbConcamitantDisease.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbConcamitantDisease.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label11.Location = new Point(750, 0x87);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x7e, 13);
            this.label11.TabIndex = 0x2dcd5ae;
            this.label11.Text = "Concamitant Disease";
            this.cmbAcceptsCouncelling.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAcceptsCouncelling.DropDownWidth = 60;
            this.cmbAcceptsCouncelling.FormattingEnabled = true;
            this.cmbAcceptsCouncelling.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbAcceptsCouncelling.Location = new Point(0x239, 0x83);
            this.cmbAcceptsCouncelling.Name = "cmbAcceptsCouncelling";
            this.cmbAcceptsCouncelling.Size = new Size(60, 0x15);
            this.cmbAcceptsCouncelling.TabIndex = 8;
            this.cmbAcceptsCouncelling.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbAcceptsCouncelling.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label10.Location = new Point(0x1b9, 0x87);
            this.label10.Name = "label10";
            this.label10.Size = new Size(120, 13);
            this.label10.TabIndex = 0x2dcd5ac;
            this.label10.Text = "Accepts Counceling";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label9.Location = new Point(0x4d, 0x6b);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0x1e4, 13);
            this.label9.TabIndex = 0x2dcd5ab;
            this.label9.Text = "The patient received education from their physician regarding use of this medication";
            this.cmbReceivedEduFromPhysician.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReceivedEduFromPhysician.DropDownWidth = 60;
            this.cmbReceivedEduFromPhysician.FormattingEnabled = true;
            this.cmbReceivedEduFromPhysician.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbReceivedEduFromPhysician.Location = new Point(0x239, 0x67);
            this.cmbReceivedEduFromPhysician.Name = "cmbReceivedEduFromPhysician";
            this.cmbReceivedEduFromPhysician.Size = new Size(60, 0x15);
            this.cmbReceivedEduFromPhysician.TabIndex = 6;
            this.cmbReceivedEduFromPhysician.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbReceivedEduFromPhysician.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label8.Location = new Point(5, 0x56);
            this.label8.Name = "label8";
            this.label8.Size = new Size(0x13d, 13);
            this.label8.TabIndex = 0x2dcd5aa;
            this.label8.Text = "The following issues were discussed during the DUR : ";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label7.Location = new Point(0x3f0, 0x6b);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x100, 13);
            this.label7.TabIndex = 0x2dcd5a7;
            this.label7.Text = "A Drug Utilization Review was performed on";
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.Location = new Point(0x199, 0x3f);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x6e, 13);
            this.label6.TabIndex = 0x2dcd5a5;
            this.label6.Text = "Counceling Status";
            this.txtCounsellingStatus.BorderStyle = BorderStyle.FixedSingle;
            this.txtCounsellingStatus.CharacterCasing = CharacterCasing.Upper;
            this.txtCounsellingStatus.Location = new Point(0x20e, 0x3b);
            this.txtCounsellingStatus.MaxLength = 200;
            this.txtCounsellingStatus.Name = "txtCounsellingStatus";
            this.txtCounsellingStatus.Size = new Size(0x10d, 0x14);
            this.txtCounsellingStatus.TabIndex = 3;
            this.txtCounsellingStatus.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtCounsellingStatus.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.lblDrug_______.AutoSize = true;
            this.lblDrug_______.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDrug_______.Location = new Point(0x142, 6);
            this.lblDrug_______.Name = "lblDrug_______";
            this.lblDrug_______.Size = new Size(180, 0x12);
            this.lblDrug_______.TabIndex = 0x2dcd5a2;
            this.lblDrug_______.Text = "Medication Information";
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x30, 0x3f);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x9a, 13);
            this.label4.TabIndex = 0x2dcd5a1;
            this.label4.Text = "Unspecified viral hepatitis";
            this.txtUnspecifiedViralHepatitis.BorderStyle = BorderStyle.FixedSingle;
            this.txtUnspecifiedViralHepatitis.CharacterCasing = CharacterCasing.Upper;
            this.txtUnspecifiedViralHepatitis.Location = new Point(0xcf, 0x3b);
            this.txtUnspecifiedViralHepatitis.MaxLength = 200;
            this.txtUnspecifiedViralHepatitis.Name = "txtUnspecifiedViralHepatitis";
            this.txtUnspecifiedViralHepatitis.Size = new Size(0xc4, 20);
            this.txtUnspecifiedViralHepatitis.TabIndex = 2;
            this.txtUnspecifiedViralHepatitis.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtUnspecifiedViralHepatitis.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x5e, 0x24);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x6b, 13);
            this.label3.TabIndex = 0x2dcd59f;
            this.label3.Text = "Primary Diagnosis";
            this.txtPrimaryDiagnosis.BorderStyle = BorderStyle.FixedSingle;
            this.txtPrimaryDiagnosis.CharacterCasing = CharacterCasing.Upper;
            this.txtPrimaryDiagnosis.Location = new Point(0xcf, 0x20);
            this.txtPrimaryDiagnosis.MaxLength = 200;
            this.txtPrimaryDiagnosis.Name = "txtPrimaryDiagnosis";
            this.txtPrimaryDiagnosis.Size = new Size(903, 20);
            this.txtPrimaryDiagnosis.TabIndex = 1;
            this.txtPrimaryDiagnosis.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtPrimaryDiagnosis.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(1116, 0x3f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x88, 13);
            this.label2.TabIndex = 0x2dcd59d;
            this.label2.Text = "Relationship to Patient";
            this.cmbRelationshipToPatient.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRelationshipToPatient.DropDownWidth = 0x9d;
            this.cmbRelationshipToPatient.FormattingEnabled = true;
            this.cmbRelationshipToPatient.Items.AddRange(new object[] { "Patient", "Caregiver" });
            this.cmbRelationshipToPatient.Location = new Point(1258, 0x3b);
            this.cmbRelationshipToPatient.Name = "cmbRelationshipToPatient";
            this.cmbRelationshipToPatient.Size = new Size(0x70, 0x15);
            this.cmbRelationshipToPatient.TabIndex = 5;
            this.cmbRelationshipToPatient.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbRelationshipToPatient.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label76.AutoSize = true;
            this.label76.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label76.Location = new Point(0x321, 0x3f);
            this.label76.Name = "label76";
            this.label76.Size = new Size(0x6a, 13);
            this.label76.TabIndex = 18;
            this.label76.Text = "Person spoken to";
            this.txtPersonSpokenTo.BorderStyle = BorderStyle.FixedSingle;
            this.txtPersonSpokenTo.CharacterCasing = CharacterCasing.Upper;
            this.txtPersonSpokenTo.Location = new Point(913, 0x3b);
            this.txtPersonSpokenTo.MaxLength = 200;
            this.txtPersonSpokenTo.Name = "txtPersonSpokenTo";
            this.txtPersonSpokenTo.Size = new Size(0xc5, 20);
            this.txtPersonSpokenTo.TabIndex = 4;
            this.txtPersonSpokenTo.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtPersonSpokenTo.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbHepC);
            this.panel1.Controls.Add(this.label42);
            this.panel1.Controls.Add(this.btnAllergy);
            this.panel1.Controls.Add(this.btnetCodeFromPatient);
            this.panel1.Controls.Add(this.label41);
            this.panel1.Controls.Add(this.cmbContactPharmacyStaff);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.cmbAbleToSelfAdminister);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.cmbDrugInteraction);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.cmbMissedDosingInstruction);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.cmbCommonSideEffect);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.cmbDispenseMedication);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.cmbStoreMedication);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.cmbTakeMedication);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.cmbDrugDiseaseInteractions);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.cmbDrugConditions);
            this.panel1.Controls.Add(this.txtDrugToDrugInteractionsStr);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.cmbDrugToDrugInteractions);
            this.panel1.Controls.Add(this.chkRPHApproved);
            this.panel1.Controls.Add(this.dtpAnnualAssessmentDate);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btnSavePrint);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.lblRphSignName);
            this.panel1.Controls.Add(this.lblRphName);
            this.panel1.Controls.Add(this.lblSignBy);
            this.panel1.Controls.Add(this.dtpElectronicallySigned);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.txtTimeSpentWithPatient);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.txtPharmacistComments);
            this.panel1.Controls.Add(this.txtContactPharmacyStaffStr);
            this.panel1.Controls.Add(this.txtAbleToSelfAdministerStr);
            this.panel1.Controls.Add(this.txtDrugInteractionStr);
            this.panel1.Controls.Add(this.txtMissedDosingInstructionStr);
            this.panel1.Controls.Add(this.txtCommonSideEffectStr);
            this.panel1.Controls.Add(this.txtDispenseMedicationStr);
            this.panel1.Controls.Add(this.txtStoreMedicationStr);
            this.panel1.Controls.Add(this.txtTakeMedicationStr);
            this.panel1.Controls.Add(this.txtDrugDiseaseInteractionsStr);
            this.panel1.Controls.Add(this.txtDrugConditionsStr);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.cmbLiverTransplantList);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.dtpViralLoadDate);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.txtViralLoad);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtGenotype);
            this.panel1.Controls.Add(this.dtpLiverTransplantDate);
            this.panel1.Controls.Add(this.cmbLiverTransplant);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.txtLiverScore);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtHCV_RNA_Level);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.txtReviewedWelcomePacket);
            this.panel1.Controls.Add(this.cmbAllergiesPreventing);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.cmbCoInfectedHIV);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtHowLong);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtPreviousTherapies);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtKarnosky);
            this.panel1.Controls.Add(this.lblDrug_______);
            this.panel1.Controls.Add(this.txtPersonSpokenTo);
            this.panel1.Controls.Add(this.label76);
            this.panel1.Controls.Add(this.cmbRelationshipToPatient);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtPrimaryDiagnosis);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtUnspecifiedViralHepatitis);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtCounsellingStatus);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.dtpDURPerformDate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.cmbReceivedEduFromPhysician);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.cmbAcceptsCouncelling);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.cmbConcamitantDisease);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.cmbCarePlanNeeded);
            this.panel1.Location = new Point(1, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x58f, 721);
            this.panel1.TabIndex = 0x22;
            this.cmbHepC.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbHepC.DropDownWidth = 60;
            this.cmbHepC.FormattingEnabled = true;
            this.cmbHepC.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbHepC.Location = new Point(0x239, 0xeb);
            this.cmbHepC.Name = "cmbHepC";
            this.cmbHepC.Size = new Size(60, 0x15);
            this.cmbHepC.TabIndex = 767565131;
            this.cmbHepC.SelectedIndexChanged += new EventHandler(this.cmbHepC_SelectedIndexChanged);
            this.cmbHepC.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbHepC.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label42.AutoSize = true;
            this.label42.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label42.Location = new Point(515, 0xef);
            this.label42.Name = "label42";
            this.label42.Size = new Size(0x2c, 13);
            this.label42.TabIndex = 767565132;
            this.label42.Text = "HEP C";
            this.btnAllergy.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAllergy.ForeColor = Color.Black;
            this.btnAllergy.Location = new Point(1295, 0x1d);
            this.btnAllergy.Name = "btnAllergy";
            this.btnAllergy.Size = new Size(0x4b, 0x1a);
            this.btnAllergy.TabIndex = 767565130;
            this.btnAllergy.Text = "&Allergies";
            this.btnAllergy.UseVisualStyleBackColor = true;
            this.btnAllergy.Click += new EventHandler(this.btnAllergy_Click);
            this.btnAllergy.Enter += new EventHandler(this.btnReport_Enter);
            this.btnAllergy.Leave += new EventHandler(this.btnReport_Leave);
            this.btnAllergy.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            this.btnAllergy.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.btnetCodeFromPatient.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnetCodeFromPatient.ForeColor = Color.Black;
            this.btnetCodeFromPatient.Location = new Point(1116, 0x1d);
            this.btnetCodeFromPatient.Name = "btnetCodeFromPatient";
            this.btnetCodeFromPatient.Size = new Size(0xaf, 0x1a);
            this.btnetCodeFromPatient.TabIndex = 767565129;
            this.btnetCodeFromPatient.Text = "&Get Codes From Patient";
            this.btnetCodeFromPatient.UseVisualStyleBackColor = true;
            this.btnetCodeFromPatient.Click += new EventHandler(this.btnetCodeFromPatient_Click);
            this.btnetCodeFromPatient.Enter += new EventHandler(this.btnReport_Enter);
            this.btnetCodeFromPatient.Leave += new EventHandler(this.btnReport_Leave);
            this.btnetCodeFromPatient.MouseEnter += new EventHandler(this.btnReport_MouseEnter);
            this.btnetCodeFromPatient.MouseLeave += new EventHandler(this.btnReport_MouseLeave);
            this.label41.AutoSize = true;
            this.label41.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label41.Location = new Point(0x26, 0x243);
            this.label41.Name = "label41";
            this.label41.Size = new Size(0xb5, 13);
            this.label41.TabIndex = 767565128;
            this.label41.Text = "How to contact pharmacy staff";
            this.cmbContactPharmacyStaff.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbContactPharmacyStaff.DropDownWidth = 60;
            this.cmbContactPharmacyStaff.FormattingEnabled = true;
            this.cmbContactPharmacyStaff.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbContactPharmacyStaff.Location = new Point(0xe1, 0x23f);
            this.cmbContactPharmacyStaff.Name = "cmbContactPharmacyStaff";
            this.cmbContactPharmacyStaff.Size = new Size(50, 0x15);
            this.cmbContactPharmacyStaff.TabIndex = 0x2d;
            this.cmbContactPharmacyStaff.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbContactPharmacyStaff.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label40.AutoSize = true;
            this.label40.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label40.Location = new Point(0x57, 0x22a);
            this.label40.Name = "label40";
            this.label40.Size = new Size(0x84, 13);
            this.label40.TabIndex = 767565126;
            this.label40.Text = "Able to self-administer";
            this.cmbAbleToSelfAdminister.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAbleToSelfAdminister.DropDownWidth = 60;
            this.cmbAbleToSelfAdminister.FormattingEnabled = true;
            this.cmbAbleToSelfAdminister.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbAbleToSelfAdminister.Location = new Point(0xe1, 550);
            this.cmbAbleToSelfAdminister.Name = "cmbAbleToSelfAdminister";
            this.cmbAbleToSelfAdminister.Size = new Size(50, 0x15);
            this.cmbAbleToSelfAdminister.TabIndex = 0x2b;
            this.cmbAbleToSelfAdminister.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbAbleToSelfAdminister.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label39.AutoSize = true;
            this.label39.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label39.Location = new Point(0x73, 0x211);
            this.label39.Name = "label39";
            this.label39.Size = new Size(0x68, 13);
            this.label39.TabIndex = 767565124;
            this.label39.Text = "Drug interactions";
            this.cmbDrugInteraction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDrugInteraction.DropDownWidth = 60;
            this.cmbDrugInteraction.FormattingEnabled = true;
            this.cmbDrugInteraction.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbDrugInteraction.Location = new Point(0xe1, 525);
            this.cmbDrugInteraction.Name = "cmbDrugInteraction";
            this.cmbDrugInteraction.Size = new Size(50, 0x15);
            this.cmbDrugInteraction.TabIndex = 0x29;
            this.cmbDrugInteraction.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugInteraction.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label38.AutoSize = true;
            this.label38.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label38.Location = new Point(0x3f, 0x1f7);
            this.label38.Name = "label38";
            this.label38.Size = new Size(0x9c, 13);
            this.label38.TabIndex = 767565122;
            this.label38.Text = "Missed dosing instructions";
            this.cmbMissedDosingInstruction.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMissedDosingInstruction.DropDownWidth = 60;
            this.cmbMissedDosingInstruction.FormattingEnabled = true;
            this.cmbMissedDosingInstruction.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbMissedDosingInstruction.Location = new Point(0xe1, 0x1f3);
            this.cmbMissedDosingInstruction.Name = "cmbMissedDosingInstruction";
            this.cmbMissedDosingInstruction.Size = new Size(50, 0x15);
            this.cmbMissedDosingInstruction.TabIndex = 0x27;
            this.cmbMissedDosingInstruction.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbMissedDosingInstruction.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label37.AutoSize = true;
            this.label37.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label37.Location = new Point(0x5f, 478);
            this.label37.Name = "label37";
            this.label37.Size = new Size(0x7c, 13);
            this.label37.TabIndex = 767565120;
            this.label37.Text = "Common side effects";
            this.cmbCommonSideEffect.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCommonSideEffect.DropDownWidth = 60;
            this.cmbCommonSideEffect.FormattingEnabled = true;
            this.cmbCommonSideEffect.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbCommonSideEffect.Location = new Point(0xe1, 0x1da);
            this.cmbCommonSideEffect.Name = "cmbCommonSideEffect";
            this.cmbCommonSideEffect.Size = new Size(50, 0x15);
            this.cmbCommonSideEffect.TabIndex = 0x25;
            this.cmbCommonSideEffect.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbCommonSideEffect.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label36.AutoSize = true;
            this.label36.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label36.Location = new Point(7, 0x1c5);
            this.label36.Name = "label36";
            this.label36.Size = new Size(0xd4, 13);
            this.label36.TabIndex = 767565118;
            this.label36.Text = "How to dispose of this medication(s)";
            this.cmbDispenseMedication.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDispenseMedication.DropDownWidth = 60;
            this.cmbDispenseMedication.FormattingEnabled = true;
            this.cmbDispenseMedication.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbDispenseMedication.Location = new Point(0xe1, 0x1c1);
            this.cmbDispenseMedication.Name = "cmbDispenseMedication";
            this.cmbDispenseMedication.Size = new Size(50, 0x15);
            this.cmbDispenseMedication.TabIndex = 0x23;
            this.cmbDispenseMedication.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbDispenseMedication.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label35.AutoSize = true;
            this.label35.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label35.Location = new Point(0x25, 0x1ac);
            this.label35.Name = "label35";
            this.label35.Size = new Size(182, 13);
            this.label35.TabIndex = 767565116;
            this.label35.Text = "How to store this medication(s)";
            this.cmbStoreMedication.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStoreMedication.DropDownWidth = 60;
            this.cmbStoreMedication.FormattingEnabled = true;
            this.cmbStoreMedication.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbStoreMedication.Location = new Point(0xe1, 0x1a8);
            this.cmbStoreMedication.Name = "cmbStoreMedication";
            this.cmbStoreMedication.Size = new Size(50, 0x15);
            this.cmbStoreMedication.TabIndex = 0x21;
            this.cmbStoreMedication.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbStoreMedication.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label34.AutoSize = true;
            this.label34.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label34.Location = new Point(40, 0x193);
            this.label34.Name = "label34";
            this.label34.Size = new Size(0xb3, 13);
            this.label34.TabIndex = 767565114;
            this.label34.Text = "How to take this medication(s)";
            this.cmbTakeMedication.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTakeMedication.DropDownWidth = 60;
            this.cmbTakeMedication.FormattingEnabled = true;
            this.cmbTakeMedication.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbTakeMedication.Location = new Point(0xe1, 0x18f);
            this.cmbTakeMedication.Name = "cmbTakeMedication";
            this.cmbTakeMedication.Size = new Size(50, 0x15);
            this.cmbTakeMedication.TabIndex = 0x1f;
            this.cmbTakeMedication.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbTakeMedication.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label33.AutoSize = true;
            this.label33.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label33.Location = new Point(0x42, 0x17a);
            this.label33.Name = "label33";
            this.label33.Size = new Size(0x99, 13);
            this.label33.TabIndex = 767565112;
            this.label33.Text = "Drug-Disease interactions";
            this.cmbDrugDiseaseInteractions.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDrugDiseaseInteractions.DropDownWidth = 60;
            this.cmbDrugDiseaseInteractions.FormattingEnabled = true;
            this.cmbDrugDiseaseInteractions.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbDrugDiseaseInteractions.Location = new Point(0xe1, 0x176);
            this.cmbDrugDiseaseInteractions.Name = "cmbDrugDiseaseInteractions";
            this.cmbDrugDiseaseInteractions.Size = new Size(50, 0x15);
            this.cmbDrugDiseaseInteractions.TabIndex = 0x1d;
            this.cmbDrugDiseaseInteractions.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugDiseaseInteractions.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label32.AutoSize = true;
            this.label32.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label32.Location = new Point(0x7a, 0x160);
            this.label32.Name = "label32";
            this.label32.Size = new Size(0x61, 13);
            this.label32.TabIndex = 767565110;
            this.label32.Text = "Drug-Conditions";
            this.cmbDrugConditions.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDrugConditions.DropDownWidth = 60;
            this.cmbDrugConditions.FormattingEnabled = true;
            this.cmbDrugConditions.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbDrugConditions.Location = new Point(0xe1, 0x15c);
            this.cmbDrugConditions.Name = "cmbDrugConditions";
            this.cmbDrugConditions.Size = new Size(50, 0x15);
            this.cmbDrugConditions.TabIndex = 0x1b;
            this.cmbDrugConditions.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugConditions.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugToDrugInteractionsStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtDrugToDrugInteractionsStr.CharacterCasing = CharacterCasing.Upper;
            this.txtDrugToDrugInteractionsStr.Location = new Point(0x117, 0x143);
            this.txtDrugToDrugInteractionsStr.MaxLength = 500;
            this.txtDrugToDrugInteractionsStr.Name = "txtDrugToDrugInteractionsStr";
            this.txtDrugToDrugInteractionsStr.Size = new Size(1091, 20);
            this.txtDrugToDrugInteractionsStr.TabIndex = 0x1a;
            this.txtDrugToDrugInteractionsStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtDrugToDrugInteractionsStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label31.AutoSize = true;
            this.label31.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label31.Location = new Point(0x54, 0x147);
            this.label31.Name = "label31";
            this.label31.Size = new Size(0x87, 13);
            this.label31.TabIndex = 767565107;
            this.label31.Text = "Drug-Drug interactions";
            this.cmbDrugToDrugInteractions.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbDrugToDrugInteractions.DropDownWidth = 60;
            this.cmbDrugToDrugInteractions.FormattingEnabled = true;
            this.cmbDrugToDrugInteractions.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbDrugToDrugInteractions.Location = new Point(0xe1, 0x143);
            this.cmbDrugToDrugInteractions.Name = "cmbDrugToDrugInteractions";
            this.cmbDrugToDrugInteractions.Size = new Size(50, 0x15);
            this.cmbDrugToDrugInteractions.TabIndex = 0x19;
            this.cmbDrugToDrugInteractions.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugToDrugInteractions.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.chkRPHApproved.AutoSize = true;
            this.chkRPHApproved.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.chkRPHApproved.Location = new Point(364, 0x277);
            this.chkRPHApproved.Name = "chkRPHApproved";
            this.chkRPHApproved.Size = new Size(0x131, 0x11);
            this.chkRPHApproved.TabIndex = 0x31;
            this.chkRPHApproved.Text = "Pharmacist/Clinician (nurse) Reviewed/Approved";
            this.chkRPHApproved.UseVisualStyleBackColor = true;
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(0x33, 686);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0xa2, 13);
            this.label5.TabIndex = 767565104;
            this.label5.Text = "Annual Reassessment Date";
            this.btnSavePrint.DialogResult = DialogResult.Cancel;
            this.btnSavePrint.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSavePrint.Location = new Point(1215, 0x2a4);
            this.btnSavePrint.Name = "btnSavePrint";
            this.btnSavePrint.Size = new Size(0x7c, 0x1b);
            this.btnSavePrint.TabIndex = 0x36;
            this.btnSavePrint.TabStop = false;
            this.btnSavePrint.Text = "&Save && Print";
            this.btnSavePrint.UseVisualStyleBackColor = false;
            this.btnSavePrint.Click += new EventHandler(this.btnSavePrint_Click);
            this.btnPrint.DialogResult = DialogResult.Cancel;
            this.btnPrint.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnPrint.Location = new Point(1132, 0x2a4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x4b, 0x1b);
            this.btnPrint.TabIndex = 0x35;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnSave.DialogResult = DialogResult.Cancel;
            this.btnSave.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnSave.Location = new Point(1045, 0x2a4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(0x4f, 0x1b);
            this.btnSave.TabIndex = 0x34;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.lblRphSignName.AutoSize = true;
            this.lblRphSignName.Font = new Font("Rage Italic", 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblRphSignName.Location = new Point(0x2a8, 642);
            this.lblRphSignName.Name = "lblRphSignName";
            this.lblRphSignName.Size = new Size(0xe1, 40);
            this.lblRphSignName.TabIndex = 767565103;
            this.lblRphSignName.Text = "Pharmacist Name";
            this.lblRphName.AutoSize = true;
            this.lblRphName.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblRphName.Location = new Point(0x2c0, 0x2b7);
            this.lblRphName.Name = "lblRphName";
            this.lblRphName.Size = new Size(0x69, 13);
            this.lblRphName.TabIndex = 767565102;
            this.lblRphName.Text = "Pharmacist Name";
            this.lblSignBy.AutoSize = true;
            this.lblSignBy.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSignBy.Location = new Point(0x255, 674);
            this.lblSignBy.Name = "lblSignBy";
            this.lblSignBy.Size = new Size(0x1af, 13);
            this.lblSignBy.TabIndex = 767565101;
            this.lblSignBy.Text = "By __________________________________________________________";
            this.label30.AutoSize = true;
            this.label30.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label30.Location = new Point(0x5b, 0x292);
            this.label30.Name = "label30";
            this.label30.Size = new Size(0x7e, 13);
            this.label30.TabIndex = 767565100;
            this.label30.Text = "Electronically Signed";
            this.label29.AutoSize = true;
            this.label29.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label29.Location = new Point(0x4c, 0x278);
            this.label29.Name = "label29";
            this.label29.Size = new Size(0x8b, 13);
            this.label29.TabIndex = 767565099;
            this.label29.Text = "Time spent with patient";
            this.txtTimeSpentWithPatient.BorderStyle = BorderStyle.FixedSingle;
            this.txtTimeSpentWithPatient.CharacterCasing = CharacterCasing.Upper;
            this.txtTimeSpentWithPatient.Location = new Point(0xe1, 0x274);
            this.txtTimeSpentWithPatient.MaxLength = 200;
            this.txtTimeSpentWithPatient.Name = "txtTimeSpentWithPatient";
            this.txtTimeSpentWithPatient.Size = new Size(0x85, 20);
            this.txtTimeSpentWithPatient.TabIndex = 48;
            this.txtTimeSpentWithPatient.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtTimeSpentWithPatient.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label28.AutoSize = true;
            this.label28.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label28.Location = new Point(0x57, 606);
            this.label28.Name = "label28";
            this.label28.Size = new Size(130, 13);
            this.label28.TabIndex = 767565098;
            this.label28.Text = "Pharmacist Comments";
            this.txtPharmacistComments.BorderStyle = BorderStyle.FixedSingle;
            this.txtPharmacistComments.CharacterCasing = CharacterCasing.Upper;
            this.txtPharmacistComments.Location = new Point(0xe1, 602);
            this.txtPharmacistComments.MaxLength = 500;
            this.txtPharmacistComments.Name = "txtPharmacistComments";
            this.txtPharmacistComments.Size = new Size(0x479, 20);
            this.txtPharmacistComments.TabIndex = 47;
            this.txtPharmacistComments.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtPharmacistComments.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtContactPharmacyStaffStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtContactPharmacyStaffStr.CharacterCasing = CharacterCasing.Upper;
            this.txtContactPharmacyStaffStr.Location = new Point(0x117, 0x23f);
            this.txtContactPharmacyStaffStr.MaxLength = 500;
            this.txtContactPharmacyStaffStr.Name = "txtContactPharmacyStaffStr";
            this.txtContactPharmacyStaffStr.Size = new Size(1091, 20);
            this.txtContactPharmacyStaffStr.TabIndex = 0x2e;
            this.txtContactPharmacyStaffStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtContactPharmacyStaffStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtAbleToSelfAdministerStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtAbleToSelfAdministerStr.CharacterCasing = CharacterCasing.Upper;
            this.txtAbleToSelfAdministerStr.Location = new Point(0x117, 552);
            this.txtAbleToSelfAdministerStr.MaxLength = 500;
            this.txtAbleToSelfAdministerStr.Name = "txtAbleToSelfAdministerStr";
            this.txtAbleToSelfAdministerStr.Size = new Size(1091, 20);
            this.txtAbleToSelfAdministerStr.TabIndex = 0x2c;
            this.txtAbleToSelfAdministerStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtAbleToSelfAdministerStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugInteractionStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtDrugInteractionStr.CharacterCasing = CharacterCasing.Upper;
            this.txtDrugInteractionStr.Location = new Point(0x117, 0x20e);
            this.txtDrugInteractionStr.MaxLength = 500;
            this.txtDrugInteractionStr.Name = "txtDrugInteractionStr";
            this.txtDrugInteractionStr.Size = new Size(1091, 20);
            this.txtDrugInteractionStr.TabIndex = 0x2a;
            this.txtDrugInteractionStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtDrugInteractionStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtMissedDosingInstructionStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtMissedDosingInstructionStr.CharacterCasing = CharacterCasing.Upper;
            this.txtMissedDosingInstructionStr.Location = new Point(0x117, 0x1f5);
            this.txtMissedDosingInstructionStr.MaxLength = 500;
            this.txtMissedDosingInstructionStr.Name = "txtMissedDosingInstructionStr";
            this.txtMissedDosingInstructionStr.Size = new Size(1091, 20);
            this.txtMissedDosingInstructionStr.TabIndex = 40;
            this.txtMissedDosingInstructionStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtMissedDosingInstructionStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtCommonSideEffectStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtCommonSideEffectStr.CharacterCasing = CharacterCasing.Upper;
            this.txtCommonSideEffectStr.Location = new Point(0x117, 476);
            this.txtCommonSideEffectStr.MaxLength = 500;
            this.txtCommonSideEffectStr.Name = "txtCommonSideEffectStr";
            this.txtCommonSideEffectStr.Size = new Size(1091, 20);
            this.txtCommonSideEffectStr.TabIndex = 0x26;
            this.txtCommonSideEffectStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtCommonSideEffectStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtDispenseMedicationStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtDispenseMedicationStr.CharacterCasing = CharacterCasing.Upper;
            this.txtDispenseMedicationStr.Location = new Point(0x117, 0x1c2);
            this.txtDispenseMedicationStr.MaxLength = 500;
            this.txtDispenseMedicationStr.Name = "txtDispenseMedicationStr";
            this.txtDispenseMedicationStr.Size = new Size(1091, 20);
            this.txtDispenseMedicationStr.TabIndex = 0x24;
            this.txtDispenseMedicationStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtDispenseMedicationStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtStoreMedicationStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtStoreMedicationStr.CharacterCasing = CharacterCasing.Upper;
            this.txtStoreMedicationStr.Location = new Point(0x117, 424);
            this.txtStoreMedicationStr.MaxLength = 500;
            this.txtStoreMedicationStr.Name = "txtStoreMedicationStr";
            this.txtStoreMedicationStr.Size = new Size(1091, 20);
            this.txtStoreMedicationStr.TabIndex = 0x22;
            this.txtStoreMedicationStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtStoreMedicationStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtTakeMedicationStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtTakeMedicationStr.CharacterCasing = CharacterCasing.Upper;
            this.txtTakeMedicationStr.Location = new Point(0x117, 0x18f);
            this.txtTakeMedicationStr.MaxLength = 500;
            this.txtTakeMedicationStr.Name = "txtTakeMedicationStr";
            this.txtTakeMedicationStr.Size = new Size(1091, 20);
            this.txtTakeMedicationStr.TabIndex = 0x20;
            this.txtTakeMedicationStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtTakeMedicationStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugDiseaseInteractionsStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtDrugDiseaseInteractionsStr.CharacterCasing = CharacterCasing.Upper;
            this.txtDrugDiseaseInteractionsStr.Location = new Point(0x117, 0x176);
            this.txtDrugDiseaseInteractionsStr.MaxLength = 500;
            this.txtDrugDiseaseInteractionsStr.Name = "txtDrugDiseaseInteractionsStr";
            this.txtDrugDiseaseInteractionsStr.Size = new Size(1091, 20);
            this.txtDrugDiseaseInteractionsStr.TabIndex = 30;
            this.txtDrugDiseaseInteractionsStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtDrugDiseaseInteractionsStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.txtDrugConditionsStr.BorderStyle = BorderStyle.FixedSingle;
            this.txtDrugConditionsStr.CharacterCasing = CharacterCasing.Upper;
            this.txtDrugConditionsStr.Location = new Point(0x117, 0x15c);
            this.txtDrugConditionsStr.MaxLength = 500;
            this.txtDrugConditionsStr.Name = "txtDrugConditionsStr";
            this.txtDrugConditionsStr.Size = new Size(1091, 20);
            this.txtDrugConditionsStr.TabIndex = 0x1c;
            this.txtDrugConditionsStr.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtDrugConditionsStr.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label27.AutoSize = true;
            this.label27.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label27.Location = new Point(0x2a, 0x12d);
            this.label27.Name = "label27";
            this.label27.Size = new Size(0x138, 13);
            this.label27.TabIndex = 767565097;
            this.label27.Text = "The following topic(s) were discussed with the patient";
            this.label26.AutoSize = true;
            this.label26.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label26.Location = new Point(0x2f, 0x114);
            this.label26.Name = "label26";
            this.label26.Size = new Size(0xb3, 13);
            this.label26.TabIndex = 767565096;
            this.label26.Text = "Additional counceling points : ";
            this.cmbLiverTransplantList.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLiverTransplantList.DropDownWidth = 60;
            this.cmbLiverTransplantList.FormattingEnabled = true;
            this.cmbLiverTransplantList.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbLiverTransplantList.Location = new Point(1316, 0x105);
            this.cmbLiverTransplantList.Name = "cmbLiverTransplantList";
            this.cmbLiverTransplantList.Size = new Size(0x36, 0x15);
            this.cmbLiverTransplantList.TabIndex = 0x18;
            this.cmbLiverTransplantList.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbLiverTransplantList.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label25.AutoSize = true;
            this.label25.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label25.Location = new Point(1187, 265);
            this.label25.Name = "label25";
            this.label25.Size = new Size(123, 13);
            this.label25.TabIndex = 767565095;
            this.label25.Text = "Liver Transplant List";
            this.label24.AutoSize = true;
            this.label24.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label24.Location = new Point(981, 265);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x5f, 13);
            this.label24.TabIndex = 767565094;
            this.label24.Text = "Viral Load Date";
            this.label23.AutoSize = true;
            this.label23.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label23.Location = new Point(0x302, 265);
            this.label23.Name = "label23";
            this.label23.Size = new Size(0x40, 13);
            this.label23.TabIndex = 767565093;
            this.label23.Text = "Viral Load";
            this.txtViralLoad.BorderStyle = BorderStyle.FixedSingle;
            this.txtViralLoad.CharacterCasing = CharacterCasing.Upper;
            this.txtViralLoad.Location = new Point(0x348, 0x105);
            this.txtViralLoad.MaxLength = 200;
            this.txtViralLoad.Name = "txtViralLoad";
            this.txtViralLoad.Size = new Size(0x87, 20);
            this.txtViralLoad.TabIndex = 0x16;
            this.txtViralLoad.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtViralLoad.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label22.AutoSize = true;
            this.label22.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label22.Location = new Point(0x1f5, 265);
            this.label22.Name = "label22";
            this.label22.Size = new Size(0x3d, 13);
            this.label22.TabIndex = 767565092;
            this.label22.Text = "Genotype";
            this.txtGenotype.BorderStyle = BorderStyle.FixedSingle;
            this.txtGenotype.CharacterCasing = CharacterCasing.Upper;
            this.txtGenotype.Location = new Point(0x239, 0x105);
            this.txtGenotype.MaxLength = 200;
            this.txtGenotype.Name = "txtGenotype";
            this.txtGenotype.Size = new Size(0xc3, 20);
            this.txtGenotype.TabIndex = 0x15;
            this.txtGenotype.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtGenotype.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbLiverTransplant.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLiverTransplant.DropDownWidth = 60;
            this.cmbLiverTransplant.FormattingEnabled = true;
            this.cmbLiverTransplant.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbLiverTransplant.Location = new Point(0x4b4, 0xeb);
            this.cmbLiverTransplant.Name = "cmbLiverTransplant";
            this.cmbLiverTransplant.Size = new Size(60, 0x15);
            this.cmbLiverTransplant.TabIndex = 0x13;
            this.cmbLiverTransplant.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbLiverTransplant.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label21.AutoSize = true;
            this.label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label21.Location = new Point(1100, 0xef);
            this.label21.Name = "label21";
            this.label21.Size = new Size(0x63, 13);
            this.label21.TabIndex = 767565091;
            this.label21.Text = "Liver Transplant";
            this.label20.AutoSize = true;
            this.label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label20.Location = new Point(893, 0xef);
            this.label20.Name = "label20";
            this.label20.Size = new Size(0x48, 13);
            this.label20.TabIndex = 767565090;
            this.label20.Text = "Liver Score";
            this.txtLiverScore.BorderStyle = BorderStyle.FixedSingle;
            this.txtLiverScore.CharacterCasing = CharacterCasing.Upper;
            this.txtLiverScore.Location = new Point(971, 0xeb);
            this.txtLiverScore.MaxLength = 200;
            this.txtLiverScore.Name = "txtLiverScore";
            this.txtLiverScore.Size = new Size(0x79, 20);
            this.txtLiverScore.TabIndex = 0x12;
            this.txtLiverScore.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtLiverScore.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label19.AutoSize = true;
            this.label19.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label19.Location = new Point(0x285, 0xef);
            this.label19.Name = "label19";
            this.label19.Size = new Size(0x61, 13);
            this.label19.TabIndex = 767565089;
            this.label19.Text = "HCV RNA Level";
            this.txtHCV_RNA_Level.BorderStyle = BorderStyle.FixedSingle;
            this.txtHCV_RNA_Level.CharacterCasing = CharacterCasing.Upper;
            this.txtHCV_RNA_Level.Location = new Point(0x2ed, 0xeb);
            this.txtHCV_RNA_Level.MaxLength = 200;
            this.txtHCV_RNA_Level.Name = "txtHCV_RNA_Level";
            this.txtHCV_RNA_Level.Size = new Size(0x87, 20);
            this.txtHCV_RNA_Level.TabIndex = 0x11;
            this.txtHCV_RNA_Level.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtHCV_RNA_Level.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label18.AutoSize = true;
            this.label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label18.Location = new Point(0x286, 212);
            this.label18.Name = "label18";
            this.label18.Size = new Size(0xa3, 13);
            this.label18.TabIndex = 767565088;
            this.label18.Text = "Reviewed Welcome Packet";
            this.txtReviewedWelcomePacket.BorderStyle = BorderStyle.FixedSingle;
            this.txtReviewedWelcomePacket.CharacterCasing = CharacterCasing.Upper;
            this.txtReviewedWelcomePacket.Location = new Point(0x32f, 208);
            this.txtReviewedWelcomePacket.MaxLength = 200;
            this.txtReviewedWelcomePacket.Name = "txtReviewedWelcomePacket";
            this.txtReviewedWelcomePacket.Size = new Size(0x180, 20);
            this.txtReviewedWelcomePacket.TabIndex = 15;
            this.txtReviewedWelcomePacket.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtReviewedWelcomePacket.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.cmbAllergiesPreventing.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAllergiesPreventing.DropDownWidth = 60;
            this.cmbAllergiesPreventing.FormattingEnabled = true;
            this.cmbAllergiesPreventing.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbAllergiesPreventing.Location = new Point(0x239, 208);
            this.cmbAllergiesPreventing.Name = "cmbAllergiesPreventing";
            this.cmbAllergiesPreventing.Size = new Size(60, 0x15);
            this.cmbAllergiesPreventing.TabIndex = 14;
            this.cmbAllergiesPreventing.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbAllergiesPreventing.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label17.AutoSize = true;
            this.label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label17.Location = new Point(0x10b, 0xd4);
            this.label17.Name = "label17";
            this.label17.Size = new Size(0x126, 13);
            this.label17.TabIndex = 767565087;
            this.label17.Text = "Allergies preventing patient from taking medication";
            this.cmbCoInfectedHIV.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCoInfectedHIV.DropDownWidth = 60;
            this.cmbCoInfectedHIV.FormattingEnabled = true;
            this.cmbCoInfectedHIV.Items.AddRange(new object[] { "No", "Yes", "Select" });
            this.cmbCoInfectedHIV.Location = new Point(1310, 208);
            this.cmbCoInfectedHIV.Name = "cmbCoInfectedHIV";
            this.cmbCoInfectedHIV.Size = new Size(60, 0x15);
            this.cmbCoInfectedHIV.TabIndex = 0x10;
            this.cmbCoInfectedHIV.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbCoInfectedHIV.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label16.AutoSize = true;
            this.label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label16.Location = new Point(1206, 212);
            this.label16.Name = "label16";
            this.label16.Size = new Size(0x62, 13);
            this.label16.TabIndex = 767565086;
            this.label16.Text = "Co-Infected HIV";
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(1098, 0xba);
            this.label15.Name = "label15";
            this.label15.Size = new Size(60, 13);
            this.label15.TabIndex = 767565085;
            this.label15.Text = "How long";
            this.txtHowLong.BorderStyle = BorderStyle.FixedSingle;
            this.txtHowLong.CharacterCasing = CharacterCasing.Upper;
            this.txtHowLong.Location = new Point(1164, 0xb6);
            this.txtHowLong.MaxLength = 200;
            this.txtHowLong.Name = "txtHowLong";
            this.txtHowLong.Size = new Size(0xce, 20);
            this.txtHowLong.TabIndex = 13;
            this.txtHowLong.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtHowLong.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label14.AutoSize = true;
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label14.Location = new Point(446, 0xba);
            this.label14.Name = "label14";
            this.label14.Size = new Size(0x74, 13);
            this.label14.TabIndex = 767565084;
            this.label14.Text = "Previous Therapies";
            this.txtPreviousTherapies.BorderStyle = BorderStyle.FixedSingle;
            this.txtPreviousTherapies.CharacterCasing = CharacterCasing.Upper;
            this.txtPreviousTherapies.Location = new Point(0x239, 0xb6);
            this.txtPreviousTherapies.MaxLength = 200;
            this.txtPreviousTherapies.Name = "txtPreviousTherapies";
            this.txtPreviousTherapies.Size = new Size(0x20b, 20);
            this.txtPreviousTherapies.TabIndex = 12;
            this.txtPreviousTherapies.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtPreviousTherapies.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label13.Location = new Point(0x1f6, 0xa1);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x3b, 13);
            this.label13.TabIndex = 767565083;
            this.label13.Text = "Karnosky";
            this.txtKarnosky.BorderStyle = BorderStyle.FixedSingle;
            this.txtKarnosky.CharacterCasing = CharacterCasing.Upper;
            this.txtKarnosky.Location = new Point(0x239, 0x9d);
            this.txtKarnosky.MaxLength = 200;
            this.txtKarnosky.Name = "txtKarnosky";
            this.txtKarnosky.Size = new Size(0x321, 20);
            this.txtKarnosky.TabIndex = 11;
            this.txtKarnosky.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtKarnosky.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.dtpAnnualAssessmentDate.CustomFormat = "MM/dd/yyyy";
            this.dtpAnnualAssessmentDate.Direction = "right";
            this.dtpAnnualAssessmentDate.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.dtpAnnualAssessmentDate.Format = DateTimePickerFormat.Custom;
            this.dtpAnnualAssessmentDate.Location = new Point(0xe1, 0x2aa);
            this.dtpAnnualAssessmentDate.Name = "dtpAnnualAssessmentDate";
            this.dtpAnnualAssessmentDate.Size = new Size(0x85, 20);
            this.dtpAnnualAssessmentDate.TabIndex = 51;
            this.dtpAnnualAssessmentDate.Value = new DateTime(0x7e8, 10, 15, 0, 0, 0, 0);
            this.dtpElectronicallySigned.CustomFormat = "MM/dd/yyyy";
            this.dtpElectronicallySigned.Direction = "right";
            this.dtpElectronicallySigned.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.dtpElectronicallySigned.Format = DateTimePickerFormat.Custom;
            this.dtpElectronicallySigned.Location = new Point(0xe1, 0x28e);
            this.dtpElectronicallySigned.Name = "dtpElectronicallySigned";
            this.dtpElectronicallySigned.Size = new Size(0x85, 20);
            this.dtpElectronicallySigned.TabIndex = 50;
            this.dtpElectronicallySigned.Value = new DateTime(0x7e8, 10, 15, 0, 0, 0, 0);
            this.dtpViralLoadDate.CustomFormat = "MM/dd/yyyy";
            this.dtpViralLoadDate.Direction = "right";
            this.dtpViralLoadDate.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.dtpViralLoadDate.Format = DateTimePickerFormat.Custom;
            this.dtpViralLoadDate.Location = new Point(1084, 0x105);
            this.dtpViralLoadDate.Name = "dtpViralLoadDate";
            this.dtpViralLoadDate.Size = new Size(100, 20);
            this.dtpViralLoadDate.TabIndex = 0x17;
            this.dtpViralLoadDate.Value = new DateTime(0x7e8, 10, 15, 0, 0, 0, 0);
            this.dtpLiverTransplantDate.CustomFormat = "MM/dd/yyyy";
            this.dtpLiverTransplantDate.Direction = "right";
            this.dtpLiverTransplantDate.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.dtpLiverTransplantDate.Format = DateTimePickerFormat.Custom;
            this.dtpLiverTransplantDate.Location = new Point(1270, 0xeb);
            this.dtpLiverTransplantDate.Name = "dtpLiverTransplantDate";
            this.dtpLiverTransplantDate.Size = new Size(100, 20);
            this.dtpLiverTransplantDate.TabIndex = 20;
            this.dtpLiverTransplantDate.Value = new DateTime(0x7e8, 10, 15, 0, 0, 0, 0);
            this.dtpDURPerformDate.CustomFormat = "MM/dd/yyyy";
            this.dtpDURPerformDate.Direction = "right";
            this.dtpDURPerformDate.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.dtpDURPerformDate.Format = DateTimePickerFormat.Custom;
            this.dtpDURPerformDate.Location = new Point(1270, 0x67);
            this.dtpDURPerformDate.Name = "dtpDURPerformDate";
            this.dtpDURPerformDate.Size = new Size(100, 20);
            this.dtpDURPerformDate.TabIndex = 7;
            this.dtpDURPerformDate.Value = new DateTime(0x7e8, 10, 15, 0, 0, 0, 0);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x594, 0x300);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.grpDetails);
            base.Name = "PatientManagementProgram";
            this.Text = "PatientManagementProgram";
            base.Load += new EventHandler(this.PatientManagementProgram_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Puts the form into its default state and then, if a stored assessment exists, copies it
        /// into the controls. Order matters: defaults come first, so a Yes/No value that is neither
        /// "0" nor "1" leaves its control at the default.
        /// </summary>
        private void LoadData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.cmbRelationshipToPatient.SelectedIndex = 0;
                // The working dates start at GlobalVariables.CurrentDate and are replaced by
                // stored values if a record is found below.
                this.dtpDURPerformDate.Value = GlobalData.GlobalVariables.CurrentDate;
                this.dtpElectronicallySigned.Value = GlobalData.GlobalVariables.CurrentDate;
                this.dtpLiverTransplantDate.Value = GlobalData.GlobalVariables.CurrentDate;
                this.dtpViralLoadDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // Defaulting to one year after CurrentDate keeps a fresh form clear of the save
                // check that rejects today's date for the annual reassessment.
                this.dtpAnnualAssessmentDate.Value = GlobalData.GlobalVariables.CurrentDate.AddYears(1);
                // Index 2 is Select, the unanswered state that save validation rejects, so each
                // question must be answered explicitly.
                this.cmbAcceptsCouncelling.SelectedIndex = 2;
                this.cmbAllergiesPreventing.SelectedIndex = 2;
                this.cmbCarePlanNeeded.SelectedIndex = 2;
                this.cmbCoInfectedHIV.SelectedIndex = 2;
                this.cmbConcamitantDisease.SelectedIndex = 2;
                this.cmbLiverTransplant.SelectedIndex = 2;
                this.cmbLiverTransplantList.SelectedIndex = 2;
                this.cmbReceivedEduFromPhysician.SelectedIndex = 2;
                this.cmbDrugToDrugInteractions.SelectedIndex = 2;
                this.cmbDrugConditions.SelectedIndex = 2;
                this.cmbDrugDiseaseInteractions.SelectedIndex = 2;
                this.cmbTakeMedication.SelectedIndex = 2;
                this.cmbStoreMedication.SelectedIndex = 2;
                this.cmbDispenseMedication.SelectedIndex = 2;
                this.cmbCommonSideEffect.SelectedIndex = 2;
                this.cmbMissedDosingInstruction.SelectedIndex = 2;
                this.cmbDrugInteraction.SelectedIndex = 2;
                this.cmbAbleToSelfAdminister.SelectedIndex = 2;
                this.cmbContactPharmacyStaff.SelectedIndex = 2;
                // Setting cmbHepC to Select raises cmbHepC_SelectedIndexChanged only if the index
                // actually changes. The explicit EnableHepCField(false) below covers the case
                // where it already was at index 2 and no event fires.
                this.cmbHepC.SelectedIndex = 2;
                this.EnableHepCField(false);
                this.chkRPHApproved.Checked = false;
                // The signer labels filled by PatientManagementProgram_Load are cleared and hidden
                // here. Only an approved stored record refills them further down.
                this.lblRphSignName.Text = "";
                this.lblRphName.Text = "";
                this.lblSignBy.Visible = false;
                this.dtpElectronicallySigned.Value = GlobalData.GlobalVariables.CurrentDate;
                // The header labels are blanked, so a missing Rxv_Process_New row leaves no
                // patient or drug shown.
                this.lblPatient_______.Text = "";
                this.lblDrug_______.Text = "";
                // Header lookup for the prescription: patient name, gender code from RX_Master
                // through a left join so a missing gender still returns the row, DOB formatted by
                // SQL Server style 101, and drug name.
                DataTable table = DB.GetData("select PName,m1.Code Gender,convert(varchar(20),DOB,101) DOB,Drug_Name,NDC_ProductID from Rxv_Process_New left outer join RX_Master m1 on m1.RecordID=Rxv_Process_New.Gender where rxid='" + SqlText(this.RxID) + "'", new string[0]);
                // Without a Rxv_Process_New row for RxID, no stored assessment is loaded either,
                // and the form keeps its defaults.
                if (table.Rows.Count > 0)
                {
                    this.lblPatient_______.Text = "Patient : " + table.Rows[0]["PName"].ToString().Trim();
                    this.lblPatient_______.Text = this.lblPatient_______.Text + "   Gender : " + table.Rows[0]["Gender"].ToString().Trim();
                    this.lblPatient_______.Text = this.lblPatient_______.Text + "   DOB : " + table.Rows[0]["DOB"].ToString().Trim();
                    this.lblDrug_______.Text = table.Rows[0]["Drug_Name"].ToString().Trim();
                    DataTable table2 = new DataTable();
                    // A previous record is used only when the flag is set and PreviousRecordID is
                    // neither blank nor "0". Otherwise the newest assessment for the prescription
                    // is taken, because rows are sorted by recordid descending and only row 0 is
                    // read.
                    if ((this.IsLoadPreviousAssessmentData && (this.PreviousRecordID.Trim() != "")) && (this.PreviousRecordID.Trim() != "0"))
                    {
                        table2 = DB.GetData("select * from Rx_PatientInitialAssessment where RecordID='" + SqlText(this.PreviousRecordID.Trim()) + "'", new string[0]);
                    }
                    else
                    {
                        table2 = DB.GetData("select * from Rx_PatientInitialAssessment where RxID='" + SqlText(this.RxID) + "' order by recordid desc ", new string[0]);
                    }
                    // No assessment exists yet. Returning leaves the defaults in place, and the
                    // finally block still restores the cursor.
                    if (table2.Rows.Count <= 0)
                    {
                        return;
                    }
                    this.txtPrimaryDiagnosis.Text = table2.Rows[0]["PrimaryDiagnosis"].ToString().Trim();
                    this.txtCounsellingStatus.Text = table2.Rows[0]["CounsellingStatus"].ToString().Trim();
                    this.txtUnspecifiedViralHepatitis.Text = table2.Rows[0]["UnspecifiedViralHepatitis"].ToString().Trim();
                    this.txtPersonSpokenTo.Text = table2.Rows[0]["PersonSpokenTo"].ToString().Trim();
                    // RelationshipToPatient is stored as the combo index. Only "1" moves the combo
                    // to Caregiver; anything else keeps the Patient default.
                    if (table2.Rows[0]["RelationshipToPatient"].ToString().Trim() == "1")
                    {
                        this.cmbRelationshipToPatient.SelectedIndex = 1;
                    }
                    // This is the Yes/No pattern used throughout: "1" selects Yes, "0" selects No,
                    // and any other stored text, such as "2" or an empty value, leaves Select.
                    if (table2.Rows[0]["ReceivedEduFromPhysician"].ToString().Trim() == "1")
                    {
                        this.cmbReceivedEduFromPhysician.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["ReceivedEduFromPhysician"].ToString().Trim() == "0")
                    {
                        this.cmbReceivedEduFromPhysician.SelectedIndex = 0;
                    }
                    // Dates are parsed from their text with Convert.ToDateTime. A blank or
                    // unparsable value throws, the outer catch reports and logs it, and every
                    // field after that point keeps its default.
                    this.dtpDURPerformDate.Value = Convert.ToDateTime(table2.Rows[0]["DURPerformDate"].ToString().Trim());
                    if (table2.Rows[0]["AcceptsCouncelling"].ToString().Trim() == "1")
                    {
                        this.cmbAcceptsCouncelling.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["AcceptsCouncelling"].ToString().Trim() == "0")
                    {
                        this.cmbAcceptsCouncelling.SelectedIndex = 0;
                    }
                    if (table2.Rows[0]["ConcamitantDisease"].ToString().Trim() == "1")
                    {
                        this.cmbConcamitantDisease.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["ConcamitantDisease"].ToString().Trim() == "0")
                    {
                        this.cmbConcamitantDisease.SelectedIndex = 0;
                    }
                    if (table2.Rows[0]["CarePlanNeeded"].ToString().Trim() == "1")
                    {
                        this.cmbCarePlanNeeded.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["CarePlanNeeded"].ToString().Trim() == "0")
                    {
                        this.cmbCarePlanNeeded.SelectedIndex = 0;
                    }
                    this.txtKarnosky.Text = table2.Rows[0]["Karnosky"].ToString().Trim();
                    this.txtPreviousTherapies.Text = table2.Rows[0]["PreviousTherapies"].ToString().Trim();
                    this.txtHowLong.Text = table2.Rows[0]["HowLong"].ToString().Trim();
                    if (table2.Rows[0]["AllergiesPreventing"].ToString().Trim() == "1")
                    {
                        this.cmbAllergiesPreventing.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["AllergiesPreventing"].ToString().Trim() == "0")
                    {
                        this.cmbAllergiesPreventing.SelectedIndex = 0;
                    }
                    this.txtReviewedWelcomePacket.Text = table2.Rows[0]["ReviewedWelcomePacket"].ToString().Trim();
                    if (table2.Rows[0]["CoInfectedHIV"].ToString().Trim() == "1")
                    {
                        this.cmbCoInfectedHIV.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["CoInfectedHIV"].ToString().Trim() == "0")
                    {
                        this.cmbCoInfectedHIV.SelectedIndex = 0;
                    }
                    // Besides selecting the combo, the hepatitis C fields are switched explicitly,
                    // so their state follows the stored answer even if no index-change event
                    // fires.
                    if (table2.Rows[0]["HepC"].ToString().Trim() == "1")
                    {
                        this.cmbHepC.SelectedIndex = 1;
                        this.EnableHepCField(true);
                    }
                    else if (table2.Rows[0]["HepC"].ToString().Trim() == "0")
                    {
                        this.cmbHepC.SelectedIndex = 0;
                        this.EnableHepCField(false);
                    }
                    this.txtHCV_RNA_Level.Text = table2.Rows[0]["HCV_RNA_Level"].ToString().Trim();
                    this.txtLiverScore.Text = table2.Rows[0]["LiverScore"].ToString().Trim();
                    if (table2.Rows[0]["LiverTransplant"].ToString().Trim() == "1")
                    {
                        this.cmbLiverTransplant.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["LiverTransplant"].ToString().Trim() == "0")
                    {
                        this.cmbLiverTransplant.SelectedIndex = 0;
                    }
                    // The liver transplant and viral load dates are loaded whatever the HepC
                    // answer is, because the save writes them every time.
                    this.dtpLiverTransplantDate.Value = Convert.ToDateTime(table2.Rows[0]["LiverTransplantDate"].ToString().Trim());
                    this.txtGenotype.Text = table2.Rows[0]["Genotype"].ToString().Trim();
                    this.txtViralLoad.Text = table2.Rows[0]["ViralLoad"].ToString().Trim();
                    this.dtpViralLoadDate.Value = Convert.ToDateTime(table2.Rows[0]["ViralLoadDate"].ToString().Trim());
                    if (table2.Rows[0]["LiverTransplantList"].ToString().Trim() == "1")
                    {
                        this.cmbLiverTransplantList.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["LiverTransplantList"].ToString().Trim() == "0")
                    {
                        this.cmbLiverTransplantList.SelectedIndex = 0;
                    }
                    if (table2.Rows[0]["DrugToDrugInteractions"].ToString().Trim() == "1")
                    {
                        this.cmbDrugToDrugInteractions.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["DrugToDrugInteractions"].ToString().Trim() == "0")
                    {
                        this.cmbDrugToDrugInteractions.SelectedIndex = 0;
                    }
                    this.txtDrugToDrugInteractionsStr.Text = table2.Rows[0]["DrugToDrugInteractionsStr"].ToString().Trim();
                    if (table2.Rows[0]["DrugConditions"].ToString().Trim() == "1")
                    {
                        this.cmbDrugConditions.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["DrugConditions"].ToString().Trim() == "0")
                    {
                        this.cmbDrugConditions.SelectedIndex = 0;
                    }
                    this.txtDrugConditionsStr.Text = table2.Rows[0]["DrugConditionsStr"].ToString().Trim();
                    if (table2.Rows[0]["DrugDiseaseInteractions"].ToString().Trim() == "1")
                    {
                        this.cmbDrugDiseaseInteractions.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["DrugDiseaseInteractions"].ToString().Trim() == "0")
                    {
                        this.cmbDrugDiseaseInteractions.SelectedIndex = 0;
                    }
                    this.txtDrugDiseaseInteractionsStr.Text = table2.Rows[0]["DrugDiseaseInteractionsStr"].ToString().Trim();
                    if (table2.Rows[0]["TakeMedication"].ToString().Trim() == "1")
                    {
                        this.cmbTakeMedication.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["TakeMedication"].ToString().Trim() == "0")
                    {
                        this.cmbTakeMedication.SelectedIndex = 0;
                    }
                    this.txtTakeMedicationStr.Text = table2.Rows[0]["TakeMedicationStr"].ToString().Trim();
                    if (table2.Rows[0]["StoreMedication"].ToString().Trim() == "1")
                    {
                        this.cmbStoreMedication.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["StoreMedication"].ToString().Trim() == "0")
                    {
                        this.cmbStoreMedication.SelectedIndex = 0;
                    }
                    this.txtStoreMedicationStr.Text = table2.Rows[0]["StoreMedicationStr"].ToString().Trim();
                    if (table2.Rows[0]["DispenseMedication"].ToString().Trim() == "1")
                    {
                        this.cmbDispenseMedication.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["DispenseMedication"].ToString().Trim() == "0")
                    {
                        this.cmbDispenseMedication.SelectedIndex = 0;
                    }
                    this.txtDispenseMedicationStr.Text = table2.Rows[0]["DispenseMedicationStr"].ToString().Trim();
                    if (table2.Rows[0]["CommonSideEffect"].ToString().Trim() == "1")
                    {
                        this.cmbCommonSideEffect.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["CommonSideEffect"].ToString().Trim() == "0")
                    {
                        this.cmbCommonSideEffect.SelectedIndex = 0;
                    }
                    this.txtCommonSideEffectStr.Text = table2.Rows[0]["CommonSideEffectStr"].ToString().Trim();
                    if (table2.Rows[0]["MissedDosingInstruction"].ToString().Trim() == "1")
                    {
                        this.cmbMissedDosingInstruction.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["MissedDosingInstruction"].ToString().Trim() == "0")
                    {
                        this.cmbMissedDosingInstruction.SelectedIndex = 0;
                    }
                    this.txtMissedDosingInstructionStr.Text = table2.Rows[0]["MissedDosingInstructionStr"].ToString().Trim();
                    if (table2.Rows[0]["DrugInteraction"].ToString().Trim() == "1")
                    {
                        this.cmbDrugInteraction.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["DrugInteraction"].ToString().Trim() == "0")
                    {
                        this.cmbDrugInteraction.SelectedIndex = 0;
                    }
                    this.txtDrugInteractionStr.Text = table2.Rows[0]["DrugInteractionStr"].ToString().Trim();
                    if (table2.Rows[0]["AbleToSelfAdminister"].ToString().Trim() == "1")
                    {
                        this.cmbAbleToSelfAdminister.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["AbleToSelfAdminister"].ToString().Trim() == "0")
                    {
                        this.cmbAbleToSelfAdminister.SelectedIndex = 0;
                    }
                    this.txtAbleToSelfAdministerStr.Text = table2.Rows[0]["AbleToSelfAdministerStr"].ToString().Trim();
                    if (table2.Rows[0]["ContactPharmacyStaff"].ToString().Trim() == "1")
                    {
                        this.cmbContactPharmacyStaff.SelectedIndex = 1;
                    }
                    else if (table2.Rows[0]["ContactPharmacyStaff"].ToString().Trim() == "0")
                    {
                        this.cmbContactPharmacyStaff.SelectedIndex = 0;
                    }
                    this.txtContactPharmacyStaffStr.Text = table2.Rows[0]["ContactPharmacyStaffStr"].ToString().Trim();
                    this.txtPharmacistComments.Text = table2.Rows[0]["PharmacistComments"].ToString().Trim();
                    this.txtTimeSpentWithPatient.Text = table2.Rows[0]["TimeSpentWithPatient"].ToString().Trim();
                    // ElectronicallySigned is parsed without its own try, so a bad value here also
                    // ends the load before the annual date and approval fields.
                    this.dtpElectronicallySigned.Value = Convert.ToDateTime(table2.Rows[0]["ElectronicallySigned"].ToString().Trim());
                    // AnnualAssessmentDate has its own fallback. If the stored text cannot be
                    // parsed, it becomes one year after CurrentDate instead of stopping the load.
                    try
                    {
                        this.dtpAnnualAssessmentDate.Value = Convert.ToDateTime(table2.Rows[0]["AnnualAssessmentDate"].ToString().Trim());
                    }
                    catch
                    {
                        this.dtpAnnualAssessmentDate.Value = GlobalData.GlobalVariables.CurrentDate.AddYears(1);
                    }
                    // Signer details appear only for rows flagged "1" with a non-blank
                    // ApprovedByRPH. The approving user's Username then fills both labels, and the
                    // "By" line is shown.
                    if (table2.Rows[0]["RPHApproved"].ToString().Trim() == "1")
                    {
                        this.chkRPHApproved.Checked = true;
                        if (table2.Rows[0]["ApprovedByRPH"].ToString().Trim() != "")
                        {
                            // ApprovedByRPH holds an RX_User RecordID. If no user matches, the
                            // checkbox stays ticked but the labels stay empty.
                            DataTable table3 = DB.GetData("select Username from RX_User where RecordID='" + table2.Rows[0]["ApprovedByRPH"].ToString().Trim() + "'", new string[0]);
                            if (table3.Rows.Count > 0)
                            {
                                this.lblRphSignName.Text = table3.Rows[0]["Username"].ToString().Trim();
                                this.lblRphName.Text = table3.Rows[0]["Username"].ToString().Trim();
                                this.lblSignBy.Visible = true;
                            }
                            try
                            {
                                this.dtpElectronicallySigned.Value = Convert.ToDateTime(table2.Rows[0]["ElectronicallySigned"].ToString().Trim());
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure during loading, including a bad date above, ends up here. Controls
                // filled before the failure keep the values already loaded into them.
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("PatientManagementProgram", "LoadData", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Highlights the control that receives focus. It looks the control up by Name anywhere
        /// under the form, including child containers, and passes the first match to
        /// ClsGeneral.setctrlbackcoloronCurrentControl. If two controls share a name, the first
        /// match is the one passed.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
            }
        }

        /// <summary>
        /// Counterpart to obj_KeyDown_Enter. It uses the same Name lookup and passes the first
        /// match to ClsGeneral.setctrlbackcoloronControl when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
            }
        }

        /// <summary>
        /// Form start-up: fills the signer labels from the logged-in pharmacist, loads the data,
        /// applies history mode, and puts focus on the primary diagnosis with its text selected.
        /// </summary>
        private void PatientManagementProgram_Load(object sender, EventArgs e)
        {
            try
            {
                // These labels are set before LoadData, which clears them again and shows names
                // only for an approved stored record.
                this.lblRphSignName.Text = GlobalData.GlobalVariables.RPHName;
                this.lblRphName.Text = GlobalData.GlobalVariables.RPHName + " (RPH)";
                // Replaces the 24-point designer font with a 22-point font of the same family.
                this.lblRphSignName.Font = new Font("Rage Italic", 22f);
                this.LoadData();
                // Checked after LoadData, so the buttons are hidden whatever the load outcome.
                if (this.IsHistory)
                {
                    this.btnSave.Visible = false;
                    this.btnPrint.Visible = false;
                    this.btnSavePrint.Visible = false;
                }
                this.txtPrimaryDiagnosis.Focus();
                this.txtPrimaryDiagnosis.SelectAll();
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("PatientManagementProgram", "PatientManagementProgram_Load", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Focus and selection are repeated in finally, so the diagnosis box gets them even
                // when loading threw.
                this.txtPrimaryDiagnosis.Focus();
                this.txtPrimaryDiagnosis.SelectAll();
            }
        }

        /// <summary>
        /// Builds and prints the report for the newest assessment stored for RxID. It reads that
        /// row back rather than the on-screen controls, so the printout shows stored values. Yes/No
        /// answers become "Yes" or "No", checklist topics become "X" or blank, and dates are
        /// reformatted to MM/dd/yyyy.
        /// </summary>
        private void PrintPatientInitialAssessmentReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sorting by recordid descending and reading row 0 picks the highest RecordID for
                // this prescription; that is the row this method prints.
                DataTable table = DB.GetData("select * from Rx_PatientInitialAssessment where RxID='" + SqlText(this.RxID) + "' order by recordid desc", new string[0]);
                if (table.Rows.Count > 0)
                {
                    ReportDocument document = new ReportDocument();
                    document.Load("PatientInitalAssessmentReport.rpt");
                    document.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                    // The pharmacy address is flattened to one line. Each CRLF becomes a space,
                    // then runs of five, four, three and two spaces are each replaced by one, in
                    // that order, and the ends are trimmed. Example: "A\r\nB   C" becomes "A B
                    // C" and then "A B C".
                    document.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    document.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);
                    document.SetParameterValue("PrimaryDiagnosis", table.Rows[0]["PrimaryDiagnosis"].ToString().Trim());
                    document.SetParameterValue("CounsellingStatus", table.Rows[0]["CounsellingStatus"].ToString().Trim());
                    document.SetParameterValue("UnspecifiedViralHepatitis", table.Rows[0]["UnspecifiedViralHepatitis"].ToString().Trim());
                    document.SetParameterValue("PersonSpokenTo", table.Rows[0]["PersonSpokenTo"].ToString().Trim());
                    // Two checks set this parameter. The if/else after this one runs in every case
                    // and sets the final value: Caregiver for "1" and Patient for anything else.
                    if (table.Rows[0]["RelationshipToPatient"].ToString().Trim() == "0")
                    {
                        document.SetParameterValue("RelationshipToPatient", "Patient");
                    }
                    if (table.Rows[0]["RelationshipToPatient"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("RelationshipToPatient", "Caregiver");
                    }
                    else
                    {
                        document.SetParameterValue("RelationshipToPatient", "Patient");
                    }
                    if (table.Rows[0]["ReceivedEduFromPhysician"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("ReceivedEduFromPhysician", "Yes");
                    }
                    else
                    {
                        document.SetParameterValue("ReceivedEduFromPhysician", "No");
                    }
                    // DURPerformDate must parse; a bad value throws, and the outer catch stops the
                    // print.
                    document.SetParameterValue("DURPerformDate", Convert.ToDateTime(table.Rows[0]["DURPerformDate"].ToString().Trim()).ToString("MM/dd/yyyy"));
                    if (table.Rows[0]["AcceptsCouncelling"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("AcceptsCouncelling", "Yes");
                    }
                    else
                    {
                        document.SetParameterValue("AcceptsCouncelling", "No");
                    }
                    if (table.Rows[0]["ConcamitantDisease"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("ConcamitantDisease", "Yes");
                    }
                    else
                    {
                        document.SetParameterValue("ConcamitantDisease", "No");
                    }
                    if (table.Rows[0]["CarePlanNeeded"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("CarePlanNeeded", "Yes");
                    }
                    else
                    {
                        document.SetParameterValue("CarePlanNeeded", "No");
                    }
                    if (table.Rows[0]["AllergiesPreventing"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("AcceptsCouncelling", "Yes");
                    }
                    else
                    {
                        document.SetParameterValue("AcceptsCouncelling", "No");
                    }
                    if (table.Rows[0]["CoInfectedHIV"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("CoInfectedHIV", "Yes");
                    }
                    else
                    {
                        document.SetParameterValue("CoInfectedHIV", "No");
                    }
                    document.SetParameterValue("Karnosky", table.Rows[0]["Karnosky"].ToString().Trim());
                    document.SetParameterValue("PreviousTherapies", table.Rows[0]["PreviousTherapies"].ToString().Trim());
                    document.SetParameterValue("HowLong", table.Rows[0]["HowLong"].ToString().Trim());
                    document.SetParameterValue("ReviewedWelcomePacket", table.Rows[0]["ReviewedWelcomePacket"].ToString().Trim());
                    document.SetParameterValue("HCV_RNA_Level", table.Rows[0]["HCV_RNA_Level"].ToString().Trim());
                    document.SetParameterValue("LiverScore", table.Rows[0]["LiverScore"].ToString().Trim());
                    // The transplant date is printed only when LiverTransplant is "1". Otherwise
                    // the parameter is blanked even though a date is stored.
                    if (table.Rows[0]["LiverTransplant"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("LiverTransplant", "Yes");
                        document.SetParameterValue("LiverTransplantDate", Convert.ToDateTime(table.Rows[0]["LiverTransplantDate"].ToString().Trim()).ToString("MM/dd/yyyy"));
                    }
                    else
                    {
                        document.SetParameterValue("LiverTransplant", "No");
                        document.SetParameterValue("LiverTransplantDate", "");
                    }
                    document.SetParameterValue("Genotype", table.Rows[0]["Genotype"].ToString().Trim());
                    document.SetParameterValue("ViralLoad", table.Rows[0]["ViralLoad"].ToString().Trim());
                    // The viral load date prints only when a viral load value was entered, because
                    // the picker holds a date even when nothing was measured.
                    if (table.Rows[0]["ViralLoad"].ToString().Trim() != "")
                    {
                        document.SetParameterValue("ViralLoadDate", Convert.ToDateTime(table.Rows[0]["ViralLoadDate"].ToString().Trim()).ToString("MM/dd/yyyy"));
                    }
                    else
                    {
                        document.SetParameterValue("ViralLoadDate", "");
                    }
                    if (table.Rows[0]["LiverTransplantList"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("LiverTransplantList", "Yes");
                    }
                    else
                    {
                        document.SetParameterValue("LiverTransplantList", "No");
                    }
                    // Discussion topics print as "X" when stored as "1", and blank for "0" or any
                    // other value.
                    if (table.Rows[0]["DrugToDrugInteractions"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("DrugToDrugInteractions", "X");
                    }
                    else
                    {
                        document.SetParameterValue("DrugToDrugInteractions", "");
                    }
                    if (table.Rows[0]["DrugConditions"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("DrugConditions", "X");
                    }
                    else
                    {
                        document.SetParameterValue("DrugConditions", "");
                    }
                    document.SetParameterValue("DrugConditionsStr", table.Rows[0]["DrugConditionsStr"].ToString().Trim());
                    if (table.Rows[0]["DrugDiseaseInteractions"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("DrugDiseaseInteractions", "X");
                    }
                    else
                    {
                        document.SetParameterValue("DrugDiseaseInteractions", "");
                    }
                    document.SetParameterValue("DrugDiseaseInteractionsStr", table.Rows[0]["DrugDiseaseInteractionsStr"].ToString().Trim());
                    if (table.Rows[0]["TakeMedication"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("TakeMedication", "X");
                    }
                    else
                    {
                        document.SetParameterValue("TakeMedication", "");
                    }
                    document.SetParameterValue("TakeMedicationStr", table.Rows[0]["TakeMedicationStr"].ToString().Trim());
                    if (table.Rows[0]["StoreMedication"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("StoreMedication", "X");
                    }
                    else
                    {
                        document.SetParameterValue("StoreMedication", "");
                    }
                    document.SetParameterValue("StoreMedicationStr", table.Rows[0]["StoreMedicationStr"].ToString().Trim());
                    if (table.Rows[0]["DispenseMedication"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("DispenseMedication", "X");
                    }
                    else
                    {
                        document.SetParameterValue("DispenseMedication", "");
                    }
                    document.SetParameterValue("DispenseMedicationStr", table.Rows[0]["DispenseMedicationStr"].ToString().Trim());
                    if (table.Rows[0]["CommonSideEffect"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("CommonSideEffect", "X");
                    }
                    else
                    {
                        document.SetParameterValue("CommonSideEffect", "");
                    }
                    document.SetParameterValue("CommonSideEffectStr", table.Rows[0]["CommonSideEffectStr"].ToString().Trim());
                    if (table.Rows[0]["MissedDosingInstruction"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("MissedDosingInstruction", "X");
                    }
                    else
                    {
                        document.SetParameterValue("MissedDosingInstruction", "");
                    }
                    document.SetParameterValue("MissedDosingInstructionStr", table.Rows[0]["MissedDosingInstructionStr"].ToString().Trim());
                    if (table.Rows[0]["DrugInteraction"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("DrugInteraction", "X");
                    }
                    else
                    {
                        document.SetParameterValue("DrugInteraction", "");
                    }
                    document.SetParameterValue("DrugInteractionStr", table.Rows[0]["DrugInteractionStr"].ToString().Trim());
                    if (table.Rows[0]["AbleToSelfAdminister"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("AbleToSelfAdminister", "X");
                    }
                    else
                    {
                        document.SetParameterValue("AbleToSelfAdminister", "");
                    }
                    document.SetParameterValue("AbleToSelfAdministerStr", table.Rows[0]["AbleToSelfAdministerStr"].ToString().Trim());
                    if (table.Rows[0]["ContactPharmacyStaff"].ToString().Trim() == "1")
                    {
                        document.SetParameterValue("ContactPharmacyStaff", "X");
                    }
                    else
                    {
                        document.SetParameterValue("ContactPharmacyStaff", "");
                    }
                    document.SetParameterValue("ContactPharmacyStaffStr", table.Rows[0]["ContactPharmacyStaffStr"].ToString().Trim());
                    document.SetParameterValue("PharmacistComments", table.Rows[0]["PharmacistComments"].ToString().Trim());
                    document.SetParameterValue("TimeSpentWithPatient", table.Rows[0]["TimeSpentWithPatient"].ToString().Trim());
                    // Patient, Drug and the signature parameters get blank values first, so each
                    // has a value even when the later lookups find nothing.
                    document.SetParameterValue("Patient", "");
                    document.SetParameterValue("Drug", "");
                    document.SetParameterValue("ElectronicallySigned", "");
                    document.SetParameterValue("RPHSign", "");
                    document.SetParameterValue("RPH", "");
                    // The signature block is filled only for approved rows with an approver id.
                    // The date goes through its own try, so a bad ElectronicallySigned value
                    // leaves that parameter blank instead of stopping the print.
                    if (table.Rows[0]["RPHApproved"].ToString().Trim() == "1")
                    {
                        if (table.Rows[0]["ApprovedByRPH"].ToString().Trim() != "")
                        {
                            DataTable table3 = DB.GetData("select Username from RX_User where RecordID='" + table.Rows[0]["ApprovedByRPH"].ToString().Trim() + "'", new string[0]);
                            if (table3.Rows.Count > 0)
                            {
                                document.SetParameterValue("RPHSign", table3.Rows[0]["Username"].ToString().Trim());
                                document.SetParameterValue("RPH", table3.Rows[0]["Username"].ToString().Trim() + " (RPH)");
                            }
                            try
                            {
                                document.SetParameterValue("ElectronicallySigned", Convert.ToDateTime(table.Rows[0]["ElectronicallySigned"].ToString().Trim()).ToString("MM/dd/yyyy"));
                            }
                            catch
                            {
                            }
                        }
                    }
                    document.SetParameterValue("HeaderStr", "Patient Initial Assessment : ");
                    // Same header lookup as LoadData, plus IsRefill. The patient line puts wider
                    // gaps between name, gender and DOB than the on-screen label does.
                    DataTable table4 = DB.GetData("select IsRefill,PName,m1.Code Gender,convert(varchar(20),DOB,101) DOB,Drug_Name,NDC_ProductID from Rxv_Process_New left outer join RX_Master m1 on m1.RecordID=Rxv_Process_New.Gender where rxid='" + SqlText(this.RxID) + "'", new string[0]);
                    if (table4.Rows.Count > 0)
                    {
                        string str = "Patient : " + table4.Rows[0]["PName"].ToString().Trim() + "      Gender : " + table4.Rows[0]["Gender"].ToString().Trim() + "      DOB : " + table4.Rows[0]["DOB"].ToString().Trim();
                        document.SetParameterValue("Patient", str);
                        document.SetParameterValue("Drug", table4.Rows[0]["Drug_Name"].ToString().Trim());
                    }
                    // The PrintDocument only carries printer settings for the PrintDialog. The
                    // report itself is sent through the ReportDocument, using the copies, page
                    // range and printer the user picked.
                    PrintDocument document2 = new PrintDocument();
                    PrintDialog dialog = new PrintDialog
                    {
                        Document = document2
                    };
                    // Printing happens only if the user confirms the dialog. Cancelling leaves the
                    // report unprinted, with no message.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        int copies = document2.PrinterSettings.Copies;
                        int fromPage = document2.PrinterSettings.FromPage;
                        int toPage = document2.PrinterSettings.ToPage;
                        string printerName = document2.PrinterSettings.PrinterName;
                        try
                        {
                            // With an empty printer name, nothing is sent and no message is given.
                            if (printerName != "")
                            {
                                document.PrintOptions.PrinterName = printerName;
                                // The second argument, false, asks for uncollated copies.
                                document.PrintToPrinter(copies, false, fromPage, toPage);
                            }
                        }
                        catch (Exception exception)
                        {
                            Validation.v.MsgBox(exception.Message);
                            Errorlog.WriteError("PatientManagementProgram", "printing error", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
                else
                {
                    // Reached when no assessment row exists for RxID.
                    Validation.v.MsgBox("No Patient Initial Assessment Data found.");
                }
            }
            catch (Exception exception2)
            {
                Validation.v.MsgBox(exception2.Message);
                Errorlog.WriteError("PatientManagementProgram", "PrintPatientInitialAssessmentReport", exception2.Message, exception2, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Validates the entries, then builds one INSERT for Rx_PatientInitialAssessment from every
        /// control and passes it to DB.GetData. IsPrint chooses between a success message and
        /// printing. Checks run in a fixed order, and the first failure shows its message, moves
        /// focus to that control and ends the method without building any SQL.
        /// </summary>
        private void SavePatientInitialAssessment(bool IsPrint)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only pharmacists may sign. A non-pharmacist with the approval box ticked is
                // stopped before any other check runs.
                if (!GlobalData.GlobalVariables.IsRph && this.chkRPHApproved.Checked)
                {
                    Validation.v.MsgBox("Technician is not Authorized to electronically sign Refill Assessment.");
                    this.chkRPHApproved.Focus();
                    this.chkRPHApproved.Select();
                }
                else if (this.dtpAnnualAssessmentDate.Value.Date == GlobalData.GlobalVariables.CurrentDate.Date)
                {
                    // Compares date parts only, so any time on CurrentDate's day is rejected. The
                    // LoadData default of one year ahead passes.
                    Validation.v.MsgBox("Annual Reassessment date should not be current date.");
                    this.dtpAnnualAssessmentDate.Focus();
                    this.dtpAnnualAssessmentDate.Select();
                }
                else if (this.cmbReceivedEduFromPhysician.SelectedIndex == 2)
                {
                    // Index 2 is Select, and each listed Yes/No question must be answered, checked
                    // in the order below. cmbHepC is not among them, so its Select index is stored
                    // as "2".
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbReceivedEduFromPhysician.Focus();
                    this.cmbReceivedEduFromPhysician.Select();
                }
                else if (this.cmbAcceptsCouncelling.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbAcceptsCouncelling.Focus();
                    this.cmbAcceptsCouncelling.Select();
                }
                else if (this.cmbAllergiesPreventing.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbAllergiesPreventing.Focus();
                    this.cmbAllergiesPreventing.Select();
                }
                else if (this.cmbCarePlanNeeded.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbCarePlanNeeded.Focus();
                    this.cmbCarePlanNeeded.Select();
                }
                else if (this.cmbCoInfectedHIV.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbCoInfectedHIV.Focus();
                    this.cmbCoInfectedHIV.Select();
                }
                else if (this.cmbConcamitantDisease.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbConcamitantDisease.Focus();
                    this.cmbConcamitantDisease.Select();
                }
                else if ((this.cmbLiverTransplant.SelectedIndex == 2) && this.cmbLiverTransplant.Enabled)
                {
                    // The liver transplant questions are required only while enabled, which
                    // EnableHepCField ties to HepC being Yes.
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbLiverTransplant.Focus();
                    this.cmbLiverTransplant.Select();
                }
                else if ((this.cmbLiverTransplantList.SelectedIndex == 2) && this.cmbLiverTransplantList.Enabled)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbLiverTransplantList.Focus();
                    this.cmbLiverTransplantList.Select();
                }
                else if (this.cmbDrugToDrugInteractions.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbDrugToDrugInteractions.Focus();
                    this.cmbDrugToDrugInteractions.Select();
                }
                else if (this.cmbDrugConditions.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbDrugConditions.Focus();
                    this.cmbDrugConditions.Select();
                }
                else if (this.cmbDrugDiseaseInteractions.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbDrugDiseaseInteractions.Focus();
                    this.cmbDrugDiseaseInteractions.Select();
                }
                else if (this.cmbTakeMedication.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbTakeMedication.Focus();
                    this.cmbTakeMedication.Select();
                }
                else if (this.cmbStoreMedication.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbStoreMedication.Focus();
                    this.cmbStoreMedication.Select();
                }
                else if (this.cmbDispenseMedication.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbDispenseMedication.Focus();
                    this.cmbDispenseMedication.Select();
                }
                else if (this.cmbCommonSideEffect.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbCommonSideEffect.Focus();
                    this.cmbCommonSideEffect.Select();
                }
                else if (this.cmbMissedDosingInstruction.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbMissedDosingInstruction.Focus();
                    this.cmbMissedDosingInstruction.Select();
                }
                else if (this.cmbDrugInteraction.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbDrugInteraction.Focus();
                    this.cmbDrugInteraction.Select();
                }
                else if (this.cmbAbleToSelfAdminister.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbAbleToSelfAdminister.Focus();
                    this.cmbAbleToSelfAdminister.Select();
                }
                else if (this.cmbContactPharmacyStaff.SelectedIndex == 2)
                {
                    Validation.v.MsgBox("Please select Yes/No.");
                    this.cmbContactPharmacyStaff.Focus();
                    this.cmbContactPharmacyStaff.Select();
                }
                else
                {
                    // Free text has its apostrophes doubled for the SQL literal, the same quoting
                    // SqlText applies, and is trimmed afterwards.
                    string str = this.txtPrimaryDiagnosis.Text.Replace("'", "''").Trim();
                    string str2 = this.txtCounsellingStatus.Text.Replace("'", "''").Trim();
                    string str3 = this.txtUnspecifiedViralHepatitis.Text.Replace("'", "''").Trim();
                    string str4 = this.txtPersonSpokenTo.Text.Replace("'", "''").Trim();
                    // Combo answers are stored as their SelectedIndex text: "0" is No and "1" is
                    // Yes, or Caregiver for the relationship combo. This matches how LoadData maps
                    // them back.
                    string str5 = this.cmbRelationshipToPatient.SelectedIndex.ToString().Trim();
                    string str6 = this.cmbReceivedEduFromPhysician.SelectedIndex.ToString().Trim();
                    // In .NET custom formats "/" stands for the current culture's date separator,
                    // and the same format is used for every date column written here.
                    string str7 = this.dtpDURPerformDate.Value.ToString("MM/dd/yyyy");
                    string str8 = this.cmbAcceptsCouncelling.SelectedIndex.ToString().Trim();
                    string str9 = this.cmbConcamitantDisease.SelectedIndex.ToString().Trim();
                    string str10 = this.cmbCarePlanNeeded.SelectedIndex.ToString().Trim();
                    string str11 = this.txtKarnosky.Text.Replace("'", "''").Trim();
                    string str12 = this.txtPreviousTherapies.Text.Replace("'", "''").Trim();
                    string str13 = this.txtHowLong.Text.Replace("'", "''").Trim();
                    string str14 = this.cmbAllergiesPreventing.SelectedIndex.ToString().Trim();
                    string str15 = this.txtReviewedWelcomePacket.Text.Replace("'", "''").Trim();
                    string str16 = this.cmbCoInfectedHIV.SelectedIndex.ToString().Trim();
                    string str17 = this.cmbHepC.SelectedIndex.ToString().Trim();
                    string str18 = this.txtHCV_RNA_Level.Text.Replace("'", "''").Trim();
                    string str19 = this.txtLiverScore.Text.Replace("'", "''").Trim();
                    string str20 = this.cmbLiverTransplant.SelectedIndex.ToString().Trim();
                    string str21 = this.dtpLiverTransplantDate.Value.ToString("MM/dd/yyyy");
                    string str22 = this.txtGenotype.Text.Replace("'", "''").Trim();
                    string str23 = this.txtViralLoad.Text.Replace("'", "''").Trim();
                    string str24 = this.dtpViralLoadDate.Value.ToString("MM/dd/yyyy");
                    string str25 = this.cmbLiverTransplantList.SelectedIndex.ToString().Trim();
                    string str26 = this.cmbDrugToDrugInteractions.SelectedIndex.ToString().Trim();
                    string str27 = this.txtDrugToDrugInteractionsStr.Text.Replace("'", "''").Trim();
                    string str28 = this.cmbDrugConditions.SelectedIndex.ToString().Trim();
                    string str29 = this.txtDrugConditionsStr.Text.Replace("'", "''").Trim();
                    string str30 = this.cmbDrugDiseaseInteractions.SelectedIndex.ToString().Trim();
                    string str31 = this.txtDrugDiseaseInteractionsStr.Text.Replace("'", "''").Trim();
                    string str32 = this.cmbTakeMedication.SelectedIndex.ToString().Trim();
                    string str33 = this.txtTakeMedicationStr.Text.Replace("'", "''").Trim();
                    string str34 = this.cmbStoreMedication.SelectedIndex.ToString().Trim();
                    string str35 = this.txtStoreMedicationStr.Text.Replace("'", "''").Trim();
                    string str36 = this.cmbDispenseMedication.SelectedIndex.ToString().Trim();
                    string str37 = this.txtDispenseMedicationStr.Text.Replace("'", "''").Trim();
                    string str38 = this.cmbCommonSideEffect.SelectedIndex.ToString().Trim();
                    string str39 = this.txtCommonSideEffectStr.Text.Replace("'", "''").Trim();
                    string str40 = this.cmbMissedDosingInstruction.SelectedIndex.ToString().Trim();
                    string str41 = this.txtMissedDosingInstructionStr.Text.Replace("'", "''").Trim();
                    string str42 = this.cmbDrugInteraction.SelectedIndex.ToString().Trim();
                    string str43 = this.txtDrugInteractionStr.Text.Replace("'", "''").Trim();
                    string str44 = this.cmbAbleToSelfAdminister.SelectedIndex.ToString().Trim();
                    string str45 = this.txtAbleToSelfAdministerStr.Text.Replace("'", "''").Trim();
                    string str46 = this.cmbContactPharmacyStaff.SelectedIndex.ToString().Trim();
                    string str47 = this.txtContactPharmacyStaffStr.Text.Replace("'", "''").Trim();
                    string str48 = this.txtPharmacistComments.Text.Replace("'", "''").Trim();
                    string str49 = this.txtTimeSpentWithPatient.Text.Replace("'", "''").Trim();
                    string str50 = this.dtpElectronicallySigned.Value.ToString("MM/dd/yyyy");
                    string str51 = this.dtpAnnualAssessmentDate.Value.ToString("MM/dd/yyyy");
                    // Approval defaults to "0" for both the flag and the approver id. Both are set
                    // only when a pharmacist ticked the box, and the first check above already
                    // stops a ticked box from anyone else.
                    string str52 = "0";
                    string str53 = "0";
                    if (GlobalData.GlobalVariables.IsRph && this.chkRPHApproved.Checked)
                    {
                        str52 = this.chkRPHApproved.Checked ? "1" : "0";
                        str53 = GlobalData.GlobalVariables.RPH_RecordID;
                    }
                    // Values follow the column list position by position. RPHApproved and
                    // ApprovedByRPH come before ElectronicallySigned and AnnualAssessmentDate,
                    // which is why the value order is str52, str53, str50, str51. CreatedDate
                    // comes from SQL Server getdate(), CreatedBy is the logged-in user id, and
                    // CreatedByRPH repeats the approver id, so it is "0" for unapproved rows. Each
                    // save builds a new INSERT rather than an UPDATE, and LoadData later picks the
                    // newest row.
                    DB.GetData("insert into Rx_PatientInitialAssessment(RxID,PrimaryDiagnosis,CounsellingStatus,UnspecifiedViralHepatitis,PersonSpokenTo,RelationshipToPatient, ReceivedEduFromPhysician, DURPerformDate, AcceptsCouncelling, ConcamitantDisease, CarePlanNeeded, Karnosky, PreviousTherapies, HowLong, AllergiesPreventing, ReviewedWelcomePacket, CoInfectedHIV, HepC,HCV_RNA_Level, LiverScore, LiverTransplant, LiverTransplantDate, Genotype, ViralLoad, ViralLoadDate, LiverTransplantList, DrugToDrugInteractions,DrugToDrugInteractionsStr, DrugConditions, DrugConditionsStr, DrugDiseaseInteractions, DrugDiseaseInteractionsStr, TakeMedication, TakeMedicationStr, StoreMedication, StoreMedicationStr, DispenseMedication, DispenseMedicationStr, CommonSideEffect, CommonSideEffectStr, MissedDosingInstruction, MissedDosingInstructionStr, DrugInteraction, DrugInteractionStr, AbleToSelfAdminister, AbleToSelfAdministerStr, ContactPharmacyStaff, ContactPharmacyStaffStr, PharmacistComments, TimeSpentWithPatient,RPHApproved,ApprovedByRPH,ElectronicallySigned,AnnualAssessmentDate,CreatedDate, CreatedBy, CreatedByRPH)  values('" + SqlText(this.RxID) + "', '" + str + "', '" + str2 + "', '" + str3 + "', '" + str4 + "', '" + str5 + "', '" + str6 + "', '" + str7 + "', '" + str8 + "', '" + str9 + "', '" + str10 + "', '" + str11 + "', '" + str12 + "', '" + str13 + "', '" + str14 + "', '" + str15 + "', '" + str16 + "','" + str17 + "', '" + str18 + "', '" + str19 + "', '" + str20 + "', '" + str21 + "', '" + str22 + "', '" + str23 + "', '" + str24 + "', '" + str25 + "', '" + str26 + "','" + str27 + "', '" + str28 + "', '" + str29 + "', '" + str30 + "', '" + str31 + "', '" + str32 + "', '" + str33 + "', '" + str34 + "', '" + str35 + "', '" + str36 + "', '" + str37 + "', '" + str38 + "', '" + str39 + "', '" + str40 + "', '" + str41 + "', '" + str42 + "', '" + str43 + "', '" + str44 + "', '" + str45 + "', '" + str46 + "', '" + str47 + "', '" + str48 + "', '" + str49 + "','" + str52 + "', '" + str53 + "','" + str50 + "','" + str51 + "', getdate(), '" + GlobalData.GlobalVariables.LoggedInUserID + "', '" + str53 + "')", new string[0]);
                    // A plain save confirms with a message; with IsPrint, printing takes the place
                    // of that message.
                    if (!IsPrint)
                    {
                        Validation.v.MsgBox("Patient Initial Assessment saved successfully.");
                    }
                    if (IsPrint)
                    {
                        this.PrintPatientInitialAssessmentReport();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any exception from building or passing the statement is sent to MsgBox and
                // logged, and the method then returns normally to its caller.
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("PatientManagementProgram", "LoadData", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}

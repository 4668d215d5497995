/*
 * Records a pharmacist's annual reassessment for one prescription, keyed by RxID, as a Windows
 * Forms screen. The constructor checks user rights before it builds any controls. On load,
 * LoadData resets every input, shows patient and drug details, and fills the form from either a
 * chosen earlier assessment row or the newest row for the prescription. Saving inserts a new row
 * built from the control values as a concatenated SQL string. The print path saves first, then
 * reads back the newest row to fill a Crystal Reports document sent to a printer the user picks.
 * RxID and the history and previous-record fields are public and read during Load, so they must be
 * set before the form is shown.
 */
namespace BelmeRix.Patients
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public class PatientAnnualReassessment : Form
    {
        private Control[] Allctrls = null;
        #region Define Variables

        private Panel grpDetails;
        public Label label1;
        public Button btnCancel;
        private Label lblPatient_______;
        private Label label39;
        public TextBox txtTimeSpentWithPatient;
        private Label label38;
        public TextBox txtPersonSpokenTo;
        private Label label37;
        public TextBox txtQualityOfLife;
        private CheckBox chkContactPhysician;
        private CheckBox chkCarePlan;
        private CheckBox chkFutureMonitoring;
        private CheckBox chkTheraputicBenifits;
        private CheckBox chkHighRsk;
        private CheckBox chkAppropriateness;
        private CheckBox chkMissedDose;
        private CheckBox chkTherapy;
        private CheckBox chkAdverseEvents;
        private CheckBox chkSideEffect;
        private CheckBox chkMedicationReconcile;
        private CheckBox chkDocumentReviewed;
        private Label label36;
        private Label label35;
        private Label label34;
        public TextBox txtPrimaryDiagnosis;
        public Button btnSavePrint;
        public Button btnPrint;
        public Button btnSave;
        private Label lblDrug_______;
        private Panel panel1;
        private Label lblSignBy;
        private Label lblRphName;
        private Label lblRphSignName;
        private Label label30;
        private GARLADOR.Date dtpElectronicallySigned;
        private CheckBox chkRPHApproved;
        private ComboBox cmbInitialAssessmentDone;
        public Button btnetCodeFromPatient;
        #endregion

        #region Local Variable D

        /// <summary>
        /// Holds the rights string returned for rights code "600"; CheckUserRights accepts only
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// When true, Load hides the Save, Print and Save &amp; Print buttons, so the loaded
        /// assessment can only be viewed.
        /// </summary>
        public bool IsHistory = false;
        /// <summary>
        /// Prescription key used in every query on this form, both to read patient and drug details
        /// and to read or insert assessment rows.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Together with PreviousRecordID, selects which assessment row LoadData shows: a specific
        /// RecordID instead of the newest row for RxID.
        /// </summary>
        public bool IsLoadPreviousAssessmentData = false;
        /// <summary>
        /// RecordID of an earlier assessment to load; blank or "0" means no specific row, and
        /// LoadData falls back to the newest row for RxID.
        /// </summary>
        public string PreviousRecordID = "0";
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs the rights check before InitializeComponent, so a user without rights gets a closed
        /// form whose controls were never created. Tag holds the boolean result of that check.
        /// </summary>
        public PatientAnnualReassessment()
        {
            // CheckUserRights may already set Enabled to false for read-only users; that setting
            // stays on the form once the controls are built.
            Tag = CheckUserRights();
            if (!Convert.ToBoolean(this.Tag))
            {
                this.Close();
            }
            else
            {
                this.Tag = true;
                InitializeComponent();
            }
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns true only when both checks pass. In a telepharmacy setup the current user must
        /// be a telepharmacy user, and the user's rights for code "600" must be full or read-only
        /// access. Read-only access disables the whole form rather than single buttons. Any
        /// exception is shown, logged, and treated as no access.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                if (GlobalData.GlobalVariables.TelePharmacy == "1" && GlobalData.GlobalVariables.TelePharmacyUser != "1")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized to Verify rx.\r\nSince this pharmacy is telepharmacy.");
                    return false;
                }
                Flag = GARLADOR.ClsGeneral.GetUserRights("600");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("UnbilledVerificationLog", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;

            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover styling, so tabbing onto a button highlights it
        /// the same way hovering does.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's normal look by passing its current Enabled state back to the
        /// shared styling helper. A disabled button therefore keeps its disabled appearance after
        /// the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[1] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Form Load handler. It fills the pharmacist labels, loads data, applies history mode, and
        /// puts the cursor in the diagnosis box. Any error is shown and logged, and the form stays
        /// open.
        /// </summary>
        private void PatientManagementProgram_Load(object sender, EventArgs e)
        {
            try
            {
                // LoadData clears both pharmacist labels again. After load they show a name only
                // when the loaded record carries an approving user.
                lblRphSignName.Text = GlobalData.GlobalVariables.RPHName;
                lblRphName.Text = GlobalData.GlobalVariables.RPHName + " (RPH)";
                lblRphSignName.Font = new Font("Rage Italic", 22.0f);

                LoadData();

                // History mode is applied after LoadData, so the form still shows the stored
                // values but offers no way to save or print from here.
                if (IsHistory)
                {
                    btnSave.Visible = false;
                    btnPrint.Visible = false;
                    btnSavePrint.Visible = false;
                }
                txtPrimaryDiagnosis.Focus();
                txtPrimaryDiagnosis.SelectAll();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientManagementProgram", "PatientManagementProgram_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Fills the form in two stages. First it resets every control to its empty default. Then
        /// it reads the prescription's patient and drug row, and only if that row exists it reads
        /// an assessment row and copies its values into the controls. Because of the reset, any
        /// flag stored as something other than "1" shows as unchecked or "No". A prescription with
        /// no assessment yet shows a blank form with the signature date set to the current date.
        /// </summary>
        private void LoadData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Index 0 is "No" in the combo's item list, and SavePatientAnnualReassessment
                // stores the selected index, so "0" and "1" map back to No and Yes.
                cmbInitialAssessmentDone.SelectedIndex = 0;
                chkDocumentReviewed.Checked = false;
                chkMedicationReconcile.Checked = false;
                chkSideEffect.Checked = false;
                chkAdverseEvents.Checked = false;
                chkTherapy.Checked = false;
                chkMissedDose.Checked = false;
                chkAppropriateness.Checked = false;
                chkHighRsk.Checked = false;
                chkTheraputicBenifits.Checked = false;
                chkFutureMonitoring.Checked = false;
                chkCarePlan.Checked = false;
                chkContactPhysician.Checked = false;
                chkRPHApproved.Checked = false;
                lblRphSignName.Text = "";
                lblRphName.Text = "";
                lblSignBy.Visible = false;
                dtpElectronicallySigned.Value = GlobalData.GlobalVariables.CurrentDate;

                lblPatient_______.Text = "";
                lblDrug_______.Text = "";

                // CONVERT style 101 returns DOB as mm/dd/yyyy. The left join keeps the
                // prescription row even when no gender code matches, leaving Gender empty. When no
                // row is found, both header labels stay empty and no assessment is loaded.
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select PName,m1.Code Gender,convert(varchar(20),DOB,101) DOB,Drug_Name,NDC_ProductID from Rxv_Process_New left outer join RX_Master m1 on m1.RecordID=Rxv_Process_New.Gender where rxid='" + SqlValue(RxID) + "'");
                if (dt.Rows.Count > 0)
                {
                    lblPatient_______.Text = "Patient : " + dt.Rows[0]["PName"].ToString().Trim();
                    lblPatient_______.Text = lblPatient_______.Text + "   Gender : " + dt.Rows[0]["Gender"].ToString().Trim();
                    lblPatient_______.Text = lblPatient_______.Text + "   DOB : " + dt.Rows[0]["DOB"].ToString().Trim();

                    lblDrug_______.Text = dt.Rows[0]["Drug_Name"].ToString().Trim();

                    System.Data.DataTable dtS = new DataTable();
                    // A specific earlier record is loaded only when the flag is set and
                    // PreviousRecordID is neither blank nor "0". For example, flag true and "0"
                    // still takes the newest-row branch.
                    if (IsLoadPreviousAssessmentData && PreviousRecordID.Trim() != "" && PreviousRecordID.Trim() != "0")
                    {
                        dtS = GARLADOR.BLL.DB.GetData("select * from Rx_PatientAnnualReassessment where RecordID='" + SqlValue(PreviousRecordID.Trim()) + "'");
                    }
                    else
                    {
                        // Sorting by recordid descending puts the most recently inserted
                        // assessment in row 0, which is the only row read.
                        dtS = GARLADOR.BLL.DB.GetData("select * from Rx_PatientAnnualReassessment where RxID='" + SqlValue(RxID) + "' order by recordid desc");
                    }
                    if (dtS.Rows.Count > 0)
                    {
                        txtPrimaryDiagnosis.Text = dtS.Rows[0]["PrimaryDiagnosis"].ToString().Trim();

                        if (dtS.Rows[0]["InitialAssessmentDone"].ToString().Trim() == "1")
                            cmbInitialAssessmentDone.SelectedIndex = 1;

                        if (dtS.Rows[0]["DocumentReviewed"].ToString().Trim() == "1")
                            chkDocumentReviewed.Checked = true;

                        if (dtS.Rows[0]["MedicationReconcile"].ToString().Trim() == "1")
                            chkMedicationReconcile.Checked = true;

                        if (dtS.Rows[0]["SideEffect"].ToString().Trim() == "1")
                            chkSideEffect.Checked = true;

                        if (dtS.Rows[0]["AdverseEvents"].ToString().Trim() == "1")
                            chkAdverseEvents.Checked = true;

                        if (dtS.Rows[0]["Therapy"].ToString().Trim() == "1")
                            chkTherapy.Checked = true;

                        if (dtS.Rows[0]["MissedDose"].ToString().Trim() == "1")
                            chkMissedDose.Checked = true;

                        if (dtS.Rows[0]["Appropriateness"].ToString().Trim() == "1")
                            chkAppropriateness.Checked = true;

                        if (dtS.Rows[0]["HighRsk"].ToString().Trim() == "1")
                            chkHighRsk.Checked = true;

                        if (dtS.Rows[0]["TheraputicBenifits"].ToString().Trim() == "1")
                            chkTheraputicBenifits.Checked = true;

                        if (dtS.Rows[0]["FutureMonitoring"].ToString().Trim() == "1")
                            chkFutureMonitoring.Checked = true;

                        if (dtS.Rows[0]["CarePlan"].ToString().Trim() == "1")
                            chkCarePlan.Checked = true;

                        if (dtS.Rows[0]["ContactPhysician"].ToString().Trim() == "1")
                            chkContactPhysician.Checked = true;

                        txtQualityOfLife.Text = dtS.Rows[0]["QualityOfLife"].ToString().Trim();
                        txtPersonSpokenTo.Text = dtS.Rows[0]["PersonSpokenTo"].ToString().Trim();
                        txtTimeSpentWithPatient.Text = dtS.Rows[0]["TimeSpentWithPatient"].ToString().Trim();


                        // The approver's name and signature date are restored only when the row is
                        // approved and names an approver ID. If the ID has no matching user, the
                        // checkbox is ticked but the name labels stay blank.
                        if (dtS.Rows[0]["RPHApproved"].ToString().Trim() == "1")
                        {
                            chkRPHApproved.Checked = true;

                            if (dtS.Rows[0]["ApprovedByRPH"].ToString().Trim() != "")
                            {
                                System.Data.DataTable dt1 = GARLADOR.BLL.DB.GetData("select Username from RX_User where RecordID='" + SqlValue(dtS.Rows[0]["ApprovedByRPH"].ToString().Trim()) + "'");
                                if (dt1.Rows.Count > 0)
                                {
                                    lblRphSignName.Text = dt1.Rows[0]["Username"].ToString().Trim();
                                    lblRphName.Text = dt1.Rows[0]["Username"].ToString().Trim();
                                    lblSignBy.Visible = true;
                                }
                                // If the stored signature date is missing or unparsable, the
                                // exception is swallowed. The picker keeps the current date set
                                // during the reset.
                                try
                                {
                                    dtpElectronicallySigned.Value = Convert.ToDateTime(dtS.Rows[0]["ElectronicallySigned"].ToString().Trim());
                                }
                                catch
                                {

                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientManagementProgram", "LoadData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// SavePatientAnnualReassessment handles its own errors, and its technician check returns
        /// without throwing. The form closes after the call in every one of those outcomes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SavePatientAnnualReassessment(false);

                this.Close();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientManagementProgram", "LoadData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Validates the approval rule, converts each control to a SQL value, and inserts one new
        /// row; existing rows are never updated. LoadData and the report both read the highest
        /// RecordID for the prescription, so the latest save is what they show. IsPrint chooses
        /// between a confirmation message and printing the report straight after the insert.
        /// </summary>
        private void SavePatientAnnualReassessment(bool IsPrint)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A user who is not a pharmacist cannot tick the approval box. The method
                // refocuses the checkbox and returns before anything is written.
                if (!GlobalData.GlobalVariables.IsRph && chkRPHApproved.Checked)
                {
                    GARLADOR.Validation.v.MsgBox("Technician is not Authorized to electronically sign Refill Assessment.");
                    chkRPHApproved.Focus();
                    chkRPHApproved.Select();
                    return;
                }

                // Free-text fields have single quotes doubled here rather than through SqlValue,
                // because they are placed directly into the quoted insert values below.
                string PrimaryDiagnosis = txtPrimaryDiagnosis.Text.Replace("'", "''").Trim();
                // Stores the combo's index as text: "0" for No and "1" for Yes, following the item
                // order set in InitializeComponent.
                string InitialAssessmentDone = cmbInitialAssessmentDone.SelectedIndex.ToString().Trim();

                string DocumentReviewed = chkDocumentReviewed.Checked ? "1" : "0";
                string MedicationReconcile = chkMedicationReconcile.Checked ? "1" : "0";
                string SideEffect = chkSideEffect.Checked ? "1" : "0";
                string AdverseEvents = chkAdverseEvents.Checked ? "1" : "0";

                string Therapy = chkTherapy.Checked ? "1" : "0";
                string MissedDose = chkMissedDose.Checked ? "1" : "0";
                string Appropriateness = chkAppropriateness.Checked ? "1" : "0";
                string HighRsk = chkHighRsk.Checked ? "1" : "0";
                string TheraputicBenifits = chkTheraputicBenifits.Checked ? "1" : "0";
                string FutureMonitoring = chkFutureMonitoring.Checked ? "1" : "0";
                string CarePlan = chkCarePlan.Checked ? "1" : "0";
                string ContactPhysician = chkContactPhysician.Checked ? "1" : "0";
                string QualityOfLife = txtQualityOfLife.Text.Replace("'", "''").Trim();
                string PersonSpokenTo = txtPersonSpokenTo.Text.Replace("'", "''").Trim();
                string TimeSpentWithPatient = txtTimeSpentWithPatient.Text.Replace("'", "''").Trim();

                // Approval defaults to "0", with approver "0", and is recorded only for a
                // pharmacist who ticked the box. The approver is then the current pharmacist's
                // record ID. The signature date is taken from the picker as MM/dd/yyyy in every
                // case, approved or not.
                string RPHApproved = "0";
                string ApprovedByRPH = "0";
                string ElectronicallySigned = dtpElectronicallySigned.Value.ToString("MM/dd/yyyy");
                if (GlobalData.GlobalVariables.IsRph && chkRPHApproved.Checked)
                {
                    RPHApproved = chkRPHApproved.Checked ? "1" : "0";
                    ApprovedByRPH = SqlValue(GlobalData.GlobalVariables.RPH_RecordID);
                }
                // The insert runs through GetData. CreatedDate comes from the database server's
                // getdate(), and CreatedBy is the logged-in user's ID.
                GARLADOR.BLL.DB.GetData("insert into Rx_PatientAnnualReassessment(RxID,PrimaryDiagnosis,InitialAssessmentDone,DocumentReviewed,MedicationReconcile, "
                                    + "SideEffect,AdverseEvents,Therapy,MissedDose,Appropriateness,HighRsk,TheraputicBenifits,FutureMonitoring,CarePlan,ContactPhysician,QualityOfLife, "
                                    + "PersonSpokenTo,TimeSpentWithPatient,RPHApproved,ApprovedByRPH,ElectronicallySigned,CreatedDate,CreatedBy)  "
                                    + "values('" + SqlValue(RxID) + "', '" + PrimaryDiagnosis + "', '" + InitialAssessmentDone + "', '" + DocumentReviewed + "', '" + MedicationReconcile
                                    + "', '" + SideEffect + "', '" + AdverseEvents + "', '" + Therapy + "', '" + MissedDose + "', '" + Appropriateness + "', '" + HighRsk + "', '" + TheraputicBenifits
                                    + "', '" + FutureMonitoring + "', '" + CarePlan + "', '" + ContactPhysician + "', '" + QualityOfLife + "', '" + PersonSpokenTo
                                    + "', '" + TimeSpentWithPatient + "','" + RPHApproved + "', '" + ApprovedByRPH + "', '" + ElectronicallySigned + "', getdate(), '" + SqlValue(Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID)) + "')");

                if (!IsPrint)
                    GARLADOR.Validation.v.MsgBox("Patient Annual Reassessment saved successfully.");

                if (IsPrint)
                {
                    PrintPatientAnnualReassessmentReport();
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientManagementProgram", "LoadData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Print also goes through the save path with IsPrint true. A new assessment row is
        /// inserted before the report is produced.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            SavePatientAnnualReassessment(true);
        }

        /// <summary>
        /// Same call as btnPrint_Click: insert a row, then print the newest row for the
        /// prescription.
        /// </summary>
        private void btnSavePrint_Click(object sender, EventArgs e)
        {
            SavePatientAnnualReassessment(true);
        }
        /// <summary>
        /// Builds and prints the report from the newest assessment row for RxID, which after a save
        /// is the row just inserted. Every report parameter is given a value before printing, with
        /// empty defaults for the patient, drug and signature fields. A missing assessment row
        /// shows a message instead. Errors while sending to the printer are caught and logged
        /// separately from the outer handler.
        /// </summary>
        private void PrintPatientAnnualReassessmentReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                System.Data.DataTable dtAR = GARLADOR.BLL.DB.GetData("select * from Rx_PatientAnnualReassessment where RxID='" + SqlValue(RxID) + "' order by recordid desc");
                if (dtAR.Rows.Count > 0)
                {

                    CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                    // The report definition is loaded by a relative file name, so it is resolved
                    // against the process's current working directory.
                    rpt.Load("PatientAnnualReassessment.rpt");

                    rpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                    // Collapses the address onto one line. Line breaks become spaces, then runs of
                    // five, four, three and two spaces each become one. For example, a run of six
                    // spaces becomes two after the first replace, then one after the last.
                    rpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    rpt.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);
                    // Empty defaults keep these parameters set even when the prescription lookup
                    // below finds no row.
                    rpt.SetParameterValue("Patient", "");
                    rpt.SetParameterValue("Drug", "");
                    System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select IsRefill,PName,m1.Code Gender,convert(varchar(20),DOB,101) DOB,Drug_Name,NDC_ProductID from Rxv_Process_New left outer join RX_Master m1 on m1.RecordID=Rxv_Process_New.Gender where rxid='" + SqlValue(RxID) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        string Patient = "Patient : " + dt.Rows[0]["PName"].ToString().Trim() + "      Gender : " + dt.Rows[0]["Gender"].ToString().Trim() + "      DOB : " + dt.Rows[0]["DOB"].ToString().Trim();
                        rpt.SetParameterValue("Patient", Patient);
                        rpt.SetParameterValue("Drug", dt.Rows[0]["Drug_Name"].ToString().Trim());
                    }

                    rpt.SetParameterValue("PrimaryDiagnosis", dtAR.Rows[0]["PrimaryDiagnosis"].ToString().Trim());

                    // Each stored flag prints as "Yes" only when it is exactly "1"; any other
                    // value, including empty, prints as "No".
                    if (dtAR.Rows[0]["InitialAssessmentDone"].ToString().Trim() == "1")
                        rpt.SetParameterValue("InitialAssessmentDone", "Yes");
                    else
                        rpt.SetParameterValue("InitialAssessmentDone", "No");

                    if (dtAR.Rows[0]["DocumentReviewed"].ToString().Trim() == "1")
                        rpt.SetParameterValue("DocumentReviewed", "Yes");
                    else
                        rpt.SetParameterValue("DocumentReviewed", "No");

                    if (dtAR.Rows[0]["MedicationReconcile"].ToString().Trim() == "1")
                        rpt.SetParameterValue("MedicationReconcile", "Yes");
                    else
                        rpt.SetParameterValue("MedicationReconcile", "No");


                    if (dtAR.Rows[0]["SideEffect"].ToString().Trim() == "1")
                        rpt.SetParameterValue("SideEffect", "Yes");
                    else
                        rpt.SetParameterValue("SideEffect", "No");

                    if (dtAR.Rows[0]["AdverseEvents"].ToString().Trim() == "1")
                        rpt.SetParameterValue("AdverseEvents", "Yes");
                    else
                        rpt.SetParameterValue("AdverseEvents", "No");

                    if (dtAR.Rows[0]["Therapy"].ToString().Trim() == "1")
                        rpt.SetParameterValue("Therapy", "Yes");
                    else
                        rpt.SetParameterValue("Therapy", "No");


                    if (dtAR.Rows[0]["MissedDose"].ToString().Trim() == "1")
                        rpt.SetParameterValue("MissedDose", "Yes");
                    else
                        rpt.SetParameterValue("MissedDose", "No");


                    if (dtAR.Rows[0]["Appropriateness"].ToString().Trim() == "1")
                        rpt.SetParameterValue("Appropriateness", "Yes");
                    else
                        rpt.SetParameterValue("Appropriateness", "No");


                    if (dtAR.Rows[0]["HighRsk"].ToString().Trim() == "1")
                        rpt.SetParameterValue("HighRsk", "Yes");
                    else
                        rpt.SetParameterValue("HighRsk", "No");


                    if (dtAR.Rows[0]["TheraputicBenifits"].ToString().Trim() == "1")
                        rpt.SetParameterValue("TheraputicBenifits", "Yes");
                    else
                        rpt.SetParameterValue("TheraputicBenifits", "No");


                    if (dtAR.Rows[0]["FutureMonitoring"].ToString().Trim() == "1")
                        rpt.SetParameterValue("FutureMonitoring", "Yes");
                    else
                        rpt.SetParameterValue("FutureMonitoring", "No");


                    if (dtAR.Rows[0]["CarePlan"].ToString().Trim() == "1")
                        rpt.SetParameterValue("CarePlan", "Yes");
                    else
                        rpt.SetParameterValue("CarePlan", "No");

                    if (dtAR.Rows[0]["ContactPhysician"].ToString().Trim() == "1")
                        rpt.SetParameterValue("ContactPhysician", "Yes");
                    else
                        rpt.SetParameterValue("ContactPhysician", "No");


                    rpt.SetParameterValue("QualityOfLife", dtAR.Rows[0]["QualityOfLife"].ToString().Trim());
                    rpt.SetParameterValue("PersonSpokenTo", dtAR.Rows[0]["PersonSpokenTo"].ToString().Trim());
                    rpt.SetParameterValue("TimeSpentWithPatient", dtAR.Rows[0]["TimeSpentWithPatient"].ToString().Trim());

                    // Signature parameters start empty and are filled only for an approved row
                    // with an approver ID. A signature date that fails to parse leaves
                    // ElectronicallySigned empty.
                    rpt.SetParameterValue("ElectronicallySigned", "");
                    rpt.SetParameterValue("RPHSign", "");
                    rpt.SetParameterValue("RPH", "");

                    if (dtAR.Rows[0]["RPHApproved"].ToString().Trim() == "1")
                    {
                        if (dtAR.Rows[0]["ApprovedByRPH"].ToString().Trim() != "")
                        {
                            System.Data.DataTable dt1 = GARLADOR.BLL.DB.GetData("select Username from RX_User where RecordID='" + SqlValue(dtAR.Rows[0]["ApprovedByRPH"].ToString().Trim()) + "'");
                            if (dt1.Rows.Count > 0)
                            {
                                rpt.SetParameterValue("RPHSign", dt1.Rows[0]["Username"].ToString().Trim());
                                rpt.SetParameterValue("RPH", dt1.Rows[0]["Username"].ToString().Trim() + " (RPH)");
                            }
                            try
                            {
                                rpt.SetParameterValue("ElectronicallySigned", Convert.ToDateTime(dtAR.Rows[0]["ElectronicallySigned"].ToString().Trim()).ToString("MM/dd/yyyy"));
                            }
                            catch
                            {

                            }
                        }
                    }

                    // The PrintDocument only carries the settings chosen in the dialog. Printing
                    // itself is done by the report engine using those settings.
                    PrintDocument pd = new PrintDocument();
                    PrintDialog pdi = new PrintDialog();
                    pdi.Document = pd;

                    DialogResult dr = pdi.ShowDialog();
                    if (dr == System.Windows.Forms.DialogResult.OK)
                    {
                        // Copies, page range and printer name from the dialog go to
                        // PrintToPrinter, with collation off. If the dialog is cancelled, nothing
                        // is printed and the inserted row remains.
                        int copies = pd.PrinterSettings.Copies;
                        int startpage = pd.PrinterSettings.FromPage;
                        int endpage = pd.PrinterSettings.ToPage;
                        string PrinterName = pd.PrinterSettings.PrinterName;

                        try
                        {
                            if (PrinterName != "")
                            {
                                rpt.PrintOptions.PrinterName = PrinterName;
                                rpt.PrintToPrinter(copies, false, startpage, endpage);
                            }
                        }
                        catch (Exception Printex1)
                        {
                            GARLADOR.Validation.v.MsgBox(Printex1.Message);
                            GARLADOR.BLL.Errorlog.WriteError("PatientManagementProgram", "printing error", Printex1.Message, Printex1, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Patient Initial Assessment Data found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientManagementProgram", "PrintPatientInitialAssessmentReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Replaces the diagnosis text with the patient's diagnosis codes, each shown as its type
        /// code, a dash, and the code. The patient is found through the prescription. Nothing
        /// changes when the prescription or its diagnoses are not found, and every error is
        /// silently ignored.
        /// </summary>
        private void btnetCodeFromPatient_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable dtPatient = GARLADOR.BLL.DB.GetData("select PatientID from Rxv_Process_New where rxid='" + SqlValue(RxID) + "'");
                if (dtPatient.Rows.Count > 0)
                {
                    string Codes = "";
                    // If no RX_Master row matches DiagnosisTypeID, the concatenation gives NULL
                    // under SQL Server's default null handling. The row then reads as an empty
                    // string and the loop below skips it.
                    System.Data.DataTable dtD = GARLADOR.BLL.DB.GetData("select (select top 1 code from RX_Master where RecordID= DiagnosisTypeID) + ' - ' + DiagnosisCode DiagnosisCode from Rx_PatientDiagnosis where patientid='" + SqlValue(dtPatient.Rows[0]["PatientID"].ToString().Trim()) + "'");
                    if (dtD.Rows.Count > 0)
                    {
                        // Takes at most the first ten rows. When fewer exist, reading past the
                        // last row throws, and the inner empty catch skips that index. For
                        // example, rows "A - X1", "", "B - Y2" give "A - X1, B - Y2".
                        for (int i = 1; i <= 10; i++)
                        {
                            try
                            {
                                if (dtD.Rows[i - 1]["DiagnosisCode"].ToString().Trim() == "")
                                    continue;

                                if (Codes.Trim() == "") Codes = dtD.Rows[i - 1]["DiagnosisCode"].ToString().Trim();
                                else
                                    Codes = Codes + ", " + dtD.Rows[i - 1]["DiagnosisCode"].ToString().Trim();
                            }
                            catch
                            {

                            }
                        }

                        // Assigned only when at least one diagnosis row came back. If every code
                        // was blank, the box is cleared to an empty string.
                        txtPrimaryDiagnosis.Text = Codes;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Standard designer disposal: releases the component container when disposing, then lets
        /// the base form release its controls.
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
        /// Creates and lays out every control and wires the event handlers. The combo's item order
        /// "No", "Yes" is what the stored index values 0 and 1 depend on. CancelButton makes Esc
        /// trigger btnCancel. The Save, Print and Save &amp; Print buttons also carry a
        /// DialogResult of Cancel, so when the form is shown modally a click on them closes it
        /// after their Click handler runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpDetails = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblPatient_______ = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblDrug_______ = new System.Windows.Forms.Label();
            this.btnSavePrint = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.txtTimeSpentWithPatient = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtPersonSpokenTo = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtQualityOfLife = new System.Windows.Forms.TextBox();
            this.chkContactPhysician = new System.Windows.Forms.CheckBox();
            this.chkCarePlan = new System.Windows.Forms.CheckBox();
            this.chkFutureMonitoring = new System.Windows.Forms.CheckBox();
            this.chkTheraputicBenifits = new System.Windows.Forms.CheckBox();
            this.chkHighRsk = new System.Windows.Forms.CheckBox();
            this.chkAppropriateness = new System.Windows.Forms.CheckBox();
            this.chkMissedDose = new System.Windows.Forms.CheckBox();
            this.chkTherapy = new System.Windows.Forms.CheckBox();
            this.chkAdverseEvents = new System.Windows.Forms.CheckBox();
            this.chkSideEffect = new System.Windows.Forms.CheckBox();
            this.chkMedicationReconcile = new System.Windows.Forms.CheckBox();
            this.chkDocumentReviewed = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtPrimaryDiagnosis = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnetCodeFromPatient = new System.Windows.Forms.Button();
            this.cmbInitialAssessmentDone = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.dtpElectronicallySigned = new GARLADOR.Date();
            this.chkRPHApproved = new System.Windows.Forms.CheckBox();
            this.lblSignBy = new System.Windows.Forms.Label();
            this.lblRphName = new System.Windows.Forms.Label();
            this.lblRphSignName = new System.Windows.Forms.Label();
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Location = new System.Drawing.Point(1, 3);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1424, 36);
            this.grpDetails.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(236, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Patient Annual Reassessment";
            // 
            // lblPatient_______
            // 
            this.lblPatient_______.AutoSize = true;
            this.lblPatient_______.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPatient_______.Location = new System.Drawing.Point(350, 10);
            this.lblPatient_______.Name = "lblPatient_______";
            this.lblPatient_______.Size = new System.Drawing.Size(163, 20);
            this.lblPatient_______.TabIndex = 767564960;
            this.lblPatient_______.Text = "Patient Information";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(1182, 677);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 27);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // lblDrug_______
            // 
            this.lblDrug_______.AutoSize = true;
            this.lblDrug_______.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrug_______.Location = new System.Drawing.Point(350, 41);
            this.lblDrug_______.Name = "lblDrug_______";
            this.lblDrug_______.Size = new System.Drawing.Size(180, 18);
            this.lblDrug_______.TabIndex = 767564963;
            this.lblDrug_______.Text = "Medication Information";
            // 
            // btnSavePrint
            // 
            this.btnSavePrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSavePrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavePrint.Location = new System.Drawing.Point(1046, 677);
            this.btnSavePrint.Name = "btnSavePrint";
            this.btnSavePrint.Size = new System.Drawing.Size(124, 27);
            this.btnSavePrint.TabIndex = 22;
            this.btnSavePrint.TabStop = false;
            this.btnSavePrint.Text = "&Save && Print";
            this.btnSavePrint.UseVisualStyleBackColor = false;
            this.btnSavePrint.Click += new System.EventHandler(this.btnSavePrint_Click);
            this.btnSavePrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSavePrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSavePrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSavePrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(959, 677);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 27);
            this.btnPrint.TabIndex = 21;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSave.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(868, 677);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(79, 27);
            this.btnSave.TabIndex = 20;
            this.btnSave.TabStop = false;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(204, 564);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(142, 13);
            this.label39.TabIndex = 767565025;
            this.label39.Text = "Time Spent with Patient";
            // 
            // txtTimeSpentWithPatient
            // 
            this.txtTimeSpentWithPatient.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTimeSpentWithPatient.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTimeSpentWithPatient.Location = new System.Drawing.Point(354, 560);
            this.txtTimeSpentWithPatient.MaxLength = 50;
            this.txtTimeSpentWithPatient.Name = "txtTimeSpentWithPatient";
            this.txtTimeSpentWithPatient.Size = new System.Drawing.Size(900, 20);
            this.txtTimeSpentWithPatient.TabIndex = 17;
            this.txtTimeSpentWithPatient.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtTimeSpentWithPatient.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(239, 536);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(106, 13);
            this.label38.TabIndex = 767565023;
            this.label38.Text = "Person spoken to";
            // 
            // txtPersonSpokenTo
            // 
            this.txtPersonSpokenTo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPersonSpokenTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPersonSpokenTo.Location = new System.Drawing.Point(354, 532);
            this.txtPersonSpokenTo.MaxLength = 50;
            this.txtPersonSpokenTo.Name = "txtPersonSpokenTo";
            this.txtPersonSpokenTo.Size = new System.Drawing.Size(900, 20);
            this.txtPersonSpokenTo.TabIndex = 16;
            this.txtPersonSpokenTo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPersonSpokenTo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(260, 508);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(86, 13);
            this.label37.TabIndex = 767565021;
            this.label37.Text = "Quality of Life";
            // 
            // txtQualityOfLife
            // 
            this.txtQualityOfLife.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQualityOfLife.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQualityOfLife.Location = new System.Drawing.Point(354, 504);
            this.txtQualityOfLife.MaxLength = 50;
            this.txtQualityOfLife.Name = "txtQualityOfLife";
            this.txtQualityOfLife.Size = new System.Drawing.Size(900, 20);
            this.txtQualityOfLife.TabIndex = 15;
            this.txtQualityOfLife.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtQualityOfLife.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // chkContactPhysician
            // 
            this.chkContactPhysician.AutoSize = true;
            this.chkContactPhysician.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkContactPhysician.Location = new System.Drawing.Point(354, 468);
            this.chkContactPhysician.Name = "chkContactPhysician";
            this.chkContactPhysician.Size = new System.Drawing.Size(509, 17);
            this.chkContactPhysician.TabIndex = 14;
            this.chkContactPhysician.Text = "Was there a need to contact the patient's physician as a result of this reassessment?";
            this.chkContactPhysician.UseVisualStyleBackColor = true;
            // 
            // chkCarePlan
            // 
            this.chkCarePlan.AutoSize = true;
            this.chkCarePlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCarePlan.Location = new System.Drawing.Point(354, 441);
            this.chkCarePlan.Name = "chkCarePlan";
            this.chkCarePlan.Size = new System.Drawing.Size(306, 17);
            this.chkCarePlan.TabIndex = 13;
            this.chkCarePlan.Text = "Does the patient require a Care Plan at this time?";
            this.chkCarePlan.UseVisualStyleBackColor = true;
            // 
            // chkFutureMonitoring
            // 
            this.chkFutureMonitoring.AutoSize = true;
            this.chkFutureMonitoring.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFutureMonitoring.Location = new System.Drawing.Point(354, 414);
            this.chkFutureMonitoring.Name = "chkFutureMonitoring";
            this.chkFutureMonitoring.Size = new System.Drawing.Size(279, 17);
            this.chkFutureMonitoring.TabIndex = 12;
            this.chkFutureMonitoring.Text = "Did the patient Opt Out of future monitoring?";
            this.chkFutureMonitoring.UseVisualStyleBackColor = true;
            // 
            // chkTheraputicBenifits
            // 
            this.chkTheraputicBenifits.AutoSize = true;
            this.chkTheraputicBenifits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTheraputicBenifits.Location = new System.Drawing.Point(354, 387);
            this.chkTheraputicBenifits.Name = "chkTheraputicBenifits";
            this.chkTheraputicBenifits.Size = new System.Drawing.Size(348, 17);
            this.chkTheraputicBenifits.TabIndex = 11;
            this.chkTheraputicBenifits.Text = "Discussed the therapeutic benefits of this medication(s)?";
            this.chkTheraputicBenifits.UseVisualStyleBackColor = true;
            // 
            // chkHighRsk
            // 
            this.chkHighRsk.AutoSize = true;
            this.chkHighRsk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHighRsk.Location = new System.Drawing.Point(354, 362);
            this.chkHighRsk.Name = "chkHighRsk";
            this.chkHighRsk.Size = new System.Drawing.Size(293, 17);
            this.chkHighRsk.TabIndex = 10;
            this.chkHighRsk.Text = "Discussed any high risk REMS (if appropriate)?";
            this.chkHighRsk.UseVisualStyleBackColor = true;
            // 
            // chkAppropriateness
            // 
            this.chkAppropriateness.AutoSize = true;
            this.chkAppropriateness.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAppropriateness.Location = new System.Drawing.Point(354, 335);
            this.chkAppropriateness.Name = "chkAppropriateness";
            this.chkAppropriateness.Size = new System.Drawing.Size(338, 17);
            this.chkAppropriateness.TabIndex = 9;
            this.chkAppropriateness.Text = "Discussed appropriateness of therapy with the patient?";
            this.chkAppropriateness.UseVisualStyleBackColor = true;
            // 
            // chkMissedDose
            // 
            this.chkMissedDose.AutoSize = true;
            this.chkMissedDose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMissedDose.Location = new System.Drawing.Point(354, 308);
            this.chkMissedDose.Name = "chkMissedDose";
            this.chkMissedDose.Size = new System.Drawing.Size(317, 17);
            this.chkMissedDose.TabIndex = 8;
            this.chkMissedDose.Text = "Has the patient missed any doses of medication(s)?";
            this.chkMissedDose.UseVisualStyleBackColor = true;
            // 
            // chkTherapy
            // 
            this.chkTherapy.AutoSize = true;
            this.chkTherapy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTherapy.Location = new System.Drawing.Point(354, 281);
            this.chkTherapy.Name = "chkTherapy";
            this.chkTherapy.Size = new System.Drawing.Size(269, 17);
            this.chkTherapy.TabIndex = 7;
            this.chkTherapy.Text = "Has patient been adherent to this therapy?";
            this.chkTherapy.UseVisualStyleBackColor = true;
            // 
            // chkAdverseEvents
            // 
            this.chkAdverseEvents.AutoSize = true;
            this.chkAdverseEvents.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdverseEvents.Location = new System.Drawing.Point(354, 255);
            this.chkAdverseEvents.Name = "chkAdverseEvents";
            this.chkAdverseEvents.Size = new System.Drawing.Size(452, 17);
            this.chkAdverseEvents.TabIndex = 6;
            this.chkAdverseEvents.Text = "Have you experienced any Adverse Events while taking this medication(s)?";
            this.chkAdverseEvents.UseVisualStyleBackColor = true;
            // 
            // chkSideEffect
            // 
            this.chkSideEffect.AutoSize = true;
            this.chkSideEffect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSideEffect.Location = new System.Drawing.Point(354, 228);
            this.chkSideEffect.Name = "chkSideEffect";
            this.chkSideEffect.Size = new System.Drawing.Size(377, 17);
            this.chkSideEffect.TabIndex = 5;
            this.chkSideEffect.Text = "Are you experiencing any side effects from this medication(s)?";
            this.chkSideEffect.UseVisualStyleBackColor = true;
            // 
            // chkMedicationReconcile
            // 
            this.chkMedicationReconcile.AutoSize = true;
            this.chkMedicationReconcile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkMedicationReconcile.Location = new System.Drawing.Point(354, 201);
            this.chkMedicationReconcile.Name = "chkMedicationReconcile";
            this.chkMedicationReconcile.Size = new System.Drawing.Size(238, 17);
            this.chkMedicationReconcile.TabIndex = 4;
            this.chkMedicationReconcile.Text = "Medication Reconciliation was done?";
            this.chkMedicationReconcile.UseVisualStyleBackColor = true;
            // 
            // chkDocumentReviewed
            // 
            this.chkDocumentReviewed.AutoSize = true;
            this.chkDocumentReviewed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDocumentReviewed.Location = new System.Drawing.Point(354, 174);
            this.chkDocumentReviewed.Name = "chkDocumentReviewed";
            this.chkDocumentReviewed.Size = new System.Drawing.Size(336, 17);
            this.chkDocumentReviewed.TabIndex = 3;
            this.chkDocumentReviewed.Text = "All refill documentation was reviewed by a pharmacist?";
            this.chkDocumentReviewed.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new System.Drawing.Point(256, 143);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 13);
            this.label36.TabIndex = 767564970;
            this.label36.Text = "Current Therapy : ";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(205, 117);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(142, 13);
            this.label35.TabIndex = 767564963;
            this.label35.Text = "Initial Assessment Done";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(242, 91);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(105, 13);
            this.label34.TabIndex = 767564961;
            this.label34.Text = "ICD 10 Diagnosis";
            // 
            // txtPrimaryDiagnosis
            // 
            this.txtPrimaryDiagnosis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrimaryDiagnosis.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrimaryDiagnosis.Location = new System.Drawing.Point(354, 87);
            this.txtPrimaryDiagnosis.MaxLength = 50;
            this.txtPrimaryDiagnosis.Name = "txtPrimaryDiagnosis";
            this.txtPrimaryDiagnosis.Size = new System.Drawing.Size(853, 20);
            this.txtPrimaryDiagnosis.TabIndex = 1;
            this.txtPrimaryDiagnosis.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPrimaryDiagnosis.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnetCodeFromPatient);
            this.panel1.Controls.Add(this.lblPatient_______);
            this.panel1.Controls.Add(this.cmbInitialAssessmentDone);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.dtpElectronicallySigned);
            this.panel1.Controls.Add(this.chkRPHApproved);
            this.panel1.Controls.Add(this.lblSignBy);
            this.panel1.Controls.Add(this.lblRphName);
            this.panel1.Controls.Add(this.lblRphSignName);
            this.panel1.Controls.Add(this.btnSavePrint);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.lblDrug_______);
            this.panel1.Controls.Add(this.txtPrimaryDiagnosis);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.chkAppropriateness);
            this.panel1.Controls.Add(this.chkMissedDose);
            this.panel1.Controls.Add(this.chkHighRsk);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.chkTherapy);
            this.panel1.Controls.Add(this.chkTheraputicBenifits);
            this.panel1.Controls.Add(this.txtTimeSpentWithPatient);
            this.panel1.Controls.Add(this.chkAdverseEvents);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.chkFutureMonitoring);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.chkSideEffect);
            this.panel1.Controls.Add(this.chkCarePlan);
            this.panel1.Controls.Add(this.txtPersonSpokenTo);
            this.panel1.Controls.Add(this.chkMedicationReconcile);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.chkContactPhysician);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.chkDocumentReviewed);
            this.panel1.Controls.Add(this.label36);
            this.panel1.Controls.Add(this.txtQualityOfLife);
            this.panel1.Location = new System.Drawing.Point(1, 41);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1424, 723);
            this.panel1.TabIndex = 767565028;
            // 
            // btnetCodeFromPatient
            // 
            this.btnetCodeFromPatient.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnetCodeFromPatient.ForeColor = System.Drawing.Color.Black;
            this.btnetCodeFromPatient.Location = new System.Drawing.Point(1213, 84);
            this.btnetCodeFromPatient.Name = "btnetCodeFromPatient";
            this.btnetCodeFromPatient.Size = new System.Drawing.Size(201, 26);
            this.btnetCodeFromPatient.TabIndex = 767565130;
            this.btnetCodeFromPatient.Text = "&GET CODES FROM PATIENT";
            this.btnetCodeFromPatient.UseVisualStyleBackColor = true;
            this.btnetCodeFromPatient.Click += new System.EventHandler(this.btnetCodeFromPatient_Click);
            this.btnetCodeFromPatient.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnetCodeFromPatient.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnetCodeFromPatient.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnetCodeFromPatient.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // cmbInitialAssessmentDone
            // 
            this.cmbInitialAssessmentDone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInitialAssessmentDone.DropDownWidth = 60;
            this.cmbInitialAssessmentDone.FormattingEnabled = true;
            this.cmbInitialAssessmentDone.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbInitialAssessmentDone.Location = new System.Drawing.Point(354, 114);
            this.cmbInitialAssessmentDone.Name = "cmbInitialAssessmentDone";
            this.cmbInitialAssessmentDone.Size = new System.Drawing.Size(60, 21);
            this.cmbInitialAssessmentDone.TabIndex = 2;
            this.cmbInitialAssessmentDone.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbInitialAssessmentDone.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(726, 595);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(126, 13);
            this.label30.TabIndex = 767565042;
            this.label30.Text = "Electronically Signed";
            // 
            // dtpElectronicallySigned
            // 
            this.dtpElectronicallySigned.CustomFormat = "MM/dd/yyyy";
            this.dtpElectronicallySigned.Direction = "right";
            this.dtpElectronicallySigned.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpElectronicallySigned.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpElectronicallySigned.Location = new System.Drawing.Point(860, 591);
            this.dtpElectronicallySigned.Name = "dtpElectronicallySigned";
            this.dtpElectronicallySigned.Size = new System.Drawing.Size(103, 20);
            this.dtpElectronicallySigned.TabIndex = 19;
            this.dtpElectronicallySigned.Value = new System.DateTime(2024, 10, 15, 0, 0, 0, 0);
            // 
            // chkRPHApproved
            // 
            this.chkRPHApproved.AutoSize = true;
            this.chkRPHApproved.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRPHApproved.Location = new System.Drawing.Point(351, 593);
            this.chkRPHApproved.Name = "chkRPHApproved";
            this.chkRPHApproved.Size = new System.Drawing.Size(305, 17);
            this.chkRPHApproved.TabIndex = 18;
            this.chkRPHApproved.Text = "Pharmacist/Clinician (nurse) Reviewed/Approved";
            this.chkRPHApproved.UseVisualStyleBackColor = true;
            // 
            // lblSignBy
            // 
            this.lblSignBy.AutoSize = true;
            this.lblSignBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSignBy.Location = new System.Drawing.Point(339, 672);
            this.lblSignBy.Name = "lblSignBy";
            this.lblSignBy.Size = new System.Drawing.Size(431, 13);
            this.lblSignBy.TabIndex = 767565037;
            this.lblSignBy.Text = "By __________________________________________________________";
            // 
            // lblRphName
            // 
            this.lblRphName.AutoSize = true;
            this.lblRphName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRphName.Location = new System.Drawing.Point(422, 691);
            this.lblRphName.Name = "lblRphName";
            this.lblRphName.Size = new System.Drawing.Size(105, 13);
            this.lblRphName.TabIndex = 767565038;
            this.lblRphName.Text = "Pharmacist Name";
            // 
            // lblRphSignName
            // 
            this.lblRphSignName.AutoSize = true;
            this.lblRphSignName.Font = new System.Drawing.Font("Rage Italic", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRphSignName.Location = new System.Drawing.Point(422, 640);
            this.lblRphSignName.Name = "lblRphSignName";
            this.lblRphSignName.Size = new System.Drawing.Size(225, 40);
            this.lblRphSignName.TabIndex = 767565039;
            this.lblRphSignName.Text = "Pharmacist Name";
            // 
            // PatientAnnualReassessment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpDetails);
            this.Name = "PatientAnnualReassessment";
            this.Text = "PatientManagementProgram";
            this.Load += new System.EventHandler(this.PatientManagementProgram_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

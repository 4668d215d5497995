/*
 * Runs a refill assessment form for one prescription. The constructor checks the user's rights,
 * Load fills the form from the database, and Save checks the answers and inserts a new assessment
 * row. LoadData reads patient and drug details for RxID, then either a chosen earlier assessment
 * or the newest one, and turns stored "1" flags into the Yes or Caregiver combo entries.
 * SavePatientRefillAssessment turns each combo's selected index into "0" or "1" and builds one SQL
 * insert. When asked to print, it hands off to PrintPatientRefillAssessmentReport, which rereads
 * the newest saved row and fills a Crystal Reports document from it. Callers set RxID and the
 * optional history and previous-record fields before the form loads, because Load reads them.
 */
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BelmeRix.Patients
{
    public partial class PatientRefillAssessment : Form
    {
        /// <summary>
        /// Scratch array shared by the focus handlers; each Enter or Leave overwrites it with the
        /// result of a fresh name search.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; the rights check accepts only "FullAccess"
        /// or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// When true, Load hides the Save, Print and Save &amp; Print buttons, so only Cancel
        /// remains.
        /// </summary>
        public bool IsHistory = false;
        /// <summary>
        /// Prescription key that every query in this form filters on; it is passed through
        /// SqlEscape before being placed in SQL.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Together with PreviousRecordID, makes LoadData open one specific assessment row instead
        /// of the newest row for RxID.
        /// </summary>
        public bool IsLoadPreviousAssessmentData = false;
        /// <summary>
        /// Record id used only when IsLoadPreviousAssessmentData is true; a blank value or "0"
        /// falls back to the newest row.
        /// </summary>
        public string PreviousRecordID = "0";

        public PatientRefillAssessment()
        {
            // Tag holds the rights result as a boxed bool. On false the form closes and returns
            // before InitializeComponent, so none of its controls are created.
            Tag = CheckUserRights();
            if (!(bool)Tag)
            {
                Close();
                return;
            }
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Returns "" for null and doubles every single quote, so the value can sit inside a '...'
        /// SQL literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false after showing a message when access is denied or any exception occurs. For
        /// a ReadOnly user it returns true but disables the whole form.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                #region Check TelePharmacy Pharmacy

                // A telepharmacy site blocks every user whose TelePharmacyUser flag is not "1",
                // before the rights lookup runs.
                if (GlobalData.GlobalVariables.TelePharmacy == "1" && GlobalData.GlobalVariables.TelePharmacyUser != "1")
                {
                    Validation.v.MsgBox("You are not Authorized to Verify rx." + "\r\n" + "Since this pharmacy is telepharmacy.");
                    return false;
                }

                #endregion Check TelePharmacy Pharmacy

                // The rights code is passed exactly as written; the returned string decides access
                // below.
                Flag = ClsGeneral.GetUserRights("599");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                // Enabled is set before InitializeComponent runs, so the disabled state covers
                // every control added afterward.
                if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledVerificationLog", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                return false;
            }
        }

        /// <summary>
        /// Enter handler shared by every input control; it highlights the control that just got
        /// focus.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches child controls too, because the inputs sit inside panel1 and not directly
            // on the form; the first match by name is used.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Leave handler that restores the normal back colour on the control found by the same name
        /// search.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing to a button looks the same as
        /// pointing at it.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// Hover styling for the Save, Print, Save &amp; Print and Cancel buttons; the sender is
        /// cast to Button, so only buttons may be wired here.
        /// </summary>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look based on its current Enabled state, so a disabled button
        /// stays shown as disabled after the pointer leaves.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Load handler. The caller's fields (RxID, IsHistory and the previous-record settings)
        /// must already be set, because LoadData and the button hiding read them here.
        /// </summary>
        private void PatientManagementProgram_Load(object sender, EventArgs e)
        {
            try
            {
                lblRphSignName.Text = GlobalData.GlobalVariables.RPHName;
                lblRphName.Text = GlobalData.GlobalVariables.RPHName + " (RPH)";
                // Replaces the designer's 24-point signature font with 22-point.
                lblRphSignName.Font = new Font("Rage Italic", 22);
                // LoadData clears lblRphSignName and lblRphName, so the text set just above stays
                // only if LoadData later finds an approving user.
                LoadData();
                // History mode is read-only: hiding the three buttons removes every path into
                // SavePatientRefillAssessment.
                if (IsHistory)
                {
                    btnSave.Visible = false;
                    btnPrint.Visible = false;
                    btnSavePrint.Visible = false;
                }
                // Puts the cursor in the first question, with any loaded text selected so typing
                // replaces it.
                txtPersonSpokenTo.Focus();
                txtPersonSpokenTo.SelectAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientManagementProgram", "PatientManagementProgram_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Resets every field to its default, then fills the patient header and, if a saved
        /// assessment exists, the answers. A failure shows a message and logs the error, leaving
        /// whatever was already filled.
        /// </summary>
        private void LoadData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Index 0 is the first designer item ("Patient" or "No"), so a new form starts as
                // all No and Patient.
                cmbRelationshipToPatient.SelectedIndex = 0;
                cmbMissedDose.SelectedIndex = 0;
                cmbStartedNewMed.SelectedIndex = 0;
                cmbSideEffect.SelectedIndex = 0;
                cmbSideEffectDiscuss.SelectedIndex = 0;
                cmbCopayDiscuss.SelectedIndex = 0;
                cmbQuestionForPharmacist.SelectedIndex = 0;
                chkRPHApproved.Checked = false;
                lblRphSignName.Text = "";
                lblRphName.Text = "";
                lblSignBy.Visible = false;
                // The signing date defaults to the application's current date; a stored date
                // replaces it only for an approved record.
                dtpElectronicallySigned.Value = GlobalData.GlobalVariables.CurrentDate;

                lblPatient_______.Text = "";
                lblDrug_______.Text = "";

                // Patient name, gender code and DOB as MM/dd/yyyy text come from the prescription
                // view, with gender joined through RX_Master.
                DataTable dt1 = DB.GetData("select PName,m1.Code Gender,convert(varchar(20),DOB,101) DOB,Drug_Name,NDC_ProductID from Rxv_Process_New left outer join RX_Master m1 on m1.RecordID=Rxv_Process_New.Gender where rxid='" + SqlEscape(RxID) + "'");

                // With no prescription row, the headers stay blank and no saved assessment is
                // loaded at all.
                if (dt1.Rows.Count > 0)
                {
                    lblPatient_______.Text = "Patient : " + dt1.Rows[0]["PName"].ToString().Trim();
                    lblPatient_______.Text = lblPatient_______.Text + "   Gender : " + dt1.Rows[0]["Gender"].ToString().Trim();
                    lblPatient_______.Text = lblPatient_______.Text + "   DOB : " + dt1.Rows[0]["DOB"].ToString().Trim();
                    lblDrug_______.Text = dt1.Rows[0]["Drug_Name"].ToString().Trim();

                    DataTable dt = new DataTable();
                    // Example: IsLoadPreviousAssessmentData true with PreviousRecordID " 42 "
                    // trims to "42" and loads that row; with "0" or blank, the newest row for RxID
                    // is used instead.
                    if (IsLoadPreviousAssessmentData && PreviousRecordID.Trim() != "" && PreviousRecordID.Trim() != "0")
                    {
                        dt = DB.GetData("select * from Rx_PatientRefillAssessment where RecordID='" + SqlEscape(PreviousRecordID.Trim()) + "'");
                    }
                    else
                    {
                        dt = DB.GetData("select * from Rx_PatientRefillAssessment where RxID='" + SqlEscape(RxID) + "' order by recordid desc");
                    }

                    // Only row 0 is read; descending RecordID order makes it the most recent
                    // assessment for RxID.
                    if (dt.Rows.Count > 0)
                    {
                        txtPersonSpokenTo.Text = dt.Rows[0]["PersonSpokenTo"].ToString().Trim();
                        // Stored flags are compared as the text "1". Any other value, including
                        // null or "0", leaves the combo on index 0.
                        if (dt.Rows[0]["RelationshipToPatient"].ToString().Trim() == "1") cmbRelationshipToPatient.SelectedIndex = 1;

                        txtInventoryExistingMedication.Text = dt.Rows[0]["InventoryExistingMedication"].ToString().Trim();
                        if (dt.Rows[0]["MissedDose"].ToString().Trim() == "1") cmbMissedDose.SelectedIndex = 1;
                        txtMissedDose.Text = dt.Rows[0]["MissedDoseStr"].ToString().Trim();
                        txtReasonForMissed.Text = dt.Rows[0]["ReasonForMissed"].ToString().Trim();
                        if (dt.Rows[0]["StartedNewMed"].ToString().Trim() == "1") cmbStartedNewMed.SelectedIndex = 1;

                        txtNewMedication.Text = dt.Rows[0]["NewMedication"].ToString().Trim();
                        if (dt.Rows[0]["SideEffect"].ToString().Trim() == "1") cmbSideEffect.SelectedIndex = 1;

                        txtSideEffect.Text = dt.Rows[0]["SideEffectStr"].ToString().Trim();
                        if (dt.Rows[0]["SideEffectDiscuss"].ToString().Trim() == "1") cmbSideEffectDiscuss.SelectedIndex = 1;
                        if (dt.Rows[0]["CopayDiscuss"].ToString().Trim() == "1") cmbCopayDiscuss.SelectedIndex = 1;
                        txtCopayComment.Text = dt.Rows[0]["CopayComment"].ToString().Trim();
                        if (dt.Rows[0]["QuestionForPharmacist"].ToString().Trim() == "1") cmbQuestionForPharmacist.SelectedIndex = 1;
                        txtQuestionComment.Text = dt.Rows[0]["QuestionComment"].ToString().Trim();
                        txtComment.Text = dt.Rows[0]["Comment"].ToString().Trim();

                        // The signature block is filled only for an approved record that names an
                        // approving user; otherwise the check box stays cleared and the labels
                        // stay blank.
                        if (dt.Rows[0]["RPHApproved"].ToString().Trim() == "1")
                        {
                            chkRPHApproved.Checked = true;
                            // The approver id is looked up in RX_User. If that lookup finds
                            // nothing, the check box stays checked but no name and no "By" line
                            // are shown.
                            if (dt.Rows[0]["ApprovedByRPH"].ToString().Trim() != "")
                            {
                                DataTable dtb = DB.GetData("select Username from RX_User where RecordID='" + SqlEscape(dt.Rows[0]["ApprovedByRPH"].ToString().Trim()) + "'");
                                if (dtb.Rows.Count > 0)
                                {
                                    lblRphSignName.Text = dtb.Rows[0]["Username"].ToString().Trim();
                                    lblRphName.Text = dtb.Rows[0]["Username"].ToString().Trim();
                                    lblSignBy.Visible = true;
                                }

                                // A missing or unparsable date is ignored, keeping the default
                                // date from the top of LoadData.
                                try
                                {
                                    dtpElectronicallySigned.Value = Convert.ToDateTime(dt.Rows[0]["ElectronicallySigned"].ToString().Trim());
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientManagementProgram", "LoadData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays on after loading.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Saves without printing, then closes the form.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // SavePatientRefillAssessment catches its own exceptions, so the catch below only
                // sees errors from the cursor or Close calls.
                SavePatientRefillAssessment(false);
                Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientManagementProgram", "LoadData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks the form, then inserts one new row; with IsPrint true it prints afterward instead
        /// of showing the saved message. Any check that fails shows a message, focuses the bad
        /// field and returns before anything is written.
        /// </summary>
        private void SavePatientRefillAssessment(bool IsPrint)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only a pharmacist may leave the approval box checked; for anyone else the save
                // stops at this point.
                if (!GlobalData.GlobalVariables.IsRph && chkRPHApproved.Checked)
                {
                    Validation.v.MsgBox("Technician is not Authorized to electronically sign Refill Assessment.");
                    chkRPHApproved.Focus();
                    chkRPHApproved.Select();
                    return;
                }

                // Each Yes answer (index 1) requires its matching text. The side-effect discussion
                // combo has no paired text and is never checked.
                if (cmbMissedDose.SelectedIndex == 1)
                {
                    if (txtMissedDose.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid, How many doses were missed.");
                        txtMissedDose.Focus();
                        txtMissedDose.SelectAll();
                        return;
                    }
                    if (txtReasonForMissed.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid, Reason for missing doses.");
                        txtReasonForMissed.Focus();
                        txtReasonForMissed.SelectAll();
                        return;
                    }
                }

                // The new-medication name is required only when the answer is Yes; with No, any
                // text in the box is still saved.
                if (cmbStartedNewMed.SelectedIndex == 1)
                {
                    if (txtNewMedication.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid, Names of new medication.");
                        txtNewMedication.Focus();
                        txtNewMedication.SelectAll();
                        return;
                    }
                }
                if (cmbSideEffect.SelectedIndex == 1)
                {
                    if (txtSideEffect.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid, Describe these side effects.");
                        txtSideEffect.Focus();
                        txtSideEffect.SelectAll();
                        return;
                    }
                }

                // The copay and pharmacist-question checks both show the same "Comments are
                // mandatory." message, so the focused field shows which one failed.
                if (cmbCopayDiscuss.SelectedIndex == 1)
                {
                    if (txtCopayComment.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Comments are mandatory.");
                        txtCopayComment.Focus();
                        txtCopayComment.SelectAll();
                        return;
                    }
                }

                if (cmbQuestionForPharmacist.SelectedIndex == 1)
                {
                    if (txtQuestionComment.Text.Trim() == "")
                    {
                        Validation.v.MsgBox("Comments are mandatory.");
                        txtQuestionComment.Focus();
                        txtQuestionComment.SelectAll();
                        return;
                    }
                }

                // Quotes are doubled before trimming, so these values can go straight into the
                // quoted literals of the insert below.
                string PersonSpokenTo = txtPersonSpokenTo.Text.Replace("'", "''").Trim();
                // Combo answers are stored as their index text: "0" for the first item (No or
                // Patient) and "1" for the second (Yes or Caregiver). LoadData and the report read
                // them back the same way.
                string RelationshipToPatient = cmbRelationshipToPatient.SelectedIndex.ToString().Trim();

                string InventoryExistingMedication = txtInventoryExistingMedication.Text.Replace("'", "''").Trim();
                string MissedDose = cmbMissedDose.SelectedIndex.ToString().Trim();
                string MissedDoseStr = txtMissedDose.Text.Replace("'", "''").Trim();
                string ReasonForMissed = txtReasonForMissed.Text.Replace("'", "''").Trim();

                string StartedNewMed = cmbStartedNewMed.SelectedIndex.ToString().Trim();
                string NewMedication = txtNewMedication.Text.Replace("'", "''").Trim();
                string SideEffect = cmbSideEffect.SelectedIndex.ToString();
                string SideEffectStr = txtSideEffect.Text.Replace("'", "''").Trim();
                string SideEffectDiscuss = cmbSideEffectDiscuss.SelectedIndex.ToString().Trim();
                string CopayDiscuss = cmbCopayDiscuss.SelectedIndex.ToString().Trim();
                string CopayComment = txtCopayComment.Text.Replace("'", "''").Trim();
                string QuestionForPharmacist = cmbQuestionForPharmacist.SelectedIndex.ToString().Trim();
                string QuestionComment = txtQuestionComment.Text.Replace("'", "''").Trim();
                string Comment = txtComment.Text.Replace("'", "''").Trim();
                // Both default to "0". Only a pharmacist with the box checked records "1" and
                // their own RPH_RecordID as the approver.
                string RPHApproved = "0";
                string ApprovedByRPH = "0";
                // The signing date is always written, even when the record is not approved.
                string ElectronicallySigned = dtpElectronicallySigned.Value.ToString("MM/dd/yyyy");
                if (GlobalData.GlobalVariables.IsRph && chkRPHApproved.Checked)
                {
                    RPHApproved = chkRPHApproved.Checked ? "1" : "0";
                    ApprovedByRPH = GlobalData.GlobalVariables.RPH_RecordID;
                }

                // Always inserts a new row, even if one already exists for RxID. Earlier rows are
                // kept, and later loads and prints pick the highest RecordID. CreatedDate comes
                // from the database's getdate().
                DB.GetData("insert into Rx_PatientRefillAssessment(RxID,PersonSpokenTo,RelationshipToPatient,InventoryExistingMedication,MissedDose,MissedDoseStr, " +
                          "ReasonForMissed,StartedNewMed,NewMedication,SideEffect,SideEffectStr,SideEffectDiscuss,CopayDiscuss,CopayComment,QuestionForPharmacist, " +
                          "QuestionComment,Comment,RPHApproved,ApprovedByRPH,ElectronicallySigned,CreatedDate,CreatedBy) " +
                          " values('" + SqlEscape(RxID) + "', '" + PersonSpokenTo + "', '" + RelationshipToPatient + "', '" + InventoryExistingMedication + "', '" + MissedDose + "', " +
                          "'" + MissedDoseStr + "', '" + ReasonForMissed + "', '" + StartedNewMed + "', '" + NewMedication + "', '" + SideEffect + "', '" + SideEffectStr + "', " +
                          "'" + SideEffectDiscuss + "', '" + CopayDiscuss + "', '" + CopayComment + "', '" + QuestionForPharmacist + "', '" + QuestionComment + "', '" + Comment + "', " +
                          "'" + RPHApproved + "', '" + SqlEscape(ApprovedByRPH) + "', '" + ElectronicallySigned + "', getdate(), '" + SqlEscape(Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID)) + "')");


                // When printing, the success message is skipped and the report, built from the row
                // just inserted, is shown instead.
                if (!IsPrint) Validation.v.MsgBox("Patient Refill Assessment saved successfully.");
                if (IsPrint)
                { PrintPatientRefillAssessmentReport(); }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientManagementProgram", "LoadData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Print goes through the same check-and-insert path as Save &amp; Print, so a new row is
        /// written before the report is built.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            SavePatientRefillAssessment(true);
        }

        /// <summary>
        /// Saves with IsPrint true; the form stays open afterward, unlike plain Save.
        /// </summary>
        private void btnSavePrint_Click(object sender, EventArgs e)
        {
            SavePatientRefillAssessment(true);
        }

        /// <summary>
        /// Builds the report from database data only, not from the form's controls, and sends it to
        /// the printer chosen in a print dialog.
        /// </summary>
        private void PrintPatientRefillAssessmentReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Selects the newest row for RxID, which after a save is the row just inserted.
                DataTable dtb = DB.GetData("select * from Rx_PatientRefillAssessment where RxID='" + SqlEscape(RxID) + "' order by recordid desc");

                if (dtb.Rows.Count > 0)
                {
                    CrystalDecisions.CrystalReports.Engine.ReportDocument Report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

                    // The .rpt file is loaded by a relative path, which resolves against the
                    // process's current directory.
                    Report.Load("PatientRefillAssessmentReport.rpt");
                    Report.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                    // Turns line breaks into spaces, then shrinks runs of five, four, three and
                    // two spaces in that order. For example, "A\r\n   B" becomes "A    B" and then
                    // "A B".
                    Report.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                    Report.SetParameterValue("PhCity", GlobalData.GlobalVariables.PharmacyPhone);

                    // Every parameter gets a value before the lookups, so the report has something
                    // to show even if the prescription row or approver is missing.
                    Report.SetParameterValue("Patient", "");
                    Report.SetParameterValue("Drug", "");

                    // The same patient and drug query as in LoadData, here used to build a single
                    // patient line for the report.
                    DataTable dt1 = DB.GetData("select IsRefill,PName,m1.Code Gender,convert(varchar(20),DOB,101) DOB,Drug_Name,NDC_ProductID from Rxv_Process_New left outer join RX_Master m1 on m1.RecordID=Rxv_Process_New.Gender where rxid='" + SqlEscape(RxID) + "'");
                    if (dt1.Rows.Count > 0)
                    {
                        string Patient = "Patient : " + dt1.Rows[0]["PName"].ToString().Trim() + "      Gender : " + dt1.Rows[0]["Gender"].ToString().Trim() + "      DOB : " + dt1.Rows[0]["DOB"].ToString().Trim();
                        Report.SetParameterValue("Patient", Patient);
                        Report.SetParameterValue("Drug", dt1.Rows[0]["Drug_Name"].ToString().Trim());
                    }

                    Report.SetParameterValue("PersonSpokenTo", dtb.Rows[0]["PersonSpokenTo"].ToString().Trim());
                    // Relationship defaults to "Patient" and switches only when the stored flag is
                    // "1", the same way the Yes/No parameters below are mapped.
                    Report.SetParameterValue("RelationshipToPatient", "Patient");
                    if (dtb.Rows[0]["RelationshipToPatient"].ToString().Trim() == "1") Report.SetParameterValue("RelationshipToPatient", "Caregiver");

                    Report.SetParameterValue("InventoryExistingMedication", dtb.Rows[0]["InventoryExistingMedication"].ToString().Trim());
                    if (dtb.Rows[0]["MissedDose"].ToString().Trim() == "1") Report.SetParameterValue("MissedDose", "Yes"); else Report.SetParameterValue("MissedDose", "No");
                    Report.SetParameterValue("MissedDoseStr", dtb.Rows[0]["MissedDoseStr"].ToString().Trim());
                    Report.SetParameterValue("ReasonForMissed", dtb.Rows[0]["ReasonForMissed"].ToString().Trim());
                    if (dtb.Rows[0]["StartedNewMed"].ToString().Trim() == "1") Report.SetParameterValue("StartedNewMed", "Yes"); else Report.SetParameterValue("StartedNewMed", "No");

                    Report.SetParameterValue("NewMedication", dtb.Rows[0]["NewMedication"].ToString().Trim());
                    if (dtb.Rows[0]["SideEffect"].ToString().Trim() == "1") Report.SetParameterValue("SideEffect", "Yes"); else Report.SetParameterValue("SideEffect", "No");
                    Report.SetParameterValue("SideEffectStr", dtb.Rows[0]["SideEffectStr"].ToString().Trim());
                    if (dtb.Rows[0]["SideEffectDiscuss"].ToString().Trim() == "1") Report.SetParameterValue("SideEffectDiscuss", "Yes"); else Report.SetParameterValue("SideEffectDiscuss", "No");
                    if (dtb.Rows[0]["CopayDiscuss"].ToString().Trim() == "1") Report.SetParameterValue("CopayDiscuss", "Yes"); else Report.SetParameterValue("CopayDiscuss", "No");
                    Report.SetParameterValue("CopayComment", dtb.Rows[0]["CopayComment"].ToString().Trim());
                    if (dtb.Rows[0]["QuestionForPharmacist"].ToString().Trim() == "1") Report.SetParameterValue("QuestionForPharmacist", "Yes"); else Report.SetParameterValue("QuestionForPharmacist", "No");
                    Report.SetParameterValue("QuestionComment", dtb.Rows[0]["QuestionComment"].ToString().Trim());
                    Report.SetParameterValue("Comment", dtb.Rows[0]["Comment"].ToString().Trim());

                    // The signature fields stay blank unless the record is approved and names an
                    // approver; the date is formatted again as MM/dd/yyyy.
                    Report.SetParameterValue("ElectronicallySigned", "");
                    Report.SetParameterValue("RPHSign", "");
                    Report.SetParameterValue("RPH", "");
                    if (dtb.Rows[0]["RPHApproved"].ToString().Trim() == "1")
                    {
                        if (dtb.Rows[0]["ApprovedByRPH"].ToString().Trim() != "")
                        {
                            DataTable dtd = DB.GetData("select Username from RX_User where RecordID='" + SqlEscape(dtb.Rows[0]["ApprovedByRPH"].ToString().Trim()) + "'");
                            if (dtd.Rows.Count > 0)
                            {
                                Report.SetParameterValue("RPHSign", dtd.Rows[0]["Username"].ToString().Trim());
                                Report.SetParameterValue("RPH", dtd.Rows[0]["Username"].ToString().Trim() + " (RPH)");
                            }

                            // If the stored date cannot be parsed, ElectronicallySigned stays
                            // blank rather than stopping the print.
                            try
                            {
                                Report.SetParameterValue("ElectronicallySigned", Convert.ToDateTime(dtb.Rows[0]["ElectronicallySigned"].ToString().Trim()).ToString("MM/dd/yyyy"));
                            }
                            catch { }
                        }
                    }

                    // This PrintDocument is used only to collect printer settings from the dialog;
                    // the Crystal report does the actual printing.
                    System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

                    PrintDialog PrintDialog1 = new PrintDialog();
                    PrintDialog1.Document = pd;
                    DialogResult dr1 = PrintDialog1.ShowDialog();

                    if (dr1 == System.Windows.Forms.DialogResult.OK)
                    {
                        // The copies, page range and printer name chosen in the dialog are passed
                        // to PrintToPrinter, with collation turned off.
                        int printerCopies = pd.PrinterSettings.Copies;
                        int printerFromPage = pd.PrinterSettings.FromPage;
                        int printerToPage = pd.PrinterSettings.ToPage;
                        string printerName = pd.PrinterSettings.PrinterName;

                        try
                        {
                            // A blank printer name skips printing without any message.
                            if (printerName != "")
                            {
                                Report.PrintOptions.PrinterName = printerName;
                                Report.PrintToPrinter(printerCopies, false, printerFromPage, printerToPage);
                            }
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                            Errorlog.WriteError("PatientManagementProgram", "printing error", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Patient Initial Assessment Data found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PatientManagementProgram", "PrintPatientInitialAssessmentReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}

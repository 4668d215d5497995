/*
 * Handlers for the menus, toolbar buttons and patient shortcut buttons of the prescription
 * processing form. Most handlers create a child form and pass it to LoadForm, and some then call a
 * grid or column setup method on that form once it is loaded. The patient shortcut handlers read
 * the selected patient's record id from txtPatient.Tag, reject a "0" or blank id or blank visible
 * text, confirm that the id exists in RX_Patient, and then open a borderless, centered patient
 * dialog for it. Many settings screens sit behind a VerifyCredential popup and open only when its
 * resp flag comes back true. PatientShortCutControl shows or hides the whole group of shortcut
 * buttons together.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using BelmeRix.Administration;
using BelmeRix.AI;
using BelmeRix.Drug;
using BelmeRix.HL7;
using BelmeRix.Inventory;
using BelmeRix.NursingHome;
using BelmeRix.Patients;
using BelmeRix.RxBilling;
using BelmeRix.RxProcess;
using GARLADOR.BLL;
using GARLADOR.Inventory;
using GARLADOR.Reports;
using Validation = GARLADOR.Validation;

namespace GARLADOR
{
    public partial class ProcessRx : Form
    {
        /// <summary>
        /// LoadForm runs first and SetDisplayColumnWidth runs after it, so the widths are applied
        /// to the loaded form. Any exception from either call is caught and dropped, so a failure
        /// shows no message and leaves whatever was loaded on screen. btnParataPassware_Click below
        /// runs the same two steps.
        /// </summary>
        private void parataPasswareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ParataPassware objParaFrm = new ParataPassware();
                LoadForm(objParaFrm);
                objParaFrm.SetDisplayColumnWidth();
            }
            catch { }
        }

        private void btnPatieent_______Click(object sender, EventArgs e)
        {
            try
            {
                // txtPatient.Tag holds the selected patient's record id, and "0" or blank means no
                // patient is selected. The visible text must also be non-blank, so a cleared text
                // box counts as no selection even when the Tag still holds an id. A null Tag would
                // throw on ToString and fall to the catch below, which shows the exception
                // message.
                if (((txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "")) || txtPatient.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.SelectAll();
                    return;
                }

                // Each single quote in the id is doubled before it goes inside the quoted literal,
                // so an id of 12'3 is sent as '12''3'. Only the row count is used in this handler,
                // and the selected columns are not read.
                DataTable dtDetail = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + txtPatient.Tag.ToString().Trim().Replace("'", "''") + "'");
                // In OpenMode 1 the patient dialog opens modally. This handler then waits for the
                // dialog to close and reloads the patient data into this form, so changes made in
                // the dialog appear here.
                if (dtDetail.Rows.Count > 0 && OpenMode == 1)
                {
                    PatientInfo frmPatientInfo = new PatientInfo();
                    frmPatientInfo.PatientID = txtPatient.Tag.ToString().Trim();
                    frmPatientInfo.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmPatientInfo);
                    frmPatientInfo.FormBorderStyle = FormBorderStyle.None;
                    frmPatientInfo.ShowDialog();
                    // The reload uses the id still held in txtPatient.Tag, so it assumes the
                    // dialog did not change the selection.
                    Getpatientdata(txtPatient.Tag.ToString().Trim(), false);
                }
                else if (dtDetail.Rows.Count == 0 && OpenMode == 1)
                {
                    Validation.v.MsgBox("Patient Not Found In DB.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
                else
                {
                    // Every OpenMode other than 1 lands here, including the not-found case, and
                    // that case has to be tested again inside this branch.
                    if (dtDetail.Rows.Count == 0)
                    {
                        Validation.v.MsgBox("Patient Not Found In DB.");
                        txtPatient.TextBox1.Focus();
                        txtPatient.TextBox1.Select();
                        return;
                    }

                    // This branch opens the same modal dialog as OpenMode 1 but does not call
                    // Getpatientdata afterwards, so edits made in the dialog are not reloaded into
                    // this form.
                    PatientInfo frmPatientInfo = new PatientInfo();
                    frmPatientInfo.PatientID = txtPatient.Tag.ToString().Trim();
                    frmPatientInfo.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmPatientInfo);
                    frmPatientInfo.FormBorderStyle = FormBorderStyle.None;
                    frmPatientInfo.ShowDialog();

                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the dialog is shown to the user as its message
                // text, and the form stays as it was.
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnAllergy________Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same no-patient check as the patient info button. An id of "0" or a
                // blank id, after trimming, stops here before any database call.
                if (((txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "")) || txtPatient.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.SelectAll();
                    return;
                }

                // The lookup only confirms that the patient still exists. An id held in the Tag
                // can point to a deleted row, and the else branch below catches that case.
                DataTable dtDetail = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + txtPatient.Tag.ToString().Trim().Replace("'", "''") + "'");

                if (dtDetail.Rows.Count > 0)
                {
                    // The allergy form receives only the trimmed id and loads its own data from
                    // that id.
                    PatientAllergy frmPatientAllergy = new PatientAllergy();
                    frmPatientAllergy.PatientID = txtPatient.Tag.ToString().Trim();
                    frmPatientAllergy.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmPatientAllergy);
                    frmPatientAllergy.FormBorderStyle = FormBorderStyle.None;
                    // Show is modeless, so this handler returns at once and nothing on this form
                    // is refreshed when the allergy form closes.
                    frmPatientAllergy.Show();
                }
                else
                {
                    // After the not-found message, focus goes back to the patient box so the user
                    // can choose another patient.
                    Validation.v.MsgBox("Patient Not Found In DB.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnChargeAccountInfo_______Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the same selection rule as the other shortcut buttons: an id of "0" or
                // blank, or a blank visible name, means no patient.
                if (((txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "")) || txtPatient.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.SelectAll();
                    return;
                }

                // An existence check against RX_Patient by record id. Zero rows leads to the
                // not-found message below.
                DataTable dtDetail = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + txtPatient.Tag.ToString().Trim().Replace("'", "''") + "'");

                if (dtDetail.Rows.Count > 0)
                {
                    // The charge account form opens modeless with only PatientID set, so it reads
                    // all of its account data itself.
                    PatientChargeAccount frmPatientChargeAccount = new PatientChargeAccount();
                    frmPatientChargeAccount.PatientID = txtPatient.Tag.ToString().Trim();
                    frmPatientChargeAccount.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmPatientChargeAccount);
                    frmPatientChargeAccount.FormBorderStyle = FormBorderStyle.None;
                    frmPatientChargeAccount.Show();
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found In DB.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnDaignosis______Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the same selection rule again. The check must run before the lookup
                // because the id is trimmed and used directly in the query.
                if (((txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "")) || txtPatient.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.SelectAll();
                    return;
                }

                DataTable dtDetail = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + txtPatient.Tag.ToString().Trim().Replace("'", "''") + "'");

                if (dtDetail.Rows.Count > 0)
                {
                    // Borderless and centered, following the same ClsGeneral.MDIFormSetting setup
                    // as the other patient dialogs, then shown modeless.
                    PatientDaignosis frmPatientDaignosis = new PatientDaignosis();
                    frmPatientDaignosis.PatientID = txtPatient.Tag.ToString().Trim();
                    frmPatientDaignosis.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmPatientDaignosis);
                    frmPatientDaignosis.FormBorderStyle = FormBorderStyle.None;
                    frmPatientDaignosis.Show();
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found In DB.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnMedCondition________Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the same selection rule. With no patient selected, the user gets the
                // message and the patient text is selected for retyping.
                if (((txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "")) || txtPatient.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.SelectAll();
                    return;
                }

                DataTable dtDetail = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + txtPatient.Tag.ToString().Trim().Replace("'", "''") + "'");

                if (dtDetail.Rows.Count > 0)
                {
                    // The medical condition form gets the same PatientID handoff and modeless
                    // display as the allergy and diagnosis forms.
                    MedCondition frmMedCondition = new MedCondition();
                    frmMedCondition.PatientID = txtPatient.Tag.ToString().Trim();
                    frmMedCondition.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmMedCondition);
                    frmMedCondition.FormBorderStyle = FormBorderStyle.None;
                    frmMedCondition.Show();
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found In DB.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shows or hides the patient shortcut buttons as a group. Whatever the caller passes,
        /// visible is forced to false when no patient is selected, so passing true with a Tag of
        /// "0" still hides every button. The remarks grid is unbound on every call, whether the
        /// buttons are being shown or hidden.
        /// </summary>
        private void PatientShortCutControl(bool visible)
        {
            try
            {
                if (((txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "")) || txtPatient.TextBox1.Text.Trim() == "")
                {
                    visible = false;
                }
                // Setting DataSource to null clears rows left over from the previous patient
                // before the buttons change state.
                dgvRemarks.DataSource = null;

                btnRTPB______.Visible = visible;
                btnGoogleDirection______.Visible = visible;
                btnPatieent______.Visible = visible;
                btnPlan_______.Visible = visible;
                btnAllergy_______.Visible = visible;
                btnChargeAccountInfo______.Visible = visible;
                btneRx__Text.Visible = visible;
                btnDaignosis_____.Visible = visible;
                btnMedCondition_______.Visible = visible;
                btnFamily__Text.Visible = visible;
                btnSmpInfo_______.Visible = visible;
                btnPatientNotes_______.Visible = visible;

                // The remarks button also depends on the global SMSFacility flag. With the flag
                // off, the button stays hidden even when visible is true, and with it on the
                // button follows visible like the others.
                if (GlobalData.GlobalVariables.SMSFacility == false)
                {
                    btnRemarks__Text.Visible = false;
                }
                else
                {
                    btnRemarks__Text.Visible = visible;
                }
            }
            catch { }
        }

        private void btnSmpInfo________Click(object sender, EventArgs e)
        {
            try
            {
                // This uses the same selection rule as the other shortcut buttons and runs before
                // the RX_Patient lookup.
                if (((txtPatient.Tag.ToString().Trim() == "0" || txtPatient.Tag.ToString().Trim() == "")) || txtPatient.TextBox1.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Patient.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.SelectAll();
                    return;
                }

                // Unlike the other shortcut handlers, this one also reads FName and LName from the
                // returned row below.
                DataTable dtDetail = DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + txtPatient.Tag.ToString().Trim().Replace("'", "''") + "'");

                if (dtDetail.Rows.Count > 0)
                {
                    Vaccine frmVaccineDetail = new Vaccine();
                    // The guardian name boxes are filled only when the new Vaccine form leaves
                    // them empty. The patient's own first and last names are copied in, trimmed
                    // and upper-cased, so "ann" becomes "ANN".
                    if (frmVaccineDetail.txtGuardianFirstName.Text == "")
                        frmVaccineDetail.txtGuardianFirstName.Text = dtDetail.Rows[0]["FName"].ToString().ToUpper().Trim();
                    if (frmVaccineDetail.txtGuardianLastName.Text == "")
                        frmVaccineDetail.txtGuardianLastName.Text = dtDetail.Rows[0]["LName"].ToString().ToUpper().Trim();

                    frmVaccineDetail.PatientID = txtPatient.Tag.ToString().Trim();
                    frmVaccineDetail.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmVaccineDetail);
                    frmVaccineDetail.FormBorderStyle = FormBorderStyle.None;
                    // In OpenMode 2 the form is switched to mode 2 and given RxRecordIDForEdit,
                    // the prescription being edited. In any other mode neither property is set, so
                    // the form keeps its own defaults.
                    if (OpenMode == 2)
                    {
                        frmVaccineDetail.OpenMode = 2;
                        frmVaccineDetail.RxID = RxRecordIDForEdit;
                    }
                    // This is shown modeless, so the handler does not wait for the vaccine form to
                    // close.
                    frmVaccineDetail.Show();
                }
                else
                {
                    Validation.v.MsgBox("Patient Not Found In DB.");
                    txtPatient.TextBox1.Focus();
                    txtPatient.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void autoBilledRxReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This is opened without a try block, so an exception from the constructor or LoadForm
            // is not caught here.
            this.LoadForm(new AutoBilledRxReport());
        }

        private void toolStripMenuItem20_Click(object sender, EventArgs e)
        {
            // btnScanRxQ_Click below loads the same form.
            LoadForm(new BelmeRix.AddScanRxInQ());
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the configured LiveChatURL through the shell's default handler. Any
                // exception from Process.Start, for example when the setting cannot be launched,
                // is caught and ignored without a message.
                Process.Start(GlobalData.GlobalVariables.LiveChatURL);
            }
            catch
            {

            }
        }

        /// <summary>
        /// This runs the same steps as btnMOT_Click: load the queue form first, then set its column
        /// widths. Errors are dropped.
        /// </summary>
        private void medicineOnTimeQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MedicineOnTimeQ objMTQFrm = new MedicineOnTimeQ();
                LoadForm(objMTQFrm);
                objMTQFrm.SetDisplayColumnWidth();
            }
            catch { }
        }

        /// <summary>
        /// A carriage return in the fill date control reruns FillDateValueChanged, so pressing
        /// Enter applies a typed date without leaving the control. Other keys pass through
        /// unhandled.
        /// </summary>
        private void dtFillDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.FillDateValueChanged();
            }
        }

        private void interStoreInventoryTransferToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure while building or loading the transfer form is ignored, so the click
                // simply has no effect.
                LoadForm(new InterstoreInventoryTransfer());
            }
            catch
            { }
        }

        private void paymentTerminalsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens a fixed web address with the default handler, and launch failures are
                // ignored.
                Process.Start("https://paymentterminals.example");
            }
            catch
            { }
        }

        private void interStoreInventoryTransferReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The report form is loaded inside a try block that swallows any error, as the
                // transfer form above is.
                LoadForm(new InterstoreInventoryTransferReport());
            }
            catch
            { }
        }

        /// <summary>
        /// Shows a popup of recently searched patients and, if one is picked, switches this form to
        /// add mode with that patient loaded. The wait cursor is set first, and the finally block
        /// restores the arrow on every path, including errors.
        /// </summary>
        private void btnPatientRecentSearch___________________Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Searches older than three days are deleted before the list is read, so the popup
                // only ever shows searches from the last three days. GetData is used here only to
                // run the delete, and its result is discarded.
                DB.GetData("delete from Rx_PatientSearch where CreatedDate<DATEADD(DD,-3,GETDATE())");

                // Returns at most 100 rows, each numbered SNo from 1 in newest-search-first order.
                // Left joins bring in the patient, the state description, the gender code and the
                // user who searched. A search whose patient row is missing gets a NULL name, which
                // the PName!='' filter drops along with blank names. Address is built as address,
                // city, upper-cased state, then " - " and zip.
                string PatientRecentSearchSQL = "SELECT top 100 Row_Number() over(order by Rx_PatientSearch.createddate desc) as 'SNo',RX_Patient.RecordID PatientID,RX_Patient.PName as 'PatientName',RX_Patient.DOB, m1.Code Gender,(RX_Patient.[Address] + ', ' + RX_Patient.City  + ', ' + upper(isnull(m.[description],'')) + ' - ' + RX_Patient.Zip) as Address,rx_patient.Phone,u1.Username SearchBy,Rx_PatientSearch.CreatedDate Date FROM Rx_PatientSearch left outer join RX_Patient on RX_Patient.RecordID=Rx_PatientSearch.patientID left outer join rx_master m on  m.recordid = RX_Patient.state left outer join rx_master m1 on  m1.recordid = RX_Patient.Gender left outer join rx_user u1 on  u1.recordid = Rx_PatientSearch.CreatedBy where RX_Patient.PName!=''";

                DataTable dtPatientRecentSearch = GARLADOR.BLL.DB.GetData(PatientRecentSearchSQL);
                // When no searches remain, nothing is shown and the form is left unchanged.
                if (dtPatientRecentSearch.Rows.Count > 0)
                {
                    PatientRecentSearch frmPatientRecentSearch = new PatientRecentSearch();
                    // The result table is handed over through the DtFamily property.
                    frmPatientRecentSearch.DtFamily = dtPatientRecentSearch;
                    frmPatientRecentSearch.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.MDIFormSetting(frmPatientRecentSearch);
                    frmPatientRecentSearch.FormBorderStyle = FormBorderStyle.None;
                    ClsGeneral.BackGroundPopup(frmPatientRecentSearch);
                    // PatientID and Pname are read as soon as BackGroundPopup returns. The form is
                    // switched to add mode only when both are non-blank, so closing the popup
                    // without picking a patient leaves the current form as it is.
                    if (frmPatientRecentSearch.PatientID.Trim() != "" && frmPatientRecentSearch.Pname.Trim() != "")
                    {
                        // IsDrugToRefresh is cleared before Addmode runs, and the chosen patient
                        // is loaded only after add mode has reset the form.
                        GlobalData.GlobalVariables.IsDrugToRefresh = false;
                        Addmode();
                        txtPatient.TextBox1.Focus();
                        txtPatient.TextBox1.SelectAll();
                        Getpatientdata(frmPatientRecentSearch.PatientID.Trim(), false);
                    }

                }
            }
            catch (Exception ex)
            {
                // A failed delete or query shows its message. The finally block still resets the
                // cursor.
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void auditedInventoryReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                LoadForm(new AuditedInventoryReport());
            }
            catch
            { }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            // Loads the report form directly, with no credential check and no error handling.
            this.LoadForm(new Lossmakingitems());
        }



        private void tlpRxSettings_Click(object sender, EventArgs e)
        {
            this.LoadForm(new Miscellaneous());
        }

        private void tlpPrinterSettings_Click(object sender, EventArgs e)
        {
            // Unlike the label settings below, the printer settings open without a credential
            // check.
            this.LoadForm(new Printing());
        }

        private void tlpRxLblSetting_Click(object sender, EventArgs e)
        {
            // Each protected settings screen runs this sequence. A VerifyCredential popup is
            // created with resp forced to false and UserType "1", the prompt text names the
            // screen, and the popup is shown through BackGroundPopup. The settings form loads only
            // if resp is true afterwards, so closing the popup without verifying leaves resp false
            // and nothing opens.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            // Focus and select-all on cmbManager run before the popup is shown, so the user can
            // type into the manager box right away.
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Retail Label Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new TestRetailLabel());
            }
        }

        private void tlpRxOpus_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, with the generic "Modify Settings..."
            // prompt.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new RxOPUSLabelSetting());
            }
        }

        private void tlpNHLabelSetting_Click(object sender, EventArgs e)
        {
            // Nothing happens while this menu item is disabled. The credential popup is shown only
            // when the item is enabled.
            if (tlpNHLabelSetting.Enabled)
            {
                VerifyCredential frmVerification = new VerifyCredential();
                frmVerification.resp = false;
                frmVerification.UserType = "1";
                ClsGeneral.FormSetting(frmVerification);
                frmVerification.cmbManager.Focus();
                frmVerification.cmbManager.SelectAll();
                frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
                ClsGeneral.BackGroundPopup(frmVerification);
                if (frmVerification.resp)
                {
                    this.LoadForm(new NHLabelDesignSetting());
                }
            }
        }

        private void tlpMTSLabel_Click(object sender, EventArgs e)
        {
            // The guard reads tlpLabelSettings rather than tlpMTSLabel, so this screen follows the
            // enabled state of the label settings menu.
            if (tlpLabelSettings.Enabled)
            {
                VerifyCredential frmVerification = new VerifyCredential();
                frmVerification.resp = false;
                frmVerification.UserType = "1";
                ClsGeneral.FormSetting(frmVerification);
                frmVerification.cmbManager.Focus();
                frmVerification.cmbManager.SelectAll();
                frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
                ClsGeneral.BackGroundPopup(frmVerification);
                if (frmVerification.resp)
                {
                    this.LoadForm(new MTSLabelSetting());
                }
            }
        }

        private void tlpOpusCassette_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, and the cassette label screen loads only
            // after a successful verification.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new CASLabelSetting());
            }
        }

        private void tlpOpusLogLabel_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence and the generic prompt.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new OPUSLogLabel());
            }
        }

        private void tlpRetailCassette_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, and the retail cassette label design loads
            // only on a true resp.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new RetailCassetLabelDesign());
            }
        }

        private void tlpCompoundLabelSetting_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, and the compound label screen opens only
            // after verification.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new CompundLabelSetting());
            }
        }

        private void tlpMTSMultiDose_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence for the front and back label screen.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new MTSFrontAndBackLabel());
            }
        }

        private void tlpMarSetting_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, and the MAR report settings load only after
            // verification.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new LTCMarReportSetting());
            }
        }

        private void tlpPhysician_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence for the physician order sheet.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new PhysicianOrderSheet());
            }
        }

        private void tlpFormManager_Click(object sender, EventArgs e)
        {
            // The label type manager opens directly, with no credential check.
            this.LoadForm(new LabelType());
        }

        private void tlpRphSchedule_Click(object sender, EventArgs e)
        {
            // Unlike the other credential handlers, this one does not focus or select cmbManager
            // before showing the popup.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify RPH Schedule...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new RPHSchedule());
            }
        }

        private void tlpLtcPrice_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, with a prompt naming the LTC default price
            // structure.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'LTC Default Price Structure...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new DefaultPriceStructure());
            }
        }

        private void tlpRetailPrice_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, with a prompt naming the retail default
            // price structure.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Retail Default Price Structure...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new DefaultRetailPriceStructure());
            }
        }

        private void rTSLabelSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This uses the same credential sequence, with a prompt naming the RTS label settings.
            VerifyCredential frmVerification = new VerifyCredential();
            frmVerification.resp = false;
            frmVerification.UserType = "1";
            ClsGeneral.FormSetting(frmVerification);
            frmVerification.cmbManager.Focus();
            frmVerification.cmbManager.SelectAll();
            frmVerification.lblVerify____________.Text = "Please verify password for 'Modify RTS Label Settings...'";
            ClsGeneral.BackGroundPopup(frmVerification);
            if (frmVerification.resp)
            {
                this.LoadForm(new RTSLabelSetting());
            }
        }

        /// <summary>
        /// btnFutureNarcoticRx_Click below runs the same steps: load the form, then call dgvSetting
        /// on it. Errors are swallowed.
        /// </summary>
        private void futureNarcoticRxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FutureNarcoticRx objfrmFutureNarcoticRx = new FutureNarcoticRx();
                this.LoadForm(objfrmFutureNarcoticRx);
                objfrmFutureNarcoticRx.dgvSetting();
            }
            catch { }
        }

        private void tlpRxLog_Click(object sender, EventArgs e)
        {
            // As with the other guarded items, nothing happens while tlpRxLog is disabled.
            // Otherwise it runs the usual credential sequence.
            if (tlpRxLog.Enabled)
            {
                VerifyCredential frmVerification = new VerifyCredential();
                frmVerification.resp = false;
                frmVerification.UserType = "1";
                ClsGeneral.FormSetting(frmVerification);
                frmVerification.cmbManager.Focus();
                frmVerification.cmbManager.SelectAll();
                frmVerification.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
                ClsGeneral.BackGroundPopup(frmVerification);
                if (frmVerification.resp)
                {
                    this.LoadForm(new PharmacyLogLabelSetting());
                }
            }
        }

        private void vividQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the VIVIDQ form directly with no error handling. The toolbar button btnVividQ
            // loads EyeconQ instead.
            this.LoadForm(new VIVIDQ());
        }

        private void btnFutureNarcoticRx_Click(object sender, EventArgs e)
        {
            try
            {
                // This is the same load-then-configure sequence as the menu item above.
                FutureNarcoticRx objfrmFutureNarcoticRx = new FutureNarcoticRx();
                this.LoadForm(objfrmFutureNarcoticRx);
                objfrmFutureNarcoticRx.dgvSetting();
            }
            catch { }
        }

        /// <summary>
        /// Shows an InsPaid tooltip while the mouse is over a QT cell in the refill history grid.
        /// Any exception, such as a null InsPaid value, is swallowed, and in that case no tooltip
        /// appears.
        /// </summary>
        private void dgvRefillHistory_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header positions report -1 and are skipped, so only real data cells show the
                // tooltip.
                if (e.ColumnIndex >= 0 && e.RowIndex > -1)
                {
                    Rectangle cellRectangle = new Rectangle();
                    cellRectangle = new System.Drawing.Rectangle();

                    // Both sides are lower-cased and trimmed, so the column name matches "qt" in
                    // any case.
                    if (dgvRefillHistory.Columns[e.ColumnIndex].Name.ToLower().Trim() == "QT".ToLower().Trim())
                    {
                        DataGridViewCell currentCell = dgvRefillHistory.CurrentCell;
                        // The tooltip offset uses the current cell's size, so without a current
                        // cell there is nothing to position against and the handler returns.
                        if (currentCell == null)
                            return;
                        cellRectangle = this.dgvRefillHistory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        string tltxt = "";
                        // The text comes from the InsPaid cell of the hovered row, not of the
                        // current row.
                        tltxt = tltxt + "InsPaid : " + dgvRefillHistory.Rows[e.RowIndex].Cells["InsPaid"].Value.ToString().Trim() + "";
                        // The tooltip is placed at the hovered cell's display rectangle, offset by
                        // the current cell's width plus 15 and height plus 10. For example, a
                        // 100x22 current cell with a hovered cell at (200,40) places the tooltip
                        // at (315,72).
                        toolTip2.Show(tltxt, (IWin32Window)this.dgvRefillHistory, cellRectangle.X + 15 + currentCell.Size.Width, cellRectangle.Y + 10 + currentCell.Size.Height);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sets the popup size to the tooltip text measured in 10pt regular Arial. The font exists
        /// only for the measurement and is disposed by the using block.
        /// </summary>
        private void toolTip2_Popup(object sender, PopupEventArgs e)
        {
            using (var ToolTipfont = new Font("arial", 10, FontStyle.Regular))
            {
                e.ToolTipSize = TextRenderer.MeasureText(toolTip2.GetToolTip(e.AssociatedControl), ToolTipfont);
            }
        }

        private void txtDaysForTransmit_Load(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Loads the price check form directly with no error handling.
            this.LoadForm(new PriceCheck());

        }
        private void pictureBox11_Click(object sender, EventArgs e)
        {
            // Loads the nursing home form directly with no error handling.
            this.LoadForm(new NursingHome());

        }

        private void btnAutoTransmitQ_Click_1(object sender, EventArgs e)
        {
            try
            {
                // This loads PARequestReport and then colours its grid through dgvColour. Errors
                // in either step are ignored.
                PARequestReport objfrmPARequestReport = new PARequestReport();
                this.LoadForm(objfrmPARequestReport);
                objfrmPARequestReport.dgvColour();
            }
            catch { }
        }

        private void txtTotal_Load(object sender, EventArgs e)
        {

        }

        private void btnPDMP_Click(object sender, EventArgs e)
        {
            // Loads the manual PDMP send form directly.
            this.LoadForm(new PMPSendManually());
        }

        private void btneMAR_Click(object sender, EventArgs e)
        {
            // Loads the eMAR form directly.
            this.LoadForm(new EldermarRx());
        }

        private void btnChargeAcc_Click(object sender, EventArgs e)
        {
            // This button loads InsuranceAudit.
            this.LoadForm(new InsuranceAudit());
        }

        private void btnBatchScan_Click(object sender, EventArgs e)
        {
            // Loads the batch scan form directly.
            this.LoadForm(new RxBatchScan());
        }

        private void btnMOT_Click(object sender, EventArgs e)
        {
            try
            {
                // This runs the same steps as the menu item: load the queue form first, then set
                // its column widths.
                MedicineOnTimeQ objMTQFrm = new MedicineOnTimeQ();
                LoadForm(objMTQFrm);
                objMTQFrm.SetDisplayColumnWidth();
            }
            catch { }
        }

        private void btnParataPassware_Click(object sender, EventArgs e)
        {
            try
            {
                // This runs the same steps as the matching menu handler, and errors are dropped.
                ParataPassware objParaFrm = new ParataPassware();
                LoadForm(objParaFrm);
                objParaFrm.SetDisplayColumnWidth();
            }
            catch { }
        }

        private void btnMTS_Click(object sender, EventArgs e)
        {
            // Loads the multi-dose packaging labels form directly.
            this.LoadForm(new MultiDosePackegingLabels());
        }

        private void btnOmnicell_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the AI dashboard, then applies the same dgvSetting to both its allowed and
                // not-allowed grids. Failures are ignored.
                AIDashboard frmAI = new AIDashboard();
                LoadForm(frmAI);
                frmAI.dgvSetting(frmAI.dgvAllowed);
                frmAI.dgvSetting(frmAI.dgvNotAllowed);
            }
            catch { }
        }

        private void btnDispill_Click(object sender, EventArgs e)
        {
            // Loads the multi-dose form from the NursingHome namespace.
            this.LoadForm(new BelmeRix.NursingHome.DispillMultiDose());
        }

        private void btnPrintMAR_Click(object sender, EventArgs e)
        {
            // Loads the print MAR form directly.
            this.LoadForm(new PrintMAR());
        }

        private void btnDeliveryLog_Click(object sender, EventArgs e)
        {
            // Loads the delivery log form directly.
            this.LoadForm(new GARLADOR.DispenceDelivery.DeliveryLog());
        }

        private void btnMedzoomerQ_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the queue form with no extra grid setup, and errors are ignored.
                Medzoomer objMedzoomerFrm = new Medzoomer();
                LoadForm(objMedzoomerFrm);
            }
            catch { }
        }

        private void btnVividQ_Click(object sender, EventArgs e)
        {
            // This button loads EyeconQ, while the menu handler above loads VIVIDQ.
            this.LoadForm(new EyeconQ());
        }

        private void btnScanRxQ_Click(object sender, EventArgs e)
        {
            // This loads the same form as toolStripMenuItem20_Click.
            this.LoadForm(new BelmeRix.AddScanRxInQ());
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Returns the main area to the home view.
            LoadHome();
        }

        private void toolStripMenuItem22_Click(object sender, EventArgs e)
        {
            try
            {
                // The inner catch reports load failures through ErrorMsgBox. The outer finally
                // resets the form's own cursor to the arrow whether or not the backup form loaded.
                try
                {
                    DatabaseBackup objDBBackup = new DatabaseBackup();
                    LoadForm(objDBBackup);
                }
                catch (Exception ex)
                {
                    Validation.v.ErrorMsgBox(ex.Message);
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void toolStripMenuItem21_Click(object sender, EventArgs e)
        {
            // This delegates to the quick support handler, so both menu entries behave the same.
            quickSupportToolStripMenuItem_Click(sender, e);
        }

        private void shippingOrderQToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // A ShippingCompany setting of "1" selects the ShippoShippingQ form, and any other
                // value selects ShippingOrderQ. Either form gets dgvSetting and then
                // dgvTrackOrderSetting after loading, and errors are swallowed.
                if (GlobalData.GlobalVariables.ShippingCompany == "1")
                {
                    ShippoShippingQ objShippoShippingQ = new BelmeRix.Administration.ShippoShippingQ();
                    LoadForm(objShippoShippingQ);
                    objShippoShippingQ.dgvSetting();
                    objShippoShippingQ.dgvTrackOrderSetting();
                }
                else
                {
                    ShippingOrderQ objShpFrm = new BelmeRix.Administration.ShippingOrderQ();
                    LoadForm(objShpFrm);
                    objShpFrm.dgvSetting();
                    objShpFrm.dgvTrackOrderSetting();
                }
            }
            catch { }
        }

        private void button2_Click_2(object sender, EventArgs e)
        {
            try
            {
                // Loads the cycle fill form and then colours its grid. Errors in either step are
                // ignored.
                CycleFill frmCycleFill = new CycleFill();
                LoadForm(frmCycleFill);
                frmCycleFill.dgvColor();
            }
            catch { }
        }

        private void tlpLabelSettings_Click(object sender, EventArgs e)
        {

        }

        private void tlpRxSettings_MouseEnter(object sender, EventArgs e)
        {

        }

        private void helpToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
            // Sets the help menu item's text to black when the mouse enters the help menu.
            helpToolStripMenuItem1.ForeColor = Color.Black;
        }
    }
}

/*
 * Turns the prescriptions selected on the Refills grid into refill requests to prescribers: faxed,
 * emailed, printed, e-prescribed, logged as verbal authorizations or queued for change-of-drug
 * approval. RefillActions routes the action chosen in the option popup. For fax, email and print
 * actions, GetMultyReport splits the rows by control_class. Rows of classes 1, 2 and 3 go together
 * to GetFaxReport, which groups them by patient and prescriber and pages them into the multi-drug
 * report. Every other row goes on its own to GetControlledSubstanceReport, which prints through
 * PrintSheet. The methods share the form's crReportDocument, the cached PrinterName, the notice
 * and confidential texts and the paging fields, and most paths uncheck the grid afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using GARLADOR.BLL;
using BelmeRix;
using GARLADOR;
using OnBarcode.Barcode;
using System.Drawing.Printing;
using GlobalData;

namespace GARLADOR
{
    public partial class Refills : Form
    {
        /// <summary>
        /// Opens the profile option popup in its fax layout and then runs the chosen refill action
        /// on the given rows. Nothing happens when the patient grid has no rows.
        /// </summary>
        public void FaxMultyRefill(DataTable dt)
        {
            if (this.dgvPatient.Rows.Count > 0)
            {
                // A new popup is built on every call, so Action and WithNote are never carried
                // over from an earlier choice.
                this.objRx_ProfileOption = new Rx_ProfileOption();
                this.objRx_ProfileOption.__grpExpired.Visible = false;
                this.objRx_ProfileOption.__grpFax.Visible = true;
                this.objRx_ProfileOption.__grpNoRefillRemaining.Visible = false;
                this.objRx_ProfileOption.__grpFax.Text = this.objRx_ProfileOption.__grpExpired.Text;
                this.objRx_ProfileOption.__grpFax.Location = new Point(0, 0);

                this.objRx_ProfileOption.__grpFax.Text = "Patient Name : " + this.txtPName.ToString().Trim().ToUpper();

                // The width is narrowed to fit the fax group, which was moved to the top-left
                // corner above.
                this.objRx_ProfileOption.Width = 346;

                this.objRx_ProfileOption.__grpFax.Visible = true;


                this.objRx_ProfileOption.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.MDIFormSetting(this.objRx_ProfileOption);
                this.objRx_ProfileOption.FormBorderStyle = FormBorderStyle.None;
                // RefillActions runs right after this call and reads Action and WithNote from the
                // popup, so the user's choice must already be stored in the popup by the time this
                // returns.
                ClsGeneral.BackGroundPopup(this.objRx_ProfileOption);
                // Action is lowercased here, and RefillActions compares it against lowercase
                // names; an empty Action makes RefillActions return without doing anything.
                this.RefillActions(this.objRx_ProfileOption.Action.ToLower(), dt, this.objRx_ProfileOption.WithNote);
            }
        }

        /// <summary>
        /// Dispatches one lowercase action name to its handler and writes a refill request log
        /// entry for each Rx sent by fax, email, print or teleform. An unknown name falls through
        /// every branch and does nothing.
        /// </summary>
        public void RefillActions(string action, DataTable dt, bool withNotes)
        {
            try
            {
                // The copy keeps the full row list for logging, because GetMultyReport removes the
                // class 1–3 rows from dt while it works. Without the copy, those Rx would never be
                // logged.
                DataTable dtCopy=dt.Copy();

                // Committing pending changes first lets GetMultyReport remove rows and call
                // AcceptChanges on a table with no stale row states.
                dt.AcceptChanges();

                if (action == "")
                {
                    return;
                }

                if (action == "fax")
                {

                    
                    // The flags are IsFax, IsPrint and IsEmail, in that order, followed by
                    // withNotes.
                    GetMultyReport(this.txtPName.Tag.ToString(), dt, true, false, false, withNotes);

                    foreach (DataRow dtrow in dtCopy.Rows)
                    {
                        try
                        {
                            // When faxing is enabled, each row is logged with code "2"; otherwise
                            // the report goes to the printer instead and is logged with code "1",
                            // the same code the print action uses.
                            if (GlobalVariables.FaxSetting)
                            {
                                ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "2", "", "");
                            }
                            else
                            {
                                ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "1", "", "");

                            }
                        }
                        catch { }
                    }


                }

                else if (action == "email")
                {
                    
                    GetMultyReport(this.txtPName.Tag.ToString(), dt, false, false, true, withNotes);
                    foreach (DataRow dtrow in dtCopy.Rows)
                    {
                        try
                        {
                            // Email entries carry code "4" and the text "email" in the third
                            // argument.
                            ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "4", "email", "");

                        }
                        catch { }
                    }

                }

                else if (action == "print")
                {
                    
                    GetMultyReport(this.txtPName.Tag.ToString(), dt, false, true, false, withNotes);
                    foreach (DataRow dtrow in dtCopy.Rows)
                    {
                        try
                        {
                            ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "1", "", "");
                        }
                        catch { }
                    }

                }
                else if (action == "faxprint")
                {
                   
                    // Combines fax and print in one pass. With faxing enabled, each Rx gets two
                    // entries, "2" and then "1"; without it, only the print entry "1" is written.
                    GetMultyReport(this.txtPName.Tag.ToString(), dt, true, true, false, withNotes);
                    foreach (DataRow dtrow in dtCopy.Rows)
                    {
                        try
                        {
                            if (GlobalVariables.FaxSetting)
                            {
                                ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "2", "", "");

                                ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "1", "", "");
                            }
                            else
                            {
                                ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "1", "", "");

                            }

                        }
                        catch { }
                    }
                }
                else if (action == "teleform")
                {
                    
                    // Teleform runs exactly like print: the report is printed and code "1" is
                    // logged.
                    GetMultyReport(this.txtPName.Tag.ToString(), dt, false, true, false, withNotes);
                    foreach (DataRow dtrow in dtCopy.Rows)
                    {
                        try
                        {
                            ClsGeneral.RefillRequestLog(dtrow["RxId"].ToString(), "1", "", "");
                        }
                        catch { }
                    }

                }

                else if (action == "e-prescribe")
                {
                    // These branches read dt itself, which is safe because no handler here removes
                    // rows from it.
                    foreach (DataRow dtrow in dt.Rows)
                    {
                        try
                        {
                            // Sends each Rx electronically with an empty note.
                            this.EPrescriberReport(dtrow["RxId"].ToString(), "");
                        }
                        catch { }
                    }
                }

                else if (action.ToLower() == "E-PrescribeNotes".ToLower())
                {

                    foreach (DataRow dtrow in dt.Rows)
                    {
                        try
                        {
                            // A notes popup is shown once per Rx. The ReasonCode it returns is
                            // passed to EPrescriberReport as the note for that prescription.
                            BelmeRix.PopUp.ResponseRejectedReason
                           objResponseRejectedReason = new BelmeRix.PopUp.ResponseRejectedReason();

                            objResponseRejectedReason.lblRemark.Text = "Add Pharmacy Notes To Prescriber For Refill Request  :";

                            ClsGeneral.MDIFormSetting(objResponseRejectedReason);
                            objResponseRejectedReason.StartPosition = FormStartPosition.CenterScreen;
                            ClsGeneral.BackGroundPopup(objResponseRejectedReason);

                            this.EPrescriberReport(dtrow["RxId"].ToString(), objResponseRejectedReason.ReasonCode);
                        }
                        catch { }
                    }

                }


                else if (action.ToLower().Trim() == "verbal")
                {
                    // Opens the verbal authorization entry for each selected Rx.
                    GetVerbalAuthReport(dt);
                }
                else if (action.ToLower().Trim() == "changeofdrugapproval")
                {
                    // Queues each selected Rx for change-of-drug approval unless it is already
                    // queued.
                    GetChangeOfDrugApproval(dt);
                }
            }
            catch (Exception es)
            {
                // Any failure that escapes a branch is written to the error log and shown to the
                // user; the method never rethrows.
                Errorlog.WriteError("profile", "RefillActions", es.Message, es, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(es.Message);
            }
        }


        /// <summary>
        /// Opens a change-of-drug request popup for each selected Rx that returns profile data and
        /// is not already in the approval queue, then unchecks every grid row.
        /// </summary>
        private void GetChangeOfDrugApproval(DataTable dtAllRx)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                DataTable dtrecord = null;

                if (dtAllRx.Rows.Count > 0)
                {
                    foreach (DataRow dtrow in dtAllRx.Rows)
                    {
                        try
                        {
                            // Rows are keyed by the RecordId column here, while the verbal path
                            // reads RxID.
                            dtrecord = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", dtrow["RecordId"].ToString().Trim());
                            if (dtrecord != null)
                            {
                                if (dtrecord.Rows.Count > 0)
                                {
                                    // Single quotes in the id are doubled so the value stays
                                    // inside the SQL string literal.
                                    DataTable Dt = DB.GetData("select recordid from Rx_ChangeOfDrugApproval where rxid='" + dtrow["RecordId"].ToString().Trim().Replace("'", "''") + "'");

                                    if (Dt.Rows.Count > 0)
                                    {
                                        // A duplicate is reported by its printed Rx number and
                                        // skipped; the remaining rows are still processed.
                                        Validation.v.MsgBox("Rx# " + dtrecord.Rows[0]["RxPrintID"].ToString().Trim() + " already exists in Change of Drug Approval Q");
                                        continue;
                                    }


                                    BelmeRix.PopUp.ChangeOfDrugRequestPopup objChangeOfDrugRequestPopup = new BelmeRix.PopUp.ChangeOfDrugRequestPopup();

                                    ClsGeneral.MDIFormSetting(objChangeOfDrugRequestPopup);

                                    // The popup is opened in insert mode with test status "0", and
                                    // its fields are prefilled from the first profile row: sig,
                                    // quantity, current drug and prescriber.
                                    objChangeOfDrugRequestPopup.IsUpdate = false;
                                    objChangeOfDrugRequestPopup.RxTested = "0";

                                    objChangeOfDrugRequestPopup.RxID = dtrow["RecordId"].ToString().Trim();
                                    objChangeOfDrugRequestPopup.txtSigInfo.Text = dtrecord.Rows[0]["ProSig"].ToString().ToUpper().Trim();
                                    objChangeOfDrugRequestPopup.txtQty.Text = dtrecord.Rows[0]["QtyFilled"].ToString().ToUpper().Trim();
                                    objChangeOfDrugRequestPopup.lbl______CurrentDrug.Text = "CURRENT DRUG :  " + dtrecord.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                                    objChangeOfDrugRequestPopup.txtPrescriber.Tag = dtrecord.Rows[0]["PrescriberId"].ToString().Trim();
                                    objChangeOfDrugRequestPopup.txtPrescriber.TextBox1.Text = dtrecord.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();


                                    // The focus goes to the drug box because the replacement drug
                                    // is the one field the user must choose.
                                    objChangeOfDrugRequestPopup.txtDrug.TextBox1.Focus();
                                    objChangeOfDrugRequestPopup.txtDrug.TextBox1.SelectAll();
                                    // ShowDialog is modal, so the popups appear one after another,
                                    // each waiting for the previous one to close.
                                    objChangeOfDrugRequestPopup.ShowDialog();

                                }
                            }
                        }
                        catch { }
                    }
                }


                // Unchecks every row and resets the selection colours, even for rows that were
                // skipped or failed.
                foreach (DataGridViewRow dgvr in this.dgvPatient.Rows)
                {
                    dgvr.Cells["Select"].Value = false;
                    dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception es)
            {
                Errorlog.WriteError("profile", "GetChangeOfDrugApproval", es.Message, es, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(es.Message);
            }
            finally
            {
                // The wait cursor is restored on every exit, including after an error.
                Cursor.Current = Cursors.Arrow;
            }
        }


        /// <summary>
        /// Builds a verbal refill authorization popup for each selected Rx that returns profile
        /// data and hosts it inside the parent ProcessRx form, then unchecks every grid row.
        /// </summary>
        private void GetVerbalAuthReport(DataTable dtAllRx)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;


                DataTable dtrecord = null;

                if (dtAllRx.Rows.Count > 0)
                {
                    foreach (DataRow dtrow in dtAllRx.Rows)
                    {
                        try
                        {
                            // The profile is looked up by the RxID column.
                            dtrecord = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", dtrow["RxID"].ToString().Trim());
                            if (dtrecord != null)
                            {
                                if (dtrecord.Rows.Count > 0)
                                {
                                    BelmeRix.PopUp.VerbalRefillAuthPopup objVerbalRefillAuthPopup = new BelmeRix.PopUp.VerbalRefillAuthPopup();

                                    ClsGeneral.MDIFormSetting(objVerbalRefillAuthPopup);

                                    // Drug and prescriber get both display text and an id Tag, so
                                    // the popup starts with both already chosen.
                                    objVerbalRefillAuthPopup.txtDrug.TextBox1.Text = dtrecord.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                                    objVerbalRefillAuthPopup.txtDrug.Tag = dtrecord.Rows[0]["DrugId"].ToString().ToUpper().Trim();
                                    objVerbalRefillAuthPopup.txtPrescriber.TextBox1.Text = dtrecord.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                                    objVerbalRefillAuthPopup.txtPrescriber.Tag = dtrecord.Rows[0]["PrescriberId"].ToString().ToUpper().Trim();
                                    objVerbalRefillAuthPopup.txtSigInfo.Text = dtrecord.Rows[0]["ProSig"].ToString().ToUpper().Trim();
                                    objVerbalRefillAuthPopup.txtQty.Text = dtrecord.Rows[0]["QtyFilled"].ToString().ToUpper().Trim();
                                    objVerbalRefillAuthPopup.RxID = dtrow["RxID"].ToString();
                                    objVerbalRefillAuthPopup.txtDrug.Focus();
                                    objVerbalRefillAuthPopup.txtDrug.Select();
                                    // The flag is reset before LoadForm hosts the popup in the
                                    // parent form. This is not a modal dialog, so the loop does
                                    // not wait for the user between rows.
                                    GlobalData.GlobalVariables.ControlRemoved = false;
                                    ((ProcessRx)this.ParentForm).LoadForm(objVerbalRefillAuthPopup);
                                }
                            }
                        }
                        catch { }
                    }
                }


                foreach (DataGridViewRow dgvr in this.dgvPatient.Rows)
                {
                    dgvr.Cells["Select"].Value = false;
                    dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception es)
            {
                // Failures are written to the error log under the name GetMultyReport.
                Errorlog.WriteError("profile", "GetMultyReport", es.Message, es, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(es.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Splits the selected rows into two report paths. Rows with control_class 1, 2 or 3 are
        /// moved out of dt and sent together to GetFaxReport. Every row left in dt is sent on its
        /// own to GetControlledSubstanceReport, so the caller's dt is changed.
        /// </summary>
        private void GetMultyReport(string PatientID, DataTable dt, bool IsFax, bool IsPrint, bool IsEmail, bool withNotes)
        {
            try
            {
                DataTable allRecord = null;

                // The table returned for an empty RxID is used as the container the class 1–3 rows
                // are imported into, so they take on its layout.
                allRecord = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", "");

                // The values are quoted, so control_class is compared as text. Select returns a
                // fixed array, which is why rows can be removed from dt inside the loop below.
                DataRow[] drrControl_Class_9 = dt.Select("control_class in ('1','2','3')");

                if (drrControl_Class_9.Length > 0)
                {
                    foreach (DataRow dtRow in drrControl_Class_9)
                    {
                        allRecord.ImportRow(dtRow);
                        // Removing the row here keeps it out of the per-Rx loop below, so no Rx is
                        // sent twice.
                        dt.Rows.Remove(dtRow);
                        dt.AcceptChanges();
                    }

                    if (allRecord.Rows.Count > 0)
                    {
                        // Called only when at least one class 1–3 row was found and moved.
                        this.GetFaxReport(PatientID,allRecord, IsFax, IsPrint, IsEmail, withNotes);
                    }
                }

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dtRow in dt.Rows)
                    {

                        // One report per remaining Rx. GetControlledSubstanceReport takes the
                        // print flag before the fax flag, matching this argument order.
                        GetControlledSubstanceReport(dtRow["RxId"].ToString(),IsPrint, IsFax, IsEmail,withNotes);

                    }

                }
            }
            catch (Exception es)
            {
                Errorlog.WriteError("profile", "GetMultyReport", es.Message, es, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(es.Message);
            }
        }

        /// <summary>
        /// Builds the multi-drug refill request report from the given rows. Rows are grouped by
        /// patient and then by prescriber, each group is cut into pages of at most 11 rows, and
        /// each page is faxed, emailed or printed according to the flags. The grid is unchecked at
        /// the end.
        /// </summary>
        public void GetFaxReport(string PatientID,DataTable dt, bool IsFax, bool IsPrint, bool IsEmail, bool withNotes)
        {
            try
            {
                string tmpPatientId = "";
                this.objMultiReport = new BelmeRix.MultiDrugRefillRequest();
                BelmeRix.Profile.ProfileReportDataSet objProfileReportDataSet = new BelmeRix.Profile.ProfileReportDataSet();
                DataTable tempDt = null;
                DataTable dtpatient = null;

                // tempDt and dtpatient come from the same lookup and are used only as containers;
                // each is cleared before it is refilled.
                tempDt = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", "");

                dtpatient = DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", "");

                this.crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();


                // The file name has no directory, so it resolves against the process's current
                // directory.
                string repPath = "MultiDrugRefillRequest.rpt";
                
                this.crReportDocument.Load(repPath);
                // The report's notes parameter is set to empty once, before any page is bound.
                this.crReportDocument.SetParameterValue("PharmacyNotes", "");


                dt.DefaultView.Sort = "patientid";
                // ToTable returns a new sorted table, so the removals below change this local copy
                // and not the caller's table.
                dt = dt.DefaultView.ToTable();

                // Each pass takes the patient of the first remaining row and moves all of that
                // patient's rows into dtpatient, so the loop ends once every patient has been
                // handled.
                while (dt.Rows.Count > 0)
                {
                    tempDt.Clear();
                    dtpatient.Clear();
                    tmpPatientId = dt.Rows[0]["patientid"].ToString();

                    // The id is placed in the filter unquoted, so it is compared as a number.
                    DataRow[] drtemp = dt.Select("patientid=" + tmpPatientId);


                    foreach (DataRow dtdti in drtemp)
                    {
                        dtpatient.ImportRow(dtdti);
                        dt.Rows.Remove(dtdti);
                    }

                    dtpatient.AcceptChanges();
                    dt.AcceptChanges();


                    // The same peel-off pattern is applied per prescriber, so every page holds one
                    // patient and one prescriber.
                    while (dtpatient.Rows.Count > 0)
                    {


                        this.MultyPrescriber = dtpatient.Rows[0]["PrescriberId"].ToString();
                        DataRow[] datarow = dtpatient.Select("PrescriberId=" + this.MultyPrescriber);

                        tempDt.Clear();

                        foreach (DataRow db in datarow)
                        {

                            tempDt.ImportRow(db);
                            dtpatient.Rows.Remove(db);

                        }

                        this.TotalSelectedId = 0;
                        this.pageLen = 0;

                        // The page count is the ceiling of rows divided by 11. For example, 25
                        // rows give 25 / 11 = 2 plus 1 for the remainder of 3, so 3 pages; 11 or
                        // fewer rows give 1 page.
                        if (tempDt.Rows.Count > 11)
                        {

                            this.TotalSelectedId = tempDt.Rows.Count / 11;

                            if (tempDt.Rows.Count % 11 > 0)
                            {
                                this.TotalSelectedId += 1;
                            }
                            this.pageLen += this.TotalSelectedId;
                        }
                        else
                        {
                            this.pageLen += 1;
                        }

                        // The array is rebuilt for each prescriber group and sized to that group's
                        // page count.
                        this.arrDataTable = new DataTable[this.pageLen];



                        DataTable _dttemp = new DataTable();
                        // Clone copies only the table's columns, so each page starts empty with
                        // the right layout.
                        _dttemp = tempDt.Clone();
                        if (tempDt.Rows.Count > 11)
                        {
                            this.record = 0;
                            this.index = 0;
                            this.TableCount = 0;

                            // Rows are added in order, and each time the count reaches the next
                            // multiple of 11 the current page is stored and a fresh one begun.
                            // With 25 rows, pages 0 and 1 are stored at rows 11 and 22, and the
                            // last 3 rows form page 2 after the loop.
                            while (this.record != tempDt.Rows.Count)
                            {
                                this.addRow(_dttemp, tempDt.Rows[this.record]);

                                this.record++;
                                if (this.record == this.index + 11)
                                {
                                    if (this.TableCount < this.arrDataTable.Length)
                                    {
                                        this.arrDataTable[this.TableCount] = _dttemp;
                                    }
                                    _dttemp = new DataTable();
                                    _dttemp = tempDt.Clone();
                                    this.TableCount++;
                                    this.index += 11;
                                }

                            }


                            this.arrDataTable[this.TableCount] = _dttemp;
                        }

                        else
                        {
                            // A group of 11 or fewer rows is used as its single page without
                            // copying.
                            this.arrDataTable[0] = tempDt;
                        }

                        foreach (DataTable _drr in this.arrDataTable)
                        {

                            if(_drr!=null && _drr.Rows.Count>0)
                            {

                                // The print copy is taken before the fax and email calls run, so
                                // the printed page is bound to the rows as they were built.
                                DataTable __drr = _drr.Copy();

                            if (IsFax)
                            {
                                
                                
                                // With faxing enabled, the page is sent through the profile form's
                                // FaxRx. The ProgressBar is created only to satisfy the call and
                                // is never placed on a form.
                                if (GlobalVariables.FaxSetting == true)
                                {
                                    profile objprofile = new profile();
                                    ProgressBar progressBar3 = new ProgressBar();
                                    

                                    objprofile.FaxRx(_drr, _drr, false, true, withNotes.ToString(), IsEmail, progressBar3, false, "", "", "");
                                    
                                }
                                else
                                {
                                // With faxing disabled, the fax is printed instead, but only when
                                // the print flag is off. Otherwise the print block below would
                                // print the same page twice.
                                if (IsPrint == false)
                                {
                                    this.crReportDocument.SetDataSource(_drr);
                                    this.objReportview.Rpt.ReportSource = this.crReportDocument;

                                    PrintDocument pd = new PrintDocument();
                                    PrintDialog dlg = new PrintDialog();
                                    dlg.Document = pd;
                                    // The printer dialog appears only while no printer has been
                                    // chosen. Once chosen, the name is kept in PrinterName and
                                    // reused for every later page and call.
                                    if (this.PrinterName == "")
                                    {
                                        DialogResult result = dlg.ShowDialog();
                                        if (result == DialogResult.OK)
                                        {
                                            this.PrinterName = pd.PrinterSettings.PrinterName;
                                        }
                                    }
                                    try
                                    {
                                        if (this.PrinterName != "")
                                        {
                                            // Copies and page range are the user's picks only on
                                            // the call that showed the dialog. Later calls read
                                            // the defaults of a fresh PrintDocument.
                                            int copies = pd.PrinterSettings.Copies;
                                            int FromPage = pd.PrinterSettings.FromPage;
                                            int ToPage = pd.PrinterSettings.ToPage;
                                            this.crReportDocument.PrintOptions.PrinterName = this.PrinterName;

                                            this.crReportDocument.PrintToPrinter(copies, false, FromPage, ToPage);
                                        }
                                    }
                                    catch { }
                                }

                                }
                            }

                            if (IsEmail)
                            {
                                profile objprofile = new profile();
                                ProgressBar progressBar3 = new ProgressBar();


                                // Email goes through the same FaxRx call, with the IsEmail flag
                                // telling it to email.
                                objprofile.FaxRx(_drr, _drr, false, true, withNotes.ToString(), IsEmail, progressBar3,false,"","","");

                                
                            }

                            if (IsPrint)
                            {
                               
                            this.crReportDocument.SetDataSource(__drr);
                           
                            this.objReportview.Rpt.ReportSource = this.crReportDocument;

                            PrintDocument pd = new PrintDocument();
                            PrintDialog dlg = new PrintDialog();
                            dlg.Document = pd;
                            // If the user cancels the dialog, PrinterName stays empty, this page
                            // is skipped and the dialog appears again for the next page.
                            if (this.PrinterName == "")
                            {
                                DialogResult result = dlg.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    this.PrinterName = pd.PrinterSettings.PrinterName;
                                }
                            }
                            try
                            {
                                if (this.PrinterName != "")
                                {
                                    int copies = pd.PrinterSettings.Copies;
                                    int FromPage = pd.PrinterSettings.FromPage;
                                    int ToPage = pd.PrinterSettings.ToPage;
                                    try
                                    {
                                        // The notes parameter is set to empty again before each
                                        // printed page; a failure here is ignored so printing can
                                        // go ahead.
                                        this.crReportDocument.SetParameterValue("PharmacyNotes", "");
                                    }
                                    catch { }

                                    this.crReportDocument.PrintOptions.PrinterName = this.PrinterName;
                                    this.crReportDocument.PrintToPrinter(copies, false, FromPage, ToPage);
                                }
                            }
                            catch { }
                            }

                        }
                        }
                    }
                }
                // Unchecks every grid row after all pages have been handled.
                foreach (DataGridViewRow dgvr in this.dgvPatient.Rows)
                {
                    dgvr.Cells["Select"].Value = false;
                    dgvr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }

                
            }
            catch (Exception es)
            {
                Validation.v.MsgBox(es.Message);
                Errorlog.WriteError("profile", "GetMultyReport", es.Message, es, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

                // After an error, focus returns to the serial number box so the user can pick
                // again.
                this.txtSNo.Focus();
                this.txtSNo.Select();
            }
        }

        /// <summary>
        /// Builds and sends the single-Rx refill request sheet for a prescription whose
        /// control_class is not 1, 2 or 3. It fills the notice texts, may ask for pharmacy notes,
        /// then faxes, emails or prints according to the flags. Every path returns false, so the
        /// result carries no information.
        /// </summary>
        private bool GetControlledSubstanceReport(string Rxid,bool isPrint, bool IsFax, bool IsEmail,bool withNotes)
        {
            try
            {
                long rxRecordId;
                // Only a numeric id gets past this check, so only a number is spliced into the
                // query text below.
                if (!long.TryParse(Rxid, out rxRecordId))
                {
                    return false;
                }

                DataTable dt = null;
                // Returns the prescriber, patient and drug fields under the column names
                // PrintSheet reads. The state columns are joined to rx_master for their codes, and
                // the class filter makes a class 1–3 Rx return no rows.
                dt = DB.GetData("select Drugid,PrescriberName as 'Prescriber', PrescriberAddress +', ' +PrescriberCity + ', ' +m1.TransmitCode+ ' - ' + PrescriberZip as 'PresAddress',  dbo.FormatPhoneNumber(Office_Phone) as 'PresPhone',dbo.FormatPhoneNumber(Fax_Phone) as 'PresFax',PrescriberEmailID,DEA_Number as 'DEA',NPI,  RxPrintid as 'Rx',convert(varchar(50),Written_Date,101) as 'Written', convert(varchar(50),Fill_Date,101) as 'LastFill',  [Patient Name] as 'Patient',Address +', ' +City +', '+m2.TransmitCode+' - '+Zip as 'PatAddress',  dbo.FormatPhoneNumber(Phone) as 'Phone',convert(varchar(50),DOB,101) as 'DOB',case Gender when 878 then 'Male' else 'Female' end as 'Gender',  Drug_Name as 'Drug',Orderedqty as 'Qty', siginfo as 'Sig' from RXV_LabelDesign   left join rx_master m1 on m1.recordid=RXV_LabelDesign.PrescriberState  left join rx_master m2 on m2.recordid=RXV_LabelDesign.State where RXV_LabelDesign.recordid=" + rxRecordId + " and control_class not in (1,2,3)");
                if (dt.Rows.Count <= 0)
                {
                    return false;
                }

                // Fills this Rx's drug id into the shared generic-drug query template and removes
                // its ordering clause.
                DataTable dtGeneric = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", dt.Rows[0]["Drugid"].ToString().Trim()).Replace("order by Drug_Name",""));


                // notice and confidential are form fields that PrintSheet reads, so they must be
                // set before any sheet is printed. The notice is rebuilt here on every call, so
                // notes from an earlier Rx do not carry over.
                this.confidential = "This fax transmittal contains confidential information which is legally privileged and intended only for the Recipient. If you are not the Recipient, you are hereby notified that any disclosure, copying, distribution or taking of action in reliance on the contents hereof, except direct delivery to the Recipient, is strictly prohibited and is at your own risk. If you have received this fax in error, please call us immediately at " + GlobalVariables.PhPhone + " to arrange for return to us.";

                this.notice = "Please Fax This Form Back to the Pharmacy at " + GlobalVariables.PhFax + ".";
                
                if (withNotes)
                {
                    string PhramacyNotes="";

                    // When notes are requested, a popup is shown for every Rx that reaches this
                    // point. Non-blank text is uppercased and added to the notice under a heading.
                    BelmeRix.PopUp.RefillRequestNotes objRefillRequestNotes = new BelmeRix.PopUp.RefillRequestNotes();

                    ClsGeneral.MDIFormSetting(objRefillRequestNotes);

                    objRefillRequestNotes.txtNotes.Focus();
                    objRefillRequestNotes.txtNotes.SelectAll();
                    objRefillRequestNotes.StartPosition = FormStartPosition.CenterScreen;

                    ClsGeneral.BackGroundPopup(objRefillRequestNotes);

                    if (objRefillRequestNotes.txtNotes.Text.Trim() != "") PhramacyNotes = objRefillRequestNotes.txtNotes.Text.ToUpper().Trim();

                    if (PhramacyNotes.Trim() != "")
                    {
                        this.notice += "\r\n\r\nPharmacy Notes :\r\n" + PhramacyNotes.Trim();
                    }

                }



                // Copies are taken before the fax and email calls so the print path gets the data
                // as it was queried.
                DataTable dtPrint = dt.Copy();

                DataTable dtGenericNew = dtGeneric.Copy();

                if (IsFax)
                {
                    if (GlobalVariables.FaxSetting == true)
                    {
                        profile objprofile = new profile();
                        ProgressBar progressBar3 = new ProgressBar();

                        // Unlike the multi-drug path, this sends the Rx table together with its
                        // generic-drug table, using the opposite values for the two boolean
                        // arguments after them.
                        objprofile.FaxRx(dt, dtGeneric, true, false, withNotes.ToString(), IsEmail, progressBar3,false,"","","");
                    }
                    else
                    {
                    // With faxing disabled, the sheet is printed in place of the fax, but only
                    // when printing was not also requested, so it is never printed twice.
                    if (isPrint == false)
                    {
                        PrintSheet(dt, dtGeneric);
                    }
                    }
                }

                if (IsEmail)
                {
                    profile objprofile = new profile();
                    ProgressBar progressBar3 = new ProgressBar();

                    objprofile.FaxRx(dt, dtGeneric, true, false, withNotes.ToString(), IsEmail, progressBar3, false, "", "", "");
                }


                if (isPrint)
                {
                    PrintSheet(dtPrint, dtGenericNew);
                }

                return false;
            }
            catch (Exception es)
            {
                Validation.v.MsgBox(es.Message);
                Errorlog.WriteError("profile", "GetControlledSubstanceReportReport", es.Message, es, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            return false;
        }


        /// <summary>
        /// Fills the single-Rx report's parameters from the pharmacy settings, the current notice
        /// and confidential texts, and the first row of dt, then prints to the cached printer. The
        /// caller must pass a table with at least one row, which GetControlledSubstanceReport
        /// checks before calling.
        /// </summary>
        private void PrintSheet(DataTable dt, DataTable dtGeneric)
        {
            BelmeRix.ControlSubstanceRefillRequest crReport = new BelmeRix.ControlSubstanceRefillRequest();

            this.crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

            // The file name has no directory, so it resolves against the process's current
            // directory.
            crReportDocument.Load("ControlSubstanceRefillRequest.rpt");

            crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName.Trim());

            crReportDocument.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Trim());

            crReportDocument.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());

            crReportDocument.SetParameterValue("Notice", this.notice);

            crReportDocument.SetParameterValue("Confidential", confidential.Trim());

            crReportDocument.SetParameterValue("Prescriber", dt.Rows[0]["Prescriber"].ToString().Trim());

            crReportDocument.SetParameterValue("PresAddress", dt.Rows[0]["PresAddress"].ToString().Trim());

            crReportDocument.SetParameterValue("PresPhone", dt.Rows[0]["PresPhone"].ToString().Trim());

            crReportDocument.SetParameterValue("PresFax", dt.Rows[0]["PresFax"].ToString().Trim());

            crReportDocument.SetParameterValue("DEA", dt.Rows[0]["DEA"].ToString().Trim());

            crReportDocument.SetParameterValue("NPI", dt.Rows[0]["NPI"].ToString().Trim());

            crReportDocument.SetParameterValue("Rx", dt.Rows[0]["Rx"].ToString().Trim());

            crReportDocument.SetParameterValue("Written", dt.Rows[0]["Written"].ToString().Trim());

            crReportDocument.SetParameterValue("LastFill", dt.Rows[0]["LastFill"].ToString().Trim());

            crReportDocument.SetParameterValue("Patient", dt.Rows[0]["Patient"].ToString().Trim());

            crReportDocument.SetParameterValue("PatAddress", dt.Rows[0]["PatAddress"].ToString().Trim());

            crReportDocument.SetParameterValue("Phone", dt.Rows[0]["Phone"].ToString().Trim());

            crReportDocument.SetParameterValue("DOB", dt.Rows[0]["DOB"].ToString().Trim());

            crReportDocument.SetParameterValue("Gender", dt.Rows[0]["Gender"].ToString().Trim());

            crReportDocument.SetParameterValue("Drug", dt.Rows[0]["Drug"].ToString().Trim());

            crReportDocument.SetParameterValue("Qty", dt.Rows[0]["Qty"].ToString().Trim());

            crReportDocument.SetParameterValue("Sig", dt.Rows[0]["Sig"].ToString().Trim());

            // If no generic drug was found, a few spaces are passed so the parameter still gets a
            // value.
            if (dtGeneric.Rows.Count > 0)
            {
                crReportDocument.SetParameterValue("GenericDrug", dtGeneric.Rows[0]["GenericDrug"].ToString().Trim());
            }
            else
            {
                crReportDocument.SetParameterValue("GenericDrug", "   ");
            }

            // The report is also bound to the form's viewer, in addition to being printed.
            this.objReportview.Rpt.ReportSource = crReportDocument;

            PrintDocument pd = new PrintDocument();
            PrintDialog dlg = new PrintDialog();
            dlg.Document = pd;
            // The same cached printer rule as in GetFaxReport: the dialog is shown only while
            // PrinterName is empty, and a cancel leaves the sheet unprinted.
            if (this.PrinterName == "")
            {
                DialogResult result = dlg.ShowDialog();
                if (result == DialogResult.OK)
                {
                    this.PrinterName = pd.PrinterSettings.PrinterName;
                }
            }
            try
            {
                if (this.PrinterName != "")
                {
                    int copies = pd.PrinterSettings.Copies;
                    int FromPage = pd.PrinterSettings.FromPage;
                    int ToPage = pd.PrinterSettings.ToPage;
                    crReportDocument.PrintOptions.PrinterName = this.PrinterName;

                    crReportDocument.PrintToPrinter(copies, false, FromPage, ToPage);
                }
            }
            catch { }
        }

        /// <summary>
        /// Sizes the tooltip to the measured width and height of its text in a 10-point font. The
        /// font is disposed once measuring is done.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            using (Font labelfont = new Font("Comics", 10))
            {

                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl)
                                           , labelfont);
            }
        }

        /// <summary>
        /// Owner-draws the tooltip with a raised border: light lines down the left and across the
        /// top, dark lines down the right and across the bottom, with the text centred in both
        /// directions.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();

            // The first point sits below the bottom edge, so the left stroke covers the full
            // height; the part beyond the bounds is cut off.
            Point[] pt = new Point[]{
                            new Point( 0, e.Bounds.Height +40),
                            new Point( 0, 0),
                            new Point(e.Bounds.Width - 1, 0)};
            e.Graphics.DrawLines(SystemPens.ControlLightLight, pt);

            Point[] pt1 = new Point[]{
                            new Point( 0, e.Bounds.Height +40),
                            new Point(e.Bounds.Width - 1, e.Bounds.Height - 1),
                            new Point(e.Bounds.Width - 1, 0)};

            e.Graphics.DrawLines(SystemPens.ControlDarkDark, pt1);
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter
                                    | TextFormatFlags.NoFullWidthCharacterBreak
                                    | TextFormatFlags.VerticalCenter;
            e.DrawText(flags);
        }

        /// <summary>
        /// Stores the checked grid rows' recordid details in selectedRecord and returns them. On
        /// any error, it shows and logs the error and returns an empty string.
        /// </summary>
        private string getSelectedRx()
        {
            try
            {
                this.selectedRecord = "";
                this.selectedRecord = ClsGeneral.GetCheckedDetail(this.dgvPatient, "select", "recordid");

                return this.selectedRecord;
            }
            catch (Exception es)
            {
                Validation.v.MsgBox(es.Message);
                Errorlog.WriteError("PrintQueue", "GetReport", es.Message, es, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return "";
            }
        }

        /// <summary>
        /// Hides the grid's tooltip whenever the mouse leaves a cell, so it does not stay on screen
        /// after the pointer moves away.
        /// </summary>
        private void dgvPatient_CellMouseLeave_1(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(this.dgvPatient);
        }
    }
}

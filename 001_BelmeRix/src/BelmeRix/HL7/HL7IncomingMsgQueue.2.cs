/*
 * Manages a NexIPTel message queue grid and two outgoing-notification grids, one for prescriptions
 * ready for pickup and one for prescriptions due for refill. Actions on queue rows (opening for
 * refill, soft delete, print) stamp the matching rx_NexiptelQ record with ActionDate, ActionBy and
 * a different Saved code, then usually re-run the queue search to refresh the grid. The two
 * outgoing grids are filled by search handlers that build a WHERE suffix from date pickers and a
 * request-type combo. The send handler posts one JSON request per checked pickup row and flags it
 * in RX_Process. SQL text is built by concatenation, so the three helpers normalise values first.
 */
using GARLADOR;
using GARLADOR.Inventory;
using GlobalData;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace BelmeRix.HL7
{
    public partial class HL7IncomingMsgQueue : Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a single-quoted SQL literal, e.g.
        /// "it's" becomes "it''s". The value goes through Convert.ToString first, so non-string IDs
        /// such as the logged-in user ID are accepted.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Reduces a string to a plain integer for an unquoted SQL position. Null becomes empty,
        /// whitespace is trimmed, and anything that does not parse as a long yields "0". For
        /// example, " 42 " gives "42" and "abc" gives "0".
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse((value ?? "").Trim(), out number) ? number.ToString() : "0";
        }

        /// <summary>
        /// Turns a comma list into a clean list of integers for an SQL IN (...) clause. Entries
        /// that do not parse are dropped, e.g. "5, x,7" gives "5,7". If nothing parses, "0" is
        /// returned so the IN clause is never empty.
        /// </summary>
        private static string SqlNumberList(string values)
        {
            List<string> numbers = new List<string>();
            foreach (string value in (values ?? "").Split(','))
            {
                long number;
                if (long.TryParse(value.Trim(), out number)) numbers.Add(number.ToString());
            }
            return numbers.Count > 0 ? string.Join(",", numbers) : "0";
        }

        /// <summary>
        /// Opens the refill editor on the parent ProcessRx form for a comma list of prescription
        /// record IDs, and stamps the checked queue rows as handled. Newstr entries are paired by
        /// position with the checked grid's record IDs: the m-th entry updates the m-th checked
        /// queue row.
        /// </summary>
        public void RefillSettingsNexIPTel(string Newstr)
        {
            try
            {
                // Record IDs of the checked dgvNexiptel rows, in grid order, as a comma-separated
                // string.
                string strqueue = ClsGeneral.GetCheckedRxID(dgvNexiptel, "select", "recordid");
                string[] arrqueue = strqueue.Split(',');

                arrrxid = null;
                // The array is sized from the raw entry count, including entries skipped below, so
                // trailing slots stay null.
                arrrxid = Newstr.Split(',');
                arrRx = new RefillAction[arrrxid.Length];
                int n = 0;

                int m = 0;
                // Trace for Newstr "12,abc,0,30": all four queue rows are updated. Only 12 and 30
                // become RefillAction entries, at arrRx[0] and arrRx[1]. Slots 2 and 3 stay null.
                foreach (string str in Newstr.Split(','))
                {
                    try
                    {
                        try
                        {
                            // Saved=2 is written for the paired queue row before the ID is
                            // validated, so a queue row is stamped even when its Rx ID is skipped.
                            // Database errors here are swallowed so the loop keeps going.
                            GARLADOR.BLL.DB.GetData("update rx_NexiptelQ set ActionDate=GETDATE(),Saved=2,ActionBy='" +
                                 SqlText(GlobalVariables.LoggedInUserID) + "' where RecordID=" + SqlNumber(arrqueue[m]));
                        }
                        catch
                        {
                        }
                        // m advances before the validity checks so the pairing with arrqueue stays
                        // aligned even when an entry is skipped.
                        m++;
                        // Non-numeric and zero or negative IDs produce no RefillAction, and n does
                        // not advance for them.
                        if (!ClsGeneral.IsNumeric(str)) continue;
                        if (Convert.ToDouble(str) <= 0) continue;
                        arrRx[n] = new RefillAction();
                        // Every entry is opened with OpenMode "4", which is converted to an int
                        // when handed to the parent form.
                        arrRx[n].OpenMode = "4";
                        arrRx[n].RxRecordIDForEdit = str;
                        n++;
                    }
                    catch { }
                }
                if (arrRx.Length > 0)
                {
                    // The parent form is cached in frmRx, and only looked up through ParentForm
                    // when the field is still null.
                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;
                    frmRx.panel__1.BringToFront();
                    // Only the first non-null entry is loaded, then the loop breaks. The whole
                    // arrRx array, nulls included, is handed over as ArrRxIDs.
                    foreach (RefillAction Rx in arrRx)
                    {
                        if (Rx != null)
                        {
                            // This queue form is closed before the parent's fields are set and
                            // LoadRxForm is called.
                            this.Close();
                            frmRx.OpenMode = Convert.ToInt32(Rx.OpenMode.ToString());
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = Rx.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = Rx.RxRecordIDForEdit;
                            // The ControlRemoved flag is cleared before the Rx form loads.
                            GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            frmRx.SetCursor(false);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure outside the per-entry catches is logged with application and machine
                // details, then shown to the user.
                GARLADOR.BLL.Errorlog.WriteError("HL7InvomingMsgQueue", "RefillSettingsNexIPTel", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Soft-deletes the checked queue rows after a password check. Rows are stamped Saved=4
        /// rather than removed from rx_NexiptelQ.
        /// </summary>
        private void btnDeleteNexiptel_Click(object sender, EventArgs e)
        {
            try
            {
                VerifyCredential vc = new VerifyCredential();
                // resp starts false, so closing the verification popup without confirming leaves
                // it false and the method returns at the resp check.
                vc.resp = false;
                vc.UserType = "1";
                ClsGeneral.FormSetting(vc);
                vc.txtPassword1.Focus();
                vc.txtPassword1.Select();
                // The popup label is set to describe the delete action before the popup is shown.
                vc.lblVerify____________.Text = "Please verify password for 'delete record.....'";
                ClsGeneral.BackGroundPopup(vc);

                if (!vc.resp) return;

                string strqueue = ClsGeneral.GetCheckedRxID(dgvNexiptel, "select", "recordid");
                // Nothing checked: the user is told, focus moves to the select-all button, and
                // nothing is updated.
                if (strqueue == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected");
                    btnSelectAll.Focus();
                    return;
                }

                bool isdeleted = false;
                // Each ID is updated on its own. A failed update is swallowed and does not stop
                // the others.
                foreach (string str in strqueue.Split(','))
                {
                    try
                    {
                        // Blank entries from the split are skipped.
                        if (str.Trim() == "") continue;

                        GARLADOR.BLL.DB.GetData("update rx_NexiptelQ set ActionDate=GETDATE(),Saved=4,ActionBy='" +
                             SqlText(GlobalVariables.LoggedInUserID) + "' where RecordID=" + SqlNumber(str));
                        isdeleted = true;
                    }
                    catch
                    {
                    }
                }
                // The message and refresh appear if at least one update ran without an exception.
                if (isdeleted)
                {
                    GARLADOR.Validation.v.MsgBox("record deleted successfully.");
                    // Re-runs the queue search so the grid reflects the new Saved values.
                    btnSearchNexiptel_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Prints one request sheet per checked queue row, then refreshes the queue grid.
        /// </summary>
        private void btnPrintNexiptel_Click(object sender, EventArgs e)
        {
            try
            {
                string strqueue = ClsGeneral.GetCheckedRxID(dgvNexiptel, "select", "recordid");
                if (strqueue == "")
                {
                    GARLADOR.Validation.v.MsgBox("No Record Selected.");
                    btnSelectAll.Focus();
                    return;
                }

                bool isprint = false;

                // SNo numbers the selected rows from the highest record ID down. The CASE
                // expressions turn H/M/W phone types into Home/Mobile/Work and Y/N flags into
                // Yes/No. Any other code passes through unchanged. The aliases PhoneType,
                // UpdatePhone and SendRefReqToPrescriber are the column names PrintNexIpTelRequest
                // reads.
                DataTable dt = GARLADOR.BLL.DB.GetData(@"select 
                ROW_NUMBER() over(order by recordid desc) as SNo,
[recordid],[transactionType],[rxNumber],[Notes],[callBackPhoneNumber],
case callBackPhoneNumberType when 'H' then 'Home' when 'M' then 'Mobile' when 'W' then 'Work' else callBackPhoneNumberType end PhoneType,
case updatePhoneNumberInPatientProfile when 'Y' then 'Yes' when 'N' then 'No' else updatePhoneNumberInPatientProfile end 'UpdatePhone'
,case sendRefillRequestToPrescriber when 'Y' then 'Yes' when 'N' then 'No' else sendRefillRequestToPrescriber end 'SendRefReqToPrescriber'
,CreatedDate from rx_NexiptelQ where Recordid in (" + SqlNumberList(strqueue) + ")");

                // isprint is set whenever rows came back. PrintNexIpTelRequest swallows per-row
                // print errors, so the success message does not confirm that each sheet printed.
                if (dt.Rows.Count > 0)
                {
                    PrintNexIpTelRequest(dt, false);
                    isprint = true;
                }

                if (isprint)
                {
                    GARLADOR.Validation.v.MsgBox("selected record printed successfully.");
                    btnSearchNexiptel_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// For each row, fills the parameters of the NexIpTelRefillRequestPrint report and then
        /// either sends it to a printer or shows it in the report viewer. Printing also stamps the
        /// row Saved=1. Preview changes nothing in the database. Each row has its own catch, so one
        /// bad row does not stop the rest.
        /// </summary>
        private void PrintNexIpTelRequest(DataTable dtt, bool isPreview)
        {
            try
            {
                string strrid = "";

                foreach (DataRow dr in dtt.Rows)
                {
                    try
                    {
                        try
                        {
                            // The report is loaded again for every row. A load error is ignored
                            // and the existing crReportDocument is used as is.
                            crReportDocument.Load("NexIpTelRefillRequestPrint.rpt");
                        }
                        catch { }
                        crReportDocument.Refresh();

                        // strrid holds the current row's ID for the Saved=1 update after printing.
                        strrid = dr["recordid"].ToString().Trim();

                        crReportDocument.SetParameterValue("PhName", GlobalVariables.PharmacyName.Trim());
                        // Line breaks are removed from the pharmacy address so it fits a single
                        // report parameter line.
                        crReportDocument.SetParameterValue("PhAddress", GlobalVariables.PharmacyAddress.ToUpper().Trim().Replace("\r", "").Replace("\n", ""));
                        // The PhCity parameter receives the pharmacy phone value in upper case.
                        crReportDocument.SetParameterValue("PhCity", GlobalVariables.PharmacyPhone.ToUpper().Trim());
                        crReportDocument.SetParameterValue("RefillRx", dr["rxNumber"].ToString().Trim());
                        crReportDocument.SetParameterValue("Notes", dr["Notes"].ToString().Trim());
                        crReportDocument.SetParameterValue("RefillRequest", dr["SendRefReqToPrescriber"].ToString().Trim());
                        crReportDocument.SetParameterValue("CallBack", dr["callBackPhoneNumber"].ToString().Trim());
                        crReportDocument.SetParameterValue("PhoneType", dr["PhoneType"].ToString().Trim());
                        crReportDocument.SetParameterValue("UpdatePhone", dr["UpdatePhone"].ToString().Trim());

                        if (!isPreview)
                        {
                            System.Drawing.Printing.PrintDocument prtdoc = new System.Drawing.Printing.PrintDocument();
                            PrintDialog printDialog1 = new PrintDialog();
                            printDialog1.Document = prtdoc;
                            // The printer name is kept in the PrinterName field. While it is
                            // empty, a print dialog is shown. Once a printer has been chosen,
                            // later rows in the same call go straight to the else branch without a
                            // dialog.
                            if (PrinterName.Trim() == "")
                            {
                                DialogResult result = printDialog1.ShowDialog();
                                if (result == DialogResult.OK)
                                {
                                    // Copies and page range come from the dialog's printer
                                    // settings for this print only. They are not stored in nCopy,
                                    // sPage or ePage.
                                    short Copy = prtdoc.PrinterSettings.Copies;
                                    int spage = prtdoc.PrinterSettings.FromPage;
                                    int epage = prtdoc.PrinterSettings.ToPage;
                                    PrinterName = prtdoc.PrinterSettings.PrinterName;

                                    try
                                    {
                                        if (PrinterName != "")
                                        {
                                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                                            crReportDocument.PrintToPrinter(Copy, false, spage, epage);
                                        }
                                    }
                                    catch { }
                                }
                            }
                            else
                            {
                                crReportDocument.PrintOptions.PrinterName = PrinterName;
                                // Without a dialog, the copies and page range come from the nCopy,
                                // sPage and ePage fields.
                                crReportDocument.PrintToPrinter(nCopy, false, sPage, ePage);
                            }
                            // Marks the row Saved=1 after the print branch finishes.
                            GARLADOR.BLL.DB.GetData("update rx_NexiptelQ set ActionDate=GETDATE(),Saved=1,ActionBy='" +
                                     SqlText(GlobalVariables.LoggedInUserID) + "' where RecordID=" + SqlNumber(strrid));
                        }
                        else
                        {
                            // Preview binds the report to the viewer control and hides its print
                            // button.
                            objReportview.Rpt.ReportSource = crReportDocument;
                            objReportview.isPrinted = false;
                            objReportview.Rpt.ShowPrintButton = false;
                            ((Control)objReportview.Rpt).Show();
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "PrintMarReportSummary", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Fills the Prescription Ready For Pickup grid with prescriptions of NexIpTel-enabled
        /// patients whose fill date falls in the chosen range.
        /// </summary>
        private void btnSearchWaitingBin_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string whr = "";
                // RxStatus and Dispense_Status restrict the search to fixed code sets.
                whr = " and rx.RxStatus in (1,3,5,8,9,10,13) and rx.Dispense_Status not in (1,3,11) ";

                // Converting Fill_Date through style 101 (mm/dd/yyyy) drops its time part. Both
                // picker dates are passed as MM/dd/yyyy, so every fill on the from and to days is
                // included.
                whr += " and ( CONVERT(datetime,convert(varchar(20),rx.Fill_Date,101)) between " +
                   " CONVERT(datetime,'" + dtpFromWaitingBinRFP.Value.ToString("MM/dd/yyyy") + "') " +
                   " and CONVERT(datetime,'" + dtpToWaitingBinRFP.Value.ToString("MM/dd/yyyy") + "') )";

                // Combo index 1 lists rows not yet sent (flag null or not 1), index 2 lists only
                // sent rows, and any other index applies no filter on the flag.
                if (cmbRequestTypeRFP.SelectedIndex == 1)
                {
                    whr += " and isnull(rx.NexiptelOutgoingRequest,0)!=1 ";
                }
                else if (cmbRequestTypeRFP.SelectedIndex == 2)
                {
                    whr += " and isnull(rx.NexiptelOutgoingRequest,0)=1 ";
                }

                DataTable dt = new DataTable();
                // When the verification-queue setting is "1", only verified prescriptions are
                // listed. Otherwise the query is the same but without that filter.
                if (GlobalVariables.Apply_Verification_Queue == "1")
                {
                    // The left join to RX_Patient is combined with a WHERE test on pt.NexIpTel=1,
                    // so rows without a matching patient drop out. The transactionType column is a
                    // constant label. The Sent column renders the flag as Y or N.
                    dt = GARLADOR.BLL.DB.GetData(@"select 
ROW_NUMBER() over (order by rx.fill_date desc) SNo,rx.RecordID,'PrescriptionReadyForPickup' transactionType,
pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,	
rx.RxPrintID rxNumber, rx.Fill_Date lastPrescriptionFillDate, Due_Date, case isnull(rx.NexiptelOutgoingRequest,0) when 1 then 'Y' else 'N' end Sent
from RX_Process  rx
left outer join RX_Patient pt on pt.RecordID=rx.PatientID 
where isnull(pt.NexIpTel,0)=1 and isnull(rx.IsVerified,0)=1 " + whr);
                }
                else
                {
                    dt = GARLADOR.BLL.DB.GetData(@"select 
ROW_NUMBER() over (order by rx.fill_date desc) SNo,rx.RecordID,'PrescriptionReadyForPickup' transactionType,
pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,	
rx.RxPrintID rxNumber, rx.Fill_Date lastPrescriptionFillDate,Due_Date, case isnull(rx.NexiptelOutgoingRequest,0) when 1 then 'Y' else 'N' end Sent
from RX_Process  rx
left outer join RX_Patient pt on pt.RecordID=rx.PatientID 
where isnull(pt.NexIpTel,0)=1 " + whr);
                }

                dgvPrescriptionReadyForPickup.DataSource = dt;

                // The first tab's caption shows the row count of the latest search.
                tabControl3.TabPages[0].Text = "  Prescription Ready For Pickup  ( " + dt.Rows.Count + " )  ";

                ClsGeneral.DgvSetting(dgvPrescriptionReadyForPickup, true, "", "SNo,Select,Sent");
                // RecordID stays in the grid, hidden, because the send handler reads it to flag
                // RX_Process.
                dgvPrescriptionReadyForPickup.Columns["RecordID"].Visible = false;
                dgvPrescriptionReadyForPickup.Columns["transactionType"].Visible = false;
                try
                {
                    // The catch runs the same two statements again, so a failure there goes to the
                    // outer handler.
                    dgvPrescriptionReadyForPickup.Columns["SNo"].Width = 40;
                    dgvPrescriptionReadyForPickup.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvPrescriptionReadyForPickup.Columns["SNo"].Width = 40;
                    dgvPrescriptionReadyForPickup.Columns["SNo"].HeaderText = "";
                }

                try
                {
                    dgvPrescriptionReadyForPickup.Columns["Select"].Width = 20;
                    dgvPrescriptionReadyForPickup.Columns["Select"].HeaderText = "";
                }
                catch
                {
                    dgvPrescriptionReadyForPickup.Columns["Select"].Width = 20;
                    dgvPrescriptionReadyForPickup.Columns["Select"].HeaderText = "";
                }

                dgvPrescriptionReadyForPickup.Columns["phoneNumber"].Width = 100;
                dgvPrescriptionReadyForPickup.Columns["phoneNumber"].HeaderText = "Phone";
                dgvPrescriptionReadyForPickup.Columns["firstName"].Width = 200;
                dgvPrescriptionReadyForPickup.Columns["firstName"].HeaderText = "FirstName";
                dgvPrescriptionReadyForPickup.Columns["lastName"].Width = 200;
                dgvPrescriptionReadyForPickup.Columns["lastName"].HeaderText = "LastName";
                dgvPrescriptionReadyForPickup.Columns["rxNumber"].Width = 100;
                dgvPrescriptionReadyForPickup.Columns["rxNumber"].HeaderText = "RxNo";
                dgvPrescriptionReadyForPickup.Columns["lastPrescriptionFillDate"].Width = 100;
                dgvPrescriptionReadyForPickup.Columns["lastPrescriptionFillDate"].HeaderText = "FillDate";
                dgvPrescriptionReadyForPickup.Columns["Due_Date"].Width = 100;
                dgvPrescriptionReadyForPickup.Columns["Due_Date"].HeaderText = "DueDate";
                dgvPrescriptionReadyForPickup.Columns["Sent"].Width = 100;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnSearchWaitingBin_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void tabPrescriptionDueForRefill_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "tabPrescriptionDueForRefill_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Checks every pickup row and tints its select and SNo cells with the selected colour.
        /// </summary>
        private void btnSelectAllWaitingBinRFP_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (DataGridViewRow dr in dgvPrescriptionReadyForPickup.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnSelectAllWaitingBinRFP_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clears every pickup row's check and resets the select and SNo cell colours to the empty
        /// colour.
        /// </summary>
        private void btnUnselectAllWaitingBinRFP_Click(object sender, EventArgs e)
        {
             try
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (DataGridViewRow dr in dgvPrescriptionReadyForPickup.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnUnselectAllWaitingBinRFP_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sends a PrescriptionReadyForPickup request to the NexIPTel URL for each checked pickup
        /// row, then refreshes the grid. Only the first Rx_NexiptelSetting row is read.
        /// </summary>
        private void btnSendWaitingBinRFP_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable dtSetting = GARLADOR.BLL.DB.GetData("select * from Rx_NexiptelSetting");
                // Settings are validated in order: a row must exist, Active must be "1", and
                // apiKey and Url must be non-blank. The first check that fails shows its message
                // and stops before any request is sent.
                if (!(dtSetting.Rows.Count > 0))
                {
                    GARLADOR.Validation.v.MsgBox("nexiptel setting is not found in rx settings.");
                    return;
                }
                if (dtSetting.Rows[0]["Active"].ToString().Trim() != "1")
                {
                    GARLADOR.Validation.v.MsgBox("nexiptel setting is not Active in rx settings.");
                    return;
                }
                if (dtSetting.Rows[0]["apiKey"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("nexiptel apikey setting is not found in rx settings.");
                    return;
                }
                if (dtSetting.Rows[0]["Url"].ToString().Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("nexiptel url setting is not found in rx settings.");
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                string strrequest = "";
                bool issent = false;
                // Each checked row becomes its own request holding one outgoingRequests entry.
                foreach (DataGridViewRow dr in dgvPrescriptionReadyForPickup.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                        {
                            // JSON is built by concatenation. Dashes are removed from the phone,
                            // e.g. "555-123-4567" becomes "5551234567". Names and Rx number are
                            // lower-cased. The fill date is re-parsed from the cell text and
                            // written as yyyyMMdd. Messaging preference, drug type, language and
                            // status are fixed values.
                            strrequest = "{ \"apiKey\": \"" + dtSetting.Rows[0]["apiKey"].ToString().Trim() + "\", \"outgoingRequests\": [ " +
                     " {  \"transactionType\": \"PrescriptionReadyForPickup\", " +
                 "\"phoneNumber\": \"" + dr.Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim() + "\", " +
                 " \"firstName\": \"" + dr.Cells["firstName"].Value.ToString().ToLower().Trim() + "\", " +
                 "\"lastName\": \"" + dr.Cells["lastName"].Value.ToString().ToLower().Trim() + "\", " +
                 " \"rxNumber\": \"" + dr.Cells["rxNumber"].Value.ToString().ToLower().Trim() + "\", " +
                 "\"messagingPreference\": \"CALL\", " +
                 " \"DrugType\": \"Prescription\", " +
                 "\"preferredLanguage\": \"ENG\", " +
                 "\"status\": \"OK\", " +
                 " \"lastPrescriptionFillDate\": \"" + Convert.ToDateTime(dr.Cells["lastPrescriptionFillDate"].Value.ToString().Trim()).ToString("yyyyMMdd") + "\" } ]}";

                            // The JSON response is stored but not inspected. The row is flagged as
                            // sent whenever the call returns without throwing.
                            string jsonresponse = GARLADOR.WebServiceCall.NexIPTelRequest(dtSetting.Rows[0]["Url"].ToString().Trim(), strrequest);
                            // Sets NexiptelOutgoingRequest=1, which the Sent column and the
                            // request-type filter read.
                            GARLADOR.BLL.DB.GetData("update RX_Process set NexiptelOutgoingRequest=1 where RecordID='" + SqlText(dr.Cells["RecordID"].Value.ToString().Trim()) + "'");
                            issent = true;
                        }
                    }
                    catch(Exception ex)
                    {
                        // A failure on one row is shown and the loop goes on to the next checked
                        // row.
                        GARLADOR.Validation.v.MsgBox(ex.Message);
                    }
                }

                // The grid is re-searched only when at least one row was flagged.
                if (issent) btnSearchWaitingBin_Click(sender, e);
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnSendWaitingBinRFP_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fills the Prescription Due For Refill grid with prescriptions of NexIpTel-enabled
        /// patients whose due date falls in the chosen range and which still have quantity
        /// remaining.
        /// </summary>
        private void btnSearchWaitingBinDFR_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string whr = "";
                // Uses the same status filters as the pickup search, plus QtyRem converted to
                // money and required above zero.
                whr = " and rx.RxStatus in (1,3,5,8,9,10,13) and rx.Dispense_Status not in (1,3,11) and convert(money,rx.QtyRem)>0 ";

                // Due_Date is stripped of its time through style 101, so the from and to days are
                // included whole.
                whr += " and ( CONVERT(datetime,convert(varchar(20),rx.Due_Date,101)) between " +
                   " CONVERT(datetime,'" + dtpFromWaitingBinDFR.Value.ToString("MM/dd/yyyy") + "') " +
                   " and CONVERT(datetime,'" + dtpToWaitingBinDFR.Value.ToString("MM/dd/yyyy") + "') ) ";

                // Index 1 lists unsent and index 2 sent rows. This grid uses its own flag column,
                // NexiptelOutgoingRequestDueForRefill, not the pickup flag. Other indexes add no
                // filter.
                if (cmbRequestTypeDFR.SelectedIndex == 1)
                {
                    whr += " and isnull(rx.NexiptelOutgoingRequestDueForRefill,0)!=1";
                }
                else if (cmbRequestTypeDFR.SelectedIndex == 2)
                {
                    whr += " and isnull(rx.NexiptelOutgoingRequestDueForRefill,0)=1";
                }

                // Unlike the pickup search, this query has no verification-queue filter. Rows are
                // numbered by due date, newest first.
                DataTable dt = GARLADOR.BLL.DB.GetData(@"select 
ROW_NUMBER() over (order by rx.Due_Date desc) SNo,rx.RecordID,'PrescriptionDueForRefill' transactionType,
pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,	
rx.RxPrintID rxNumber, rx.Fill_Date lastPrescriptionFillDate, Due_Date,
case isnull(rx.NexiptelOutgoingRequestDueForRefill,0) when 1 then 'Y' else 'N' end Sent
from RX_Process  rx
left outer join RX_Patient pt on pt.RecordID=rx.PatientID 
where isnull(pt.NexIpTel,0)=1 " + whr);

                dgvPrescriptionDueForRefill.DataSource = dt;

                // The second tab's caption shows this search's row count.
                tabControl3.TabPages[1].Text = "  Prescription Due For Refill  ( " + dt.Rows.Count + " )  ";

                ClsGeneral.DgvSetting(dgvPrescriptionDueForRefill, true, "", "SNo,Select,Sent");
                // RecordID and transactionType are hidden but kept in the grid's data.
                dgvPrescriptionDueForRefill.Columns["RecordID"].Visible = false;
                dgvPrescriptionDueForRefill.Columns["transactionType"].Visible = false;
                try
                {
                    dgvPrescriptionDueForRefill.Columns["SNo"].Width = 40;
                    dgvPrescriptionDueForRefill.Columns["SNo"].HeaderText = "";
                }
                catch
                {
                    dgvPrescriptionDueForRefill.Columns["SNo"].Width = 40;
                    dgvPrescriptionDueForRefill.Columns["SNo"].HeaderText = "";
                }

                try
                {
                    dgvPrescriptionDueForRefill.Columns["Select"].Width = 20;
                    dgvPrescriptionDueForRefill.Columns["Select"].HeaderText = "";
                }
                catch
                {
                    dgvPrescriptionDueForRefill.Columns["Select"].Width = 20;
                    dgvPrescriptionDueForRefill.Columns["Select"].HeaderText = "";
                }

                dgvPrescriptionDueForRefill.Columns["phoneNumber"].Width = 100;
                dgvPrescriptionDueForRefill.Columns["phoneNumber"].HeaderText = "Phone";
                dgvPrescriptionDueForRefill.Columns["firstName"].Width = 200;
                dgvPrescriptionDueForRefill.Columns["firstName"].HeaderText = "FirstName";
                dgvPrescriptionDueForRefill.Columns["lastName"].Width = 200;
                dgvPrescriptionDueForRefill.Columns["lastName"].HeaderText = "LastName";
                dgvPrescriptionDueForRefill.Columns["rxNumber"].Width = 100;
                dgvPrescriptionDueForRefill.Columns["rxNumber"].HeaderText = "RxNo";
                dgvPrescriptionDueForRefill.Columns["lastPrescriptionFillDate"].Width = 100;
                dgvPrescriptionDueForRefill.Columns["lastPrescriptionFillDate"].HeaderText = "FillDate";
                dgvPrescriptionDueForRefill.Columns["Due_Date"].Width = 100;
                dgvPrescriptionDueForRefill.Columns["Due_Date"].HeaderText = "DueDate";
                dgvPrescriptionDueForRefill.Columns["Sent"].Width = 100;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnSearchWaitingBinDFR_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks every due-for-refill row and tints its select and SNo cells with the selected
        /// colour.
        /// </summary>
        private void btnSelectAllWaitingBinDFR_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (DataGridViewRow dr in dgvPrescriptionDueForRefill.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnSelectAllWaitingBinDFR_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Clears every due-for-refill row's check and resets its select and SNo cell colours to
        /// the empty colour.
        /// </summary>
        private void btnUnselectAllWaitingBinDFR_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (DataGridViewRow dr in dgvPrescriptionDueForRefill.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("HL7IncomingMsgQueue", "btnUnselectAllWaitingBinDFR_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}

/*
 * Adds to the charge-account statement screen the actions run on the rows ticked in its list.
 * These write statements as PDF files, export the list, and send overdue-balance reminders by
 * e-mail or text message. SelectedRows is the common gate, and each action stops when it returns
 * none. GetVFIDAta writes one statement PDF and appends it to DTVFIStatements, which
 * UploadAllFiles then walks to upload and record each file, so files must be listed before the
 * upload runs. The remaining handlers add sorting and keyboard moves.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// The statement screen's exports (statements as PDF files, the list), its overdue balance reminders
    /// by mail and text, the VFI statement files and their upload, and its keys.
    /// </summary>
    public partial class ChargeAccountStatement
    {
        /// <summary>The rows ticked in the list; a message and none when nothing is listed or ticked.</summary>
        private DataGridViewRow[] SelectedRows()
        {
            // Commits a checkbox still being edited, so the current row's tick is counted.
            dgvDisplayPrint.EndEdit();
            System.Collections.Generic.List<DataGridViewRow> rows = new System.Collections.Generic.List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgvDisplayPrint.Rows)
            {
                // An empty cell converts to false, so it counts as not ticked.
                if (Convert.ToBoolean(row.Cells["Select"].Value))
                    rows.Add(row);
            }
            // The message is shown but an empty array is still returned; callers stop on a length
            // of 0.
            if (dgvDisplayPrint.Rows.Count == 0)
                Validation.v.MsgBox("Data Not Found..!!");
            else if (rows.Count == 0)
                Validation.v.MsgBox("No Record Selected");
            return rows.ToArray();
        }

        /// <summary>The ticked statements written as PDF files (C:\BelmeRix\StatementPDF).</summary>
        private void btnExportInPDF_Click(object sender, EventArgs e)
        {
            try
            {
                if (SelectedRows().Length == 0)
                    return;
                Cursor = Cursors.WaitCursor;
                // Settings are loaded once and reused while the table has rows.
                if (DtMis == null || DtMis.Rows.Count <= 0)
                    DtMis = DB.GetData("select * from RX_Miscellaneous");
                Flag = "";
                // A null selected address throws here and ends in the catch below.
                PrintAccReport(cmbPaymentReceivingAddress.SelectedValue.ToString().Trim(), "", "paper", true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "btnExportInPDF_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs on every exit, including the early return and failures.
                Cursor = Cursors.Default;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (dgvDisplayPrint.Rows.Count > 0)
                ClsGeneral.ExportReport(dgvDisplayPrint, "ChargeAccountStatement", progressBar1);
            else
                Validation.v.MsgBox("Record Not Found..!!");
        }

        /// <summary>Mails each ticked account with a balance a reminder of what it owes.</summary>
        private void btnODEmail_Click(object sender, EventArgs e)
        {
            SendReminders(true);
        }

        /// <summary>Texts each ticked patient with a balance a reminder of what is owed.</summary>
        private void btnODText_Click(object sender, EventArgs e)
        {
            SendReminders(false);
        }

        private void SendReminders(bool ByEmail)
        {
            try
            {
                DataGridViewRow[] rows = SelectedRows();
                if (rows.Length == 0)
                    return;
                // Read fresh on each run, unlike DtMis, so changed mail settings take effect.
                DataTable dtMis = DB.GetData("select * from RX_Miscellaneous");
                int sent = 0;
                string failed = "";
                foreach (DataGridViewRow row in rows)
                {
                    decimal balance;
                    // Unparsable text leaves the balance at 0, so the row is skipped; "12.5" gives
                    // a message showing $12.50, while "" sends nothing.
                    decimal.TryParse(Convert.ToString(row.Cells["Balance"].Value), out balance);
                    // Skipped rows count neither as sent nor as failed.
                    if (balance <= 0)
                        continue;
                    string message = "Dear Customer, your charge account balance of $" + balance.ToString("0.00") + " is overdue. Please contact " + GlobalVariables.PharmacyName + " " + GlobalVariables.PharmacyPhone + ".";
                    string result = "";
                    bool ok;
                    if (ByEmail)
                    {
                        SqlCommand cmd = new SqlCommand("select EmailID from RX_Billing where RecordID = @BillingID");
                        // A non-numeric BillingID throws and ends the whole run in the catch, so
                        // no summary is shown.
                        cmd.Parameters.AddWithValue("@BillingID", Convert.ToInt64(row.Cells["BillingID"].Value));
                        string email = ClsGeneral.GetDataField(DB.GetData(cmd), "EmailID", 0);
                        // The && chain sends nothing when the account has no e-mail or there is no
                        // settings row; the sender and SMTP details come from the first settings
                        // row.
                        ok = email != "" && dtMis.Rows.Count > 0 && ClsGeneral.SendMyMail(email, ClsGeneral.GetDataField(dtMis, "EmailFrom", 0), GlobalVariables.PharmacyName + " Balance Reminder", "", "", message, false,
                            ClsGeneral.DecodePassword(ClsGeneral.GetDataField(dtMis, "EmailPassword", 0)), ClsGeneral.GetDataField(dtMis, "SMTPServer", 0), ClsGeneral.GetDataField(dtMis, "SMTPPort", 0), ClsGeneral.GetDataField(dtMis, "EnableSSL", 0));
                    }
                    else
                        ok = ClsGeneral.SendTextMessageManually(Convert.ToString(row.Cells["PatientID"].Value), "0", "Balance Reminder", message, true, ref result);
                    if (ok)
                        sent++;
                    else
                        failed += Environment.NewLine + row.Cells["Patient Name"].Value + " " + result;
                }
                // For example "Reminder sent : 2", followed by "Not sent :" and one line per
                // failed patient.
                Validation.v.MsgBox("Reminder sent : " + sent + (failed == "" ? "" : Environment.NewLine + "Not sent :" + failed));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccountStatement", "SendReminders", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>Faxing statements (the button is hidden) prints them as on paper.</summary>
        private void btnFaxStatement_Click(object sender, EventArgs e)
        {
            btnPrint_Click(sender, e);
        }

        /// <summary>
        /// Writes the patient's VFI statement (its rows in DtReport) as a PDF file under the VFI folder
        /// and lists it to be uploaded.
        /// </summary>
        private void GetVFIDAta(string PhAddressID, string PName, string PatientID, string BillingID, DataTable DtReport, DateTime BillDate)
        {
            // CreateDirectory does nothing when the folder already exists.
            string dir = Path.Combine(VFIDirPath, VFI_Dir);
            Directory.CreateDirectory(dir);
            // The name is the patient name without special characters, the bill date as
            // MM-dd-yyyy, and the first five characters of GenerateUniqueStringId.
            string fileName = ClsGeneral.RemoveSpecialCharac(PName) + "_" + BillDate.ToString("MM-dd-yyyy") + "_" + GenerateUniqueStringId().Substring(0, 5) + ".pdf";
            DataSet dsVFI = new DataSet();
            // A copy is added because a DataTable can belong to only one DataSet; adding DtReport
            // itself would throw if it already has one.
            dsVFI.Tables.Add(DtReport.Copy());
            // A new report is loaded from obj.FileName for each statement.
            crReportDocument = new ReportDocument();
            crReportDocument.Load(obj.FileName);
            crReportDocument.SetDataSource(dsVFI);
            crReportDocument.ExportToDisk(ExportFormatType.PortableDocFormat, Path.Combine(dir, fileName));
            DataRow dr = DTVFIStatements.NewRow();
            // Serial numbers start at 1 and follow the list's order.
            dr["SNo"] = DTVFIStatements.Rows.Count + 1;
            dr["Patient"] = PName;
            dr["Status"] = "";
            dr["IsSent"] = 0;
            dr["PatientID"] = Convert.ToInt64(PatientID);
            dr["BillingID"] = Convert.ToInt64(BillingID);
            dr["filename"] = fileName;
            // The total balance is taken from the first report row when that column exists,
            // otherwise left empty.
            dr["TotalBalance"] = DtReport.Rows.Count > 0 && DtReport.Columns.Contains("Total Balance") ? DtReport.Rows[0]["Total Balance"].ToString() : "";
            dr["VFIFilePath"] = Path.Combine(dir, fileName);
            DTVFIStatements.Rows.Add(dr);
            res++;
        }

        /// <summary>Uploads the listed VFI statement files to the VFI host and records the ones sent.</summary>
        private void UploadAllFiles(string PhAddressID, DateTime BillDate)
        {
            // With nothing listed, nothing is uploaded and no message is shown.
            if (DTVFIStatements == null || DTVFIStatements.Rows.Count == 0)
                return;
            int sent = 0;
            foreach (DataRow dr in DTVFIStatements.Rows)
            {
                try
                {
                    // One client per file; the trailing slash of ftpurl is trimmed so a single
                    // slash joins it to the file name.
                    using (WebClient client = new WebClient())
                    {
                        client.Credentials = new NetworkCredential(ftpusername, ftppassword);
                        client.UploadFile(ftpurl.TrimEnd('/') + "/" + dr["filename"], dr["VFIFilePath"].ToString());
                    }
                    // The row is marked sent only after UploadFile returns.
                    dr["IsSent"] = 1;
                    dr["Status"] = "Sent";
                    sent++;
                    // Records each uploaded statement as a VFI report for the screen's date range.
                    SqlCommand cmd = new SqlCommand("insert into Rx_ChargeAccountReportDetail (BillingID, PatientID, ReportFromDate, ReportToDate, ReportType, CreatedDate, RPH, PaymentReceivingAddress) " +
                        "values (@BillingID, @PatientID, @From, @To, 'VFI', @BillDate, @RPH, @Address)");
                    cmd.Parameters.AddWithValue("@BillingID", dr["BillingID"]);
                    cmd.Parameters.AddWithValue("@PatientID", dr["PatientID"]);
                    cmd.Parameters.AddWithValue("@From", dtpFrom.Value.ToString("MM/dd/yyyy"));
                    cmd.Parameters.AddWithValue("@To", dtpTo.Value.ToString("MM/dd/yyyy"));
                    cmd.Parameters.AddWithValue("@BillDate", BillDate);
                    cmd.Parameters.AddWithValue("@RPH", GlobalVariables.UserRID);
                    cmd.Parameters.AddWithValue("@Address", PhAddressID);
                    DB.GetData(cmd);
                }
                catch (Exception ex)
                {
                    // A failure is kept as the row's Status, and the loop goes on to the next
                    // file.
                    dr["Status"] = ex.Message;
                }
            }
            // For example "VFI Statements sent : 3 of 4".
            Validation.v.MsgBox("VFI Statements sent : " + sent + " of " + DTVFIStatements.Rows.Count);
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Colouring is redone after each sort.
            ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            DgvSNoChangeColor("");
        }

        private void cmbGroup_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            cmbGroup_SelectedIndexChanged(sender, e);
        }

        private void ChargeAccountStatement_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>Escape closes the screen.</summary>
        private void ChargeAccountStatement_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape key's character code.
            if (e.KeyChar == 27)
                Close();
        }

        /// <summary>Enter moves on through the filters to Generate.</summary>
        private void MoveOnEnter(KeyPressEventArgs e, Control next)
        {
            // 13 is the Enter key's character code; the handlers below chain group, patient type,
            // LTC name, from date and to date, then Generate.
            if (e.KeyChar == 13)
                next.Focus();
        }

        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The patient-name box jumps straight to Generate.
            MoveOnEnter(e, btnGenStatement);
        }

        private void cmbGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            MoveOnEnter(e, cmbPatientType);
        }

        private void cmbPatientType_KeyPress(object sender, KeyPressEventArgs e)
        {
            MoveOnEnter(e, cmbLTCName);
        }

        private void cmbLTCName_KeyPress(object sender, KeyPressEventArgs e)
        {
            MoveOnEnter(e, dtpFrom);
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            MoveOnEnter(e, dtpTo);
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            MoveOnEnter(e, btnGenStatement);
        }
    }
}

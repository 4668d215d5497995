/*
 * Lets the user pick a prescription whose PMP record is marked sent, not reversed and active, and
 * produce a revise (reverse) or void report file for it. Load builds the PMBProcess object from
 * the DSN connection string and fills the Rx # list; both send handlers use that object, so Load
 * has to run before either button is pressed. Each send reads settings from RX_PhrmRxProsessing
 * and checks them, prepares the local output folder (backing up and then clearing older files),
 * finds the Rx in rx_process and has PMBProcess write the file. When PDMPAutomatically is "1", the
 * file is uploaded by FTP or SFTP and a notice mail follows; otherwise the folder and the
 * PMPFTPURL address are opened for manual upload, and in both cases the list is reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Security.Cryptography;
using GARLADOR.BLL;
using System.Diagnostics;
using System.Linq;
using GARLADOR.HLSeven;
using System.IO.Ports;
using GARLADOR.SurescriptXML;
using GARLADOR.ClaimProcess;
using System.Configuration;
using GlobalData;
using GARLADOR.Utils;
using GARLADOR.PMP;
using static GARLADOR.Validation;

namespace GARLADOR.Reports
{
    public partial class ResendReversePMPReport : Form
    {
        /// <summary>
        /// Created in ResendReversePMPReport_Load, not in the constructor, so it is null until the
        /// form has loaded; both click handlers call it without checking.
        /// </summary>
        GARLADOR.PMP.PMBProcess objPMP;
        /// <summary>
        /// Reset to C:\PDMP\ on every send and changed to C:\ when that folder can't be created;
        /// generated files are written here and uploaded from here.
        /// </summary>
        public string pdmpdirectory = @"C:\PDMP\";
        /// <summary>
        /// Default only; each send overwrites it with the PDMPVersion setting, or with "4.2" when
        /// that setting is empty.
        /// </summary>
        string PDMPVersion = "4.2";
        /// <summary>
        /// Backs cmbRxId; row 0 is always the "Select" placeholder added by BindCombo.
        /// </summary>
        DataTable dtRxId;
        public ResendReversePMPReport()
        {
            InitializeComponent();
        }
      
        private void ResendReversePMPReport_Load(object sender, EventArgs e)
        {
            // The connection string is passed through ClsGeneral.DecodePassword before PMBProcess
            // gets it, the same way the mail code below builds its ClsGeneral object.
            objPMP = new GARLADOR.PMP.PMBProcess(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            BindCombo();
        }
        /// <summary>
        /// Fills cmbRxId with one entry per RxId, showing the Rx# text and keeping recordid as the
        /// value, and puts a "Select" row with recordid 0 first. The send handlers treat index 0 as
        /// "nothing chosen" and reject it.
        /// </summary>
        private void BindCombo()
        {
            try
            {
                dtRxId = new DataTable();
                // Grouped by RxId so each prescription appears once; max(recordid) picks its
                // latest PMP record, and the Rx# column is filled by a subquery on rx_process.
                dtRxId = DB.GetData("select distinct convert(varchar,RxId) as RxId , (select rxprintid from rx_process where recordid = rxid) Rx#, max(recordid) as recordid from RX_PMPProcess where IsSent='1' and IsReveresed='0' and active='1' group by rxid order by RxId ");
                DataRow dtRow;
                // The null check guards only this table; in the else branch a bare two-column
                // table is built so the combo still gets its placeholder row.
                if (dtRxId!=null)
	            {
                    dtRow = dtRxId.NewRow();
                    // InsertAt 0 puts the placeholder ahead of the ordered query rows;
                    // AcceptChanges then commits it, so the table has no pending row states when
                    // it is bound.
                    dtRxId.Rows.InsertAt(dtRow, 0);
                    dtRxId.Rows[0]["recordid"] = "0";
                    dtRxId.Rows[0]["Rx#"] = "Select";
                    dtRxId.AcceptChanges();

                    cmbRxId.DataSource = dtRxId;
                    cmbRxId.DisplayMember = "Rx#";
                    cmbRxId.ValueMember = "recordid";
	            }
                else
                {
                    // Same column names as the query result, so the "Select" row looks the same
                    // whichever branch ran.
                    DataTable dt = null;
                    dt = new DataTable();
                    DataColumn dcol = new DataColumn("recordid");
                    DataColumn dcol1 = new DataColumn("Rx#");
                    dt.Columns.Add(dcol);
                    dt.Columns.Add(dcol1);
                    dtRow = dt.NewRow();
                    dt.Rows.InsertAt(dtRow, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["Rx#"] = "Select";
                    dt.AcceptChanges();
                    cmbRxId.DataSource = dt; 
                }
            }
            catch (Exception ex)
            {

                // Bind failures are logged with the pharmacy, application and computer details,
                // and the form stays open with whatever the combo held before.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ResendReversePMPReport", "BindCombo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Builds and sends a revise (reverse) PDMP file for the chosen Rx. Steps run in a fixed
        /// order: check the selection and settings, prepare and back up the folders, generate the
        /// file, then upload or open it for manual upload. Any check that fails returns early
        /// before a file is touched.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Index 0 is the "Select" row from BindCombo, so it means no Rx has been picked.
                if (cmbRxId.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid Rx #..!!"); cmbRxId.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // One settings row; the Date column is today in SQL Server style 112 (yyyymmdd).
                // Every setting below is read from row 0 of this table.
                DataTable data = DB.GetData("Select top 1 convert(varchar,getdate(),112) as Date,* from RX_PhrmRxProsessing");
                if (data.Rows[0]["PMPFTPURL"] == null || data.Rows[0]["PMPFTPURL"] == DBNull.Value || data.Rows[0]["PMPFTPURL"].ToString().Trim() == "")
                {
                    v.MsgBox("InValid PDMP URL..!!");
                    return;
                }
                if (data.Rows[0]["PDMPVersion"] == null || data.Rows[0]["PDMPVersion"] == DBNull.Value || data.Rows[0]["PDMPVersion"].ToString().Trim() == "")
                {
                    // Writing the default back into the row lets the next line read the version
                    // the same way whether or not it was set.
                    data.Rows[0]["PDMPVersion"] = "4.2";
                }
                PDMPVersion = data.Rows[0]["PDMPVersion"].ToString();
                // FTP credentials, upload directory and a confirmation are needed only for
                // automatic upload; a "No" answer stops here with no file made.
                if (data.Rows[0]["PDMPAutomatically"].ToString() == "1")
                {
                    if (data.Rows[0]["FTPUserName"] == null || data.Rows[0]["FTPUserName"] == DBNull.Value || data.Rows[0]["FTPUserName"].ToString().Trim() == "")
                    {
                        v.MsgBox("InValid PDMP FTPUserName ..!!");
                        return;
                    }
                    if (data.Rows[0]["FTPPassword"] == null || data.Rows[0]["FTPPassword"] == DBNull.Value || data.Rows[0]["FTPPassword"].ToString().Trim() == "")
                    {
                        v.MsgBox("InValid PDMP FTPPassword ..!!");
                        return;
                    }
                    if (data.Rows[0]["PDMPUploadDir"] == null || data.Rows[0]["PDMPUploadDir"] == DBNull.Value || data.Rows[0]["PDMPUploadDir"].ToString().Trim() == "")
                    {
                        v.MsgBox("InValid PDMP Upload Directory ..!!");
                        return;
                    }
                    if (v.MsgBoxWarningYesNo("You want to upload PDMP file automatically ?") == DialogResult.No)
                    {
                        return;
                    }
                }
                Cursor.Current = Cursors.WaitCursor;
                
                // Both click handlers reset the folder, so a C:\ fallback from an earlier send is
                // not reused.
                pdmpdirectory = @"C:\PDMP\";
               
                try
                {
                    if (!Directory.Exists(pdmpdirectory))
                    {
                        Directory.CreateDirectory(pdmpdirectory);
                    }
                }
                catch
                {

                }
                // Checked again outside the try because the create call above swallows its errors.
                if (!Directory.Exists(pdmpdirectory))
                {
                    pdmpdirectory = @"C:\";
                }
                try
                {
                    if (!Directory.Exists(GlobalVariables.BarcodededRxPath + @"\PDMP"))
                    {
                        Directory.CreateDirectory(GlobalVariables.BarcodededRxPath + @"\PDMP");
                    }
                }
                catch
                {

                }
                // Older files are first copied into BarcodededRxPath\PDMP (after that folder is
                // emptied) and only then deleted from pdmpdirectory; doing the deletion first
                // would lose them. Each file error is ignored so one locked file doesn't stop the
                // rest.
                if (Directory.Exists(GlobalVariables.BarcodededRxPath + @"\PDMP"))
                {
                    System.IO.DirectoryInfo backDi = new System.IO.DirectoryInfo(GlobalVariables.BarcodededRxPath + @"\PDMP");
                    foreach (System.IO.FileInfo file in backDi.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                    foreach (string s in System.IO.Directory.GetFiles(pdmpdirectory))
                    {
                        try
                        {
                            System.IO.File.Copy(s, Path.Combine(GlobalVariables.BarcodededRxPath + @"\PDMP", Path.GetFileName(s)), true);
                        }
                        catch
                        {
                        }
                    }
                }
                System.IO.DirectoryInfo backExistFileDi = new System.IO.DirectoryInfo(pdmpdirectory);
                // Clearing the folder leaves the newly generated report as the only file in it
                // when it is opened for manual upload.
                foreach (System.IO.FileInfo file in backExistFileDi.GetFiles())
                {
                    try
                    {
                        file.Delete();
                    }
                    catch
                    {

                    }
                }
                // The displayed Rx# is matched to rxsearchid with hyphens removed and single
                // quotes doubled for the SQL literal, e.g. "12-345" becomes '12345'.
                DataTable dt = GARLADOR.BLL.DB.GetData("Select * from rx_process where rxsearchid='" + cmbRxId.Text.ToString().Replace("-", "").Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count >= 1)
                {
                    string FileName;
                    // FileName starts as today's date in style 112 and is passed by ref, so the
                    // name set by GenerateReverseRequest is the one used for upload and in the
                    // messages.
                    FileName = GARLADOR.BLL.DB.GetData("Select convert(varchar,getdate(),112)").Rows[0][0].ToString();
                    objPMP.GenerateReverseRequest(PDMPVersion, Convert.ToInt64(dt.Rows[0]["RecordID"].ToString()), ref FileName, pdmpdirectory, true);
                    if (data.Rows[0]["PDMPAutomatically"].ToString() == "1")
                    {

                        // The upload method is compared trimmed and upper-cased, so "ftp " counts
                        // as FTP; any value other than FTP or SFTP uploads nothing and sends no
                        // mail.
                        if (data.Rows[0]["PDMPUploadMethod"].ToString().ToUpper().Trim() == "FTP")
                        {
                            if (new PMPSendManually().Upload_FTP_PdmpReport(pdmpdirectory + FileName, FileName, data))
                            {
                                // The notice mail is sent only after the upload returns true; its
                                // date uses style 101 (mm/dd/yyyy) and its SMTP settings come from
                                // the first RX_Miscellaneous row.
                                DataTable dtMisc = GARLADOR.BLL.DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                                GARLADOR.PMP.ClsGeneral objClsGeneral = new GARLADOR.PMP.ClsGeneral(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                                string strmsg = "Revise PDMP File '" + FileName + "<br/>Sent Date : " + dtMisc.Rows[0]["CurrentDate"];
                                if (objClsGeneral.SendMail(data.Rows[0]["PMPEmail"].ToString(), dtMisc.Rows[0]["EmailFrom"].ToString().Trim(), "Revise PDMP Report Sent", dtMisc.Rows[0]["BCCTo"].ToString().Trim(), dtMisc.Rows[0]["CCTo"].ToString().Trim(), strmsg, true,
                                    ClsGeneral.DecodePassword(dtMisc.Rows[0]["EmailPassword"].ToString().Trim()), dtMisc.Rows[0]["SMTPServer"].ToString().Trim(), dtMisc.Rows[0]["SMTPPort"].ToString().Trim(), "true"))
                                {

                                }
                            }
                        }
                        else if (data.Rows[0]["PDMPUploadMethod"].ToString().ToUpper().Trim() == "SFTP")
                        {
                            if (new PMPSendManually().UploadSFTPPdmpReport(pdmpdirectory + FileName, data))
                            {
                                DataTable dtMisc = GARLADOR.BLL.DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                                GARLADOR.PMP.ClsGeneral objClsGeneral = new GARLADOR.PMP.ClsGeneral(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                                string strmsg = "Revise PDMP File '" + FileName + "<br/>Sent Date : " + dtMisc.Rows[0]["CurrentDate"]+"<br/>";
                                if (objClsGeneral.SendMail(data.Rows[0]["PMPEmail"].ToString(), dtMisc.Rows[0]["EmailFrom"].ToString().Trim(), "Revise PDMP Report Sent", dtMisc.Rows[0]["BCCTo"].ToString().Trim(), dtMisc.Rows[0]["CCTo"].ToString().Trim(), strmsg, true,
                                    ClsGeneral.DecodePassword(dtMisc.Rows[0]["EmailPassword"].ToString().Trim()), dtMisc.Rows[0]["SMTPServer"].ToString().Trim(), dtMisc.Rows[0]["SMTPPort"].ToString().Trim(), "true"))
                                {

                                }
                            }
                        }

                    }
                    else
                    {
                        // Manual path: after the message, the output folder and the PMPFTPURL
                        // address are both passed to Process.Start for the user to upload by hand.
                        this.Cursor = Cursors.Arrow;
                        v.MsgBox("Revise PDMP File '" + FileName + "' Created Successfully at \r\n\r\n'" + pdmpdirectory + "'");
                        Process.Start(pdmpdirectory);
                        Process.Start(data.Rows[0]["PMPFTPURL"].ToString());
                    }
                    // Re-reads the list after the file is made, on both the automatic and the
                    // manual path.
                    BindCombo();
                }
                else
                {
                    v.MsgBox("Invalid Rx#..");
                }
                return;

            }
            catch (Exception ex)
            {

                // Errors go back to the caller without a message or log entry, unlike BindCombo;
                // the finally block still resets the cursor.
                throw ex;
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
        /// Enter and Leave reuse the mouse handlers so keyboard focus shows the same highlight as
        /// hovering; all three buttons share these four handlers through sender.
        /// </summary>
        private void btnSend_Enter(object sender, EventArgs e)
        {
            btnSend_MouseEnter(sender, e);
        }

        private void btnSend_Leave(object sender, EventArgs e)
        {
            btnSend_MouseLeave(sender, e);
        }

        private void btnSend_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSend_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button with its current Enabled value, so leaving a disabled button does
            // not make it look enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void ResendReversePMPReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Escape closes the form just like Cancel.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("ResendReversePMPReport", "ResendReversePMPReport_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same sequence as btnSend_Click, but the file comes from GenerateVoidRequest, which gets
        /// one more argument (false), and the messages and mail say "Void" instead of "Revise". The
        /// same settings checks and folder backup and clearing run first, so a change to one
        /// handler usually has to be made to the other as well.
        /// </summary>
        private void btnVoid_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (cmbRxId.SelectedIndex == 0)
                {
                    v.MsgBox("Invalid Rx #..!!"); cmbRxId.Focus();
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                DataTable data = DB.GetData("Select top 1 convert(varchar,getdate(),112) as Date,* from RX_PhrmRxProsessing");
                if (data.Rows[0]["PMPFTPURL"] == null || data.Rows[0]["PMPFTPURL"] == DBNull.Value || data.Rows[0]["PMPFTPURL"].ToString().Trim() == "")
                {
                    v.MsgBox("InValid PDMP URL..!!");
                    return;
                }
                if (data.Rows[0]["PDMPVersion"] == null || data.Rows[0]["PDMPVersion"] == DBNull.Value || data.Rows[0]["PDMPVersion"].ToString().Trim() == "")
                {
                    data.Rows[0]["PDMPVersion"] = "4.2";
                }
                PDMPVersion = data.Rows[0]["PDMPVersion"].ToString();
                if (data.Rows[0]["PDMPAutomatically"].ToString() == "1")
                {
                    if (data.Rows[0]["FTPUserName"] == null || data.Rows[0]["FTPUserName"] == DBNull.Value || data.Rows[0]["FTPUserName"].ToString().Trim() == "")
                    {
                        v.MsgBox("InValid PDMP FTPUserName ..!!");
                        return;
                    }
                    if (data.Rows[0]["FTPPassword"] == null || data.Rows[0]["FTPPassword"] == DBNull.Value || data.Rows[0]["FTPPassword"].ToString().Trim() == "")
                    {
                        v.MsgBox("InValid PDMP FTPPassword ..!!");
                        return;
                    }
                    if (data.Rows[0]["PDMPUploadDir"] == null || data.Rows[0]["PDMPUploadDir"] == DBNull.Value || data.Rows[0]["PDMPUploadDir"].ToString().Trim() == "")
                    {
                        v.MsgBox("InValid PDMP Upload Directory ..!!");
                        return;
                    }
                    if (v.MsgBoxWarningYesNo("You want to upload PDMP file automatically ?") == DialogResult.No)
                    {
                        return;
                    }
                }
                Cursor.Current = Cursors.WaitCursor;

                pdmpdirectory = @"C:\PDMP\";

                try
                {
                    if (!Directory.Exists(pdmpdirectory))
                    {
                        Directory.CreateDirectory(pdmpdirectory);
                    }
                }
                catch
                {

                }
                if (!Directory.Exists(pdmpdirectory))
                {
                    pdmpdirectory = @"C:\";
                }
                try
                {
                    if (!Directory.Exists(GlobalVariables.BarcodededRxPath + @"\PDMP"))
                    {
                        Directory.CreateDirectory(GlobalVariables.BarcodededRxPath + @"\PDMP");
                    }
                }
                catch
                {

                }
                if (Directory.Exists(GlobalVariables.BarcodededRxPath + @"\PDMP"))
                {
                    System.IO.DirectoryInfo backDi = new System.IO.DirectoryInfo(GlobalVariables.BarcodededRxPath + @"\PDMP");
                    foreach (System.IO.FileInfo file in backDi.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                    foreach (string s in System.IO.Directory.GetFiles(pdmpdirectory))
                    {
                        try
                        {
                            System.IO.File.Copy(s, Path.Combine(GlobalVariables.BarcodededRxPath + @"\PDMP", Path.GetFileName(s)), true);
                        }
                        catch
                        {
                        }
                    }
                }
                System.IO.DirectoryInfo backExistFileDi = new System.IO.DirectoryInfo(pdmpdirectory);
                foreach (System.IO.FileInfo file in backExistFileDi.GetFiles())
                {
                    try
                    {
                        file.Delete();
                    }
                    catch
                    {

                    }
                }
                DataTable dt = GARLADOR.BLL.DB.GetData("Select * from rx_process where rxsearchid='" + cmbRxId.Text.ToString().Replace("-", "").Trim().Replace("'", "''") + "'");
                if (dt.Rows.Count >= 1)
                {
                    string FileName;
                    FileName = GARLADOR.BLL.DB.GetData("Select convert(varchar,getdate(),112)").Rows[0][0].ToString();
                    // FileName is passed by ref here too, and the name set by the call is the one
                    // uploaded and reported.
                    objPMP.GenerateVoidRequest(PDMPVersion, Convert.ToInt64(dt.Rows[0]["RecordID"].ToString()), ref FileName, pdmpdirectory, true, false);
                    if (data.Rows[0]["PDMPAutomatically"].ToString() == "1")
                    {

                        if (data.Rows[0]["PDMPUploadMethod"].ToString().ToUpper().Trim() == "FTP")
                        {
                            if (new PMPSendManually().Upload_FTP_PdmpReport(pdmpdirectory + FileName, FileName, data))
                            {
                                DataTable dtMisc = GARLADOR.BLL.DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                                GARLADOR.PMP.ClsGeneral objClsGeneral = new GARLADOR.PMP.ClsGeneral(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                                string strmsg = "Void PDMP File '" + FileName + "<br/>Sent Date : " + dtMisc.Rows[0]["CurrentDate"];
                                if (objClsGeneral.SendMail(data.Rows[0]["PMPEmail"].ToString(), dtMisc.Rows[0]["EmailFrom"].ToString().Trim(), "Void PDMP Report Sent", dtMisc.Rows[0]["BCCTo"].ToString().Trim(), dtMisc.Rows[0]["CCTo"].ToString().Trim(), strmsg, true,
                                    ClsGeneral.DecodePassword(dtMisc.Rows[0]["EmailPassword"].ToString().Trim()), dtMisc.Rows[0]["SMTPServer"].ToString().Trim(), dtMisc.Rows[0]["SMTPPort"].ToString().Trim(), "true"))
                                {

                                }
                            }
                        }
                        else if (data.Rows[0]["PDMPUploadMethod"].ToString().ToUpper().Trim() == "SFTP")
                        {
                            if (new PMPSendManually().UploadSFTPPdmpReport(pdmpdirectory + FileName, data))
                            {
                                DataTable dtMisc = GARLADOR.BLL.DB.GetData("select top 1 convert(varchar,getdate(),101) as CurrentDate,* from RX_Miscellaneous");
                                GARLADOR.PMP.ClsGeneral objClsGeneral = new GARLADOR.PMP.ClsGeneral(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                                string strmsg = "Void PDMP File '" + FileName + "<br/>Sent Date : " + dtMisc.Rows[0]["CurrentDate"] + "<br/>";
                                if (objClsGeneral.SendMail(data.Rows[0]["PMPEmail"].ToString(), dtMisc.Rows[0]["EmailFrom"].ToString().Trim(), "Void PDMP Report Sent", dtMisc.Rows[0]["BCCTo"].ToString().Trim(), dtMisc.Rows[0]["CCTo"].ToString().Trim(), strmsg, true,
                                    ClsGeneral.DecodePassword(dtMisc.Rows[0]["EmailPassword"].ToString().Trim()), dtMisc.Rows[0]["SMTPServer"].ToString().Trim(), dtMisc.Rows[0]["SMTPPort"].ToString().Trim(), "true"))
                                {

                                }
                            }
                        }

                    }
                    else
                    {
                        this.Cursor = Cursors.Arrow;
                        v.MsgBox("Void PDMP File '" + FileName + "' Created Successfully at \r\n\r\n'" + pdmpdirectory + "'");
                        Process.Start(pdmpdirectory);
                        Process.Start(data.Rows[0]["PMPFTPURL"].ToString());
                    }
                    // Reloads the list so the combo shows the current rows from the database after
                    // the void file is made.
                    BindCombo();
                }
                else
                {
                    v.MsgBox("Invalid Rx#..");
                }
                return;

            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}

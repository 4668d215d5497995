/*
 * Adds export and lookup behaviour to the CustomLogs form. Two export routines collect the numeric
 * RecordID of every row in dgvList and query Rxv_Process_New for those prescriptions. They flatten
 * the result into CSV text and write it into a fixed folder on drive C, which is emptied first.
 * The 340B export can then hand the file to the winscp.com console for upload, using settings from
 * DataReporting_setting. Other handlers open change-of-drug popups for checked rows, toggle row
 * selection and claim details from the grid, move focus on Enter, and fill BIN and group lists and
 * an insurance search grid.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;

using System.Data.SqlClient;
using System.Net.Mail;
using System.Configuration;
using GARLADOR.BLL;

namespace GARLADOR
{
    internal partial class CustomLogs : System.Windows.Forms.Form
    {
        #region =======================================Dynasty Pharmaceuticals Data File========================

        /// <summary>
        /// Builds a thirteen-column CSV, from Rx # to Patients Identifier, for every grid row whose
        /// RecordID is numeric, writes it into its own folder and opens that folder in the shell.
        /// With an empty grid it only shows a message and returns focus to cmbDataExport. Any
        /// exception is logged through Errorlog and shown. The finally block always restores the
        /// cursor and moves focus to btnPVS.
        /// </summary>
        public void Dynasty_Pharmaceuticals_Data_File()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The folder is created on first use and every file in it is then deleted, so
                    // after the export it holds only the file written below. A file that cannot be
                    // deleted, or any failure in this block, is ignored and the export carries on.
                    string directoryPath = "C:\\BelmeRix\\Dynasty_Pharmaceuticals_Data_File";
                    try
                    {
                        if (!System.IO.Directory.Exists(directoryPath))
                        {
                            System.IO.Directory.CreateDirectory(directoryPath);
                        }
                        System.IO.DirectoryInfo directory = new DirectoryInfo(directoryPath);
                        foreach (FileInfo file in directory.GetFiles())
                        {
                            try { file.Delete(); }
                            catch { }
                        }
                    }
                    catch
                    { }
                    // The bar counts grid rows. The loop below advances it one step per row, and
                    // it is forced to full once the file is written.
                    progressBar1.Visible = true;
                    progressBar1.Maximum = dgvList.Rows.Count;
                    string queryUpdate = "";
                    string comma = ",";
                    string RecordIDs = "";
                    DataTable dt = new DataTable();
                    System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();

                    string LineString = "";
                    
                    RecordIDs = "";
                    // Joins the IDs into a comma-separated list for the SQL IN clause. For grid
                    // RecordIDs 12, blank and 40, the blank fails the numeric check and the result
                    // is 12,40. A row whose cell value is null throws inside the try, is skipped
                    // and does not advance the progress bar.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["RecordID"].Value.ToString().Trim()))
                            {
                                if (RecordIDs.Trim() == "") RecordIDs = dr.Cells["RecordID"].Value.ToString().Trim();
                                else RecordIDs = RecordIDs + "," + dr.Cells["RecordID"].Value.ToString().Trim();
                            }
                            progressBar1.Value++;
                        }
                        catch { }
                    }

                    // The column aliases are read back by name in the loop below, so renaming an
                    // alias here needs the same change there. Dates use CONVERT style 101
                    // (mm/dd/yyyy). Control_Class 2 to 6 becomes C1 to C5, and 1 or any other
                    // value becomes R. InsurancePlanId 0 is reported as CASH and anything else as
                    // INSURANCE. Rows come newest fill first.
                    queryUpdate = "select rxprintid 'Rx #',convert(varchar(20),Fill_Date,101) 'Fill Date',Drug_Name 'Drug Name',dbo.FormatNDC(NDC_ProductID) 'Drug NDC',case Control_Class when 1 then 'R' when 2 then 'C1'when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' else 'R' end as 'Control Class',QtyFilled 'Qty Filled', Days 'Days',PrescriberName 'Prescriber Name',DEA_Number 'Prescriber DEA#',PrZip 'Prescriber Zip code', case InsurancePlanId when 0 then 'CASH' else 'INSURANCE' end 'Form of payment',Zip 'Patients Zip Code',PatientID 'Patients Identifier' from Rxv_Process_New where rxid in (" + RecordIDs + ") order by Fill_Date desc";
                    dt = GARLADOR.BLL.DB.GetData(queryUpdate);
                    if (dt.Rows.Count > 0)
                    {
                        lst = new System.Collections.Generic.List<string>();
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Each value is trimmed, commas and double quotes become spaces,
                                // single quotes are dropped, and CR/LF pairs or lone CR or LF
                                // become spaces, so no value can add a column or a row. For
                                // example, Smith, John becomes Smith  John. Every cell but the
                                // last gets a trailing separator.
                                lst.Add(dt.Rows[i]["Rx #"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Fill Date"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Drug Name"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Drug NDC"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Control Class"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Qty Filled"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Days"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Prescriber Name"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Prescriber DEA#"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Prescriber Zip code"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Form of payment"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                lst.Add(dt.Rows[i]["Patients Zip Code"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + comma);

                                // The last column ends the record with a lone carriage return
                                // instead of a comma; the header line below uses the same
                                // terminator.
                                lst.Add(dt.Rows[i]["Patients Identifier"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + "\r");
                            }

                            // lst holds one entry per cell in row order, each already carrying its
                            // separator or terminator, so appending them in sequence rebuilds the
                            // rows.
                            System.Text.StringBuilder sValue = new System.Text.StringBuilder();
                            foreach (string line in lst)
                            {
                                sValue.Append(line);
                            }


                            LineString += sValue.ToString();
                            MemoryManagement.FlushMemory();
                        }
                    }
                    // The name is pharmacy name, NCPDP, CurrentDate as yyyyMMdd and then as
                    // hhmmss, joined by underscores, with a .csv extension. The pharmacy name is
                    // used as is, spaces included.
                    string fileName = GlobalData.GlobalVariables.PharmacyName + "_" + GlobalData.GlobalVariables.PharmacyNCPDP + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss") + ".csv";
                    // LineString is empty when the query returned no rows. Then no file is
                    // written, but the folder is still opened below.
                    if (LineString.Trim() != "")
                    {
                        // The header names match the query aliases in the same order as the cells
                        // appended above.
                        LineString = "Rx #,Fill Date,Drug Name,Drug NDC,Control Class,Qty Filled,Days,Prescriber Name,Prescriber DEA#,Prescriber Zip code,Form of payment,Patients Zip Code,Patients Identifier\r" + LineString;
                        File.WriteAllText(directoryPath + "\\" + fileName, LineString);
                    }
                    progressBar1.Value = dgvList.Rows.Count;
                    System.Diagnostics.Process.Start(directoryPath);
                }
                else
                {
                    // An empty grid means nothing to export: the user is told and focus goes back
                    // to the export selector.
                    Validation.v.MsgBox("No Record Found For Export.");
                    cmbDataExport.Focus();
                    cmbDataExport.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // The log entry records the form, method, pharmacy and an application, version and
                // computer label before the message is shown.
                Errorlog.WriteError("CustomLogs", "Dynasty_Pharmaceuticals_Data_File", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                btnPVS.Focus();
                btnPVS.Select();
            }
        }

        #endregion

        #region =================================Daily_Prescription_File_340B========================

        /// <summary>
        /// Gathers IDs the same way as the other export but writes twenty-four columns for 340B
        /// reporting, then asks whether to upload. On Yes it checks the first DataReporting_setting
        /// row and, when it is live and has URL, port, login and password, calls
        /// Upload340BReportingFileToSftpServer. On No it only opens the folder.
        /// </summary>
        public void Daily_Prescription_File_340B()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // Emptied before each run like the other export folder, so after writing it
                    // holds just the file named below.
                    string directoryPath = "C:\\BelmeRix\\Daily_Prescription_File_340B";
                    try
                    {
                        if (!System.IO.Directory.Exists(directoryPath))
                        {
                            System.IO.Directory.CreateDirectory(directoryPath);
                        }
                        System.IO.DirectoryInfo directory = new DirectoryInfo(directoryPath);
                        foreach (FileInfo file in directory.GetFiles())
                        {
                            try { file.Delete(); }
                            catch { }
                        }
                    }
                    catch
                    { }
                    progressBar1.Visible = true;
                    progressBar1.Maximum = dgvList.Rows.Count;
                    string queryUpdate = "";
                    string comma = ",";
                    string RecordIDs = "";
                    DataTable dt = new DataTable();
                    System.Collections.Generic.List<string> lst = new System.Collections.Generic.List<string>();

                    string LineString = "";
                    
                    RecordIDs = "";
                    // Same gathering as the other export: numeric RecordIDs joined with commas,
                    // one progress step per row, rows that throw skipped.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["RecordID"].Value.ToString().Trim()))
                            {
                                if (RecordIDs.Trim() == "") RecordIDs = dr.Cells["RecordID"].Value.ToString().Trim();
                                else RecordIDs = RecordIDs + "," + dr.Cells["RecordID"].Value.ToString().Trim();
                            }
                            progressBar1.Value++;
                        }
                        catch { }
                    }

                    // Service_provider_ID is the first NPI in Rx_PhNcpdp matching the row's NCPDP.
                    // For cash claims (InsurancePlanId 0), INSURANCE_PAID is '0.00', PATIENT_COPAY
                    // is the full total and INSURANCE_NAME is Cash; otherwise the approved amount,
                    // copay and plan name are used. Product_Serialization_Number, Ship_to_Date and
                    // Ship_to_Location are always empty. Rows come oldest fill first.
                    queryUpdate = "select RxID Prescription_id,NPI PROVIDER_NPI,CONVERT(varchar(20),Written_Date,101) Date_prescribed,(select top 1 NPI from Rx_PhNcpdp where NCPDP=Rxv_Process_New.NCPDP) Service_provider_ID,CONVERT(varchar(20),Fill_Date,101) Service_DATE,RxPrintID RX_NUMBER,Refills_Display REFILL,Refills REFILL_ALLOWED, QtyFilled RX_QTY, Days DAYS_SUPPLY,DRUG_NAME,NDC_ProductID NDC,'' Product_Serialization_Number, case InsurancePlanId when 0 then '0.00' else ApprovedByIns end INSURANCE_PAID,case InsurancePlanId when 0 then total else Copay end PATIENT_COPAY,case InsurancePlanId when 0 then 'Cash' else [Plan] end INSURANCE_NAME, Plan_Bin Payer_BIN,Processor_Control Payer_PCN, CardID Member_ID,LName PATIENT_LAST, FName PATIENT_FIRST,CONVERT(varchar(20),DOB,101) PATIENT_DOB,'' Ship_to_Date,'' Ship_to_Location from Rxv_Process_New  where RxID in (" + RecordIDs + ") order by Fill_Date ";
                    dt = GARLADOR.BLL.DB.GetData(queryUpdate);
                    if (dt.Rows.Count > 0)
                    {
                        lst = new System.Collections.Generic.List<string>();
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                // Values here are only trimmed before the separator is added, and
                                // the order of these calls must match the header string written
                                // below.
                                lst.Add(dt.Rows[i]["Prescription_id"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["PROVIDER_NPI"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Date_prescribed"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Service_provider_ID"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Service_DATE"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["RX_NUMBER"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["REFILL"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["REFILL_ALLOWED"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["RX_QTY"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["DAYS_SUPPLY"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["DRUG_NAME"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["NDC"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Product_Serialization_Number"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["INSURANCE_PAID"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["PATIENT_COPAY"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["INSURANCE_NAME"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Payer_BIN"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Payer_PCN"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Member_ID"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["PATIENT_LAST"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["PATIENT_FIRST"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["PATIENT_DOB"].ToString().Trim() + comma);

                                lst.Add(dt.Rows[i]["Ship_to_Date"].ToString().Trim() + comma);

                                // The final column closes the record with a carriage return, the
                                // same terminator the header uses.
                                lst.Add(dt.Rows[i]["Ship_to_Location"].ToString().Trim() + "\r");
                            }

                            System.Text.StringBuilder sValue = new System.Text.StringBuilder();
                            foreach (string line in lst)
                            {
                                sValue.Append(line);
                            }

                            LineString += sValue.ToString();
                            MemoryManagement.FlushMemory();
                        }
                    }
                    // Spaces in the pharmacy name become underscores here. For example, Corner
                    // Drug with NCPDP 1234567 starts the name as Corner_Drug_1234567_, followed by
                    // the date and time parts and .csv.
                    string fileName = GlobalData.GlobalVariables.PharmacyName.Replace(" ", "_") + "_" + GlobalData.GlobalVariables.PharmacyNCPDP + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss") + ".csv";
                    if (LineString.Trim() != "")
                    {
                        LineString = "Prescription_id,PROVIDER_NPI,Date_prescribed,Service_provider_ID,Service_DATE,RX_NUMBER,REFILL,REFILL_ALLOWED,RX_QTY,DAYS_SUPPLY,DRUG_NAME,NDC,Product_Serialization_Number,INSURANCE_PAID,PATIENT_COPAY,INSURANCE_NAME,Payer_BIN,Payer_PCN,Member_ID,PATIENT_LAST,PATIENT_FIRST,PATIENT_DOB,Ship_to_Date,Ship_to_Location\r" + LineString;
                        File.WriteAllText(directoryPath + "\\" + fileName, LineString);
                    }

                    // The question is asked even when no file was written. Each early return below
                    // still runs the finally block, so the cursor and focus are restored.
                    if(Validation.v.MsgBoxWarningYesNo("Do you want to upload 340b Reporting data automatically ?")== DialogResult.Yes)
                    {
                        // Only the first settings row is checked; its columns decide whether the
                        // upload may run.
                        DataTable dtSetting = GARLADOR.BLL.DB.GetData("select top 1 * from DataReporting_setting");
                        if (dtSetting.Rows.Count > 0)
                        {
                            // islive must hold exactly 1 after trimming; any other value stops the
                            // upload with a message and opens the folder.
                            if (dtSetting.Rows[0]["islive"].ToString().Trim() != "1")
                            {
                                Validation.v.MsgBox("340B Reporting auto upload is not enabled..");
                                System.Diagnostics.Process.Start(directoryPath);
                                return;
                            }
                            // URL, port, login and password are each required. The first empty one
                            // is reported, the folder is opened and the method ends without
                            // uploading.
                            if (dtSetting.Rows[0]["SFTPUrl"].ToString().Trim() == "")
                            {
                                Validation.v.MsgBox("340B Reporting sftp url is not found in setting.");
                                System.Diagnostics.Process.Start(directoryPath);
                                return;
                            }
                            if (dtSetting.Rows[0]["SFTPPort"].ToString().Trim() == "")
                            {
                                Validation.v.MsgBox("340B Reporting sftp port is not found in setting.");
                                System.Diagnostics.Process.Start(directoryPath);
                                return;
                            }
                            if (dtSetting.Rows[0]["SFTPLogin"].ToString().Trim() == "")
                            {
                                Validation.v.MsgBox("340B Reporting sftp user name is not found in setting.");
                                System.Diagnostics.Process.Start(directoryPath);
                                return;
                            }
                            if (dtSetting.Rows[0]["SFTPPassword"].ToString().Trim() == "")
                            {
                                Validation.v.MsgBox("340B Reporting sftp password is not found in setting.");
                                System.Diagnostics.Process.Start(directoryPath);
                                return;
                            }
                            // Passes the export folder and the file name built above, so the
                            // upload sends the file just written.
                            Upload340BReportingFileToSftpServer(directoryPath, fileName);
                        }
                        else
                        {
                            // Without a settings row there is no upload and no message; only the
                            // folder opens.
                            System.Diagnostics.Process.Start(directoryPath);
                            return;
                        }
                    }
                    else
                    {
                        // Only this branch fills the progress bar before opening the folder.
                        progressBar1.Value = dgvList.Rows.Count;
                        System.Diagnostics.Process.Start(directoryPath);
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found For Export.");
                    cmbDataExport.Focus();
                    cmbDataExport.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "Daily_Prescription_File_340B", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                btnPVS.Focus();
                btnPVS.Select();
            }
        }

        /// <summary>
        /// Uploads one file by starting the winscp.com console, feeding it a script through
        /// standard input and showing its output in a message box. Returns true when the exit code
        /// is 0 or 1. Returns false for any other code, a missing program folder or an exception.
        /// </summary>
        private bool Upload340BReportingFileToSftpServer(string folderPath, string FileName)
        {
            try
            {
                // Every settings row is read, but only row 0 is used below for the session
                // details.
                DataTable dtSetting = GARLADOR.BLL.DB.GetData("select * from DataReporting_setting");
                // The program folder comes from the PDMPWinSCPPath app setting, and a fixed folder
                // on drive C is tried when that folder is absent. A missing key makes ToString
                // throw, which reaches the catch below and is shown as a Winscp Error.
                string winscpPath = System.Configuration.ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                if (!System.IO.Directory.Exists(winscpPath)) { winscpPath = @"C:\BelmeRix\winscp554"; }
                if (!System.IO.Directory.Exists(winscpPath))
                {
                    // Without the program the user is told, a download page is opened and false is
                    // returned.
                    Validation.v.MsgBox("WinSCP does not exist at " + winscpPath + "\r\nPlease download at http://winscp.net/eng/download.php");
                     System.Diagnostics.Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = winscpPath + "\\winscp.com";
                // The /log switch names a session log after the CSV file; no folder is given, so
                // the path is relative to the working directory the process inherits.
                p.StartInfo.Arguments = "/log=" + FileName;
                // Shell execute must be off for stream redirection: commands go in through
                // standard input and the console text comes back through standard output.
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                // Batch mode stops the console from waiting for answers and confirm off skips
                // overwrite prompts, so the script runs with nobody at the keyboard.
                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                // Login, password, host and port from the first settings row are joined into the
                // session address, and -implicit and -hostkey are passed as written.
                p.StandardInput.WriteLine("open ftp://" + dtSetting.Rows[0]["SFTPLogin"].ToString().Trim() + ":" + dtSetting.Rows[0]["SFTPPassword"].ToString().Trim() + "@" + dtSetting.Rows[0]["SFTPUrl"].ToString().Trim() + ":" + dtSetting.Rows[0]["SFTPPort"].ToString().Trim() + " -implicit -hostkey");
                // The full local path is sent, so the remote file keeps the export file name.
                p.StandardInput.WriteLine("put " + folderPath + "\\" + FileName);
                // Closing standard input ends the script so the console can exit. ReadToEnd then
                // waits until the console closes its output, and only after that is the exit code
                // read.
                p.StandardInput.Close();
                string output = p.StandardOutput.ReadToEnd();
                string exitStatus = p.ExitCode.ToString().Trim();
                // Exit codes 0 and 1 both count as success and show the console output. Any other
                // code shows the output, with single quotes doubled, and the code.
                if (exitStatus == "0" || exitStatus == "1")
                {
                    Validation.v.MsgBox("File Uploaded Successfully.\r\n\r\n" + output);
                    return true;
                }
                else
                {
                    Validation.v.MsgBox("Winscp Error : " + output.Replace("'", "''") + "\r\nExit Code : " + exitStatus);
                    return false;
                }
            }

            catch (Exception ex)
            {
                // Any failure while starting or talking to the console is shown with single quotes
                // removed and reported as false.
                Validation.v.MsgBox("Winscp Error : " + ex.Message.Replace("'", ""));
                return false;
            }
        }

        #endregion

        #region =================================Change of Drug========================

        /// <summary>
        /// Walks the grid and, for each checked row, opens a change-of-drug request popup prefilled
        /// from the patient profile, then unchecks every row. Rows already queued for
        /// change-of-drug approval are reported and skipped. A failure outside the row loop is
        /// logged and shown, and focus always ends on btnGenReport.
        /// </summary>
        private void btnChangeDrug_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    // Errors on one row are swallowed so the remaining checked rows are still
                    // handled.
                    try
                    {
                        // Convert.ToBoolean returns false for a null cell, so rows never checked
                        // are skipped.
                        if (Convert.ToBoolean(dr.Cells["select"].Value))
                        {
                            // Runs the Rxp_ReportMultiDrugPatientProfile procedure with the row's
                            // RecordId as @RxID. Only the first returned row is used to prefill
                            // the popup.
                            dt = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", dr.Cells["RecordId"].Value.ToString().Trim());
                            if (dt != null)
                            {
                                if (dt.Rows.Count > 0)
                                {
                                    // An Rx already present in Rx_ChangeOfDrugApproval is reported
                                    // by its Rx# and not queued again from here.
                                    DataTable dtchnage = GARLADOR.BLL.DB.GetData("select recordid from Rx_ChangeOfDrugApproval where rxid='" + dr.Cells["RecordId"].Value.ToString().Trim() + "'");
                                    if (dtchnage.Rows.Count > 0)
                                    {
                                        Validation.v.MsgBox("Rx# " + dr.Cells["Rx#"].Value.ToString().Trim() + " already exists in Change of Drug Approval Q");
                                        continue;
                                    }
                                    // The popup opens as a new request with RxTested set to 0. It
                                    // is prefilled with sig, quantity, current drug name and
                                    // prescriber id and name, and focus starts in the drug search
                                    // box. ShowDialog blocks, so several checked rows open their
                                    // popups one after another in grid order.
                                    BelmeRix.PopUp.ChangeOfDrugRequestPopup frm = new BelmeRix.PopUp.ChangeOfDrugRequestPopup();
                                    ClsGeneral.MDIFormSetting(frm);
                                    frm.IsUpdate = false;
                                    frm.RxTested = "0";
                                    frm.RxID = dr.Cells["RecordId"].Value.ToString().Trim();
                                    frm.txtSigInfo.Text = dt.Rows[0]["ProSig"].ToString().ToUpper().Trim();
                                    frm.txtQty.Text = dt.Rows[0]["QtyFilled"].ToString().ToUpper().Trim();
                                    frm.lbl______CurrentDrug.Text = "CURRENT DRUG :  " + dr.Cells["DrugName"].Value.ToString().ToUpper().Trim();
                                    frm.txtPrescriber.Tag = dt.Rows[0]["PrescriberId"].ToString().Trim();
                                    frm.txtPrescriber.TextBox1.Text = dt.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                                    frm.txtDrug.TextBox1.Focus();
                                    frm.txtDrug.TextBox1.SelectAll();
                                    frm.ShowDialog();
                                }
                            }
                        }
                    }
                    catch { }
                }
                // After all popups close, every row is unchecked and its select and SNo cells go
                // back to the empty colour, whether or not a popup was shown for it.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "btnChangeDrug_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Arrow;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        #endregion

        #region ========oth functionality
        /// <summary>
        /// Header and row-header clicks carry index -1 and are ignored, so only data cells take
        /// part in selection.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {

                    try
                    {
                        // A click in the cob column opens the InsurancePadDetail popup for that
                        // Rx, but only when Rx_AcceptedClaimTransmission holds a claim for it not
                        // marked reversed. Here the query's result is used only for its row count.
                        // Failures are swallowed so the selection toggle below still runs.
                        if (dgvList.Columns[e.ColumnIndex].Name.ToLower().Trim() == "cob")
                        {
                            DataTable dt = GARLADOR.BLL.DB.GetData("select act.RxID,act.PatInsPlanID,act.ClaimTransmitID,ins.PlanCode,ins.Plan_Bin BIN,ins.Processor_Control PCN,rx.RxPrintID,rx.Fill_Date,case act.IsCOB when 1 then 'Y' else 'N' end as 'COB',rx.total BilledAmt,act.AmtApprovedByIns InsPaid,act.CopayAmt Copay,act.FeesAmt Fee,act.CostAmt ,m1.Code ReimbBasis,act.CreatedDate from Rx_AcceptedClaimTransmission act left outer join RX_InsurancePlan insp on insp.RecordID=act.PatInsPlanID left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID left outer join RX_Process rx on rx.RecordID=act.RxID left outer join rx_master m1 on (m1.TransmitCode=act.ReimbBasis and m1.[Type]='Basis_Of_Reimbursement') where isnull(act.IsReversed,0)!=1 and act.RxID='" + dgvList.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim() + "' order by act.RecordID");
                            if (dt.Rows.Count > 0)
                            {
                                BelmeRix.PopUp.InsurancePadDetail fm = new BelmeRix.PopUp.InsurancePadDetail();
                                ClsGeneral.MDIFormSetting(fm);
                                fm.RxRecordID = dgvList.Rows[e.RowIndex].Cells["RecordId"].Value.ToString().Trim();
                                ClsGeneral.BackGroundPopup(fm);
                            }
                        }
                    }
                    catch {  }

                    // Every data-cell click, cob included, flips the row's select flag; a null
                    // value reads as false, so the first click checks the row. The select and SNo
                    // cells then take the checked or empty selection colour.
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Enter moves focus from the patient type box to the nursing home box. The handlers below
        /// form the rest of the Enter chain: nursing home to prescriber, class to insurance plan,
        /// and BIN to group to Rx.
        /// </summary>
        private void cmbPatType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                ccbNursingHome.Focus();
                ccbNursingHome.Select();
            }
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPrescriber.Focus();
                txtPrescriber.Select();
            }
        }

        private void chkClass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                ccbInsPlan.Focus();
                ccbInsPlan.Select();
            }
        }

        private void txtBin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                txtGroup.Focus();
                txtGroup.Select();
            }
        }

        private void txtGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar=='\r')
            {
                txtRx.Focus();
                // Selecting all of txtRx lets the next keystrokes replace its old value.
                txtRx.SelectAll();
            }
        }

        /// <summary>
        /// Refreshes the BIN list from BinPlanId and shows it over other controls only when it has
        /// items. With more than five items, its height is set to 100 and a horizontal scrollbar is
        /// allowed.
        /// </summary>
        private void txtBin_MouseHover(object sender, EventArgs e)
        {
            GetBinList();
            if(lstBin.Items.Count>0)
            {
                lstBin.Visible = true;
                lstBin.BringToFront();
                lstBin.AutoSize = true;
                lstBin.HorizontalScrollbar = true;
                if (lstBin.Items.Count > 5)
                {
                    lstBin.Height = 100;
                }
            }
        }

        /// <summary>
        /// BinPlanId is placed straight into an IN clause, so it has to be a comma-separated list
        /// of numeric rx_insurance record ids. When it is empty, the list keeps the data it already
        /// had.
        /// </summary>
        private void GetBinList()
        {
            try
            {
                if (BinPlanId!= "")
                {
                    DataTable dt = GARLADOR.BLL.DB.GetData("select distinct Recordid,Plan_Bin BIN from rx_insurance where Recordid in ("+ BinPlanId + ")");
                    lstBin.DataSource = dt;
                    lstBin.DisplayMember = "BIN";
                    lstBin.ValueMember = "Recordid";
                    lstBin.BringToFront();
                    lstBin.Height = dt.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "GetBinList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Hides the BIN list as soon as the pointer leaves the text box, so it shows only while
        /// hovering.
        /// </summary>
        private void txtBin_MouseLeave(object sender, EventArgs e)
        {
            lstBin.Visible = false;
        }

        /// <summary>
        /// Searches active insurance plans (status 1) whose BIN, PCN, plan code or plan name starts
        /// with the typed text. Matches are shown in DGVSearch with a count label; no match clears
        /// the label and hides the search controls.
        /// </summary>
        private void txtBin_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtBin.Text == "")
                {
                    showSearchControl(false);
                    
                }
                // Records in the shared SearchBy field that the current search came from the BIN
                // box.
                SearchBy = "BIN";
                // Single quotes are doubled so a typed apostrophe stays inside the SQL string
                // literal; O'Neil is sent as O''Neil.
                string searchText = txtBin.Text.Trim().Replace("'", "''");
                // SNo comes from ROW_NUMBER ordered by plan code, so matches are numbered 1, 2, 3
                // in code order regardless of how the rows are returned.
                DataTable dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over (order by plancode) as 'SNo',Recordid,plancode Code,planname Name,dbo.FormatPhoneNumber(Phone) Phone,Plan_Bin BIN,Processor_Control PCN from rx_insurance where ISNULL(status,0)=1 and (Plan_Bin like '" + searchText + "%' or Processor_Control like '" + searchText + "%' or plancode like '" + searchText + "%' or planname like '" + searchText + "%')");
                if (dt.Rows.Count > 0)
                {
                    __lblSearchCount.Text = "Total Insurance : " + dt.Rows.Count.ToString();
                    showSearchControl(true);
                    DGVSearch.DataSource = dt;

                    ClsGeneral.DgvSetting(DGVSearch, true, "", "SNo,Select");
                    // Recordid stays bound to each row but is hidden, and the visible columns get
                    // fixed widths.
                    DGVSearch.Columns["Recordid"].Visible = false;
                    DGVSearch.Columns["Select"].HeaderText = "";
                    DGVSearch.Columns["Select"].Width = 20;
                    DGVSearch.Columns["SNo"].HeaderText = "";
                    DGVSearch.Columns["SNo"].Width = 30;
                    DGVSearch.Columns["Code"].Width = 120;
                    DGVSearch.Columns["Name"].Width = 120;
                    DGVSearch.Columns["Phone"].Width = 100;
                    DGVSearch.Columns["BIN"].Width = 100;
                    DGVSearch.Columns["PCN"].Width = 100;
                }
                else
                {
                    __lblSearchCount.Text = "";
                    showSearchControl(false);
                }
            }
            catch (System.Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "txtBin_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same behaviour as the BIN hover: refresh lstGroup from GroupPlanId, show it only when it
        /// has items, and cap the height at 100 beyond five items.
        /// </summary>
        private void txtGroup_MouseHover(object sender, EventArgs e)
        {
            GetGroupList();
            if (lstGroup.Items.Count > 0)
            {
                lstGroup.Visible = true;
                lstGroup.BringToFront();
                lstGroup.AutoSize = true;
                lstGroup.HorizontalScrollbar = true;
                if (lstGroup.Items.Count > 5)
                {
                    lstGroup.Height = 100;
                }
            }
        }

        /// <summary>
        /// Fills lstGroup with distinct plan id and group number pairs for the ids in GroupPlanId,
        /// excluding plan_id 246. As with the BIN list, an empty GroupPlanId leaves the list
        /// unchanged, and a failure is logged and shown.
        /// </summary>
        private void GetGroupList()
        {
            try
            {
                if (GroupPlanId != "")
                {
                    DataTable dt = GARLADOR.BLL.DB.GetData("select distinct Plan_ID,GroupNo from rx_insuranceplan where plan_id!=246  and Plan_ID in (" + GroupPlanId + ")");
                    lstGroup.DataSource = dt;
                    lstGroup.DisplayMember = "GroupNo";
                    lstGroup.ValueMember = "Plan_ID";
                    lstGroup.BringToFront();
                    lstGroup.Height = dt.Rows.Count;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("CustomLogs", "GetGroupList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Hides the group list when the pointer leaves the text box.
        /// </summary>
        private void txtGroup_MouseLeave(object sender, EventArgs e)
        {
            lstGroup.Visible = false;
        }
        #endregion
    }
}

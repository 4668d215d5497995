/*
 * Builds comma-separated export files from the prescription records listed in the form's grid,
 * with one public method per export layout. Each method collects the numeric RecordID values from
 * the grid rows and joins them into an IN list for a SQL query run through BLL.DB.GetData. It then
 * turns the returned rows into text, with a comma after each field and a carriage return after
 * each row, adds a header line and writes the file into a fixed folder that it empties first. All
 * four methods share the form's progress bar, grid, export combo box and button, and each handles
 * the cursor, focus and error logging the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using GARLADOR.BLL;

namespace GARLADOR
{
    internal partial class CustomLogs : Form
    {
        /// <summary>
        /// Shared by every export below: each sets Maximum to the grid row count, adds one to Value
        /// per grid row that reads cleanly, and finally sets Value to the row count.
        /// </summary>
        private ProgressBar progressBar1;
        /// <summary>
        /// Source of the records to export; each method reads only the RecordID cell of each row,
        /// and an empty grid makes the method show a message instead of exporting.
        /// </summary>
        private DataGridView dgvList;
        /// <summary>
        /// Receives focus in the finally block of each export, so focus returns to it after a
        /// success, an empty grid or an error.
        /// </summary>
        private Button btnPVS;
        /// <summary>
        /// Gets focus with its text selected when the grid has no rows, so the user can pick
        /// another export.
        /// </summary>
        private ComboBox cmbDataExport;

        /// <summary>
        /// Exports one line per selected prescription, ordered by fill date, with provider ID, fill
        /// month, product ID without dashes and quantity, as a .csv file.
        /// </summary>
        public void AAP_Cardinal_Health_PVA()
        {
            try
            {
                // The wait cursor is set before any work and is reset to the arrow in finally, so
                // every exit path restores it.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The folder is created when it is missing and then emptied, so after a run it
                    // normally holds only the file written below; if the query returns no rows,
                    // the old files are still gone and no new file replaces them.
                    string strFolderPath = "C:\\BelmeRix\\AAP_Cardinal_Health_PVA";
                    // Any failure to create the folder or list its files is ignored here; if the
                    // folder still does not exist, File.WriteAllText throws later, and the outer
                    // catch logs and reports that. A file that cannot be deleted is left in place.
                    try
                    {
                        if (!Directory.Exists(strFolderPath))
                            Directory.CreateDirectory(strFolderPath);
                        DirectoryInfo TheFolder = new DirectoryInfo(strFolderPath);
                        foreach (FileInfo NextFile in TheFolder.GetFiles())
                            try { NextFile.Delete(); }
                            catch { }
                    }
                    catch { }

                    progressBar1.Visible = true;
                    progressBar1.Maximum = dgvList.Rows.Count;

                    // strPVA collects the whole file text, and strPVASeperation is the separator
                    // placed after every column except the last.
                    string strPVA = "";
                    string strPVARow = "";
                    string strPVASeperation = ",";

                    string strRxID = "";
                    string strSQL = "";

                    DataTable dtPVA = new DataTable();
                    List<string> lstPVA = new List<string>();

                    strPVARow = "";
                    strRxID = "";

                    // Builds strRxID as a comma-separated list of the numeric RecordID values; for
                    // grid values 12, abc and 15 the list is 12,15. A row whose RecordID cell is
                    // missing or null throws inside the inner try, is skipped, and does not
                    // advance the progress bar.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["RecordID"].Value.ToString().Trim()))
                            {
                                if (strRxID.Trim() == "")
                                    strRxID = dr.Cells["RecordID"].Value.ToString().Trim();
                                else
                                    strRxID = strRxID + "," + dr.Cells["RecordID"].Value.ToString().Trim();
                            }
                            // Advances once for each row read, whether or not its RecordID was
                            // numeric.
                            progressBar1.Value = progressBar1.Value + 1;
                        }
                        catch { }
                    }
                    // The ID list goes directly into the IN clause, so it must hold only the
                    // numeric values gathered above. Style 112 formats Fill_Date as yyyymmdd, and
                    // nvarchar(6) keeps only the year and month. The replace drops dashes from the
                    // NDC, so 1234-5678-90 becomes 1234567890. The left join keeps a prescription
                    // whose drug row is missing; its null product ID is written as an empty field.
                    strSQL = "select rx.NCPDP ServiceProviderID,CONVERT(nvarchar(6),rx.Fill_Date,112) FillMonth,replace(dr.NDC_ProductID,'-','') DispensedProductID, rx.QtyFilled QuantityDispensed from RX_Process rx left outer join rx_drug dr on dr.RecordID = rx.DrugId  where rx.recordid in (" + strRxID + ") order by rx.Fill_Date ";
                    dtPVA = BLL.DB.GetData(strSQL);
                    if (dtPVA.Rows.Count > 0)
                    {
                        lstPVA = new List<string>();
                        // Each value is trimmed and followed by a comma, and the last column by a
                        // bare carriage return, so rows end in \r rather than \r\n; these values
                        // are written as returned, without the character cleanup that the other
                        // exports apply to text fields.
                        for (int iRow = 0; iRow < dtPVA.Rows.Count; iRow++)
                        {
                            lstPVA.Add(dtPVA.Rows[iRow]["ServiceProviderID"].ToString().Trim() + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["FillMonth"].ToString().Trim() + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["DispensedProductID"].ToString().Trim() + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["QuantityDispensed"].ToString().Trim() + "\r");
                        }

                        // The pieces are joined in order into one string; strPVA is still empty at
                        // this point, so after the += it equals the joined rows.
                        StringBuilder x = new StringBuilder();
                        foreach (string str in lstPVA) { x.Append(str); }
                        strPVARow = x.ToString();

                        strPVA += strPVARow;
                        MemoryManagement.FlushMemory();
                    }

                    // The name combines the pharmacy name, the NCPDP number and
                    // GlobalVariables.CurrentDate formatted as yyyyMMdd and hhmmss, all from
                    // global settings rather than from the query.
                    string FileName = GlobalData.GlobalVariables.PharmacyName + "_" + GlobalData.GlobalVariables.PharmacyNCPDP + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss") + ".csv";
                    // The header is added and the file is written only when the query produced
                    // text, so an empty result leaves the folder empty but still opens it below.
                    if (strPVA.Trim() != "")
                    {
                        strPVA = "ServiceProviderID,FillMonth,DispensedProductID,QuantityDispensed\r" + strPVA;
                        File.WriteAllText(strFolderPath + "\\" + FileName, strPVA);
                    }
                    // Fills the bar regardless of the count the row loop reached, then opens the
                    // export folder in the shell.
                    progressBar1.Value = dgvList.Rows.Count;
                    Process.Start(strFolderPath);
                }
                else
                {
                    // Reached only when the grid has no rows; nothing is queried and the folder is
                    // left untouched.
                    Validation.v.MsgBox("No Record Found For Export.");
                    cmbDataExport.Focus();
                    cmbDataExport.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // Any exception outside the inner catches, such as a query or write failure, is
                // logged with the form's type name, a method label, the testing flag, the pharmacy
                // name and an application, version and computer string, and is then shown to the
                // user.
                Errorlog.WriteError(GetType().Name, "ProCompliancePVSFileCreate", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Runs after a success, the empty-grid message or an error alike.
                btnPVS.Focus();
                btnPVS.Select();
            }
        }

        /// <summary>
        /// Exports one summary line per drug: the query groups the selected prescriptions by
        /// formatted NDC, drug name and Control_Class, totals their quantity and counts them.
        /// </summary>
        public void Anda_Net_Compliance()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // This is the same folder as the per-prescription dispense export below, so
                    // running either one deletes any file the other left there.
                    string strFolderPath = "C:\\BelmeRix\\Anda_Net_Compliance";
                    try
                    {
                        if (!Directory.Exists(strFolderPath))
                            Directory.CreateDirectory(strFolderPath);
                        DirectoryInfo TheFolder = new DirectoryInfo(strFolderPath);
                        foreach (FileInfo NextFile in TheFolder.GetFiles())
                            try { NextFile.Delete(); }
                            catch { }
                    }
                    catch { }

                    progressBar1.Visible = true;
                    progressBar1.Maximum = dgvList.Rows.Count;

                    string strPVA = "";
                    string strPVARow = "";
                    string strPVASeperation = ",";

                    string strRxID = "";
                    string strSQL = "";

                    DataTable dtPVA = new DataTable();
                    List<string> lstPVA = new List<string>();

                    strPVARow = "";
                    strRxID = "";

                    // Collects numeric RecordID values into the IN list exactly as the first
                    // export does; rows that throw are skipped without advancing the bar.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["RecordID"].Value.ToString().Trim()))
                            {
                                if (strRxID.Trim() == "")
                                    strRxID = dr.Cells["RecordID"].Value.ToString().Trim();
                                else
                                    strRxID = strRxID + "," + dr.Cells["RecordID"].Value.ToString().Trim();
                            }
                            progressBar1.Value = progressBar1.Value + 1;
                        }
                        catch { }
                    }
                    // QtyFilled is converted to money, summed per group and cast to decimal(10,2),
                    // so fills of 30 and 15.5 give 45.50. The CASE lowers Control_Class values 1
                    // through 6 by one and maps null or any other value to 0, so a class of 3 is
                    // written as 2. PharmacyDEA is selected as an empty string and is not read
                    // below.
                    strSQL = "select '' PharmacyDEA,dr.drug_name DrugDescription,dbo.FormatNDC(dr.NDC_ProductID) NDC,cast(sum(convert(money,rx.QtyFilled)) as decimal(10,2)) QuantityDispensed,COUNT(rx.recordid) RxCount,case isnull(dr.Control_Class,0) when 1 then 0 when 2 then 1 when 3 then 2 when 4 then 3 when 5 then 4 when 6 then 5 else 0 end DrugSchedule  from RX_Process rx left outer join rx_drug dr on dr.RecordID = rx.DrugId  where rx.recordid in (" + strRxID + ")  group by dbo.FormatNDC(dr.NDC_ProductID),dr.drug_name,dr.Control_Class ";
                    dtPVA = BLL.DB.GetData(strSQL);
                    if (dtPVA.Rows.Count > 0)
                    {
                        lstPVA = new List<string>();
                        for (int iRow = 0; iRow < dtPVA.Rows.Count; iRow++)
                        {
                            // The DEA column comes from GlobalVariables.PharmacyDEA and is the
                            // same on every line; it replaces the empty query column.
                            lstPVA.Add(GlobalData.GlobalVariables.PharmacyDEA + strPVASeperation);
                            // The drug name is cleaned so that it cannot break the comma-separated
                            // layout: commas and double quotes become spaces, single quotes are
                            // removed and any line break becomes a space, so ABC 10MG, TAB is
                            // written as ABC 10MG  TAB.
                            lstPVA.Add(dtPVA.Rows[iRow]["DrugDescription"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["NDC"].ToString().Trim() + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["QuantityDispensed"].ToString().Trim() + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["RxCount"].ToString().Trim() + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["DrugSchedule"].ToString().Trim() + "\r");
                        }

                        StringBuilder x = new StringBuilder();
                        foreach (string str in lstPVA) { x.Append(str); }
                        strPVARow = x.ToString();

                        strPVA += strPVARow;
                        MemoryManagement.FlushMemory();
                    }

                    // The name follows the same pattern of pharmacy name, NCPDP number, date and
                    // time used by the other exports.
                    string FileName = GlobalData.GlobalVariables.PharmacyName + "_" + GlobalData.GlobalVariables.PharmacyNCPDP + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss") + ".xlsx";
                    if (strPVA.Trim() != "")
                    {
                        // The header labels are written in the same order as the six values added
                        // per row above.
                        strPVA = "Pharmacy DEA,Drug Description,NDC,Qty Dispensed (doses),RX Count (script),Narcotic Code/Drug Schedule\r" + strPVA;
                        File.WriteAllText(strFolderPath + "\\" + FileName, strPVA);
                    }
                    progressBar1.Value = dgvList.Rows.Count;
                    Process.Start(strFolderPath);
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
                Errorlog.WriteError(GetType().Name, "Anda_Net_Compliance", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnPVS.Focus();
                btnPVS.Select();
            }
        }

        /// <summary>
        /// Exports one line per selected prescription, without grouping, with patient, drug,
        /// prescriber and payment columns read from RXv_Process, as a .csv file.
        /// </summary>
        public void Anda_Net_Compliance_Dispense_Data_Report()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // Shares its folder with the summary export above; each run of either method
                    // empties it first.
                    string strFolderPath = "C:\\BelmeRix\\Anda_Net_Compliance";
                    try
                    {
                        if (!Directory.Exists(strFolderPath))
                            Directory.CreateDirectory(strFolderPath);
                        DirectoryInfo TheFolder = new DirectoryInfo(strFolderPath);
                        foreach (FileInfo NextFile in TheFolder.GetFiles())
                            try { NextFile.Delete(); }
                            catch { }
                    }
                    catch { }

                    progressBar1.Visible = true;
                    progressBar1.Maximum = dgvList.Rows.Count;

                    string strPVA = "";
                    string strPVARow = "";
                    string strPVASeperation = ",";

                    string strRxID = "";
                    string strSQL = "";

                    DataTable dtPVA = new DataTable();
                    List<string> lstPVA = new List<string>();

                    strPVARow = "";
                    strRxID = "";

                    // Gathers the numeric RecordID values in the same way as the other exports,
                    // and skips any row whose cell read throws.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["RecordID"].Value.ToString().Trim()))
                            {
                                if (strRxID.Trim() == "")
                                    strRxID = dr.Cells["RecordID"].Value.ToString().Trim();
                                else
                                    strRxID = strRxID + "," + dr.Cells["RecordID"].Value.ToString().Trim();
                            }
                            progressBar1.Value = progressBar1.Value + 1;
                        }
                        catch { }
                    }

                    // Quantity is converted to money and cast to decimal(10,2) per prescription
                    // rather than summed. Style 101 writes Fill_Date as mm/dd/yyyy, and
                    // Control_Class is shifted down by one, with null or out-of-range values
                    // written as 0, as in the summary export. The query has no ORDER BY, so the
                    // lines come in whatever order the database returns.
                    strSQL = "select rx.PatientID 'UniquePatientID',rx.zip PatientZipCode,dr.drug_name DrugDescription,cast(convert(money,rx.QtyFilled) as decimal(10,2)) QuantityDispensed, dbo.FormatNDC(dr.NDC_ProductID) NDC,case isnull(dr.Control_Class, 0) when 1 then 0 when 2 then 1 when 3 then 2 when 4 then 3 when 5 then 4 when 6 then 5 else 0 end DrugSchedule, convert(varchar(20), Fill_Date, 101) DispenseDate,Days,'' PharmacyDEA,PrFName,PrLName,DEA_Number,State_License,PrZip,[Plan] MethodOfPayment from RXv_Process rx left outer join rx_drug dr on dr.RecordID = rx.DrugId   where rx.recordid in (" + strRxID + ") ";
                    dtPVA = BLL.DB.GetData(strSQL);
                    if (dtPVA.Rows.Count > 0)
                    {
                        lstPVA = new List<string>();
                        for (int iRow = 0; iRow < dtPVA.Rows.Count; iRow++)
                        {
                            // Only the drug description is cleaned of commas, quotes and line
                            // breaks; the other fields, including the prescriber names and the
                            // payment plan, are written as returned.
                            lstPVA.Add(dtPVA.Rows[iRow]["UniquePatientID"].ToString().Trim() + strPVASeperation); /*Unique Patient ID*/
                            lstPVA.Add(dtPVA.Rows[iRow]["PatientZipCode"].ToString().Trim() + strPVASeperation); /*Patient Zip Code*/
                            lstPVA.Add(dtPVA.Rows[iRow]["DrugDescription"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation); /*Drug Description*/
                            lstPVA.Add(dtPVA.Rows[iRow]["QuantityDispensed"].ToString().Trim() + strPVASeperation); /*Qty Dispensed (doses)*/
                            lstPVA.Add(dtPVA.Rows[iRow]["NDC"].ToString().Trim() + strPVASeperation); /*NDC*/
                            lstPVA.Add(dtPVA.Rows[iRow]["DrugSchedule"].ToString().Trim() + strPVASeperation); /*Narcotic Code/Drug Schedule*/
                            lstPVA.Add(dtPVA.Rows[iRow]["DispenseDate"].ToString().Trim() + strPVASeperation); /*Date Dispensed*/
                            lstPVA.Add(dtPVA.Rows[iRow]["Days"].ToString().Trim() + strPVASeperation); /*Day Supply of Drug Dispensed*/
                            // The pharmacy DEA comes from the global setting here too, not from
                            // the empty PharmacyDEA column of the query.
                            lstPVA.Add(GlobalData.GlobalVariables.PharmacyDEA + strPVASeperation); /*Pharmacy DEA*/
                            lstPVA.Add(dtPVA.Rows[iRow]["PrFName"].ToString().Trim() + strPVASeperation); /*Prescriber First Name*/
                            lstPVA.Add(dtPVA.Rows[iRow]["PrLName"].ToString().Trim() + strPVASeperation); /*Prescriber Last Name*/
                            lstPVA.Add(dtPVA.Rows[iRow]["DEA_Number"].ToString().Trim() + strPVASeperation); /*Prescriber DEA*/
                            lstPVA.Add(dtPVA.Rows[iRow]["State_License"].ToString().Trim() + strPVASeperation); /*Prescriber State License*/
                            lstPVA.Add(dtPVA.Rows[iRow]["PrZip"].ToString().Trim() + strPVASeperation); /*Prescriber Zip Code*/
                            lstPVA.Add(dtPVA.Rows[iRow]["MethodOfPayment"].ToString().Trim() + "\r"); /*Method of Payment (Cash/Insurance/Medicare/Medicaid)*/
                        }

                        StringBuilder x = new StringBuilder();
                        foreach (string str in lstPVA) { x.Append(str); }
                        strPVARow = x.ToString();

                        strPVA += strPVARow;
                        MemoryManagement.FlushMemory();
                    }

                    string FileName = GlobalData.GlobalVariables.PharmacyName + "_" + GlobalData.GlobalVariables.PharmacyNCPDP + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss") + ".csv";
                    if (strPVA.Trim() != "")
                    {
                        // The header lists fifteen labels, matching the fifteen values appended
                        // per row.
                        strPVA = "Unique Patient ID,Patient Zip Code,Drug Description,Qty Dispensed (doses),NDC,Narcotic Code/Drug Schedule,Date Dispensed,Day Supply of Drug Dispensed,Pharmacy DEA,Prescriber First Name,Prescriber Last Name,Prescriber DEA,Prescriber State License,Prescriber Zip Code,Method of Payment (Cash/Insurance/Medicare/Medicaid)\r" + strPVA;
                        File.WriteAllText(strFolderPath + "\\" + FileName, strPVA);
                    }
                    progressBar1.Value = dgvList.Rows.Count;
                    Process.Start(strFolderPath);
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
                Errorlog.WriteError(GetType().Name, "Anda_Net_Compliance", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnPVS.Focus();
                btnPVS.Select();
            }
        }

        /// <summary>
        /// Exports one line per prescription with twenty-six columns read from Rxv_Process_New,
        /// newest fill first, as a .csv file.
        /// </summary>
        public void Smith_CSS_Data_File()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The folder is created if needed and emptied before the export, and a file
                    // that cannot be removed is skipped silently.
                    string strFolderPath = "C:\\BelmeRix\\Smith_CSS_Data_File";
                    try
                    {
                        if (!Directory.Exists(strFolderPath))
                            Directory.CreateDirectory(strFolderPath);
                        DirectoryInfo TheFolder = new DirectoryInfo(strFolderPath);
                        foreach (FileInfo NextFile in TheFolder.GetFiles())
                            try { NextFile.Delete(); }
                            catch { }
                    }
                    catch { }

                    progressBar1.Visible = true;
                    progressBar1.Maximum = dgvList.Rows.Count;

                    string strPVA = "";
                    string strPVARow = "";
                    string strPVASeperation = ",";

                    string strRxID = "";
                    string strSQL = "";

                    DataTable dtPVA = new DataTable();
                    List<string> lstPVA = new List<string>();

                    strPVARow = "";
                    strRxID = "";

                    // The grid's RecordID values are gathered here, but the query below matches
                    // them against the view's rxid column.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dr.Cells["RecordID"].Value.ToString().Trim()))
                            {
                                if (strRxID.Trim() == "")
                                    strRxID = dr.Cells["RecordID"].Value.ToString().Trim();
                                else
                                    strRxID = strRxID + "," + dr.Cells["RecordID"].Value.ToString().Trim();
                            }
                            progressBar1.Value = progressBar1.Value + 1;
                        }
                        catch { }
                    }

                    // payer_type is CASH only when InsurancePlanId equals 0; any other value,
                    // including null, gives INSURANCE. manufacturers_labeler_type is BRAND when
                    // Generic_Drug is null or 0 and GENERIC otherwise. Control_Class is written
                    // unchanged here, unlike the shifted schedule in the other two exports, and
                    // the three dates use style 101.
                    strSQL = "select RxPrintID rx_number,PatientID patient_id,replace(NDC_ProductID,'-','') ndc,Refills_Display refills_remaining,Address patient_address, City patient_city, State patient_state,Zip patient_zip, PrAddress prescriber_address,PrCity prescriber_city, PrState prescriber_state, PrZip prescriber_zip, convert(varchar(20), PickupDate, 101) sold_on,convert(varchar(20), Written_Date, 101) written_on,convert(varchar(20), Fill_Date, 101) filled_on, [Plan] payer_name,case InsurancePlanId when 0 then 'CASH' else 'INSURANCE' end payer_type, QtyFilled quantity,Days days_supply, drug_name, Control_Class controlled_substance_schedule,[Patient Name] patient_name, NPI prescriber_npi, DEA_Number prescriber_dea,PrescriberName prescriber_name, case isnull(Generic_Drug,0) when 0 then 'BRAND' else 'GENERIC' end manufacturers_labeler_type from Rxv_Process_New where rxid in (" + strRxID + ") order by Fill_Date desc";
                    dtPVA = BLL.DB.GetData(strSQL);
                    if (dtPVA.Rows.Count > 0)
                    {
                        lstPVA = new List<string>();
                        for (int iRow = 0; iRow < dtPVA.Rows.Count; iRow++)
                        {
                            // Every column, not just the drug name, goes through the same cleanup:
                            // commas and double quotes become spaces, single quotes are dropped
                            // and line breaks become spaces, so a value A, B is written as A  B
                            // and cannot add a column or a row.
                            lstPVA.Add(dtPVA.Rows[iRow]["rx_number"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["patient_id"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["ndc"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["refills_remaining"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["patient_address"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["patient_city"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["patient_state"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["patient_zip"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["prescriber_address"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["prescriber_city"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["prescriber_state"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["prescriber_zip"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["sold_on"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["written_on"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["filled_on"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["payer_name"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["payer_type"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["quantity"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["days_supply"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["drug_name"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["controlled_substance_schedule"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["patient_name"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["prescriber_npi"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["prescriber_dea"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            lstPVA.Add(dtPVA.Rows[iRow]["prescriber_name"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + strPVASeperation);
                            // The last column ends the row with a carriage return instead of a
                            // comma.
                            lstPVA.Add(dtPVA.Rows[iRow]["manufacturers_labeler_type"].ToString().Trim().Replace(",", " ").Replace("\"", " ").Replace("'", "").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ") + "\r");
                        }

                        StringBuilder x = new StringBuilder();
                        foreach (string str in lstPVA) { x.Append(str); }
                        strPVARow = x.ToString();

                        strPVA += strPVARow;
                        MemoryManagement.FlushMemory();
                    }

                    string FileName = GlobalData.GlobalVariables.PharmacyName + "_" + GlobalData.GlobalVariables.PharmacyNCPDP + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss") + ".csv";
                    if (strPVA.Trim() != "")
                    {
                        // The header names are the query's column aliases, in the same order as
                        // the values added per row.
                        strPVA = "rx_number,patient_id,ndc,refills_remaining,patient_address,patient_city,patient_state,patient_zip,prescriber_address,prescriber_city,prescriber_state,prescriber_zip,sold_on,written_on,filled_on,payer_name,payer_type,quantity,days_supply,drug_name,controlled_substance_schedule,patient_name,prescriber_npi,prescriber_dea,prescriber_name,manufacturers_labeler_type\r" + strPVA;
                        File.WriteAllText(strFolderPath + "\\" + FileName, strPVA);
                    }
                    progressBar1.Value = dgvList.Rows.Count;
                    Process.Start(strFolderPath);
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
                // Failures are logged under this export's own label before the message is shown.
                Errorlog.WriteError(GetType().Name, "Smith_CSS_Data_File", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnPVS.Focus();
                btnPVS.Select();
            }
        }

    }
}

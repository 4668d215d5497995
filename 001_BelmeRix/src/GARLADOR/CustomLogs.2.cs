/*
 * Exports the prescriptions listed in dgvList on the CustomLogs form as comma-separated files on
 * local disk. Each export empties its own fixed folder under C:\BelmeRix and walks the grid rows.
 * For each numeric RecordID it fetches the prescription through DB.GetData, turns commas and line
 * breaks in text values into spaces or removes them, and joins the values into records that end in
 * a bare carriage return. One export also writes a second file that totals quantities by pharmacy,
 * patient zip and NDC. The compliance export writes its header from CreateHeaderOfRxList and then
 * appends one prescription at a time. Each export moves progressBar1 one step per grid row, logs
 * and shows failures outside its row loop, then opens the folder and moves focus to btnPVS.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;

namespace GARLADOR
{
    internal partial class CustomLogs : Form
    {
        /// <summary>
        /// Builds one CSV record per grid prescription from pharmacy, drug, prescriber and
        /// patient-zip data, with text fields cut to fixed widths in SQL. All records are collected
        /// in memory and written under a header in a single file, and only when at least one record
        /// was produced.
        /// </summary>
        public void McKesson_PCD_Pharmacy_Customer_Data()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // An empty grid ends the export before any folder is touched. The finally block
                // still runs, so the cursor is restored and focus ends on btnPVS even though the
                // combo box was focused here.
                if (dgvList.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record Found For Export.");
                    cmbDataExport.Focus();
                    cmbDataExport.SelectAll();
                    return;
                }

                // Fixed folder for this export. It is emptied on every run, so after a run it
                // holds only the newest file.
                string CurrentFolder = @"C:\BelmeRix\McKesson_PCD_Pharmacy_Customer_Data";

                // Failures to create or clear the folder are ignored. A file that cannot be
                // deleted, for instance one held open by another program, stays beside the new
                // output.
                try
                {
                    if (!Directory.Exists(CurrentFolder))
                        Directory.CreateDirectory(CurrentFolder);
                    var di = new DirectoryInfo(CurrentFolder);
                    foreach (var file in di.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                progressBar1.Visible = true;
                // One progress step per grid row, counting skipped and failed rows too, so Maximum
                // is the grid's row count.
                progressBar1.Maximum = dgvList.Rows.Count;

                var Result = "";
                var delimiter = "";
                var separator = ",";
                var RecordID = "";

                var sqlquery = "";
                var dt = new DataTable();
                var RxList = new List<string>();
                Result = "";

                // Each row is handled in its own try. A row whose query or value conversion fails
                // is dropped silently and the loop goes on.
                foreach (DataGridViewRow rowInfo in dgvList.Rows)
                {
                    try
                    {
                        // A null RecordID cell makes ToString throw, so the row catch skips that
                        // row without advancing the progress bar.
                        RecordID = rowInfo.Cells["RecordID"].Value.ToString().Trim();

                        // Rows that fail ClsGeneral.IsNumeric advance the progress bar and skip
                        // the query entirely.
                        if (!ClsGeneral.IsNumeric(RecordID))
                        {
                            progressBar1.Value++;
                            continue;
                        }

                        // Pharmacy DEA and name come from the first RX_Pharmacy row whatever the
                        // prescription, while PharmacyNPI is looked up by the prescription's
                        // NCPDP. Pharmacy and prescriber states are RX_Master record ids
                        // translated to their TransmitCode. NDC loses its dashes before being cut
                        // to 11 characters, so 12345-6789-01 becomes 12345678901. Style 112
                        // renders fill_date as yyyymmdd. CashIndicator is Y only when
                        // InsurancePlanId is 0, so a NULL plan id falls to the else branch and
                        // gives N.
                        sqlquery = @"select " +
                                       "(select top 1 DEA from RX_Pharmacy) PharmacyDEA," +
                                       "(select top 1 NPI from Rx_PhNcpdp where NCPDP=rx.NCPDP) PharmacyNPI, " +
                                       "SUBSTRING((select top 1 Name from RX_Pharmacy),1,60) PharmacyName, " +
                                       "(select top 1 transmitcode from rx_master where recordid in (select top 1 State from RX_Pharmacy)) PharmacyState, " +
                                       "SUBSTRING(replace(dr.NDC_ProductID, '-', ''), 1, 11) NDC," +
                                       "SUBSTRING(dr.drug_name, 1, 32) ItemDescription,CONVERT(varchar, rx.fill_date, 112) SoldDate,rx.days," +
                                       "SUBSTRING(rx.QtyFilled, 1, 11) QtyDispensed, SUBSTRING(pr.LName, 1, 50) prescriber_last_name,SUBSTRING(pr.FName, 1, 50) prescriber_first_name," +
                                       "SUBSTRING(pr.MName, 1, 30) prescriber_middle_name, SUBSTRING(pr.NPI, 1, 10) PrescriberNPINumber," +
                                       "SUBSTRING(pr.DEA_Number, 1, 9) PrescriberDEA,SUBSTRING(pr.Address, 1, 55) prescriber_address, " +
                                       "SUBSTRING(pr.AddressLine2, 1, 55) prescriber_address_line_2, SUBSTRING(pr.City, 1, 35) prescriber_city, " +
                                       "m2.TransmitCode prescriber_state, SUBSTRING(pr.Zip, 1, 5) prescriber_zip_code, " +
                                       "case rx.InsurancePlanId when 0 then 'Y' else 'N' end CashIndicator, " +
                                       "SUBSTRING(pt.Zip, 1, 5) PatientZip " +
                                       "from RX_Process rx left outer join rx_drug dr on dr.RecordID = rx.DrugId " +
                                       "left outer join RX_Prescriber pr on pr.RecordID = rx.PrescriberId " +
                                       "left outer join RX_Patient pt on pt.RecordID = rx.PatientID " +
                                       "left outer join RX_Master m2 on m2.RecordID = pr.State where rx.recordid=" +
                                       RecordID;

                        dt = DB.GetData(sqlquery);
                        // Only the first row of the result is used, so each grid row yields at
                        // most one record.
                        if (dt.Rows.Count > 0)
                        {
                            RxList = new List<string>();
                            // Fields are unquoted and joined with commas, so text columns have
                            // commas turned into spaces and line breaks stripped. This keeps each
                            // value inside its own column and record.
                            RxList.Add(dt.Rows[0]["PharmacyDEA"].ToString().Trim() + separator); //PharmacyDEA
                            RxList.Add(dt.Rows[0]["PharmacyNPI"].ToString().Trim() + separator); //PharmacyNPI
                            // Line breaks are removed outright here rather than replaced, so a
                            // name split over two lines is joined without a space.
                            RxList.Add(dt.Rows[0]["PharmacyName"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //PharmacyName
                            RxList.Add(dt.Rows[0]["PharmacyState"].ToString().Trim() + separator); //PharmacyState
                            RxList.Add(dt.Rows[0]["NDC"].ToString().Replace(",", " ").Trim() + separator); //NDC
                            RxList.Add(dt.Rows[0]["ItemDescription"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //ItemDescription
                            RxList.Add(dt.Rows[0]["SoldDate"].ToString().Replace(",", " ").Trim() + separator);
                            RxList.Add(dt.Rows[0]["days"].ToString().Replace(",", " ").Trim() + separator);
                            RxList.Add(dt.Rows[0]["QtyDispensed"].ToString().Replace(",", " ").Trim() + separator); //QtyDispensed
                            RxList.Add(dt.Rows[0]["prescriber_last_name"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //prescriber_last_name
                            RxList.Add(dt.Rows[0]["prescriber_first_name"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //prescriber_first_name
                            RxList.Add(dt.Rows[0]["prescriber_middle_name"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //prescriber_middle_name
                            RxList.Add(dt.Rows[0]["PrescriberNPINumber"].ToString().Replace(",", " ").Trim() + separator); //PrescriberNPINumber
                            RxList.Add(dt.Rows[0]["PrescriberDEA"].ToString().Replace(",", " ").Trim() + separator); //PrescriberDEA
                            RxList.Add(dt.Rows[0]["prescriber_address"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //prescriber_address
                            RxList.Add(dt.Rows[0]["prescriber_address_line_2"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //prescriber_address_line_2
                            RxList.Add(dt.Rows[0]["prescriber_city"].ToString().Replace(",", " ").Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Trim() + separator); //prescriber_city
                            RxList.Add(dt.Rows[0]["prescriber_state"].ToString().Replace(",", " ").Trim() + separator); //prescriber_state
                            RxList.Add(dt.Rows[0]["prescriber_zip_code"].ToString().Replace(",", " ").Trim() + separator); //prescriber_zip_code
                            RxList.Add(dt.Rows[0]["CashIndicator"].ToString().Replace(",", " ").Trim() + separator); //CashIndicator
                            // The last field ends with a bare carriage return instead of the
                            // separator; the header line uses the same terminator.
                            RxList.Add(dt.Rows[0]["PatientZip"].ToString().Trim() + "\r"); //PatientZip

                            var sb = new System.Text.StringBuilder();
                            foreach (var s in RxList)
                            {
                                sb.Append(s);
                            }

                            // Records build up in one string that is written in a single call
                            // after the loop.
                            Result += sb.ToString();
                            MemoryManagement.FlushMemory();
                        }

                        progressBar1.Value++;
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // The file name joins the first six characters of
                // ClsGeneral.GenerateUniqueIntegerID with CurrentDate. An id shorter than six
                // characters makes Substring throw, and the outer catch reports it before any file
                // is written. The hh format is the 12-hour hour, so 14:05 appears as 0205.
                var FileName = "PCD_Pharmacy_Customer_Data_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" + GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                // When no record was produced no file is written, yet the folder has already been
                // emptied and is still opened below.
                if (Result.Trim() != "")
                {
                    // The header names differ from the SQL aliases but follow the same order as
                    // the 21 fields appended per record.
                    Result = "PharmacyDEA,PharmacyNPI,PharmacyName,PharmacyState,NDC,ItemDescription,PrescriptionSoldDate,PrescriptionLength,QuantityDispensed,PrescriberLastName,PrescriberFirstName,PrescriberMiddleName,PrescriberNPI,PrescriberDEA,PrescriberAddress1,PrescriberAddress2,PrescriberCity,PrescriberState,PrescriberZip,IsCashSale,PatientZip\r" + Result;
                    File.WriteAllText(CurrentFolder + @"\" + FileName, Result);
                }

                // Sets the bar to full regardless of how many increments actually happened.
                progressBar1.Value = dgvList.Rows.Count;
                // Process.Start on a folder path asks the shell to open it, so the user sees the
                // output.
                System.Diagnostics.Process.Start(CurrentFolder);
            }
            catch (Exception ex)
            {
                // Any failure outside the per-row handlers is logged with application and machine
                // details and then shown to the user.
                Errorlog.WriteError("CustomLogs", "ProCompliancePVSFileCreate", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Restores the cursor and hands focus to btnPVS after success, failure and the
                // empty-grid return alike.
                Cursor.Current = Cursors.Arrow;

                btnPVS.Focus();
                btnPVS.Select();
            }
        }

        /// <summary>
        /// Writes two files to one folder. The first holds one record per prescription with
        /// pharmacy, drug, prescriber and fill-date fields. The second is a summary grouped by
        /// pharmacy NCPDP, patient zip and NDC, giving prescription counts and summed quantities.
        /// The grid is walked twice, once for each file.
        /// </summary>
        public void CSMP_Pharmacy_Customer_Data_Cardinal_Script_PatientZip()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvList.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record Found For Export.");
                    cmbDataExport.Focus();
                    cmbDataExport.SelectAll();
                    return;
                }

                // Both output files land here after the folder is emptied, so the two files of one
                // run are the only ones left.
                string CurrentFolder = @"C:\BelmeRix\CSMP_Pharmacy_Customer_Data_Cardinal";

                try
                {
                    if (!Directory.Exists(CurrentFolder))
                        Directory.CreateDirectory(CurrentFolder);
                    var di = new DirectoryInfo(CurrentFolder);
                    foreach (var file in di.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                progressBar1.Visible = true;
                progressBar1.Maximum = dgvList.Rows.Count;

                var Result = "";
                var delimiter = "";
                var separator = ",";
                var RecordID = "";

                var sqlquery = "";
                var dt = new DataTable();
                var RxList = new List<string>();
                Result = "";

                foreach (DataGridViewRow rowInfo in dgvList.Rows)
                {
                    try
                    {
                        RecordID = rowInfo.Cells["RecordID"].Value.ToString().Trim();

                        if (!ClsGeneral.IsNumeric(RecordID))
                        {
                            progressBar1.Value++;
                            continue;
                        }

                        // Unlike the first export, values are not truncated in SQL.
                        // ProductDEABaseCode and prescriber_license_region are always empty
                        // strings, and ProductGenericName and ProductName both come from
                        // Drug_Name. dosage_units_uom is the TransmitCode of the drug's
                        // Unit_Of_Measure record in RX_Master, and CompoundIndicator is Y only
                        // when Compound_Drug is 1.
                        sqlquery = @"select " +
                                       "rx.NCPDP ncpdp_number," +
                                       "(select top 1 NPI from Rx_PhNcpdp where NCPDP=rx.NCPDP) pharmacy_npi, " +
                                       "(select top 1 DEA from RX_Pharmacy) pharmacy_dea_number, " +
                                       "replace(dr.NDC_ProductID, '-', '') NDC," +
                                       "case rx.InsurancePlanId when 0 then 'Y' else 'N' end CashIndicator, " +
                                       "rx.QtyFilled DosageUnits, " +
                                       "m1.TransmitCode dosage_units_uom, " +
                                       "rx.Days prescription_days, " +
                                       "pr.NPI PrescriberNPINumber, " +
                                       "pr.DEA_Number PrescriberDEA, " +
                                       "case dr.Compound_Drug when 1 then 'Y' else 'N' end CompoundIndicator, " +
                                       "'' ProductDEABaseCode," +
                                       "dr.Drug_Name ProductGenericName, " +
                                       "dr.Drug_Name ProductName, " +
                                       "dr.DrugStrength ProductStrength, " +
                                       "pr.FName prescriber_first_name, " +
                                       "pr.LName prescriber_last_name, " +
                                       "pr.State_License prescriber_license_number," +
                                       "'' prescriber_license_region, " +
                                       "pr.Address prescriber_address, " +
                                       "pr.AddressLine2 prescriber_address_line_2, " +
                                       "pr.City prescriber_city, " +
                                       "m2.TransmitCode prescriber_state, " +
                                       "pr.Zip prescriber_zip_code, " +
                                       "rx.Fill_Date transaction_date " +
                                       "from RX_Process rx " +
                                       " left outer join rx_drug dr on dr.RecordID = rx.DrugId " +
                                       "left outer join RX_Master m1 on m1.RecordID = dr.Unit_Of_Measure " +
                                       "left outer join RX_Prescriber pr on pr.RecordID = rx.PrescriberId " +
                                       "left outer join RX_Master m2 on m2.RecordID = pr.State where rx.recordid=" +
                                       RecordID;

                        // Each prescription is fetched with its own query, one database round trip
                        // per grid row.
                        dt = DB.GetData(sqlquery);
                        if (dt.Rows.Count > 0)
                        {
                            RxList = new List<string>();
                            // Every returned row becomes a record, so a join that matches several
                            // rows produces several records for one prescription.
                            for (int p = 0; p < dt.Rows.Count; p++)
                            {
                                RxList.Add(dt.Rows[p]["ncpdp_number"].ToString().Trim() + separator); //ncpdp_number
                                RxList.Add(dt.Rows[p]["pharmacy_npi"].ToString().Trim() + separator); //pharmacy_npi
                                RxList.Add(dt.Rows[p]["pharmacy_dea_number"].ToString().Trim() + separator); //pharmacy_dea_number
                                // Here commas and line breaks both become spaces, so words on
                                // separate lines stay apart.
                                RxList.Add(dt.Rows[p]["NDC"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //NDC
                                RxList.Add(dt.Rows[p]["CashIndicator"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //CashIndicator
                                RxList.Add(dt.Rows[p]["DosageUnits"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //DosageUnits
                                RxList.Add(dt.Rows[p]["dosage_units_uom"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //dosage_units_uom
                                RxList.Add(dt.Rows[p]["prescription_days"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescription_days
                                RxList.Add(dt.Rows[p]["PrescriberNPINumber"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //PrescriberNPINumber
                                RxList.Add(dt.Rows[p]["PrescriberDEA"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //PrescriberDEA
                                RxList.Add(dt.Rows[p]["CompoundIndicator"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //CompoundIndicator
                                RxList.Add(dt.Rows[p]["ProductDEABaseCode"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //ProductDEABaseCode
                                RxList.Add(dt.Rows[p]["ProductGenericName"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //ProductGenericName
                                RxList.Add(dt.Rows[p]["ProductName"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //ProductName
                                RxList.Add(dt.Rows[p]["ProductStrength"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //ProductStrength
                                RxList.Add(dt.Rows[p]["prescriber_first_name"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_first_name
                                RxList.Add(dt.Rows[p]["prescriber_last_name"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_last_name
                                RxList.Add(dt.Rows[p]["prescriber_license_number"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_license_number
                                RxList.Add(dt.Rows[p]["prescriber_license_region"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_license_region
                                RxList.Add(dt.Rows[p]["prescriber_address"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_address
                                RxList.Add(dt.Rows[p]["prescriber_address_line_2"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_address_line_2
                                RxList.Add(dt.Rows[p]["prescriber_city"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_city
                                RxList.Add(dt.Rows[p]["prescriber_state"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_state
                                RxList.Add(dt.Rows[p]["prescriber_zip_code"].ToString().Replace(",", " ").Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ").Trim() + separator); //prescriber_zip_code
                                // transaction_date is parsed back from its string form and
                                // rewritten as yyyyMMdd. A NULL date gives an empty string, so
                                // Convert.ToDateTime throws. The row catch then drops the whole
                                // prescription, because its partial fields are never added to
                                // Result.
                                RxList.Add(Convert.ToDateTime(dt.Rows[p]["transaction_date"].ToString().Trim()).ToString("yyyyMMdd") + "\r"); //transaction_date
                            }

                            var sb = new System.Text.StringBuilder();
                            foreach (var s in RxList)
                            {
                                sb.Append(s);
                            }

                            Result += sb.ToString();
                            MemoryManagement.FlushMemory();
                        }

                        progressBar1.Value++;
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // Same naming scheme as the other exports; this file and the zip summary each draw
                // their own generated id.
                var FileName = "CSMP_Pharmacy_Customer_Data_Cardinal_Script_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" + GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                if (Result.Trim() != "")
                {
                    // 25 header names in the same order as the fields above, ending with the same
                    // bare carriage return.
                    Result = "ncpdp_number,pharmacy_npi,pharmacy_dea_number,ndc,cash_indicator,dosage_units,dosage_units_uom,prescription_days,prescriber_number,prescriber_dea_number,compound_indicator,dea_base_code,generic_name,product_name,strength,prescriber_first_name,prescriber_last_name,prescriber_license_number,prescriber_license_region,prescriber_address,prescriber_address_line_2,prescriber_city,prescriber_state,prescriber_zip_code,transaction_date\r" + Result;
                    File.WriteAllText(CurrentFolder + @"\" + FileName, Result);
                }


                // The second pass gathers every numeric RecordID into one comma-separated list for
                // a single IN query. For example, numeric ids 12 and 15 give 12,15.
                var Result_PatientZip = "";
                RecordID = "";
                foreach (DataGridViewRow rowInfo in dgvList.Rows)
                {
                    try
                    {
                        if (ClsGeneral.IsNumeric(rowInfo.Cells["RecordID"].Value.ToString().Trim()))
                        {
                            if (RecordID.Trim() == "")
                                RecordID = rowInfo.Cells["RecordID"].Value.ToString().Trim();
                            else
                                RecordID = RecordID + "," + rowInfo.Cells["RecordID"].Value.ToString().Trim();
                        }
                        progressBar1.Value++;
                    }
                    catch
                    {
                    }
                }
                // The inner select pairs each listed prescription with its patient Zip and its NDC
                // without dashes. The outer query groups by pharmacy NCPDP, Zip and NDC, counting
                // prescriptions and summing QtyFilled converted to decimal. Three fills of one NDC
                // for zip 12345 at one pharmacy, with quantities 30, 30 and 60, give
                // prescription_count 3 and dosage_units 120. An empty id list yields IN (), which
                // the database rejects. The outer catch then reports it after the first file has
                // already been written.
                sqlquery =
                "select " +
                "PharmacyNCPDP ncpdp_number," +
                "(select top 1 NPI from Rx_PhNcpdp where NCPDP=PharmacyNCPDP) pharmacy_npi," +
                "(select top 1 DEA from RX_Pharmacy) pharmacy_dea_number, " +
                "Zip," +
                "NDC," +
                "COUNT(RecordID) prescription_count," +
                "SUM(convert(decimal, QtyFilled)) dosage_units " +
                "from" +
                "( " +
                "select rx.NCPDP PharmacyNCPDP, pt.Zip,replace(dr.NDC_ProductID,'-','') NDC,rx.RecordID,rx.QtyFilled from RX_Process rx left outer join rx_drug dr on dr.RecordID = rx.DrugId " +
                "left outer join RX_Patient pt on pt.RecordID = rx.PatientID where rx.recordid in (" + RecordID + ")" +
                " )abc " +
                "group by PharmacyNCPDP, Zip, NDC ";

                dt = DB.GetData(sqlquery);
                if (dt.Rows.Count > 0)
                {
                    RxList = new List<string>();
                    for (int p = 0; p < dt.Rows.Count; p++)
                    {
                        RxList.Add(dt.Rows[p]["ncpdp_number"].ToString().Trim() + separator); //ncpdp_number
                        RxList.Add(dt.Rows[p]["pharmacy_npi"].ToString().Trim() + separator); //pharmacy_npi
                        RxList.Add(dt.Rows[p]["pharmacy_dea_number"].ToString().Trim() + separator); //pharmacy_dea_number
                        // Zip is cut to five characters only here, after grouping, so 12345 and
                        // 12345-6789 stay separate rows even though both print as 12345.
                        if (dt.Rows[p]["Zip"].ToString().Trim().Length > 5)
                            RxList.Add(dt.Rows[p]["Zip"].ToString().Trim().Substring(0, 5) + separator); //Zip
                        else
                            RxList.Add(dt.Rows[p]["Zip"].ToString().Trim() + separator); //Zip
                        RxList.Add(dt.Rows[p]["NDC"].ToString().Trim() + separator); //NDC
                        RxList.Add(dt.Rows[p]["prescription_count"].ToString().Trim() + separator); //prescription_count
                        RxList.Add(dt.Rows[p]["dosage_units"].ToString().Trim() + "\r"); //dosage_units
                    }

                    var sb = new System.Text.StringBuilder();
                    foreach (var s in RxList)
                    {
                        sb.Append(s);
                    }

                    Result_PatientZip += sb.ToString();
                    MemoryManagement.FlushMemory();
                }

                var FileName_PatientZip = "CSMP_Pharmacy_Customer_Data_Cardinal_PatientZip_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" + GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                // As with the first file, an empty summary writes nothing.
                if (Result_PatientZip.Trim() != "")
                {
                    // Seven header columns in the order of the summary fields, with the grouped
                    // Zip under patient_zip_code.
                    Result_PatientZip = "ncpdp_number,pharmacy_npi,pharmacy_dea_number,patient_zip_code,ndc,prescription_count,dosage_units\r" + Result_PatientZip;
                    File.WriteAllText(CurrentFolder + @"\" + FileName_PatientZip, Result_PatientZip);
                }

                // Fills the bar and opens the folder holding whichever of the two files were
                // written.
                progressBar1.Value = dgvList.Rows.Count;
                System.Diagnostics.Process.Start(CurrentFolder);
            }
            catch (Exception ex)
            {
                // A failure reported here can come after the first file, or both files, were
                // already written.
                Errorlog.WriteError("CustomLogs", "ProCompliancePVSFileCreate", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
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
        /// Appends the 14 column names of the compliance export to the given list, each followed by
        /// delimiter except the last, which ends in a bare carriage return. It returns the same
        /// list instance. The order must match the fields added per prescription in
        /// ProCompliancePVSFileCreate. A null list makes Add throw, and the catch returns that null
        /// unchanged.
        /// </summary>
        public List<string> CreateHeaderOfRxList(List<string> RxList, string delimiter)
        {
            try
            {
                RxList.Add("AllPrescriptions" + delimiter); //Transaction ID - ID3
                RxList.Add("DateFilled" + delimiter); //Date of Transaction - PSO.11
                RxList.Add("QuantityDispensed" + delimiter); //Rx Quantity Filled - D20E9
                RxList.Add("RxDaysSupply" + delimiter); //Rx Days Supply - C38
                RxList.Add("DateWritten" + delimiter); //Date Rx Written - C5
                RxList.Add("Paymenttype" + delimiter); //Payer Plan Name - RE_05
                RxList.Add("DrugName" + delimiter); //Drug Name (D3)
                RxList.Add("DrugNDCNbr" + delimiter); //Drug NDC - PC2
                RxList.Add("RxNumber" + delimiter); //Rx Number (ID1)
                RxList.Add("DoctorName" + delimiter); //Prescriber Name (PSC3)
                RxList.Add("DoctorDEANumber" + delimiter); //Doctor DEA - PS1
                RxList.Add("PatientZipCode" + delimiter); //Patient Zip - PD605
                RxList.Add("PatientNameorID" + delimiter); //Patient Name - PD204
                RxList.Add("OTCIdentifierIfAvailable\r"); //Drug Type
                return RxList;
            }
            catch
            {
                return RxList;
            }
        }

        /// <summary>
        /// Writes the compliance file. The header goes first into a new file, then each
        /// prescription is read from Rxv_Process by rxid and appended at once, so a run that stops
        /// partway leaves the records done so far. Unlike the other exports, an empty grid is not
        /// rejected, which gives a file holding only the header.
        /// </summary>
        public void ProCompliancePVSFileCreate()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Emptied before every run, as the other exports do with their folders.
                var CurrentFolder = @"C:\BelmeRix\ProCompliancePVS";

                try
                {
                    if (!Directory.Exists(CurrentFolder))
                        Directory.CreateDirectory(CurrentFolder);
                    var di = new DirectoryInfo(CurrentFolder);
                    foreach (var file in di.GetFiles())
                    {
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
                catch
                {
                }

                var Result = "";
                var delimiter = ",";

                var RxList = new List<string>();
                // CreateHeaderOfRxList fills this list; its pieces are joined below into the first
                // line of the file.
                RxList = CreateHeaderOfRxList(RxList, delimiter);

                //Header add
                var sb = new System.Text.StringBuilder();
                foreach (var s in RxList)
                {
                    sb.Append(s);
                }
                Result = sb.ToString();

                // The name is fixed here and reused by every AppendAllText below. The generated id
                // needs at least six characters, or Substring throws before the file is created.
                var FileName = "Pro_Compliance_PVS_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" + GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                // Creates or overwrites the file with the header line alone; records are appended
                // later.
                File.WriteAllText(CurrentFolder + @"\" + FileName, Result);

                var sqlquery = "";

                var dt = new DataTable();
                RxList = new List<string>();
                Result = "";

                var RxId = "";

                progressBar1.Visible = true;
                progressBar1.Maximum = dgvList.Rows.Count;

                foreach (DataGridViewRow rowInfo in dgvList.Rows)
                {
                    try
                    {
                        // Result is reset for each row because each row's text goes to disk on its
                        // own.
                        Result = "";
                        RxId = rowInfo.Cells["RecordID"].Value.ToString().Trim();

                        if (!ClsGeneral.IsNumeric(RxId))
                        {
                            progressBar1.Value++;
                            continue;
                        }

                        // DrugSchedule maps Control_Class 2 to 7 onto 1 to 6, and anything else,
                        // NULL included through isnull(...,1), to 0. DrugType is RX when drug_type
                        // is 1 or NULL, otherwise OTC. Billed, DuefromPayer, DispensingFee and
                        // Copay take the cash columns when InsurancePlanId is 0 or NULL and the
                        // insurance columns otherwise, so a cash sale reports DuefromPayer 0.00.
                        // RxSource is electronic for Rx_Origin 178, 179 or 180 and paper
                        // otherwise.
                        sqlquery = @"select " +
                            "pr.rxid TransactionID,pr.Fill_Date DateOfTransaction,'' TimeOfTransacton," +
                            "'Fill' TypeOfTransactionStatus, " +
                            "pr.PatientID PatientID,pr.RxPrintID RxNumber,'FALSE' RxPickedUP,case isnull(pr.drug_type,1) when 1 then 'RX' else 'OTC' end as DrugType, " +
                            "'FALSE' RxDelivered,pr.Days RxDaysSupply,pr.QtyFilled RxQuantityFilled, isnull(pr.Refills,0) RxRefillsAuthorized,isnull(pr.Refills_Display,0) RxRefillsRemaining," +
                            "case isnull(pr.IsRefill,0) when 0 then '1' else '2' end RxFillNumber, pr.Due_Date RxNextRefillDate,pr.NDC_ProductID DrugNDC," +
                            "pr.Drug_Name DrugName,pr.TherapeuticClass DrugTherapeuticClass, case isnull(pr.Control_Class,1) when 2 then 1 when 3 then 2 when 4 then 3 when 5 then 4 " +
                            "when 6 then 5 when 7 then 6 else 0 end DrugSchedule, case isnull(pr.Generic_Drug,0) when 1 then 'TRUE' else 'FALSE' end DrugIsGeneric,pr.NPI DoctorNPI," +
                            "pr.DEA_Number DoctorDEA,'' DoctorUPIN, " +
                            "pr.Office_Phone DoctorPhone,pr.PrFax DoctorFax,isnull(pr.Plan_Bin,'') PayerBIN,isnull(pr.Processor_Control,'') PayerPCN, isnull(pr.GroupNo,'') PayerGroupId," +
                            "isnull(pr.[Plan],'') PayerPlanName,isnull(pr.CardID,'') PayerMemberId,'' Retail, case isnull(pr.InsurancePlanId,0) when 0 then pr.total else pr.RxTotal end Billed, " +
                            "case isnull(pr.InsurancePlanId,0) when 0 then '0.00' else pr.ApprovedByIns end DuefromPayer, case isnull(pr.InsurancePlanId,0) when 0 then pr.Fee else pr.DispenseFees end DispensingFee, " +
                            "pr.AcqCost Cost,case isnull(pr.InsurancePlanId,0) when 0 then pr.total else pr.Copay end Copay, '' Margin,'' MarginPercent,'' Discount,'' DeliveryCharge,'' CoPayCoupons,pr.Drug_AWP AWP,'FALSE' PriceOverride, 'FALSE' '340B'," +
                            "pr.Written_Date DateRxWritten,'TRUE' DispenseAsWritten,pr.Drug_Name PrescribedDrug,pr.Rph FilledBy, 'Physician' RxOrigin,'' Signature,case isnull(pr.Rx_Origin,0) when 178 then 'electronic' when 179 then 'electronic' when 180 then 'electronic' else 'paper' end RxSource, pr.UPC GPI," +
                            "isnull(pr.Lot,'') LotNumberRx,pr.Refill_Exp_Date ExpirationDateRx,pr.PrescriberName,pr.Zip,pr.pname,pr.drug_type " +
                            "from Rxv_Process pr where pr.rxid=" + RxId;

                        dt = DB.GetData(sqlquery);
                        if (dt.Rows.Count > 0)
                        {
                            RxList = new List<string>();
                            for (int p = 0; p < dt.Rows.Count; p++)
                            {
                                // Fields follow the header order from CreateHeaderOfRxList. Only
                                // the drug, prescriber and patient names have commas replaced;
                                // other values are written as returned.
                                RxList.Add(dt.Rows[p]["TransactionID"].ToString().Trim() + delimiter); //Transaction ID - ID3
                                // Dates are parsed from their string form and written as
                                // MM/dd/yyyy, where / becomes the current culture's date
                                // separator. An empty or unparsable date throws, and the row catch
                                // drops the whole prescription.
                                RxList.Add(Convert.ToDateTime(dt.Rows[p]["DateOfTransaction"].ToString().Trim()).ToString("MM/dd/yyyy") + delimiter); //Date of Transaction - PSO.11
                                RxList.Add(dt.Rows[p]["RxQuantityFilled"].ToString().Trim() + delimiter); //Rx Quantity Filled - D20E9
                                RxList.Add(dt.Rows[p]["RxDaysSupply"].ToString().Trim() + delimiter); //Rx Days Supply - C38
                                RxList.Add(Convert.ToDateTime(dt.Rows[p]["DateRxWritten"].ToString().Trim()).ToString("MM/dd/yyyy") + delimiter); //Date Rx Written - C5
                                // A missing plan name is written as an empty field because the
                                // query wraps it in isnull.
                                RxList.Add(dt.Rows[p]["PayerPlanName"].ToString().Trim() + delimiter); //Payer Plan Name - RE_05
                                RxList.Add(dt.Rows[p]["DrugName"].ToString().Replace(",", " ").Trim() + delimiter); //Drug Name (D3)
                                RxList.Add(dt.Rows[p]["DrugNDC"].ToString().Trim() + delimiter); //Drug NDC - PC2
                                RxList.Add(dt.Rows[p]["RxNumber"].ToString().Trim() + delimiter); //Rx Number (ID1)
                                RxList.Add(dt.Rows[p]["PrescriberName"].ToString().Replace(",", " ").Trim() + delimiter); //Prescriber Name (PSC3)
                                RxList.Add(dt.Rows[p]["DoctorDEA"].ToString().Trim() + delimiter); //Doctor DEA - PS1
                                RxList.Add(dt.Rows[p]["Zip"].ToString().Trim() + delimiter); //Patient Zip - PD605
                                RxList.Add(dt.Rows[p]["pname"].ToString().Replace(",", " ").Trim() + delimiter); //Patient Name - PD204
                                RxList.Add(dt.Rows[p]["DrugType"].ToString().Trim() + "\r"); //Drug Type
                            }

                            var sb1 = new System.Text.StringBuilder();
                            foreach (var s in RxList)
                            {
                                sb1.Append(s);
                            }

                            Result = sb1.ToString();
                            // Each prescription's records are appended immediately, so the file is
                            // opened and closed once per written row.
                            if (Result.Trim() != "")
                            {
                                File.AppendAllText(CurrentFolder + @"\" + FileName, Result);
                            }

                            MemoryManagement.FlushMemory();
                        }

                        progressBar1.Value++;
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // Sets the bar to full and opens the folder, whatever number of rows were
                // appended.
                progressBar1.Value = dgvList.Rows.Count;
                System.Diagnostics.Process.Start(CurrentFolder);
            }
            catch (Exception ex)
            {
                // A failure after the header was written leaves a file holding the header and
                // every row appended so far.
                Errorlog.WriteError("CustomLogs", "ProCompliancePVSFileCreate", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on every exit path, restoring the cursor and returning focus to btnPVS.
                Cursor.Current = Cursors.Arrow;

                btnPVS.Focus();
                btnPVS.Select();
            }
        }
    }
}

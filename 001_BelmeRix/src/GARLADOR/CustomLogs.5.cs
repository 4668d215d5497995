/*
 * Event handlers and export routines for a form that lists prescription records in the grid
 * dgvList, where each row has a Select checkbox and a RecordId. Most actions collect the checked
 * or all RecordId values through ClsGeneral helpers and then, per record, run SQL through
 * DB.GetData. That SQL queues claim reversals, flags insurance audits, copies control class from
 * the drug master, or opens the profile and edit screens on the parent ProcessRx form. Two exports
 * build CSV text as a List<string> of fragments, join it with a StringBuilder and write it to a
 * fixed folder on drive C, which is then opened in the shell. A group-number search fills the
 * secondary grid DGVSearch and shows or hides it through showSearchControl.
 */
using GARLADOR.BLL;
using GlobalData;
using static GARLADOR.Validation;
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Reflection;

namespace GARLADOR
{
    partial class CustomLogs : Form
    {
        /// <summary>
        /// Runs on every keystroke and does a prefix search on GroupNo over active plans (status 1,
        /// non-zero Plan_ID). The plans are joined to RX_Insurance for code, name, BIN and PCN.
        /// When the box is empty, the search control is hidden first, but the query still runs with
        /// pattern '%'. So any plan with a non-null GroupNo reopens the panel at the
        /// showSearchControl(true) call.
        /// </summary>
        void txtGroup_TextChanged(Object sender, EventArgs e)
        {
            try
            {
                if (txtGroup.Text == "")
                {
                    showSearchControl(false);
                }
                // Records which field drives the search panel; btnResetBin_Click clears it back to
                // "".
                SearchBy = "Groupno";
                // Single quotes in the typed text are doubled before being placed in the literal,
                // so O'B becomes O''B and the LIKE pattern stays well formed.
                DataTable dt = DB.GetData("select insp.Plan_ID,ins.PlanCode Code,ins.PlanName Name,ins.Plan_Bin BIN,ins.Processor_Control PCN,insp.GroupNo,insp.CardID,insp.Primaryplan from rx_insuranceplan insp left outer join RX_Insurance ins on ins.RecordID=insp.Plan_id where isnull(insp.Plan_ID,0) !=0 and ISNULL(insp.status,0)=1 and insp.GroupNo like '" + txtGroup.Text.Trim().Replace("'", "''") + "%'");
                if (dt.Rows.Count > 0)
                {
                    // Shows how many plans matched. For example, three matching group numbers
                    // display "Total Insurance : 3".
                    __lblSearchCount.Text = "Total Insurance : " + dt.Rows.Count;
                    showSearchControl(true);
                    DGVSearch.DataSource = dt;
                    // The query returns no Select column, yet Select is configured just below. If
                    // it is absent after this call, the column lookup yields null and the
                    // resulting exception goes to the catch that logs and shows the message.
                    ClsGeneral.DgvSetting(DGVSearch, true, "", "SNo,Select");
                    // Plan_ID is kept in the grid source but hidden, so the row still carries the
                    // plan key while the user sees only descriptive columns.
                    DGVSearch.Columns["Plan_ID"].Visible = false;

                    DGVSearch.Columns["Select"].HeaderText = "";
                    DGVSearch.Columns["Select"].Width = 20;
                    DGVSearch.Columns["Code"].Width = 120;
                    DGVSearch.Columns["Name"].Width = 120;
                    DGVSearch.Columns["BIN"].Width = 100;
                    DGVSearch.Columns["PCN"].Width = 100;
                    DGVSearch.Columns["GroupNo"].Width = 100;
                    DGVSearch.Columns["CardID"].Width = 100;
                    DGVSearch.Columns["Primaryplan"].Width = 100;
                    // The Primaryplan field from rx_insuranceplan is shown under the heading Type.
                    DGVSearch.Columns["Primaryplan"].HeaderText = "Type";
                }
                else
                {
                    // No match clears the count text and hides the panel, so stale results from an
                    // earlier prefix are not left on screen.
                    __lblSearchCount.Text = "";
                    showSearchControl(false);
                }
            }
            catch (Exception ex)
            {
                // Logs with the form's runtime type name, this method's name and an application,
                // version and computer string, then shows the message to the user.
                Errorlog.WriteError(this.GetType().Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Clears the bin and group lists, the plan and patient ids chosen through them, the search
        /// mode and the drug, patient and prescriber boxes. It then hides the search panel, under a
        /// wait cursor.
        /// </summary>
        private void btnResetBin_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Each unbinding is in its own empty catch, so a failure on one list still lets
                // the other list and the fields below be reset.
                lstBin.DataSource = null;
            }
            catch { }
            try
            {
                lstGroup.DataSource = null;
            }
            catch { }
            BinPlanId = "";
            GroupPlanId = "";
            PatientId = "";
            SearchBy = "";
            txtDrug.Text = "";
            txtPatient.Text = "";
            txtPatient.Text = "";
            txtPrescriber.Text = "";
            showSearchControl(false);
            Cursor.Current = Cursors.Arrow;
        }


        /// <summary>
        /// Pressing Enter in the Rx box moves focus to the report button instead of inserting a
        /// carriage return.
        /// </summary>
        private void txtRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Select();
                btnGenReport.Select();
            
        }
        }
        /// <summary>
        /// Enter moves on to the prescriber box and selects its text, so typing replaces the
        /// previous value.
        /// </summary>
        private void ccbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPrescriber.Focus();
                txtPrescriber.SelectAll();
            }
        }

        /// <summary>
        /// Every change of patient type first resets billing type to its first entry. Billing type
        /// is then editable only while the third entry (index 2) of patient type is chosen.
        /// </summary>
        private void cmbPatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbBillingType.SelectedIndex = 0;
            if (cmbPatType.SelectedIndex==2)
            {
                cmbBillingType.Enabled = true;
            }
            else
            {
                cmbBillingType.Enabled = false;
            }
        }

        
        /// <summary>
        /// Queues checked prescriptions for reversal. For each RecordId it reads the printed Rx
        /// number and looks for an accepted, not yet reversed claim. Without such a claim, the Rx
        /// number is collected and reported as invalid. With one, an rx_ReverseQ row is inserted
        /// unless one already exists, and afterwards the parent ProcessRx form switches to the
        /// RxReveverse screen.
        /// </summary>
        private void btnReverseRx_Click(object sender, EventArgs e)
        {
            try
            {
                string rxids = "";
                // Returns the RecordId values of checked rows as a comma-separated string; an
                // empty string means nothing was checked and the method stops.
                rxids = ClsGeneral.GetCheckedDetail(dgvList, "select", "RecordId");
                if (rxids == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnGenReport.Focus();
                    btnGenReport.Select();
                    return;
                }
                
                string unFilledRx = "";
                string unMatchedRx = "";

                DataTable dtclaim;
                DataTable dtrev;
                DataTable dtnumbrxid;
                foreach (string r in rxids.Split(','))
                {
                    try
                    {
                        // Empty pieces from the split are skipped; a list such as "12,15," yields
                        // a trailing "" that would otherwise be used in SQL.
                        if (r.Trim()=="")
                        {
                            continue;
                        }
                         dtnumbrxid = DB.GetData("select RxPrintID from rx_process where recordid=" + r.Trim());
                        // ISNULL maps missing flags to 0, so a claim counts only when
                        // IsClaimAccepted is exactly 1 and isreversed is null or 0.
                        dtclaim = DB.GetData("select Recordid from Rx_ClaimTransmission where isnull(IsClaimAccepted,0) = 1  and isnull(isreversed,0) = 0 and rxid='" + r.Trim() + "'");
                        if (!(dtclaim.Rows.Count > 0))
                        {
                            // The printed Rx number is only available when rx_process has the
                            // record; otherwise nothing is added for it.
                            if (dtnumbrxid.Rows.Count > 0)
                                unFilledRx += dtnumbrxid.Rows[0]["RxPrintID"].ToString().Trim();
                        }
                        else
                        {
                             // Checking the queue first keeps at most one queue row per RxID when
                             // the same prescription is selected again.
                             dtrev= DB.GetData("select * from rx_ReverseQ where RxID=" + r.Trim());
                            if (!(dtrev.Rows.Count > 0))
                            {
                                // Each queue row stores the Rx id, this machine's name from
                                // GlobalVariables and the server time from getdate().
                                DB.GetData("insert into rx_ReverseQ(RxID,ComputerID,CreatedDate) values('" + r.Trim() + "','" + GlobalVariables.ComputerName + "',getdate())");
                            }
                            // Records that a reversal entry exists for this Rx, whether newly
                            // inserted or already queued; a non-empty value later triggers the
                            // screen switch.
                            if (dtnumbrxid.Rows.Count > 0)
                                unMatchedRx += dtnumbrxid.Rows[0]["RxPrintID"].ToString().Trim();
                        }
                    }
                    catch { }
                }

                // Only prescriptions without an accepted, unreversed claim are listed here, and
                // each error inside the loop is swallowed so the other records are still
                // processed.
                if (unFilledRx.Trim() != "")
                    v.MsgBox("Rx# ( " + unFilledRx + " )\r\n invalid for Reversal.");
                // The cast assumes this form is hosted by ProcessRx; the reversal screen is loaded
                // there once any selected Rx has a queue entry.
                if (unMatchedRx.Trim() != "")
                {
                    ((ProcessRx)this.ParentForm).LoadForm(new BelmeRix.RxReveverse());
                }
            }
            catch (Exception E)
            {
                Errorlog.WriteError(this.GetType().Name.ToString(), MethodBase.GetCurrentMethod().Name, E.Message, E, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(E.Message);
            }
        }

        /// <summary>
        /// Checks every row and paints its Select and SNo cells with the selected colour;
        /// button2_Click reverses both changes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvRow in dgvList.Rows)
            {
                dgvRow.Cells["Select"].Value = true;
                dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
            }
        }

        /// <summary>
        /// Lets the user choose which dgvList columns are visible through PrintSelectPopup in
        /// display mode. Every column may be chosen, and selectedcolumns is read right after
        /// BackGroundPopup returns. Any failure, including an empty grid, is swallowed.
        /// </summary>
        private void btnDisplayColumn_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    Cursor.Current = Cursors.Arrow;
                    PrintSelectPopup p = new PrintSelectPopup();
                    p.originalGRDView = dgvList;
                    p.isDisplay = true;
                    p.label1.Text = "Please select the columns to Display..";
                    ClsGeneral.MDIFormSetting(p);
                    // Allows selecting up to the total column count, so the user can show all
                    // columns.
                    p.maxcolallowed = dgvList.Columns.Count;
                    p.txtSNo.Focus();                    
                    ClsGeneral.BackGroundPopup(p);
                        // An empty selection leaves the current visibility untouched rather than
                        // hiding every column.
                        if (p.selectedcolumns != "")
                        {
                            // Wrapping the list in commas makes the test match whole names only.
                            // For the selection "Name,DOB" the string becomes ",name,dob,". Column
                            // Name matches ",name,", while column FName looks for ",fname," and is
                            // hidden.
                            string selcols = "," + p.selectedcolumns + ",";
                            Cursor.Current = Cursors.WaitCursor;
                            foreach (DataGridViewColumn dgvCol in dgvList.Columns)
                            {
                                try
                                {
                                    // Both sides are lower-cased, so the match ignores case; every
                                    // column not listed is hidden and every listed one is shown.
                                    if (!selcols.ToLower().Contains("," + dgvCol.Name.ToLower() + ","))
                                    {
                                        dgvCol.Visible = false;
                                    }
                                    else
                                    {
                                        dgvCol.Visible = true;
                                    }
                                }
                                catch { }
                            }
                        }
                    
                }
            }
            catch { }
        }

        private void ccbInsPlan_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnCsvFile_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Builds a patient CSV from all RecordIds in the grid, not just checked ones. It fetches
        /// last name, first name, DOB and zip of the patients behind those prescriptions. Each
        /// patient becomes one quoted line ending in "\r". The text is written to c:\GARLADORExport
        /// when non-empty, and that folder is then opened.
        /// </summary>
        private void PatientCSV()
        {
            try
            {
                try
                {
                    DataTable dtPat = new DataTable();

                    // The ids are placed directly into the SQL IN list, so an empty string would
                    // give "in ()"; the method returns before that.
                    string rxids = ClsGeneral.GetAllID(dgvList, "RecordId");
                    if (rxids == "")
                    {
                        v.MsgBox("No Record Selected.");
                        cmbDataExport.Focus();
                        cmbDataExport.SelectAll();
                               // This early return still runs the outer finally, which restores
                               // the cursor and moves focus to the cancel button.
                               return;
                    }

                    Cursor.Current = Cursors.WaitCursor;

                    string strCSV = "";
                    string seperator = ",";
                    List<string> RxList = new List<string>();
                    StringBuilder builder = new StringBuilder();

                    // Patients are selected through the distinct PatientID values of the chosen
                    // prescriptions, so a patient with several prescriptions is written once.
                    dtPat = DB.GetData("select LName,FName,DOB,Zip from rx_patient where RecordID in (select distinct PatientID from rx_process where recordid in (" + rxids + ") )");
                    if (dtPat.Rows.Count > 0)
                    {
                        // The header row is optional and asked for on each export; its four names
                        // follow the same order as the data fields below.
                        if (v.MsgBoxWarningYesNo("do you want to add header in csv file ? ") == DialogResult.Yes)
                        {
                            // Each fragment is one quoted field plus a separator, and the fourth
                            // ends with "\r" instead. The list is later joined without further
                            // separators.
                            RxList.Add("\""+"first_name"+"\"" + seperator);
                            RxList.Add("\"" + "last_name" + "\"" + seperator);
                            RxList.Add("\"" + "birthdate" + "\"" + seperator);
                            RxList.Add("\"" + "postal_code" + "\"" + "\r");
                        }
                        foreach (DataRow item in dtPat.Rows)
                        {
                            try
                            {

                                // First name is written before last name, matching the header
                                // order first_name, last_name.
                                RxList.Add("\"" + item["FName"].ToString().Trim() + "\"" + seperator);
                                RxList.Add("\"" + item["LName"].ToString().Trim() + "\"" + seperator);
                                // DOB is parsed from its string form and rewritten as MM/dd/yyyy;
                                // a value that cannot be parsed throws into the row's empty catch.
                                RxList.Add("\"" + Convert.ToDateTime(item["DOB"].ToString().Trim()).ToString("MM/dd/yyyy") + "\"" + seperator);
                                RxList.Add("\"" + item["Zip"].ToString().Trim() + "\"" + "\r");
                            }
                            catch { }
                        }
                    }
                    foreach (string line in RxList)
                    {
                        builder.Append(line);
                    }
                    strCSV += builder.ToString();
                   
                  string  newFolder = @"c:\GARLADORExport";
                    if (!Directory.Exists(newFolder))
                    {
                        // The export folder is created when missing, even if nothing ends up being
                        // written.
                        Directory.CreateDirectory(newFolder);
                    }

                    if (strCSV.Trim() != "")
                    {
                        // The name uses the current date as MMddyyyy and the time as hhmm, a
                        // 12-hour clock without AM or PM, so 14:05 gives "0205".
                        string Filename = "bulk_patient_search_" + GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                        // WriteAllText replaces any existing file of the same name, such as one
                        // made earlier in the same minute.
                        File.WriteAllText(newFolder + "\\" + Filename, strCSV);
                        // Starting a process on a folder path opens that folder in the Windows
                        // shell so the user can find the file.
                        System.Diagnostics.Process.Start(newFolder);
                    }
                }
                catch (Exception E)
                {
                    v.MsgBox(E.Message);
                    Errorlog.WriteError(this.GetType().Name.ToString(), MethodBase.GetCurrentMethod().Name, E.Message, E, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnCancel.Focus();
                btnCancel.Select();
            }
        }

        private void btnDispensingData_Click(object sender, EventArgs e)
        {
        } 
        #region Dispensing Data Export

        /// <summary>
        /// Appends the 15 dispensing-data column names to the list it is given and returns the same
        /// list. Each name except the last is followed by the delimiter, and DaysSupply ends with
        /// "\r". DispensingData writes each record's fields in this same order, so both must change
        /// together.
        /// </summary>
        public List<string> CreateHeaderOfDispensingData(List<string> RxList, string delimiter)
        {
            try
            {
                RxList.Add("PharmacyServiceType" + delimiter);
                RxList.Add("NDCNumber" + delimiter);
                RxList.Add("QuantityDispensed" + delimiter);
                RxList.Add("PrescriptionNumber" + delimiter);
                RxList.Add("DateFilled" + delimiter);
                RxList.Add("AmountPaid" + delimiter);
                RxList.Add("PatientCoPay" + delimiter);
                RxList.Add("DispensingFeePaid" + delimiter);
                RxList.Add("IngredientCostPaid" + delimiter);
                RxList.Add("BIN#" + delimiter);
                RxList.Add("PCN#" + delimiter);
                RxList.Add("TransactionResponseCode" + delimiter);
                RxList.Add("PrescriptionType" + delimiter);
                RxList.Add("PatientResidenceCode" + delimiter);
                RxList.Add("DaysSupply" + "\r");
                return RxList;
            }
            catch
            {
                return RxList;
            }
        }

        /// <summary>
        /// Exports dispensing data for every grid row to C:\BelmeRix\DispensingData. It first
        /// deletes files left in that folder, then writes the header file. Next it queries
        /// Rxv_Process once per numeric RecordID and appends that row's line to the same file. A
        /// progress bar advances per grid row, and the folder is opened at the end.
        /// </summary>
        public void DispensingData()
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string newfolder = @"C:\BelmeRix\DispensingData";
                    #region delete all previous files
                    // Clearing the folder means only the file from this run remains; a file that
                    // cannot be deleted is skipped by its own empty catch.
                    try
                    {
                        if (!Directory.Exists(newfolder))
                            Directory.CreateDirectory(newfolder);

                        DirectoryInfo di = new DirectoryInfo(newfolder);
                        foreach (FileInfo file in di.GetFiles())
                        {
                            try
                            {
                                file.Delete();
                            }
                            catch { }
                        }

                    }
                    catch { }
                    #endregion
                    string strCSV = "";
                    string seperator = ",";
                    List<string> RxList = new List<string>();

                    // The header is written on its own first, and data is appended afterwards, so
                    // the header stays the first line of the file.
                    RxList = CreateHeaderOfDispensingData(RxList, seperator);

                    StringBuilder builder = new StringBuilder();
                    foreach (string line in RxList)
                    {
                        builder.Append(line);
                    }
                    strCSV = builder.ToString();
                    // The name joins the first six characters of a generated id with yyyyMMdd and
                    // hhmm. An id shorter than six characters makes Substring throw, which the
                    // outer catch logs and reports before any data is written.
                    string Filename = "DispensingData_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_"
                        + GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                    File.WriteAllText(newfolder + "\\" + Filename, strCSV);
                    DataTable dtinp = new DataTable();
                    List<string> list = new List<string>();
                    strCSV = "";
                    // The bar has one step per grid row, advanced once for each row that completes
                    // without an exception.
                    progressBar1.Visible = true;
                    progressBar1.Maximum = dgvList.Rows.Count;

                    // Pharmacy service type is read once; only its first row is used, for every
                    // output line.
                    DataTable dtpharma = DB.GetData("Select NCPDP,npi,m.TransmitCode as 'ServiceType' from rx_pharmacy left join rx_master m on m.recordid=isnull(rx_pharmacy.ServiceType,0)");

                    foreach (DataGridViewRow d in dgvList.Rows)
                    {
                        try
                        {
                            strCSV = "";
                            string rxid = d.Cells["RecordID"].Value.ToString().Trim();
                            // Only numeric ids are concatenated into the query; other rows produce
                            // no output but still advance the bar.
                            if (ClsGeneral.IsNumeric(rxid))
                            {
                                // The query reads many columns, but only those written below reach
                                // the file. DrugSchedule maps Control_Class 2 through 7 to 1
                                // through 6 and anything else to 0, so 4 becomes 3. When
                                // InsurancePlanId is 0, Billed and Copay both take total,
                                // DispensingFee takes Fee and DuefromPayer is '0.00'.
                                string sqlRx = "select pr.rxid TransactionID,pr.Fill_Date DateOfTransaction,"
                                + "'' TimeOfTransacton,'Fill' TypeOfTransactionStatus, pr.PatientID PatientID,pr.RxPrintID RxNumber,"
                                + "'FALSE' RxPickedUP,case isnull(pr.drug_type,1) when 1 then 'RX' else 'OTC' end as DrugType," + " 'FALSE' RxDelivered,pr.Days RxDaysSupply,pr.QtyFilled RxQuantityFilled,"
                                + " isnull(pr.Refills,0) RxRefillsAuthorized,isnull(pr.Refills_Display,0) RxRefillsRemaining,"
                                + "case isnull(pr.IsRefill,0) when 0 then '1' else '2' end RxFillNumber,"
                                + " pr.Due_Date RxNextRefillDate,pr.NDC_ProductID DrugNDC,pr.Drug_Name DrugName,pr.TherapeuticClass DrugTherapeuticClass,"
                                + " case isnull(pr.Control_Class,1) when 2 then 1 when 3 then 2 when 4 then 3 when 5 then 4 when 6 then 5 when 7 then 6 else 0 end DrugSchedule,"
                                + " case isnull(pr.Generic_Drug,0) when 1 then 'TRUE' else 'FALSE' end DrugIsGeneric,pr.NPI DoctorNPI,pr.DEA_Number DoctorDEA,"
                                + "'' DoctorUPIN, pr.Office_Phone DoctorPhone,pr.PrFax DoctorFax,isnull(pr.Plan_Bin,'') PayerBIN,isnull(pr.Processor_Control,'') PayerPCN,"
                                + " isnull(pr.GroupNo,'') PayerGroupId,isnull(pr.[Plan],'') PayerPlanName,isnull(pr.CardID,'') PayerMemberId,'' Retail,"
                                + " case isnull(pr.InsurancePlanId,0) when 0 then pr.total else pr.RxTotal end Billed,"
                                + " case isnull(pr.InsurancePlanId,0) when 0 then '0.00' else pr.ApprovedByIns end DuefromPayer,"
                                + " case isnull(pr.InsurancePlanId,0) when 0 then pr.Fee else pr.DispenseFees end DispensingFee,"
                                + " pr.AcqCost Cost,case isnull(pr.InsurancePlanId,0) when 0 then pr.total else pr.Copay end Copay,"
                                + " '' Margin," + "'' MarginPercent," + "'' Discount," + "'' DeliveryCharge," + "'' CoPayCoupons,pr.Drug_AWP AWP,"
                                + "'FALSE' PriceOverride," + " 'FALSE' '340B',pr.Written_Date DateRxWritten,"
                                + "'TRUE' DispenseAsWritten,pr.Drug_Name PrescribedDrug,pr.Rph FilledBy," + " 'Physician' RxOrigin," + "'' Signature,"
                                + "case isnull(pr.Rx_Origin,0) when 178 then 'electronic' when 179 then 'electronic' when 180 then 'electronic' else 'paper' end RxSource," + " pr.UPC GPI,"
                                + "isnull(pr.Lot,'') LotNumberRx,pr.Refill_Exp_Date ExpirationDateRx,pr.PrescriberName,pr.Zip,pr.pname,pr.drug_type,"
                                + "(select top 1 Code from RX_Master where RecordID=pr.Residence) PatientResidenceCode"
                                + " from Rxv_Process pr where pr.rxid=" + rxid;
                                dtinp = DB.GetData(sqlRx);
                                if (dtinp.Rows.Count > 0)
                                {
                                    list = new List<string>();
                                    for (int j = 0; j < dtinp.Rows.Count; j++)
                                    {
                                        // Service type goes through ClsGeneral.AddStringToLeft
                                        // with length 2 and "0"; if rx_pharmacy has no rows,
                                        // Rows[0] throws and the row-level catch skips this
                                        // record.
                                        list.Add(ClsGeneral.AddStringToLeft(dtpharma.Rows[0]["ServiceType"].ToString().Trim(), 2, "0") + seperator);
                                        list.Add(dtinp.Rows[j]["DrugNDC"].ToString().Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["RxQuantityFilled"].ToString().Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["RxNumber"].ToString().Trim() + seperator);
                                        // The fill date is parsed from its string and written as
                                        // MM/dd/yyyy, matching the DateFilled column.
                                        list.Add(Convert.ToDateTime(dtinp.Rows[j]["DateOfTransaction"].ToString().Trim()).ToString("MM/dd/yyyy") + seperator);
                                        // Commas inside the value are replaced with spaces, so an
                                        // amount such as "1,234.50" becomes "1 234.50" and does
                                        // not split into two CSV fields.
                                        list.Add(dtinp.Rows[j]["Billed"].ToString().Replace(",", " ").Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["Copay"].ToString().Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["DispensingFee"].ToString().Replace(",", " ").Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["DuefromPayer"].ToString().Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["PayerBIN"].ToString().Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["PayerPCN"].ToString().Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["TypeOfTransactionStatus"].ToString().Replace(",", " ").Trim() + seperator);
                                        // The PrescriptionType column is always written as "1".
                                        list.Add("1" + seperator);
                                        list.Add(dtinp.Rows[j]["PatientResidenceCode"].ToString().Trim() + seperator);
                                        list.Add(dtinp.Rows[j]["RxDaysSupply"].ToString().Trim() + seperator + "\r");
                                    }
                                    StringBuilder dsbuild = new StringBuilder();

                                    foreach (string line in list)
                                    {
                                        dsbuild.Append(line);
                                    }
                                    strCSV = dsbuild.ToString();

                                    if (strCSV.Trim() != "")
                                    {
                                        // Appending to the file created above keeps records in
                                        // grid order after the header.
                                        File.AppendAllText(newfolder + "\\" + Filename, strCSV);
                                    }
                                    // Called once per exported record, after its line has been
                                    // appended.
                                    MemoryManagement.FlushMemory();
                                }
                            }
                            progressBar1.Value++;
                        }
                        catch { }

                    }
                    // Setting the bar to its maximum covers rows whose exception skipped the
                    // increment, so the bar ends full.
                    progressBar1.Value = dgvList.Rows.Count;
                    System.Diagnostics.Process.Start(newfolder);
                }
                catch (Exception E)
                {
                    Errorlog.WriteError(this.GetType().Name.ToString(), MethodBase.GetCurrentMethod().Name, E.Message, E, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    v.MsgBox(E.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnPVS.Focus();
                btnPVS.Select();

            }
        }

        #endregion


        /// <summary>
        /// Opens the patient profile of the double-clicked prescription in the parent ProcessRx
        /// form. Column index 0 and the header row (-1) are ignored.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > 0 && e.RowIndex > -1)
                {
                    if (ClsGeneral.IsNumeric(dgvList.Rows[e.RowIndex].Cells["RecordId"].Value.ToString().Trim()))
                    {
                        // Maps the prescription RecordId to its PatientID; no matching row means
                        // nothing opens.
                        DataTable dt = DB.GetData("select PatientID from rx_process where Recordid='" + dgvList.Rows[e.RowIndex].Cells["RecordId"].Value.ToString().Trim() + "'");
                        if (dt.Rows.Count>0)
                        {
                            profile p = new profile();
                            p.PatIDFromRx = dt.Rows[0]["PatientId"].ToString().Trim();
                            p.FromRefillReminder = true;
                            // Data is loaded before the profile is placed in the parent form, and
                            // ChangeColorCalThread runs only after it is placed.
                            p.LoadDataOnFormLoad();
                            ((ProcessRx)this.ParentForm).LoadForm(p);
                            p.ChangeColorCalThread();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(this.GetType().Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Unchecks every row and restores the empty colour on the Select and SNo cells, undoing
        /// button1_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvRow in dgvList.Rows)
            {
                dgvRow.Cells["Select"].Value = false;
                dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
            }
        }

        /// <summary>
        /// Flags every checked prescription for insurance audit with the current server date. Each
        /// row's update is in its own empty catch. When at least one update ran without an
        /// exception, it confirms and clears all checks.
        /// </summary>
        private void btnAddToInsAuditQ_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isAdded = false;
                foreach (DataGridViewRow dgvRow in dgvList.Rows)
                {
                    try
                    {
                        // Convert.ToBoolean returns false for a null cell value, so rows whose
                        // checkbox was never touched count as unchecked.
                        if (Convert.ToBoolean(dgvRow.Cells["select"].Value) == true)
                        {
                            // The update sets both the flag and its date, so repeating it on a
                            // flagged row only refreshes InsuranceAuditDate.
                            DB.GetData("update RX_Process set InsuranceAudit=1,InsuranceAuditDate=getdate() where RecordID='" + dgvRow.Cells["RecordId"].Value.ToString().Trim() + "'");
                            // Set after the call returns, even if no RX_Process row had that
                            // RecordID.
                            isAdded = true;
                        }
                    }
                    catch
                    {
                    }

                }

                if (isAdded)
                {
                    v.MsgBox("Selected Rx# added in Insurance Audit Q successfully.");
                    foreach (DataGridViewRow dgvRow in dgvList.Rows)
                    {
                        dgvRow.Cells["Select"].Value = false;
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Copies Control_Class from RX_Drug into rx_rxother.RxControlClass for each checked
        /// prescription. The derived table joins the drug to RX_Process through DrugId, and the
        /// update then joins on rx_rxother.RxId. It uses the same confirm-and-uncheck flow as the
        /// audit button.
        /// </summary>
        private void btnUpdateRxClass_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bool isUpdated = false;
                foreach (DataGridViewRow dgvRow in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dgvRow.Cells["select"].Value) == true)
                        {
                            DB.GetData("UPDATE rx_rxother set RxControlClass=t.Control_Class from (select Control_Class,RX_Process.RecordID  from RX_Drug left join RX_Process on RX_Process.DrugId =RX_Drug.RecordID where ISNULL(RX_Process.RecordID,'')='" + dgvRow.Cells["RecordId"].Value.ToString().Trim() + "') as t where rx_rxother.RxId=t.RecordID");
                            isUpdated = true;
                        }
                    }
                    catch
                    {
                    }

                }

                if (isUpdated)
                {
                    v.MsgBox("Selected Rx# class updated successfully from drug master.");
                    foreach (DataGridViewRow dgvRow in dgvList.Rows)
                    {
                        dgvRow.Cells["Select"].Value = false;
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name.ToString(), MethodBase.GetCurrentMethod().Name, ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        /// <summary>
        /// Opens the checked prescriptions for editing in the parent ProcessRx form. Each id
        /// becomes a RefillAction with OpenMode "2", and the array is handed to the parent. The
        /// first id becomes both the record to edit and the record to compare. The parent then
        /// loads its Rx form, this form closes, and the parent cursor is reset.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string rxids = "";
                rxids = ClsGeneral.GetCheckedDetail(dgvList, "select", "RecordId");
                if (rxids == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    btnGenReport.Focus();
                    return;
                }
                arrrxid = null;
                arrrxid = rxids.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int j = 0;
               
                foreach (string a in arrrxid)
                {
                    // Only numeric ids fill a slot, and j counts the filled slots.
                    if (!ClsGeneral.IsNumeric(a))
                        continue;
                    arrRx[j] = new RefillAction();
                    arrRx[j].OpenMode = "2";
                    arrRx[j].RxRecordIDForEdit = a;
                    j++;
                }
                if (arrRx.Length > 0)
                {
                    // frmRx is cached on first use, so later edits reuse the same parent
                    // reference.
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                  frmRx.OpenMode = 2;
                  frmRx.FromProfile = 1;
                   frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    // This form is closed after the parent has loaded the Rx form, and the parent
                    // cursor is reset last.
                    this.Close();
                    frmRx.SetCursor(false);
                }

            }
            catch (Exception ex)
            {
                // Logs under the fixed names "CustomLog" and "btnEdit_Click_1" rather than the
                // runtime type and method names used elsewhere.
                Errorlog.WriteError("CustomLog", "btnEdit_Click_1", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnGenReport.Focus();
            }
        }

        private void cmbRxOrigin_SelectedIndexChanged(object sender, EventArgs e)
        {

            
        }

        /// <summary>
        /// Disposes designer components only when called with disposing true, then lets the Form
        /// base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

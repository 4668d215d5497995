/*
 * Lets a user filter patients, tick rows in a grid, and send the ticked patients' profiles and
 * prescriptions as two quoted, pipe-delimited files over SFTP. btnGenReport_Click turns the filter
 * controls into a WHERE clause and binds the result to dgvSearch. btnIMedicare_Click reads the
 * ticked Recordid values from that grid's Select column, queries each patient's demographics,
 * plan, allergies and filled prescriptions, writes the files to a local folder, and passes each
 * file to UploadIMedicareFileToSftpServer. That method drives the WinSCP command-line client. The
 * grid must be generated before anything can be selected or sent, and cmbRx sets both which
 * patients are listed and which prescriptions are exported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR;
using CysaRen;
using System.Configuration;
using GlobalData;
using Microsoft.Office.Interop;
using GARLADOR.Controls;
using Microsoft.Office.Interop.Word;

namespace BelmeRix.Administration
{
    public partial class iMedicareReport : Form
    {
        /// <summary>
        /// Scratch array shared by cmbType_Enter and cmbType_Leave; each call overwrites it with
        /// the control found by name, and nothing else reads it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Business object whose List() result is the only source of the plan checklist built in
        /// FillPlanCombo.
        /// </summary>
        Insurance objIns = new Insurance();
        /// <summary>
        /// The user's right for this screen is checked before any control is built. Only the
        /// "FullAccess" branch calls InitializeComponent, so only that branch wires up the
        /// designer's controls and event handlers, including Load.
        /// </summary>
        public iMedicareReport()
        {
            //STEP 1: Security Setting
            string strStatus11 = ClsGeneral.GetUserRights("523");
            // Any right other than the two known strings, including an empty result, is treated as
            // no access.
            if (strStatus11 != "FullAccess" && strStatus11 != "ReadOnly")
            {
                v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
            }
            else if (strStatus11 == "ReadOnly")
            {
                // Read-only users get the form disabled as a whole, so no control on it accepts
                // input.
                this.Enabled = false;
            }
            else//Full Access
            {
                // Only this branch sets Tag to true, which marks the form as opened with full
                // access.
                Tag = true;
                InitializeComponent();
            }
        }
        #region -setup-
        /// <summary>
        /// Sets the filter defaults in a set order. The plan checklist must be filled before
        /// chkPlanAll is ticked, because ticking it fires CheckedChanged, and that handler ticks
        /// every item present at that moment.
        /// </summary>
        private void iMedicareReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "All", which adds no primaryplan clause in btnGenReport_Click.
                cmbInsPrimaryPlan.SelectedIndex = 0;
                FillPlanCombo();
                // Index 0 means no fill-date window, both for listing patients and for choosing
                // which prescriptions are exported.
                cmbRx.SelectedIndex = 0;//8-3-2018
                // Moving from no selection to index 0 fires cmpPatType_SelectedIndexChanged, which
                // leaves cmbLTCName enabled because only index 2 disables it.
                cmpPatType.SelectedIndex = 0;
                // Index 1 is "Active", so the first generated report lists only patients whose
                // status is 1.
                cmpPatStatus.SelectedIndex = 1;
                // Makes the inner text box of the search control as wide as the control itself.
                txtPName.TextBox1.Width = txtPName.Width;
                // Lists only nursing homes that at least one patient points to, skips Status '2'
                // and '0', and sorts by name. FillNursingCombo then places a "Select" row with id
                // 0 at the top.
                FillNursingCombo(cmbLTCName, DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName"), "Nursing_HomeName");
                // Attached here rather than in the designer because the handler belongs to the
                // inner TextBox1, not to the search control.
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txtPName_KeyPress);
                // The attached handler is empty, so ticking a single plan does nothing else, and
                // chkPlanAll is not updated either.
                ccbInsPlan.ItemCheck += new ItemCheckEventHandler(ccbInsPlan_ItemCheck);
                // The checkbox starts unchecked in the designer, so this change fires
                // chkPlanAll_CheckedChanged, which ticks every plan item.
                chkPlanAll.Checked = true;
                // Starts with focus on Generate Report, so keyboard users can run the default
                // filters at once.
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch { }
        }
        /// <summary>
        /// Builds the plan checklist from objIns.List(). Row 0 is never read. Its slot becomes an
        /// item named "CASX" with value 0, and each later row adds its Plancode, using its recordID
        /// as the value. For example, rows with recordIDs 5, 9 and 12 give items with values 0, 9
        /// and 12. btnGenReport_Click treats a selection of only the value-0 item as no specific
        /// plan.
        /// </summary>
        private void FillPlanCombo()
        {
            try
            {
                DataTable dt = objIns.List();
                // An empty list adds no items, so chkPlanAll has nothing to tick and no plan
                // filter can be built.
                if (dt.Rows.Count > 0)
                {
                    for (int count = 0; count < dt.Rows.Count; count++)
                    {
                        if (count == 0)
                        {
                            CCBoxItem ccb = new CCBoxItem("CASX", count);
                            ccbInsPlan.Items.Add(ccb);
                        }
                        else
                        {
                            // A recordID that is not an integer throws here and drops to the
                            // catch. Items added before that point stay in the list.
                            CCBoxItem ccb = new CCBoxItem(dt.Rows[count]["Plancode"].ToString(), Convert.ToInt32(dt.Rows[count]["recordID"].ToString()));
                            ccbInsPlan.Items.Add(ccb);
                        }
                    }
                    // Caps the drop-down at ten visible rows. The separator joins the names of
                    // ticked items in the box's text.
                    ccbInsPlan.MaxDropDownItems = 10;
                    ccbInsPlan.DisplayMember = "Plancode";
                    ccbInsPlan.ValueMember = "recordID";
                    ccbInsPlan.ValueSeparator = ", ";
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("CustomLog", "FillPlanCombo", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }
        /// <summary>
        /// Returns nothing: it copies chkPlanAll's state onto every item of the checklist. Clearing
        /// them all leaves strInsPlanCode empty in btnGenReport_Click, so no plan subquery is added
        /// unless a Type is chosen.
        /// </summary>
        private void GetInsPlanCode()
        {
            try
            {
                // Index-based SetItemChecked goes through every item, including the value-0 "CASX"
                // entry.
                if (chkPlanAll.Checked)
                {
                    for (int count = 0; count < ccbInsPlan.Items.Count; count++)
                    {
                        ccbInsPlan.SetItemChecked(count, true);
                    }
                }
                else if (!chkPlanAll.Checked)
                {
                    for (int count = 0; count < ccbInsPlan.Items.Count; count++)
                    {
                        ccbInsPlan.SetItemChecked(count, false);
                    }
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("CustomLog", "GetInsPlanCode", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }
        /// <summary>
        /// Does nothing, so ticking or clearing single plans leaves chkPlanAll as it was.
        /// </summary>
        private void ccbInsPlan_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }
        /// <summary>
        /// Enter (character 13) in the patient search box moves focus to Generate Report instead of
        /// acting inside the search box.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }
        /// <summary>
        /// Prepends a placeholder row with id "0" and text "Select", so SelectedIndex 0 means no
        /// choice; btnGenReport_Click only filters when SelectedIndex &gt; 0. The table is expected
        /// to hold the id in column 0 and the display text in column 1.
        /// </summary>
        private void FillNursingCombo(System.Windows.Forms.ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    // Inserting at index 0 rather than adding puts the placeholder first in the
                    // list.
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    // Marks the inserted row as unchanged, so the table has no pending edits when
                    // it is bound.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    // The query returns "RecordId". DataTable column lookup falls back to a
                    // case-insensitive match, so "RecordID" still resolves.
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    // Null input still yields a bound table with the "Select" row, in two unnamed
                    // columns; no DisplayMember or ValueMember is set on this path.
                    DataTable dtstatus = null;
                    dtstatus = new DataTable();
                    DataColumn col1 = new DataColumn();
                    DataColumn col2 = new DataColumn();
                    dtstatus.Columns.Add(col1);
                    dtstatus.Columns.Add(col2);
                    DataRow dr = dtstatus.NewRow();
                    dtstatus.Rows.InsertAt(dr, 0);
                    dtstatus.Rows[0][0] = "0";
                    dtstatus.Rows[0][1] = "Select";
                    dtstatus.AcceptChanges();
                    cmb.DataSource = dtstatus;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                // Logged after the message box, so the log entry is written only once the user
                // dismisses the message.
                Errorlog.WriteError("GARLADOR.ChargeAccountStatement", "FillNursingCombo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion   

        #region -Generate and upload patient profile and prescription files-
        /// <summary>
        /// Sends the ticked patients. It checks the four SFTP settings and the selection, then
        /// builds one profile row per valid patient and any number of prescription rows per
        /// patient. Next it empties the local folder, writes the profile and prescription files
        /// with header rows, and uploads every file in that folder. Any exception aborts the whole
        /// run, so no file is written if a single patient fails.
        /// </summary>
        private void btnIMedicare_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block on every exit path, including the
                // early returns.
                Cursor.Current = Cursors.WaitCursor;
                MemoryManagement.FlushMemory();
                // Only row 0 of the settings table is used, here and in
                // UploadIMedicareFileToSftpServer.
                DataTable dtsetting = DB.GetData("select * from iMedicare_setting");
                if (dtsetting.Rows.Count > 0)
                {
                    // Each of the four SFTP settings must be non-blank before any data is
                    // gathered; UploadIMedicareFileToSftpServer checks them again because it takes
                    // the table directly.
                    if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "")
                    {
                        v.MsgBox("Invalid SFTP URL.");
                        return;
                    }
                    if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "")
                    {
                        v.MsgBox("Invalid SFTP Login.");
                        return;
                    }
                    if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "")
                    {
                        v.MsgBox("Invalid SFTP Password.");
                        return;
                    }
                    if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "")
                    {
                        v.MsgBox("Invalid SFTP Uploading Directory.");
                        return;
                    }
                    // The result is split on commas below, so it is read as a comma-separated list
                    // of Recordid values from ticked rows; an empty string means nothing is
                    // ticked.
                    string SelectedPatientIDs = ClsGeneral.GetCheckedDetail(dgvSearch, "Select", "Recordid");
                    if (SelectedPatientIDs == "")
                    {
                        v.MsgBox("No Record Selected.");
                        return;
                    }
                    // The two texts grow across the loop: each patient adds exactly one profile
                    // row, and zero or more prescription rows.
                    string PPatientProfileText = "";//7-24-2015
                    string PIPatientPrescriptionText = "";//7-24-2015
                    // Every field is wrapped in double quotes and followed by a pipe, except the
                    // last field of a row, which is followed by "\r" instead.
                    string delimiter = "|";
                    PIPatientPrescriptionText = "";
                    string allergies = "";
                    // An id that appears twice in the list is processed twice and gives duplicate
                    // rows.
                    foreach (string strPatId in SelectedPatientIDs.Split(','))
                    {
                        long patientId;
                        // Entries that don't parse as a long are skipped, so only numeric ids
                        // reach the queries below.
                        if (!long.TryParse(strPatId.Trim(), out patientId))
                        {
                            continue;
                        }
                        // Returns medsync with null as 0, gender and state as codes from
                        // rx_master, the phone without hyphens, and Active as 1 only when Status
                        // is 1. SSN comes from one of two columns, depending on
                        // PatientIDQaulifier.
                        DataTable dtPat = DB.GetData("select isnull(pat.medsync,0) medsync,pat.Recordid,LName,FName,MName,isnull(m1.code,'') as 'Gender',DOB,Address,AddressLine2,City,isnull(m2.code,'') as 'State',Zip,replace(isnull(Phone,''),'-','') as 'Phone',pat.EmailID,case pat.Status when 1 then 1 else 0 end as Active,case pat.PatientIDQaulifier when 120 then isnull(pat.SocialSecurityNo,'') else isnull(pat.SocialSecNo,'') end as 'SSN' from rx_patient pat left join rx_master m1 on m1.recordid=pat.gender left join rx_master m2 on m2.recordid=pat.state where pat.recordid=" + strPatId);
                        // A patient id with no row adds nothing to either file.
                        if (dtPat.Rows.Count > 0)
                        {
                            List<string> dataList = new List<string>();
                            // Takes active plans marked 'Primary Plan' first, and falls back to
                            // any other active plan only if there are none. Only row 0 of the
                            // result is written.
                            DataTable dtPlan = DB.GetData("select ins.PlanCode as 'PlanName',Ins.RecordID,ins.Plan_Bin as 'BIN',ins.Processor_Control as 'PCN',insPlan.GroupNo,insPlan.CardID from rx_insuranceplan insPlan left join rx_insurance ins on ins.recordid=insPlan.plan_id where isnull(insPlan.status,0)=1 and insPlan.patientid=" + strPatId + " and insPlan.primaryplan='Primary Plan'");
                            if (dtPlan.Rows.Count <= 0)
                            {
                                dtPlan = DB.GetData("select ins.PlanCode as 'PlanName',Ins.RecordID,ins.Plan_Bin as 'BIN',ins.Processor_Control as 'PCN' ,insPlan.GroupNo,insPlan.CardID from rx_insuranceplan insPlan left join rx_insurance ins on ins.recordid=insPlan.plan_id where isnull(insPlan.status,0)=1 and insPlan.patientid=" + strPatId + " and insPlan.primaryplan!='Primary Plan'");
                            }

                            #region Dispensing Patient Profile
                            // A blank DOB stays empty. Any other value is reformatted as
                            // MM/dd/yyyy, and a value that can't be parsed throws into the outer
                            // catch, which ends the whole send.
                            string dob = "";
                            if (dtPat.Rows[0]["DOB"].ToString().Trim() != "")
                                dob = Convert.ToDateTime(dtPat.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy");
                            // Fields are added in the exact order of CreateHeaderOfPatientInfo;
                            // adding or removing one here shifts every column after it.
                            dataList.Add("\"" + dtPat.Rows[0]["RecordID"].ToString().Trim() + "\"" + delimiter ?? "");

                            dataList.Add("\"" + dtPat.Rows[0]["LName"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["FName"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["MName"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["Gender"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dob + "\"" + delimiter ?? "");
                            dataList.Add("\"" + (dtPat.Rows[0]["Address"].ToString().Trim() + " " + dtPat.Rows[0]["AddressLine2"].ToString().Trim()).Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["City"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["State"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["Zip"].ToString().Trim() + "\"" + delimiter ?? "");
                            // Phone is written twice, filling both the phone and cellPhone columns
                            // with the same digits.
                            dataList.Add("\"" + dtPat.Rows[0]["Phone"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["Phone"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["EmailID"].ToString().Trim() + "\"" + delimiter ?? "");
                            dataList.Add("\"" + dtPat.Rows[0]["Active"].ToString().Trim() + "\"" + delimiter ?? "");
                            // The medicareNumber and effectiveDate columns are sent as a single
                            // quoted space.
                            dataList.Add("\" \"" + delimiter);
                            dataList.Add("\" \"" + delimiter);

                            // Reset for each patient so the previous patient's allergies never
                            // carry over.
                            allergies = "";
                            // The allergy lookup runs only when RecordID is numeric, since
                            // RecordID is placed into the query text.
                            if (ClsGeneral.IsNumeric(dtPat.Rows[0]["RecordID"].ToString().Trim()))
                            {
                                try
                                {
                                    // Uses FOR XML PATH with STUFF to build three comma lists, one
                                    // for each alergytype (1, 2, 3), with the leading comma
                                    // removed. It only reads rows with IsMar set, strips
                                    // apostrophes and commas from each text so commas only
                                    // separate entries, and leaves 'No Known Allergy' out of type
                                    // 3.
                                    DataTable dtg = DB.GetData("SELECT  STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where  isnull(IsMar,0)=1 and alergytype=1 and patientid=" + dtPat.Rows[0]["RecordID"].ToString().Trim() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS Alergy ,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where isnull(IsMar,0)=1 and alergytype=2 and patientid=" + dtPat.Rows[0]["RecordID"].ToString().Trim() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS DrugAlergy,STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where isnull(IsMar,0)=1 and ltrim(rtrim(lower(alergytext))) != lower('No Known Allergy') and alergytype=3 and patientid=" + dtPat.Rows[0]["RecordID"].ToString().Trim() + " and ltrim(rtrim(isnull(alergytext,'')))!='' FOR XML PATH('')), 1, 1, '') AS AlergyText");
                                    string sAlergy = ClsGeneral.GetDataField(dtg, "Alergy", 0);
                                    string sDrugAlergy = ClsGeneral.GetDataField(dtg, "DrugAlergy", 0);
                                    string sAlergyText = ClsGeneral.GetDataField(dtg, "AlergyText", 0);
                                    // Joins the non-empty lists in the order type 1, type 2, type
                                    // 3. For example, "Pollen", "" and "Latex" give
                                    // "Pollen,Latex".
                                    allergies = "";
                                    if (sAlergy != "") allergies += sAlergy.Trim();
                                    if (sDrugAlergy != "")
                                    {
                                        if (allergies.Trim() != "") allergies = allergies + "," + sDrugAlergy.Trim();
                                        else allergies = sDrugAlergy.Trim();
                                    }
                                    if (sAlergyText != "")
                                    {
                                        if (allergies.Trim() != "") allergies = allergies + "," + sAlergyText.Trim();
                                        else allergies = sAlergyText.Trim();
                                    }
                                    allergies = allergies.Trim();
                                    // With nothing recorded, the field reads "Not Known Allergies"
                                    // instead of being blank.
                                    if (allergies.Trim() == "") allergies = "Not Known Allergies";
                                    // Drops a single trailing comma if one is left at the end.
                                    if (allergies != "") if (allergies.LastIndexOf(',') == allergies.Length - 1) allergies = allergies.Substring(0, allergies.Length - 1);

                                }
                                catch { }
                            }
                            // Plan name, plan RecordID, BIN, GroupNo and CardID fill the five
                            // columns from medicarePlanName through medicarePlanMemberID.
                            if (dtPlan.Rows.Count > 0)
                            {
                                dataList.Add("\"" + dtPlan.Rows[0]["PlanName"].ToString().Trim() + "\"" + delimiter ?? "");
                                dataList.Add("\"" + dtPlan.Rows[0]["RecordID"].ToString().Trim() + "\"" + delimiter ?? "");
                                dataList.Add("\"" + dtPlan.Rows[0]["BIN"].ToString().Trim() + "\"" + delimiter ?? "");
                                dataList.Add("\"" + dtPlan.Rows[0]["GroupNo"].ToString().Trim() + "\"" + delimiter ?? "");
                                dataList.Add("\"" + dtPlan.Rows[0]["CardID"].ToString().Trim() + "\"" + delimiter ?? "");

                            }
                            else
                            {
                                dataList.Add("\" \"" + delimiter ?? "");
                                dataList.Add("\" \"" + delimiter ?? "");
                                dataList.Add("\"\"" + delimiter ?? "");
                                dataList.Add("\" \"" + delimiter ?? "");
                                dataList.Add("\" \"" + delimiter ?? "");

                            }

                            // Contract number, benefit ID, response message segment and facility
                            // code are always sent empty.
                            dataList.Add("\"\"" + delimiter);
                            dataList.Add("\"\"" + delimiter);
                            dataList.Add("\"\"" + delimiter);
                            dataList.Add("\"\"" + delimiter);
                            // Double quotes are removed from the allergy text so they can't end
                            // the quoted field early.
                            dataList.Add("\"" + allergies.Replace("\"", "").Trim() + "\"" + delimiter ?? "");
                            // medSync is the last profile field, so it ends the row with "\r"
                            // rather than the delimiter.
                            dataList.Add("\"" + dtPat.Rows[0]["medsync"].ToString().Trim() + "\"" + "\r");


                            // The patient's fields are joined with no separator, because each
                            // field already carries its pipe or its row terminator.
                            StringBuilder varCustomerDataRow = new StringBuilder();
                            foreach (var dataItem in dataList)
                            {
                                varCustomerDataRow.Append(dataItem);
                            }
                            PPatientProfileText += varCustomerDataRow.ToString();
                            #endregion

                            #region DISPENSED PATIENT PRESCRIPTION INFORMATION 7-24-2015

                            // Selects prescriptions with one of the listed rxstatus values and
                            // status 1. Total is rx.Total when InsurancePlanId is 0, and RxTotal
                            // otherwise. Dates use SQL style 101 (mm/dd/yyyy). refills is taken
                            // from the non-refill row of the same RxGroupID.
                            string dtRx_Query = "";
                            dtRx_Query = "select rx.Recordid,rxprintid,replace(isnull(dr.ndc_productid,''),'-','') as 'NDC',case rx.InsurancePlanId when 0 then rx.Total else rx.RxTotal end as Total,convert(varchar(20),rx.Written_Date,101) as 'rxWrittenDate',convert(varchar(20),rx.refills,101) as 'refillsRemaining',pr.Office_Phone,pr.Fax_Phone,convert(varchar(20),rx.fill_date,101) as 'FillDate',rx.QtyFilled,[days],pr.npi,dr.Drug_Name,isnull(m.TransmitCode,'') as 'UOM',rx.SigInfo,convert(varchar(20),rx.PickupDate,101) PickupDate,rx.RxRefillID,(select top 1 refills from RX_Process where RX_Process.IsRefill=0 and RX_Process.RxGroupID=rx.RxGroupID) refills,rx.AcqCost from rx_process rx  left join RX_Prescriber pr on pr.recordid=rx.PrescriberId left join rx_drug dr on dr.recordid=rx.DrugId left join rx_master m on m.recordid=dr.unit_of_measure where rx.rxstatus in (1,3,5,8,9,10,13) and isnull(rx.status,0)=1 and patientid=" + dtPat.Rows[0]["RecordID"].ToString().Trim();
                            // Indexes 1 to 5 select windows of 3, 6, 12, 18 and 24 months. Each
                            // runs from midnight N months before today up to midnight today; for
                            // example, index 2 keeps fills between six months ago at 00:00 and
                            // today at 00:00.
                            if (cmbRx.SelectedIndex == 1)
                            {
                                dtRx_Query += " and convert(datetime,rx.fill_date) between convert(datetime,convert(varchar(20),dateadd(MM,-3,getdate()),101)) and convert(datetime,convert(varchar(20),getdate(),101)) ";//8-3-2018
                            }
                            else if (cmbRx.SelectedIndex == 2)
                            {
                                dtRx_Query += " and convert(datetime,rx.fill_date) between convert(datetime,convert(varchar(20),dateadd(MM,-6,getdate()),101)) and convert(datetime,convert(varchar(20),getdate(),101)) ";//8-3-2018
                            }
                            else if (cmbRx.SelectedIndex == 3)
                            {
                                dtRx_Query += " and convert(datetime,rx.fill_date) between convert(datetime,convert(varchar(20),dateadd(MM,-12,getdate()),101)) and convert(datetime,convert(varchar(20),getdate(),101)) ";//8-3-2018
                            }
                            else if (cmbRx.SelectedIndex == 4)
                            {
                                dtRx_Query += " and convert(datetime,rx.fill_date) between convert(datetime,convert(varchar(20),dateadd(MM,-18,getdate()),101)) and convert(datetime,convert(varchar(20),getdate(),101)) ";//8-3-2018
                            }
                            else if (cmbRx.SelectedIndex == 5)
                            {
                                dtRx_Query += " and convert(datetime,rx.fill_date) between convert(datetime,convert(varchar(20),dateadd(MM,-24,getdate()),101)) and convert(datetime,convert(varchar(20),getdate(),101)) ";//8-3-2018
                            }
                            // Rows are ordered by fill date, so each patient's prescriptions
                            // appear in the file oldest first.
                            DataTable dtRx = DB.GetData(dtRx_Query + "  order by rx.fill_date");
                            if (dtRx.Rows.Count > 0)
                            {
                                // Collects all of this patient's prescription rows; they are
                                // appended to the text only after the loop.
                                List<string> datadList = new List<string>();

                                for (int count = 0; count < dtRx.Rows.Count; count++)
                                {
                                    // Fields follow the order of CreateHeaderOfRxList. Each row
                                    // repeats the patient id, so it can be linked to the profile
                                    // file.
                                    datadList.Add("\"" + dtPat.Rows[0]["RecordID"].ToString().Trim() + "\"" + delimiter ?? "");

                                    datadList.Add("\"" + dtRx.Rows[count]["rxprintid"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["NDC"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["FillDate"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["PickupDate"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["rxWrittenDate"].ToString().Trim() + "\"" + delimiter ?? "");
                                    // reversalDate is always sent as a quoted space.
                                    datadList.Add("\" \"" + delimiter);
                                    datadList.Add("\"" + dtRx.Rows[count]["QtyFilled"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["days"].ToString().Trim() + "\"" + delimiter ?? "");
                                    // RxRefillID fills the fillNumber column. refills is the
                                    // original count from the group's first fill, and
                                    // refillsRemaining is this fill's own refills value.
                                    datadList.Add("\"" + dtRx.Rows[count]["RxRefillID"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["refills"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["refillsRemaining"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["Drug_Name"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["UOM"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["siginfo"].ToString().Trim() + "\"" + delimiter ?? "");

                                    // Primary claim data: an accepted, non-COB, non-reversed
                                    // transmission for this Rx, of which only the first row is
                                    // used. With no match, the five primary columns are sent as
                                    // quoted spaces.
                                    DataTable dtPrimSec = DB.GetData("select ins.Plan_Bin,ins.Processor_Control,insp.GroupNo,ac.CopayAmt,ac.AmtApprovedByIns from rx_acceptedclaimtransmission ac left outer join RX_InsurancePlan insp on insp.RecordID=ac.PatInsPlanID left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where ac.RxID='" + dtRx.Rows[count]["Recordid"].ToString().Trim() + "' and isnull(ac.IsCOB,0)=0 and isnull(ac.IsReversed,0)!=1 ");
                                    if (dtPrimSec.Rows.Count > 0)
                                    {
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["Plan_Bin"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["Processor_Control"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["GroupNo"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["CopayAmt"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["AmtApprovedByIns"].ToString().Trim() + "\"" + delimiter ?? "");
                                    }
                                    else
                                    {
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"" + delimiter ?? "");
                                    }

                                    // Prescriber NPI, office phone, fax and acquisition cost come
                                    // from the prescription query itself, not from the claim.
                                    datadList.Add("\"" + dtRx.Rows[count]["npi"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["Office_Phone"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["Fax_Phone"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\"" + dtRx.Rows[count]["AcqCost"].ToString().Trim() + "\"" + delimiter ?? "");
                                    // The primary prior authorization, basis of reimbursement, SCC
                                    // and status columns are sent as blanks.
                                    datadList.Add("\" \"" + delimiter);
                                    datadList.Add("\" \"" + delimiter);
                                    datadList.Add("\" \"" + delimiter);
                                    datadList.Add("\" \"" + delimiter);


                                    // The same claim lookup as above, limited to COB rows, fills
                                    // the five secondary insurance columns.
                                    dtPrimSec = DB.GetData("select ins.Plan_Bin,ins.Processor_Control,insp.GroupNo,ac.CopayAmt,ac.AmtApprovedByIns from rx_acceptedclaimtransmission ac left outer join RX_InsurancePlan insp on insp.RecordID=ac.PatInsPlanID left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where ac.RxID='" + dtRx.Rows[count]["Recordid"].ToString().Trim() + "' and isnull(ac.IsCOB,0)=1 and isnull(ac.IsReversed,0)!=1 ");
                                    if (dtPrimSec.Rows.Count > 0)
                                    {
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["Plan_Bin"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["Processor_Control"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["GroupNo"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["CopayAmt"].ToString().Trim() + "\"" + delimiter ?? "");
                                        datadList.Add("\"" + dtPrimSec.Rows[0]["AmtApprovedByIns"].ToString().Trim() + "\"");
                                    }
                                    else
                                    {
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"" + delimiter ?? "");
                                        datadList.Add("\" \"");
                                    }
                                    // The secondary prior authorization, basis, SCC and status
                                    // columns are sent as blanks.
                                    datadList.Add("\" \"" + delimiter);
                                    datadList.Add("\" \"" + delimiter);
                                    datadList.Add("\" \"" + delimiter);
                                    datadList.Add("\" \"" + delimiter);
                                    // totalReimbursement is the Total chosen in the prescription
                                    // query.
                                    datadList.Add("\"" + dtRx.Rows[count]["Total"].ToString().Trim() + "\"" + delimiter ?? "");
                                    datadList.Add("\" \"" + delimiter);
                                    // AWP and dispenseAsWritten are blank; the last field ends the
                                    // row with "\r".
                                    datadList.Add("\" \"" + "\r");

                                }

                                StringBuilder varCusDataRow = new StringBuilder();
                                foreach (var dataItem in datadList)
                                {
                                    varCusDataRow.Append(dataItem);
                                }

                                // A patient with no matching prescriptions adds nothing here, but
                                // still has a profile row.
                                PIPatientPrescriptionText += varCusDataRow.ToString();
                            }



                            #endregion

                        }
                    }
                    // Fixed local export folder. It is created if missing and then emptied, so the
                    // upload loop below sends only the files this run writes.
                    string ex = "c:\\Amplicare";
                    if (!Directory.Exists(ex))
                    {
                        Directory.CreateDirectory(ex);
                    }
                    DirectoryInfo di = new DirectoryInfo(ex);
                    foreach (FileInfo f in di.GetFiles())
                    {
                        f.Delete();
                    }


                    // Files are written only if at least one profile row was built. The headers
                    // are prepended here because the rows were gathered without them.
                    if (PPatientProfileText != "")
                    {
                        List<string> patientHeaderList = new List<string>();
                        List<string> rxHeaderList = new List<string>();
                        patientHeaderList = CreateHeaderOfPatientInfo(patientHeaderList, delimiter);
                        rxHeaderList = CreateHeaderOfRxList(rxHeaderList, delimiter);

                        StringBuilder patientProfileHeader = new StringBuilder();
                        foreach (string headerItem in patientHeaderList)
                        {
                            try
                            {
                                patientProfileHeader.Append(headerItem);
                            }
                            catch { }
                        }
                        PPatientProfileText = patientProfileHeader.ToString() + PPatientProfileText;

                        StringBuilder patientPrescriptionHeader = new StringBuilder();
                        foreach (string headerItem in rxHeaderList)
                        {
                            patientPrescriptionHeader.Append(headerItem);
                        }
                        PIPatientPrescriptionText = patientPrescriptionHeader.ToString() + PIPatientPrescriptionText;

                        // The name is a prefix, the first six characters of a generated ID, the
                        // date as MMddyyyy and the time as hhmm. hh is a 12-hour clock, so 2:05 PM
                        // gives "0205". An ID shorter than six characters throws into the outer
                        // catch.
                        string fileName = "PATIENT_PROFILES_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" + GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                        File.WriteAllText(ex + "\\" + fileName, PPatientProfileText);

                        // The prescription file is written only when at least one prescription row
                        // exists; the profile file is written in either case.
                        if (PIPatientPrescriptionText.Trim() != "")
                        {
                            string rxFileName = "PATIENT_PRESCRIPTIONS_" + ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 6).Trim() + "_" + GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                            File.WriteAllText(ex + "\\" + rxFileName, PIPatientPrescriptionText);
                        }
                    }
                    // Uploads every file now in the folder, which after the cleanup above is at
                    // most the two files just written.
                    DirectoryInfo directory = new DirectoryInfo(ex);
                    FileInfo[] files = directory.GetFiles("*");
                    if (files != null)
                    {
                        if (files.Length > 0)
                        {
                            MemoryManagement.FlushMemory();
                            bool issentSFTP = false;
                            string fileName = "";
                            foreach (FileInfo file in files)
                            {
                                //send the file to sftp
                                fileName = "";
                                fileName = file.Name.ToString().Trim();
                                if (fileName == "")
                                {
                                    continue;
                                }
                                // Each file is uploaded on its own WinSCP run, and its name is
                                // also used as the log name.
                                issentSFTP = UploadIMedicareFileToSftpServer(file.FullName.ToString(), fileName, dtsetting);
                            }
                            v.MsgBox("File Upload to Amplicare Successfully");
                            // Untick every row after the upload, so a second click doesn't resend
                            // the same selection.
                            btnUnselect_Click(sender, e);
                        }
                    }
                }
                else
                {
                    // Reached when the settings table has no row.
                    v.MsgBox("Invalid SFTP setting.");
                    return;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Amplicare", "btnIMedicare_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns for bad settings or an empty
                // selection.
                MemoryManagement.FlushMemory();
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Appends the 27 profile column names to the list it is given and returns that same list.
        /// Their order and count must match the row built in btnIMedicare_Click, and the last name
        /// ends with "\r" like the data rows.
        /// </summary>
        public List<string> CreateHeaderOfPatientInfo(List<string> PatInfoList, string delimiter)
        {
            try
            {
                PatInfoList.Add("\"patientID\"" + delimiter);
                PatInfoList.Add("\"lastName\"" + delimiter);
                PatInfoList.Add("\"firstName\"" + delimiter);
                PatInfoList.Add("\"middleName\"" + delimiter);
                PatInfoList.Add("\"gender\"" + delimiter);
                PatInfoList.Add("\"DOB\"" + delimiter);
                PatInfoList.Add("\"streetAddress\"" + delimiter);
                PatInfoList.Add("\"cityAddress\"" + delimiter);
                PatInfoList.Add("\"stateAddress\"" + delimiter);
                PatInfoList.Add("\"zipcodeAddress\"" + delimiter);
                PatInfoList.Add("\"phone\"" + delimiter);
                PatInfoList.Add("\"cellPhone\"" + delimiter);
                PatInfoList.Add("\"email\"" + delimiter);
                PatInfoList.Add("\"active\"" + delimiter);
                PatInfoList.Add("\"medicareNumber\"" + delimiter);
                PatInfoList.Add("\"effectiveDate\"" + delimiter);
                PatInfoList.Add("\"medicarePlanName\"" + delimiter);
                PatInfoList.Add("\"medicarePlanID\"" + delimiter);
                PatInfoList.Add("\"medicarePlanBIN\"" + delimiter);
                PatInfoList.Add("\"medicarePlanGroup\"" + delimiter);
                PatInfoList.Add("\"medicarePlanMemberID\"" + delimiter);
                PatInfoList.Add("\"medicarePlanContractNumber\"" + delimiter);
                PatInfoList.Add("\"medicarePlanBenefitID\"" + delimiter);
                PatInfoList.Add("\"responseMessageSegment\"" + delimiter);
                PatInfoList.Add("\"facilityCode\"" + delimiter);
                PatInfoList.Add("\"allergies\"" + delimiter);
                PatInfoList.Add("\"medSync\"" + "\r");

                return PatInfoList;
            }
            catch
            {
                return PatInfoList;
            }
        }
        /// <summary>
        /// Appends the 40 prescription column names and returns the same list. Their order and
        /// count must match the fields added for each row of datadList in btnIMedicare_Click.
        /// </summary>
        public List<string> CreateHeaderOfRxList(List<string> RxList, string delimiter)
        {
            try
            {
                RxList.Add("\"patientID\"" + delimiter);
                RxList.Add("\"prescriptionNumber\"" + delimiter);
                RxList.Add("\"drugNDC\"" + delimiter);
                RxList.Add("\"fillDate\"" + delimiter);
                RxList.Add("\"POSDate\"" + delimiter);
                RxList.Add("\"rxWrittenDate\"" + delimiter);
                RxList.Add("\"reversalDate\"" + delimiter);
                RxList.Add("\"quantityDispensed\"" + delimiter);
                RxList.Add("\"daysSupply\"" + delimiter);
                RxList.Add("\"fillNumber\"" + delimiter);
                RxList.Add("\"numberOfRefills\"" + delimiter);
                RxList.Add("\"refillsRemaining\"" + delimiter);
                RxList.Add("\"drugName\"" + delimiter);
                RxList.Add("\"billingUnit\"" + delimiter);
                RxList.Add("\"sig\"" + delimiter);
                RxList.Add("\"primaryInsuranceBIN\"" + delimiter);
                RxList.Add("\"primaryInsurancePCN\"" + delimiter);
                RxList.Add("\"primaryInsuranceGroup\"" + delimiter);
                RxList.Add("\"primaryInsuranceCopay\"" + delimiter);
                RxList.Add("\"primaryInsuranceReimbursement\"" + delimiter);
                RxList.Add("\"prescriberNPI\"" + delimiter);
                RxList.Add("\"prescriberPhone\"" + delimiter);
                RxList.Add("\"prescriberFax\"" + delimiter);
                RxList.Add("\"acquisitionCost\"" + delimiter);
                RxList.Add("\"primaryPriorAuthorizationNumber\"" + delimiter);
                RxList.Add("\"primaryBasisOfReimbursement\"" + delimiter);
                RxList.Add("\"primarySCC\"" + delimiter);
                RxList.Add("\"primaryStatus\"" + delimiter);
                RxList.Add("\"secondaryInsuranceBIN\"" + delimiter);
                RxList.Add("\"secondaryInsurancePCN\"" + delimiter);
                RxList.Add("\"secondaryInsuranceGroup\"" + delimiter);
                RxList.Add("\"secondaryInsuranceCopay\"" + delimiter);
                RxList.Add("\"secondaryInsuranceReimbursement\"" + delimiter);
                RxList.Add("\"secondaryPriorAuthorizationNumber\"" + delimiter);
                RxList.Add("\"secondaryBasisOfReimbursement\"" + delimiter);
                RxList.Add("\"secondarySCC\"" + delimiter);
                RxList.Add("\"secondaryStatus\"" + delimiter);
                RxList.Add("\"totalReimbursement\"" + delimiter);
                RxList.Add("\"AWP\"" + delimiter);
                RxList.Add("\"dispenseAsWritten\"" + "\r");



                return RxList;
            }
            catch
            {
                return RxList;
            }
        }
        /// <summary>
        /// Uploads one file by starting winscp.com and writing a batch script to its standard
        /// input: open an SFTP session on port 22, change to the sending directory, then put the
        /// file. It returns true only when WinSCP exits with code 0, and false when WinSCP is
        /// missing, a setting is blank, or an exception is caught.
        /// </summary>
        private bool UploadIMedicareFileToSftpServer(string FilePath, string iMedicareFileName, DataTable dtsetting)
        {
            try
            {
                //#1: Verify whether WinSCP is installed or not

                #region VERIFY WHETHER WINSCP INSTALLED OR NOT
                string winscppath = ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                // The folder from the PDMPWinSCPPath config key is tried first, then a fixed
                // install folder.
                if (!Directory.Exists(winscppath))
                {
                    winscppath = @"C:\BelmeRix\winscp554";
                }
                if (!Directory.Exists(winscppath))
                {
                    // With neither folder present, the user sees the path that was checked, the
                    // WinSCP download page opens in the default browser, and the upload returns
                    // false.
                    v.MsgBox("WinSCP does not exist at " + winscppath + "\r\nPlease download at http://winscp.net/eng/download.php");
                    System.Diagnostics.Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }
                #endregion

                // The settings are checked again because this method reads the table directly; a
                // blank value returns false without a message.
                if (dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPLogin"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPPassword"].ToString().Trim() == "") return false;
                if (dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() == "") return false;

                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = winscppath + @"\winscp.com";
                // The log name is a relative path, so WinSCP writes it to the process's current
                // directory under the uploaded file's name.
                proc.StartInfo.Arguments = "/log=" + iMedicareFileName;
                proc.StartInfo.UseShellExecute = false;
                // Standard input is redirected because the whole script is fed through it;
                // UseShellExecute must be false for redirection to work.
                proc.StartInfo.RedirectStandardInput = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();

                proc.StandardInput.WriteLine("option batch on");
                // Batch mode and confirm off keep WinSCP from stopping for prompts. The open
                // command that follows escapes the login and password with Uri.EscapeDataString,
                // so characters such as '@' or ':' don't break the session URL.
                proc.StandardInput.WriteLine("option confirm off");

                //Connect with SFTP Server
                proc.StandardInput.WriteLine("open sftp://" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPLogin"].ToString().Trim()) + ":" + Uri.EscapeDataString(dtsetting.Rows[0]["SFTPPassword"].ToString().Trim()) + "@" + dtsetting.Rows[0]["SFTPUrl"].ToString().Trim() + ":22");
                // The directory and the file path are quoted, so spaces in either survive WinSCP's
                // parsing.
                proc.StandardInput.WriteLine("cd \"" + dtsetting.Rows[0]["SFTPSendingDir"].ToString().Trim() + "\"");
                proc.StandardInput.WriteLine("put \"" + FilePath.Trim() + "\"");

                // Closing standard input ends the script, and WinSCP then exits instead of waiting
                // for more commands.
                proc.StandardInput.Close();

                // Polls until WinSCP exits, holding the UI thread for the whole transfer.
                while (true)
                {
                    if (proc.HasExited) break;
                }

                int exitCode = proc.ExitCode;
                // Any non-zero exit code, such as a failed connect, cd or put, is reported as
                // false.
                if (proc.ExitCode.ToString() != "" && proc.ExitCode.ToString().Trim() != "0")
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception Ex)
            {
                // Resets the form's cursor before the error is shown; the caller's finally block
                // also resets Cursor.Current.
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("iMedicare", "UploadSFTPOrderFile", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Turns the filter controls into SQL clauses appended to a fixed patient query, and binds
        /// the result to dgvSearch. The filters cover status, type, LTC home, single patient, plans
        /// with plan type, and recent fills. That grid is the only source of selections for
        /// btnIMedicare_Click.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                #region Filters
                // INSURANCE
                string strInsPlanCode = "";
                // Builds a comma list of the values of ticked plans; an item that throws while
                // being read is skipped.
                for (int i = 0; i < ccbInsPlan.Items.Count; i++)
                {
                    try
                    {
                        if (ccbInsPlan.GetItemChecked(i))
                        {
                            strInsPlanCode = strInsPlanCode + ((CCBoxItem)ccbInsPlan.Items[i]).Value.ToString() + ",";
                        }
                    }
                    catch { }
                }
                // A "-1" is added so the list never ends in a comma; for example, ticked values 0
                // and 9 give "0,9,-1".
                if (strInsPlanCode != "") strInsPlanCode += "-1";

                string strInsPrimary = "";
                // Only indexes 1 to 3 add a primaryplan clause. Index 0 ("All"), 4 and 5 leave
                // strInsPrimary empty.
                if (cmbInsPrimaryPlan.SelectedIndex == 1)
                {
                    strInsPrimary = " and primaryplan='None' ";
                }
                else if (cmbInsPrimaryPlan.SelectedIndex == 2)
                {
                    strInsPrimary = " and primaryplan='Primary Plan' ";
                }
                else if (cmbInsPrimaryPlan.SelectedIndex == 3)
                {
                    strInsPrimary = " and primaryplan='Secondry Plan' ";
                }
                #endregion
                string query = "", strWHr = "";
                // The base query numbers rows by name for SNo and always leaves out patients with
                // status 2. PatientType shows 'LTC' for patienttype '234' and 'Retail' for
                // anything else.
                query = "select row_number() over (order by pname asc) as 'SNo', pat.Recordid,pname as 'Patient',convert(varchar(20),DOB,101) as 'DOB', isnull(Address,'') + ' ' + isnull(addressline2,'')  + ', ' + isnull(pat.City,'') + ' - ' +isnull(m2.code,'') + ' - ' + isnull(pat.Zip,'')  as 'Address', replace(isnull(pat.Phone,''),'-','') as 'Phone',isnull(pat.SocialSecNo,'') SSN, isnull(m3.description,'') ID,pat.SocialSecurityNo Value,case isnull(pat.status,0) when 1 then 'Y' else 'N' end as 'Active', case isnull(patienttype,'') when '234' then 'LTC' else 'Retail' end as 'PatientType',isnull(nh.Nursing_HomeName,'') LTC  from rx_patient pat left join rx_master m1 on m1.recordid=pat.gender left join rx_master m2 on m2.recordid=pat.state left outer join rx_master m3 on m3.recordid=pat.PatientIDQaulifier left join RX_NursingHome nh on nh.recordid=pat.nursingid where isnull(pat.status,0)!=2 ";
                #region
                // Index 1 keeps status 1 only. Index 2 keeps every other status, with null counted
                // as 0, while status 2 stays excluded by the base query.
                if (cmpPatStatus.SelectedIndex == 1)
                {
                    strWHr += " and isnull(pat.status,0)=1";
                }
                else if (cmpPatStatus.SelectedIndex == 2)
                {
                    strWHr += " and isnull(pat.status,0)!=1";
                }
                //================
                if (cmpPatType.SelectedIndex == 1)
                {
                    // '234' matches the value the base query shows as LTC; '233' is used for the
                    // Retail choice.
                    strWHr += " and isnull(pat.patienttype,'')= '234'";
                }
                else if (cmpPatType.SelectedIndex == 2)
                {
                    strWHr += " and isnull(pat.patienttype,'')= '233'";
                }
                //======================
                if (cmbLTCName.Enabled && cmbLTCName.SelectedIndex > 0)
                {
                    // Applied only when the combo is enabled (Retail disables it) and a real home
                    // is chosen, so the "Select" placeholder at index 0 never filters.
                    strWHr = strWHr + " and isnull(pat.NursingID,'')= '" + cmbLTCName.SelectedValue.ToString().Trim().Replace("'", "''") + "'";
                }
                //======================
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    // Needs both typed text and a search Tag that is neither empty nor "0". Quotes
                    // in the Tag are doubled before it goes into the clause.
                    strWHr = strWHr + " and isnull(pat.Recordid,'')= '" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "'";
                }
                //========================
                if (strInsPlanCode.Trim() != "")
                {
                    // "0,-1" means that only the "CASX" item is ticked. That case is treated like
                    // having no plan list: only the plan-type clause, if there is one, restricts
                    // the patients.
                    if (strInsPlanCode.Trim() != "0,-1")
                    {
                        // Keeps patients who have an active plan in the ticked list, with the
                        // plan-type clause also applied inside the same subquery.
                        strWHr = strWHr + " and pat.recordid in (select distinct PatientID from rx_insuranceplan where plan_id in (" + strInsPlanCode.Trim() + ") and isnull(Status,0)=1 " + strInsPrimary + ")";
                    }
                    else if (strInsPrimary.Trim() != "")
                    {
                        strWHr = strWHr + " and pat.recordid in (select distinct PatientID from rx_insuranceplan where isnull(Status,0)=1 " + strInsPrimary + ")";
                    }
                }
                else if (strInsPrimary.Trim() != "")
                {
                    // No plan ticked: only the plan-type choice, if any, restricts patients to
                    // those with a matching active plan.
                    strWHr = strWHr + " and pat.recordid in (select distinct PatientID from rx_insuranceplan where isnull(Status,0)=1 " + strInsPrimary + ")";
                }

                // Keeps patients with at least one status-1 fill after midnight N months ago (3,
                // 6, 12, 18 or 24). Unlike the prescription query used for sending, this check has
                // no upper bound and no rxstatus filter.
                if (cmbRx.SelectedIndex == 1)
                {
                    strWHr += " and pat.Recordid in (select distinct PatientID from rx_process where convert(datetime,fill_date)>convert(datetime,convert(varchar(20),dateadd(MM,-3,getdate()),101)) and isnull(status,0)=1) ";//8-3-2018
                }
                else if (cmbRx.SelectedIndex == 2)
                {
                    strWHr += " and pat.Recordid in (select distinct PatientID from rx_process where convert(datetime,fill_date)>convert(datetime,convert(varchar(20),dateadd(MM,-6,getdate()),101)) and isnull(status,0)=1) ";//8-3-2018
                }
                else if (cmbRx.SelectedIndex == 3)
                {
                    strWHr += " and pat.Recordid in (select distinct PatientID from rx_process where convert(datetime,fill_date)>convert(datetime,convert(varchar(20),dateadd(MM,-12,getdate()),101)) and isnull(status,0)=1) ";//8-3-2018
                }
                else if (cmbRx.SelectedIndex == 4)
                {
                    strWHr += " and pat.Recordid in (select distinct PatientID from rx_process where convert(datetime,fill_date)>convert(datetime,convert(varchar(20),dateadd(MM,-18,getdate()),101)) and isnull(status,0)=1) ";//8-3-2018
                }
                else if (cmbRx.SelectedIndex == 5)
                {
                    strWHr += " and pat.Recordid in (select distinct PatientID from rx_process where convert(datetime,fill_date)>convert(datetime,convert(varchar(20),dateadd(MM,-24,getdate()),101)) and isnull(status,0)=1) ";//8-3-2018
                }
                #endregion
                // Sorted by name, the same order row_number uses, so SNo runs 1, 2, 3… down the
                // grid.
                DataTable dtPatient = DB.GetData(query + strWHr + "  order by pname asc");
                if (dtPatient.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dtPatient;
                    // Column sizing runs only when data is bound, because it looks up columns by
                    // name.
                    DgvWidthSetting();
                }
                else
                {
                    v.MsgBox("No Record found.");
                    // With no matches the grid is emptied, so the previous result is no longer
                    // shown or available to select.
                    dgvSearch.DataSource=null;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Amplicare", "btnIMedicare_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #region -Utility Function-
        /// <summary>
        /// The query returns no "Select" column, so the Select, SNo and Active names passed to
        /// DgvSetting come before every later use of Columns["Select"]. Recordid is hidden but
        /// stays in the grid, because the send reads the ticked ids from it.
        /// </summary>
        private void DgvWidthSetting()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo,Select,Active");
                dgvSearch.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8);
                dgvSearch.Columns["Recordid"].Visible = false;
                dgvSearch.Columns["SNo"].Width = 33;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Select"].Width = 33;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["Patient"].Width = 140;
                dgvSearch.Columns["DOB"].Width = 60;
                dgvSearch.Columns["Address"].Width = 200;
                dgvSearch.Columns["Phone"].Width = 70;
                dgvSearch.Columns["SSN"].Width = 70;
                dgvSearch.Columns["ID"].Width = 100;
                dgvSearch.Columns["Value"].Width = 70;
                dgvSearch.Columns["Active"].Width = 50;
                dgvSearch.Columns["PatientType"].Width = 60;
                dgvSearch.Columns["PatientType"].HeaderText = "Type";
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("Amplicare", "DgvWidthSetting", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }

        #region - For Resetting controls color -
        private void cmbType_Enter(object sender, EventArgs e)
        {
            // Searches the whole control tree by the sender's name and highlights the first match;
            // the same handler serves every combo wired to it.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void cmbType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            // Restores the normal back colour when focus leaves.
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region - Operation Buttons Links -
        /// <summary>
        /// Keyboard focus uses the same styling as mouse hover: leaving calls the mouse-leave
        /// handler, and entering calls the mouse-enter handler.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Re-applies the button's style for its current Enabled state, removing the hover
            // look.
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }
        /// <summary>
        /// Ticks every grid row and colours its Select and SNo cells; the send reads these ticks.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Amplicare", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears every tick and colour. btnIMedicare_Click also calls it after a send.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("Amplicare", "btnUnselect_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// A click on any cell of a data row, not just the Select column, flips that row's tick.
        /// Header clicks (index -1) are ignored.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    // The colour follows the value just set: ticked rows get GridSNoColor and
                    // unticked rows GridSNoEmptyColor, for both normal and selected states.
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Amplicare", "dgvSearch_CellClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// btnCancel is also the form's CancelButton, so Esc closes the form too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Header clicks pass the grid to a shared sorting routine.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch { }
        }
        #endregion

        #endregion

        /// <summary>
        /// Retail (index 2) disables the LTC combo, and btnGenReport_Click ignores a disabled
        /// combo's selection.
        /// </summary>
        private void cmpPatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmpPatType.SelectedIndex == 2)
                    cmbLTCName.Enabled = false;
                else
                    cmbLTCName.Enabled = true;
            }
            catch { }
        }

        /// <summary>
        /// Every change of the checkbox overwrites all item ticks, including any choices made by
        /// hand.
        /// </summary>
        private void chkPlanAll_CheckedChanged(object sender, EventArgs e)
        {
            GetInsPlanCode();
        }

        /// <summary>
        /// Exports the grid as currently shown, passing progressBar1 to report progress; an empty
        /// grid gets a message instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "Amplicare_Report", progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("Non Paid Report", "btnExport_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

/*
 * Shows prescriptions filled within a chosen date range in two grids and uploads checked pending
 * rows as a CSV file over SFTP. Pending Q holds records whose rxv_process Atrium value is not 1.
 * Sent Q holds records whose joined RX_Process record has Atrium=1. The constructor checks user
 * rights before any control is built, and Load presets the date range. Generate Report runs the
 * two queries and formats each grid. Upload reads the checked RxIDs from the pending grid, builds
 * the CSV from a second query, writes it to a fixed local folder and hands it to
 * UploadAtriumFileToSftpServer, which drives winscp.com through its standard input. Only a
 * successful upload sets Atrium=1 on RX_Process for the exported records.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GARLADOR.Validation;
using System.Collections.Generic;

namespace BelmeRix.Administration
{
    public class AtriumDispensingData : System.Windows.Forms.Form
    {
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Button btnNimbleRx;
        System.Windows.Forms.Button btnGenReport;
        System.Windows.Forms.Button btnCancel;
        System.Windows.Forms.Label lblHeader;
        /// <summary>
        /// Pending rows. Its select check column is read by btnNetRx_Click through GetCheckedRxID,
        /// so an upload sends only the rows checked here.
        /// </summary>
        System.Windows.Forms.DataGridView dgvList;
        System.Windows.Forms.Label label3;
        /// <summary>
        /// dtpTo and dtpFrom bound the fill-date filter of both queries, and only their date part
        /// reaches SQL, formatted MM/dd/yyyy.
        /// </summary>
        GARLADOR.Date dtpTo;
        GARLADOR.Date dtpFrom;
        System.Windows.Forms.Label label5;
        /// <summary>
        /// Rights string read in CheckUserRights. The form is built only when it is FullAccess or
        /// ReadOnly, and ReadOnly disables the whole form.
        /// </summary>
        public string Flag = "";
        System.Windows.Forms.Button btnSelectAll;
        System.Windows.Forms.Button btnUnselectall;
        /// <summary>
        /// Tab 0 holds dgvList and tab 1 holds dgvSent. btnGenReport_Click rewrites both captions
        /// by index, so the tab order must stay as it is.
        /// </summary>
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage tabPage1;
        System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Records already flagged as uploaded. It has no select column or cell-click handler, so
        /// rows here cannot be checked for upload.
        /// </summary>
        System.Windows.Forms.DataGridView dgvSent;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Rights are checked before InitializeComponent, so a refused user gets a form that is
        /// closed at once without any controls.
        /// </summary>
        public AtriumDispensingData()
        {
            try
            {
                // Tag keeps the rights result as a boxed bool, which can be read from outside the
                // form after construction; the cast on the next line relies on it being a bool.
                Tag = CheckUserRights();
                // Returning here skips InitializeComponent, so none of the controls or event
                // handlers exist on a refused form.
                if (!(bool)Tag) { Close(); return; }

                InitializeComponent();

            }
            catch (Exception ex)
            {
                // A failure is both shown and logged with pharmacy name, application folder,
                // version and computer name, the same logging pattern used throughout the form.
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AtriumDispensingData", "AtriumDispensingData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true only for FullAccess or ReadOnly. Any other value shows the not-authorized
        /// message and returns false, and an exception also gives false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {

                // The code passed here selects which permission entry is read, and the result
                // stays in Flag for the checks below.
                Flag = GARLADOR.ClsGeneral.GetUserRights("527");


                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator"); return false;
                }

                // Disabling the form itself, not single buttons, blocks every control, including
                // the date pickers and both grids.
                if (Flag == "ReadOnly")
                    Enabled = false;

                return true;
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AtriumDispensingData", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Sets the range to the seven days ending on CurrentDate and focuses Generate Report, so
        /// pressing Enter runs a one-week report.
        /// </summary>
        private void PrescriberWellnessReport_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
            dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
            btnGenReport.Focus();
            btnGenReport.Select();
        }

        /// <summary>
        /// Rebuilds both grids from two queries over the same fill-date range. Both queries use the
        /// same status list and status=1 filter and differ only in how they test the Atrium flag.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Captions are reset to zero first, so a query that returns no rows leaves a zero
                // count instead of the previous one.
                tabControl1.TabPages[0].Text = "Pending Q  ( 0 )";
                tabControl1.TabPages[1].Text = "Sent Q  ( 0 )";



                // SNo numbers rows newest first. For a record with InsurancePlanId null or 0,
                // Copay and RxTotal both show total and InsPaid shows 0.00. With a plan, the
                // stored Copay, ApprovedByIns and RxTotal are shown.
                string sql = "select " +
                    " row_number() over (order by Fill_Date desc) as 'SNo', " +
                    "ac.Recordid as 'RxID'," +
                    "RxPrintID as 'Rx#', Fill_Date as 'FillDate',Written_Date as 'Written',QtyFilled as 'Qty', refills_display as 'Ref',Days,mrxstatus.Shortdesc as 'RxS',NDC_ProductID as 'NDC', " +
                   "Drug_Name as 'Drug',ac.PatientName as 'Patient',DOB,PrescriberName as 'Prescriber',[Plan],  case isnull(ac.InsurancePlanId,0) " +
                   "when 0 then total else Copay end "
                   + "Copay, case isnull(ac.InsurancePlanId,0) when 0 then '0.00' else ApprovedByIns end as 'InsPaid', " +
                   "case isnull(ac.InsurancePlanId,0) when 0 then total else RxTotal end RxTotal, " +
                     "DispenseFees as 'Fees'," +
                    "IngredientCost 'Cost' " +
                    "from rxv_process ac left join mrxstatus on mrxstatus.id=ac.rxstatus " +
                    "where isnull(ac.Atrium,0)!=1 and ac.RxStatus in "
                   + "(1,3,5,8,9,10,13,6) and isnull(ac.status,0)=1 "
                    + " and CONVERT(datetime,convert(varchar(20),Fill_Date,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')";

                // Fill_Date is turned into an MM/dd/yyyy string and back, which drops the time, so
                // the range covers whole days at both ends: a fill in the afternoon of the To day
                // is still included. The final ordering matches row_number, so SNo runs 1, 2, 3
                // down the grid.
                sql = sql + " order by Fill_Date desc";

                // Same columns as the pending query, but qualified with ac. because of the extra
                // RX_Process join, and filtered on pr.Atrium=1 instead of the rxv_process value.
                string sqlLOG = "select " +
                    " row_number() over (order by ac.Fill_Date desc) as 'SNo', " +
                    "ac.Recordid as 'RxID'," +
                    "ac.RxPrintID as 'Rx#', ac.Fill_Date as 'FillDate',ac.Written_Date as 'Written',ac.QtyFilled as 'Qty', ac.refills_display as 'Ref',ac.Days,mrxstatus.Shortdesc as 'RxS',NDC_ProductID as 'NDC', " +
                   "Drug_Name as 'Drug',ac.PatientName as 'Patient',DOB,PrescriberName as 'Prescriber',[Plan],  case isnull(ac.InsurancePlanId,0) " +
                   "when 0 then ac.total else ac.Copay end "
                   + "Copay, case isnull(ac.InsurancePlanId,0) when 0 then '0.00' else ac.ApprovedByIns end as 'InsPaid', " +
                   "case isnull(ac.InsurancePlanId,0) when 0 then ac.total else ac.RxTotal end RxTotal, " +
                     "ac.DispenseFees as 'Fees'," +
                    "ac.IngredientCost 'Cost' " +
                    "from rxv_process ac left join mrxstatus on mrxstatus.id=ac.rxstatus " +
                    "left join RX_Process pr on pr.RecordID=ac.rxid " +
                    "where isnull(pr.Atrium,0)=1 and ac.RxStatus in " +
                    "(1,3,5,8,9,10,13,6) and isnull(ac.status,0)=1 "
                    + " and CONVERT(datetime,convert(varchar(20),ac.Fill_Date,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')";

                sqlLOG = sqlLOG + " order by ac.Fill_Date desc";

                DataTable dt = GARLADOR.BLL.DB.GetData(sql);
                DataTable dtSent = GARLADOR.BLL.DB.GetData(sqlLOG);

                // A grid is rebound and reformatted only when its own query has rows. Width setup
                // runs after binding because it addresses columns by the query aliases.
                if (dtSent.Rows.Count > 0)
                {
                    tabControl1.TabPages[1].Text = "Sent Q  ( " + dtSent.Rows.Count + " )";
                    dgvSent.DataSource = dtSent;
                    DgvSentWidthSetting();
                }
                if (dt.Rows.Count > 0)
                {
                    tabControl1.TabPages[0].Text = "Pending Q  ( " + dt.Rows.Count + " )";
                    dgvList.DataSource = dt;
                    DgvWidthSetting();
                }


                // Both grids are set to null only when both queries come back empty.
                if (dtSent.Rows.Count + dt.Rows.Count <= 0)
                {
                    v.MsgBox("No Record found");
                    dgvList.DataSource = null; 
                    dgvSent.DataSource = null; 
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AtriumReport", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on success and on error, so the wait cursor set at the start is always
                // cleared.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Formats the pending grid. Column names here must match the pending query's aliases; a
        /// missing name throws, and the catch logs it and shows it.
        /// </summary>
        private void DgvWidthSetting()
        {
            try
            {
                // The Select column set below is not in the query result. This call with true is
                // the only step before it, and the Sent grid, which passes false, never refers to
                // Select.
                GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "Ref,Qty,Days,RxTotal,Copay,InsPaid,Fees,Cost", "SNo,Select,RxS");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvList.ScrollBars = ScrollBars.Both;
                // RxID stays in the grid, hidden, because GetCheckedRxID reads it to build the
                // upload list.
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["Written"].Visible = false;
                dgvList.Columns["NDC"].Visible = false;
                dgvList.Columns["Fees"].Visible = false;
                dgvList.Columns["Cost"].Visible = false;
                dgvList.Columns["Select"].Width = 20;
                dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["SNo"].Width = 35;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 70;
                dgvList.Columns["FillDate"].Width = 70;
                dgvList.Columns["Qty"].Width = 40;
                dgvList.Columns["Ref"].Width = 40;
                dgvList.Columns["Days"].Width = 40;
                dgvList.Columns["RxS"].Width = 40;
                dgvList.Columns["Drug"].Width = 180;
                dgvList.Columns["Patient"].Width = 150;
                dgvList.Columns["DOB"].Width = 70;
                dgvList.Columns["Prescriber"].Width = 120;
                dgvList.Columns["Plan"].Width = 90;
                // Copay holds the patient's share, or the full total for records without a plan,
                // so its header reads PatPaid.
                dgvList.Columns["Copay"].Width = 50; dgvList.Columns["Copay"].HeaderText = "PatPaid";
                dgvList.Columns["InsPaid"].Width = 50;
                dgvList.Columns["RxTotal"].Width = 50; dgvList.Columns["RxTotal"].HeaderText = "Total";
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AtriumReport", "DgvWidthSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Same layout as DgvWidthSetting without the Select column. Unlike it, errors here are
        /// swallowed with no message.
        /// </summary>
        private void DgvSentWidthSetting()
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSetting(dgvSent, false, "Ref,Qty,Days,RxTotal,Copay,InsPaid,Fees,Cost", "SNo,Select,RxS");
                dgvSent.DefaultCellStyle.Font = new Font(dgvSent.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSent.ScrollBars = ScrollBars.Both;
              
                dgvSent.Columns["RxID"].Visible = false;
                dgvSent.Columns["Written"].Visible = false;
                dgvSent.Columns["NDC"].Visible = false;
                dgvSent.Columns["Fees"].Visible = false;
                dgvSent.Columns["Cost"].Visible = false;
                dgvSent.Columns["SNo"].Width = 35;
                dgvSent.Columns["SNo"].HeaderText = "";
                dgvSent.Columns["Rx#"].Width = 70;
                dgvSent.Columns["FillDate"].Width = 70;
                dgvSent.Columns["Qty"].Width = 40;
                dgvSent.Columns["Ref"].Width = 40;
                dgvSent.Columns["Days"].Width = 40;
                dgvSent.Columns["RxS"].Width = 40;
                dgvSent.Columns["Drug"].Width = 180;
                dgvSent.Columns["Patient"].Width = 150;
                dgvSent.Columns["DOB"].Width = 70;
                dgvSent.Columns["Prescriber"].Width = 120;
                dgvSent.Columns["Plan"].Width = 90;
                dgvSent.Columns["Copay"].Width = 50; dgvSent.Columns["Copay"].HeaderText = "PatPaid";
                dgvSent.Columns["InsPaid"].Width = 50;
                dgvSent.Columns["RxTotal"].Width = 50; dgvSent.Columns["RxTotal"].HeaderText = "Total";
            }
            catch { }
        }

        /// <summary>
        /// Leave and Enter reuse the mouse handlers, so keyboard focus gives the same look as
        /// hovering. All five buttons on the form are wired to these four handlers.
        /// </summary>
        private void btnSave_Leave(object sender, System.EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void btnSave_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the normal look by passing the button's own Enabled state back to
            // EnabledButton.
            GARLADOR.ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, System.EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// btnCancel is also the form's CancelButton, so Escape reaches this handler too.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Click handler of btnNimbleRx. Steps run in a fixed order: collect checked IDs, query
        /// export data, build CSV text, clear the folder and write the file, upload, and only then
        /// flag records. A failure before the upload leaves every record pending.
        /// </summary>
        private void btnNetRx_Click(object sender, EventArgs e)
        {
            try
            {
                string RxIds = "";

                // Yields the RxID values of rows whose select cell is checked. The result goes
                // straight inside the SQL IN list below, so it must be empty or a comma-separated
                // list.
                RxIds = GARLADOR.ClsGeneral.GetCheckedRxID(dgvList, "select", "RxID");

                if (RxIds == "")
                {
                    v.MsgBox("No Record Selected");
                    btnSelectAll.Focus();
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // IDS collects the RxIDs of the rows actually written to the file, and only these
                // are flagged after a successful upload.
                string IDS = "";

                // One row per checked prescription, with the export column names as aliases and
                // newest fills first. Records without a plan get CASH as the third party through
                // isnull. The secondary-payer fields and Gross_Profit are always empty strings, so
                // every line still carries the full column count.
                DataTable dtD = GARLADOR.BLL.DB.GetData("select RxID," +
                    "convert(varchar(20),Fill_Date,101) Date_Filled," +
                    "RxPrintID Rx,PrescriberName Prescriber_Full_Name," +
                    "Drug_Name Dispensed_Item_Name," +
                    "NDC_ProductID Dispensed_Item_NDC," +
                    "QtyFilled Quantity," +
                    "isnull(ins.PlanCode,'CASH') Primary_ThirdParty," +
                    "ins.Plan_Bin Primary_ThirdPartyBIN," +
                    "ins.Processor_Control PrimaryThirdPartyPCN," +
                    "insp.GroupNo PrimaryGroupNumber,Rxv_Process_New.ApprovedByIns PrimaryRemitAmount,Rxv_Process_New.Copay PrimaryCopayAmount," +
                     "'' " +
                     "SecondaryThirdParty,'' SecondaryThirdPartyBIN,'' SecondaryThirdPartyPCN," +
                    "'' " +
                     "Secondary_Group_Number,'' Secondary_Remit_Amount,'' Secondary_Copay_Amount," +
                    "acqcost Acquisition_Cost,'' Gross_Profit" +
                    " from Rxv_Process_New " +
                    "left outer join RX_InsurancePlan insp on Rxv_Process_New.InsurancePlanId=insp.RecordID" +
                    " left outer join RX_Insurance ins on insp.Plan_ID=ins.RecordID" +
                    " where Rxv_Process_New.RxID in (" + RxIds + ") " +
                    "order by Rxv_Process_New.Fill_Date desc");

                if (dtD.Rows.Count > 0)
                {

                    string outputValue = "";
                    string strDelim = ",";

                    System.Text.StringBuilder str = new System.Text.StringBuilder();
                    List<string> lst = new List<string>();

                    // index counts only exported columns, so RxID is left out of the numbering.
                    int index = 0;

                    //Columns
                    lst = new List<string>();
                    // Header names are wrapped in double quotes, but the data values below are
                    // written without quotes.
                    foreach (DataColumn dc in dtD.Columns)
                    {
                        try
                        {
                            if (dc.ToString().ToLower().Trim() == "RxID".ToLower()) continue;
                            index++;
                            // The query has 21 columns. RxID is skipped and the other 20 get index
                            // 1 to 20. Gross_Profit reaches 20, which equals Columns.Count - 1, so
                            // it ends the header line with \r instead of a comma.
                            if (index == dtD.Columns.Count - 1) //Last Column
                                lst.Add("\"" + dc + "\"" + "\r");
                            else
                                lst.Add("\"" + dc + "\"" + strDelim);
                        }
                        catch
                        {

                        }
                    }

                    //Display as list
                    str = new System.Text.StringBuilder();
                    foreach (string s in lst)
                    {
                        str.Append(s);
                    }

                    outputValue += str.ToString(); //Add to result

                    // Each row writes the same 20 fields by name in header order; RxID is kept out
                    // of the file.
                    foreach (DataRow dr in dtD.Rows) //Rows
                    {
                        // An exception in a row skips that whole row, including its RxID, because
                        // IDS is extended only after every field has been read.
                        try
                        {
                            lst = new List<string>();

                            lst.Add(dr["Date_Filled"].ToString().Trim() + strDelim);

                            lst.Add(dr["Rx"].ToString().Trim() + strDelim);

                            // Commas inside text fields are replaced by spaces so they cannot
                            // split one value into two CSV columns. Fields without this Replace
                            // are written as they come.
                            lst.Add(dr["Prescriber_Full_Name"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["Dispensed_Item_Name"].ToString().Trim() + strDelim);

                            // Dashes are stripped from the NDC, so the file carries it as one
                            // unbroken code.
                            lst.Add(dr["Dispensed_Item_NDC"].ToString().Replace("-", "").Trim() + strDelim);

                            lst.Add(dr["Quantity"].ToString().Trim() + strDelim);

                            lst.Add(dr["Primary_ThirdParty"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["Primary_ThirdPartyBIN"].ToString().Trim() + strDelim);

                            lst.Add(dr["PrimaryThirdPartyPCN"].ToString().Trim() + strDelim);

                            lst.Add(dr["PrimaryGroupNumber"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["PrimaryRemitAmount"].ToString().Trim() + strDelim);

                            lst.Add(dr["PrimaryCopayAmount"].ToString().Trim() + strDelim);

                            lst.Add(dr["SecondaryThirdParty"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["SecondaryThirdPartyBIN"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["SecondaryThirdPartyPCN"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["Secondary_Group_Number"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["Secondary_Remit_Amount"].ToString().Replace(",", " ").Trim() + strDelim);
                            
                            lst.Add(dr["Secondary_Copay_Amount"].ToString().Replace(",", " ").Trim() + strDelim);

                            lst.Add(dr["Acquisition_Cost"].ToString().Replace(",", " ").Trim() + strDelim);

                            // The last field ends with \r instead of the delimiter, which closes
                            // the record line.
                            lst.Add(dr["Gross_Profit"].ToString().Trim() + "\r");

                            // The first ID starts the list with no leading comma, and later IDs
                            // are appended after a comma.
                            if (IDS.Trim() == "") IDS = dr["RxID"].ToString().Trim();
                            else IDS = IDS + "," + dr["RxID"].ToString().Trim();
                            //Display as list
                            str = new System.Text.StringBuilder();
                            foreach (string s in lst)
                            {
                                str.Append(s);
                            }

                            outputValue += str.ToString(); //Add to result

                        }
                        catch { }
                    }

                    // Fixed local export folder, created on first use.
                    string FilePath = "C:\\BelmeRix\\Atrium";

                    //Updating Files
                    if (!System.IO.Directory.Exists(FilePath))
                        System.IO.Directory.CreateDirectory(FilePath);

                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(FilePath);
                    // Every existing file in the folder is deleted before the new one is written.
                    // Files that cannot be deleted are skipped and left in place.
                    foreach (System.IO.FileInfo file in di.GetFiles())
                    {
                        try { file.Delete(); }
                        catch { }
                    }

                    if (outputValue.Trim() != "") //Has Data
                    {
                        // Pharmacy name with spaces turned into underscores, then CurrentDate as
                        // MMddyyyy and as hhmmss (hh is the 12-hour clock). A pharmacy named Main
                        // Street gives Main_Street_, then the date digits, then the time digits,
                        // then .csv.
                        string FileName = GlobalData.GlobalVariables.PharmacyName.Trim().Replace(" ", "_") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss") + ".csv";
                        System.IO.File.WriteAllText(FilePath + "\\" + FileName, outputValue);

                        // The folder and file name go in separately because the upload opens the
                        // folder itself when it cannot start.
                        bool Result = UploadAtriumFileToSftpServer(FilePath, FileName);

                        // Records are flagged only on a true result. On false, no record changes
                        // and the failure message is shown.
                        if (Result) //Success
                        {
                         

                            try
                            {
                                // One UPDATE per ID sets Atrium=1 on RX_Process. Empty entries are
                                // skipped, and a failing update is passed over while the loop goes
                                // on with the rest.
                                foreach (string s in IDS.Split(new Char[] { ',' }))
                                {
                                    try
                                    {
                                        if (s.Trim() == "") continue;
                                        GARLADOR.BLL.DB.GetData("update RX_Process set Atrium=1 where RecordID='" + s.Trim() + "'");
                                    }
                                    catch { }
                                }
                            }
                            catch { }
                            v.MsgBox("File Upload to Atrium Server Successfully");
                        }
                        else v.MsgBox("File Upload to Atrium Server Failed");
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AtriumReport", "btnAtrium_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns true only when winscp.com ends with exit code 0 or 1. Settings come from the
        /// first row of Atrium_setting. When that row is missing, not live, or lacks the url, login
        /// or password, the method names what is wrong, opens the export folder so the file can be
        /// taken from there, and returns false.
        /// </summary>
        private bool UploadAtriumFileToSftpServer(string folderPath, string FileName)
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from Atrium_setting");
                if (dt.Rows.Count <= 0)
                {
                    v.MsgBox("Atrium SFTP account setting not found");
                    System.Diagnostics.Process.Start(folderPath); return false;
                }

                // islive must equal 1 after trimming; any other value counts as inactive.
                if (dt.Rows[0]["islive"].ToString().Trim() != "1")
                {
                    v.MsgBox("Atrium SFTP Account not active");
                    System.Diagnostics.Process.Start(folderPath); return false;
                }

                if (dt.Rows[0]["SFTPUrl"].ToString().Trim() == "")
                {
                    v.MsgBox("Atrium SFTP Url not found");
                    System.Diagnostics.Process.Start(folderPath); return false;
                }
                if (dt.Rows[0]["SFTPLogin"].ToString().Trim() == "")
                {
                    v.MsgBox("Atrium SFTP Login ID not found");
                    System.Diagnostics.Process.Start(folderPath); return false;
                }
                if (dt.Rows[0]["SFTPPassword"].ToString().Trim() == "")
                {
                    v.MsgBox("Atrium SFTP Password not found");
                    System.Diagnostics.Process.Start(folderPath); return false;
                }

                // The tool folder comes from the PDMPWinSCPPath app setting, with a fixed folder
                // used when that path does not exist. If the key is absent, ToString on null
                // throws, and the catch returns false.
                string WinSCPPath = System.Configuration.ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();

                if (!System.IO.Directory.Exists(WinSCPPath))
                {
                    WinSCPPath = @"C:\BelmeRix\winscp554";
                }
                if (!System.IO.Directory.Exists(WinSCPPath))
                {
                    // When neither folder exists, the user is told where it was looked for and the
                    // download page is opened.
                    v.MsgBox("WinSCP does not exist at " + WinSCPPath + "\r\nPlease download at http://winscp.net/eng/download.php");
                    System.Diagnostics.Process.Start("http://winscp.net/eng/download.php"); return false;
                }
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = WinSCPPath + @"\winscp.com";
                // The session log is written to a file named like the CSV. The path is relative,
                // so it resolves against the working directory the tool inherits.
                p.StartInfo.Arguments = "/log=" + FileName;
                p.StartInfo.UseShellExecute = false;
                // Standard input carries the command script and standard output is captured for
                // the error message, with no console window shown.
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();
                // Batch mode and confirm off stop the tool from waiting on prompts, since nothing
                // can answer them through the redirected input.
                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                // Opens the session with the login, password and host from the settings row, on
                // port 22, then puts the full local path of the new file.
                p.StandardInput.WriteLine("open sftp://" + dt.Rows[0]["SFTPLogin"].ToString().Trim() + ":" + dt.Rows[0]["SFTPPassword"].ToString().Trim() + "@" + dt.Rows[0]["SFTPUrl"].ToString().Trim() + ":22");
                p.StandardInput.WriteLine("put " + folderPath + "\\" + FileName);
                // Closing standard input ends the script, after which the tool finishes and closes
                // its output.
                p.StandardInput.Close();
                // Output is read to the end before ExitCode is read. That output is shown only
                // when the exit code is neither 0 nor 1.
                string output = p.StandardOutput.ReadToEnd();
                string ExitCode = p.ExitCode.ToString().Trim();

                if (ExitCode == "0" || ExitCode == "1")
                {
                    return true;
                }
                else
                {
                    v.MsgBox(output + "\r\n " + ExitCode);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Sets the form's cursor back to the arrow before the error message is shown.
                this.Cursor = Cursors.Arrow;
                GARLADOR.BLL.Errorlog.WriteError("AtriumReport", "UploadAtriumFileToSftpServer", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
                return false;
            }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            selall(true);
        }

        /// <summary>
        /// Sets the select cell of every pending row to Mysel and colors the select and SNo cells
        /// to match, the same coloring a single-row click applies.
        /// </summary>
        private void selall(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = Mysel;
                    dr.Cells["select"].Style.BackColor = Mysel ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = Mysel ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("AtriumReport", "selall", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);

            }
        }

        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            selall(false);
        }

        /// <summary>
        /// A click on any data cell, not only the check box, flips that row's select value.
        /// Convert.ToBoolean turns a null cell into false, so an untouched row becomes checked on
        /// its first click. The select and SNo colors then follow the new value.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);

                    dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value) ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value) ? GARLADOR.ClsGeneral.GridSNoColor : GARLADOR.ClsGeneral.GridSNoEmptyColor;

                }
            }
            catch { }
        }

        /// <summary>
        /// Each header click hands the grid to DgvSortingSetting, and errors are ignored. The Sent
        /// grid below does the same.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch { }
        }

        private void dgvSent_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvSent);
            }
            catch { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.label5 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnNimbleRx = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvSent = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnUnselectall);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Controls.Add(this.btnNimbleRx);
            this.panel1.Controls.Add(this.btnGenReport);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1418, 761);
            this.panel1.TabIndex = 564270;
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(-1, -1);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1406, 693);
            this.dgvList.TabIndex = 564269;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(698, 8);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(83, 27);
            this.btnSelectAll.TabIndex = 564290;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(791, 8);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(99, 27);
            this.btnUnselectall.TabIndex = 564291;
            this.btnUnselectall.Text = "&Unselect All";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(433, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 14);
            this.label3.TabIndex = 564289;
            this.label3.Text = "To";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(458, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(108, 20);
            this.dtpTo.TabIndex = 564287;
            this.dtpTo.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(322, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(107, 20);
            this.dtpFrom.TabIndex = 564286;
            this.dtpFrom.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(283, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 14);
            this.label5.TabIndex = 564288;
            this.label5.Text = "From";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(189, 19);
            this.lblHeader.TabIndex = 564270;
            this.lblHeader.Text = "Atrium Dispensing Data";
            // 
            // btnNimbleRx
            // 
            this.btnNimbleRx.Location = new System.Drawing.Point(895, 8);
            this.btnNimbleRx.Name = "btnNimbleRx";
            this.btnNimbleRx.Size = new System.Drawing.Size(156, 26);
            this.btnNimbleRx.TabIndex = 6;
            this.btnNimbleRx.Text = "Upload To Atrium Server";
            this.btnNimbleRx.UseVisualStyleBackColor = true;
            this.btnNimbleRx.Click += new System.EventHandler(this.btnNetRx_Click);
            this.btnNimbleRx.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnNimbleRx.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnNimbleRx.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnNimbleRx.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(572, 8);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(116, 26);
            this.btnGenReport.TabIndex = 2;
            this.btnGenReport.Text = "&Generate Report";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1057, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(79, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSave_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSave_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(2, 40);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1414, 719);
            this.tabControl1.TabIndex = 564292;
            // 
            // tabPage1
            // 
            this.tabPage1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage1.Controls.Add(this.dgvList);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1406, 693);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pending Q";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage2.Controls.Add(this.dgvSent);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1406, 693);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sent Q";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvSent
            // 
            this.dgvSent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSent.Location = new System.Drawing.Point(-1, -1);
            this.dgvSent.Name = "dgvSent";
            this.dgvSent.Size = new System.Drawing.Size(1406, 693);
            this.dgvSent.TabIndex = 564270;
            this.dgvSent.TabStop = false;
            this.dgvSent.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSent_ColumnHeaderMouseClick);
            // 
            // AtriumDispensingData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Name = "AtriumDispensingData";
            this.Text = "NimbleRx";
            this.Load += new System.EventHandler(this.PrescriberWellnessReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

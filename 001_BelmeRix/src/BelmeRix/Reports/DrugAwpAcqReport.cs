/*
 * Builds a two-tab report of active drugs, split by whether each drug appears in rx_process fills
 * after the first day of the month picked in DtpFromDate, and narrowed by the cost and
 * brand/generic combo boxes. btnGenReport_Click is the central step: it builds two SQL strings
 * that differ only in IN versus NOT IN, passes them to DB.GetData, and binds the results to
 * dgvUsedDrug and dgvUnusedDrug. The edit, online-check and in-activate actions all work on rows
 * checked in those grids, and the last two call btnGenReport_Click again to refresh. The query
 * returns no Select column, so every handler that reads Select depends on a report having been
 * generated first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BelmeRix.GARLADORWebRef;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;

namespace BelmeRix.Reports
{
    public partial class DrugAwpAcqReport : Form
    {
        #region "Declaration"
            /// <summary>
            /// Scratch array reused by obj_KeyDown_Enter and obj_KeyDown_Leave; it holds only the
            /// result of the most recent Controls.Find call and carries no state between events.
            /// </summary>
            Control[] Allctrls;
        #endregion

        #region "Form Events"

        /// <summary>
        /// Runs a rights check before building any controls. Any value other than "FullAccess" or
        /// "ReadOnly" takes the Close branch, and InitializeComponent is skipped there.
        /// </summary>
        public DrugAwpAcqReport()
        {
            String strReturn = ClsGeneral.GetUserRights("273");
            if (strReturn != "FullAccess" && strReturn != "ReadOnly")
            {
                v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                Close();
            }
            else
            {
                this.Tag = true;
                InitializeComponent();
                // With read-only rights the whole form is disabled, so none of the buttons, combos
                // or grids respond; the data can only be viewed.
                if (strReturn == "ReadOnly")
                {
                    this.Enabled = false;
                }
            }
        }
      
        /// <summary>
        /// Composes and runs both report queries, then binds and formats the two grids. The cutoff
        /// is the first day of DtpFromDate's month: a picker value in month 9 of year Y becomes the
        /// literal '9/01/Y'.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Used drugs: active drugs with at least one fill whose date part is strictly
                // later than the cutoff, so fills on the first day itself do not count. Missing
                // prices become 0 money, missing update dates become empty strings, dates are
                // style 101 (mm/dd/yyyy), LastUsed is the latest fill_date of any age, and Status
                // is always 'Y' because of the active_drug=1 filter.
                String strSql = "select row_number() over(order by dr.Drug_Name) as 'SNo'," +
                " Recordid DrugID,dr.Drug_Name as 'Drug', " +
                " dbo.formatndc(dr.NDC_ProductID) as 'NDC'," +
                "convert(money,isnull(Drug_AWP,'0')) AWP," +
                "case isnull(AWPUpdatedDate,'') when  '' then '' else convert(varchar(20),convert(datetime,AWPUpdatedDate),101) end as 'AWPUpdateDate', convert(money,isnull(Acquisition_Cost,'0')) AcqCost," +
                "case isnull(AcqCostUpdatedDate,'') when '' then '' else " +
                " convert(varchar(20),convert(datetime,AcqCostUpdatedDate),101) end as 'AcqCostUpdatedDate' " +
                ",(select top 1 fill_date from rx_process where " +
                " drugid=dr.Recordid order by fill_date desc) as 'LastUsed', " +
                " case isnull(dr.active_drug,0) when 1 then 'Y' else 'N' end 'Status', case isnull(dr.generic_drug,0) when 1 then 'GEN' else 'BR' end 'Type' " +
                " from rx_drug dr WHERE isnull(dr.active_drug,0)=1 and dr.recordid in " +
                "(select distinct drugid " +
                " from rx_process where convert(datetime,convert(varchar(20),Fill_Date,101))>" +
                "convert(datetime,'" + DtpFromDate.Value.Month + "/01/" + DtpFromDate.Value.Year + "')) ";

                // Unused drugs: the same columns and the same active filter, but with NOT IN over
                // the same fill subquery, so every active drug falls on exactly one of the two
                // tabs for a given cutoff.
                String strSql2 = "select row_number() over(order by dr.Drug_Name) as 'SNo'," +
                " Recordid DrugID,dr.Drug_Name as 'Drug', " +
                " dbo.formatndc(dr.NDC_ProductID) as 'NDC'," +
                " convert(money,isnull(Drug_AWP,'0')) AWP ," +
                "case isnull(AWPUpdatedDate,'') when '' then '' " +
                " else convert(varchar(20),convert(datetime,AWPUpdatedDate),101) end as 'AWPUpdateDate', convert(money,isnull(Acquisition_Cost,'0')) AcqCost," +
                "case isnull(AcqCostUpdatedDate,'') when '' then '' else " +
                " convert(varchar(20),convert(datetime,AcqCostUpdatedDate),101) end as 'AcqCostUpdatedDate' " +
                " ,(select top 1 fill_date from rx_process where " +
                " drugid=dr.Recordid order by fill_date desc) as 'LastUsed', " +
                " case isnull(dr.active_drug,0) when 1 then 'Y' else 'N' end 'Status' , case isnull(dr.generic_drug,0) when 1 then 'GEN' else 'BR' end 'Type' " +
                " from rx_drug dr WHERE isnull(dr.active_drug,0)=1 and dr.recordid not in " +
                " (select distinct drugid " +
                " from rx_process where convert(datetime,convert(varchar(20),Fill_Date,101)) > " +
                " convert(datetime,'" + DtpFromDate.Value.Month + "/01/" + DtpFromDate.Value.Year + "')) ";

                // strOrder holds filters applied to both queries, while strWhereCondition is
                // appended only to the used query.
                System.String strOrder = "";
                System.String strOrder2 = "";
                System.String strWhereCondition = "";
                

                // cmbAWP indices follow the designer's item order: 0 ALL adds nothing, and 1 to 4
                // test AWP or acquisition cost as money against zero, with null treated as 0.00.
                if (cmbAWP.SelectedIndex == 1)
                {
                    //AWP >0
                    strOrder += " and convert(money,isnull(dr.Drug_AWP,'0.00'))>0 ";
                }
                else if (cmbAWP.SelectedIndex == 2)
                {
                    //AWP <= 0
                    strOrder += " and convert(money,isnull(dr.Drug_AWP,'0.00'))<=0 ";
                }
                else if (cmbAWP.SelectedIndex == 3)
                {
                    //Acq >0
                    strOrder += " and convert(money,isnull(dr.Acquisition_Cost,'0.00'))>0 ";
                }

                if (cmbAWP.SelectedIndex == 4)
                {
                    //Acq <= 0
                    strOrder += " and convert(money,isnull(dr.Acquisition_Cost,'0.00'))<=0 ";
                }

                // Indices 5 and 6 keep rows whose update date falls before the cutoff. A null
                // update date makes the SQL comparison unknown, so drugs never updated are left
                // out. These two filters reach only the used tab.
                if (cmbAWP.SelectedIndex == 5)
                {
                    //AWP not updated
                    strWhereCondition += " and convert(datetime,convert(varchar(20),AWPUpdatedDate,101))<convert(datetime,'" + DtpFromDate.Value.Month + "/01/" + DtpFromDate.Value.Year + "') ";
                }

                if (cmbAWP.SelectedIndex == 6)
                {
                    //acq not updated
                    strWhereCondition += " and convert(datetime,convert(varchar(20),AcqCostUpdatedDate,101))<convert(datetime,'" + DtpFromDate.Value.Month + "/01/" + DtpFromDate.Value.Year + "') ";
                }

                //brand generic
                if (cmbDrugType.SelectedIndex == 1)
                {
                    // cmbDrugType index 1 (Brand) keeps rows where generic_drug is 0 or null;
                    // index 2 (Generic) keeps rows where it is 1; index 0 (All) adds no filter.
                    strOrder += " and isnull(generic_drug,0)=0 ";
                }
                if (cmbDrugType.SelectedIndex == 2)
                {
                    strOrder += " and isnull(generic_drug,0)=1 ";
                }

                // Each filter string starts with " and ", so it extends the WHERE clause of the
                // query it is appended to.
                DataTable dtUsed = DB.GetData(strSql + strOrder + strWhereCondition);
                DataTable dtUnused = DB.GetData(strSql2 + strOrder + strOrder2);

                // The tab caption shows the row count, e.g. 42 rows gives "Used Drug's ( 42 ) ".
                // An empty result resets the caption and unbinds the grid.
                if (dtUsed.Rows.Count > 0)
                {
                    dgvUsedDrug.DataSource = dtUsed;
                    tabControl1.TabPages[0].Text = "Used Drug's ( " + dtUsed.Rows.Count + " ) ";
                    // The lines after this call set width and header text on a Select column that
                    // the query does not return, so they rely on that column being present after
                    // DgvSetting.
                    ClsGeneral.DgvSetting(dgvUsedDrug, true, "AcqCost,AWP","Select,SNo,Status,Type");
                    dgvUsedDrug.Columns["DrugID"].Visible = false;
                    dgvUsedDrug.Columns["Select"].Width = 20;
                    dgvUsedDrug.Columns["Select"].HeaderText = "";
                    
                    dgvUsedDrug.Columns["SNo"].Width = 30;
                    dgvUsedDrug.Columns["SNo"].HeaderText = "";
                    dgvUsedDrug.Columns["Drug"].Width = 300;
                    dgvUsedDrug.Columns["NDC"].Width = 100;
                    dgvUsedDrug.Columns["AWP"].Width = 100;
                    dgvUsedDrug.Columns["AWPUpdateDate"].Width = 100;
                    dgvUsedDrug.Columns["AWPUpdateDate"].HeaderText = "AWPUpdateDate";
                    dgvUsedDrug.Columns["AcqCost"].Width = 100;
                    dgvUsedDrug.Columns["AcqCostUpdatedDate"].Width = 130;
                    dgvUsedDrug.Columns["AcqCostUpdatedDate"].HeaderText = "AcqCostUpdatedDate";
                    dgvUsedDrug.Columns["Status"].Width = 50;
                    dgvUsedDrug.Columns["Type"].Width = 50;

                    // "0.00##" shows two to four decimals: 12.5 displays as 12.50 and 12.34567 as
                    // 12.3457.
                    dgvUsedDrug.Columns["AWP"].DefaultCellStyle.Format = "0.00##";
                    dgvUsedDrug.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                }
                else
                {
                    dgvUsedDrug.DataSource = null;
                    tabControl1.TabPages[0].Text = "   Used Drug's   ";
                }


                if (dtUnused.Rows.Count > 0)
                {
                    dgvUnusedDrug.DataSource = dtUnused;
                    tabControl1.TabPages[1].Text = "Unused Drug's ( " + dtUnused.Rows.Count + " ) ";
                    ClsGeneral.DgvSetting(dgvUnusedDrug, true, "AcqCost,AWP", "Select,SNo,Status,Type");
                    dgvUnusedDrug.Columns["DrugID"].Visible = false;

                    try
                    {
                        dgvUnusedDrug.Columns["SNo"].Width = 30;
                    }
                    catch
                    {
                        dgvUnusedDrug.Columns["SNo"].Width = 30;
                    }
                    dgvUnusedDrug.Columns["Select"].Width = 20;
                    dgvUnusedDrug.Columns["Select"].HeaderText = "";
                    dgvUnusedDrug.Columns["SNo"].HeaderText = "";
                    dgvUnusedDrug.Columns["Drug"].Width = 300;
                    dgvUnusedDrug.Columns["NDC"].Width = 100;
                    dgvUnusedDrug.Columns["AWP"].Width = 100;
                    dgvUnusedDrug.Columns["AWPUpdateDate"].Width = 100;
                    dgvUnusedDrug.Columns["AWPUpdateDate"].HeaderText = "AWPUpdateDate";
                    dgvUnusedDrug.Columns["AcqCost"].Width = 100;
                    dgvUnusedDrug.Columns["AcqCostUpdatedDate"].Width = 130;
                    dgvUnusedDrug.Columns["AcqCostUpdatedDate"].HeaderText = "AcqCostUpdatedDate";
                    dgvUnusedDrug.Columns["Status"].Width = 50;
                    dgvUnusedDrug.Columns["Type"].Width = 50;

                    dgvUnusedDrug.Columns["AWP"].DefaultCellStyle.Format = "0.00##";
                    dgvUnusedDrug.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                }
                else
                {
                    dgvUnusedDrug.DataSource = null;
                    tabControl1.TabPages[1].Text = "   Unused Drug's   ";
                }
                
                // When neither query returned rows, both grids are cleared again and a single
                // message is raised instead of one per tab.
                if ((dtUsed.Rows.Count + dtUnused.Rows.Count) <= 0) 
                {
                    dgvUsedDrug.DataSource = null;
                    dgvUnusedDrug.DataSource = null;
                    v.MsgBox("Drug Not Found...");
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(this.Name, "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets the defaults used by the first Generate: no cost filter, all drug types, and a
        /// cutoff month six months before GlobalVariables.CurrentDate.
        /// </summary>
        private void DrugAwpAcqReport_Load(object sender, EventArgs e)
        {
            cmbAWP.SelectedIndex = 0;
            cmbDrugType.SelectedIndex = 0;

            DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-6);

            cmbAWP.Focus();
            cmbAWP.SelectAll();
        }

        #endregion

        #region "General Events"

        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
        /// as pointing at it.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leaving a button sends its current Enabled value back through ClsGeneral.EnabledButton
        /// rather than forcing it on.
        /// </summary>
        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Looks the sender up again by Name across all nested controls and styles the first match.
        /// If two controls shared a name, the first one found would be styled.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        #endregion

        #region "Cancel Events"

        private void btnCancel_Click(object sender, EventArgs e)
        {           
            Close();
        }
        #endregion

        /// <summary>
        /// Only dgvUsedDrug is passed on, whatever the sender; any exception from the sorting
        /// helper is discarded.
        /// </summary>
        private void dgvSummary_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvUsedDrug);
            }
            catch
            { }
        }

        private void dgvUnusedDrug_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvUnusedDrug);
            }
            catch
            { }
        }

        #region "Grid Event"

        /// <summary>
        /// Keeps at most one checked row in the used grid, which btnEdit_Click relies on when it
        /// opens a single drug. Header cells (index -1) are ignored.
        /// </summary>
        private void dgvUsedDrug_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Every other row is unchecked before the clicked row is toggled. If row 1 is
                    // checked and row 3 is clicked, row 1 becomes false and row 3 true; clicking
                    // row 3 again leaves nothing checked.
                    foreach (DataGridViewRow row in dgvUsedDrug.Rows)
                    {
                        if (e.RowIndex != row.Index)
                            dgvUsedDrug.Rows[row.Index].Cells["Select"].Value = false;
                    }
                    // A null Select value converts to false, so the first click on a fresh row
                    // checks it.
                    dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Value);


                    if (Convert.ToBoolean(dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Value))
                    {
                        dgvUsedDrug.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvUsedDrug.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvUsedDrug.Rows[e.RowIndex].Cells["Select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, "dgvUsedDrug_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Opens the drug edit form for each checked DrugID. GetCheckedDetail returns a
        /// comma-separated list, and an empty result ends the action with a message.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                GARLADOR.Drug frmEdit;
                String strDrugID="";

                strDrugID = ClsGeneral.GetCheckedDetail(dgvUsedDrug, "select", "DrugID");
                if (strDrugID.Trim() == "")
                {
                    v.MsgBox("No Record Selected.");
                    btnGenReport.Focus();
                    btnGenReport.Select();
                    return;
                }

                // Blank pieces, such as one left by a trailing comma, are skipped. A failure on
                // one id is swallowed so the remaining ids are still tried.
                foreach (String strDrugId in strDrugID.Split(','))
                {
                    try
                    {
                        if (strDrugId.Trim() == "")
                        {
                            continue;
                        }

                        frmEdit = new GARLADOR.Drug();
                        // The id is written to GlobalVariables.DrugRID_2 before the form is handed
                        // to LoadForm. The cast requires ParentForm to be a ProcessRx; otherwise
                        // this id's inner catch swallows the error.
                        GlobalVariables.DrugRID_2 = strDrugId.Trim();
                        ((ProcessRx)ParentForm).LoadForm(frmEdit);
                    }
                    catch
                    {
                    }
                }

                btnGenReport.Focus();
                btnGenReport.Select();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, "btnEdit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compares each used drug's AWP with the newest positive AWP returned through
        /// GARLADORWebService and lists the drugs whose values differ. An empty used grid ends the
        /// action before any remote call.
        /// </summary>
        private void btnCheckOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(dgvUsedDrug.Rows.Count > 0))
                {
                    v.MsgBox("No Record Selected.");
                    btnGenReport.Focus();
                    btnGenReport.Select();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                DataTable dtCurrent = new DataTable();
                // A select of blank columns only defines the schema of dtCurrent; Clear and
                // AcceptChanges then leave the columns with no rows.
                dtCurrent = DB.GetData("select '' SNo,'' DrugID,'' NDC,'' DrugName,'' AcqCost,'' CurrentAWP,'' ServerAWP");
                dtCurrent.Clear();
                dtCurrent.AcceptChanges();

                DataTable dtAWP = new DataTable();
                GARLADORWebService objGarladorWeb = new GARLADORWebService();

                DataTable dtSup = new DataTable();

                //Take Sup_Setup Info for Login
                dtSup = DB.GetData("select * from sup_setting where isnull(IsDrugPriceUpdate,0)=1");
                // Without a sup_setting row flagged IsDrugPriceUpdate the method returns with no
                // message. The first flagged row supplies the account and login values for every
                // request.
                if (!(dtSup.Rows.Count > 0))
                {
                    return;
                }

                DataRow dr1;
                int sno = 0;

                foreach (DataGridViewRow row in dgvUsedDrug.Rows)
                {
                    // Each grid row is checked on its own; any failure on a row, such as a null
                    // cell, is ignored so the remaining rows are still compared.
                    try
                    {
                        // Only rows whose NDC is numeric once dashes are removed, and whose AWP is
                        // numeric, are sent; e.g. 12345-6789-01 is sent as 12345678901.
                        if (ClsGeneral.IsNumeric(row.Cells["NDC"].Value.ToString().Replace("-", "").Trim()) && ClsGeneral.IsNumeric(row.Cells["AWP"].Value.ToString().Trim()))
                        {

                            if (objGarladorWeb == null)
                            {
                                objGarladorWeb = new GARLADORWebService();
                            }
                            // The remote query returns at most one row: the newest AWP above zero
                            // for this NDC that differs from the local value, rounded to two
                            // places. The query and each login value pass through
                            // ClsGeneral.EncodePassword before the call.
                            dtAWP = objGarladorWeb.GetVendorData(ClsGeneral.EncodePassword("select top 1 NDC,round(convert(money,isnull(AWP,0)),2) AWP from Sup_VendorDrugPriceMaster where ndc='" + row.Cells["NDC"].Value.ToString().Replace("-", "").Trim() + "' and convert(money,isnull(AWP,0)) != '" + row.Cells["AWP"].Value.ToString().Trim() + "' and convert(money,isnull(AWP,0))>0 order by createddate desc"),
                            ClsGeneral.EncodePassword(dtSup.Rows[0]["VendorAccountNumber"].ToString().Trim()), ClsGeneral.EncodePassword(dtSup.Rows[0]["VendorSFTPLogin"].ToString().Trim()),
                            ClsGeneral.EncodePassword(dtSup.Rows[0]["VendorSFTPPassword"].ToString().Trim()));

                            if (dtAWP == null)
                            {
                                continue;
                            }

                            // An empty result means the remote price is missing or matches the
                            // local one, so only differing drugs get a row and a running number.
                            if (dtAWP.Rows.Count > 0)
                            {
                                sno += 1;
                                dr1 = dtCurrent.NewRow();
                                dr1["SNo"] = sno.ToString().Trim();
                                dr1["DrugID"] = row.Cells["DrugID"].Value.ToString().Trim();
                                dr1["NDC"] = row.Cells["NDC"].Value.ToString().Trim();
                                dr1["DrugName"] = row.Cells["Drug"].Value.ToString().Trim();
                                // Values are stored as two-decimal strings: a local AWP of 10.5
                                // becomes "10.50" and a remote 11.257 (rounded in SQL to 11.26)
                                // becomes "11.26".
                                dr1["AcqCost"] = String.Format("{0:0.00}", Convert.ToDouble(row.Cells["AcqCost"].Value.ToString().Trim()));
                                dr1["CurrentAWP"] = String.Format("{0:0.00}", Convert.ToDouble(row.Cells["AWP"].Value.ToString().Trim()));
                                dr1["ServerAWP"] = String.Format("{0:0.00}", Convert.ToDouble(dtAWP.Rows[0]["AWP"].ToString().Trim()));
                                dtCurrent.Rows.Add(dr1);
                                dtCurrent.AcceptChanges();
                            }
                        }
                    }
                    catch
                    {
                        ;
                    }
                }

                // The differences are handed to ViewUpdatedAWP through dtList. The report is
                // regenerated after the popup call so the grids reflect any prices changed there.
                if (dtCurrent.Rows.Count > 0)
                {
                    
                    Cursor.Current = Cursors.Arrow;
                    ViewUpdatedAWP UpdateAwp = new ViewUpdatedAWP();
                    ClsGeneral.MDIFormSetting(UpdateAwp);
                    UpdateAwp.dtList = dtCurrent;
                    UpdateAwp.StartPosition = FormStartPosition.CenterScreen;
                    ClsGeneral.BackGroundPopup(UpdateAwp);
                    btnGenReport_Click(sender, e);
                }
                else
                {
                    v.MsgBox("NDC Not Found at Sever.");
                }
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                Errorlog.WriteError(this.Name, "btnEdit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Unlike the used grid, this toggles only the clicked row, so any number of unused drugs
        /// can be checked for in-activation.
        /// </summary>
        private void dgvUnusedDrug_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvUnusedDrug.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvUnusedDrug.Rows[e.RowIndex].Cells["Select"].Value);

                    if (Convert.ToBoolean(dgvUnusedDrug.Rows[e.RowIndex].Cells["Select"].Value))
                    {
                        dgvUnusedDrug.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvUnusedDrug.Rows[e.RowIndex].Cells["Select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvUnusedDrug.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvUnusedDrug.Rows[e.RowIndex].Cells["Select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.Name, "dgvUnusedDrug_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion

        /// <summary>
        /// Checks every unused row and colours its SNo and Select cells. With no bound data the
        /// grid has no rows, so the loop does nothing.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvUnusedDrug.Rows)
            {
                try
                {
                    row.Cells["Select"].Value = true;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    row.Cells["Select"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                catch
                { }
            }
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvUnusedDrug.Rows)
            {
                try
                {
                    row.Cells["Select"].Value = false;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["Select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Marks every checked unused drug inactive after a Yes/No confirmation. Choosing No
        /// returns focus to the button and changes nothing.
        /// </summary>
        private void btnInactiveDrug_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean blnUpdate = false;
                // This list is used only to confirm that at least one row is checked; the loop
                // below reads each row's Select cell directly.
                String strDrugID = ClsGeneral.GetCheckedDetail(dgvUnusedDrug, "select", "DrugID");
                if (strDrugID.Trim() == "")
                {
                    v.MsgBox("No Record Selected.");
                    btnInactiveDrug.Focus();
                    btnInactiveDrug.Select();
                    return;
                }

                if (v.MsgBoxWarningYesNo("Are you sure you want to In-Active all selected NDC's ?") == System.Windows.Forms.DialogResult.No)
                {
                    btnInactiveDrug.Focus();
                    btnInactiveDrug.Select();
                    return;
                }

                foreach (DataGridViewRow row in dgvUnusedDrug.Rows)
                {
                    try
                    {
                        if (!Convert.ToBoolean(row.Cells["Select"].Value))
                        {
                            continue;
                        }

                        if (ClsGeneral.IsNumeric(row.Cells["DrugID"].Value.ToString().Trim()))
                        {
                            // For each checked row with a numeric DrugID, RXP_DrugActiveHistory is
                            // called with Active_Drug 0 and the user, then rx_drug is updated. The
                            // flag is set only when both calls finish, and a failure on one row
                            // does not stop the rest.
                            DB.GetData("RXP_DrugActiveHistory", "@DrugID", row.Cells["DrugID"].Value.ToString().Trim(), "@Active_Drug", "0", "@CreatedBy", GlobalVariables.LoggedInUserID, "@CreatedFrom", "DRUG AWP ACQ COST REPORT -> In-Activate NDC");
                            DB.GetData("update rx_drug set active_drug=0 where recordid='" + row.Cells["DrugID"].Value.ToString().Trim() + "'");
                            blnUpdate = true;
                        }
                    }
                    catch
                    {
                    }

                    
                }

                // The success message and refresh appear only if at least one drug was updated.
                // Both queries require active_drug=1, so the deactivated drugs drop out of both
                // tabs on refresh.
                if (blnUpdate)
                {
                    v.MsgBox("Selected NDC's has been deactivated successfully.");
                    btnGenReport_Click(sender, e);
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(this.Name, "btnInactiveDrug_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void tabUnusedDrug_Click(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Lets the user pick one or more patient, prescriber, drug or insurance-plan records from a grid
 * and hands the chosen record ids back through public fields. The caller sets CheckFlag ("pt",
 * "pr", "dr" or "pl") and may preset an id list before showing the form. Load then configures the
 * search combo for that kind, wires keyboard handling and, if an id list was preset, shows those
 * records. Display All runs GetFilterData, which replaces the grid; Search runs
 * GetSearchFilterData, which merges the found record into the rows the grid already holds and then
 * renumbers SNo. OK, Select All or Enter on a sequence number puts the ticked RecordIDs into the
 * field for that kind, sets Status to 1 and closes. Tab, Shift+Tab and Enter move focus along the
 * fixed CtrlNames order, not the designer tab order.
 */
using GARLADOR.BLL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.Controls;
using GlobalData;

namespace GARLADOR
{
    public partial class CustomLogFilterData : Form
    {
        /// <summary>
        /// Latest query result, shared by both loaders and GetDataBySearchFilter. Each fetch
        /// overwrites it, so after a merge it holds only the newest rows while the grid's bound
        /// table holds the combined set.
        /// </summary>
        DataTable dtFPtData;
        /// <summary>
        /// Scratch result of Controls.Find, reused by every focus helper. Each helper overwrites
        /// it, so its contents only mean something right after the lookup that set it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Keyboard navigation order. Tab, Shift+Tab and Enter walk this array by index, so
        /// reordering it reorders focus movement. EnterChange fills it during Load, and it must be
        /// filled before ProcessCmdKey iterates it.
        /// </summary>
        String[] CtrlNames;
        /// <summary>
        /// Picks the record kind and is compared case-insensitively against "pt", "pr", "dr" and
        /// "pl". Any other value leaves the combo unconfigured and loads no rows, and OK then
        /// closes with Status 1 without collecting ids.
        /// </summary>
        public string CheckFlag = "";
        /// <summary>
        /// Stays 0 unless btnOK_Click collects a non-empty selection, in which case it becomes 1
        /// just before the form closes. Cancel and Escape leave it as it is.
        /// </summary>
        public int Status = 0;
        /// <summary>
        /// When true, the next GetDataBySearchFilter unbinds the grid before merging and resets the
        /// flag. Display All sets it to false before reloading.
        /// </summary>
        private Boolean BlankGrid = false;
        /// <summary>
        /// Id lists for each record kind, used in both directions. A non-empty value at Load shows
        /// only those records, because the text is placed inside a SQL IN clause (e.g. 3,7,12). OK
        /// overwrites the field for the current CheckFlag with the ticked RecordIDs.
        /// </summary>
        public string PTrecordid = "";
        public string PRrecordid = "";
        public string DRrecordid = "";
        public string InsRrecordid = "";
        public CustomLogFilterData()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Escapes a value for a single-quoted SQL literal by doubling each quote, so O'Neil
        /// becomes O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Sets the navigation order and attaches the Enter and focus-colour handlers. It must run
        /// before any Tab key is processed, because ProcessCmdKey and the focus helpers index
        /// CtrlNames. Errors are logged and shown, not rethrown, so Load goes on.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // This order is the Tab and Enter order: combo, Search, Display All, OK, Cancel,
                // Select All, Unselect, sequence box. Each name must match a control on the form,
                // because every lookup reads the first match without checking the count.
                CtrlNames = new String[] { "txtSearch","btnSearch","btnGenReport", "btnOK", "btnCancel","btnSelectAll","btnUnselect", "txtSNo" };
                ChangeControlonEnter();
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("CustomLogFilterData", "EnterChange", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }
        }

        /// <summary>
        /// Display All clears the merge flag and rebuilds the grid from a fresh query for the
        /// current kind.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            BlankGrid = false;
            GetFilterData();
        }

        /// <summary>
        /// Replaces the grid contents with the result of a query chosen for the current kind, then
        /// moves focus to the sequence box. When the chosen query returns no rows, the branch
        /// returns early: the grid keeps its previous data and focus does not move.
        /// </summary>
        private void GetFilterData()
        {
            // Made visible first because txtSNo_KeyPress only searches rows while the grid is
            // visible.
            dgvList.Visible = true;
            if (CheckFlag.ToLower().ToString() == "pt")
            {
                // For patients, the combo's Tag is treated as a single Recordid only when no
                // preset list exists. A preset PTrecordid takes precedence, and with neither,
                // every active patient is listed.
                if (txtSearch.Tag.ToString() != "" && PTrecordid == "")
                {
                    // SNo is a row number computed over Recordid order. Typing that number into
                    // the sequence box ticks the row.
                    dtFPtData = DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                }
                else if (PTrecordid != "")
                {
                    dtFPtData = DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 and Recordid in (" + PTrecordid + ")");
                }
                else
                {
                    // This fallback sorts rows by name while SNo still follows Recordid order, so
                    // the shown SNo values need not run 1, 2, 3 from top to bottom.
                    dtFPtData = DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 order by PName");
                }
                // With an empty result the previous grid stays as it was and the focus move at the
                // end is skipped.
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    // Select is not one of the query's columns yet is referenced next, so it is
                    // expected to exist once DgvSetting has run. RecordId stays bound but hidden
                    // because OK reads it to build the id list.
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PatientName"].Width = 150;
                    dgvList.Columns["DOB"].Width = 90;
                    dgvList.Columns["Address"].Width = 200;
                    dgvList.Columns["Phone"].Width = 90;

                }
                else
                {
                    return;
                }
            }
            else if (CheckFlag.ToLower().ToString() == "pr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    // Column aliases such as 'DEA #' and 'NPI #' become the grid's column names,
                    // so the width settings below must use exactly the same strings.
                    dtFPtData = DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address,Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber  where Status = 1 and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                }
                if (PRrecordid != "")
                {
                    dtFPtData = DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address,Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber  where Status = 1 and recordid in (" + PRrecordid + ")");

                }
                else 
                {
                    dtFPtData = DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address,Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber  where Status = 1");
                }
                if (dtFPtData.Rows.Count > 0)
                {
                    // Prescriber rows get the same Select and hidden RecordId treatment as
                    // patients, plus widths for each alias column.
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PrescriberName"].Width = 120;
                    dgvList.Columns["Address"].Width = 150;
                    dgvList.Columns["DEA #"].Width = 90;
                    dgvList.Columns["State Lic #"].Width = 90;
                    dgvList.Columns["NPI #"].Width = 90;
                    dgvList.Columns["Phone #"].Width = 90;

                }
                else
                {
                    return;
                }
            }
            else if (CheckFlag.ToLower().ToString() == "dr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    // Drugs are filtered by Active_Drug = '1' rather than by a Status column.
                    dtFPtData = DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer from rx_drug where Active_Drug = '1' and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                }
                if (DRrecordid != "")
                {
                    // The drug id list is trimmed before use; the other kinds insert their lists
                    // as stored.
                    dtFPtData = DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer from rx_drug where Active_Drug = '1' and recordid in (" + DRrecordid.Trim() + ")");

                }
                else 
                {
                    dtFPtData = DB.GetData("select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer from rx_drug where Active_Drug = '1'");
                }
                if (dtFPtData.Rows.Count > 0)
                {
                    // The Select and RecordId column settings match the other kinds, so OK can
                    // read ticks and ids in the same way for drugs.
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["DrugName"].Width = 200;
                    dgvList.Columns["NDC"].Width = 90;
                    dgvList.Columns["Drug_AWP"].Width = 90;
                    dgvList.Columns["Manufacturer"].Width = 250;

                }
                else
                {
                    return;
                }
            }
            else if (CheckFlag.ToLower().ToString() == "pl")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    // Insurance plans map a null PlanCode to an empty string, so the grid never
                    // shows a null cell in that column.
                    dtFPtData = DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1 and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'");
                }
                if (InsRrecordid != "")
                {
                    dtFPtData = DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1 and Recordid in (" + InsRrecordid + ")");
                }
                else 
                {
                    dtFPtData = DB.GetData("Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1");
                }
                if (dtFPtData.Rows.Count > 0)
                {
                    // Plans show only SNo and the plan code, so SNo gets an explicit width here
                    // and PlanCode takes most of the grid's width.
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["SNo"].Width = 50;
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["PlanCode"].Width = 520;
                   

                }
                else
                {
                    return;
                }
            }
            // Reached after a branch loaded rows, or when CheckFlag matched no kind. The cursor
            // goes to the sequence box so that a number plus Enter can pick a row.
            txtSNo.Focus();
        }
        /// <summary>
        /// Search path. Builds one query per kind from the combo's Tag alone, ignoring the preset
        /// id lists, and passes it to GetDataBySearchFilter, which merges the result into the
        /// grid's existing table instead of replacing it. Repeated searches therefore add up:
        /// searching patient 5 and then patient 9 leaves both rows in the grid. btnSearch_Click
        /// renumbers SNo afterwards because each query numbers its own rows from 1.
        /// </summary>
        private void GetSearchFilterData()
        {
            dgvList.Visible = true;
            String Qry = "";
            if (CheckFlag.ToLower().ToString() == "pt")
            {
                if (txtSearch.Tag.ToString() != "" )
                {
                    // With a Tag, only the chosen record is fetched. Without one, the full active
                    // list is fetched and merged, and the merge stops at the first row already in
                    // the grid.
                    Qry = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                }
                else 
                {
                    Qry = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,PName as 'PatientName',convert(varchar(50),DOB,101) as DOB,Address,Phone from rx_patient where Status = 1 order by PName";
                }
                // The returned table may be the grid's own table with the new rows imported into
                // it, so binding it again below keeps the earlier rows.
                dtFPtData = GetDataBySearchFilter(Qry);
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PatientName"].Width = 150;
                    dgvList.Columns["DOB"].Width = 90;
                    dgvList.Columns["Address"].Width = 200;
                    dgvList.Columns["Phone"].Width = 90;

                }
                else
                {
                    return;
                }
            }
            else if (CheckFlag.ToLower().ToString() == "pr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    // Same prescriber query as in GetFilterData, so the alias column names still
                    // match the width settings below.
                    Qry = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address,Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber  where Status = 1 and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                }
                else
                {
                    Qry = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,PrescriberName,Address,Dea_Number as 'DEA #',State_License as 'State Lic #',NPi as 'NPI #',Office_Phone as 'Phone #' from rx_prescriber  where Status = 1";
                }
                dtFPtData = GetDataBySearchFilter(Qry);
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["PrescriberName"].Width = 120;
                    dgvList.Columns["Address"].Width = 150;
                    dgvList.Columns["DEA #"].Width = 90;
                    dgvList.Columns["State Lic #"].Width = 90;
                    dgvList.Columns["NPI #"].Width = 90;
                    dgvList.Columns["Phone #"].Width = 90;

                }
                else
                {
                    return;
                }
            }
            else if (CheckFlag.ToLower().ToString() == "dr")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    Qry = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer from rx_drug where Active_Drug = '1' and recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                }
                else 
                {
                    Qry = "select Row_Number() over(order by Recordid) AS 'SNo', recordid,Drug_Name as 'DrugName',NDC_ProductID 'NDC',Drug_AWP,Manufacturer from rx_drug where Active_Drug = '1'";
                }
                // The merged table is rebound and the drug column layout is applied to it again.
                dtFPtData = GetDataBySearchFilter(Qry);
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["DrugName"].Width = 200;
                    dgvList.Columns["NDC"].Width = 90;
                    dgvList.Columns["Drug_AWP"].Width = 90;
                    dgvList.Columns["Manufacturer"].Width = 250;

                }
                else
                {
                    return;
                }
            }
            else if (CheckFlag.ToLower().ToString() == "pl")
            {
                if (txtSearch.Tag.ToString() != "")
                {
                    Qry = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1 and Recordid = '" + SqlText(txtSearch.Tag.ToString()) + "'";
                }
                else 
                {
                    Qry = "Select Row_Number() over(order by Recordid) AS 'SNo', Recordid,isnull(PlanCode,'') as PlanCode from RX_Insurance where Status = 1";
                }
                // As for the other kinds, the plan result is merged before the SNo, Select and
                // PlanCode widths are set.
                dtFPtData = GetDataBySearchFilter(Qry);
                if (dtFPtData.Rows.Count > 0)
                {
                    dgvList.DataSource = dtFPtData;
                    ClsGeneral.DgvSetting(dgvList, true, "", "");
                    dgvList.Columns["RecordId"].Visible = false;
                    dgvList.Columns["SNo"].Width = 50;
                    dgvList.Columns["Select"].Width = 50;
                    dgvList.Columns["PlanCode"].Width = 520;

                }
                else
                {
                    return;
                }
            }
            // Reached when rows were found, or when CheckFlag matched no kind.
            txtSNo.Focus();
        }
        /// <summary>
        /// Runs Query and decides what the grid should show. With no bound table, the fresh result
        /// is returned. With a bound table that has rows, each fetched row is looked up by Recordid
        /// and imported into that same table when it is absent. The first row already present shows
        /// a message and returns at once, and rows imported before it stay. Example: the grid holds
        /// 4 and 8; a result of 8 leaves it unchanged, while a result of 11 makes the table 4, 8,
        /// 11.
        /// </summary>
        private DataTable GetDataBySearchFilter(String Query)
        {
            try
            {
                // Optional reset that drops the current binding so the merge below starts from an
                // empty grid.
                if (BlankGrid)
                {
                    dgvList.DataSource = null;
                    BlankGrid = false;

                }
                dtFPtData = DB.GetData(Query);

                // The cast expects the grid to be bound straight to a DataTable, as both loaders
                // do. GridData is that same object, so ImportRow changes what the grid shows.
                DataTable GridData = (DataTable)dgvList.DataSource;
                if (GridData == null)
                {

                    if (dtFPtData.Rows.Count > 0)
                    {
                        return dtFPtData;

                    }
                }
                else if (GridData.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtFPtData.Rows)
                    {
                        // DataTable.Select filter on the bound table. The Recordid is appended
                        // without quotes, so the match relies on the value being numeric.
                        DataRow[] drow = GridData.Select("Recordid=" + dr["Recordid"].ToString().Trim());

                        if (drow.Length == 0)
                        {
                            GridData.ImportRow(dr);
                        }
                        else
                        {
                            // Stops at the first duplicate, so later rows from the same result are
                            // not imported.
                            Validation.v.MsgBox("Data already added in Grid..!!");
                            return GridData;
                        }

                    }
                    if (GridData.Rows.Count > 0)
                    {
                        // After at least one import the bound table has rows, so the enlarged
                        // table itself is returned.
                        return GridData;
                    }
                }
                else if (dtFPtData.Rows.Count > 0)
                {
                    return dtFPtData;

                }
                // Reached when the fresh result is empty and the grid is either unbound or bound
                // to an empty table; the empty result is returned.
                return dtFPtData;

            }
            catch (Exception ee)
            {
                Validation.v.MsgBox( ee.Message);
                Errorlog.WriteError("CustomLogFilterData", "GetDataBySearchFilter", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // On any exception the message is shown and logged, and the last fetched table is
                // returned; it may be from an earlier call.
                return dtFPtData;
            }
        }
        /// <summary>
        /// Sets up the form for CheckFlag before it is first shown. It clears any binding, sets the
        /// label and the combo's lookup settings, focuses the combo and wires navigation. If any id
        /// field was preset, it shows those records through GetFilterData.
        /// </summary>
        private void CustomLogFilterData_Load(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.DataSource != null) dgvList.DataSource = null; 
                // Stretches the combo's inner text box to the full combo width.
                txtSearch.TextBox1.Width = txtSearch.Width;
                if (CheckFlag.ToLower().ToString() == "pt")
                {
                    lblFilter.Text = "Patient";
                    txtSearch.CtrlType = "patient";
                    txtSearch.DisplayMember = "PName";
                }
                else if (CheckFlag.ToLower().ToString() == "pr")
                {
                    lblFilter.Text = "Prescriber";
                    txtSearch.CtrlType = "prescriber";
                    txtSearch.DisplayMember = "Name";
                    txtSearch.HidenMember = "NPI,DEA,IDQualf,State_License,RecordID";
                }
                else if (CheckFlag.ToLower().ToString() == "dr")
                {
                    lblFilter.Text = "Drug";
                    txtSearch.CtrlType = "drug";
                    txtSearch.DisplayMember = "DrugName";
                }
                else if (CheckFlag.ToLower().ToString() == "pl")
                {
                    // Plans do not use a CtrlType. They use the shared insurance-plan query, with
                    // PlanCode as both the display and search member.
                    lblFilter.Text = "Ins Plan";
                    txtSearch.Query = GlobalVariables.InsurancePlanQuery;
                    txtSearch.DisplayMember = "PlanCode";
                    txtSearch.SearchingMember = "PlanCode";
                }
                txtSearch.TextBox1.Focus();
                txtSearch.TextBox1.Select();
                // Wiring happens after the combo's own settings so that CtrlNames exists before
                // the user can press Tab.
                EnterChange();

                // Any non-empty id field triggers the preset display, even one for another kind.
                // GetFilterData then reads only the field that matches CheckFlag.
                if (PTrecordid != "" || PRrecordid != "" ||  DRrecordid != "" || InsRrecordid != "")
                {
                    GetFilterData();
                }
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("CustomLogFilterData", "CustomLogFilterData_Load", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }
        }

        /// <summary>
        /// When a button gains keyboard focus it gets the hover styling, so tabbing onto a button
        /// looks the same as pointing at it. The designer wires several buttons to these handlers.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// sender must be a Button; the cast throws for any other control.
        /// </summary>
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal look by reapplying the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #region EnterChange
        /// <summary>
        /// Attaches the Enter-to-advance and focus-colour handlers to each control named in
        /// CtrlNames. Matching uses the exact runtime type name, so a subclass of TextBox or
        /// ComboBox gets no handlers. Names starting with btn or tab are skipped, which here leaves
        /// txtSearch (a SearchCombo, whose inner TextBox1 is hooked) and txtSNo (a TextBox). A name
        /// with no control makes Allctrls[0] throw, and the catch reports it and ends the loop. A
        /// second call would attach every handler twice.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (String str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Taken out of the default tab order, because Tab movement comes from
                            // ProcessCmdKey through CtrlNames.
                            Allctrls[0].TabStop = false;
                            ((TextBox)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // Combo boxes get the same handlers as text boxes, but their letter
                            // case is left as it is.
                            Allctrls[0].TabStop = false;
                            ((ComboBox)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            ((MaskedTextBox)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Date pickers and check boxes only get Enter-to-advance, with no
                            // focus colouring.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ee1)
            {
                Validation.v.MsgBox(ee1.Message);
                Errorlog.WriteError("CustomLogFilterData", "ChangeControlonEnter", ee1.Message, ee1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Highlights the control that gains focus. It is found again by name, so the first control
        /// with that name anywhere on the form is recoloured.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        /// <summary>
        /// Restores the colour of the control that lost focus, looked up by name like the Enter
        /// handler.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Moves focus to the control that follows str in CtrlNames. It fakes an Enter key-down on
        /// str, or on the inner text box of a SearchCombo or NumGARLADORCtrl, and obj_KeyDown then
        /// calls GetFocusOnNextControl. Example: SetFocus("btnSelectAll") ends with btnUnselect
        /// focused. Controls of other types are left alone.
        /// </summary>
        private void SetFocus(String str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);

                // Buttons and tab entries are checked by name prefix before any type test, so any
                // control whose name starts with btn takes this path.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
                    return;
                }

            }
            catch (Exception ee)
            {
                Validation.v.MsgBox(ee.Message);
                Errorlog.WriteError("CustomLogFilterData", "ChangeControlonEnter", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region ProcessCmdKey
        /// <summary>
        /// Catches key-down and system-key-down messages (0x100 and 0x104) before the focused
        /// control sees them. Tab and Shift+Tab walk CtrlNames and are consumed even when the
        /// active control is not in the list. Shift+A and Shift+T are consumed and never reach the
        /// focused control. Page Up and Page Down scroll the grid by one row, Escape closes the
        /// form, and all other keys go to the base handler.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int index = 0;
            int previousIndex;

            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys flags format as "Tab, Shift", so this string comparison matches Shift+Tab
                // only, and adding Ctrl would not match.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    index = 0;
                    foreach (String str in CtrlNames)
                    {

                        if (ActiveControl != null && str.Equals(ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns the index just before the previous
                            // usable entry. SetFocus, which advances by one, then lands on that
                            // entry. Example: with txtSNo active (index 7) and btnUnselect
                            // enabled, it returns 5, and SetFocus("btnSelectAll") focuses
                            // btnUnselect.
                            previousIndex = findPreviouscontrolIndex(index);
                            // -1 means the previous usable entry is the first one, so it is
                            // focused directly.
                            if ((previousIndex == -1))
                            {
                                setctrlfocus( Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (previousIndex > -2)
                            {
                                SetFocus(CtrlNames[previousIndex]);
                            }
                            else
                            {
                                // -2 means the active control is the first entry, so Shift+Tab
                                // wraps round to the last one.
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        index = index + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    index = 0;
                    foreach (String str in CtrlNames)
                    {

                        if (ActiveControl != null && str.Equals(ActiveControl.Name))
                        {
                            // At the last entry Tab wraps round. index - (Length - 1) is 0 here,
                            // so focus goes to the first entry.
                            if (index == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(str, true)[0], Controls.Find(CtrlNames[index - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // SetFocus advances from the entry it is given, so this moves to the
                            // next entry.
                            SetFocus(CtrlNames[index]);
                            return true;
                        }
                        index = index + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "A, Shift")
                {
                    return true;
                }
                else if (keyData.ToString().Trim() == "T, Shift")
                {
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Scrolls up one row, never above row 0. Both decrement branches do the same
                    // thing.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // Next is the string this comparison uses for Page Down. It scrolls down one
                    // row and stays on the last row once the top visible row reaches it.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;

                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Closes without collecting ids, so Status keeps its current value.
                    this.Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks back from currentIndex, skipping entries that are hidden or disabled. For a
        /// TabPage entry it also moves its TabControl back one page and keeps walking. Example:
        /// from index 3 with entry 2 hidden and entry 1 usable, it recurses once and returns 0.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // Called with 0, there is nothing before it; -2 tells ProcessCmdKey to wrap round.
                return currentIndex - 2;
            }
            else
            {

                 Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                //This is to check control visible and enable or not
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    //This check tabpage and then select selectindex and return index of previous index of tab
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // Returns one less than the usable entry's index, so that SetFocus's
                        // one-step advance reaches it.
                        return currentIndex - 2;// return match and stop;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);// return match and stop- search previous control
                }
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Makes the sender's text upper case and moves the caret to the end, because setting Text
        /// would otherwise put the caret at the start.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);

                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);


                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }

            }
            catch (Exception ee)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);

            }

        }
        /// <summary>
        /// Focuses the first visible, enabled control after CurrentCtrl in CtrlNames. When the next
        /// entry is hidden or disabled, CurrentCtrl is renamed to it and the foreach goes on, so
        /// the next pass matches that entry and tries the one after it. Example: from txtSearch
        /// with btnSearch disabled, the walk goes on from btnSearch and focuses btnGenReport. At
        /// the end of the list nothing happens, so Enter on txtSNo leaves focus where it is.
        /// </summary>
        private void GetFocusOnNextControl(String CurrentCtrl)
        {
            try
            {
                int index = 0;
                int I = 0;
                foreach (String str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        I = index + 1;
                        // No entry follows the current one, so focus is left as it is.
                        if (CtrlNames.Length <= I)
                        {
                            return;
                        }
                        Allctrls = this.Controls.Find(CtrlNames[I], true);
                        // A name containing "tab" is treated as a TabPage: its page is selected
                        // and the walk goes on past it.
                        if (Allctrls[0].Name.Contains("tab"))
                        {
                            TabControl tblctr = (TabControl)((TabPage)Allctrls[0]).Parent;
                            tblctr.SelectedTab = (TabPage)Allctrls[0];
                            CurrentCtrl = this.Controls.Find(CtrlNames[I], true)[0].Name;
                            index++;
                            continue;
                        }
                        while (true)
                        {
                            I++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // The two-argument ClsGeneral.setctrlfocus gets both the entry
                                    // being left and the target.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }

                        }
                    }
                    index = index + 1;
                }
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);

            }
        }
        /// <summary>
        /// Focuses the control itself, or for a SearchCombo or NumGARLADORCtrl its inner text box,
        /// which is where the key handlers are attached.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
                return;
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
                return;
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((SearchCombo)ctrl).TextBox1.Focus();
                ((SearchCombo)ctrl).TextBox1.Select();
                return;
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((NumGARLADORCtrl)ctrl).textBox1.Select();
                return;
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Enter handler shared by every hooked control. It works out which CtrlNames entry the key
        /// came from and moves focus past it. Inner text boxes report their container's name,
        /// because CtrlNames lists containers.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                        return;

                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // For a SearchCombo, Enter moves on only while its SetCtr control
                        // (dgvData, set in the designer) is hidden. While it is visible, the key
                        // is left for picking from the combo.
                        if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }

                        return;
                    }

                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }

        }

        #endregion

        /// <summary>
        /// Closes without touching Status or the id fields.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Renumbers SNo from 1 to n in the grid's current row order; merged rows numbered 1, 2, 1
        /// become 1, 2, 3. It does nothing when the grid has no SNo column.
        /// </summary>
        private void setSNO()
        {
            int Idx = 1;
            foreach (DataGridViewRow dgr in dgvList.Rows)
            {
                if (dgvList.Columns.Contains("SNo"))
                {
                    dgvList.Rows[dgr.Index].Cells["SNo"].Value = Idx.ToString();
                    Idx = Idx + 1;
                }
            }
        }
        /// <summary>
        /// Gathers the RecordID of each ticked row into the field for CheckFlag through
        /// ClsGeneral.GetCheckedDetail. An empty result shows a message, moves focus to Select All
        /// and keeps the form open. Otherwise Status becomes 1 and the form closes. If the same
        /// instance is loaded again, the non-empty field makes Load show this selection.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckFlag.ToLower().ToString() == "pt")
                {
                    PTrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (PTrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        btnSelectAll.Focus();
                        return;
                    }
                }
                else if (CheckFlag.ToLower().ToString() == "pr")
                {
                    PRrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (PRrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        btnSelectAll.Focus();
                        return;
                    }
                }
                else if (CheckFlag.ToLower().ToString() == "dr")
                {
                    DRrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (DRrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        btnSelectAll.Focus();
                        return;
                    }

                }
                else if (CheckFlag.ToLower().ToString() == "pl")
                {
                    InsRrecordid = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RecordID");
                    if (InsRrecordid == "")
                    {
                        Validation.v.MsgBox("No Record Selected..");
                        btnSelectAll.Focus();
                        return;
                    }

                }
                // Reached only after a non-empty selection, or when CheckFlag matched no kind.
                Status = 1;
                Close();
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("CustomLogFilterData", "btnOK_Click", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }
        }

        /// <summary>
        /// A click on any data cell toggles that row's tick; header clicks have index -1 and are
        /// ignored. A null cell converts to false, so the first click ticks the row.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                }
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("CustomLogFilterData", "dgvList_CellClick", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }
        }

        /// <summary>
        /// With exactly one row in the grid, fills in 1 so that Enter picks that row straight away.
        /// Any exception is swallowed.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count == 1)
                {
                    txtSNo.Text = "1";
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Accepts only digits and control keys. On Enter with rows showing, ClsGeneral.Search_SNo
        /// checks the typed number after MaxRowCount is set to the row count. On success the row
        /// whose SNo matches is ticked and OK runs, collecting that row and any rows already
        /// ticked. Otherwise the text is selected for retyping; with no rows, focus goes back to
        /// the search box.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Setting Handled blocks the character, so letters never reach the box. Enter
                // (char 13) is a control character, so it passes this filter.
                e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
                if (e.KeyChar == (char)13)
                {
                    if (dgvList.Controls.Count > 0 && dgvList.Visible )
                    {

                        ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                        if (ClsGeneral.Search_SNo(txtSNo))
                        {

                            foreach (DataGridViewRow dr in dgvList.Rows)
                            {
                                // Compared as text. ToString makes numeric SNo values from the
                                // query comparable with the string values that setSNO writes.
                                if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                                {
                                    dr.Cells["Select"].Value = true;
                                    // A match calls OK directly, which closes the form when the
                                    // selection is not empty.
                                    this.btnOK_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            txtSNo.Focus();
                            txtSNo.SelectAll();
                        }
                    }
                    else
                    {
                        txtSearch.TextBox1.Focus();
                        txtSearch.TextBox1.SelectAll();
                    }
                    // Runs whether or not a row was picked: it recolours the ticked rows and
                    // selects OK.
                    DgvSNoChangeColor();
                }
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("CustomLogFilterData", "txtSNo_KeyPress", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }
        }
        /// <summary>
        /// Colours the tick and SNo cells of each ticked row with the highlight colour, gives all
        /// other rows the plain colour, then selects OK.
        /// </summary>
        private void DgvSNoChangeColor()
        {
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                else
                {
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            btnOK.Select();
        }

       

        /// <summary>
        /// Ticks every row, recolours, and runs OK at once, so one click selects everything and
        /// closes the form. With an empty grid, OK reports that no record is selected instead.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["select"].Value = true;
                }
                DgvSNoChangeColor();
                btnOK_Click(sender, e);
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("CustomLogFilterData", "btnSelectAll_Click", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }
        }

        /// <summary>
        /// Clears every tick and moves focus to OK. Unlike Select All it does not recolour the
        /// cells or close the form.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["select"].Value = false;
                }
                btnOK.Focus();
            }
            catch (Exception ee)
            {
                Errorlog.WriteError("CustomLogFilterData", "btnUnselect_Click", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ee.Message);
            }
        }

        /// <summary>
        /// Merges the combo's record into the grid, renumbers SNo across the merged rows, then
        /// selects the combo text for the next search.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            GetSearchFilterData();
            setSNO();

            txtSearch.TextBox1.SelectAll();
            txtSearch.TextBox1.Focus();
        }
    }
}

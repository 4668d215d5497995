/*
 * Lists long-term-care prescriptions for a date range in a grid and lets the user tick rows to
 * print a report, print labels, export, or email each row's scanned Rx images to that home's
 * address. Checking items in the two checked combo boxes builds comma-wrapped ID lists in
 * NursingHomeID and RxStatus. Generate trims those lists and turns them, the date range and the Rx
 * type choice into SQL condition fragments on objNHReport.FilteringCondition, then binds the first
 * table it gets back to dgvSearch through dtRXLog. Row choice lives in the grid's Select column,
 * set by cell clicks and the select/unselect-all buttons; printing, labels and email read it back.
 * Rights are checked in the constructor before any control is created, and a read-only user gets a
 * disabled form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using GARLADOR;
using System.Data.SqlClient;
using System.Linq;
using BLL = GARLADOR.BLL;

namespace BelmeRix.NursingHome
{
    public partial class LTCProductionQReport : Form
    {
        /// <summary>
        /// Scratch array shared by the focus-colour Enter/Leave handlers; each call overwrites it
        /// with the controls whose name matches the sender's.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Carries the SQL condition text that Generate assembles into its LTCProductionQReport
        /// query; Generate resets it to empty before every build, so conditions never pile up
        /// across runs.
        /// </summary>
        private BLL.NursingHomeReports objNHReport = new BLL.NursingHomeReports();
        private Validation objValid = new Validation();
        /// <summary>
        /// Holds the rights string returned by CheckUserRights; besides deciding whether the form
        /// opens, a "ReadOnly" value disables Print in Load's finally block.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// IDs of the checked LTC items kept wrapped in commas, such as ",12,7,", so an uncheck can
        /// remove one whole ID with Replace; Generate strips the outer commas before putting the
        /// list into SQL.
        /// </summary>
        string NursingHomeID = "";
        /// <summary>
        /// Checked Rx status IDs, kept in the same comma-wrapped form as NursingHomeID and trimmed
        /// the same way by Generate.
        /// </summary>
        string RxStatus = "";
        /// <summary>
        /// dtRXLog keeps the table from the last Generate, and PrintData copies the selected rows
        /// out of it; dtSuccLog is rebuilt for each email run and set back to null when the run
        /// ends.
        /// </summary>
        DataTable dtRXLog = null; DataTable dtSuccLog = null;
        DataSet ds = null;
        /// <summary>
        /// strcheckedRecordID, RxRecordID, drRxPrint and dtPrint are working state for PrintData
        /// only and are refilled on every print.
        /// </summary>
        string strcheckedRecordID = "";
        DataRow[] drRxPrint = null;
        string[] RxRecordID = null;
        DataTable dtPrint = null;
        /// <summary>
        /// Reused by deleteFromPrintQ; its RecordId, CreatedBy and RPHID are overwritten before
        /// each Delete call.
        /// </summary>
        BLL.PrintingLog objPrintingLog = new BLL.PrintingLog();
        string Patientname = "";
        DataRow drSucc = null;
        /// <summary>
        /// Builds the form only for a user with access; a refused user gets Close and an early
        /// return.
        /// </summary>
        public LTCProductionQReport()
        {
            try
            {
                // The rights result is stored as a boxed bool in Tag and checked before
                // InitializeComponent, so a refused user never gets the controls built.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                    return;
                }
                // Runs only after the rights check passed.
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Any failure while building is shown and logged; the form is not closed here.
                Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("LTCProductionQReport", "LTCProductionQReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #region Current_Auditing_Functions

        /// <summary>
        /// Returns true for full or read-only access and false otherwise, showing the refusal
        /// message itself so the constructor only has to close.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights code is passed to ClsGeneral.GetUserRights as it stands; only the
                // exact strings "FullAccess" and "ReadOnly" let the form open, and any other
                // value, empty included, is refused.
                Flag = ClsGeneral.GetUserRights("513");
                // A read-only user still gets the form, but with the whole form disabled through
                // Enabled = false.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                { this.Enabled = false; }

                return true;
            }
            catch (Exception ex)
            {
                // A failed rights lookup counts as refused: the error is shown and logged and
                // false is returned, so the constructor closes the form.
                Validation.v.ErrorMsgBox(ex.Message);
                BLL.Errorlog.WriteError("LTCProductionQReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Fills both checked combo boxes, sets the default filters and hooks the ItemCheck
        /// handlers that keep the ID lists in step with the check boxes.
        /// </summary>
        private void NursingHomeRxLog_Load(object sender, EventArgs e)
        {
            try
            {
                // Status items are loaded before LTC items; each fill catches and reports its own
                // errors, so a failure in one does not stop the other.
                FillRxStatusCombo();
                FillLTCombo();
                // The Seq search box and its label stay hidden until Generate first runs, because
                // they only work against a filled grid.
                txtSNo.Visible = false;
                label4.Visible = false;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // Index 0 is "All", which adds no Rx type condition in Generate.
                cmbIsTreatment.SelectedIndex = 0;
                // The default range runs from one month before the application's current date up
                // to that date.
                DtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddMonths(-1);
                DtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                DtpFrom.Focus();
                // The handlers are attached only here, after the combos are filled, so
                // NursingHomeID and RxStatus follow check changes made from this point on.
                ccbNursingHome.ItemCheck += new ItemCheckEventHandler(ccbNursinghome_ItemCheck);
                ccbRxStatus.ItemCheck += new ItemCheckEventHandler(ccbRxStatus_ItemCheck);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Running in finally means Print's enabled state follows Flag even when the load
                // steps above throw.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                }
                else
                {
                    btnPrint.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads the LTC names and IDs into ccbNursingHome, listing only homes that at least one
        /// patient is linked to through a nonzero nursingid.
        /// </summary>
        private void FillLTCombo()
        {
            DataTable dt;
            try
            {
                dt = new DataTable();
                // Any setting other than "1" hides homes whose Status is '0' or '2'; "1" lists
                // every home that has patients, whatever its status.
                if (GlobalData.GlobalVariables.ShowInactiveLtcOnReport.Trim() != "1")
                {
                    dt = BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where [Status] != '2' and [Status] != '0' and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                }
                else
                {
                    dt = BLL.DB.GetData("select RecordId,Nursing_HomeName from RX_NursingHome where recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by Nursing_HomeName");
                }

                // With no rows the combo stays empty, NursingHomeID stays "", and Generate then
                // adds no LTC condition, so the report covers all homes.
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each item pairs the display name with the integer RecordId; a
                        // non-numeric ID makes Convert.ToInt32 throw, which ends the loop and
                        // keeps only the items added so far.
                        CCBoxItem Item = new CCBoxItem(dt.Rows[i]["Nursing_HomeName"].ToString(), Convert.ToInt32(dt.Rows[i]["recordID"].ToString()));
                        ccbNursingHome.Items.Add(Item);
                    }
                    // Display settings are applied only when items were added.
                    ccbNursingHome.MaxDropDownItems = 10;
                    ccbNursingHome.DisplayMember = "Nursing_HomeName";
                    ccbNursingHome.ValueMember = "recordID";
                    ccbNursingHome.ValueSeparator = ", ";
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and shown, and the form carries on with whatever items
                // were loaded.
                BLL.Errorlog.WriteError("CustomLog", "FillPlanCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so e.NewValue gives the state being
        /// moved to. Example: checking 12 from "" gives ",12,"; checking 7 gives ",12,7,";
        /// unchecking 12 replaces ",12," with "," and leaves ",7,".
        /// </summary>
        private void ccbNursinghome_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            CCBoxItem Nursing = ccbNursingHome.Items[e.Index] as CCBoxItem;
            // The enum value is compared by its name, so only a move to Checked adds; Unchecked
            // and Indeterminate both go to the remove branch.
            if (e.NewValue.ToString() == "Checked")
            {
                if (NursingHomeID.ToString() == "")
                {
                    // The first ID gets a leading comma as well as a trailing one, so every ID in
                    // the list sits between two commas.
                    NursingHomeID = NursingHomeID + "," + Nursing.Value.ToString() + ",";
                }
                else
                {
                    NursingHomeID = NursingHomeID + Nursing.Value.ToString() + ",";
                }
            }
            else
            {
                // Matching the ID with commas on both sides keeps a short ID from hitting a longer
                // one: removing 1 from ",1,12," gives ",12,", and the 12 is left alone.
                NursingHomeID = NursingHomeID.Replace("," + Nursing.Value.ToString() + ",", ",");
            }
        }

        /// <summary>
        /// Loads every row of mRxStatus into ccbRxStatus, shown by its Status text and valued by
        /// its integer ID.
        /// </summary>
        private void FillRxStatusCombo()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = BLL.DB.GetData("Select * from mRxStatus");

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Convert.ToInt32 throws on a non-numeric ID; the catch below then reports
                        // it and keeps the items already added.
                        CCBoxItem Item = new CCBoxItem(dt.Rows[i]["Status"].ToString(), Convert.ToInt32(dt.Rows[i]["ID"].ToString()));
                        ccbRxStatus.Items.Add(Item);
                    }
                    ccbRxStatus.MaxDropDownItems = 10;
                    ccbRxStatus.DisplayMember = "Status";
                    ccbRxStatus.ValueMember = "ID";
                    ccbRxStatus.ValueSeparator = ", ";
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("NursingHomeRxLog", "FillRxStatusCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Keeps RxStatus in the same comma-wrapped form as the LTC list, following e.NewValue
        /// because the item's own state has not changed yet.
        /// </summary>
        private void ccbRxStatus_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // A lone comma, left after the last checked status is removed, is cleared to empty
            // before the new change is applied.
            if (RxStatus.Trim() == ",") RxStatus = "";
            CCBoxItem Rxstatus = ccbRxStatus.Items[e.Index] as CCBoxItem;
            if (e.NewValue.ToString() == "Checked")
            {
                if (RxStatus.ToString() == "")
                {
                    RxStatus = RxStatus + "," + Rxstatus.Value.ToString() + ",";
                }
                else
                {
                    RxStatus = RxStatus + Rxstatus.Value.ToString() + ",";
                }
            }
            else
            {
                // Whole-ID removal with commas on both sides, the same as the LTC list: ",3,5,"
                // without 3 becomes ",5,".
                RxStatus = RxStatus.Replace("," + Rxstatus.Value.ToString() + ",", ",");
            }
        }

        /// <summary>
        /// Closes the form from the Cancel button.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        /// <summary>
        /// Escape closes the form; Page Down and Page Up scroll dgvSearch by one row. Keys.Next and
        /// Keys.Prior have the same values as Keys.PageDown and Keys.PageUp, so each test checks
        /// one key.
        /// </summary>
        private void NursingHomeRxLog_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    return;
                }
                else if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Next)
                {
                    // Scrolling is skipped on an empty grid; an index the grid rejects throws and
                    // is caught and reported below.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // From the top, or with no row shown (-1 or 0), the first shown row moves
                        // down by one.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            // Once the last row is already first on screen, the index is held at
                            // the last row.
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }

                    }
                }
                else if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Prior)
                {
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // Already at the top: stays at row 0.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            // Otherwise the first shown row moves up by one.
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "NursingHomeRxLog_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Styles dgvSearch after each bind; it has to run after DataSource is set, because every
        /// column it touches comes from the bound result.
        /// </summary>
        private void DGvSetting()
        {
            try
            {
                // Passes ClsGeneral.DgvSetting two comma-separated lists of grid column names for
                // its grid setup.
                ClsGeneral.DgvSetting(dgvSearch, true, "Rx #,Qty,Refills", "Select,SNo,PRN,MaintMAR,RxS,PP,RxImg,SentToLTC,AckBy");
                dgvSearch.ScrollBars = ScrollBars.Both;
                dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // Hidden columns stay in the grid, so RecordId and ScanRx can still be read from
                // cells by PrintData and the email action; a missing column gives a null lookup,
                // which throws and skips every later setting.
                dgvSearch.Columns["RecordId"].Visible = false;
                dgvSearch.Columns["eMarID"].Visible = false;
                dgvSearch.Columns["PP"].Visible = false;
                dgvSearch.Columns["ProcessDate"].Visible = false;
                dgvSearch.Columns["eMarType"].Visible = false;
                dgvSearch.Columns["ScanRx"].Visible = false;

                // The Select and SNo columns must exist by this point; their headers are blanked
                // and they are kept narrow.
                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 35;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Rx #"].Width = 80;
                dgvSearch.Columns["DrugType"].Width = 70;
                dgvSearch.Columns["Fill Date"].Width = 80;
                dgvSearch.Columns["Fill Date"].HeaderText = "FillDate";
                dgvSearch.Columns["Patient Name"].Width = 140;
                dgvSearch.Columns["Drug Name"].Width = 200;
                dgvSearch.Columns["NH_Name"].Width = 150;
                dgvSearch.Columns["LTCEmail"].Width = 150;
                dgvSearch.Columns["MaintMAR"].Width = 40;
                dgvSearch.Columns["MaintMAR"].HeaderText = "Maint";
                dgvSearch.Columns["PRN"].Width = 35;
                dgvSearch.Columns["RxS"].Width = 35;
                dgvSearch.Columns["Qty"].Width = 30;
                dgvSearch.Columns["Refills"].Width = 25;
                dgvSearch.Columns["Refills"].HeaderText = "Ref";
                dgvSearch.Columns["RxImg"].Width = 45;
                dgvSearch.Columns["SentToLTC"].Width = 70;
                dgvSearch.Columns["LTCRx"].Width = 75;
                dgvSearch.Columns["LTCProductionAckBy"].Width = 70;
                dgvSearch.Columns["LTCProductionAckBy"].HeaderText = "AckBy";
                dgvSearch.Columns["LTCProductionAckDate"].Width = 120;
                dgvSearch.Columns["LTCProductionAckDate"].HeaderText = "Date";
                dgvSearch.Columns["Notes"].Width = 400;
                // Changes LTCRx codes into display labels with a colour each: New to "Rx Add",
                // Refill to "Rx Continue", Change to "Rx Change", and Packaged Item to "Pkg Item".
                // Other values stay as they are.
                foreach (DataGridViewRow row in dgvSearch.Rows)
                {
                    // Each row has its own try, so a null cell value throws only for that row and
                    // the other rows are still relabelled.
                    try
                    {
                        // Both sides are lowered, so the match ignores case: "NEW" and "new" both
                        // become "Rx Add".
                        if (row.Cells["LTCRx"].Value.ToString().ToLower() == "New".ToLower())
                        {
                            row.Cells["LTCRx"].Value = "Rx Add";
                            row.Cells["LTCRx"].Style.BackColor = Color.LightBlue;
                        }
                        else if (row.Cells["LTCRx"].Value.ToString().ToLower() == "Refill".ToLower())
                        {
                            row.Cells["LTCRx"].Style.BackColor = Color.LightGreen;
                            row.Cells["LTCRx"].Value = "Rx Continue";
                        }
                        else if (row.Cells["LTCRx"].Value.ToString().ToLower() == "Change".ToLower())
                        {
                            row.Cells["LTCRx"].Value = "Rx Change";
                            row.Cells["LTCRx"].Style.BackColor = Color.LightSalmon;
                        }
                        else if (row.Cells["LTCRx"].Value.ToString().ToLower() == "Packaged Item".ToLower())
                        {
                            row.Cells["LTCRx"].Value = "Pkg Item";
                            row.Cells["LTCRx"].Style.BackColor = Color.LightYellow;
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "DGvSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns false, shows a message and moves focus to From when the From day falls after the
        /// To day; any error also returns false.
        /// </summary>
        private Boolean MyValidate()
        {
            try
            {
                // Formatting to MM/dd/yyyy and parsing back drops the time of day, so only
                // calendar days are compared: From at 14:00 and To at 09:00 on the same day count
                // as equal and pass.
                if (Convert.ToDateTime(DtpFrom.Value.ToString("MM/dd/yyyy")) > Convert.ToDateTime(DtpTo.Value.ToString("MM/dd/yyyy")))
                {
                    Validation.v.MsgBox("Invaild from date");
                    DtpFrom.Focus();
                    DtpFrom.Select();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "MyValidate", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Builds the filter text from the form's selections, runs the report query, then binds and
        /// styles the grid, or clears it when nothing matches or validation fails.
        /// </summary>
        private void btnGenReport_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The Seq search box appears once a report has been asked for.
                txtSNo.Visible = true;
                label4.Visible = true;
                // Starts from empty so each run sends only the conditions for the current
                // selections.
                objNHReport.FilteringCondition = "";
                if (MyValidate())
                {
                    try
                    {
                        // The comma wrapping is stripped for SQL, and the trimmed text is stored
                        // back in the field: ",3,5," becomes "3,5".
                        if (RxStatus.StartsWith(",")) RxStatus = RxStatus.TrimStart(new char[] { ',' });
                        if (RxStatus.EndsWith(",")) RxStatus = RxStatus.TrimEnd(new char[] { ',' });
                    }
                    catch { }
                    // With "3,5" this adds " AND PR.RxStatus in (select value from
                    // dbo.fn_ParseDelimitedStrings('3,5',',')) ", splitting the list into rows on
                    // the database side.
                    if (RxStatus != "") objNHReport.FilteringCondition += " AND PR.RxStatus in (select value from dbo.fn_ParseDelimitedStrings('" + RxStatus.Trim() + "',',')) ";

                    try
                    {
                        // Same stripping as for RxStatus: ",12,7," becomes "12,7".
                        if (NursingHomeID.StartsWith(",")) NursingHomeID = NursingHomeID.TrimStart(new char[] { ',' });
                        if (NursingHomeID.EndsWith(",")) NursingHomeID = NursingHomeID.TrimEnd(new char[] { ',' });
                    }
                    catch { }
                    if (NursingHomeID != "")
                    {
                        // The IDs go straight into an IN list, giving " AND NursingID in (12,7 )
                        // ".
                        objNHReport.FilteringCondition += " AND NursingID in (" + NursingHomeID.Trim() + " ) ";
                    }
                    // Fill_Date is converted to a style-101 string and back, which drops its time,
                    // so BETWEEN includes both end days in full: a fill at 23:00 on the To day is
                    // still counted.
                    objNHReport.FilteringCondition += " AND CONVERT(DATETIME,CONVERT(VARCHAR(50),PR.Fill_Date, 101)) between CONVERT(DATETIME,'" + DtpFrom.Value.ToString("MM/dd/yyyy") + "') AND CONVERT(DATETIME,'" + DtpTo.Value.ToString("MM/dd/yyyy") + "') ";
                    // Index 1 keeps IsTreatment '1', index 2 keeps IsTreatment '0', index 3 keeps
                    // isprn '1' and index 4 keeps everything else; isnull turns a null into '0',
                    // so null rows count as non-treatment and non-PRN.
                    if (cmbIsTreatment.SelectedIndex == 1)
                    {
                        objNHReport.FilteringCondition += " and isnull(PR.IsTreatment,'0') = '1' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 2)
                    {
                        objNHReport.FilteringCondition += " and isnull(PR.IsTreatment,'0') = '0' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 3)
                    {
                        objNHReport.FilteringCondition += " and isnull(PR.isprn,'0')='1' ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 4)
                    {
                        objNHReport.FilteringCondition += " and isnull(PR.isprn,'0')!='1' ";
                    }
                    ds = new DataSet();
                    // The query result's first table becomes dtRXLog, which PrintData later copies
                    // its rows from.
                    ds = objNHReport.LTCProductionQReport();
                    dtRXLog = ds.Tables[0];

                    if (dtRXLog.Rows.Count > 0)
                    {
                        // The old binding is cleared before the new table is bound.
                        dgvSearch.DataSource = null;
                        dgvSearch.Visible = true;
                        dgvSearch.DataSource = dtRXLog;
                        DGvSetting();

                    }
                    else
                    {
                        // With no rows the user is told, the grid is unbound and focus goes back
                        // to the From date.
                        Validation.v.MsgBox("Record not found..!!");
                        dtRXLog.Clear();
                        dgvSearch.DataSource = null;
                        DtpFrom.Focus();
                    }
                }
                else
                {
                    // A failed date check clears the grid and the total label so no old result
                    // stays on screen.
                    dgvSearch.DataSource = null;
                    lblTotal.Text = "";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnGenReport_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns the given column's value for every ticked row with a non-empty Rx number, joined
        /// by commas and ended with "0"; ticks on rows without an Rx number are ignored.
        /// </summary>
        private string GetCheckedDetail(string field)
        {
            string FromReversedRecIDs = string.Empty;
            try
            {
                for (int i = 0; i <= dgvSearch.Rows.Count - 1; i++)
                {
                    // FormattedValue of the Select cell is cast to bool, so this depends on Select
                    // being a check box column.
                    if ((bool)dgvSearch.Rows[i].Cells["Select"].FormattedValue)
                    {
                        // Grid column lookup by name ignores case, so "RX #" finds the "Rx #"
                        // column.
                        if (dgvSearch.Rows[i].Cells["RX #"].Value.ToString() != "")
                        {
                            FromReversedRecIDs = FromReversedRecIDs + dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                        }
                    }
                }
                // The "0" is always added, so the result is never empty: ticked rows with RecordID
                // 14 and 22 give "14,22,0", and no ticked rows give "0".
                FromReversedRecIDs = FromReversedRecIDs + "0";
                return FromReversedRecIDs;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or a null cell, goes back to the caller's
                // handler.
                throw ex;
            }
        }

        /// <summary>
        /// Copies the ticked rows from dtRXLog into dtPrint, loads them into a report document and
        /// prints it to the printer chosen in a print dialog.
        /// </summary>
        private void PrintData()
        {
            try
            {
                // Removing ",0" drops the ending that GetCheckedDetail adds: "14,22,0" becomes
                // "14,22". With nothing ticked the result is just "0", with no comma before it,
                // and that is caught on the next line.
                strcheckedRecordID = GetCheckedDetail("RecordID").Replace(",0", "");
                if (strcheckedRecordID == null || strcheckedRecordID == "" || strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("No record selected..!!");
                    return;
                }
                // Each piece is one RecordID, used one at a time in the DataTable.Select filter
                // below.
                RxRecordID = strcheckedRecordID.Split(new char[] { ',' });
                // Clone copies only dtRXLog's columns, so the report gets the same schema with
                // just the chosen rows.
                dtPrint = dtRXLog.Clone();
                for (int i = 0; i < RxRecordID.Length; i++)
                {
                    // A filter such as "RecordID =14" finds the row; the first match is copied
                    // with ImportRow, and an ID with no match is skipped.
                    drRxPrint = dtRXLog.Select("RecordID =" + RxRecordID[i].Trim());
                    if (drRxPrint.Length != 0)
                    {
                        dtPrint.ImportRow(drRxPrint[0]);
                    }
                }

                try
                {
                    if (dtPrint.Rows.Count > 0)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The report is loaded from NH_RxLogReport.rpt and bound to dtPrint, and
                        // the header and pharmacy details are passed as report parameters.
                        CrystalDecisions.CrystalReports.Engine.ReportDocument Rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                        Reportview rptTemp = new Reportview();
                        NH_RxLogReport ObjRpt = new NH_RxLogReport();
                        Rpt.Load("NH_RxLogReport.rpt");
                        Rpt.SetDataSource(dtPrint);

                        Rpt.SetParameterValue("header", "LTC RX REPORT :-");
                        Rpt.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                        // Line breaks become spaces, then runs of 5, 4, 3 and 2 spaces are cut
                        // down in that order. Seven spaces become one space plus two, that is
                        // three, and the 3-space step leaves one; ten spaces become two, and the
                        // 2-space step leaves one.
                        Rpt.SetParameterValue("PhAddress", GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim());
                        Rpt.SetParameterValue("PhPhone", GlobalData.GlobalVariables.PharmacyPhone.Trim());

                        rptTemp.Rpt.ReportSource = Rpt;
                        PrintDocument pd = new PrintDocument();
                        PrintDialog printDialog = new PrintDialog();
                        printDialog.Document = pd;
                        // The dialog only collects printer settings; the Crystal report is printed
                        // through its own PrintToPrinter call with those settings.
                        DialogResult result = printDialog.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            // Copies and page range are read from the dialog's PrinterSettings and
                            // passed to PrintToPrinter with collation off.
                            int copies = pd.PrinterSettings.Copies;
                            int fromPage = pd.PrinterSettings.FromPage;
                            int toPage = pd.PrinterSettings.ToPage;
                            string printername = pd.PrinterSettings.PrinterName;
                            try
                            {
                                // Printing happens only when a printer name came back, and any
                                // printing error is dropped without a message.
                                if (printername != "")
                                {
                                    Rpt.PrintOptions.PrinterName = printername;
                                    Rpt.PrintToPrinter(copies, false, fromPage, toPage);
                                }

                            }
                             catch { }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors from building or loading the report get the cursor reset, a message
                    // and an error log entry.
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("ListNursing", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "PrintData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs PrintData only when the grid has rows; PrintData itself then asks for at least one
        /// ticked row.
        /// </summary>
        private void btnPrint_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    objValid.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnPrint_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Page handler that has ClsGeneral.MyDataGridViewPrinter draw the grid; when it reports
        /// that more remains, HasMorePages is set so the print system asks for another page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                try
                {
                    bool morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                    if (morePages)
                        e.HasMorePages = true;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("NursingHomeRxLog", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {
            }
        }

        private void btnCancel_Leave_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover look, so a focused button and a hovered button
        /// appear the same.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus goes through the same restore as the mouse leaving.
        /// </summary>
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// The sender is cast to Button, so these handlers only work when wired to buttons.
        /// </summary>
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// The button's look is put back through ClsGeneral.EnabledButton using its current Enabled
        /// state, so a disabled button keeps its disabled look.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// A click on any data cell flips that row's tick and colours the Select and SNo cells to
        /// match; errors are ignored.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row -1 is the column header and column -1 is the row header, so clicks there
                // change nothing.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
               {
                    // Convert.ToBoolean of a null cell value is false, so the first click on an
                    // unset row ticks it.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value));
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.BackColor = (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value) ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor);
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value) ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor);
                }
            }
            catch { }
        }

        /// <summary>
        /// Colours the Select and SNo cells of every row to match its tick; "find" sets the
        /// selection colours of ticked rows, and any other flag sets their background.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a check box edit still in progress so the loop reads its new value,
            // and it runs again at the end to commit any edit left after the colour changes.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value))
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unticks every row and resets both marker cells to the empty colour, the same result as
        /// selall(false).
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvSearch.Rows)
                {
                    row.Cells["Select"].Value = false;
                    row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("PrintMAR", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// On Enter, passes the Seq text and the grid to ClsGeneral.MultipleSearchSN0; on a true
        /// result focus stays in the box with its text selected and the tick colours are redrawn,
        /// otherwise focus moves to the LTC combo.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // The search runs only while the grid is visible and has rows.
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch))
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                        DgvSNoChangeColor("");
                    }
                    else
                    {
                        ccbNursingHome.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the whole grid to ClsGeneral.ExportReport with progressBar1 for progress; an empty
        /// grid only shows a message, and the cursor is reset in finally either way.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvSearch, "NursingHomeRxLog", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Nursing Home Rx Log", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Finds the sender by name anywhere in the form and gives it the current-control colour;
        /// the Leave handler puts the normal colour back.
        /// </summary>
        private void txtSNo_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void txtSNo_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Same name lookup and colouring, shared by all three combo boxes.
        /// </summary>
        private void cmbNursingHome_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbNursingHome_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }


        /// <summary>
        /// Enter moves focus through the filters in order: From, To, LTC, Rx Status, Rx Type, then
        /// Generate.
        /// </summary>
        private void DtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                DtpTo.Focus();
            }
        }

        private void DtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                ccbNursingHome.Focus();
            }
        }

        private void cmbNursingHome_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                ccbRxStatus.Focus();
            }
        }

        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbIsTreatment.Focus();
                cmbIsTreatment.Select();
            }
        }

        /// <summary>
        /// This handler does not check for Enter, so any key pressed in the Rx Type box moves focus
        /// to Generate.
        /// </summary>
        private void cmbIsTreatment_KeyPress(object sender, KeyPressEventArgs e)
        {
            btnGenReport.Focus();
            btnGenReport.Select();
        }

        /// <summary>
        /// After a header click sorts the grid, ClsGeneral.DgvSortingSetting is called on it; any
        /// error is ignored.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try { ClsGeneral.DgvSortingSetting(dgvSearch); }
            catch { }
        }

        /// <summary>
        /// Works like the other GetCheckedDetail but on any grid, and it skips ticked rows with an
        /// empty SNo instead of an empty Rx number; the trailing "0" is still added.
        /// </summary>
        private string GetCheckedDetail(string field, DataGridView dgv)
        {
            string FromReversedRecIDs = string.Empty;
            try
            {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    if ((bool)dgv.Rows[i].Cells["Select"].FormattedValue)
                    {
                        if (dgv.Rows[i].Cells["SNo"].Value.ToString() != "")
                        {
                            FromReversedRecIDs = FromReversedRecIDs + dgv.Rows[i].Cells[field].Value.ToString() + ",";
                        }
                    }
                }
                FromReversedRecIDs = FromReversedRecIDs + "0";
                return FromReversedRecIDs;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Prints one label for each ticked row's RecordID, keeps going past a failing label, then
        /// moves focus to Cancel.
        /// </summary>
        private void btnPrintRetailLabel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string SelectedRX = GetCheckedDetail("RecordID", dgvSearch);

                // The bare "0" means no row was ticked.
                if (SelectedRX == "0" || SelectedRX == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    Validation.v.MsgBox("No Record Selected.");
                    return;
                }
                string[] strarray = SelectedRX.Split(',');
                foreach (string s in strarray)
                {
                    try
                    {
                        // Blank pieces are skipped; each other piece is trimmed and passed to
                        // PrintLabel for a single copy.
                        if (s.Trim() == "") continue;
                        PrintLabel("1", s.Trim());
                    }
                    catch { }
                }
                btnCancel.Focus();
                btnCancel.Select();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("NursingHomeRxLog", "btnPrintRetailLabel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
                btnCancel.Focus();
                btnCancel.Select();
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Removes the print log entry whose No equals the given Rx ID; if a row for it is still
        /// found afterwards, it calls BLL.DB.PrintQSetting with the current user and RPH IDs. All
        /// errors are swallowed.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                // Single quotes in the ID are doubled so it stays inside the SQL string literal.
                DataTable dt = BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    // Only the first matching RecordId is deleted, with the current user and RPH
                    // recorded on the shared objPrintingLog.
                    objPrintingLog.RecordId = Convert.ToInt64(dt.Rows[0]["RecordId"].ToString().Trim());
                    objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    objPrintingLog.Delete(objPrintingLog);
                }

                // The second lookup sees what remains after the delete.
                dt = BLL.DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + RxID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    BLL.DB.PrintQSetting(RxID, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                }
            }
            catch { }
        }

        /// <summary>
        /// Prints the given number of labels for one Rx, choosing the layout from the patient's
        /// labellanguage: "2" gives an NH label, "3" gives an OPUS label, and anything else gives a
        /// retail label.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                // Both arguments must be numeric, and a null RxID counts as empty; failing input
                // returns quietly.
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;
                // RxID is known to be numeric here, so it is used as a number to find the patient
                // through rx_process.
                DataTable dt = BLL.DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dt.Rows.Count > 0)
                {
                    bool isfirst = false;
                    // Each copy has its own try, so a failed print drops that one copy and the
                    // loop goes on.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2") //NH label
                        {
                            try
                            {
                                Administration.NHLabelDesignSetting ObjNHLabel = new Administration.NHLabelDesignSetting(true);
                                ObjNHLabel.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")//opus label
                        {
                            try
                            {
                                Administration.RxOPUSLabelSetting ObjRxOpusLabel = new Administration.RxOPUSLabelSetting();
                                ObjRxOpusLabel.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // isfirst is true for every retail label sent, because it is set
                                // just before each call.
                                isfirst = true;
                                PrintQueue printQueue = new PrintQueue(false);
                                printQueue.printRetailLabel("", RxID, true, "", false, isfirst, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                isfirst = false;
                            }
                            catch { }
                        }
                    }
                }
                else
                {
                    // With no matching patient row a single retail label is printed, whatever copy
                    // count was asked for.
                    try
                    {
                        PrintQueue printQueue = new PrintQueue(false);
                        printQueue.printRetailLabel("", RxID, true, "", false, true, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSelectAll_Click_1(object sender, EventArgs e)
        {
            selall(true);
        }
        /// <summary>
        /// Sets every row's tick to Mysel and colours the Select and SNo cells to match; both
        /// select-all buttons go through here.
        /// </summary>
        private void selall(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow row in dgvSearch.Rows)
                {
                    row.Cells["Select"].Value = Mysel;
                    row.Cells["select"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("LTCProductionQReport", "selall", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            selall(false);
        }

        /// <summary>
        /// Emails the scanned Rx image files of each ticked row to that row's LTC address, writes
        /// exactly one result line per ticked row into dtSuccLog, marks successful Rxs as sent, and
        /// shows the results in a popup.
        /// </summary>
        private void btnSendRxImage_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Result table columns: a running number, an Rx/LTC/patient line, and an outcome
                // message.
                dtSuccLog = new DataTable("SuccLogDetails");
                dtSuccLog.Columns.Add("SNo", typeof(string));
                dtSuccLog.Columns.Add("Patient", typeof(string));
                dtSuccLog.Columns.Add("Message", typeof(string));
                this.Cursor = Cursors.WaitCursor;
                string attfile = string.Empty;
                Patientname = string.Empty;
                string body = "Dear Customer"
               + "<br/><br/>Please find your invoice details as an attachment."
               + "<br/><br/>" + GlobalData.GlobalVariables.PharmacyName + "<br/>" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim()
               + "<br/>" + GlobalData.GlobalVariables.PharmacyPhone.ToString();
                // Result numbers start at 1 and go up once for each line written, whatever the
                // outcome.
                int SuccRec = 1;
                string attachfile = "";
                string NewScanRX = "";
                // Mail settings come from the first row of RX_Miscellaneous; with no rows nothing
                // is sent and no result window opens.
                DataTable dtecap = BLL.DB.GetData("select * from RX_Miscellaneous");
                if (dtecap.Rows.Count > 0)
                {
                    // Sender, password, SMTP server and port must all be non-blank; the first
                    // blank one stops the whole run with a message before any mail goes out.
                    if (dtecap.Rows[0]["EmailFrom"].ToString().Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Email From in email setting.");
                        btnCancel.Focus();
                        btnCancel.Select();
                        return;
                    }

                    if (dtecap.Rows[0]["EmailPassword"].ToString().Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid Email Password in email setting.");
                        btnCancel.Focus();
                        btnCancel.Select();
                        return;
                    }

                    if (dtecap.Rows[0]["SMTPServer"].ToString().Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid SMTP Server in email setting.");
                        btnCancel.Focus();
                        btnCancel.Select();
                        return;
                    }

                    if (dtecap.Rows[0]["SMTPPort"].ToString().Trim() == "")
                    {
                        Validation.v.MsgBox("Invalid SMTP Port in email setting.");
                        btnCancel.Focus();
                        btnCancel.Select();
                        return;
                    }

                    // Unticked rows are skipped without a result line; each ticked row ends in
                    // exactly one line by one of the continue paths, the send result, or the
                    // catch.
                    foreach (DataGridViewRow row in dgvSearch.Rows)
                    {
                        try
                        {
                            if (Convert.ToBoolean(row.Cells["Select"].Value))
                            {
                                // A home with no email address gets a result line and no send.
                                if (row.Cells["LTCEmail"].Value.ToString().Trim() == "")
                                {
                                    DataRow dtr = dtSuccLog.NewRow();
                                    dtr["SNo"] = SuccRec.ToString();
                                    dtr["Patient"] = "Rx# : " + row.Cells["Rx #"].Value.ToString() + "  LTC : " + row.Cells["NH_Name"].Value.ToString() + "  Patient : " + row.Cells["Patient Name"].Value.ToString();
                                    dtr["Message"] = "Email Not Found in LTC Master.";
                                    dtSuccLog.Rows.Add(dtr);
                                    SuccRec++;
                                    continue;
                                }

                                // A blank ScanRx cell means there is no image to attach.
                                if (row.Cells["ScanRx"].Value.ToString().Trim() == "")
                                {
                                    DataRow dtr = dtSuccLog.NewRow();
                                    dtr["SNo"] = SuccRec.ToString();
                                    dtr["Patient"] = "Rx# : " + row.Cells["Rx #"].Value.ToString() + "  LTC : " + row.Cells["NH_Name"].Value.ToString() + "  Patient : " + row.Cells["Patient Name"].Value.ToString();
                                    dtr["Message"] = "Rx Image not found in Rx# : " + row.Cells["Rx #"].Value.ToString();
                                    dtSuccLog.Rows.Add(dtr);
                                    SuccRec++;
                                    continue;
                                }
                                // ScanRx holds comma-separated file names; removing "thumb_" gives
                                // the full image names, so "thumb_a.jpg,thumb_b.jpg" becomes
                                // "a.jpg,b.jpg".
                                NewScanRX = row.Cells["ScanRx"].Value.ToString().Replace(@"thumb_", "").Trim();
                                attachfile = "";
                                foreach (string str in NewScanRX.Split(','))
                                {
                                    try
                                    {
                                        if (str.Trim() == "") continue;
                                        // Only files that exist under SaveScanRxPath are attached;
                                        // with only a.jpg on disk, attachfile is that one full
                                        // path, and more found files are joined by commas.
                                        if (System.IO.File.Exists(GlobalData.GlobalVariables.SaveScanRxPath + "\\" + str.Replace(@"thumb_", "").Trim()))
                                        {
                                            if (attachfile == "") attachfile = GlobalData.GlobalVariables.SaveScanRxPath + "\\" + str.Replace(@"thumb_", "").Trim();
                                            else attachfile = attachfile + "," + GlobalData.GlobalVariables.SaveScanRxPath + "\\" + str.Replace(@"thumb_", "").Trim();
                                        }
                                    }
                                    catch { }
                                }

                                // When none of the listed files exist, the row is reported the
                                // same way as a blank ScanRx.
                                if (attachfile.Trim() == "")
                                {
                                    DataRow dtr = dtSuccLog.NewRow();
                                    dtr["SNo"] = SuccRec.ToString();
                                    dtr["Patient"] = "Rx# : " + row.Cells["Rx #"].Value.ToString() + "  LTC : " + row.Cells["NH_Name"].Value.ToString() + "  Patient : " + row.Cells["Patient Name"].Value.ToString();
                                    dtr["Message"] = "Rx Image not found in Rx# : " + row.Cells["Rx #"].Value.ToString();
                                    dtSuccLog.Rows.Add(dtr);
                                    SuccRec++;
                                    continue;
                                }
                                // The HTML body names the row's Rx number and ends with the
                                // pharmacy name, address and phone; address line breaks become
                                // <br/>.
                                body = "Dear Customer,"
                                   + "<br/><br/>Please find Rx Image as an attachment for Rx# " + row.Cells["Rx #"].Value.ToString() + "."
                                   + "<br/><br/>" + GlobalData.GlobalVariables.PharmacyName + "<br/>" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", "<br/>").Trim()
                                   + "<br/>" + GlobalData.GlobalVariables.PharmacyPhone.ToString();
                                // Sends HTML mail to the LTC address from the configured sender
                                // with the configured CC and BCC, using the password run through
                                // ClsGeneral.DecodePassword; attachfile is split back into one
                                // path per attachment, and the returned bool picks the result
                                // line.
                                if (GARLADOR.ClsGeneral.SendMyMail(row.Cells["LTCEmail"].Value.ToString().Trim(),
                                dtecap.Rows[0]["EmailFrom"].ToString().Trim(),
                                ((GlobalData.GlobalVariables.PharmacyName + " - Rx Image For Rx# " + row.Cells["Rx #"].Value.ToString()).ToString().Trim()),
                                dtecap.Rows[0]["BCCTo"].ToString().Trim(),
                                dtecap.Rows[0]["CCTo"].ToString().Trim(),
                                body,
                                true,
                                GARLADOR.ClsGeneral.DecodePassword(dtecap.Rows[0]["EmailPassword"].ToString().Trim()),
                                dtecap.Rows[0]["SMTPServer"].ToString().Trim(),
                                 dtecap.Rows[0]["SMTPPort"].ToString().Trim(),
                                 dtecap.Rows[0]["EnableSsl"].ToString().Trim(),
                                 attachfile.Split(',')))
                                {
                                    DataRow dtr = dtSuccLog.NewRow();
                                    dtr["SNo"] = SuccRec.ToString();
                                    dtr["Patient"] = "Rx# : " + row.Cells["Rx #"].Value.ToString() + "  LTC : " + row.Cells["NH_Name"].Value.ToString() + "  Patient : " + row.Cells["Patient Name"].Value.ToString();
                                    dtr["Message"] = "Rx Image sent successfully to Email : " + row.Cells["LTCEmail"].Value.ToString();
                                    dtSuccLog.Rows.Add(dtr);
                                    SuccRec++;

                                    try
                                    {
                                        // After a successful send the Rx is marked with
                                        // RxImageSentToLTC = '1'; a failed update is ignored and
                                        // the result line still says sent.
                                        BLL.DB.GetData("update rx_process set RxImageSentToLTC='1' where RecordID='" + row.Cells["RecordId"].Value.ToString().Trim().Replace("'", "''") + "'");
                                    }
                                    catch { }
                                }
                                else
                                {
                                    DataRow dtr = dtSuccLog.NewRow();
                                    dtr["SNo"] = SuccRec.ToString();
                                    dtr["Patient"] = "Rx# : " + row.Cells["Rx #"].Value.ToString() + "  LTC : " + row.Cells["NH_Name"].Value.ToString() + "  Patient : " + row.Cells["Patient Name"].Value.ToString();
                                    dtr["Message"] = "Rx Image sent Failed to Email : " + row.Cells["LTCEmail"].Value.ToString();
                                    dtSuccLog.Rows.Add(dtr);
                                    SuccRec++;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception for one row becomes that row's result line, and the
                            // loop goes on with the next row.
                            DataRow dtr = dtSuccLog.NewRow();
                            dtr["SNo"] = SuccRec.ToString();
                            dtr["Patient"] = "Rx# : " + row.Cells["Rx #"].Value.ToString() + "  LTC : " + row.Cells["NH_Name"].Value.ToString() + "  Patient : " + row.Cells["Patient Name"].Value.ToString();
                            dtr["Message"] = "Error : " + ex.Message.ToString();
                            dtSuccLog.Rows.Add(dtr);
                            SuccRec++;
                        }
                    }
                    // The result window opens only when at least one ticked row produced a line.
                    if (dtSuccLog.Rows.Count > 0)
                    {
                        Cursor.Current = Cursors.Arrow;
                        // The log form is shown through ClsGeneral's popup helper and disposed
                        // when the using block ends.
                        using (BelmeRix.TransferIn.ShowTransfereLog ObjSucc = new BelmeRix.TransferIn.ShowTransfereLog())
                        {
                            ClsGeneral.MDIFormSetting(ObjSucc);
                            ObjSucc.dgvShowLogDetails.DataSource = dtSuccLog;
                            ObjSucc.FromWhichForm = "LTCProductionQReport";
                            ObjSucc.lblHeader.Text = "Sent Rx Image To LTC Report : ";
                            ClsGeneral.BackGroundPopup(ObjSucc);
                        }
                    }
                }
                // The result table is dropped once it has been shown; the next run builds a new
                // one.
                dtSuccLog = null;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Arrow;
                BLL.Errorlog.WriteError("LTCProductionQReport", "btnSendRxImage_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }
}

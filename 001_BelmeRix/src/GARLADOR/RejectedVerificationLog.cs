/*
 * Loads rejected verification queue records into a grid, lets the user tick rows, and opens the
 * ticked records for editing in the parent ProcessRx form; it can also export or print the grid.
 * The constructor checks user rights before building any controls. Load sets a default date window
 * and, unless statusFiltervisible is true, calls GetData, which queries objReport.RejVerifiedQ,
 * binds the first table and lays out columns by name through SetDisplayColumnWidth. Selection
 * state lives only in the grid's "select" cells; every handler that changes them calls
 * DgvSNoChangeColor afterwards. Printing is split across PrintReport, PrintPage and EndPrint,
 * which share AllVisibleColumns so that columns hidden for the printout are shown again once
 * printing ends.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;


namespace GARLADOR
{
    public partial class RejectedVerificationLog : System.Windows.Forms.Form
    {
        #region " VARIABLE "
        #region "Detail Form"
        /// <summary>
        /// Data source for the grid; GetData calls its RejVerifiedQ with a from and to date.
        /// </summary>
        private BLL.Reports objReport = new BLL.Reports();
        private DataTable dtTotal = new DataTable();
        private string strRXStatus = string.Empty;
        string planId = string.Empty;
        /// <summary>
        /// Scratch holder for Controls.Find results in the focus enter and leave handlers; only
        /// element 0 is used.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Comma-separated record IDs of the ticked rows, rebuilt on every EditRx call.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// EditRx resets this to empty before use, so Newstr always ends up equal to
        /// selectedRecord.
        /// </summary>
        private string selectedRecord2 = "";
        /// <summary>
        /// When not empty, EditRx takes its IDs from here instead of from the grid ticks, after
        /// filtering them through CorrectIDS.
        /// </summary>
        private string AllPagesSelectedRx = "";
        /// <summary>
        /// One RefillAction per numeric ID, handed to ProcessRx as ArrRxIDs. Its length equals the
        /// number of comma pieces, so slots past the last numeric ID stay null.
        /// </summary>
        private RefillAction[] arrRx;
        private string[] arrrxid;
        /// <summary>
        /// Set from ParentForm on the first edit and reused afterwards.
        /// </summary>
        private ProcessRx frmRx;

        #endregion #Detail Form

        public string Flag = "";
        /// <summary>
        /// When true, Load skips the initial fetch and the grid stays empty until Generate is
        /// pressed.
        /// </summary>
        public bool statusFiltervisible = false;
        private DataSet dsReport = null;
        /// <summary>
        /// First table of dsReport; this is what the grid is bound to.
        /// </summary>
        private DataTable dtReport = null;
        /// <summary>
        /// Comma-joined names of the columns PrintReport hid; EndPrint reads it to show them again.
        /// </summary>
        private string AllVisibleColumns = "";
        private string Newstr = "";
        /// <summary>
        /// Mirrors chkFilterDate. GetData and btnGenReport_Click branch on it rather than reading
        /// the checkbox.
        /// </summary>
        private bool useDateFilter = false;
        #endregion

        #region " FUNCTIONS "

        /// <summary>
        /// Only "FullAccess" and "ReadOnly" rights for key "290" let the form build its controls.
        /// Any other value shows a message and closes without calling InitializeComponent. ReadOnly
        /// builds the form but disables it as a whole, so the grid and every button ignore input.
        /// </summary>
        public RejectedVerificationLog(bool visiblestatusfilter, string Caption)
        {
            try
            {
                string userrights = ClsGeneral.GetUserRights("290");
                if ((userrights != "FullAccess") && userrights != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                    this.Close();
                }
                else
                {
                    this.Tag = true;
                    InitializeComponent();
                    if (userrights == "ReadOnly")
                    {
                        this.Enabled = false;
                    }
                }
                
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "RejectedVerificationLog",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }
        /// <summary>
        /// Function to check user rights and access
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            // Returns true without checking anything; the rights check in this form happens in the
            // constructor.
            try
            {
                return true;
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "CheckUserRights",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is recursive and matches by Name, so the sender is found even inside a
            // panel; if two controls shared a name, the first match would be the one coloured.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Same lookup as the Enter handler; it restores the normal background colour when
            // focus leaves.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Event fires when user loads the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RejectedVerificationLog_Load(object sender, EventArgs e)
        {
            try
            {
                // The pickers stay disabled until chkFilterDate is ticked, so the default window
                // set below cannot be edited at first.
                dtpFromDate.Enabled = false;
                dtpToDate.Enabled = false;
                // Set tooltip context to pharmacy name
                this.toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;

                // Default window runs from seven days before CurrentDate to three days after it.
                // For a current day D, the pickers show D-7 and D+3.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(3);
                // GetData(false) suppresses the "Record not Found" message, so an empty queue on
                // open just hides the grid panel.
                if (!statusFiltervisible)
                {
                    GetData(false);
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "RejectedVerificationLog_Load",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        private void BindPlans()
        {
            try
            {
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "BindPlans",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        /// <summary>
        /// retreive details
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                dsReport = new System.Data.DataSet();
                dtReport = new DataTable();
                // With the filter on, the picker values go to the query unchanged.
                if (useDateFilter)
                {
                    dsReport = objReport.RejVerifiedQ(Convert.ToDateTime(dtpFromDate.Value), Convert.ToDateTime(dtpToDate.Value));
                }
                else
                {
                    // Without the filter, the pickers are reset to the default window before
                    // querying. The lower bound is then pushed ten years back, so for day D the
                    // range runs from D-7 minus ten years to D+3.
                    dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-7);
                    dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(3);
                    dsReport = objReport.RejVerifiedQ(Convert.ToDateTime(dtpFromDate.Value.AddYears(-10)), Convert.ToDateTime(dtpToDate.Value));
                }

                // An empty result clears the binding and hides PnlReport. SetDisplayColumnWidth is
                // skipped in that case, so no column names are looked up.
                dtReport = dsReport.Tables[0];
                if (dtReport.Rows.Count > 0)
                {
                    PnlReport.Visible = true;
                    dgvSearch.DataSource = dtReport;
                    SetDisplayColumnWidth();
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    if(showmsg)
                        Validation.v.MsgBox("Record not Found..!!");
                    dgvSearch.DataSource = null;
                    PnlReport.Visible = false;
                }

                // Final focus goes to the From picker when the filter is on, and to Generate
                // otherwise, because the pickers are disabled without the filter.
                if(useDateFilter)
                {
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                }
                else
                {
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "GetData",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }
        /// <summary>
        /// Set the report width for the specified columns
        /// </summary>
        private void SetDisplayColumnWidth()
        {
            // The grid is made editable, but every column except "select" (compared in lower case)
            // is then set read-only, so the tick box is the only cell a user can change.
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty", "SNo,Select,RxS,Action");
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSearch.ReadOnly = false;
                foreach (DataGridViewColumn col in dgvSearch.Columns)
                {
                    if (col.Name.ToLower() == "select")
                    {
                    }
                    else
                        col.ReadOnly = true;
                }
                // Each of the following lookups is by name. If the query omits any of these
                // columns, the indexer returns null, the access throws, and the catch below shows
                // the message and stops the remaining layout.
                dgvSearch.Columns["recordid"].Visible = false;

                dgvSearch.Columns["Select"].Width = 30;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["FillDate"].Width = 50;
                dgvSearch.Columns["CreatedDate"].Visible = false;
                dgvSearch.Columns["Rx#"].Width = 50;

                dgvSearch.Columns["Patient Name"].Width = 120;
                dgvSearch.Columns["DrugName"].Width = 120;
                dgvSearch.Columns["Prescriber"].Width = 120;
                dgvSearch.Columns["Qty"].Width = 30;
                dgvSearch.Columns["Plan"].Width = 80;
                dgvSearch.Columns["Total"].Width = 60;
                dgvSearch.Columns["status"].Visible = false;

                dgvSearch.Columns["Isverified"].Visible = false;
                dgvSearch.Columns["VRecordID"].Visible = false;
                dgvSearch.Columns["Remarks"].HeaderText = "Remarks";
                dgvSearch.Columns["Remarks"].Width = 300;
                dgvSearch.Columns["Action"].Visible = false;
                dgvSearch.Columns["RxS"].Width = 45;
                // Numeric Qty and Total values show with two decimals; a value of 3 displays as
                // 3.00.
                dgvSearch.Columns["Qty"].DefaultCellStyle.Format = "0.00";
                dgvSearch.Columns["Total"].DefaultCellStyle.Format = "0.00";


            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "SetDisplayColumnWidth",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        public void RXStatus()
        {
            try
            {
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "RXStatus",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }

        private void DefaultSettings()
        {
        }


        #endregion

        #region " EVENTS "
        /// <summary>
        /// Event fires when Generate Report button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is set here but not reset in this method.
                Cursor.Current = Cursors.WaitCursor;
                if (useDateFilter)
                {
                    DateTime fromdate = Convert.ToDateTime(dtpFromDate.Value);
                    DateTime todate = Convert.ToDateTime(dtpToDate.Value);
                    // Compare only rejects a From date later than the To date, so equal dates
                    // pass. For example, From D+1 and To D gives a positive result and shows the
                    // message instead of fetching.
                    if (DateTime.Compare(fromdate, todate) > 0)
                    {
                        Validation.v.MsgBox("From Date should be less than To Date");
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                    }
                    else
                    {
                        GetData(true);
                        dtpFromDate.Focus();
                        dtpFromDate.Select();
                    }
                }
                else
                {
                    // Without the filter, the picker values are not checked because GetData
                    // overwrites them with the default window anyway.
                    GetData(true);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "btnGenReport_Click",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
            finally
            {
            }
        }

        /// <summary>
        /// Event fires when Cancel button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void txtPlan_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Event fires when Print Button clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrintReport_Click(object sender, EventArgs e)
        {

            try
            {
                // Opens PrintSelectPopup over the grid with at most 8 columns allowed. An empty
                // selectedcolumns after the popup closes means nothing is printed.
                if (dgvSearch.Rows.Count > 0)
                {
                    PrintSelectPopup objPrintSelectpopup = new PrintSelectPopup();
                    objPrintSelectpopup.originalGRDView = dgvSearch;
                    ClsGeneral.MDIFormSetting(objPrintSelectpopup);
                    objPrintSelectpopup.maxcolallowed = 8;
                    objPrintSelectpopup.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(objPrintSelectpopup);
                    if (objPrintSelectpopup.selectedcolumns == "")
                        return;
                    // This inner handler logs print failures under the same method name while
                    // keeping the outer handler for popup errors.
                    try
                    {
                        PrintReport(objPrintSelectpopup.selectedcolumns);

                    }
                    catch (Exception ex)
                    {

                        Validation.v.MsgBox(ex.Message);
                        GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                            "btnPrintReport_Click",
                                                            ex.Message, ex,
                                                                GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "btnPrintReport_Click",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }

        /// <summary>
        /// to handle leave event on cancel button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides every visible column whose name does not appear in visiblecolumns and records it
        /// in AllVisibleColumns. It then prepares printDocument1 through DgvPrinting with a title
        /// and the picker dates, and previews it at 850 by 600 with zoom 1.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in dgvSearch.Columns)
                {
                    if (dgvSearch.Columns[col.Name].Visible)
                    {
                        // The check is a substring test on the comma list, so a column counts as
                        // chosen if its name appears anywhere in that string.
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvSearch.Columns[col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }
                    }
                }

                ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Unbilled Prescription Log", dtpFromDate.Value.ToString("MM/dd/yyyy"), dtpToDate.Value.ToString("MM/dd/yyyy"));

                PrintPreviewDialog pplistpreview = new PrintPreviewDialog();


                pplistpreview.Document = printDocument1;
                pplistpreview.Width = 850;
                pplistpreview.Height = 600;
                pplistpreview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(pplistpreview);

            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "PrintReport",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }


        /// <summary>
        /// Each page is drawn with the "select" column hidden, and the column is shown again after
        /// the draw. The printer helper's return value decides whether another PrintPage call
        /// follows.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                dgvSearch.Columns["select"].Visible = false;

                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // HasMorePages is only ever set to true here; when the helper returns false the
                // default false ends the job.
                if (more == true)
                    e.HasMorePages = true;
                dgvSearch.Columns["select"].Visible = true;
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RejectedVerificationLog",
                                                    "printDocument1_PrintPage",
                                                    ex.Message, ex,
                                                        GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }




        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.EditRx();
        }


        /// <summary>
        /// Runs once after the last page. It shows again only the hidden columns named in
        /// AllVisibleColumns, so columns that were already hidden before printing, such as
        /// recordid, stay hidden.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvSearch.Columns)
            {
                if (!dgvSearch.Columns[col.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgvSearch.Columns[col.Name].Visible = true;
                    }
                }
            }
        }
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex or ColumnIndex of -1 is a header click; those are ignored here and
            // sorting is handled by the header click handler.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower() == "remarks")
                {
                    // Clicking the Remarks cell shows the full remark in a message instead of
                    // toggling the tick, because the column is fixed at 300 pixels and long
                    // remarks may be cut off.
                    Validation.v.MsgBox(Convert.ToString(dgvSearch.Rows[e.RowIndex].Cells["remarks"].Value));
                }
                else
                {
                    // Convert.ToBoolean turns a null cell into false, so the first click on an
                    // unticked row sets it to true.
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // The row is coloured here and then recoloured by the full pass, which brings
                    // every row's back colour in line with its tick.
                    DgvSNoChangeColor("");
                }
            }

        }

        /// <summary>
        /// Repaints the tick and SNo cells from each row's tick value. With flag "find", ticked
        /// rows get selection colours; with any other flag, ticked rows get back colours. Unticked
        /// rows get the empty colour in both modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {

            // EndEdit commits a tick the user is still editing, so the loop reads the new value
            // rather than the old one.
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
                        row.Cells["SNo"].Style.SelectionForeColor = Color.Black;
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



        #region "Button Control Events"

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // On leave the button's look is restored through EnabledButton using its current
            // Enabled state, so a disabled button keeps its disabled look.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion
        private void txtSNo_KeyPress_1(object sender, KeyPressEventArgs e)
        {

        }

        private void RejectedVerificationLog_Enter(object sender, EventArgs e)
        {
            // ControlRemoved is a shared flag. When it is set, the queue is fetched again and the
            // flag is cleared so the refetch happens once.
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                GetData(false);
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
            dtpFromDate.Focus();
            dtpFromDate.Text = "";
        }

        /// <summary>
        /// Ticks every row and then repaints once, rather than repainting after each row.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                row.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");
        }

        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvSearch.Rows)
            {
                row.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        private void dgvSearch_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Collects the ticked record IDs, builds a RefillAction for each numeric one, and hands
        /// the set to the parent ProcessRx form in edit mode. The first ID becomes both the record
        /// to edit and the record to compare.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";
                if (AllPagesSelectedRx == "")
                {
                    // GetCheckedDetail reads RecordID from rows whose "select" cell is ticked;
                    // recordid is hidden in the grid but still bound.
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RecordID");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }
                selectedRecord2 = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Select();
                    btnSelectAll.Focus();
                    return;
                }
                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }

                // Only selectedRecord feeds the split below; Newstr is built above but not read in
                // this method.
                if (selectedRecord == "")
                {
                    return;
                }
                arrrxid = null;
                // Given "12,x,15", this yields three pieces and a three-slot array. The loop skips
                // "x", filling slot 0 with 12 and slot 1 with 15 and leaving slot 2 null.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int k = 0;

                foreach (string rx in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(rx))
                    {
                        continue;
                    }
                    arrRx[k] = new RefillAction();
                    arrRx[k].OpenMode = "2";
                    arrRx[k].RxRecordIDForEdit = rx;

                    k = k + 1;
                }

                if (arrRx.Length > 0)
                {
                    // The cast expects the hosting parent to be a ProcessRx. Any other parent
                    // throws, and the catch below logs the error and shows it.
                    if (this.frmRx == null)
                        this.frmRx = (ProcessRx)this.ParentForm;

                    this.frmRx.OpenMode = 2;
                    this.frmRx.FromProfile = 1;
                    this.frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    this.frmRx.ArrRxIDs = arrRx;
                    this.frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    // The flag is cleared before loading the Rx form;
                    // RejectedVerificationLog_Enter later reads it to decide whether to refetch
                    // the queue.
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    this.frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Verification Rejected Q", "btnVerifyAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                                            GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Keeps only the numeric comma-separated pieces and joins them again without a trailing
        /// comma. For example, "7,a,9" builds "7,9," and returns "7,9". Empty input comes back
        /// unchanged, and input with no numeric piece returns an empty string.
        /// </summary>
        private string CorrectIDS(string mystring)
        {
            if (mystring == "")
                return mystring;
            string correctstring = "";
            string[] splittedstring = mystring.Split(Convert.ToChar(","));
            foreach (string tempvar in splittedstring)
            {
                if (!ClsGeneral.IsNumeric(tempvar))
                {
                    continue;
                }

                correctstring = correctstring + tempvar + ",";
            }
            if (correctstring.Length > 0)
            {
                return correctstring.Substring(0, correctstring.Length - 1);
            }
            return correctstring;
        }

        /// <summary>
        /// The first press clears the From picker's text and a second press closes the form.
        /// </summary>
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            if (dtpFromDate.Text != "")
            {
                dtpFromDate.Text = "";
            }
            else
            {
                this.Close();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count > 0)
                {
                    // ExportReport receives the grid, a name and progressBar1. The success message
                    // appears only when it returns true, so a false result passes silently.
                    if (ClsGeneral.ExportReport(dgvSearch, "AutoTransmitQueue", progressBar1))
                    {
                        Validation.v.MsgBox("Verification Log Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Verification Log not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Verification Log", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                                                                            GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
            finally
            {

                // Resetting in finally restores the cursor whether the export succeeds, fails or
                // finds no rows.
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus from the From picker to the To picker, and from there to Generate,
            // so the range can be keyed in without the mouse.
            if (e.KeyChar == '\r')
            {
                dtpToDate.Focus();
                dtpToDate.Select();
            }
        }

        private void dtpToDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void RejectedVerificationLog_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void btnCancel1_Click_1(object sender, EventArgs e)
        {
            // This is the handler wired to the Cancel button, and it closes the form straight
            // away.
            this.Close();
        }

        /// <summary>
        /// Toggling the checkbox only switches the flag and enables or disables the pickers; the
        /// grid is not refetched until Generate is pressed.
        /// </summary>
        private void chkFilterDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFilterDate.Checked)
            {
                useDateFilter = true;
                dtpFromDate.Enabled = true;
                dtpToDate.Enabled = true;
            }
            else
            {
                useDateFilter = false;
                dtpFromDate.Enabled = false;
                dtpToDate.Enabled = false;
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is handed to DgvSortingSetting, and any error it raises is swallowed so
                // a header click never shows a message.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }
        }
    }
}
#endregion

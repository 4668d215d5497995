/*
 * Shows a prescriber usage report for a date range and lets the user print or export it to Excel.
 * The constructor checks the user's rights before it builds any controls. Generate Report checks
 * the dates, then GetDynamicQuery turns the filter controls into a WHERE clause, which GenReport
 * hands to the Reports object and binds to dgvList. Printing first hides the columns the user did
 * not pick and records their names in AllVisibleColumns. The EndPrint handler later reads that
 * list to show those columns again, so the two steps share that field and must run in that order.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using System.Data;
using System.Drawing;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class PrescriberUsageSummary : Form
    {
        #region Variable(s)
        /// <summary>
        /// Business objects and scratch state shared by the handlers below; Flag holds the rights
        /// string returned for this screen.
        /// </summary>
        Prescriber objPrescriber = new Prescriber();
        BLL.Reports objReport = new BLL.Reports();
        public string Flag = "";
        /// <summary>
        /// Scratch arrays filled by Controls.Find; each call overwrites them, so they hold only the
        /// result of the latest lookup.
        /// </summary>
        Control[] Allctrls;
        Control[] ctrltxt;
        Insurance objIns = new Insurance();
        /// <summary>
        /// Its OnKeyPress handler is attached to the Zip box at load, as well as the designer's
        /// txt1_KeyPress.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        private TextBox txt;
        /// <summary>
        /// Rebuilt from scratch on every GetDynamicQuery call, so filters never pile up from
        /// earlier runs.
        /// </summary>
        string dynamicquery = string.Empty;
        private DataSet dsSummary = new DataSet();
        /// <summary>
        /// Comma-separated names of the columns hidden for the current print;
        /// PrintPrescriberSummary fills it and printDocument1_EndPrint reads it.
        /// </summary>
        string AllVisibleColumns = "";

        #endregion

        #region Constructor(s)
        /// <summary>
        /// Constructor
        /// </summary>
        public PrescriberUsageSummary()
        {
            try
            {
                // The rights result is boxed into Tag and read back as a bool; when it is false
                // the form closes before InitializeComponent, so none of the designer controls
                // exist.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    this.Close();
                    return;
                }
                else
                {
                    InitializeComponent();
                    // Default range: From is one month before the current date and To is the
                    // current date, so a current date of the 15th gives a From of the 15th of the
                    // previous month.
                    dtpFrom.Text = GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
                    dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                // Write Error in Text File
                // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                Errorlog.WriteError("PrescriberUsageSummary", "PrescriberUsageSummary", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion
        #region Method(s)

        /// <summary>
        /// Check Rights to User
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights code names this screen; only "FullAccess" and "ReadOnly" let the form
                // open.
                Flag = ClsGeneral.GetUserRights("209");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Read-only users still get true, but the whole form is disabled, so they see
                    // it and cannot use any control.
                    this.Enabled = false;
                }
                else
                {
                    return true;
                }
                // Reached only by the ReadOnly branch; the FullAccess case has already returned.
                return true;
            }
            catch (Exception ex)
            {
                // Write Error in Text File
                // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                Errorlog.WriteError("PrescriberUsageSummary", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                // Any error while reading rights counts as no access, so the constructor closes
                // the form.
                return false;
            }
        }

        /// <summary>
        /// Fill Combo with Plan Code
        /// </summary>
        private void FillPlanCombo()
        {
            try
            {
                // When the plan list is empty, the combo gets no data source, and
                // GetDynamicQuery's SelectedIndex > 0 test then adds no plan filter.
                DataTable objDataTable = objIns.List();
                if (objDataTable.Rows.Count > 0)
                {
                    // Inserts a placeholder row at position 0: its first column gets "0" and its
                    // third column gets "All Plan"; AcceptChanges makes it count as an ordinary
                    // unchanged row.
                    DataRow objdr = objDataTable.NewRow();
                    objDataTable.Rows.InsertAt(objdr, 0);
                    objDataTable.Rows[0][0] = "0";
                    objDataTable.Rows[0][2] = "All Plan";
                    objDataTable.AcceptChanges();

                    cmbPlan.DataSource = objDataTable;
                    cmbPlan.DisplayMember = "PlanCode";
                    cmbPlan.ValueMember = "RecordID";
                    // Index 0 is the placeholder, and GetDynamicQuery adds a PlanID condition only
                    // for index 1 and up.
                    cmbPlan.SelectedIndex = 0;

                }
            }
            catch (Exception ex)
            {
                // Write Error in Text File
                // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                Errorlog.WriteError("PrescriberUsageSummary", "FillPlanCombo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// For Select All Text in a Textbox while enter
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up by name across nested containers and highlights the first match,
            // so the shared handler works for any input wired to it.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// For Reset Color of a Textbox while Leave
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Mirror of the enter handler: the same name lookup, then the normal back colour is
            // restored.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }


        /// <summary>
        /// For Loading all Controls and Events on PrescriberUsageSummary
        /// </summary>
        private void PrescriberUsageSummary_Load(object sender, EventArgs e)
        {
            try
            {
                // Hooks the inner text box of the search control so Enter jumps to the plan combo;
                // the width copy makes the inner box fill the control.
                txtPrescriber.TextBox1.KeyPress += new KeyPressEventHandler(txtPrescriber_KeyPress);
                txtPrescriber.TextBox1.Width = txtPrescriber.Width;
                // Index 2 is "All", so by default GetDynamicQuery adds no compound-drug condition.
                cmbCompound.SelectedIndex = 2;
                dtpFrom.Focus();
                FillPlanCombo();
                // Set at load rather than in the designer, which leaves it empty; it fixes what
                // kind of record the search combo looks up.
                txtPrescriber.CtrlType = "prescriber";
                txt1.KeyPress += new KeyPressEventHandler(objNumericTextBox.OnKeyPress);

            }
            catch (Exception ex)
            {
                // Write Error in Text File
                // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                Errorlog.WriteError("PrescriberUsageSummary", "PrescriberUsageSummary_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Shows the sort controls and binds the column list from dt to the sort combo.
        /// </summary>
        public void GetAllColumnData(DataTable dt)
        {
            try
            {
                cmbSort.Visible = true; lblSort.Visible = true;
                // The list is bound only while the combo has no data source, so later calls keep
                // the first column list even if dt differs.
                if (cmbSort.DataSource == null)
                {
                    cmbSort.DataSource = ClsGeneral.GetAllColumn(dt);
                }
                cmbSort.DisplayMember = "Columns";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }


        /// <summary>
        /// Call GenReport Method with Validation From Date is Greater than To date
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    // Same From-after-To check as GenReport; equal dates give a Compare of 0 and
                    // pass, so a single-day report is allowed.
                    DateTime from = Convert.ToDateTime(dtpFrom.Text);
                    DateTime To = Convert.ToDateTime(dtpTo.Text);
                    int diff = DateTime.Compare(from, To);
                    if (diff > 0)
                    {
                        Validation.v.MsgBox("From Date should be less than To Date");
                        return;
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        GenReport();
                    }

                }
                catch (Exception ex)
                {
                    // Write Error in Text File
                    // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                    Errorlog.WriteError("PrescriberUsageSummary", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                        + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    Validation.v.MsgBox(ex.Message);
                }
            }
            finally
            {
                // The finally block resets the wait cursor on every path, including the early
                // return and any caught error.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Set Dynamic Query for Sotred Data
        /// </summary>
        /// <returns></returns>
        private string GetDynamicQuery()
        {
            try
            {
                dynamicquery = "";
                // Style 101 turns both sides into mm/dd/yyyy text before converting back to
                // datetime, which drops the time. The range therefore includes both end days
                // whole: a fill late in the afternoon on the To day still matches.
                dynamicquery = " Where convert(datetime,convert(varchar(15),Fill_Date,101)) >=convert(datetime,convert(varchar(15),'" + dtpFrom.Value.ToShortDateString() + "',101)) and convert(datetime,convert(varchar(15),Fill_Date,101)) <= convert(datetime,convert(varchar(15),'" + dtpTo.Value.ToShortDateString() + "',101)) ";

                // Tag holds the selected prescriber's record ID. It is parsed as a long with
                // invariant culture and written back as digits only, so PrescriberId is compared
                // to a plain number.
                if (txtPrescriber.Tag.ToString() != "" && txtPrescriber.Tag.ToString() != null)
                {
                    dynamicquery = dynamicquery + " and PrescriberId =" + long.Parse(txtPrescriber.Tag.ToString().Trim(), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                if (cmbPlan.SelectedIndex > 0)
                {
                    // SelectedValue comes from the RecordID column of the plan table bound in
                    // FillPlanCombo.
                    dynamicquery = dynamicquery + " and PlanID=" + cmbPlan.SelectedValue.ToString();
                }
                // Index 0 "No" keeps rows whose Compound_Drug is not 1, with NULL counted as 0;
                // index 1 "Yes" keeps only rows equal to 1; "All" adds nothing.
                if (cmbCompound.SelectedIndex == 0)
                {
                    dynamicquery += " and isnull(Compound_Drug,0)!=1  ";
                }
                else if (cmbCompound.SelectedIndex == 1)
                {
                    dynamicquery += " and isnull(Compound_Drug,0)=1  ";
                }
                // Finds txt1 (Zip) and then txt2 (City) by name; a box left blank adds no
                // condition.
                for (int i = 0; i < 2; i++)
                {
                    ctrltxt = this.Controls.Find("txt" + Convert.ToString(i + 1), true);
                    txt = (TextBox)ctrltxt[0];
                    if (txt.Text.Trim() != "")
                    {
                        // Single quotes are doubled, and the text is matched anywhere in the
                        // field, so a Zip entry of "100" matches any zip that contains "100".
                        string searchText = txt.Text.Trim().Replace("'", "''");
                        if (i == 0)
                        {
                            dynamicquery = dynamicquery + " and Zip like '%" + searchText + "%'";
                        }
                        else if (i == 1)
                        {
                            dynamicquery = dynamicquery + " and City like '%" + searchText + "%'";
                        }
                    }
                }
                return dynamicquery;
            }
            catch
            {
                // On any exception the caller receives an empty string, which means no WHERE
                // clause and no filters at all.
                return "";
            }
        }

        /// <summary>
        /// Method to Show Report In Grid View
        /// </summary>
        public void GenReport()
        {
            try
            {
                // Checked again here because GenReport is public and can be called without going
                // through the button handler.
                DateTime from = Convert.ToDateTime(dtpFrom.Text);
                DateTime To = Convert.ToDateTime(dtpTo.Text);
                int diff = DateTime.Compare(from, To);
                if (diff > 0)
                {
                    Validation.v.MsgBox("From Date should be less than To Date");
                    return;
                }
                dsSummary.Clear();
                objReport.DynamicQuery = GetDynamicQuery();
                // dsSummary is replaced with the returned set; if the result is null the grid
                // keeps what it showed before.
                dsSummary = objReport.PrescriberSummary();
                if (dsSummary != null)
                {
                    // Only the first table is used; with zero rows the message is shown and the
                    // grid keeps its earlier data source.
                    if (dsSummary.Tables[0].Rows.Count > 0)
                    {
                        dgvList.DataSource = dsSummary.Tables[0];
                        setgridwidth();
                    }
                    else
                    {
                        Validation.v.MsgBox("NO Record Found");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Write Error in Text File
                // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                Errorlog.WriteError("PrescriberUsageSummary", "GenReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Set Datgridview Fromat
        /// </summary>
        void setgridwidth()
        {
            try
            {
                // Applies the shared grid formatting before the column widths below; the widths
                // assume the result has all ten named columns, and a missing one throws and is
                // logged by the catch.
                ClsGeneral.DgvSetting(dgvList, false, "Refills,NewRefills,Total", "SNo,State");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvList.Columns["SNo"].Width = 40;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["PrescriberName"].Width = 200;
                dgvList.Columns["Address"].Width = 450;
                dgvList.Columns["City"].Width = 100;
                dgvList.Columns["State"].Width = 60;
                dgvList.Columns["Zip"].Width = 60;
                dgvList.Columns["Phone"].Width = 90;
                dgvList.Columns["Refills"].Width = 70;
                dgvList.Columns["NewRefills"].Width = 100;
                dgvList.Columns["Total"].Width = 100;

                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Total is computed on the client for each row, as Refills plus NewRefills: 3
                    // refills and 2 new refills give 5. A value that cannot be parsed as an
                    // integer throws, and the catch logs it.
                    dgvList.Rows[i].Cells["Total"].Value = Convert.ToInt32(dgvList.Rows[i].Cells["Refills"].Value.ToString()) + Convert.ToInt32(dgvList.Rows[i].Cells["NewRefills"].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                // Write Error in Text File
                // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                Errorlog.WriteError("PrescriberUsageSummary", "setgridwidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// for Cancel the Form
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// for Print Normal Report
        /// </summary>
        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                // Opens a column picker over the current grid, limited to 8 columns;
                // BackGroundPopup shows it and returns once it closes.
                PrintSelectPopup objper = new PrintSelectPopup();
                objper.originalGRDView = dgvList;
                ClsGeneral.MDIFormSetting(objper);
                objper.maxcolallowed = 8;
                objper.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(objper);
                // An empty selection means the user cancelled the picker, so nothing is printed.
                if (objper.selectedcolumns == "") return;
                try
                {
                    PrintPrescriberSummary(objper.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    // Write Error in Text File
                    // If any Error Occur when Writing in Text File, then this Error will Shown by Catch Block.
                    Errorlog.WriteError("PrescriberUsageSummary", "btnPrintSummary_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                        + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                }
            }
        }

        /// <summary>
        /// set Datagridview for Printing
        /// </summary>
        private void PrintPrescriberSummary(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                // Each visible column whose name does not appear in the chosen list is hidden and
                // recorded. Contains is a substring test, so choosing "NewRefills" also keeps
                // "Refills" visible.
                foreach (DataGridViewColumn dc in dgvList.Columns)
                {
                    if (dgvList.Columns[dc.Name].Visible == true)
                    {
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvList.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }
                // Passes the grid, the shared PrintDocument, a title and the From/To dates as
                // MM/dd/yyyy to the shared printing helper, which must run before the preview asks
                // for pages.
                ClsGeneral.DgvPrinting(dgvList, printDocument1, "Prescriber Usage Summary", dtpFrom.Value.ToString("MM/dd/yyyy"), dtpTo.Value.ToString("MM/dd/yyyy"));
                PrintPreviewDialog pd = new PrintPreviewDialog();
                pd.Document = printDocument1;
                pd.Width = 850;
                pd.Height = 600;
                // Shows the preview at 850 by 600 and 100% zoom; printing the pages fires
                // PrintPage and then EndPrint.
                pd.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(pd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxAnalysis", "PrintReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName
                    + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The shared printer draws as much of the grid as fits on one page and returns
                // true while rows remain, which asks for another page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "printDocument1_PrintPage", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shows again every hidden column whose name is in AllVisibleColumns; columns hidden
            // before printing and not recorded there stay hidden.
            foreach (DataGridViewColumn dc in dgvList.Columns)
            {
                if (dgvList.Columns[dc.Name].Visible == false)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvList.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        #region Navigation
        /// <summary>
        /// Keyboard focus and mouse hover share one highlight, so tabbing onto a button looks the
        /// same as pointing at it.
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
            // Restores the normal look for the button while keeping its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                #region Excel Export
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    // The shared exporter writes the grid under the given report name and reports
                    // progress on progressBar1; the success message appears only when it returns
                    // true.
                    if (ClsGeneral.ExportReport(dgvList, "PrescriberUsageSummery", progressBar1))
                    {
                        Validation.v.MsgBox("Prescriber Usage Summery Report Exported Successfully..!!");
                    }

                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
                #endregion
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.PrescriberUsageSummery", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Sorts by the grid column at the combo's index plus one, so combo item 0 maps to
                // grid column 1. The current sort order is passed along, and any error is ignored.
                ClsGeneral.SortingGrid(dgvList, dgvList.Columns[cmbSort.SelectedIndex + 1], dgvList.SortOrder);
            }
            catch
            {

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Key Down Events

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) walks the filter fields: From, To, Prescriber, Plan, City (txt2),
            // Zip (txt1), then the Generate Report button.
            if (e.KeyChar == (char)13)
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtPrescriber.Focus();
                txtPrescriber.Select();
            }
        }

        private void txtPrescriber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbPlan.Focus();
                cmbPlan.Select();
            }
        }

        private void cmbPlan_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txt2.Focus();
                txt2.Select();
            }
        }

        private void txt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txt1.Focus();
                txt1.Select();
            }
        }

        private void txt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        #endregion

        private void PrescriberUsageSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }


        private void txtPrescriber_Load(object sender, EventArgs e)
        {

        }

        private void txt1_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        private void lblLastName_Click(object sender, EventArgs e)
        {

        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void lblTo_Click(object sender, EventArgs e)
        {

        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {

        }

        private void cmbPlan_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Runs the shared sort setup after a header click; any error is ignored.
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {

            }
        }
    }
}

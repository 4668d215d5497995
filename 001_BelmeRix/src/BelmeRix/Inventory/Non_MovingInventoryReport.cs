/*
 * Lists drugs with no recorded use within a user-entered number of days, filtered by drug, class,
 * quantity on hand, drug type and NDC status, and turns the results into printed or previewed
 * Crystal Reports. The constructor checks user rights before any controls are built, and Load then
 * sets filter defaults and fills the class checklist. Both display buttons build the same filter
 * arguments, fill the shared dtRegular table and bind it to dgvAllList, after which
 * SetNarcoticColumnWidth formats columns and computes totals. Print, export and biennial reports
 * all read that grid, so a display must run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using System.Drawing.Printing;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// Form that owns every filter control, the result grid and the printing steps; its handlers
    /// share dtRegular, dgvAllList and PrinterName rather than passing data to one another.
    /// </summary>
    public class Non_MovingInventoryReport : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch array reused by the focus Enter and Leave handlers to hold the result of a
        /// recursive name lookup.
        /// </summary>
        Control[] Allctrls;

        /// <summary>
        /// Report document and viewer for the regular print path; PrintRegularManagmentReport
        /// replaces both on every call, while the biennial methods use locals of their own.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument;
        private GARLADOR.Reportview objReportview;

        /// <summary>
        /// Rights level returned by GetUserRights; CheckUserRights lets the form open only for
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Business object whose NonMovingInvendoryReport call supplies the grid data for both
        /// display buttons.
        /// </summary>
        private GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();
        private System.Windows.Forms.Panel grpfilter;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckedListBox chkClass;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnUnselectAll;
        private GARLADOR.Date dtpBTo;
        private System.Windows.Forms.Label lblToDate;
        private GARLADOR.Date dtpBFrom;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.CheckBox chkBiennailPreview;
        private System.Windows.Forms.Button btnPrintBiennial;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbQty;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnCancelGrid;
        private System.Windows.Forms.Button btnShowAll;
        private System.Windows.Forms.Button btnSearch;
        private GARLADOR.Controls.SearchCombo txtDrug;
        private System.Windows.Forms.DataGridView dgvAllList;
        private System.Windows.Forms.DataGridView DGVsearchDrug;
        /// <summary>
        /// Latest query result: the grid binds to it, btnPrint sends it whole to the report, and
        /// the Florida biennial path clones its schema. After a query with no rows it holds the
        /// returned table, cleared.
        /// </summary>
        private System.Data.DataTable dtRegular = new System.Data.DataTable();
        private System.Windows.Forms.Label lblTotalItem;
        private System.Windows.Forms.Label lblTotalCost;
        private System.Windows.Forms.ComboBox cmbDrugStatus;
        private System.Windows.Forms.ComboBox cmbDrugType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDays;
        /// <summary>
        /// Printer chosen in the first accepted print dialog. While it is non-empty no dialog is
        /// shown again, so every later print from this form, regular or biennial, goes to that
        /// printer.
        /// </summary>
        string PrinterName = "";
        /// <summary>
        /// Class label such as "-CII-CIV" built by PrintBiennialReportForNewJersyState and passed
        /// into the biennial report heading.
        /// </summary>
        string BiennialDrugClass = "";
        /// <summary>
        /// The rights check runs before InitializeComponent, so a refused user never gets controls
        /// built: Close is called on the bare form and the constructor returns. Tag carries the
        /// boolean result to the test below.
        /// </summary>
        public Non_MovingInventoryReport()
        {
            try
            {
                //check rights for use
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                    return;
                }
                InitializeComponent();


            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Non_MovingInventoryReport", "Non_MovingInventoryReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly" and false otherwise, including when the
        /// lookup throws; a message box is shown before each false return.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("494");
                // Any other rights value refuses access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                // Read-only users still see the form, but disabling the form disables all of its
                // child controls, so they cannot run queries or prints.
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Non_MovingInventoryReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Sets first-item defaults on the three filter combos ("All" for QOH and drug type, "All
        /// NDC's" for status), keeps the grid hidden until a query returns rows, and fills and
        /// checks every class. Any exception here is ignored, so a failure can leave later defaults
        /// unset.
        /// </summary>
        private void Non_MovingInventoryReport_Load(object sender, EventArgs e)
        {
            try
            {
                cmbQty.SelectedIndex = 0;
                // The search control wraps its own TextBox1, so the Enter-key handler is attached
                // to that inner box, not to txtDrug itself.
                txtDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtDrug_KeyPress);
                chkBiennailPreview.Checked = false;
                txtDrug.CtrlType = "drug";
                txtDrug.TextBox1.Width = txtDrug.Width;
                txtDrug.TextBox1.Focus();
                grpfilter.Visible = true;
                dgvAllList.Visible = false;

                cmbDrugType.SelectedIndex = 0;
                cmbDrugStatus.SelectedIndex = 0;

                FillDrugClassCombo();
                lblTotalItem.Text = "";
                lblTotalCost.Text = "";
                
            }
            catch
            {

            }
        }

        /// <summary>
        /// Pressing Enter in the drug box moves focus to the QOH combo, the next filter; other keys
        /// pass through unchanged.
        /// </summary>
        private void txtDrug_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbQty.Focus();
            }


        }

        /// <summary>
        /// Loads the seven class choices from a constant query: labels Reg and C1 to C6 with IDs 1
        /// to 7 in that order, each label written with surrounding spaces. The ID, not the label,
        /// is what the display buttons send to the report query.
        /// </summary>
        private void FillDrugClassCombo()
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select  ' Reg ' as 'Class' ,1 as 'ID' union select  ' C1 ',2 as 'ID'union select  ' C2 ',3 as 'ID' union select  ' C3 ',4 as 'ID' union select   ' C4 ',5 as 'ID' union select  ' C5 ',6 as 'ID' union  select  ' C6 ',7 as 'ID' order by id");

                chkClass.DataSource = dt;
                chkClass.DisplayMember = dt.Columns[0].ColumnName;
                chkClass.ValueMember = dt.Columns[1].ColumnName;

                // Every class starts checked, so an untouched checklist sends all seven IDs to the
                // query.
                for (int i = 0; i < chkClass.Items.Count; i++)
                {
                    chkClass.SetItemChecked(i, true);
                }

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockInHandReport", "FillDrugClassCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Finds the sender by name anywhere in the form's control tree and applies the shared
        /// focused-control colour; the Leave handler below restores the normal colour the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)(sender)).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers so a tabbed-to button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnPrint1_Enter(object sender, EventArgs e)
        {
            btnPrint1_MouseEnter(sender, e);
        }

        private void btnPrint1_Leave(object sender, EventArgs e)
        {
            btnPrint1_MouseLeave(sender, e);
        }

        private void btnPrint1_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrint1_MouseLeave(object sender, EventArgs e)
        {
            // Leaving passes the button's current Enabled state back to the shared helper, so a
            // disabled button keeps its disabled look.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Runs the non-moving query for one chosen drug. Steps: clear totals, validate the drug
        /// box, build the class list, validate days, query, then bind or report no rows. The
        /// finally block restores the cursor and returns focus to this button after every outcome,
        /// including validation failures and errors.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                lblTotalItem.Text = "";
                lblTotalCost.Text = "";

                if (txtDrug.TextBox1.Text.Trim() == "")
                {
                    GARLADOR.Validation.v.MsgBox("Please Enter Drug Name");
                    txtDrug.TextBox1.Focus();

                }
                else if (txtDrug.Tag.ToString().Trim() == "")
                {
                    // Typed text alone is not enough: txtDrug.Tag must hold a value, and that
                    // trimmed value is what the query receives as the drug filter.
                    GARLADOR.Validation.v.MsgBox("Please Enter Valid Drug Name");
                    txtDrug.TextBox1.Focus();

                }
                else
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    lblTotalItem.Text = "";
                    lblTotalCost.Text = "";

                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    string classlist = "";
                    // Builds the class argument from checked IDs, each preceded by chkClass.Tag's
                    // text and followed by ", ". Ignoring Tag text, checking IDs 1 and 3 gives "
                    // 1, 3, "; trimming leaves " 1, 3" and three spaces are then appended. With
                    // nothing checked the argument stays empty.
                    if (chkClass.CheckedItems.Count > 0)
                    {
                        classlist = " ";
                        foreach (DataRowView item in chkClass.CheckedItems)
                        {
                            string a = item[1].ToString();
                            classlist = classlist + chkClass.Tag + a + ", ";
                        }
                        // Removing two characters drops the trailing ", "; this runs only when at
                        // least one class was checked, so the string is long enough.
                        classlist = classlist.Remove(classlist.Length - 2);
                        classlist = classlist + "   ";
                    }
                    // Days is validated after the class list is built and before any database
                    // call; a zero or non-numeric value returns early, and the finally block still
                    // restores the cursor.
                    if (!GARLADOR.ClsGeneral.IsNonZeroNumeric(txtDays.Text.Trim()))
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Days");
                        txtDays.Focus(); txtDays.SelectAll();
                        return;
                    }
                    // The three combos are passed as index numbers in string form, so the order of
                    // their designer item lists is part of the contract: QOH index 1 means "More
                    // than Zero", drug type index 3 means "OTC Rx", status index 2 means
                    // "In-Active NDC's".
                    dtRegular = objDrug.NonMovingInvendoryReport(txtDrug.Tag.ToString().Trim(), classlist, cmbQty.SelectedIndex.ToString(), cmbDrugType.SelectedIndex.ToString(), cmbDrugStatus.SelectedIndex.ToString(), txtDays.Text.Trim());
                    if (dtRegular.Rows.Count > 0)
                    {
                        dgvAllList.DataSource = dtRegular;
                        SetNarcoticColumnWidth();
                        dgvAllList.Visible = true;
                    }
                    else
                    {
                        // No rows: the grid is unbound and hidden, and focus returns to the drug
                        // box with its text selected for retyping.
                        dgvAllList.DataSource = null;
                        GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                        dtRegular.Clear();
                        dgvAllList.Visible = false;
                        txtDrug.TextBox1.Focus();
                        txtDrug.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockInHandReport", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        /// <summary>
        /// Formats the freshly bound grid and fills the two total labels. Columns are indexed by
        /// name, so the query must return Select, SNo, Class, Drug Name, NDC, DoseForm, AcqCost,
        /// Pkg, QOH, Total, LastPurchase, Manufacturer and RecordId; a missing one throws, is shown
        /// as a message, and the totals are skipped.
        /// </summary>
        private void SetNarcoticColumnWidth()
        {
            try
            {

                GARLADOR.ClsGeneral.DgvSetting(dgvAllList, true, "QOH,AcqCost,Pkg,Total", "SNo,Class");

                try
                {
                    // Sorting setup failures are ignored so the column layout below still runs.
                    GARLADOR.ClsGeneral.DgvSortingSetting(dgvAllList);
                }
                catch
                {
                }

                // RecordId stays in the data but hidden; the biennial paths still read it from the
                // grid cells.
                dgvAllList.Columns["RecordId"].Visible = false;

                dgvAllList.Columns["Select"].Width = 20; dgvAllList.Columns["Select"].HeaderText = "";
                dgvAllList.Columns["SNo"].Width = 35; dgvAllList.Columns["SNo"].HeaderText = "";
                dgvAllList.Columns["Class"].Width = 60;
                dgvAllList.Columns["Drug Name"].Width = 220;
                dgvAllList.Columns["NDC"].Width = 70;
                dgvAllList.Columns["DoseForm"].Width = 70;

                dgvAllList.Columns["AcqCost"].Width = 50;
                dgvAllList.Columns["Pkg"].Width = 50;
                dgvAllList.Columns["QOH"].Width = 50;
                dgvAllList.Columns["Total"].Width = 50;

                dgvAllList.Columns["LastPurchase"].Width = 80;
                dgvAllList.Columns["Manufacturer"].Width = 330;

                dgvAllList.Columns["LastPurchase"].HeaderText = "LastPurchase";


                // This format keeps up to four decimal places and always shows at least two, so
                // 3.5 shows as 3.50 and 1.23456 as 1.2346.
                dgvAllList.Columns["AcqCost"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["Pkg"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["QOH"].DefaultCellStyle.Format = "0.00##";
                dgvAllList.Columns["Total"].DefaultCellStyle.Format = "0.00##";

                dgvAllList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;


                lblTotalItem.Text = "";
                lblTotalCost.Text = "";

                double TotalCost = 0;
                // Sums the Total column across grid rows; a cell that is null or not numeric is
                // skipped by the inner try. For Totals of 12.5 and 7.25 the label reads "Total
                // Cost :  19.75".
                foreach (DataGridViewRow dr in dgvAllList.Rows)
                {
                    try
                    {
                        if (GARLADOR.ClsGeneral.IsNumeric(dr.Cells["Total"].Value.ToString().Trim()))
                        {
                            TotalCost = TotalCost + Convert.ToDouble(dr.Cells["Total"].Value.ToString().Trim());
                        }
                    }
                    catch
                    {
                    }
                }
                // The count is the grid's row count, taken after binding.
                lblTotalItem.Text = "Total Count :  " + dgvAllList.Rows.Count.ToString();
                lblTotalCost.Text = "Total Cost :  " + string.Format("{0:0.00}", TotalCost);

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("StockInHandReport", "SetNarcoticColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }

        /// <summary>
        /// Same flow as btnSearch_Click except that no drug is required: an empty string is sent as
        /// the drug argument in place of txtDrug.Tag.
        /// </summary>
        private void btnShowAll_Click(object sender, EventArgs e)
        {
            try
            {
                lblTotalItem.Text = "";
                lblTotalCost.Text = "";

                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string classlist = "";
                if (chkClass.CheckedItems.Count > 0)
                {
                    classlist = " ";
                    foreach (DataRowView item in chkClass.CheckedItems)
                    {
                        string a = item[1].ToString();
                        classlist = classlist + chkClass.Tag + a + ", ";
                    }
                    classlist = classlist.Remove(classlist.Length - 2);
                    classlist = classlist + "   ";
                }
                if (!GARLADOR.ClsGeneral.IsNonZeroNumeric(txtDays.Text.Trim()))
                {
                    GARLADOR.Validation.v.MsgBox("Invalid Days");
                    txtDays.Focus(); txtDays.SelectAll();
                    return;
                }
                dtRegular = objDrug.NonMovingInvendoryReport("", classlist, cmbQty.SelectedIndex.ToString(), cmbDrugType.SelectedIndex.ToString(), cmbDrugStatus.SelectedIndex.ToString(), txtDays.Text.Trim());
                if (dtRegular.Rows.Count > 0)
                {
                    dgvAllList.DataSource = dtRegular;
                    SetNarcoticColumnWidth();
                    dgvAllList.Visible = true;
                }
                else
                {
                    // No rows: the result table is cleared and the grid hidden; unlike
                    // btnSearch_Click, the grid's DataSource is not reset here.
                    GARLADOR.Validation.v.MsgBox("Record Not Found..!!");
                    dtRegular.Clear();
                    dgvAllList.Visible = false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnShowAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnShowAll.Focus();
                btnShowAll.Select();
            }
        }

        /// <summary>
        /// Closes the form; the designer also makes this button the form's CancelButton, so Escape
        /// routes here.
        /// </summary>
        private void btnCancelGrid_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks the Select cell of every grid row; the cell colours that dgvAllList_CellClick
        /// applies are not changed here, and errors are ignored.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAllList.Rows.Count > 0)
                {

                    foreach (DataGridViewRow dr in dgvAllList.Rows)
                    {
                        dr.Cells["Select"].Value = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Counterpart of btnSelectAll_Click that clears every Select cell.
        /// </summary>
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAllList.Rows.Count > 0)
                {

                    foreach (DataGridViewRow dr in dgvAllList.Rows)
                    {
                        dr.Cells["Select"].Value = false;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the grid through the shared helper, which drives progressBar1; a success message
        /// appears only when the helper returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvAllList.Rows.Count > 0)
                {
                    if (GARLADOR.ClsGeneral.ExportReport(dgvAllList, "StockInHandReport", progressBar1) == true)
                    {
                        GARLADOR.Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found..!!");
                }

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("StockInHandReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Prints the whole dtRegular table regardless of which rows have Select checked; the grid
        /// row count only guards against an empty result.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAllList.Rows.Count > 0)
                {
                    PrintRegularManagmentReport(dtRegular);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Display..!!");
                }
                return;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.RegularInvMgmt", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads RegularManagmentReport.rpt relative to the working directory, binds DT, sets the
        /// pharmacy name and upper-cased address parameters, then prints. A cancelled first dialog
        /// leaves PrinterName empty and nothing prints; print errors are swallowed silently, while
        /// load or parameter errors are shown and logged.
        /// </summary>
        private void PrintRegularManagmentReport(DataTable DT)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                RegularManagmentReport objcrdsRegularManagmentReport = new RegularManagmentReport();
                crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                objReportview = new GARLADOR.Reportview();
                crReportDocument.Load("RegularManagmentReport.rpt");
                crReportDocument.SetDataSource(DT);
                crReportDocument.SetParameterValue("PharmacyName", GlobalData.GlobalVariables.PharmacyName.Trim());
                crReportDocument.SetParameterValue("Address", GlobalData.GlobalVariables.PharmacyAddress.ToUpper().Trim());
                objReportview.Rpt.ReportSource = crReportDocument;

                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                System.Windows.Forms.PrintDialog PD = new System.Windows.Forms.PrintDialog();
                PD.Document = pd;
                int copies = 0;
                int frompage = 0;
                int topage = 0;

                // The dialog is shown only while no printer has been remembered; once PrinterName
                // is set, later calls go straight to printing.
                if (PrinterName == "")
                {
                    DialogResult result = PD.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        // Only an accepted dialog stores the printer, and the name then persists
                        // for the life of the form.
                        PrinterName = pd.PrinterSettings.PrinterName;
                    }
                }

                try
                {
                    // Copies and page range come from pd's settings, which the dialog updates when
                    // it is shown.
                    if (PrinterName != "")
                    {
                        copies = pd.PrinterSettings.Copies;
                        frompage = pd.PrinterSettings.FromPage;
                        topage = pd.PrinterSettings.ToPage;
                        crReportDocument.PrintOptions.PrinterName = PrinterName;
                        crReportDocument.PrintToPrinter(copies, false, frompage, topage);
                    }
                }
                catch
                {

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PrintRegularManagmentReport", "RegularInvMgmt", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// A click on any cell of a data row toggles that row's Select value; header clicks have
        /// index -1 and are ignored. A null cell converts to false, so the first click selects the
        /// row.
        /// </summary>
        private void dgvAllList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvAllList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvAllList.Rows[e.RowIndex].Cells["select"].Value);
                    // Selected rows get the shared SNo highlight on both the select and SNo cells;
                    // deselected rows get the empty colour back.
                    if (Convert.ToBoolean(dgvAllList.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvAllList.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dgvAllList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {

                        dgvAllList.Rows[e.RowIndex].Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dgvAllList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("RegularInvMgmt", "dgvAllList_CellClick_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Returns true when the selected rows share one class or the user agrees to print mixed
        /// classes together, and false on No or on any exception. The first selected row sets the
        /// reference class, and the loop stops at the first selected row whose class differs.
        /// </summary>
        private bool checkMultipleClass()
        {
            try
            {
                if (dgvAllList.Rows.Count > 0)
                {
                    string getclass = "";
                    foreach (DataGridViewRow dr in dgvAllList.Rows)
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value) == false)
                        {
                            continue;
                        }

                        if (getclass != "")
                        {
                            // The comparison is a substring test against the first class, so a
                            // class whose text is contained in it counts as the same class.
                            if (!getclass.Contains(dr.Cells["Class"].Value.ToString()))
                            {
                                if (Validation.v.MsgBoxWarningYesNo("Multiple Drug class Selected..Would you like to continue printing on same page.") == DialogResult.No) return false;
                                try
                                {
                                    return true;
                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            // Only the first selected row sets getclass; unselected rows were
                            // skipped above.
                            getclass = dr.Cells["Class"].Value.ToString();
                        }
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Collects each distinct class of the selected rows into a comma-prefixed list, e.g.
        /// selected rows C2, C2, C4 give ",C2,C4". Duplicates are found by a case-insensitive
        /// substring search, and rows with an empty class are skipped. Returns an empty string when
        /// nothing is selected or an error occurs.
        /// </summary>
        private string ReturnClassNames()
        {
            string ClassNames = "";

            try
            {
                if (dgvAllList.Rows.Count > 0)
                {
                    foreach (DataGridViewRow dr in dgvAllList.Rows)
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value) == true)
                        {
                            if (dr.Cells["Class"].Value.ToString() != "")
                            {
                                if (!ClassNames.ToLower().Contains(dr.Cells["Class"].Value.ToString().ToLower()))
                                {
                                    ClassNames = ClassNames + "," + dr.Cells["Class"].Value.ToString();
                                }
                            }
                        }
                    }
                }
                return ClassNames;
            }
            catch
            {
                return ClassNames;
            }
        }

        /// <summary>
        /// Chooses the biennial format from the BienialState column of the first RX_Miscellaneous
        /// row: "284" runs the New Jersey variant, "167" the Florida variant with preview or print,
        /// and any other value or an empty table shows the setting message.
        /// </summary>
        private void btnPrintBiennial_Click(object sender, EventArgs e)
        {
            if (dgvAllList != null)
            {
                if (dgvAllList.Rows.Count > 0)
                {
                    System.Data.DataTable dtb = GARLADOR.BLL.DB.GetData("select BienialState from RX_Miscellaneous");

                    if (dtb.Rows.Count > 0)
                    {
                        if (dtb.Rows[0]["BienialState"].ToString() == "284")
                        {
                            PrintBiennialReportForNewJersyState();
                        }
                        else if (dtb.Rows[0]["BienialState"].ToString() == "167")
                        {
                            if (chkBiennailPreview.Checked)
                            {
                                PrintBiennialReportForFloridaState("PrintPriview");
                            }
                            else
                            {
                                PrintBiennialReportForFloridaState("");
                            }
                        }
                        else
                        {
                            GARLADOR.Validation.v.MsgBox("Invalid Bi-ennial Report Setting.\r\n\r\nGo To Rx Setting and set the Bi-ennial Report Type.");
                            btnPrintBiennial.Focus();
                            btnPrintBiennial.Select();
                        }
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox("Invalid Bi-ennial Report Setting.\r\n\r\nGo To Rx Setting and set the Bi-ennial Report Type.");
                        btnPrintBiennial.Focus();
                        btnPrintBiennial.Select();
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No Record Found");
                }
            }
            else
            {
                GARLADOR.Validation.v.MsgBox("No Record Found");
            }

        }

        /// <summary>
        /// Needs at least one selected row and, for mixed classes, the user's consent. It collects
        /// the selected RecordID values, builds the class label, runs the biennial query for the
        /// From/To dates and previews or prints the result. Any exception ends the method without a
        /// message.
        /// </summary>
        private void PrintBiennialReportForNewJersyState()
        {
            try
            {
                if (checkMultipleClass())
                {
                    GARLADOR.BLL.Drug objDrug = new GARLADOR.BLL.Drug();

                    // Dates are formatted MM/dd/yyyy for the query here and again, in
                    // PrintBiennialReport, for the report parameters.
                    string startdate = dtpBFrom.Value.ToString("MM/dd/yyyy");
                    string enddate = dtpBTo.Value.ToString("MM/dd/yyyy");

                    // GetCheckedRxID gathers RecordID values from rows whose Select cell is
                    // checked; an empty result skips the query below.
                    string RxIDList = GARLADOR.ClsGeneral.GetCheckedRxID(dgvAllList, "Select", "RecordID");
                    BiennialDrugClass = "";
                    string ClassNames = ReturnClassNames();

                    // No selected row with a class means nothing to print, so the method returns
                    // silently.
                    if (ClassNames == "")
                    {
                        return;
                    }

                    // Class names map to Roman numerals with a leading dash each, in fixed order
                    // C1 to C6: ",C2,C4" becomes "-CII-CIV", and a list containing Regular becomes
                    // "Regular-CII-CIV".
                    if (ClassNames.ToLower().Contains(("Regular").ToLower()))
                    {
                        BiennialDrugClass = "Regular";
                    }

                    if (ClassNames.ToLower().Contains(("C1").ToLower()))
                    {
                        BiennialDrugClass = BiennialDrugClass + "-" + "CI";
                    }
                    if (ClassNames.ToLower().Contains(("C2").ToLower()))
                    {
                        BiennialDrugClass = BiennialDrugClass + "-" + "CII";
                    }
                    if (ClassNames.ToLower().Contains(("C3").ToLower()))
                    {
                        BiennialDrugClass = BiennialDrugClass + "-" + "CIII";
                    }
                    if (ClassNames.ToLower().Contains(("C4").ToLower()))
                    {
                        BiennialDrugClass = BiennialDrugClass + "-" + "CIV";
                    }
                    if (ClassNames.ToLower().Contains(("C5").ToLower()))
                    {
                        BiennialDrugClass = BiennialDrugClass + "-" + "CV";
                    }

                    if (ClassNames.ToLower().Contains(("C6").ToLower()))
                    {
                        BiennialDrugClass = BiennialDrugClass + "-" + "CVI";
                    }

                    // An empty ID list or an empty query result ends here without a message.
                    if (RxIDList != null && RxIDList != "")
                    {
                        System.Data.DataTable dt = objDrug.DrugBiennialReport(RxIDList, startdate, enddate);

                        if (dt.Rows.Count > 0)
                        {
                            if (chkBiennailPreview.Checked)
                            {
                                PrintBiennialReport(dt, "PrintPriview", BiennialDrugClass);
                            }
                            else
                            {
                                PrintBiennialReport(dt, "", BiennialDrugClass);
                            }
                        }
                    }
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads DrugBiennialReport.rpt, binds dt and sets five parameters: pharmacy name, a DEA
        /// line, both dates and the heading "Biennial Inventory for " plus the class label, e.g.
        /// "Biennial Inventory for -CII". Type "" prints; any other value, such as "PrintPriview",
        /// opens the viewer. The BiennialDrugClass parameter shadows the field of the same name.
        /// </summary>
        private void PrintBiennialReport(DataTable dt, string Type, string BiennialDrugClass)
        {
            try
            {
                DrugBiennialReport objcrpt = new DrugBiennialReport();
                DSDrugBiennialReport objds = new DSDrugBiennialReport();
                GARLADOR.Reportview objRpt = new GARLADOR.Reportview();

                CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                crReportDocument.Load("DrugBiennialReport.rpt");
                crReportDocument.SetDataSource(dt);
                crReportDocument.SetParameterValue("PhName", GlobalData.GlobalVariables.PharmacyName);
                // The PhAddress parameter carries the DEA number prefixed with "DEA# : " rather
                // than a street address.
                crReportDocument.SetParameterValue("PhAddress", ("DEA# : " + GlobalData.GlobalVariables.PharmacyDEA.Trim()));
                crReportDocument.SetParameterValue("OpeningDate", dtpBFrom.Value.ToString("MM/dd/yyyy"));
                crReportDocument.SetParameterValue("EndDate", dtpBTo.Value.ToString("MM/dd/yyyy"));
                crReportDocument.SetParameterValue("DrugClass", "Biennial Inventory for " + BiennialDrugClass);

                objRpt.Rpt.ReportSource = crReportDocument;

                if (Type == "")
                {
                    int copies = 0;
                    int frompage = 0;
                    int topage = 0;


                    // With no remembered printer, the dialog picks one and the report prints; a
                    // cancelled dialog prints nothing and keeps PrinterName empty.
                    if (PrinterName == "")
                    {
                        PrintDocument pd = new PrintDocument();
                        PrintDialog PD = new PrintDialog();
                        PD.Document = pd;

                        DialogResult result = PD.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            PrinterName = pd.PrinterSettings.PrinterName;

                            try
                            {
                                if (PrinterName != "")
                                {
                                    copies = pd.PrinterSettings.Copies;
                                    frompage = pd.PrinterSettings.FromPage;
                                    topage = pd.PrinterSettings.ToPage;
                                    crReportDocument.PrintOptions.PrinterName = PrinterName;
                                    crReportDocument.PrintToPrinter(copies, false, frompage, topage);

                                }
                            }
                            catch
                            {

                            }

                        }
                    }
                    else
                    {
                        // With a printer already remembered, the dialog is skipped and the report
                        // goes straight to it; print errors are ignored.
                        try
                        {
                            if (PrinterName != "")
                            {
                                crReportDocument.PrintOptions.PrinterName = PrinterName;
                                crReportDocument.PrintToPrinter(copies, false, frompage, topage);
                            }
                        }
                        catch
                        {

                        }
                    }

                }
                else
                {
                    // Preview opens the report in a viewer window; nothing is sent to a printer.
                    objRpt.Show();

                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "PrintCrystalReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Builds a table with dtRegular's columns from the selected grid rows whose class is C1 to
        /// C6, so Reg rows never reach this report. Each value is trimmed text copied from the grid
        /// cells, and a row that throws while copying is skipped. It then loads
        /// BiennialReportForFlorida.rpt with no parameters and prints or previews per Type, or
        /// reports that nothing was selected.
        /// </summary>
        private void PrintBiennialReportForFloridaState(string Type)
        {
            try
            {
                if (dtRegular != null)
                {
                    // Clone copies only the columns, so the table starts empty with the schema the
                    // display query returned.
                    DataTable dt = dtRegular.Clone();
                    dt.Clear();
                    dt.AcceptChanges();
                    foreach (DataGridViewRow dr in dgvAllList.Rows)
                    {
                        try
                        {
                            // The Select cell text must convert to true; a null cell throws in
                            // ToString and the row is skipped by the catch.
                            if (!Convert.ToBoolean(dr.Cells["select"].Value.ToString()))
                            {
                                continue;
                            }

                            // The comparison uses upper-cased class text with no trimming, so only
                            // exact C1 to C6 values qualify.
                            if (dr.Cells["Class"].Value.ToString().ToUpper() == "C1"
                                || dr.Cells["Class"].Value.ToString().ToUpper() == "C2"
                                || dr.Cells["Class"].Value.ToString().ToUpper() == "C3"
                                || dr.Cells["Class"].Value.ToString().ToUpper() == "C4"
                                || dr.Cells["Class"].Value.ToString().ToUpper() == "C5"
                                || dr.Cells["Class"].Value.ToString().ToUpper() == "C6")
                            {
                                // Only the listed columns are copied; any other column in the
                                // schema keeps its default in the new row.
                                DataRow dr1 = dt.NewRow();

                                dr1["SNo"] = dr.Cells["SNo"].Value.ToString().Trim();
                                dr1["Class"] = dr.Cells["Class"].Value.ToString().Trim();
                                dr1["RecordID"] = dr.Cells["RecordID"].Value.ToString().Trim();
                                dr1["Drug Name"] = dr.Cells["Drug Name"].Value.ToString().Trim();

                                dr1["NDC"] = dr.Cells["NDC"].Value.ToString().Trim();
                                dr1["DoseForm"] = dr.Cells["DoseForm"].Value.ToString().Trim();
                                dr1["AcqCost"] = dr.Cells["AcqCost"].Value.ToString().Trim();
                                dr1["Pkg"] = dr.Cells["Pkg"].Value.ToString().Trim();
                                dr1["QOH"] = dr.Cells["QOH"].Value.ToString().Trim();
                                dr1["Total"] = dr.Cells["Total"].Value.ToString().Trim();
                                dr1["Manufacturer"] = dr.Cells["Manufacturer"].Value.ToString().Trim();


                                dt.Rows.Add(dr1);
                                dt.AcceptChanges();
                            }
                        }
                        catch
                        {
                        }
                    }

                    // An empty table means no selected controlled rows, which is reported rather
                    // than printed.
                    if (dt.Rows.Count > 0)
                    {
                        try
                        {
                            BiennialReportForFlorida objcrpt = new BiennialReportForFlorida();
                            BiennialReportForFloridaDS objds = new BiennialReportForFloridaDS();
                            GARLADOR.Reportview objRpt = new GARLADOR.Reportview();

                            CrystalDecisions.CrystalReports.Engine.ReportDocument crReportDocument = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                            crReportDocument.Load("BiennialReportForFlorida.rpt");
                            crReportDocument.SetDataSource(dt);

                            objRpt.Rpt.ReportSource = crReportDocument;

                            // Same print-or-preview branching as PrintBiennialReport, including
                            // reuse of the remembered printer.
                            if (Type == "")
                            {
                                int copies = 0;
                                int frompage = 0;
                                int topage = 0;


                                if (PrinterName == "")
                                {
                                    PrintDocument pd = new PrintDocument();
                                    PrintDialog PD = new PrintDialog();
                                    PD.Document = pd;

                                    DialogResult result = PD.ShowDialog();
                                    if (result == DialogResult.OK)
                                    {
                                        PrinterName = pd.PrinterSettings.PrinterName;

                                        try
                                        {
                                            if (PrinterName != "")
                                            {
                                                copies = pd.PrinterSettings.Copies;
                                                frompage = pd.PrinterSettings.FromPage;
                                                topage = pd.PrinterSettings.ToPage;
                                                crReportDocument.PrintOptions.PrinterName = PrinterName;
                                                crReportDocument.PrintToPrinter(copies, false, frompage, topage);
                                            }
                                        }
                                        catch
                                        {

                                        }

                                    }
                                }
                                else
                                {
                                    try
                                    {
                                        if (PrinterName != "")
                                        {
                                            crReportDocument.PrintOptions.PrinterName = PrinterName;
                                            crReportDocument.PrintToPrinter(copies, false, frompage, topage);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }

                            }
                            else
                            {
                                objRpt.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                            GARLADOR.Validation.v.MsgBox(ex.Message);
                            GARLADOR.BLL.Errorlog.WriteError("DrugDispenseReport", "PrintCrystalReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        GARLADOR.Validation.v.MsgBox("No Record Selected");
                        btnPrintBiennial.Focus();
                        btnPrintBiennial.Select();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Re-applies the shared sorting setup after each header click; failures are ignored.
        /// </summary>
        private void dgvAllList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvAllList);
            }
            catch
            {
            }
        }


        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes container-held components when called from Dispose(); the base call then
            // releases the form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpfilter = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDays = new System.Windows.Forms.TextBox();
            this.cmbDrugStatus = new System.Windows.Forms.ComboBox();
            this.cmbDrugType = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.chkClass = new System.Windows.Forms.CheckedListBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.dtpBTo = new GARLADOR.Date();
            this.lblToDate = new System.Windows.Forms.Label();
            this.dtpBFrom = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.chkBiennailPreview = new System.Windows.Forms.CheckBox();
            this.btnPrintBiennial = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbQty = new System.Windows.Forms.ComboBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnCancelGrid = new System.Windows.Forms.Button();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtDrug = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.dgvAllList = new System.Windows.Forms.DataGridView();
            this.lblTotalItem = new System.Windows.Forms.Label();
            this.lblTotalCost = new System.Windows.Forms.Label();
            this.grpfilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpfilter
            // 
            this.grpfilter.Controls.Add(this.label3);
            this.grpfilter.Controls.Add(this.txtDays);
            this.grpfilter.Controls.Add(this.cmbDrugStatus);
            this.grpfilter.Controls.Add(this.cmbDrugType);
            this.grpfilter.Controls.Add(this.label27);
            this.grpfilter.Controls.Add(this.label9);
            this.grpfilter.Controls.Add(this.chkClass);
            this.grpfilter.Controls.Add(this.btnSelectAll);
            this.grpfilter.Controls.Add(this.btnUnselectAll);
            this.grpfilter.Controls.Add(this.dtpBTo);
            this.grpfilter.Controls.Add(this.lblToDate);
            this.grpfilter.Controls.Add(this.dtpBFrom);
            this.grpfilter.Controls.Add(this.lblFromDate);
            this.grpfilter.Controls.Add(this.chkBiennailPreview);
            this.grpfilter.Controls.Add(this.btnPrintBiennial);
            this.grpfilter.Controls.Add(this.label6);
            this.grpfilter.Controls.Add(this.cmbQty);
            this.grpfilter.Controls.Add(this.progressBar1);
            this.grpfilter.Controls.Add(this.btnExport);
            this.grpfilter.Controls.Add(this.label1);
            this.grpfilter.Controls.Add(this.lblHeader);
            this.grpfilter.Controls.Add(this.btnPrint);
            this.grpfilter.Controls.Add(this.btnCancelGrid);
            this.grpfilter.Controls.Add(this.btnShowAll);
            this.grpfilter.Controls.Add(this.btnSearch);
            this.grpfilter.Controls.Add(this.txtDrug);
            this.grpfilter.Location = new System.Drawing.Point(3, 4);
            this.grpfilter.Name = "grpfilter";
            this.grpfilter.Size = new System.Drawing.Size(1420, 90);
            this.grpfilter.TabIndex = 564251;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(165, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 13);
            this.label3.TabIndex = 767564971;
            this.label3.Text = "Drug Not Used in Days";
            // 
            // txtDays
            // 
            this.txtDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDays.Location = new System.Drawing.Point(293, 60);
            this.txtDays.Name = "txtDays";
            this.txtDays.Size = new System.Drawing.Size(41, 20);
            this.txtDays.TabIndex = 767564972;
            this.txtDays.Text = "30";
            // 
            // cmbDrugStatus
            // 
            this.cmbDrugStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugStatus.DropDownWidth = 120;
            this.cmbDrugStatus.FormattingEnabled = true;
            this.cmbDrugStatus.Items.AddRange(new object[] {
            "All NDC\'s",
            "Active NDC\'s",
            "In-Active NDC\'s"});
            this.cmbDrugStatus.Location = new System.Drawing.Point(1176, 33);
            this.cmbDrugStatus.Name = "cmbDrugStatus";
            this.cmbDrugStatus.Size = new System.Drawing.Size(122, 21);
            this.cmbDrugStatus.TabIndex = 767564970;
            this.cmbDrugStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbDrugType
            // 
            this.cmbDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDrugType.FormattingEnabled = true;
            this.cmbDrugType.Items.AddRange(new object[] {
            "All",
            "Brand",
            "Generic",
            "OTC Rx"});
            this.cmbDrugType.Location = new System.Drawing.Point(1071, 33);
            this.cmbDrugType.Name = "cmbDrugType";
            this.cmbDrugType.Size = new System.Drawing.Size(99, 21);
            this.cmbDrugType.TabIndex = 767564968;
            this.cmbDrugType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbDrugType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(1008, 37);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(57, 13);
            this.label27.TabIndex = 767564969;
            this.label27.Text = "Drug Type";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(571, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 13);
            this.label9.TabIndex = 767564967;
            this.label9.Text = "Class :";
            // 
            // chkClass
            // 
            this.chkClass.ColumnWidth = 55;
            this.chkClass.FormattingEnabled = true;
            this.chkClass.Location = new System.Drawing.Point(614, 34);
            this.chkClass.MultiColumn = true;
            this.chkClass.Name = "chkClass";
            this.chkClass.Size = new System.Drawing.Size(392, 19);
            this.chkClass.TabIndex = 767564966;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(643, 57);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(65, 26);
            this.btnSelectAll.TabIndex = 767564965;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(710, 57);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(69, 26);
            this.btnUnselectAll.TabIndex = 767564964;
            this.btnUnselectAll.Text = "Unsel &All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // dtpBTo
            // 
            this.dtpBTo.CustomFormat = "MM/dd/yyyy";
            this.dtpBTo.Direction = "right";
            this.dtpBTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpBTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBTo.Location = new System.Drawing.Point(936, 62);
            this.dtpBTo.Name = "dtpBTo";
            this.dtpBTo.Size = new System.Drawing.Size(80, 18);
            this.dtpBTo.TabIndex = 767564962;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(912, 65);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 767564963;
            this.lblToDate.Text = "To";
            // 
            // dtpBFrom
            // 
            this.dtpBFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpBFrom.Direction = "right";
            this.dtpBFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpBFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBFrom.Location = new System.Drawing.Point(816, 62);
            this.dtpBFrom.Name = "dtpBFrom";
            this.dtpBFrom.Size = new System.Drawing.Size(89, 18);
            this.dtpBFrom.TabIndex = 767564960;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(781, 65);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 767564961;
            this.lblFromDate.Text = "From";
            // 
            // chkBiennailPreview
            // 
            this.chkBiennailPreview.AutoSize = true;
            this.chkBiennailPreview.Location = new System.Drawing.Point(1021, 64);
            this.chkBiennailPreview.Name = "chkBiennailPreview";
            this.chkBiennailPreview.Size = new System.Drawing.Size(64, 17);
            this.chkBiennailPreview.TabIndex = 767564959;
            this.chkBiennailPreview.Text = "Preview";
            this.chkBiennailPreview.UseVisualStyleBackColor = true;
            // 
            // btnPrintBiennial
            // 
            this.btnPrintBiennial.Location = new System.Drawing.Point(1087, 58);
            this.btnPrintBiennial.Name = "btnPrintBiennial";
            this.btnPrintBiennial.Size = new System.Drawing.Size(96, 27);
            this.btnPrintBiennial.TabIndex = 767564958;
            this.btnPrintBiennial.Text = "Print &Biennial";
            this.btnPrintBiennial.UseVisualStyleBackColor = true;
            this.btnPrintBiennial.Click += new System.EventHandler(this.btnPrintBiennial_Click);
            this.btnPrintBiennial.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnPrintBiennial.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnPrintBiennial.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnPrintBiennial.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(407, 37);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 13);
            this.label6.TabIndex = 767564954;
            this.label6.Text = "QOH";
            // 
            // cmbQty
            // 
            this.cmbQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQty.DropDownWidth = 120;
            this.cmbQty.FormattingEnabled = true;
            this.cmbQty.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbQty.Items.AddRange(new object[] {
            "All",
            "More than Zero",
            "Less than Zero",
            "Equal to Zero"});
            this.cmbQty.Location = new System.Drawing.Point(443, 33);
            this.cmbQty.Name = "cmbQty";
            this.cmbQty.Size = new System.Drawing.Size(125, 21);
            this.cmbQty.TabIndex = 1;
            this.cmbQty.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbQty.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(466, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(510, 10);
            this.progressBar1.TabIndex = 767564949;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(570, 57);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(71, 27);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(122, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 108;
            this.label1.Text = "Drug / NDC";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(234, 19);
            this.lblHeader.TabIndex = 564251;
            this.lblHeader.Text = "Non-Moving Inventory Report";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(502, 57);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(66, 27);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnCancelGrid
            // 
            this.btnCancelGrid.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelGrid.Location = new System.Drawing.Point(1186, 58);
            this.btnCancelGrid.Name = "btnCancelGrid";
            this.btnCancelGrid.Size = new System.Drawing.Size(69, 27);
            this.btnCancelGrid.TabIndex = 6;
            this.btnCancelGrid.Text = "Ca&ncel";
            this.btnCancelGrid.UseVisualStyleBackColor = true;
            this.btnCancelGrid.Click += new System.EventHandler(this.btnCancelGrid_Click);
            this.btnCancelGrid.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnCancelGrid.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnCancelGrid.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnCancelGrid.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnShowAll
            // 
            this.btnShowAll.Location = new System.Drawing.Point(412, 57);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(88, 27);
            this.btnShowAll.TabIndex = 3;
            this.btnShowAll.Text = "Displa&y All";
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            this.btnShowAll.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnShowAll.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnShowAll.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnShowAll.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(338, 57);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(72, 27);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "Disp&lay";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Enter += new System.EventHandler(this.btnPrint1_Enter);
            this.btnSearch.Leave += new System.EventHandler(this.btnPrint1_Leave);
            this.btnSearch.MouseEnter += new System.EventHandler(this.btnPrint1_MouseEnter);
            this.btnSearch.MouseLeave += new System.EventHandler(this.btnPrint1_MouseLeave);
            // 
            // txtDrug
            // 
            this.txtDrug.AllowThreading = GARLADOR.Mackenson.Lib.DataTypes.GARLADORTypes.TRILEAN.Neutral;
            this.txtDrug.BackColor = System.Drawing.Color.Transparent;
            this.txtDrug.CtrlType = "drug";
            this.txtDrug.DatabaseName = "";
            this.txtDrug.DirectSearch = true;
            this.txtDrug.DisplayMember = "DrugName";
            this.txtDrug.Filter = "";
            this.txtDrug.HidenMember = "Recordid";
            this.txtDrug.LoadProfileData = false;
            this.txtDrug.Location = new System.Drawing.Point(193, 34);
            this.txtDrug.Name = "txtDrug";
            this.txtDrug.Password = "";
            this.txtDrug.Query = "  ";
            this.txtDrug.QueryName = "";
            this.txtDrug.SearchingMember = "DrugName,NDC_ProductID";
            this.txtDrug.ServerName = "";
            this.txtDrug.SetCtr = this.DGVsearchDrug;
            this.txtDrug.Size = new System.Drawing.Size(210, 23);
            this.txtDrug.TabIndex = 0;
            this.txtDrug.Tag = "";
            this.txtDrug.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrug.TotalRowAllowed = 10;
            this.txtDrug.UserId = "";
            this.txtDrug.ValueMember = "Recordid";
            this.txtDrug.x = 0;
            this.txtDrug.XMLFieldDisplay = "";
            this.txtDrug.XmlFilePath = "";
            this.txtDrug.y = 0;
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchDrug.Location = new System.Drawing.Point(3, 95);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1420, 476);
            this.DGVsearchDrug.TabIndex = 564253;
            this.DGVsearchDrug.Visible = false;
            // 
            // dgvAllList
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAllList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAllList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAllList.Location = new System.Drawing.Point(3, 95);
            this.dgvAllList.Name = "dgvAllList";
            this.dgvAllList.Size = new System.Drawing.Size(1420, 642);
            this.dgvAllList.TabIndex = 564252;
            this.dgvAllList.TabStop = false;
            this.dgvAllList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAllList_CellClick);
            this.dgvAllList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvAllList_ColumnHeaderMouseClick);
            // 
            // lblTotalItem
            // 
            this.lblTotalItem.AutoSize = true;
            this.lblTotalItem.Location = new System.Drawing.Point(364, 748);
            this.lblTotalItem.Name = "lblTotalItem";
            this.lblTotalItem.Size = new System.Drawing.Size(26, 13);
            this.lblTotalItem.TabIndex = 564254;
            this.lblTotalItem.Text = "Seq";
            // 
            // lblTotalCost
            // 
            this.lblTotalCost.AutoSize = true;
            this.lblTotalCost.Location = new System.Drawing.Point(775, 748);
            this.lblTotalCost.Name = "lblTotalCost";
            this.lblTotalCost.Size = new System.Drawing.Size(26, 13);
            this.lblTotalCost.TabIndex = 564255;
            this.lblTotalCost.Text = "Seq";
            // 
            // Non_MovingInventoryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelGrid;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.lblTotalCost);
            this.Controls.Add(this.lblTotalItem);
            this.Controls.Add(this.DGVsearchDrug);
            this.Controls.Add(this.dgvAllList);
            this.Controls.Add(this.grpfilter);
            this.Name = "Non_MovingInventoryReport";
            this.Text = "StockInHandReport";
            this.Load += new System.EventHandler(this.Non_MovingInventoryReport_Load);
            this.grpfilter.ResumeLayout(false);
            this.grpfilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAllList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

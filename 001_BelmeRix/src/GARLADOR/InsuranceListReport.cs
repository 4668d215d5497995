/*
 * Shows a grid of insurance plans read from the database, optionally narrowed to one active plan
 * group, and lets the user print or export it. The constructor checks the user's rights before any
 * control is built and closes the form when access is refused; read-only users get the whole form
 * disabled. Load fills the group combo with a leading placeholder row, and Generate builds a SQL
 * query that gets an extra filter only when a real group is picked. Printing is a two-step
 * hand-off: PrintReport hides the columns the user did not choose and remembers them in
 * AllVisibleColumns, and the EndPrint handler shows those same columns again once the document is
 * done.
 */
using BelmeRix.Properties;
using GARLADOR.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Report form whose grid, combo and buttons are created in InitializeComponent and wired to
    /// the handlers below.
    /// </summary>
    public class InsuranceListReport : Form
    {
        public int Reportid;

        /// <summary>
        /// Scratch result of the name lookup in the focus handlers; only the first match is used.
        /// </summary>
        private Control[] Allctrls;

        private DataGridView dgvReport;

        private Button btnPrint;

        private PrintDocument printDocument1;

        private Button btnGetData;

        private Button btnCancel;

        private Panel grpControl;

        private Label lblTotalRecord;

        private Label label1;

        private ToolTip toolTip1;

        private ProgressBar progressBar1;

        private Button btnExport;

        private Label lblTransferFrom;

        private ComboBox cmbInsuranceGroup;

        /// <summary>
        /// Key passed to ClsGeneral.GetUserRights; set in the constructor before CheckUserRights
        /// reads it.
        /// </summary>
        private string UserRightId = string.Empty;

        /// <summary>
        /// Holds the rights string returned for UserRightId; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";

        private Master objMaster = new Master();

        /// <summary>
        /// Comma-separated names of the columns PrintReport hid for the current print job, so
        /// EndPrint can show them again; it is cleared at the start of each PrintReport call.
        /// </summary>
        private string AllVisibleColumns = "";

        private string DtpFromDate = "";

        private string dtpToDate = "";

        private IContainer components = null;

        public InsuranceListReport(string _UserRightId, string ReportName)
        {
            try
            {
                UserRightId = _UserRightId;
                // The rights check runs before InitializeComponent, so an unauthorized user never
                // causes controls to be built; the bool result is also kept in Tag.
                base.Tag = CheckUserRights();
                if (!(bool)base.Tag)
                {
                    // Closing here returns before InitializeComponent, so none of the control
                    // fields are created for this instance.
                    this.Close();
                    return;
                }
                this.InitializeComponent();
                this.label1.Text = ReportName;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "InsuranceListReport";
                string moduleName = "InsuranceListReport";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for full or read-only access and false otherwise, including when
        /// GetUserRights throws.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights(UserRightId);
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disables the whole form rather than individual buttons, so a read-only user
                    // sees the window but cannot click Generate, Print or Export.
                    base.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "InsuranceListReport";
                string moduleName = "CheckUserRights";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Binds the combo to the active groups sorted by name, with an extra first row so that
        /// index 0 means "no group chosen".
        /// </summary>
        public void fillcmbInsuranceGroup()
        {
            try
            {
                DataTable dataTable = null;
                dataTable = new DataTable();
                dataTable = DB.GetData("select Recordid,GroupName from Rx_InsuranceGroup where isnull(active,0)=1 order by GroupName");
                if (dataTable != null)
                {
                    DataRow dataRow = dataTable.NewRow();
                    // The placeholder is inserted at position 0 after the query, so it sits above
                    // the sorted group names; btnGetData_Click_1 relies on this by filtering only
                    // when SelectedIndex is greater than 0.
                    dataTable.Rows.InsertAt(dataRow, 0);
                    dataTable.Rows[0]["Recordid"] = "0";
                    dataTable.Rows[0]["GroupName"] = "Select";
                    // AcceptChanges marks the inserted row as unchanged, so the table holds no
                    // pending edits when it is bound.
                    dataTable.AcceptChanges();
                    cmbInsuranceGroup.DataSource = dataTable;
                    cmbInsuranceGroup.DisplayMember = "GroupName";
                    cmbInsuranceGroup.ValueMember = "Recordid";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "GARLADOR.InventoryUpdate";
                string moduleName = "fillcmbSuspendedReason";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs after the constructor has built the controls; the combo is filled here, not in the
        /// constructor.
        /// </summary>
        private void InsuranceListReport_Load(object sender, EventArgs e)
        {
            try
            {
                base.Icon = Resources.logo;
                fillcmbInsuranceGroup();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "InsuranceListReport";
                string moduleName = "InsuranceListReport_Load";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // In finally, so Generate gets focus even when filling the combo fails.
                btnGetData.Focus();
            }
        }

        /// <summary>
        /// Shared Enter handler: finds the control again by name across all child containers and
        /// applies the current-control highlight colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = base.Controls.Find(((Control)sender).Name, searchAllChildren: true);
            if (Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
            }
        }

        /// <summary>
        /// Counterpart to obj_KeyDown_Enter; it restores the normal colour on the first control
        /// with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = base.Controls.Find(((Control)sender).Name, searchAllChildren: true);
            if (Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
            }
        }

        /// <summary>
        /// Queries the insurance plans, binds them to the grid and sizes the columns; an empty
        /// result clears the grid and hides the count label.
        /// </summary>
        private void btnGetData_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string text = "";
                // Index 0 is the "Select" placeholder row, so picking it or nothing at all lists
                // every plan without a group filter.
                if (cmbInsuranceGroup.SelectedIndex > 0)
                {
                    // The selected Recordid is compared as a string, with single quotes doubled;
                    // plans whose PlanGroupID is null are treated as group '0'.
                    text = " and isnull(rx_insurance.PlanGroupID,'0') = '" + cmbInsuranceGroup.SelectedValue.ToString().Replace("'", "''") + "' ";
                }
                // SNo numbers the rows 1, 2, 3… in PlanName order, and GroupName comes from a
                // correlated subquery that takes the first matching group row. The WHERE clause
                // already ends the statement, so the group filter can be appended with a plain "
                // and ...".
                string text2 = "SELECT ROW_NUMBER() over (order by PlanName) as SNo,PlanName,PlanCode,Phone, Plan_Bin AS 'Bin#', Processor_Control AS 'Proc Ctrl#',(select top 1 GroupName from Rx_InsuranceGroup where Rx_InsuranceGroup.RecordID=rx_insurance.PlanGroupID) GroupName  FROM rx_insurance where rx_insurance.RecordID!=0 ";
                DataTable dataTable = DB.GetData(text2 + text);
                dataTable.DefaultView.RowFilter = "";
                if (dataTable.Rows.Count > 0)
                {
                    dataTable.DefaultView.RowFilter = "";
                    dgvReport.DataSource = dataTable;
                    ClsGeneral.DgvSetting(dgvReport, addSelect: false, "", "SNo");
                    dgvReport.DefaultCellStyle.Font = new Font(dgvReport.DefaultCellStyle.Font.FontFamily, 8f);
                    // These column names must match the aliases in the query above; a renamed
                    // alias makes the lookup return null, and the resulting exception goes to the
                    // catch block below.
                    dgvReport.Columns["SNo"].Width = 40;
                    dgvReport.Columns["PlanName"].Width = 400;
                    dgvReport.Columns["PlanCode"].Width = 200;
                    dgvReport.Columns["Phone"].Width = 100;
                    dgvReport.Columns["Bin#"].Width = 100;
                    dgvReport.Columns["Proc Ctrl#"].Width = 120;
                    dgvReport.Columns["GroupName"].Width = 200;
                    lblTotalRecord.Visible = true;
                    // The count is taken from the grid rows after binding, not from the DataTable.
                    lblTotalRecord.Text = "Total Records : " + dgvReport.Rows.Count;
                }
                else
                {
                    Validation.v.MsgBox("Records Not Found..!!");
                    dgvReport.DataSource = null;
                    lblTotalRecord.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "DynamicReport";
                string moduleName = "btnGetData_Click_1";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides every visible grid column whose name does not appear in visiblecolumns, builds the
        /// print document, and shows it in a preview dialog.
        /// </summary>
        private void PrintReport(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn column in dgvReport.Columns)
                {
                    if (dgvReport.Columns[column.Name].Visible)
                    {
                        // The match is a substring test on the selected-columns string, not an
                        // exact name match, so any column whose name occurs inside that string
                        // stays visible.
                        if (!visiblecolumns.Contains(column.Name))
                        {
                            dgvReport.Columns[column.Name].Visible = false;
                            // Only the columns hidden here are recorded, so EndPrint leaves
                            // columns that were already hidden before printing unchanged.
                            AllVisibleColumns = AllVisibleColumns + column.Name + ",";
                        }
                    }
                }
                // Must run after the columns are hidden so the printer setup sees only the chosen
                // columns.
                ClsGeneral.DgvPrinting(dgvReport, printDocument1, label1.Text, DtpFromDate, dtpToDate);
                PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
                printPreviewDialog.Document = printDocument1;
                ClsGeneral.BackGroundPopup(printPreviewDialog);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "InsuranceListReport";
                string moduleName = "PrintReport";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Lets the user choose up to 8 columns in PrintSelectPopup, then passes the chosen list to
        /// PrintReport.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvReport.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("Record not found.");
                    return;
                }
                PrintSelectPopup printSelectPopup = new PrintSelectPopup();
                printSelectPopup.originalGRDView = dgvReport;
                ClsGeneral.MDIFormSetting(printSelectPopup);
                printSelectPopup.maxcolallowed = 8;
                printSelectPopup.txtSNo.Focus();
                printSelectPopup.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(printSelectPopup);
                // An empty selection after the popup returns means nothing was chosen, so nothing
                // is printed.
                if (printSelectPopup.selectedcolumns == "")
                {
                    return;
                }
                try
                {
                    // This inner catch shows the message but does not log it; PrintReport already
                    // logs its own errors.
                    PrintReport(printSelectPopup.selectedcolumns);
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
            }
            catch (Exception ex2)
            {
                Validation.v.MsgBox(ex2.Message);
                string programName = "InsuranceListReport";
                string moduleName = "btnPrint_Click";
                string message = ex2.Message;
                Exception ex3 = ex2;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex3, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Draws one page through ClsGeneral.MyDataGridViewPrinter; HasMorePages is set to true
        /// only when the printer reports that rows remain.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool hasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (hasMorePages)
                {
                    e.HasMorePages = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "InsuranceListReport";
                string moduleName = "printDocument1_PrintPage";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Undoes PrintReport's column hiding once the print job or preview rendering ends, by
        /// showing every hidden column named in AllVisibleColumns. This uses the same substring
        /// test, so a hidden column whose name occurs inside that list is shown again as well.
        /// </summary>
        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            foreach (DataGridViewColumn column in dgvReport.Columns)
            {
                if (!dgvReport.Columns[column.Name].Visible && AllVisibleColumns.Contains(column.Name))
                {
                    dgvReport.Columns[column.Name].Visible = true;
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing onto a button highlights it just
        /// as hovering does.
        /// </summary>
        private void btnGetData_Enter(object sender, EventArgs e)
        {
            btnGetData_MouseEnter(sender, e);
        }

        private void btnGetData_Leave(object sender, EventArgs e)
        {
            btnGetData_MouseLeave(sender, e);
        }

        private void btnGetData_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Resets the button's appearance through EnabledButton, passing its current Enabled state.
        /// </summary>
        private void btnGetData_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[1]
            {
            (Button)sender
            }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Exports the grid under the title "Insurance List" and passes progressBar1, which starts
        /// hidden, to ClsGeneral.ExportReport.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvReport.Rows.Count > 0)
                {
                    // The success message appears only when ExportReport returns true; a false
                    // result shows nothing here.
                    if (ClsGeneral.ExportReport(dgvReport, "Insurance List", progressBar1))
                    {
                        Validation.v.MsgBox("Insurance List Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("Record not found.");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                string programName = "InsuranceListReport";
                string moduleName = "btnExport_Click";
                string message = ex.Message;
                Exception ex2 = ex;
                bool isTesting = GlobalData.GlobalVariables.IsTesting;
                string pharmacyName = GlobalData.GlobalVariables.PharmacyName;
                string applicationFolderName = GlobalData.GlobalVariables.ApplicationFolderName;
                Errorlog.WriteError(programName, moduleName, message, ex2, isTesting, pharmacyName, applicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void PrescriberListReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 27 is the Escape key.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void dgvReport_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any exception from the sort setup is ignored, so a failed sort leaves the grid
                // as it was.
                ClsGeneral.DgvSortingSetting(dgvReport);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the components container, which owns toolTip1, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and connects every event handler used above. Print,
        /// Generate, Cancel and Export all share the btnGetData focus and hover handlers, and the
        /// combo uses the obj_KeyDown pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dgvReport = new DataGridView();
            this.btnPrint = new Button();
            this.printDocument1 = new PrintDocument();
            this.btnGetData = new Button();
            this.btnCancel = new Button();
            this.grpControl = new Panel();
            this.btnExport = new Button();
            this.progressBar1 = new ProgressBar();
            this.label1 = new Label();
            this.lblTotalRecord = new Label();
            this.toolTip1 = new ToolTip(this.components);
            this.lblTransferFrom = new Label();
            this.cmbInsuranceGroup = new ComboBox();
            ((ISupportInitialize)this.dgvReport).BeginInit();
            this.grpControl.SuspendLayout();
            base.SuspendLayout();

            this.dgvReport.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Location = new Point(4, 43);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Size = new Size(1419, 721);
            this.dgvReport.TabIndex = 564262;
            this.dgvReport.TabStop = false;
            this.dgvReport.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvReport_ColumnHeaderMouseClick);

            this.btnPrint.Location = new Point(752, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeft = RightToLeft.No;
            this.btnPrint.Size = new Size(81, 27);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Report\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new EventHandler(this.btnGetData_Enter);
            this.btnPrint.Leave += new EventHandler(this.btnGetData_Leave);
            this.btnPrint.MouseEnter += new EventHandler(this.btnGetData_MouseEnter);
            this.btnPrint.MouseLeave += new EventHandler(this.btnGetData_MouseLeave);

            this.printDocument1.EndPrint += new PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new PrintPageEventHandler(this.printDocument1_PrintPage);

            this.btnGetData.Location = new Point(588, 4);
            this.btnGetData.Name = "btnGetData";
            this.btnGetData.RightToLeft = RightToLeft.No;
            this.btnGetData.Size = new Size(154, 27);
            this.btnGetData.TabIndex = 0;
            this.btnGetData.Text = "&Generate Report";
            this.toolTip1.SetToolTip(this.btnGetData, "Generate\r\nAlt + G");
            this.btnGetData.UseVisualStyleBackColor = true;
            this.btnGetData.Click += new EventHandler(this.btnGetData_Click_1);
            this.btnGetData.Enter += new EventHandler(this.btnGetData_Enter);
            this.btnGetData.Leave += new EventHandler(this.btnGetData_Leave);
            this.btnGetData.MouseEnter += new EventHandler(this.btnGetData_MouseEnter);
            this.btnGetData.MouseLeave += new EventHandler(this.btnGetData_MouseLeave);

            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(934, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.RightToLeft = RightToLeft.No;
            this.btnCancel.Size = new Size(81, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnGetData_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnGetData_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnGetData_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnGetData_MouseLeave);

            this.grpControl.Controls.Add(this.lblTransferFrom);
            this.grpControl.Controls.Add(this.cmbInsuranceGroup);
            this.grpControl.Controls.Add(this.btnExport);
            this.grpControl.Controls.Add(this.progressBar1);
            this.grpControl.Controls.Add(this.label1);
            this.grpControl.Controls.Add(this.lblTotalRecord);
            this.grpControl.Controls.Add(this.btnCancel);
            this.grpControl.Controls.Add(this.btnPrint);
            this.grpControl.Controls.Add(this.btnGetData);
            this.grpControl.Location = new Point(4, 4);
            this.grpControl.Name = "grpControl";
            this.grpControl.Size = new Size(1419, 37);
            this.grpControl.TabIndex = 564267;

            this.btnExport.DialogResult = DialogResult.Cancel;
            this.btnExport.Location = new Point(843, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.RightToLeft = RightToLeft.No;
            this.btnExport.Size = new Size(81, 27);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Export Report\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new EventHandler(this.btnGetData_Enter);
            this.btnExport.Leave += new EventHandler(this.btnGetData_Leave);
            this.btnExport.MouseEnter += new EventHandler(this.btnGetData_MouseEnter);
            this.btnExport.MouseLeave += new EventHandler(this.btnGetData_MouseLeave);

            this.progressBar1.Location = new Point(1306, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(106, 17);
            this.progressBar1.TabIndex = 83;
            this.progressBar1.Visible = false;

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new Size(128, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Insurance List";

            this.lblTotalRecord.AutoSize = true;
            this.lblTotalRecord.Location = new Point(1021, 11);
            this.lblTotalRecord.Name = "lblTotalRecord";
            this.lblTotalRecord.Size = new Size(82, 13);
            this.lblTotalRecord.TabIndex = 564268;
            this.lblTotalRecord.Text = "No. of Records:";
            this.lblTotalRecord.Visible = false;

            this.lblTransferFrom.AutoSize = true;
            this.lblTransferFrom.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTransferFrom.Location = new Point(330, 11);
            this.lblTransferFrom.Name = "lblTransferFrom";
            this.lblTransferFrom.Size = new Size(67, 14);
            this.lblTransferFrom.TabIndex = 767565013;
            this.lblTransferFrom.Text = "Plan Group";

            this.cmbInsuranceGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbInsuranceGroup.DropDownWidth = 200;
            this.cmbInsuranceGroup.FormattingEnabled = true;
            this.cmbInsuranceGroup.Items.AddRange(new object[] { "No", "Yes" });
            this.cmbInsuranceGroup.Location = new Point(403, 8);
            this.cmbInsuranceGroup.Name = "cmbInsuranceGroup";
            this.cmbInsuranceGroup.Size = new Size(175, 21);
            this.cmbInsuranceGroup.TabIndex = 767565012;
            this.cmbInsuranceGroup.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbInsuranceGroup.Leave += new EventHandler(this.obj_KeyDown_Leave);

            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1428, 768);
            base.Controls.Add(this.grpControl);
            base.Controls.Add(this.dgvReport);
            base.Name = "InsuranceListReport";
            this.Text = "Insurance List";
            base.Load += new EventHandler(this.InsuranceListReport_Load);
            base.KeyDown += new KeyEventHandler(this.PrescriberListReport_KeyDown);
            ((ISupportInitialize)this.dgvReport).EndInit();
            this.grpControl.ResumeLayout(false);
            this.grpControl.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}

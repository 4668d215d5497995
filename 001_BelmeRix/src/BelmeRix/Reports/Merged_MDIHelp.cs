/*
 * Two Windows Forms screens live here: an empty notes report form, and a patient referral report
 * that counts prescriptions per patient over a date range. The referral form checks the user's
 * rights in its constructor, then on Load fills the reference combo from Rx_PatientReferialMaster
 * and sets default dates. The user filters either by referral source or, with the Patient checkbox
 * ticked, by one patient. Generate builds a SQL query from these filters and binds the result to
 * dgvList, which Export then hands to ClsGeneral.ExportReport. Enter-key handlers move focus
 * through the inputs in order, and focus handlers highlight the current control.
 */
using GlobalData;
using GARLADOR;
using GARLADOR.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace BelmeRix.Reports {
    /// <summary>
    /// Holds only a components container and a caption; it has no controls or data loading of its
    /// own.
    /// </summary>
    public class PatientNotesReport : Form {
        private IContainer components;
        public PatientNotesReport() {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "PatientNotesReport";
        }
    }
}
namespace BelmeRix.Reports {
    /// <summary>
    /// Prescription counts per patient for either one referral source or one chosen patient,
    /// limited to a fill-date range.
    /// </summary>
    public class PatientReferenceReport : Form {
        /// <summary>
        /// Holds only the result of the most recent Controls.Find call from the focus handlers.
        /// </summary>
        private Control[] Allctrls;
        private Panel grpPatientUsageSummary;
        private Label lblReferenceType;
        private ComboBox cmbReferenceType;
        private Button btnCancel;
        private Button btnExport;
        private Label lblHeader;
        private Button btnGenReport;
        private Button btnPrintSummary;
        private Date dtpTo;
        private Label lblTo;
        private Date dtpFrom;
        private Label lblFrom;
        /// <summary>
        /// Patient search box whose Tag is read as the chosen patient's RecordID when the report
        /// runs in patient mode.
        /// </summary>
        private SearchCombo txtPatienName;
        private ProgressBar progressBar1;
        private Label lblPatientName;
        private DataGridView dgvList;
        /// <summary>
        /// Hidden grid handed to txtPatienName as SetCtr.
        /// </summary>
        private DataGridView dgvPatientSearch;
        private CheckBox chkPatient;
        private IContainer components;
        public PatientReferenceReport() {
            // Only "FullAccess" and "ReadOnly" let the form open; any other rights value shows a
            // message and closes it before InitializeComponent runs.
            string userRights = ClsGeneral.GetUserRights("277");
            if (userRights != "FullAccess" && userRights != "ReadOnly") {
                Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                this.Close();
                return;
            }
            this.InitializeComponent();
            this.Tag = true;
            // ReadOnly users see the form, but every control on it is disabled.
            if (userRights == "ReadOnly") {
                base.Enabled = false;
            }
        }
        private void PatientReferenceReport_Load(object sender, EventArgs e) {
            this.FillReference();
            this.txtPatienName.TextBox1.Width = this.txtPatienName.Width;
            // The From date defaults to one month before GlobalVariables.CurrentDate. AddMonths
            // moves a day such as the 31st back to the last day of a shorter month.
            this.dtpFrom.Text = GlobalVariables.CurrentDate.Date.AddMonths(-1).ToShortDateString();
            this.dtpTo.Text = GlobalVariables.CurrentDate.ToShortDateString();
            // The form always opens in reference mode, with the patient search hidden and the
            // checkbox cleared.
            this.lblPatientName.Visible = false;
            this.txtPatienName.Visible = false;
            this.chkPatient.Checked = false;
            this.cmbReferenceType.Focus();
            this.cmbReferenceType.Select();
        }
        private void FillReference() {
            DataTable dataTable = null;
            try {
                dataTable = new DataTable();
                dataTable = GARLADOR.BLL.DB.GetData("Select recordid,name from Rx_PatientReferialMaster where active = 1");
                if (dataTable != null) {
                    // Inserts a placeholder row at index 0 with id "0" and text "Select".
                    // btnGenReport treats SelectedIndex 0 as "no reference chosen".
                    DataRow dataRow = dataTable.NewRow();
                    dataTable.Rows.InsertAt(dataRow, 0);
                    dataTable.Rows[0][0] = "0";
                    dataTable.Rows[0][1] = "Select";
                    // Marks the inserted row as unchanged, so the table reads as freshly loaded
                    // data.
                    dataTable.AcceptChanges();
                    this.cmbReferenceType.DataSource = dataTable;
                    this.cmbReferenceType.DisplayMember = "Name";
                    this.cmbReferenceType.ValueMember = "RecordID";
                    // If GetData returns null, this block is skipped and the combo keeps the
                    // LTC/Retail/All items added in InitializeComponent.
                    this.cmbReferenceType.SelectedIndex = 0;
                }
            } catch (Exception ex) {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Patient", "FillReference", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(new object[] { GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName }));
            }
        }
        private void btnGenReport_Click(object sender, EventArgs e) {
            try {
                Convert.ToDateTime(this.dtpFrom.Value);
                Convert.ToDateTime(this.dtpTo.Value);
                // The range is rejected only when From is later than To. Equal dates pass and
                // cover a single day.
                if (DateTime.Compare(Convert.ToDateTime(this.dtpFrom.Value), Convert.ToDateTime(this.dtpTo.Value)) > 0) {
                    Validation.v.MsgBox("From Date should be less than To Date");
                } else {
                    Cursor.Current = Cursors.WaitCursor;
                    // In patient mode, an empty Tag means no patient has been picked from the
                    // search list.
                    if (this.txtPatienName.Visible && this.txtPatienName.Tag.ToString() == "") {
                        Validation.v.MsgBox("Invalid Patient Name");
                        this.txtPatienName.TextBox1.Focus();
                        this.txtPatienName.TextBox1.Select();
                    } else {
                        string str = "";
                        // Counts process rows per patient for the listed RxStatus values,
                        // numbering rows by patient name. Both dates are sent as MM/dd/yyyy, and
                        // BETWEEN includes both ends of the range.
                        string str1 = string.Concat(string.Concat("select Row_Number() Over(order by pat.pname asc ) AS 'SNo',pat.pname as PatientName,count ( *)as RxCount  from rx_process pr inner join   rx_patient pat on pat.recordid=pr.PatientID inner join rx_patientreferialmaster PatRef on PatRef.recordid=pat.Reference where RxStatus in (SELECT [value] FROM dbo.fn_ParseDelimitedStrings('1,3,5,8,9,10',',')) and "), "CONVERT(DATETIME,pr.Fill_Date) BETWEEN CONVERT(DATETIME, '", this.dtpFrom.Value.ToString("MM/dd/yyyy"), "') AND CONVERT(DATETIME, '", this.dtpTo.Value.ToString("MM/dd/yyyy"), "')");
                        if (!this.txtPatienName.Visible) {
                            // Reference mode needs a real entry. Index 0 is the "Select"
                            // placeholder, so this returns without querying.
                            if (this.cmbReferenceType.SelectedIndex == 0) {
                                Validation.v.MsgBox("Select Reference..!!");
                                this.cmbReferenceType.Focus();
                                return;
                            } else {
                                // The selected RecordID becomes the reference filter, followed by
                                // the GROUP BY that the count needs.
                                str = string.Concat(new object[] { "and reference = ", Convert.ToInt64(this.cmbReferenceType.SelectedValue), "  group by pr.patientID ,PName " });
                            }
                        } else if (this.txtPatienName.TextBox1.Text != "") {
                            // Patient mode filters on the id held in the search box's Tag.
                            str = string.Concat(new string[] { " and pr.patientId = ", Convert.ToInt64(this.txtPatienName.Tag).ToString(), "  group by pr.patientID ,PName " });
                        }
                        DataTable rows = GARLADOR.BLL.DB.GetData(string.Concat(str1, str));
                        // An empty result hides the grid rather than showing an empty one.
                        if (rows.Rows.Count > 0) {
                            this.dgvList.Visible = true;
                            this.dgvList.DataSource = rows;
                            this.dgvWidth();
                        } else {
                            this.dgvList.Visible = false;
                            Validation.v.MsgBox("Record Not Found");
                        }
                    }
                }
            } catch (Exception exception) {
                Validation.v.MsgBox(exception.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientReferenceReport", "PatientReferenceReport_Load", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(new object[] { GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName }));
            }
        }
        /// <summary>
        /// Styles the bound result grid. It must run only after binding, because it reads the SNo
        /// column by name.
        /// </summary>
        public void dgvWidth() {
            ClsGeneral.DgvSetting(this.dgvList, false, "", "SNo,RxCount");
            DataGridView grid = this.dgvList;
            // Keeps the grid's current font family and only sets the size to 8 points.
            grid.DefaultCellStyle.Font = new Font(grid.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
            this.dgvList.Columns["SNo"].Width = 40;
            this.dgvList.Columns["SNo"].HeaderText = "";
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            this.Close();
        }
        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, so tabbing and hovering look
        /// the same.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e) {
            this.btnSearchRx_MouseEnter(sender, e);
        }
        private void btnSearchRx_Leave(object sender, EventArgs e) {
            this.btnSearchRx_MouseLeave(sender, e);
        }
        private void btnSearchRx_MouseEnter(object sender, EventArgs e) {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's look according to whether it is currently enabled.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e) {
            Button button = (Button)sender;
            ClsGeneral.EnabledButton(new Button[] { button }, button.Enabled);
        }
        private void obj_KeyDown_Enter(object sender, EventArgs e) {
            // Searches every nested container for controls with the sender's name and highlights
            // the first match.
            this.Allctrls = base.Controls.Find(((Control)sender).Name, true);
            Control[] foundControls = this.Allctrls;
            if (foundControls.Length != 0) {
                ClsGeneral.setctrlbackcoloronCurrentControl(foundControls[0]);
            }
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e) {
            // Same lookup as obj_KeyDown_Enter, but resets the highlight when focus leaves.
            this.Allctrls = base.Controls.Find(((Control)sender).Name, true);
            Control[] foundControls = this.Allctrls;
            if (foundControls.Length != 0) {
                ClsGeneral.setctrlbackcoloronControl(foundControls[0]);
            }
        }
        private void chkPatient_CheckedChanged(object sender, EventArgs e) {
            // cmbReferenceType and txtPatienName sit at the same spot, so this swaps which filter
            // is visible. It also clears the patient text each time patient mode is turned on.
            if (this.chkPatient.Checked) {
                this.lblPatientName.Visible = true;
                this.txtPatienName.Visible = true;
                this.lblReferenceType.Visible = false;
                this.cmbReferenceType.Visible = false;
                this.txtPatienName.TextBox1.Focus();
                this.txtPatienName.TextBox1.Select();
                this.txtPatienName.TextBox1.Text = string.Empty;
                return;
            }
            this.lblPatientName.Visible = false;
            this.txtPatienName.Visible = false;
            this.lblReferenceType.Visible = true;
            this.cmbReferenceType.Visible = true;
            this.cmbReferenceType.Focus();
            this.cmbReferenceType.Select();
            // Leaving patient mode puts the reference combo back on the "Select" placeholder, so a
            // new choice is needed before generating.
            this.cmbReferenceType.SelectedIndex = 0;
        }
        private void cmbReferenceType_KeyPress(object sender, KeyPressEventArgs e) {
            // Enter moves focus along a fixed chain: reference or patient, then the checkbox, From
            // date, To date and Generate button.
            if (e.KeyChar == '\r') {
                this.chkPatient.Focus();
                this.chkPatient.Select();
            }
        }
        private void txtPatienName_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                this.chkPatient.Focus();
                this.chkPatient.Select();
            }
        }
        private void chkPatient_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                this.dtpFrom.Focus();
                this.dtpFrom.Select();
            }
        }
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                this.dtpTo.Focus();
                this.dtpTo.Select();
            }
        }
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == '\r') {
                this.btnGenReport.Focus();
                this.btnGenReport.Select();
            }
        }
        private void PatientReferenceReport_KeyDown(object sender, KeyEventArgs e) {
            try {
                // Escape closes the form.
                if (e.KeyCode == Keys.Escape) {
                    this.Close();
                }
            } catch (Exception exception) {
                Validation.v.MsgBox(exception.Message);
                GARLADOR.BLL.Errorlog.WriteError("PatientReferenceReport", "PatientReferenceReport_KeyDown", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(new object[] { GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName }));
            }
        }
        private void btnExport_Click(object sender, EventArgs e) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                // Export runs only when the grid has rows; the progress bar is passed on to
                // ClsGeneral.ExportReport.
                if (this.dgvList.Rows.Count > 0) {
                    if (ClsGeneral.ExportReport(this.dgvList, "PatientReferenceReport", this.progressBar1)) {
                        Validation.v.MsgBox("Patient Reference Exported Successfully..!!");
                    }
                } else {
                    Validation.v.MsgBox("Patient Reference not found.");
                }
            } catch (Exception exception) {
                Validation.v.MsgBox(exception.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PatientReferenceReportt", "btnExport_Click", exception.Message, exception, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, string.Concat(new object[] { GlobalVariables.ApplicationFolderName, " -  ", GlobalVariables.ApplicationVersion, " -  ", GlobalVariables.ComputerName }));
            } finally {
                // Resets the wait cursor whether the export succeeds or throws.
                Cursor.Current = Cursors.Default;
            }
        }
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e) {
            try {
                // Sorting is left to ClsGeneral.DgvSortingSetting, and any exception it throws is
                // ignored.
                ClsGeneral.DgvSortingSetting(this.dgvList);
            } catch {
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. The reference combo's three designer items are replaced once
        /// FillReference sets a DataSource. The patient search box and its hidden result grid are
        /// wired together through SetCtr, and the Enter, Leave and KeyPress events are attached to
        /// the handlers above.
        /// </summary>
        private void InitializeComponent() {
            this.grpPatientUsageSummary = new Panel();
            this.chkPatient = new CheckBox();
            this.lblReferenceType = new Label();
            this.btnCancel = new Button();
            this.btnExport = new Button();
            this.lblHeader = new Label();
            this.btnGenReport = new Button();
            this.btnPrintSummary = new Button();
            this.dtpTo = new Date();
            this.lblTo = new Label();
            this.dtpFrom = new Date();
            this.lblFrom = new Label();
            this.txtPatienName = new SearchCombo();
            this.dgvPatientSearch = new DataGridView();
            this.progressBar1 = new ProgressBar();
            this.lblPatientName = new Label();
            this.cmbReferenceType = new ComboBox();
            this.dgvList = new DataGridView();
            this.grpPatientUsageSummary.SuspendLayout();
            ((ISupportInitialize)this.dgvPatientSearch).BeginInit();
            ((ISupportInitialize)this.dgvList).BeginInit();
            this.SuspendLayout();
            this.grpPatientUsageSummary.Controls.Add(this.chkPatient);
            this.grpPatientUsageSummary.Controls.Add(this.lblReferenceType);
            this.grpPatientUsageSummary.Controls.Add(this.btnCancel);
            this.grpPatientUsageSummary.Controls.Add(this.btnExport);
            this.grpPatientUsageSummary.Controls.Add(this.lblHeader);
            this.grpPatientUsageSummary.Controls.Add(this.btnGenReport);
            this.grpPatientUsageSummary.Controls.Add(this.btnPrintSummary);
            this.grpPatientUsageSummary.Controls.Add(this.dtpTo);
            this.grpPatientUsageSummary.Controls.Add(this.lblTo);
            this.grpPatientUsageSummary.Controls.Add(this.dtpFrom);
            this.grpPatientUsageSummary.Controls.Add(this.lblFrom);
            this.grpPatientUsageSummary.Controls.Add(this.progressBar1);
            this.grpPatientUsageSummary.Controls.Add(this.lblPatientName);
            this.grpPatientUsageSummary.Controls.Add(this.cmbReferenceType);
            this.grpPatientUsageSummary.Controls.Add(this.txtPatienName);
            this.grpPatientUsageSummary.Location = new Point(3, 3);
            this.grpPatientUsageSummary.Name = "grpPatientUsageSummary";
            this.grpPatientUsageSummary.Size = new Size(1421, 53);
            this.grpPatientUsageSummary.TabIndex = 87;
            this.chkPatient.AutoSize = true;
            this.chkPatient.Location = new Point(494, 28);
            this.chkPatient.Name = "chkPatient";
            this.chkPatient.Size = new Size(62, 17);
            this.chkPatient.TabIndex = 100;
            this.chkPatient.Text = "Patient ";
            this.chkPatient.UseVisualStyleBackColor = true;
            this.chkPatient.CheckedChanged += new EventHandler(this.chkPatient_CheckedChanged);
            this.chkPatient.KeyPress += new KeyPressEventHandler(this.chkPatient_KeyPress);
            this.lblReferenceType.AutoSize = true;
            this.lblReferenceType.Location = new Point(221, 30);
            this.lblReferenceType.Name = "lblReferenceType";
            this.lblReferenceType.Size = new Size(57, 13);
            this.lblReferenceType.TabIndex = 99;
            this.lblReferenceType.Text = "Reference";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(1115, 24);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(94, 25);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnExport.Location = new Point(1013, 23);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(80, 25);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnExport.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnExport.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            this.btnExport.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(4, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(170, 16);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Patient Referral Report";
            this.btnGenReport.Location = new Point(873, 23);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new Size(118, 25);
            this.btnGenReport.TabIndex = 3;
            this.btnGenReport.Text = "Ge&nerate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new EventHandler(this.btnSearchRx_Enter);
            this.btnGenReport.Leave += new EventHandler(this.btnSearchRx_Leave);
            this.btnGenReport.MouseEnter += new EventHandler(this.btnSearchRx_MouseEnter);
            this.btnGenReport.MouseLeave += new EventHandler(this.btnSearchRx_MouseLeave);
            this.btnPrintSummary.Location = new Point(1215, 25);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new Size(80, 25);
            this.btnPrintSummary.TabIndex = 4;
            this.btnPrintSummary.Text = "&Print";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Visible = false;
            this.dtpTo.CustomFormat = "yyyy-MM-dd";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new Font("Arial", 7f, FontStyle.Bold);
            this.dtpTo.Format = DateTimePickerFormat.Short;
            this.dtpTo.Location = new Point(750, 27);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(102, 18);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.Value = new DateTime(2013, 12, 2, 0, 0, 0, 0);
            this.dtpTo.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.dtpTo.KeyPress += new KeyPressEventHandler(this.dtpTo_KeyPress);
            this.dtpTo.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(725, 30);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            this.dtpFrom.CustomFormat = "yyyy-MM-dd";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new Font("Arial", 7f, FontStyle.Bold);
            this.dtpFrom.Format = DateTimePickerFormat.Short;
            this.dtpFrom.Location = new Point(598, 27);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(102, 18);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.Value = new DateTime(2013, 12, 2, 0, 0, 0, 0);
            this.dtpFrom.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.dtpFrom.KeyPress += new KeyPressEventHandler(this.dtpFrom_KeyPress);
            this.dtpFrom.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(565, 30);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            this.txtPatienName.AllowThreading = 0;
            this.txtPatienName.BackColor = Color.Transparent;
            this.txtPatienName.CtrlType = "Patient";
            this.txtPatienName.DatabaseName = "";
            this.txtPatienName.DirectSearch = true;
            this.txtPatienName.DisplayMember = "PName";
            this.txtPatienName.Filter = "";
            this.txtPatienName.HidenMember = "RecordID,ChargeAccount";
            this.txtPatienName.LoadProfileData = false;
            this.txtPatienName.Location = new Point(289, 27);
            this.txtPatienName.Name = "txtPatienName";
            this.txtPatienName.Password = "";
            this.txtPatienName.Query = " ";
            this.txtPatienName.QueryName = "";
            this.txtPatienName.SearchingMember = "";
            this.txtPatienName.ServerName = "";
            this.txtPatienName.SetCtr = this.dgvPatientSearch;
            this.txtPatienName.Size = new Size(197, 21);
            this.txtPatienName.TabIndex = 0;
            this.txtPatienName.Tag = "";
            this.txtPatienName.ThreadPriority = SearchCombo.ThreadingPriority.Normal;
            this.txtPatienName.TotalRowAllowed = 10;
            this.txtPatienName.UserId = "";
            this.txtPatienName.ValueMember = "RecordID";
            this.txtPatienName.x = 0;
            this.txtPatienName.XMLFieldDisplay = "";
            this.txtPatienName.XmlFilePath = "";
            this.txtPatienName.y = 0;
            this.txtPatienName.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtPatienName.KeyPress += new KeyPressEventHandler(this.txtPatienName_KeyPress);
            this.txtPatienName.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.dgvPatientSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientSearch.Location = new Point(12, 69);
            this.dgvPatientSearch.Name = "dgvPatientSearch";
            this.dgvPatientSearch.Size = new Size(921, 540);
            this.dgvPatientSearch.TabIndex = 100;
            this.dgvPatientSearch.TabStop = false;
            this.dgvPatientSearch.Visible = false;
            this.progressBar1.Location = new Point(343, 8);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(574, 12);
            this.progressBar1.TabIndex = 93;
            this.progressBar1.Visible = false;
            this.lblPatientName.AutoSize = true;
            this.lblPatientName.Location = new Point(212, 31);
            this.lblPatientName.Name = "lblPatientName";
            this.lblPatientName.Size = new Size(71, 13);
            this.lblPatientName.TabIndex = 91;
            this.lblPatientName.Text = "Patient Name";
            this.cmbReferenceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbReferenceType.FormattingEnabled = true;
            this.cmbReferenceType.Items.AddRange(new object[] { "LTC", "Retail", "All" });
            this.cmbReferenceType.Location = new Point(289, 26);
            this.cmbReferenceType.Name = "cmbReferenceType";
            this.cmbReferenceType.Size = new Size(197, 21);
            this.cmbReferenceType.TabIndex = 98;
            this.cmbReferenceType.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.cmbReferenceType.KeyPress += new KeyPressEventHandler(this.cmbReferenceType_KeyPress);
            this.cmbReferenceType.Leave += new EventHandler(this.obj_KeyDown_Leave);
            this.dgvList.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new Point(3, 58);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new Size(1421, 706);
            this.dgvList.TabIndex = 100;
            this.dgvList.TabStop = false;
            this.dgvList.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1428, 768);
            this.Controls.Add(this.dgvPatientSearch);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.grpPatientUsageSummary);
            this.Name = "PatientReferenceReport";
            this.Text = "PatientReferenceReport";
            this.Load += new EventHandler(this.PatientReferenceReport_Load);
            this.KeyDown += new KeyEventHandler(this.PatientReferenceReport_KeyDown);
            this.grpPatientUsageSummary.ResumeLayout(false);
            this.grpPatientUsageSummary.PerformLayout();
            ((ISupportInitialize)this.dgvPatientSearch).EndInit();
            ((ISupportInitialize)this.dgvList).EndInit();
            this.ResumeLayout(false);
        }
    }
}

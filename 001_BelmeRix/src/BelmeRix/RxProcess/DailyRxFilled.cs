/*
 * Lists the prescriptions filled on one chosen day, filtered by a status choice, and shows their
 * count and summed total. On load the form selects the second status entry, sets the date to the
 * application's current date and queries without a message; the Generate button repeats the query
 * and reports when nothing is found. GetRxData picks one of three SQL queries from the combo
 * index, binds the result to the grid, sets column widths and sums the Total column into the
 * summary label. A double-clicked row passes its RxID values to the parent form, which is cast to
 * ProcessRx, so this form only works when hosted inside ProcessRx. The focus and hover handlers
 * only restyle controls through ClsGeneral.
 */
namespace BelmeRix.RxProcess
{
    using GARLADOR;
    using GARLADOR.BLL;
    using static GARLADOR.Validation;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public class DailyRxFilled : Form
    {
        private DataGridView dgvDisplayPrint;
        private Panel grpDetails;
        private System.Drawing.Printing.PrintDocument printDocument1;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbl____TotalRx;
        private GARLADOR.Date DtpFromDate;
        private System.Windows.Forms.Label lblFromDate;
        public System.Windows.Forms.ComboBox cmbRxStatus;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        /// <summary>
        /// Scratch array shared by the enter and leave handlers, overwritten on each call with the
        /// Controls.Find result for the sender's name.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        private System.ComponentModel.IContainer components = null;

        public DailyRxFilled()
        {
            this.Tag = true;
            this.InitializeComponent();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search includes children because cmbRxStatus sits inside the grpDetails panel,
            // not directly on the form; only the first match is restyled.
            this.Allctrls = base.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
            }
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = base.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
            }
        }

        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the
            // same as hovering over it.
            this.btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            this.btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to whether it is currently enabled.
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        private void DailyRxFilled_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is "Billed Rx#" in the items list, so the first query uses the billed
                // filter; the empty catch hides any failure during load.
                this.cmbRxStatus.SelectedIndex = 1;
                this.DtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate;
                // false suppresses the "no record" message when the form first opens with an empty
                // day.
                this.GetRxData(false);
            }
            catch
            {
            }
        }

        private void GetRxData(bool ShowMsg)
        {
            try
            {
                DataTable dataTable;
                Cursor.Current = Cursors.WaitCursor;
                // Index 1 (Billed) keeps statuses 1, 5, 8, 10, 9 and 3, index 2 (Unbilled) keeps
                // all others, and index 0 (All) applies no status filter; the selected columns are
                // identical in all three queries.
                if (this.cmbRxStatus.SelectedIndex == 1)
                {
                    // Fill_date goes through style 101 (MM/dd/yyyy) and back to datetime, which
                    // drops the time, so a fill at 3:45 PM on the picked day matches the picker
                    // value formatted the same way. Total takes Total when insuranceplanid is null
                    // or 0 and RxTotal otherwise, and Scan is Y only when scanrx is non-empty.
                    dataTable = DB.GetData("SELECT row_number() over (order by rx.fill_date desc) as 'SNo',rx.RxID,rx.RxPrintID Rx#,rx.pname Patient, rx.Drug_Name Drug,rx.PrescriberName Prescriber,rx.QtyFilled Qty,rx.RPH+'/'+rx.Tech RPH,mr.ShortDesc RxS, ds.ShortDesc DiS,case isnull(rx.insuranceplanid,0) when 0 then Total else RxTotal end as Total,case isnull(scanrx,'') when '' then 'N' else 'Y' end as Scan  from Rxv_Process rx left outer join mrxstatus mr on mr.id=rx.Rxstatus left outer join mRxDeliveryStatus ds on ds.id=rx.Dispense_Status where rx.RxStatus in (1,5,8,10,9,3) and convert(datetime, convert(varchar(15),rx.Fill_date,101)) = CONVERT(DATETIME, '" + this.DtpFromDate.Value.ToString("MM/dd/yyyy") + "')");
                }
                else if (this.cmbRxStatus.SelectedIndex == 2)
                {
                    dataTable = DB.GetData("SELECT row_number() over (order by rx.fill_date desc) as 'SNo',rx.RxID,rx.RxPrintID Rx#,rx.pname Patient, rx.Drug_Name Drug,rx.PrescriberName Prescriber,rx.QtyFilled Qty,rx.RPH+'/'+rx.Tech RPH,mr.ShortDesc RxS, ds.ShortDesc DiS,case isnull(rx.insuranceplanid,0) when 0 then Total else RxTotal end as Total,case isnull(scanrx,'') when '' then 'N' else 'Y' end as Scan  from Rxv_Process rx left outer join mrxstatus mr on mr.id=rx.Rxstatus left outer join mRxDeliveryStatus ds on ds.id=rx.Dispense_Status where rx.RxStatus not in (1,5,8,10,9,3) and convert(datetime, convert(varchar(15),rx.Fill_date,101)) = CONVERT(DATETIME, '" + this.DtpFromDate.Value.ToString("MM/dd/yyyy") + "')");
                }
                else
                {
                    dataTable = DB.GetData("SELECT row_number() over (order by rx.fill_date desc) as 'SNo',rx.RxID,rx.RxPrintID Rx#,rx.pname Patient, rx.Drug_Name Drug,rx.PrescriberName Prescriber,rx.QtyFilled Qty,rx.RPH+'/'+rx.Tech RPH,mr.ShortDesc RxS, ds.ShortDesc DiS,case isnull(rx.insuranceplanid,0) when 0 then Total else RxTotal end as Total,case isnull(scanrx,'') when '' then 'N' else 'Y' end as Scan  from Rxv_Process rx left outer join mrxstatus mr on mr.id=rx.Rxstatus left outer join mRxDeliveryStatus ds on ds.id=rx.Dispense_Status where  convert(datetime, convert(varchar(15),rx.Fill_date,101)) = CONVERT(DATETIME, '" + this.DtpFromDate.Value.ToString("MM/dd/yyyy") + "')");
                }
                // An empty result clears the grid and label instead of leaving the previous day's
                // rows on screen.
                if (dataTable.Rows.Count > 0)
                {
                    this.dgvDisplayPrint.DataSource = dataTable;
                    // Runs after binding because the grid's columns exist only once DataSource is
                    // set.
                    ClsGeneral.DgvSetting(this.dgvDisplayPrint, false, "Qty,Total", "SNo,RxS,DiS,Scan");
                    this.dgvDisplayPrint.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                    this.dgvDisplayPrint.DefaultCellStyle.Font = new Font(this.dgvDisplayPrint.DefaultCellStyle.Font.FontFamily, 8f, FontStyle.Regular);
                    this.dgvDisplayPrint.ScrollBars = ScrollBars.Vertical;
                    // These column names must match the SQL aliases exactly; a missing name makes
                    // the indexer return null, and the resulting exception is shown and logged by
                    // the outer catch.
                    this.dgvDisplayPrint.Columns["RxID"].Visible = false;
                    this.dgvDisplayPrint.Columns["SNo"].Width = 35;
                    this.dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                    this.dgvDisplayPrint.Columns["Rx#"].Width = 100;
                    this.dgvDisplayPrint.Columns["Patient"].Width = 300;
                    this.dgvDisplayPrint.Columns["Drug"].Width = 360;
                    this.dgvDisplayPrint.Columns["Prescriber"].Width = 200;
                    this.dgvDisplayPrint.Columns["Qty"].Width = 70;
                    this.dgvDisplayPrint.Columns["RPH"].Width = 80;
                    this.dgvDisplayPrint.Columns["RxS"].Width = 70;
                    this.dgvDisplayPrint.Columns["DiS"].Width = 70;
                    this.dgvDisplayPrint.Columns["Total"].Width = 90;
                    // Shows at least two and at most four decimals: 12.5 shows as 12.50 and
                    // 3.14159 as 3.1416.
                    this.dgvDisplayPrint.Columns["Total"].DefaultCellStyle.Format = "0.00##";
                    this.dgvDisplayPrint.Columns["Scan"].Width = 40;
                    double num = 0.0;
                    // Sums the values as displayed in the grid; the inner catch skips any row
                    // whose Total cannot be read, so one bad cell does not stop the total.
                    foreach (DataGridViewRow dataGridViewRow in (IEnumerable)this.dgvDisplayPrint.Rows)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(dataGridViewRow.Cells["Total"].Value.ToString().Trim()))
                            {
                                num += Convert.ToDouble(dataGridViewRow.Cells["Total"].Value.ToString().Trim());
                            }
                        }
                        catch
                        {
                        }
                    }
                    // The count comes from the DataTable, not the grid; with totals 12.5, 7.25 and
                    // 0 the label reads "Rx# : 3        Total : 19.75".
                    this.lbl____TotalRx.Text = "Rx# : " + dataTable.Rows.Count.ToString().Trim() + "        Total : " + $"{ num:0.00}";
                }
                else
                {
                    if (ShowMsg)
                    {
                        v.MsgBox("No Rcord Found");
                    }
                    this.lbl____TotalRx.Text = "";
                    this.dgvDisplayPrint.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user, then logged with the pharmacy name and the
                // application folder, version and computer name.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("DailyRxFilled", "GetRxData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Focus returns to Generate whether or not the query succeeded, so the next Enter
                // press runs the query again.
                Cursor.Current = Cursors.Arrow;
                this.button1.Focus();
                this.button1.Select();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvDisplayPrint_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex -1 is the header row, which carries no prescription.
                if (e.RowIndex > -1)
                {
                    // A cell may hold several IDs separated by commas, and non-numeric pieces are
                    // skipped. array2 is sized by the number of pieces, so skipped slots stay null
                    // at the end: "12,abc,15" gives entries for 12 and 15, then null. If the first
                    // piece is non-numeric, array2[0] is null and the access below throws, which
                    // the empty catch absorbs.
                    string[] array = this.dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');
                    RefillAction[] array2 = new RefillAction[array.Length];
                    int count = 0;
                    foreach (string text in array)
                    {
                        if (ClsGeneral.IsNumeric(text))
                        {
                            array2[count] = new RefillAction();
                            array2[count].OpenMode = "2";
                            array2[count].RxRecordIDForEdit = text;
                            count++;
                        }
                    }
                    if (array2.Length != 0)
                    {
                        // The first ID becomes both the record to edit and the comparison record,
                        // and the whole array is passed as ArrRxIDs. ControlRemoved is reset
                        // before LoadRxForm runs; a parent that is not ProcessRx throws an invalid
                        // cast that is silently swallowed.
                        ProcessRx processRx = (ProcessRx)base.ParentForm;
                        processRx.OpenMode = 2;
                        processRx.FromProfile = 1;
                        processRx.RxRecordIDForEdit = array2[0].RxRecordIDForEdit;
                        processRx.ArrRxIDs = array2;
                        processRx.RxRecordIDForCompare = array2[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        processRx.LoadRxForm();
                        processRx.SetCursor(true);
                    }
                }
            }
            catch
            {
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.GetRxData(true);
        }

        private void DtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves from the date to the status combo, and the combo's Enter moves to
            // Generate, forming a keyboard path date, status, Generate.
            if (e.KeyChar == '\r')
            {
                this.cmbRxStatus.Focus();
                this.cmbRxStatus.SelectAll();
            }
        }

        private void cmbRxStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.button1.Focus();
                this.button1.Select();
            }
        }

        /// <summary>
        /// Same row-opening logic as the content double-click handler, wired to the cell-level
        /// event so that double-clicking anywhere in a cell opens the Rx.
        /// </summary>
        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    string[] array = this.dgvDisplayPrint.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim().Split(',');
                    RefillAction[] array2 = new RefillAction[array.Length];
                    int count = 0;
                    foreach (string text in array)
                    {
                        if (ClsGeneral.IsNumeric(text))
                        {
                            array2[count] = new RefillAction();
                            array2[count].OpenMode = "2";
                            array2[count].RxRecordIDForEdit = text;
                            count++;
                        }
                    }
                    if (array2.Length != 0)
                    {
                        ProcessRx processRx = (ProcessRx)base.ParentForm;
                        processRx.OpenMode = 2;
                        processRx.FromProfile = 1;
                        processRx.RxRecordIDForEdit = array2[0].RxRecordIDForEdit;
                        processRx.ArrRxIDs = array2;
                        processRx.RxRecordIDForCompare = array2[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        processRx.LoadRxForm();
                        processRx.SetCursor(true);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the hosting ProcessRx form to load the monthly analysis screen in place of this
        /// one.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ((ProcessRx)base.ParentForm).LoadForm(new MonthlyRxAnalysis());
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal, not during finalization.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a header panel with the date, status and buttons above the grid. The
        /// three buttons are not tab stops and share the focus and hover styling handlers.
        /// btnCancel is the form's CancelButton, so Esc closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            this.grpDetails = new Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.cmbRxStatus = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.DtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lbl____TotalRx = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.dgvDisplayPrint = new DataGridView();
            this.printDocument1 = new PrintDocument();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvDisplayPrint).BeginInit();
            base.SuspendLayout();
            this.grpDetails.Controls.Add(this.button2);
            this.grpDetails.Controls.Add(this.button1);
            this.grpDetails.Controls.Add(this.cmbRxStatus);
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.DtpFromDate);
            this.grpDetails.Controls.Add(this.lblFromDate);
            this.grpDetails.Controls.Add(this.lbl____TotalRx);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(2, -1);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1422, 36);
            this.grpDetails.TabIndex = 29;
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button2.Location = new Point(911, 4);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(137, 27);
            this.button2.TabIndex = 564282;
            this.button2.TabStop = false;
            this.button2.Text = "Monthly Su&mmary";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.button2.Enter += new System.EventHandler(this.btnReport_Enter);
            this.button2.Leave += new System.EventHandler(this.btnReport_Leave);
            this.button2.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.button2.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.button1.Location = new Point(712, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 27);
            this.button1.TabIndex = 3;
            this.button1.TabStop = false;
            this.button1.Text = "Ge&nerate";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Enter += new System.EventHandler(this.btnReport_Enter);
            this.button1.Leave += new System.EventHandler(this.btnReport_Leave);
            this.button1.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.button1.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.cmbRxStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRxStatus.FormattingEnabled = true;
            this.cmbRxStatus.Items.AddRange(new object[] { "All", "Billed Rx#", "Unbilled Rx#" });
            this.cmbRxStatus.Location = new Point(546, 7);
            this.cmbRxStatus.Name = "cmbRxStatus";
            this.cmbRxStatus.Size = new System.Drawing.Size(162, 21);
            this.cmbRxStatus.TabIndex = 2;
            this.cmbRxStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatus.KeyPress += new KeyPressEventHandler(this.cmbRxStatus_KeyPress);
            this.cmbRxStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxStatus.MouseEnter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbRxStatus.MouseLeave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(477, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 14);
            this.label2.TabIndex = 564281;
            this.label2.Text = "Rx Status";
            this.DtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.DtpFromDate.Direction = "right";
            this.DtpFromDate.Font = new Font("Arial", 8.25f, FontStyle.Bold);
            this.DtpFromDate.Format = DateTimePickerFormat.Custom;
            this.DtpFromDate.Location = new Point(353, 7);
            this.DtpFromDate.Name = "DtpFromDate";
            this.DtpFromDate.Size = new System.Drawing.Size(116, 20);
            this.DtpFromDate.TabIndex = 1;
            this.DtpFromDate.Value = new System.DateTime(2015, 6, 18, 0, 0, 0, 0);
            this.DtpFromDate.KeyPress += new KeyPressEventHandler(this.DtpFromDate_KeyPress);
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.BackColor = Color.Transparent;
            this.lblFromDate.Font = new Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFromDate.Location = new Point(294, 10);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(49, 14);
            this.lblFromDate.TabIndex = 564279;
            this.lblFromDate.Text = "Fill Date";
            this.lbl____TotalRx.AutoSize = true;
            this.lbl____TotalRx.Font = new Font("Arial", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lbl____TotalRx.ForeColor = SystemColors.InfoText;
            this.lbl____TotalRx.Location = new Point(1069, 9);
            this.lbl____TotalRx.Name = "lbl____TotalRx";
            this.lbl____TotalRx.Size = new System.Drawing.Size(75, 16);
            this.lbl____TotalRx.TabIndex = 564277;
            this.lbl____TotalRx.Text = "Total Rx : ";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = SystemColors.InfoText;
            this.label1.Location = new Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 19);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Daily Rx Log";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new Font("Arial", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(813, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(89, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = SystemColors.Control;
            dataGridViewCellStyle.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
            this.dgvDisplayPrint.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvDisplayPrint.ColumnHeadersHeight = 30;
            this.dgvDisplayPrint.Location = new Point(2, 36);
            this.dgvDisplayPrint.Name = "dgvDisplayPrint";
            this.dgvDisplayPrint.Size = new System.Drawing.Size(1422, 731);
            this.dgvDisplayPrint.TabIndex = 564272;
            this.dgvDisplayPrint.CellContentDoubleClick += new DataGridViewCellEventHandler(this.dgvDisplayPrint_CellContentDoubleClick);
            this.dgvDisplayPrint.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDisplayPrint_CellDoubleClick);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new System.Drawing.Size(1427, 768);
            base.ControlBox = false;
            base.Controls.Add(this.grpDetails);
            base.Controls.Add(this.dgvDisplayPrint);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MinimizeBox = false;
            base.Name = "DailyRxFilled";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new System.EventHandler(this.DailyRxFilled_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvDisplayPrint).EndInit();
            base.ResumeLayout(false);
        }
    }
}

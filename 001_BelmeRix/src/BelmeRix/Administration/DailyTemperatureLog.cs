/*
 * Shows one month of daily temperature readings in a grid, and lets the user open a day's record
 * for editing, export the grid, or print a chosen set of its columns. The constructor checks user
 * rights before it builds any controls. Load moves the month picker to the first of the current
 * month and fills the grid through GetFormTypeData, which Generate and the return from the edit
 * popup also call. Printing runs in two steps: PrintDetails hides the columns the user did not
 * pick, then the print document's PrintPage handler draws pages through the shared grid printer
 * until it reports none are left.
 */
#region NameSpaces
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GlobalData;
using System.Drawing;
using GARLADOR;
#endregion

namespace BelmeRix.Administration
{
    public class DailyTemperatureLog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the rights string returned for right code "434". Only "FullAccess" and "ReadOnly"
        /// let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Comma-terminated list of the column names PrintDetails hid, for example
        /// "CreatedBy,Days,". PrintDetails clears it at the start of each print, and the EndPrint
        /// handler reads it.
        /// </summary>
        private string AllVisibleColumns = "";
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvFormManager;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenerate;
        /// <summary>
        /// Only the picker's Month is sent to the query. The full value, formatted as month and
        /// year, becomes the printed subtitle.
        /// </summary>
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Button btnExport;
        private ProgressBar progressBar1;
        private Button btnPrintSummary;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private IContainer components = null;

        /// <summary>
        /// Tag keeps the boolean result of the rights check on the form itself.
        /// </summary>
        public DailyTemperatureLog()
        {
            try
            {
                this.Tag = CheckUserRights();
                // When rights are refused, Close is called before InitializeComponent, so none of
                // the controls or event handlers are created.
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception here is shown and logged, and the constructor still completes.
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError(
                            "DailyTemperatureLog",
                            "DailyTemperatureLog",
                            ex.Message,
                            ex,
                            GlobalVariables.IsTesting,
                            GlobalVariables.PharmacyName,
                            GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #region User Rights
        /// <summary>
        /// Returns true only for FullAccess or ReadOnly. A ReadOnly result sets Enabled to false on
        /// the whole form, which makes every child control inactive once the controls are added.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("434");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }

                return true;
            }
            catch (System.Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError(
                                "DailyTemperatureLog",
                                "CheckUserRights",
                                ex.Message,
                                ex,
                                GlobalVariables.IsTesting,
                                GlobalVariables.PharmacyName,
                                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // Any failure while reading rights counts as a refusal, so the constructor closes
                // the form.
                return false;
            }
        }
        #endregion


        #region Begin btn mouse entr and leave
        /// <summary>
        /// The Print, Export, Generate and Cancel buttons all share these four handlers. Focus by
        /// keyboard reuses the mouse handlers, so tabbing onto a button highlights it the same way
        /// hovering does.
        /// </summary>
        private void btnDisplayAll_Enter(System.Object sender, System.EventArgs e)
        {
            btnDisplayAll_MouseEnter(sender, e);
        }

        private void btnDisplayAll_Leave(System.Object sender, System.EventArgs e)
        {
            btnDisplayAll_MouseLeave(sender, e);
        }

        private void btnDisplayAll_MouseEnter(System.Object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect(((System.Windows.Forms.Button)(sender)));
        }

        private void btnDisplayAll_MouseLeave(System.Object sender, System.EventArgs e)
        {
            // Gives the button back the look that matches its current Enabled state.
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { ((System.Windows.Forms.Button)(sender)) }, ((System.Windows.Forms.Button)(sender)).Enabled);
        }
        #endregion

        #region screen Load
        /// <summary>
        /// Runs after InitializeComponent, so this replaces the designer's "MMMM" format and fixed
        /// date with a month-and-year display.
        /// </summary>
        private void LabelType_Load(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Format = DateTimePickerFormat.Custom;
                dtpFrom.CustomFormat = "MMMM yyyy";
                // The day is pinned to 1. For example, opening the form on 17 March 2024 sets the
                // picker to 1 March 2024.
                dtpFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                GetFormTypeData();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(
                                   "DailyTemperatureLog",
                                   "LabelType_Load",
                                   ex.Message,
                                   ex,
                                   GlobalVariables.IsTesting,
                                   GlobalVariables.PharmacyName,
                                   GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        #endregion

        /// <summary>
        /// Sends the picker's month to the stored procedure, binds the returned table to the grid
        /// and then sets up named columns. Every column name used below must be present in the
        /// procedure's result.
        /// </summary>
        private void GetFormTypeData()
        {
            try
            {
                System.Data.DataTable dtFromType;
                // Month.ToString gives no leading zero, so March produces "3" and the command text
                // becomes exec Rxp_GetDailyTemperatureLog '3'.
                string strMonth=dtpFrom.Value.Month.ToString();
                dtFromType = DB.GetData("exec Rxp_GetDailyTemperatureLog '"+strMonth+"'");
                dgvFormManager.DataSource = dtFromType;
                // The width and visibility settings below run after DgvSetting, so they take
                // precedence over anything it applied to these columns.
                ClsGeneral.DgvSetting(dgvFormManager, false, "", "SNo,Status");
                // RecordID is hidden but stays bound, because the double-click handler reads it
                // from the row.
                dgvFormManager.Columns["RecordID"].Visible = false;

                dgvFormManager.Columns["AllDate"].Width = 80;
                // Only the header text changes. The column is still named "AllDate", and the
                // double-click handler and PrintDetails match on that name.
                dgvFormManager.Columns["AllDate"].HeaderText = "Date";
                dgvFormManager.Columns["Days"].Width = 90;
                dgvFormManager.Columns["RefrigeratorTemperatureOpening"].Width = 180;
                dgvFormManager.Columns["RefrigeratorTemperatureClosing"].Width = 180;
                dgvFormManager.Columns["AmbientRoomTemperatureOpening"].Width = 180;
                dgvFormManager.Columns["AmbientRoomTemperatureClosing"].Width = 180;
                dgvFormManager.Columns["CreatedBy"].Width = 180;
                dgvFormManager.Columns["AllDate"].Visible = true;
                dgvFormManager.Columns["Days"].Visible = true;
                dgvFormManager.Columns["RefrigeratorTemperatureOpening"].Visible = true;
                dgvFormManager.Columns["RefrigeratorTemperatureClosing"].Visible = true;
                dgvFormManager.Columns["AmbientRoomTemperatureOpening"].Visible = true;
                dgvFormManager.Columns["AmbientRoomTemperatureClosing"].Visible = true;
                dgvFormManager.Columns["CreatedBy"].Visible = true;



                btnCancel.Focus();
                btnCancel.Select();
            }
            catch (Exception)
            {
            }
        }

        private void dgvFormManager_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                }
            }
            catch { }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Re-queries for whatever month the picker shows now, so changing the picker has no effect
        /// until Generate is pressed.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GetFormTypeData();
        }
      
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The export runs only when the grid has rows. The progress bar, hidden by the
                // designer, is passed along to the export routine.
                if (dgvFormManager.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(dgvFormManager, "Daily_temperature_log", this.progressBar1);
                }
                else
                {
                    v.MsgBox("No Record found.");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(
                                    "DailyTemperatureLog",
                                    "btnExport_Click",
                                    ex.Message,
                                    ex,
                                    GlobalVariables.IsTesting,
                                    GlobalVariables.PharmacyName,
                                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnPrintSummary_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The popup receives the live grid and a limit of 8 columns. Its selectedcolumns
                // string is read only after BackGroundPopup returns.
                PrintSelectPopup obj = new PrintSelectPopup();
                obj.originalGRDView = dgvFormManager;
                ClsGeneral.MDIFormSetting(obj);
                obj.maxcolallowed = 8;
                obj.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(obj);
                // An empty selection ends the print without preview or output.
                if (obj.selectedcolumns == "")
                    return;
                try
                {
                    PrintDetails(obj.selectedcolumns);
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(
                                    "DailyTemperatureLog",
                                    "btnPrintSummary_Click",
                                    ex.Message,
                                    ex,
                                    GlobalVariables.IsTesting,
                                    GlobalVariables.PharmacyName,
                                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// For each column that is currently visible, PrintDetails hides it if its name does not
        /// occur in visiblecolumns, and adds the name to AllVisibleColumns. For example, a
        /// selection of "AllDate,Days" hides the four temperature columns and CreatedBy. Contains
        /// is a substring test on the whole string, so a column stays visible if its name appears
        /// anywhere inside the selection.
        /// </summary>
        private void PrintDetails(string visiblecolumns)
        {

            try
            {

                Cursor.Current = Cursors.WaitCursor;
                AllVisibleColumns = "";
                foreach (DataGridViewColumn col in this.dgvFormManager.Columns)
                {
                    if (dgvFormManager.Columns[col.Name].Visible)
                    {
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgvFormManager.Columns[col.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + col.Name + ",";
                        }
                    }
                }


                // Sets up the shared grid printer from the grid as it now stands, with the
                // picker's month and year (for example "March 2024") as subtitle. The PrintPage
                // handler depends on this setup having been done first.
                ClsGeneral.DgvPrinting(dgvFormManager, printDocument1, "Daily temperature log", dtpFrom.Value.ToString("MMMM yyyy"), "");
                PrintPreviewDialog ppd = new PrintPreviewDialog();
                ppd.Document = printDocument1;
                ppd.Width = 850;
                ppd.Height = 600;
                ppd.PrintPreviewControl.Zoom = 1.0;
                // Printing from the preview raises PrintPage for each page and then EndPrint.
                ClsGeneral.BackGroundPopup(ppd);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(
                                    "DailyTemperatureLog",
                                    "PrintDetails",
                                    ex.Message,
                                    ex,
                                    GlobalVariables.IsTesting,
                                    GlobalVariables.PharmacyName,
                                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }


        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in this.dgvFormManager.Columns)
            {
                if (AllVisibleColumns.Contains(col.Name))
                {
                    dgvFormManager.Columns[col.Name].Visible = false;
                }
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView returns true while rows are still left to draw. Setting
                // HasMorePages makes PrintDocument raise PrintPage again. Leaving it at its
                // default false ends the document after this page.
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true) e.HasMorePages = true;
            }
            catch (Exception ex)
            {

                v.MsgBox(ex.Message);
                Errorlog.WriteError(
                                    "DailyTemperatureLog",
                                    "printDocument1_PrintPage",
                                    ex.Message,
                                    ex,
                                    GlobalVariables.IsTesting,
                                    GlobalVariables.PharmacyName,
                                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void dgvFormManager_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the column header row, so a double-click there opens
                // nothing.
                if (e.RowIndex < 0)
                    return;
                Cursor.Current = Cursors.WaitCursor;
                DailyTemperatureEditPopup dailytemeperaturesavepopup = new DailyTemperatureEditPopup();
                // Both values are passed as trimmed strings. A null cell Value throws here, and
                // the catch below handles it.
                dailytemeperaturesavepopup.RecordID = dgvFormManager.Rows[e.RowIndex].Cells["RecordID"].Value.ToString().Trim();
                dailytemeperaturesavepopup.SelectedDate = dgvFormManager.Rows[e.RowIndex].Cells["AllDate"].Value.ToString().Trim();
                ClsGeneral.MDIFormSetting(dailytemeperaturesavepopup);
                dailytemeperaturesavepopup.StartPosition = FormStartPosition.CenterScreen;
                ClsGeneral.BackGroundPopup(dailytemeperaturesavepopup);

                // Reloads the same month after the edit popup returns, so saved changes appear in
                // the grid.
                GetFormTypeData();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError(
                                    "DailyTemperatureLog",
                                    "dgvFormManager_CellDoubleClick",
                                    ex.Message,
                                    ex,
                                    GlobalVariables.IsTesting,
                                    GlobalVariables.PharmacyName,
                                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        #region Auto generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a header panel holding the Month picker and four buttons, above a panel that
        /// holds the grid. CancelButton maps Esc to btnCancel, whose Click closes the form. The
        /// print document's PrintPage and EndPrint events are wired here, as is the form's Load
        /// event.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnPrintSummary = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.dtpFrom = new GARLADOR.Date();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvFormManager = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormManager)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpHeader.Controls.Add(this.btnPrintSummary);
            this.grpHeader.Controls.Add(this.progressBar1);
            this.grpHeader.Controls.Add(this.btnExport);
            this.grpHeader.Controls.Add(this.btnGenerate);
            this.grpHeader.Controls.Add(this.dtpFrom);
            this.grpHeader.Controls.Add(this.lblFrom);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnCancel);
            this.grpHeader.Location = new System.Drawing.Point(5, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1418, 38);
            this.grpHeader.TabIndex = 2;
            // 
            // btnPrintSummary
            // 
            this.btnPrintSummary.Location = new System.Drawing.Point(956, 5);
            this.btnPrintSummary.Name = "btnPrintSummary";
            this.btnPrintSummary.Size = new System.Drawing.Size(88, 27);
            this.btnPrintSummary.TabIndex = 85;
            this.btnPrintSummary.Text = "&Print";
            this.btnPrintSummary.UseVisualStyleBackColor = true;
            this.btnPrintSummary.Click += new System.EventHandler(this.btnPrintSummary_Click);
            this.btnPrintSummary.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnPrintSummary.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnPrintSummary.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnPrintSummary.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1147, 14);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(241, 12);
            this.progressBar1.TabIndex = 84;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(854, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(94, 27);
            this.btnExport.TabIndex = 43;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnGenerate
            // 
            this.btnGenerate.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnGenerate.Location = new System.Drawing.Point(755, 5);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(91, 27);
            this.btnGenerate.TabIndex = 42;
            this.btnGenerate.Text = "&Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnGenerate.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AllowDrop = true;
            this.dtpFrom.CalendarTrailingForeColor = System.Drawing.Color.Gray;
            this.dtpFrom.Checked = false;
            this.dtpFrom.CustomFormat = "MMMM";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dtpFrom.Location = new System.Drawing.Point(627, 9);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpFrom.ShowUpDown = true;
            this.dtpFrom.Size = new System.Drawing.Size(111, 18);
            this.dtpFrom.TabIndex = 40;
            this.dtpFrom.Value = new System.DateTime(2013, 12, 31, 6, 34, 53, 0);
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(578, 12);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(42, 13);
            this.lblFrom.TabIndex = 41;
            this.lblFrom.Text = "Month";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = System.Drawing.Color.Transparent;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(9, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(171, 19);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Daily temperature log";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1052, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 31;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgvFormManager);
            this.panel1.Location = new System.Drawing.Point(5, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1418, 721);
            this.panel1.TabIndex = 3;
            // 
            // dgvFormManager
            // 
            this.dgvFormManager.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFormManager.Location = new System.Drawing.Point(-1, -1);
            this.dgvFormManager.Name = "dgvFormManager";
            this.dgvFormManager.Size = new System.Drawing.Size(1418, 721);
            this.dgvFormManager.TabIndex = 28;
            this.dgvFormManager.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormManager_CellClick);
            this.dgvFormManager.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormManager_CellDoubleClick);
            // 
            // printDocument1
            // 
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // DailyTemperatureLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grpHeader);
            this.Name = "DailyTemperatureLog";
            this.Text = "LabelType";
            this.Load += new System.EventHandler(this.LabelType_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFormManager)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

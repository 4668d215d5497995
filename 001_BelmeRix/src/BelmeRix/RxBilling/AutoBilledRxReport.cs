/*
 * Lists auto-billed Rx records created within a chosen date range, lets the user export the grid,
 * and reopens the auto-bill report for a row on double-click. The constructor checks user rights
 * first and builds the controls only when access is granted. Load presets the range to the day
 * before the current date through the current date. Generate fills the grid from a query. The
 * double-click and export handlers then read that grid, so both depend on a report having been
 * generated. The export handler only shows a message when the grid is empty.
 */
using GARLADOR;
using GARLADOR.BLL;
using BelmeRix.Profile;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace BelmeRix.RxBilling
{
    public class AutoBilledRxReport : Form
    {
        /// <summary>
        /// Scratch array shared by the enter/leave highlight handlers; each call overwrites it with
        /// the controls matching the sender's name.
        /// </summary>
        Control[] Allctrls;
        private Panel grpInsuranceBillingReport;
        private ProgressBar progressBar1;
        private Button btnExport;
        private Button btnCancel;
        private Button btnGenReport;
        private GARLADOR.Date dtpToDate;
        private Label lblToDate;
        private GARLADOR.Date dtpFromDate;
        private Label lblFromDate;
        private Label lblHeader;
        private DataGridView dgvSearch;
        private LinkLabel lnk____history;
        /// <summary>
        /// Holds the rights string returned by GetUserRights, set during construction before any
        /// control exists.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Nothing in this class assigns this container, so Dispose only disposes it if other code
        /// sets it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// The rights result is stored in Tag as a bool, which callers can read to see whether the
        /// form was usable. When rights are refused, InitializeComponent is skipped, so no controls
        /// or Load handler are attached.
        /// </summary>
        public AutoBilledRxReport()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!(bool)this.Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
                
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("AutoBilledRxReport", "AutoBilledRxReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Returns true only for "FullAccess" or "ReadOnly"; any other value, including an empty
        /// string, shows the refusal message and returns false. With "ReadOnly" the whole form is
        /// disabled, which also disables every child control once they are added. Any exception is
        /// shown and logged and also counts as refused.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("476");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");

                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;

            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("AutoBilledRxReport", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is recursive, so a sender nested inside the header panel is still found;
            // only the first match gets the highlight.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so tabbing onto a button appears the same as
        /// hovering over it.
        /// </summary>
        private void btnPrintAll_Enter(object sender, EventArgs e)
        {
            btnPrintAll_MouseEnter(sender, e);
        }
        private void btnPrintAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnPrintAll_Leave(object sender, EventArgs e)
        {
            btnPrintAll_MouseLeave(sender, e);
        }
        private void btnPrintAll_MouseLeave(object sender, EventArgs e)
        {
            // The button's look is restored according to its current Enabled state, so a disabled
            // button keeps its disabled look after the pointer leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void AutoBilledRxReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Default range: if CurrentDate is day D, From becomes D-1 and To becomes D,
                // covering two calendar days.
                dtpFromDate.Value = GlobalData.GlobalVariables.CurrentDate.AddDays(-1);
                dtpToDate.Value = GlobalData.GlobalVariables.CurrentDate;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoBilledRxReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // An empty grid is reported as "No Record Found" instead of exporting an empty
                // file. The success message appears only when ExportReport returns true;
                // progressBar1 is handed to it to show progress.
                if (dgvSearch.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvSearch, "AutoBilledRxReport",progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoBilledRxReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Header clicks arrive with index -1 and are ignored, so only real data cells open
                // a report.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    string InvoiceID = dgvSearch.Rows[e.RowIndex].Cells["InvoiceID"].Value.ToString().Trim();
                    // PatientID is read from the column that Generate hides, so hiding it must not
                    // remove it from the data source.
                    string PatientID = dgvSearch.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();

                    if (InvoiceID != "")
                    {
                        string RxID = "";

                        // Every Rx process row linked to this invoice is fetched; single quotes in
                        // the ID are doubled to keep the SQL literal intact.
                        DataTable Dt = DB.GetData("select RecordID RxID from RX_Process where AutoBilledID='" + InvoiceID.Replace("'", "''") + "'");
                        if (Dt.Rows.Count > 0)
                        {
                            foreach (DataRow Dr in Dt.Rows)
                            {
                                try
                                {
                                    // Builds a comma-separated list; for rows with RecordID 12 and
                                    // then 15 the result is "12,15". A failing row is skipped by
                                    // the empty catch. If no rows match, RxID stays empty and the
                                    // report still opens.
                                    if (RxID.Trim() == "") RxID = Dr["RxID"].ToString().Trim(); else RxID = RxID + "," + Dr["RxID"].ToString().Trim();
                                }
                                catch { }
                            }
                        }

                        AutoBillReport obj = new AutoBillReport();
                        obj.PatientID = PatientID;
                        obj.RxID = RxID;
                        obj.InvoiceID = InvoiceID;
                        obj.StartPosition = FormStartPosition.CenterScreen;
                        // MDIFormSetting is applied before the border is removed and the form is
                        // shown.
                        ClsGeneral.MDIFormSetting(obj);
                        obj.FormBorderStyle = FormBorderStyle.None;
                        obj.Show();
                    }
                    
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoBilledRxReport", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // CreatedDate is converted with style 101 (mm/dd/yyyy) and back, which drops its
                // time. Because BETWEEN is inclusive on both ends, a record created late on the To
                // date is still included. The pickers' values are formatted the same way so the
                // comparison is day against day. The left joins keep auto-bill rows whose patient
                // or user is missing, with a null name. SNo numbers rows by RecordID descending,
                // so the newest record gets 1.
                DataTable Dt = DB.GetData("select ROW_NUMBER() over (order by ab.Recordid desc) as SNo,ab.PatientID,ab.RecordID InvoiceID,pt.PName Patient ,ab.CarrierName,ab.CarrierAddress, ab.Policy,ab.Employer,ab.Relation,ab.Person,ab.GroupNo,ab.FedID,ab.CreatedDate Date,u1.Username CreatedBy from Rx_AutoBillRx ab left outer join RX_Patient pt on pt.RecordID=ab.PatientID  left outer join RX_User u1 on u1.RecordID = ab.CreatedBy where CONVERT(datetime,CONVERT(varchar(20),ab.CreatedDate,101)) between CONVERT(datetime,'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "') order by ab.RecordID desc");
                dgvSearch.DataSource = Dt;
                // Runs after binding, because it works on the columns the new DataTable just
                // generated.
                ClsGeneral.DgvSetting(dgvSearch, false, "Total,RxID,Qty", "SNo,Select,RxS,Action");
                dgvSearch.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, (float)8, System.Drawing.FontStyle.Regular);
                // Columns are sized only when data came back; with zero rows the grid keeps
                // DgvSetting's layout.
                if (Dt.Rows.Count > 0)
                {
                    dgvSearch.Columns["SNo"].HeaderText = "";
                    dgvSearch.Columns["SNo"].Width = 30;
                    // Hidden rather than dropped: the double-click handler still reads PatientID
                    // from each row.
                    dgvSearch.Columns["PatientID"].Visible = false;
                    dgvSearch.Columns["InvoiceID"].Width = 80;
                    dgvSearch.Columns["Patient"].Width = 120;
                    dgvSearch.Columns["CarrierName"].Width = 120;
                    dgvSearch.Columns["CarrierAddress"].Width = 150;
                    dgvSearch.Columns["Policy"].Width = 70;
                    dgvSearch.Columns["Employer"].Width = 90;
                    dgvSearch.Columns["Relation"].Width = 70;
                    dgvSearch.Columns["Person"].Width = 70;
                    dgvSearch.Columns["GroupNo"].Width = 70;
                    dgvSearch.Columns["FedID"].Width = 70;
                    dgvSearch.Columns["Date"].Width = 100;
                    dgvSearch.Columns["CreatedBy"].Width = 120;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutoBilledRxReport", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Sorting errors are swallowed so a header click never interrupts the user.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting((DataGridView)sender);
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the header panel and the grid and wires the button clicks, the grid's
        /// double-click and header-click handlers, and the form's Load handler. btnCancel is set as
        /// CancelButton, so Escape closes the form. The link label gets no click handler; it only
        /// shows the double-click hint.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpInsuranceBillingReport = new Panel();
            this.lnk____history = new LinkLabel();
            this.progressBar1 = new ProgressBar();
            this.btnExport = new Button();
            this.btnCancel = new Button();
            this.btnGenReport = new Button();
            this.dtpToDate = new GARLADOR.Date();
            this.lblToDate = new Label();
            this.dtpFromDate = new GARLADOR.Date();
            this.lblFromDate = new Label();
            this.lblHeader = new Label();
            this.dgvSearch = new DataGridView();
            this.grpInsuranceBillingReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // grpInsuranceBillingReport
            // 
            this.grpInsuranceBillingReport.BorderStyle = BorderStyle.FixedSingle;
            this.grpInsuranceBillingReport.Controls.Add(this.lnk____history);
            this.grpInsuranceBillingReport.Controls.Add(this.progressBar1);
            this.grpInsuranceBillingReport.Controls.Add(this.btnExport);
            this.grpInsuranceBillingReport.Controls.Add(this.btnCancel);
            this.grpInsuranceBillingReport.Controls.Add(this.btnGenReport);
            this.grpInsuranceBillingReport.Controls.Add(this.dtpToDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblToDate);
            this.grpInsuranceBillingReport.Controls.Add(this.dtpFromDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblFromDate);
            this.grpInsuranceBillingReport.Controls.Add(this.lblHeader);
            this.grpInsuranceBillingReport.Location = new Point(3, 3);
            this.grpInsuranceBillingReport.Name = "grpInsuranceBillingReport";
            this.grpInsuranceBillingReport.Size = new Size(1422, 71);
            this.grpInsuranceBillingReport.TabIndex = 564271;
            // 
            // lnk____history
            // 
            this.lnk____history.AutoSize = true;
            this.lnk____history.Location = new Point(1011, 44);
            this.lnk____history.Name = "lnk____history";
            this.lnk____history.Size = new Size(232, 13);
            this.lnk____history.TabIndex = 767564975;
            this.lnk____history.TabStop = true;
            this.lnk____history.Text = "Double click on row to re-print auto billed report.";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new Point(880, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(204, 11);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new Point(831, 37);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(75, 25);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "&Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(912, 37);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(76, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new Point(738, 37);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new Size(87, 25);
            this.btnGenReport.TabIndex = 12;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new EventHandler(this.btnGenReport_Click);
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "MM/dd/yyyy";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.dtpToDate.Format = DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new Point(621, 39);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(111, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new Point(593, 43);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(20, 14);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "To";
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "MM/dd/yyyy";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new Font("Arial", 8.25F, FontStyle.Bold);
            this.dtpFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new Point(473, 39);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(114, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new Point(433, 43);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(36, 14);
            this.lblFromDate.TabIndex = 0;
            this.lblFromDate.Text = "From";
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(2, 2);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(173, 19);
            this.lblHeader.TabIndex = 564291;
            this.lblHeader.Text = "Auto Billed Rx Report";
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new Point(3, 75);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new Size(1422, 691);
            this.dgvSearch.TabIndex = 564272;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvSearch_CellDoubleClick);
            this.dgvSearch.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // AutoBilledRxReport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(1428, 768);
            this.Controls.Add(this.grpInsuranceBillingReport);
            this.Controls.Add(this.dgvSearch);
            this.Name = "AutoBilledRxReport";
            this.Text = "AutoBilledRxReport";
            this.Load += new EventHandler(this.AutoBilledRxReport_Load);
            this.grpInsuranceBillingReport.ResumeLayout(false);
            this.grpInsuranceBillingReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

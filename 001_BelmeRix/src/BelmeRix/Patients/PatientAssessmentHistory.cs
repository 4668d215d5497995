/*
 * Lists the saved assessments of one prescription and opens a chosen one read-only in its
 * assessment form. The caller sets HistoryType and RxID before the form loads. Load picks one of
 * three assessment tables by HistoryType, binds the rows newest first and shapes the grid.
 * Clicking the View cell reads that row's hidden Recordid and passes it with RxID to the form
 * matching the same HistoryType. Both steps branch on HistoryType in the same order, so the table
 * read and the form opened stay paired.
 */
using AdvancedPOS.BLL;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace BelmeRix.Patients
{
    public class PatientAssessmentHistory : System.Windows.Forms.Form
    {
        System.Windows.Forms.Control[] Allctrls;

        private Panel panel1;
        private DataGridView dgvPatientWise;
        public Button btnCancel;
        /// <summary>
        /// 0 selects initial assessments, 1 refill assessments and 2 annual reassessments, both for
        /// the query in Load and the form opened from the grid; it must be set before Load runs.
        /// </summary>
        public System.Int32 HistoryType = 0;
        /// <summary>
        /// Compared as a quoted string literal against the assessment table's RxID column, and
        /// copied trimmed into the opened form.
        /// </summary>
        public System.String RxID = "0";

        public PatientAssessmentHistory()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto or off the button looks
        /// the same as hovering.
        /// </summary>
        private void btnReport_Enter(object sender, System.EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, System.EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        private void btnReport_MouseLeave(object sender, System.EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { ((System.Windows.Forms.Button)sender) }, ((System.Windows.Forms.Button)sender).Enabled);
        }
        #region Method
        private void PatientAssessmentHistory_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable drgData = new DataTable();
                // Doubling apostrophes keeps the value inside the quoted literal, so O'Neil
                // becomes O''Neil; a null RxID becomes an empty string and matches RxID = ''.
                string safeRxID = (RxID ?? "").Replace("'", "''");
                // The three queries differ only in table name. Each returns Recordid, the creation
                // date, the creating user's name or '' when none matches, Y when RphApproved is 1
                // and N otherwise (a null counts as '0'), and a constant 'View' cell. For any
                // other HistoryType the table stays new and column-less, so the column lookups
                // below throw and the empty catch ends the setup.
                if (HistoryType == 0)
                {
                    drgData = GARLADOR.BLL.DB.GetData("select Recordid,CreatedDate AssessmentDate,isnull((select top 1 username from rx_user where recordid=CreatedBy),'') AssessmentBy,case isnull(RphApproved,'0') when 1 then 'Y' else 'N' end as RPHApproved,'View' 'ViewHistory' from Rx_PatientInitialAssessment where RxID='" + safeRxID + "' order by RecordID desc");
                }
                else if (HistoryType == 1)
                {
                    drgData = GARLADOR.BLL.DB.GetData("select Recordid,CreatedDate AssessmentDate,isnull((select top 1 username from rx_user where recordid=CreatedBy),'') AssessmentBy,case isnull(RphApproved,'0') when 1 then 'Y' else 'N' end as RPHApproved,'View' 'ViewHistory' from Rx_PatientRefillAssessment where RxID='" + safeRxID + "' order by RecordID desc");
                }
                else if (HistoryType == 2)
                {
                    drgData = GARLADOR.BLL.DB.GetData("select Recordid,CreatedDate AssessmentDate,isnull((select top 1 username from rx_user where recordid=CreatedBy),'') AssessmentBy,case isnull(RphApproved,'0') when 1 then 'Y' else 'N' end as RPHApproved,'View' 'ViewHistory' from Rx_PatientAnnualReassessment where RxID='" + safeRxID + "' order by RecordID desc");
                }

                if (drgData != null)
                {
                    dgvPatientWise.DataSource = drgData;
                    GARLADOR.ClsGeneral.DgvSetting(dgvPatientWise, false, "", "RPHApproved,ViewHistory");
                    GARLADOR.ClsGeneral.DisableDGVSorting(dgvPatientWise);
                    // Hidden but kept, because the cell click reads the record id from this
                    // column.
                    dgvPatientWise.Columns["Recordid"].Visible = false;
                    dgvPatientWise.Columns["AssessmentDate"].Width = 100;
                    dgvPatientWise.Columns["AssessmentBy"].Width = 100;
                    dgvPatientWise.Columns["RPHApproved"].Width = 60;
                    dgvPatientWise.Columns["ViewHistory"].Width = 35;
                    // A blank header leaves only the constant 'View' text as the clickable link in
                    // each row.
                    dgvPatientWise.Columns["ViewHistory"].HeaderText = "";
                }
            }
            catch
            {
            }
            finally
            {
                // Runs after success and after a swallowed error alike, so Cancel always ends up
                // focused.
                btnCancel.Focus(); btnCancel.Select();
            }
        }
        private void btnCancel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void dgvPatientWise_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header row and row-header clicks arrive with index -1 and are ignored.
                if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
                {
                    // Lower-casing the name lets the check match the column aliased ViewHistory.
                    if (dgvPatientWise.Columns[e.ColumnIndex].Name.ToLower() == "viewhistory")
                    {
                        try
                        {
                            String iRecordID = dgvPatientWise.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                            // A non-empty id passes on the first test without being parsed; an
                            // empty one reaches Convert.ToInt64, whose FormatException the inner
                            // catch shows in a message box.
                            if ((iRecordID != "" || Convert.ToInt64(iRecordID) > 0))
                            {
                                // The three branches set the same four properties (RxID,
                                // IsHistory, IsLoadPreviousAssessmentData, PreviousRecordID) and
                                // differ only in the form type, which must match the table Load
                                // read for the same HistoryType.
                                if (HistoryType == 0)
                                {
                                    PatientManagementProgram f = new PatientManagementProgram();
                                    f.RxID = this.RxID.Trim();
                                    f.IsHistory = true;
                                    f.IsLoadPreviousAssessmentData = true;
                                    f.PreviousRecordID = dgvPatientWise.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                                    GARLADOR.ClsGeneral.MDIFormSetting(f);
                                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                                    GARLADOR.ClsGeneral.BackGroundPopup(f);
                                }
                                else if (HistoryType == 1)
                                {
                                    PatientRefillAssessment f = new PatientRefillAssessment();
                                    f.RxID = this.RxID.Trim();
                                    f.IsHistory = true;
                                    f.IsLoadPreviousAssessmentData = true;
                                    f.PreviousRecordID = dgvPatientWise.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                                    GARLADOR.ClsGeneral.MDIFormSetting(f);
                                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                                    GARLADOR.ClsGeneral.BackGroundPopup(f);
                                }
                                else if (HistoryType == 2)
                                {
                                    PatientAnnualReassessment f = new PatientAnnualReassessment();
                                    f.RxID = this.RxID.Trim();
                                    f.IsHistory = true;
                                    f.IsLoadPreviousAssessmentData = true;
                                    f.PreviousRecordID = dgvPatientWise.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                                    GARLADOR.ClsGeneral.MDIFormSetting(f);
                                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                                    GARLADOR.ClsGeneral.BackGroundPopup(f);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            GARLADOR.Validation.v.MsgBox(ex.Message.ToString());
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases the designer container, if one was created, before the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Cancel is both the form's CancelButton and a DialogResult.Cancel button, so Escape
        /// closes the form; its focus and hover events share the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvPatientWise = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.dgvPatientWise);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new System.Drawing.Point(24, 102);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 222);
            this.panel1.TabIndex = 0;
            // 
            // dgvPatientWise
            // 
            this.dgvPatientWise.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPatientWise.Location = new System.Drawing.Point(3, 3);
            this.dgvPatientWise.Name = "dgvPatientWise";
            this.dgvPatientWise.Size = new System.Drawing.Size(608, 178);
            this.dgvPatientWise.TabIndex = 767564923;
            this.dgvPatientWise.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPatientWise_CellClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(275, 186);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 29);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel1_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            // 
            // PatientAssessmentHistory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(662, 343);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PatientAssessmentHistory";
            this.Text = "PatientAssessmentHistory";
            this.Load += new System.EventHandler(this.PatientAssessmentHistory_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPatientWise)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

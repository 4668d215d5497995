/*
 * A dialog that lists prescriptions from a caller-supplied table and lets the user queue checked
 * ones for change-of-drug approval. The caller must assign dtLinkData before the form loads,
 * because the Load handler binds it to the grid, fixes column layout and then calls ColorColumn.
 * Clicking any data cell toggles that row's Select checkbox. The Generate button collects the
 * checked RxIDs, reloads their profiles and passes them to GetChangeOfDrugApproval, which opens
 * one modal request form per record and then clears every checkbox. Export and New Rx# Request
 * each hand off to a shared helper or another popup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using GlobalData;
using GARLADOR;
using BLL = GARLADOR.BLL;
using BelmeRix;
using static GARLADOR.Validation;

namespace BelmeRix.RxProcess
{
    public class HighlyPaidNDCPopup : Form
    {
        /// <summary>
        /// Scratch result of the most recent Controls.Find in the Enter/Leave handlers; only its
        /// first element is used.
        /// </summary>
        Control[] Allctrls = null;
        /// <summary>
        /// Rows to display, set by the caller before showing the form. Load reads columns such as
        /// RxID, rxstatus, GP and HighlyPaidDrug by name, so a table without them throws inside
        /// Load; that error is logged and shown.
        /// </summary>
        public DataTable dtLinkData = null;
        #region "  I N I T I A L I Z E  "
        public HighlyPaidNDCPopup()
        {
            this.Tag = true;
            InitializeComponent();
        }
        #endregion

        #region "  F O R M S  E V E N T S  "
        #region "  F O R M  E V E N T S  "
        /// <summary>
        /// Looks the sender up by Name across nested controls and gives the first match the
        /// current-control back color; an empty match array leaves colors alone.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover styling, so tabbing onto a button looks the same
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
        /// <summary>
        /// Restores the normal look through EnabledButton, passing the button's own Enabled state
        /// so a disabled button stays styled as disabled.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void HighlyPaidNDCPopup_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dgvList.DataSource = dtLinkData;
                // Passes two comma-separated lists of column names to the shared grid setup before
                // the per-column settings below.
                ClsGeneral.DgvSetting(dgvList, true, "ExpectedGP,GP,Qty,Rem,Days,Ref", "Select,SNo,RxS,DisS");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // Turns off automatic sizing so the fixed widths set next are kept.
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["rxstatus"].Visible = false;
                dgvList.Columns["Select"].HeaderText = "";
                dgvList.Columns["Select"].Width = 20;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["SNo"].Width = 31;
                dgvList.Columns["RxNo"].Width = 70;
                dgvList.Columns["Fill_date"].Width = 70;
                dgvList.Columns["RxS"].Width = 40;
                dgvList.Columns["DisS"].Visible = false;
                dgvList.Columns["Qty"].Width = 40;
                dgvList.Columns["Rem"].Visible = false;
                dgvList.Columns["Days"].Width = 40;
                dgvList.Columns["Ref"].Visible = false;
                dgvList.Columns["Plan"].Visible = false;
                dgvList.Columns["Patient"].Width = 120;
                dgvList.Columns["PatType"].Width = 50;
                dgvList.Columns["Current_Drug"].Width = 120;
                dgvList.Columns["Current_NDC"].Width = 100;
                dgvList.Columns["HighlyPaidNDC"].Visible = false;
                dgvList.Columns["Prescriber"].Width = 100;
                dgvList.Columns["GP"].Width = 50;
                dgvList.Columns["ExpectedGP"].Width = 80;
                dgvList.Columns["HighlyPaidDrug"].Width = 160;
                // Shows the drug column under the same name as the form's label.
                dgvList.Columns["HighlyPaidDrug"].HeaderText = "AdviceRx_Drug";
                // Runs after binding because rows only exist once DataSource has been set.
                ColorColumn();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("HighlyPaidNDCPopup", "HighlyPaidNDCPopup_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
                GARLADOR.Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                // Runs on success or failure, so the cursor is always restored and focus lands on
                // the Generate button.
                Cursor.Current = Cursors.Arrow;
                btnGenerate.Focus(); btnGenerate.Select();
            }
        }
        #endregion

        #endregion

        #region "  F U N C T I O N A L I T Y  "


        /// <summary>
        /// Sets GP to "0.00" for rows whose rxstatus is outside a fixed status list, and paints the
        /// GP cell red on every row it reaches. A row that throws, for example a null rxstatus
        /// value, is skipped by the inner catch and keeps its original color.
        /// </summary>
        public void ColorColumn()
        {
            try
            {
                foreach (DataGridViewRow dgvRow in dgvList.Rows)
                {
                    try
                    {
                        // The test is a substring search for "," plus the status. Status "5" gives
                        // ",5", which is found, so GP is left as is. Status "4" gives ",4", which
                        // is not found, so GP becomes "0.00". An empty status gives ",", which is
                        // always found.
                        if (!(",1,3,5,8,9,10,13".Contains("," + dgvRow.Cells["rxstatus"].Value.ToString().Trim() + "")))
                        {
                            dgvRow.Cells["GP"].Value = "0.00";
                        }
                        dgvRow.Cells["GP"].Style.BackColor = Color.Red;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// For each profile row, this skips records already in the approval queue and otherwise
        /// opens a prefilled modal request form. Because ShowDialog blocks, the forms appear one
        /// after another in row order. The per-row catch stops one failing record from ending the
        /// loop. Afterwards every Select checkbox in the grid is cleared and recolored.
        /// </summary>
        private void GetChangeOfDrugApproval(DataTable dtAllRx, ProgressBar bar)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtPatInfo = null;
                bar.Value = 0;
                // The bar's range is sized to the number of rows to process; with zero rows the
                // loop is skipped and only the grid reset runs.
                bar.Minimum = 0; bar.Maximum = dtAllRx.Rows.Count;
                if (dtAllRx.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtAllRx.Rows)
                    {
                        try
                        {
                            // Reloads the profile for this single record; a null or empty result
                            // skips the record without a message.
                            dtPatInfo = BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", dr["RecordId"].ToString().Trim());
                            if (dtPatInfo != null)
                            {
                                if (dtPatInfo.Rows.Count > 0)
                                {
                                    // Single quotes in the id are doubled before it is placed
                                    // inside the SQL string literal.
                                    DataTable dtFind = BLL.DB.GetData("select recordid from Rx_ChangeOfDrugApproval where rxid='" + dr["RecordId"].ToString().Trim().Replace("'", "''") + "'");
                                    if (dtFind.Rows.Count > 0)
                                    {
                                        v.MsgBox("Rx# " + dtPatInfo.Rows[0]["RxPrintID"].ToString().Trim() + " already exists in Change of Drug Approval Q");
                                        // An existing queue entry produces a message and moves on
                                        // to the next record instead of opening a duplicate
                                        // request.
                                        continue;
                                    }
                                    BelmeRix.PopUp.ChangeOfDrugRequestPopup frm = new BelmeRix.PopUp.ChangeOfDrugRequestPopup();
                                    ClsGeneral.MDIFormSetting(frm);
                                    // Opens the request form in new-entry mode, prefilled with
                                    // sig, quantity, current drug name and prescriber from the
                                    // first profile row.
                                    frm.IsUpdate = false;
                                    frm.RxTested = "0";
                                    frm.RxID = dr["RecordId"].ToString().Trim();
                                    frm.txtSigInfo.Text = dtPatInfo.Rows[0]["ProSig"].ToString().ToUpper().Trim();
                                    frm.txtQty.Text = dtPatInfo.Rows[0]["QtyFilled"].ToString().ToUpper().Trim();
                                    frm.lbl______CurrentDrug.Text = "CURRENT DRUG :  " + dtPatInfo.Rows[0]["Drug_Name"].ToString().ToUpper().Trim();
                                    frm.txtPrescriber.Tag = dtPatInfo.Rows[0]["PrescriberId"].ToString().Trim();
                                    frm.txtPrescriber.TextBox1.Text = dtPatInfo.Rows[0]["PrescriberName"].ToString().ToUpper().Trim();
                                    // Focus goes to the drug box because choosing the replacement
                                    // drug is what the user is left to fill in.
                                    frm.txtDrug.TextBox1.Focus(); frm.txtDrug.TextBox1.SelectAll();
                                    frm.ShowDialog();
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                foreach (DataGridViewRow dgvRow in dgvList.Rows)
                {
                    dgvRow.Cells["Select"].Value = false;
                    dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("HighlyPaidNDCPopup", "GetChangeOfDrugApproval", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion

        #region  "   C O N T R O L S   E V E N T S   "

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Exports only when the grid has rows; the success message appears only when ExportReport
        /// returns true.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "AdviceRx", progressBar1))
                    {
                        v.MsgBox("Report Exported Successfully.");
                    }
                }
                else
                {
                    v.MsgBox("No Record Found.");
                }

            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("HighlyPaidNDC", "btnExport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
                v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Builds the RxID value from rows whose Select cell is checked. An empty string
                // means nothing is checked, so the method stops before any database call.
                string s = ClsGeneral.GetCheckedDetail(dgvList, "Select", "RxID");
                if (s == "")
                {
                    v.MsgBox("No Record Selected.");
                    return;
                }
                // The returned rows supply the RecordId that GetChangeOfDrugApproval uses to fetch
                // each record on its own.
                DataTable dtAllRx = BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", s);
                GetChangeOfDrugApproval(dtAllRx, progressBar1);
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("HighlyPaidNDCPopup", "btnGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
                v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenerate.Focus(); btnGenerate.Select();
            }
        }
        /// <summary>
        /// Clicking any cell of a data row, not just the checkbox, flips that row's Select value.
        /// Header and row-header clicks have index -1 and are ignored.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex > -1) && (e.RowIndex > -1))
                {
                    // Convert.ToBoolean treats an unset (null) cell as false, so the first click
                    // on a row checks it.
                    dgvList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        // Both normal and selection back colors are set so the marker color stays
                        // visible while the row is highlighted.
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    // Focus moves to Cancel after each toggle and also when the toggle throws.
                    btnCancel.Focus(); btnCancel.Select();
                }
            }
            catch (Exception)
            {
                btnCancel.Focus(); btnCancel.Select();
            }
        }

        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting is left to the shared helper; any error from it is swallowed so a header
                // click never surfaces a message.
                GARLADOR.ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the new-request form with every id set to "0" and every text field empty, so it
        /// starts as a blank entry; it is modal, so this form waits until it closes.
        /// </summary>
        private void btnNewRxRequest_Click(object sender, EventArgs e)
        {
            try
            {
                BelmeRix.PopUp.NewRxRequestPopup frm = new BelmeRix.PopUp.NewRxRequestPopup();
                ClsGeneral.MDIFormSetting(frm);
                frm.IsUpdate = false;
                frm.RxTested = "0";
                frm.RecordID = "";
                frm.txtSigInfo.Text = "";
                frm.txtQty.Text = "";
                frm.txtPrescriber.Tag = "0";
                frm.txtPrescriber.TextBox1.Text = "";
                frm.txtDrug.Tag = "0";
                frm.txtDrug.TextBox1.Text = "";
                frm.txtPatient.Tag = "0";
                frm.txtPatient.TextBox1.Text = "";
                frm.txtRemark.Text = "";
                frm.txtDrug.TextBox1.Focus(); frm.txtDrug.TextBox1.SelectAll();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("HighlyPaidNDCPopup", "btnNewRxRequest_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, (GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName));
            }
        }
        #endregion

        #region "  D I S P O S E  "
        /// <summary>
        /// Releases designer components when disposing explicitly, then lets Form release the
        /// window.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "  C R E A T E   C O N T R O L S   O B J E C T  "
        private Panel panel1;
        private ProgressBar progressBar1;
        private DataGridView dgvList;
        private Button btnCancel;
        private Button btnExport;
        private Button btnGenerate;
        private Label label1;
        private Button btnNewRxRequest;
        /// <summary>
        /// Container for designer-created components; it stays null here, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the layout and wires events. Cancel is the form's CancelButton, so Escape closes
        /// the dialog, and all four buttons share the same hover and focus styling handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnNewRxRequest = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnNewRxRequest);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.dgvList);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.btnGenerate);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(5, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1095, 612);
            this.panel1.TabIndex = 2;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(7, 44);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(425, 10);
            this.progressBar1.TabIndex = 767564944;
            this.progressBar1.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(0, 61);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1095, 551);
            this.dgvList.TabIndex = 12;
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(994, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(56, 26);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(929, 27);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(59, 26);
            this.btnExport.TabIndex = 10;
            this.btnExport.Text = "E&xport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnExport.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(720, 27);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(203, 26);
            this.btnGenerate.TabIndex = 9;
            this.btnGenerate.Text = "Change Of &Drug Approval";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            this.btnGenerate.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnGenerate.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnGenerate.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "AdviceRx";
            // 
            // btnNewRxRequest
            // 
            this.btnNewRxRequest.Location = new System.Drawing.Point(550, 27);
            this.btnNewRxRequest.Name = "btnNewRxRequest";
            this.btnNewRxRequest.Size = new System.Drawing.Size(164, 26);
            this.btnNewRxRequest.TabIndex = 767564947;
            this.btnNewRxRequest.Text = "New Rx# &Request";
            this.btnNewRxRequest.UseVisualStyleBackColor = true;
            this.btnNewRxRequest.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            this.btnNewRxRequest.Click += new System.EventHandler(this.btnNewRxRequest_Click);
            this.btnNewRxRequest.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnNewRxRequest.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnNewRxRequest.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            // 
            // HighlyPaidNDCPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1104, 617);
            this.Controls.Add(this.panel1);
            this.Name = "HighlyPaidNDCPopup";
            this.Text = "HighlyPaidNDCPopup";
            this.Load += new System.EventHandler(this.HighlyPaidNDCPopup_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

/*
 * Shows a cycle-fill calendar and, for a chosen date, the patients due, grouped by nursing home.
 * The constructor first checks the user's rights for this screen and builds the controls only if
 * access is granted. On Load, the Generate handler fills the left calendar grid from a stored
 * procedure, and dgvSetting and dgvColor size and colour it. Clicking a calendar row queries the
 * patients for that date, and formatLTC regroups them under a header row per nursing home before
 * they are bound to the right grid. Double-clicking a patient name opens that patient's profile
 * inside the parent form, and Export writes the patient grid out.
 */
#region
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
#endregion
namespace BelmeRix.NursingHome
{
    public class CycleFill : Form
    {
        /// <summary>
        /// Scratch array reused by the two focus handlers; it holds only the controls found for the
        /// most recent sender.
        /// </summary>
        private Control[] Allctrls;

        private Panel panel1;
        private Label lbl______sdaf;
        private Button btnCancel;
        private Label label1;
        private Panel panel2;
        private Panel panel3;
        private DataGridView dgvCallender;
        private DataGridView dgvPatient;
        private ProgressBar progressBar1;
        private Button btnGenerate;
        /// <summary>
        /// Rights string returned by the rights lookup; CheckUserRights accepts only "FullAccess"
        /// or "ReadOnly".
        /// </summary>
        public string Flag = "";
        private Button btnExport;
        private IContainer components = null;

        public CycleFill()
        {
            try
            {
                // Tag keeps the boolean result of the rights check; when it is false the form
                // closes before InitializeComponent runs, so none of the controls below are
                // created.
                Tag = CheckUserRights();
                if (!(bool) Tag)
                {
                    Close();
                    return;
                }

                InitializeComponent();
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("CycleFill", "CycleFill", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                                             GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                                             GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly" and false, after a message box, for any
        /// other value or when the lookup throws. For "ReadOnly" the whole form is disabled, so the
        /// grids can be seen but not used.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("512");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    GARLADOR.Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("CycleFill", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                                             GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                                             GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Looks the sender up by name across all nested controls and recolours the first match as
        /// the current control; the Leave handler below restores the normal colour the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control) sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control) sender).Name, true);
            if (Allctrls.Length > 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover highlight, so tabbing and hovering
        /// look the same.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }

        /// <summary>
        /// Losing focus reuses the mouse-leave handler, which redraws the button according to its
        /// current Enabled state.
        /// </summary>
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button) sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.EnabledButton(new[] {(Button) sender}, ((Button) sender).Enabled);
        }

        /// <summary>
        /// Runs the same load as the Generate button, then applies the grid settings again and
        /// leaves focus on Generate; the cursor is reset in finally even if loading fails.
        /// </summary>
        private void SyncRx_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                btnGenerate_Click(sender, e);

                dgvSetting();

                btnGenerate.Focus();
                btnGenerate.Select();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SyncRx", "SyncRx_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                                             GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                                             GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvCallender_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // A click on a header cell has a row or column index of -1, so only clicks on data
                // cells load patients.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // The clicked row's AllDate text, trimmed, is the only parameter passed to the
                    // patient query.
                    var dt =
                        GARLADOR.BLL.DB.GetData("RXP_GetCycleFillPatient", "@CycleDate",
                            dgvCallender.Rows[e.RowIndex].Cells["AllDate"].Value.ToString().Trim());

                    // The raw result is regrouped before binding, so the grid shows one header row
                    // per nursing home followed by its patients.
                    dgvPatient.DataSource = formatLTC(dt);
                    GARLADOR.ClsGeneral.DgvSetting(dgvPatient, false, "", "SNo");

                    dgvPatient.DefaultCellStyle.Font = new System.Drawing.Font(dgvPatient.DefaultCellStyle.Font.FontFamily,
                        8, System.Drawing.FontStyle.Regular);

                    // These columns are hidden but stay in the grid because the double-click
                    // handler reads PatientID from them.
                    dgvPatient.Columns["PatientID"].Visible = false;
                    dgvPatient.Columns["NursingID"].Visible = false;
                    dgvPatient.Columns["LTC"].Visible = false;

                    dgvPatient.Columns["SNo"].Width = 25;
                    dgvPatient.Columns["SNo"].HeaderText = "";
                    dgvPatient.Columns["Patient"].Width = 750;

                    // Header rows built by formatLTC never set SNo, so their value converts to an
                    // empty string; that is how they are told apart from patient rows and given
                    // the green, bold style.
                    foreach (DataGridViewRow row in dgvPatient.Rows)
                    {
                        if (dgvPatient.Rows[row.Index].Cells["SNo"].Value.ToString() == "")
                        {
                            dgvPatient.Rows[row.Index].DefaultCellStyle.BackColor = System.Drawing.Color.LightGreen;
                            dgvPatient.Rows[row.Index].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.LightGreen;
                            dgvPatient.Rows[row.Index].DefaultCellStyle.Font =
                                new System.Drawing.Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 8,
                                    System.Drawing.FontStyle.Regular);
                            dgvPatient.Rows[row.Index].Cells["Patient"].Style.Font =
                                new System.Drawing.Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 8,
                                    System.Drawing.FontStyle.Bold);
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Builds a new table with the same columns. For each new NursingID it adds a header row
        /// showing the home's LTC value and a patient count, then copies every row with that
        /// NursingID with SNo renumbered from 1. For example, input rows with NursingID A, A, B
        /// give: header "LTC - x (2) PATIENT'S", A rows numbered 1 and 2, header "(1)", and the B
        /// row numbered 1.
        /// </summary>
        private DataTable formatLTC(DataTable dtPatient)
        {
            var dt = dtPatient.Clone();

            var preLTC = "";
            foreach (DataRow drr in dtPatient.Rows)
            {
                try
                {
                    // The current row is skipped only when its NursingID matches the one just
                    // handled, because that group was already copied in full by the Select below.
                    if (preLTC.Trim().Replace("'", "") == drr["NursingID"].ToString().Trim().Replace("'", ""))
                        continue;


                    // Apostrophes are removed both here and in the comparison above, so the value
                    // compared and the value placed in the quoted Select filter are the same
                    // string.
                    preLTC = drr["NursingID"].ToString().Trim().Replace("'", "");

                    var dr1 = dtPatient.Select("[NursingID]='" + preLTC + "'");
                    if (dr1.Length > 0)
                    {
                        var dr2 = dt.NewRow();
                        // The header row sets only Patient and NursingID. SNo and PatientID stay
                        // unset, and the cell-click and double-click handlers depend on that.
                        dr2["Patient"] = "LTC - " + dr1[0]["LTC"] + " (" + dr1.Length + ") PATIENT'S";
                        dr2["NursingID"] = dr1[0]["NursingID"].ToString();
                        dt.Rows.Add(dr2);

                        var sNo = 1;
                        foreach (var dr in dr1)
                        {
                            dr2 = dt.NewRow();
                            foreach (DataColumn dc in dt.Columns)
                            {
                                if (dc.ColumnName == "SNo")
                                {
                                    dr2[dc.ColumnName] = sNo.ToString();
                                }
                                else
                                {
                                    // Every column except SNo is copied as its string form; the
                                    // source column types must allow this.
                                    dr2[dc.ColumnName] = dr[dc.ColumnName].ToString();
                                }
                            }

                            dt.Rows.Add(dr2);
                            sNo++;
                        }
                    }
                }
                catch
                {
                }
            }

            return dt;
        }

        private void dgvPatient_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Only the Patient column reacts to a double-click.
                    if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "patient")
                    {
                        // Header rows carry no PatientID, so this check limits profile opening to
                        // real patient rows.
                        if (GARLADOR.ClsGeneral.IsNumeric(dgvPatient.Rows[e.RowIndex].Cells["PatientID"].Value.ToString()))
                        {
                            GARLADOR.profile pf = new GARLADOR.profile();
                            pf.PatIDFromRx = dgvPatient.Rows[e.RowIndex].Cells["PatientID"].Value.ToString();
                            pf.FromRefillReminder = true;
                            // The profile's data is loaded before the form is handed to the
                            // parent. The cast requires this form to be hosted inside that parent
                            // form type.
                            pf.LoadDataOnFormLoad();
                            ((GARLADOR.ProcessRx) ParentForm).LoadForm(pf);

                            pf.ChangeColorCalThread();
                        }
                    }
                }
            }
            catch
            {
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
                // Focus moves to Cancel while the calendar reloads, and the Load handler later
                // puts it back on Generate.
                Cursor.Current = Cursors.WaitCursor;

                btnCancel.Focus();
                btnCancel.Select();
                var dt = GARLADOR.BLL.DB.GetData("RXP_GetCycleFill", "@id", "");

                dgvCallender.DataSource = dt;
                // Sizing and colouring are applied after every rebind, because they depend on the
                // columns the new data source creates.
                dgvSetting();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("SyncRx", "btnGenerate_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                                             GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                                             GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Applies the shared grid settings and font first, then stops if there is no data source
        /// or no rows. This early exit matters because the lookups by column name below expect the
        /// AllDate, Days, LTC and Patient columns to exist.
        /// </summary>
        public void dgvSetting()
        {
            try
            {
                {
                    GARLADOR.ClsGeneral.DgvSetting(dgvCallender, false, "", "Patient,RefillDue,RefillRequest");
                    dgvCallender.DefaultCellStyle.Font = new System.Drawing.Font(dgvCallender.DefaultCellStyle.Font.FontFamily,
                        8, System.Drawing.FontStyle.Regular);
                    {
                        if (dgvCallender.DataSource == null)
                            return;
                    }
                    {
                        if (dgvCallender.Rows.Count <= 0)
                            return;
                    }

                    {
                        dgvCallender.Columns["AllDate"].Width = 100;
                        dgvCallender.Columns["AllDate"].HeaderText = "";

                        dgvCallender.Columns["Days"].Width = 100;

                        dgvCallender.Columns["LTC"].Width = 70;
                        dgvCallender.Columns["Patient"].Width = 70;
                    }

                    dgvColor();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Centres and enlarges every column, styles the header row, then colours cells row by row.
        /// A row whose values do not convert to a number or a date is left uncoloured, and the loop
        /// goes on to the next row.
        /// </summary>
        public void dgvColor()
        {
            try
            {
                foreach (DataGridViewColumn dc in dgvCallender.Columns)
                {
                    try
                    {
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dc.DefaultCellStyle.Font = new System.Drawing.Font(dgvCallender.DefaultCellStyle.Font.FontFamily, 10,
                            System.Drawing.FontStyle.Regular);
                    }
                    catch
                    {
                    }
                }

                dgvCallender.ColumnHeadersVisible = true;
                dgvCallender.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvCallender.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font(
                    dgvCallender.DefaultCellStyle.Font.FontFamily, 12,
                    System.Drawing.FontStyle.Regular);
                dgvCallender.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.LightBlue;
                dgvCallender.ColumnHeadersHeight = 60;
                dgvCallender.RowTemplate.Height = 29;

                foreach (DataGridViewRow row in dgvCallender.Rows)
                {
                    try
                    {
                        // A count above zero marks the Patient cell light green, and the LTC cell
                        // below turns yellow-green the same way.
                        if (Convert.ToDouble(row.Cells["Patient"].Value.ToString()) > 0)
                        {
                            row.Cells["Patient"].Style.BackColor = System.Drawing.Color.LightGreen;
                        }

                        if (Convert.ToDouble(row.Cells["LTC"].Value.ToString()) > 0)
                        {
                            row.Cells["LTC"].Style.BackColor = System.Drawing.Color.YellowGreen;
                        }

                        // Relative to CurrentDate: with today as day D, the dates D, D+1 and D+2
                        // are light blue, any date before D is light salmon, and D+3 or later
                        // keeps the default colour.
                        if (Convert.ToDateTime(row.Cells["AllDate"].Value.ToString()).Date ==
                            GlobalData.GlobalVariables.CurrentDate.Date)
                        {
                            row.Cells["AllDate"].Style.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(row.Cells["AllDate"].Value.ToString()).Date ==
                                 GlobalData.GlobalVariables.CurrentDate.AddDays(1).Date)
                        {
                            row.Cells["AllDate"].Style.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(row.Cells["AllDate"].Value.ToString()).Date ==
                                 GlobalData.GlobalVariables.CurrentDate.AddDays(2).Date)
                        {
                            row.Cells["AllDate"].Style.BackColor = System.Drawing.Color.LightBlue;
                        }
                        else if (Convert.ToDateTime(row.Cells["AllDate"].Value.ToString()).Date <
                                 GlobalData.GlobalVariables.CurrentDate.Date)
                        {
                            row.Cells["AllDate"].Style.BackColor = System.Drawing.Color.LightSalmon;
                        }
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
        /// Runs the full settings pass again after a header click, so widths and cell colours are
        /// applied to the rows in their current order.
        /// </summary>
        private void dgvCallender_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvSetting();
        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Exports only when the patient grid has rows, so a date must have been clicked
                // first; otherwise the user sees a message.
                if (dgvPatient.Rows.Count > 0)
                {
                    // The progress bar is handed to the export helper, which can report progress
                    // through it.
                    GARLADOR.ClsGeneral.ExportReport(dgvPatient, "CycleFill", progressBar1);
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("CycleFill", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                                             GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                                             GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer component container when the form is disposed explicitly, then
        /// lets the base Form release everything else.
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
        /// Creates and lays out the three panels, holding the header controls, the calendar grid
        /// and the patient grid. It wires the button, grid and Load events to the handlers above.
        /// CancelButton is set to btnCancel, so pressing Escape runs its Click handler and closes
        /// the form.
        /// </summary>
        private void InitializeComponent()
        {
            panel1 = new Panel();
            btnGenerate = new Button();
            progressBar1 = new ProgressBar();
            lbl______sdaf = new Label();
            btnCancel = new Button();
            label1 = new Label();
            panel2 = new Panel();
            dgvCallender = new DataGridView();
            panel3 = new Panel();
            dgvPatient = new DataGridView();
            btnExport = new Button();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            ((ISupportInitialize) dgvCallender).BeginInit();
            panel3.SuspendLayout();
            ((ISupportInitialize) dgvPatient).BeginInit();
            SuspendLayout();
            //
            // panel1
            //
            panel1.Controls.Add(btnExport);
            panel1.Controls.Add(btnGenerate);
            panel1.Controls.Add(progressBar1);
            panel1.Controls.Add(lbl______sdaf);
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(label1);
            panel1.Location = new System.Drawing.Point(2, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1424, 55);
            panel1.TabIndex = 2;
            //
            // btnGenerate
            //
            btnGenerate.DialogResult = DialogResult.Cancel;
            btnGenerate.Location = new System.Drawing.Point(586, 19);
            btnGenerate.Name = "btnGenerate";
            btnGenerate.Size = new System.Drawing.Size(84, 27);
            btnGenerate.TabIndex = 767564989;
            btnGenerate.Text = "Gene&rate";
            btnGenerate.UseVisualStyleBackColor = true;
            btnGenerate.Click += btnGenerate_Click;
            btnGenerate.Enter += btnGenerateReport_Enter;
            btnGenerate.Leave += btnGenerateReport_Leave;
            btnGenerate.MouseEnter += btnGenerateReport_MouseEnter;
            btnGenerate.MouseLeave += btnCancel_MouseLeave;
            //
            // progressBar1
            //
            progressBar1.Location = new System.Drawing.Point(1118, 34);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(248, 12);
            progressBar1.TabIndex = 767564984;
            progressBar1.Visible = false;
            //
            // lbl______sdaf
            //
            lbl______sdaf.AutoSize = true;
            lbl______sdaf.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            lbl______sdaf.ForeColor = System.Drawing.Color.Maroon;
            lbl______sdaf.Location = new System.Drawing.Point(1106, 9);
            lbl______sdaf.Name = "lbl______sdaf";
            lbl______sdaf.Size = new System.Drawing.Size(245, 16);
            lbl______sdaf.TabIndex = 767564983;
            lbl______sdaf.Text = "Double Click on patient for profile";
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(764, 19);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(74, 27);
            btnCancel.TabIndex = 767564973;
            btnCancel.Text = "Ca&ncel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            btnCancel.Enter += btnGenerateReport_Enter;
            btnCancel.Leave += btnGenerateReport_Leave;
            btnCancel.MouseEnter += btnGenerateReport_MouseEnter;
            btnCancel.MouseLeave += btnCancel_MouseLeave;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(4, 3);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 22);
            label1.TabIndex = 767564966;
            label1.Text = "Cycle Fill";
            //
            // panel2
            //
            panel2.Controls.Add(dgvCallender);
            panel2.Location = new System.Drawing.Point(2, 59);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(630, 706);
            panel2.TabIndex = 3;
            //
            // dgvCallender
            //
            dgvCallender.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvCallender.Location = new System.Drawing.Point(0, 0);
            dgvCallender.Name = "dgvCallender";
            dgvCallender.Size = new System.Drawing.Size(630, 706);
            dgvCallender.TabIndex = 0;
            dgvCallender.CellClick += dgvCallender_CellClick;
            dgvCallender.ColumnHeaderMouseClick += dgvCallender_ColumnHeaderMouseClick;
            //
            // panel3
            //
            panel3.Controls.Add(dgvPatient);
            panel3.Location = new System.Drawing.Point(635, 59);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(791, 706);
            panel3.TabIndex = 4;
            //
            // dgvPatient
            //
            dgvPatient.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPatient.Location = new System.Drawing.Point(0, 0);
            dgvPatient.Name = "dgvPatient";
            dgvPatient.Size = new System.Drawing.Size(791, 706);
            dgvPatient.TabIndex = 1;
            dgvPatient.CellDoubleClick += dgvPatient_CellDoubleClick;
            //
            // btnExport
            //
            btnExport.Location = new System.Drawing.Point(688, 19);
            btnExport.Name = "btnExport";
            btnExport.Size = new System.Drawing.Size(58, 27);
            btnExport.TabIndex = 767564990;
            btnExport.Text = "&Export";
            btnExport.UseVisualStyleBackColor = true;
            btnExport.Click += btnExport_Click;
            btnExport.Enter += btnGenerateReport_Enter;
            btnExport.Leave += btnGenerateReport_Leave;
            btnExport.MouseEnter += btnGenerateReport_MouseEnter;
            btnExport.MouseLeave += btnCancel_MouseLeave;
            //
            // CycleFill
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(1428, 768);
            Controls.Add(panel3);
            Controls.Add(panel2);
            Controls.Add(panel1);
            Name = "CycleFill";
            Text = "SyncRx";
            Load += SyncRx_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            ((ISupportInitialize) dgvCallender).EndInit();
            panel3.ResumeLayout(false);
            ((ISupportInitialize) dgvPatient).EndInit();
            ResumeLayout(false);
        }
    }
}

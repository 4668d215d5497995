/*
 * A borderless pop-up form shows the rows of a DataTable the caller supplies, lets the user tick
 * prescriptions, and returns the choice through public fields. The caller must set dtRx before the
 * form loads, because the Load handler binds it and sets up columns by name. Clicking a cell
 * toggles that row's Select flag and recolours the marker cells. Add Rx joins the ticked RxID
 * values with commas, and a double-click returns only the clicked row's RxID. After the form
 * closes, the caller reads IsRxSelected and RxID; Cancel clears both.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;

namespace BelmeRix.RxBilling
{
    public class AuditRxList : Form
    {
        /// <summary>
        /// Must hold the columns RxID, Select, SNo, RxPrintID, FillDate, PlanName, Patient and
        /// Drug. If one is missing, Load throws and its empty catch skips the rest of the column
        /// setup.
        /// </summary>
        public DataTable dtRx;
        private Label label1;
        private DataGridView dgvDetail;
        private Button btnSelectRx;
        private Button btnCancel;
        private Button btnSelectAllRx;
        private Button btnUnselectAllRx;
        /// <summary>
        /// The result for the caller, such as "12,15" after Add Rx. It stays empty when nothing was
        /// chosen.
        /// </summary>
        public string RxID = "";
        public bool IsRxSelected = false;
        private IContainer components = null;

        public AuditRxList()
        {
            Tag = true;
            InitializeComponent();
        }


        #region "button"

        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto a button looks the same
        /// as hovering over it.
        /// </summary>
        private void btnGenerateReport_Enter(object sender, EventArgs e)
        {
            btnGenerateReport_MouseEnter(sender, e);
        }
        private void btnGenerateReport_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        private void btnGenerateReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled state back to ClsGeneral.EnabledButton when the
            // pointer or focus leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion "button"

        private void btnCancel_Click(object sender, EventArgs e)
        {
            RxID = "";
            IsRxSelected = false;
            this.Close();
        }
        private void AuditRxList_Load(object sender, EventArgs e)
        {
            try
            {
                dgvDetail.DataSource = dtRx;
                ClsGeneral.DgvSetting(dgvDetail, true, "", "Select,Sno,RxS,DisS");
                dgvDetail.DefaultCellStyle.Font = new System.Drawing.Font(dgvDetail.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvDetail.Columns["RxID"].Visible = false;

                dgvDetail.Columns["Select"].Width = 30;
                dgvDetail.Columns["Select"].HeaderText = "";
                dgvDetail.Columns["SNo"].Width = 30;
                dgvDetail.Columns["SNo"].HeaderText = "";
                dgvDetail.Columns["RxPrintID"].Width = 80;
                dgvDetail.Columns["RxPrintID"].HeaderText = "Rx#";
                dgvDetail.Columns["FillDate"].Width = 80;
                dgvDetail.Columns["PlanName"].Width = 100;
                dgvDetail.Columns["PlanName"].HeaderText = "Plan";
                dgvDetail.Columns["Patient"].Width = 120;
                dgvDetail.Columns["Drug"].Width = 120;
                btnSelectRx.Focus();
            }
            catch { }
        }

        private void dgvDetail_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so clicks on headers are ignored.
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // Convert.ToBoolean turns null into false, so the first click on an unset row
                // ticks it.
                dgvDetail.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvDetail.Rows[e.RowIndex].Cells["select"].Value);
                // Every row is repainted, not only the clicked one, so each row's selection colour
                // matches its own flag.
                foreach (DataGridViewRow dgvRow in dgvDetail.Rows)
                {
                    if (Convert.ToBoolean(dgvDetail.Rows[dgvRow.Index].Cells["select"].Value))
                        {
                            dgvDetail.Rows[dgvRow.Index].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            dgvDetail.Rows[dgvRow.Index].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            dgvDetail.Rows[dgvRow.Index].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            dgvDetail.Rows[dgvRow.Index].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        }
                }
            }
        }

        private void btnSelectRx_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset first so that pressing the button again does not append to an earlier
                // result.
                RxID = "";
                foreach (DataGridViewRow dgvr in dgvDetail.Rows)
                {
                    // The per-row catch skips a row whose values can't be read, and the loop goes
                    // on.
                    try
                    {
                        if (Convert.ToBoolean(dgvr.Cells["select"].Value))
                        {
                            // For example, ticked rows with RxID "12" and " 15 " are trimmed and
                            // give "12,15".
                            if (RxID.Trim() == "")
                                RxID = dgvr.Cells["RxID"].Value.ToString().Trim();
                            else
                                RxID = RxID + "," + dgvr.Cells["RxID"].Value.ToString().Trim();
                        }
                    }
                    catch { }
                }
                // If nothing is ticked, the form stays open with a message, and IsRxSelected keeps
                // its value.
                if (RxID.Trim() != "")
                {
                    IsRxSelected = true;
                    this.Close();
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("no record selected.");
                }
            }
            catch { }
        }

        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void dgvDetail_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Ticked boxes are ignored here; hyphens are stripped without trimming, so
                    // "12-3" becomes "123".
                    RxID = dgvDetail.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Replace("-", "");
                    IsRxSelected = true;
                    this.Close();
                }
            }
            catch { }
        }

        private void btnSelectAllRx_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }
        /// <summary>
        /// true ticks every row and false clears every row. Unlike the cell-click handler, this
        /// sets BackColor rather than SelectionBackColor.
        /// </summary>
        private void SelectAll(Boolean type)
        {
            try
            {
                // Commits any cell edit in progress so it can't overwrite the values set below.
                dgvDetail.EndEdit();
                foreach (DataGridViewRow dgvRow in dgvDetail.Rows)
                {
                    dgvRow.Cells["Select"].Value = type;
                    if (type)
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        // Only ticked rows get a black selection foreground; unticking leaves it
                        // as it was.
                        dgvRow.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvRow.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvRow.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnUnselectAllRx_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events; all four buttons share the same focus and hover
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dgvDetail = new DataGridView();
            this.btnSelectRx = new Button();
            this.btnCancel = new Button();
            this.btnSelectAllRx = new Button();
            this.btnUnselectAllRx = new Button();
            ((ISupportInitialize)(this.dgvDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Palatino Linotype", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.MidnightBlue;
            this.label1.Location = new Point(297, 137);
            this.label1.Name = "label1";
            this.label1.Size = new Size(103, 26);
            this.label1.TabIndex = 76;
            this.label1.Text = "Select Rx#";
            // 
            // dgvDetail
            // 
            this.dgvDetail.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDetail.Location = new Point(24, 165);
            this.dgvDetail.Name = "dgvDetail";
            this.dgvDetail.Size = new Size(650, 212);
            this.dgvDetail.TabIndex = 564253;
            this.dgvDetail.CellClick += new DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            this.dgvDetail.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDetail_CellDoubleClick);
            this.dgvDetail.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.dgvDetail_CellMouseDoubleClick);
            // 
            // btnSelectRx
            // 
            this.btnSelectRx.Location = new Point(369, 412);
            this.btnSelectRx.Name = "btnSelectRx";
            this.btnSelectRx.Size = new Size(104, 27);
            this.btnSelectRx.TabIndex = 564255;
            this.btnSelectRx.Text = "&Add Rx";
            this.btnSelectRx.UseVisualStyleBackColor = true;
            this.btnSelectRx.Click += new EventHandler(this.btnSelectRx_Click);
            this.btnSelectRx.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnSelectRx.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnSelectRx.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSelectRx.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(483, 412);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 27);
            this.btnCancel.TabIndex = 564254;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnSelectAllRx
            // 
            this.btnSelectAllRx.Location = new Point(141, 412);
            this.btnSelectAllRx.Name = "btnSelectAllRx";
            this.btnSelectAllRx.Size = new Size(104, 27);
            this.btnSelectAllRx.TabIndex = 564256;
            this.btnSelectAllRx.Text = "&Select All";
            this.btnSelectAllRx.UseVisualStyleBackColor = true;
            this.btnSelectAllRx.Click += new EventHandler(this.btnSelectAllRx_Click);
            this.btnSelectAllRx.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnSelectAllRx.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnSelectAllRx.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnSelectAllRx.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // btnUnselectAllRx
            // 
            this.btnUnselectAllRx.Location = new Point(255, 412);
            this.btnUnselectAllRx.Name = "btnUnselectAllRx";
            this.btnUnselectAllRx.Size = new Size(104, 27);
            this.btnUnselectAllRx.TabIndex = 564257;
            this.btnUnselectAllRx.Text = "&Un-select all Rx";
            this.btnUnselectAllRx.UseVisualStyleBackColor = true;
            this.btnUnselectAllRx.Click += new EventHandler(this.btnUnselectAllRx_Click);
            this.btnUnselectAllRx.Enter += new EventHandler(this.btnGenerateReport_Enter);
            this.btnUnselectAllRx.Leave += new EventHandler(this.btnGenerateReport_Leave);
            this.btnUnselectAllRx.MouseEnter += new EventHandler(this.btnGenerateReport_MouseEnter);
            this.btnUnselectAllRx.MouseLeave += new EventHandler(this.btnCancel_MouseLeave);
            // 
            // AuditRxList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = BelmeRix.Properties.Resources.defaultpopup;
            this.ClientSize = new Size(699, 467);
            this.Controls.Add(this.btnUnselectAllRx);
            this.Controls.Add(this.btnSelectAllRx);
            this.Controls.Add(this.btnSelectRx);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "AuditRxList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "AuditRxList";
            this.Load += new EventHandler(this.AuditRxList_Load);
            ((ISupportInitialize)(this.dgvDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}

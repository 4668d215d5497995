/*
 * Shows the pending and partial-fill prescription queue from the stored procedure Rxp_PendingQ in
 * a grid, where rows are ticked by clicking, by Select All or Unselect All, or by typing a serial
 * number. The ticked record ids are handed to the parent ProcessRx form, which loads them for
 * editing, and this form then closes. User rights are checked in the constructor before any
 * controls are built. The Complete button sets FlagMode for the length of one EditRx call, and
 * while it is set, records whose quantity in hand does not cover the dispensed quantity are
 * dropped. The grid is reloaded on Enter only when GlobalVariables.ControlRemoved is true, and
 * EditRx clears that flag before it loads the parent form.
 */
using System.ComponentModel;
using System.Data;
using System;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    internal partial class PendingQueue : Form
    {
        // Private Vars
        //
        Control[] Allctrls;
        /// <summary>
        /// Last serial number that ClsGeneral.MultipleSearchSN0 accepted. Pressing Enter again with
        /// the same number starts the Complete path.
        /// </summary>
        string PreviousSNo = "";
        /// <summary>
        /// Latest result of Rxp_PendingQ. EditRx overwrites it on every id it checks in FlagMode.
        /// </summary>
        DataTable dtPending;
        /// <summary>
        /// The parent form, cast from ParentForm when records are handed over.
        /// </summary>
        ProcessRx frmRx;
        /// <summary>
        /// Ticked record ids, split from the comma-separated string.
        /// </summary>
        string[] arrrxid;
        /// <summary>
        /// One slot per ticked id. Kept ids are packed at the front, so any ids skipped by the
        /// quantity check leave trailing nulls.
        /// </summary>
        RefillAction[] arrRx = null;
        /// <summary>
        /// True only while btnEdit_Click runs (the Complete button), which turns on the quantity
        /// check in EditRx.
        /// </summary>
        bool FlagMode = false;
        // Public Var
        //
        public string Flag = "";
        /// <summary>
        /// Comma-separated recordid values of the ticked rows, as returned by
        /// ClsGeneral.GetCheckedDetail.
        /// </summary>
        string selectedRecord = "";
        #region Contructor
        public PendingQueue()
        {
            try
            {
                // Tag holds the boxed result of the rights check. When it is false, the form is
                // closed without building its controls.
                Tag = CheckUserRights();
                if ((bool)Tag == false)
                {
                    Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception err)
            {
                // Any failure during the check or the control build is shown and logged, and then
                // the constructor returns normally.
                Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("PendingQ", "PendingQ", err.Message, err,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        #endregion

        #region CheckUserRights
        private bool CheckUserRights()
        {
            try
            {
                // Rights code "232" must come back as "FullAccess" or "ReadOnly". Any other value,
                // including an empty one, is refused.
                Flag = ClsGeneral.GetUserRights("232");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Read-only users see the queue, but disabling the form blocks every control
                    // on it.
                    Enabled = false;
                }

                return true;
            }
            catch (Exception err)
            {
                Errorlog.WriteError("ProcessRx", "CheckUserRights", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(err.Message);
                // A failure in the rights lookup is treated as a refusal.
                return false;
            }

        }
        #endregion

        #region ControlsSettings
        //  Controls  Key Down Enter
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The sender is found again by name, searching child containers too, and the first
            // match is recoloured as the current control.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        // controls  Key Down Leave

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour of the control that lost focus, found by name in the same
            // way.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        #region EventSection

        private void PendingQueue_Load(object sender, EventArgs e)
        {
            GetData(false);
        }

        private void GetData(bool showmsg)
        {
            try
            {
                // Loads the whole queue. Zero rows hides the grid, the Seq label and the serial
                // box, and unbinds the grid.
                dtPending = DB.GetDataBySPName("Rxp_PendingQ");
                if (dtPending.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    label3.Visible = true;
                    txtSNo.Visible = true;
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    // The grid is bound to the table that ClsGeneral.AutoNumberedTable returns,
                    // not to dtPending itself.
                    dgvSearch.DataSource = ClsGeneral.AutoNumberedTable(dtPending);
                    // Must run after binding, because it looks up columns by name, and those
                    // columns exist only once the grid is bound.
                    dgvSetting();
                }
                else
                {
                    dgvSearch.Visible = false;
                    label3.Visible = false;
                    txtSNo.Visible = false;
                    dgvSearch.DataSource = null;
                }

            }
            catch (Exception err)
            {
                Errorlog.WriteError("PendingQ", "GetData()", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(err.Message);
            }


        }

        private void dgvSetting()
        {
            // The names used below must all exist as grid columns, including "Rx#", "Dis", "Rem"
            // and the hidden "Recordid" and "Pendingstatus".
            ClsGeneral.DgvSetting(dgvSearch, true, "Dispensed,Remaining,QtyInHand", "SNo,Select,FillDate,Status");
            dgvSearch.DefaultCellStyle.Font = new System.Drawing.Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            dgvSearch.ReadOnly = false;
            foreach (DataGridViewColumn col in dgvSearch.Columns)
            {
                // The case-insensitive match leaves only the tick-box column editable. Every other
                // column is made read-only.
                if (col.Name.ToLower() == "select")
                {
                }
                else
                    col.ReadOnly = true;
            }
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["Select"].Width = 40;
            dgvSearch.Columns["Select"].HeaderText = "";
            dgvSearch.Columns["SNo"].Width = 30;
            dgvSearch.Columns["FillDate"].Width = 60;
            dgvSearch.Columns["Rx#"].Width = 50;
            dgvSearch.Columns["PatientName"].Width = 120;
            dgvSearch.Columns["Drug"].Width = 200;
            dgvSearch.Columns["Status"].Width = 60;
            dgvSearch.Columns["Dis"].Width = 70;
            dgvSearch.Columns["Rem"].Width = 70;
            dgvSearch.Columns["QtyInHand"].Width = 100;
            // Pendingstatus stays hidden but is still read by EditRx in the quantity check.
            dgvSearch.Columns["Pendingstatus"].Visible = false;
        }



        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            selectdgv(true);
        }

        private void selectdgv(bool res)
        {
            try
            {

                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    // Ticks or unticks every row, then repaints the SNo and select cells to match.
                    dr.Cells["Select"].Value = res;
                }
                DgvSNoChangeColor("");
            }
            catch (Exception err)
            {
                Errorlog.WriteError("PendingQ", "selectdgv()", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(err.Message);
            }
        }
        private void btnUnselectall_Click(object sender, EventArgs e)
        {
            selectdgv(false);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The flag is raised only around this call, so the Edit button (btnEdit_Click_1)
            // reaches EditRx without the quantity check.
            FlagMode = true;
            EditRx();
            FlagMode = false;
        }

        /// <summary>
        /// Works like the private EditRx, but takes the id list from the caller instead of from the
        /// ticked rows. The parameter hides the selectedRecord field.
        /// </summary>
        public void EditRx(string selectedRecord)
        {
            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            else
            {
                arrrxid = null;
                // Splits on commas, so "5,8,9" gives three ids.
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string rxid in arrrxid)
                {
                    if (FlagMode==true )
                    {
                        dtPending = DB.GetDataBySPName("Rxp_PendingQ");
                        DataRow[] dr = dtPending.Select("recordid = " + rxid);
                        if (dr.Length > 0)
                        {
                            if (dr[0]["Pendingstatus"].ToString() == "1")
                            {
                                if (Convert.ToDecimal(dr[0]["QtyInHand"].ToString()) <= Convert.ToDecimal(dr[0]["Dis"].ToString()))
                                {
                                    Validation.v.MsgBox(" Rx# " + dr[0]["Rx#"].ToString() + " Qty filled exeeds Qty in hand");
                                    continue;
                                }
                            }
                        }
                    }
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = rxid;
                    i++;
                }
                if (arrRx.Length != 0)
                {
                    // ParentForm must be a ProcessRx; otherwise the cast throws.
                    ProcessRx objPass = (ProcessRx)ParentForm;
                    objPass.OpenMode = 2;
                    objPass.FromProfile = 1;
                    objPass.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    objPass.ArrRxIDs = arrRx;
                    objPass.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit.ToString();
                    GlobalVariables.ControlRemoved = false;
                    objPass.LoadRxForm();
                    Close();
                    objPass.SetCursor(false);
                }
            }
        }


        /// <summary>
        /// Collects the ticked ids, drops any that fail the quantity check in FlagMode, and passes
        /// the rest to the parent ProcessRx for editing.
        /// </summary>
        private void EditRx()
        {
            selectedRecord = "";
            selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "recordid");

            if (selectedRecord == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            else
            {
                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));
                arrRx = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string rxid in arrrxid)
                {
                    if (FlagMode == true)
                    {
                        // Reloads the queue for each id so that the check uses current quantities,
                        // not the ones shown in the grid.
                        dtPending = DB.GetDataBySPName("Rxp_PendingQ");
                        // The filter expression appends the id unquoted, so recordid is compared
                        // as a number.
                        DataRow[] dr = dtPending.Select("recordid = " + rxid);
                        if (dr.Length > 0)
                        {
                            if (dr[0]["Pendingstatus"].ToString() == "1")
                            {
                                // Applies only to rows with Pendingstatus "1". With QtyInHand 30
                                // and Dis 30, 30 <= 30 holds and the record is skipped; with
                                // QtyInHand 31 it is kept.
                                if (Convert.ToDecimal(dr[0]["QtyInHand"].ToString()) <= Convert.ToDecimal(dr[0]["Dis"].ToString()))
                                {
                                    Validation.v.MsgBox(" Rx# " + dr[0]["Rx#"].ToString() + " Qty filled exceeds Qty in hand.\r\n\r\n Please Update Qty in hand.");
                                    continue;
                                }
                            }
                        }
                    }
                    // i counts only kept ids. For example, with ids 5, 8 and 9 where 8 is skipped,
                    // arrRx becomes [5, 9, null].
                    arrRx[i] = new RefillAction();
                    arrRx[i].OpenMode = "2";
                    arrRx[i].RxRecordIDForEdit = rxid;
                    i++;
                }
                
                // arrRx is sized from the id count, so the length test passes whenever any id was
                // ticked. A null first slot means every id was skipped, and nothing is opened.
                if (arrRx.Length != 0)
                {
                    if (arrRx[0] == null)
                        return;
                    frmRx = (ProcessRx)ParentForm;
                    // Edit mode 2, with the first kept id as both the record to edit and the
                    // record to compare. The full array is passed for stepping through the rest.
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit.ToString();
                    // Cleared before the parent loads. PendingQueue_Enter reloads the grid only
                    // after something sets it to true again.
                    GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    Close();
                    frmRx.SetCursor(false);
                }
            }
        }
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is Enter.
            if (e.KeyChar == 13)
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible == true)
                {
                    // The row count is given to the shared search helper before it runs against
                    // the serial box.
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch) == true)
                    {
                        // A second Enter with the same accepted number acts as the Complete
                        // button, with the quantity check on.
                        if (PreviousSNo == txtSNo.Text.Trim())
                        {
                            btnEdit_Click(btnComplete, new EventArgs());
                        }
                        PreviousSNo = txtSNo.Text.Trim();
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                // Runs after every Enter, even when the grid is hidden.
                DgvSNoChangeColor("find");
            }
        }

        #region DgvSNoChangeColor
        /// <summary>
        /// The "find" mode colours ticked rows through SelectionBackColor. Any other value colours
        /// them through BackColor. Unticked rows get GridSNoEmptyColor as their back colour in both
        /// modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits a pending tick-box edit so that the loop reads the value the user just set.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {

                if (flag == "find")
                {
                    // A null cell value converts to false, so a row that was never ticked counts
                    // as unticked.
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value) == true)
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {

                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }

            dgvSearch.EndEdit();
        }
        #endregion

        #region TopButtons
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #endregion

        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            EditRx();
        }

        /// <summary>
        /// A click on any data cell toggles that row's tick. A row index or column index of -1
        /// means a header, which is ignored.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                // The cell value starts out null, which reads as false, so the first click ticks
                // the row.
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value) == true)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                // Repaints every row so that colours match the ticks after the toggle.
                DgvSNoChangeColor("");
            }
        }

        #region RemoveFocus
        /// <summary>
        /// Focus reached by keyboard gets the same look as a mouse hover.
        /// </summary>
        private void btnSelectAll_Enter(object sender, EventArgs e)
        {
            btnSelectAll_MouseEnter(sender, e);
        }

        private void btnSelectAll_Leave(object sender, EventArgs e)
        {
            btnSelectAll_MouseLeave(sender, e);
        }

        // mouse hover Focus
        private void btnSelectAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        // mouse hover Focus remove
        private void btnSelectAll_MouseLeave(object sender, EventArgs e)
        {
            // Removes the hover look by reapplying the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        private void PendingQueue_Enter(object sender, EventArgs e)
        {
            // Reloads the queue only when the shared flag asks for it, then clears the flag so
            // that later focus changes do not reload.
            if (GlobalVariables.ControlRemoved == true)
            {
                GetData(false);
                GlobalVariables.ControlRemoved = false;
            }
            txtSNo.Focus();
            txtSNo.Select();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void PendingQueue_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape.
            if (e.KeyValue == 27)
            {
                Close();
            }
        }

        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Any failure while re-sorting is ignored, so the grid simply stays as it was.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }
        }
    }
    #region Designer
    partial class PendingQueue
    {
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container as well as the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The Complete button is wired to btnEdit_Click, which runs the quantity check, and the
        /// Edit button to btnEdit_Click_1, which does not. All four buttons share the same focus
        /// and hover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnComplete = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnUnselectall = new System.Windows.Forms.Button();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSNo);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnComplete);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnUnselectall);
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 42);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(702, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(100, 29);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click_1);
            this.btnEdit.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(914, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 13);
            this.label3.TabIndex = 767564921;
            this.label3.Text = "Seq";
            this.label3.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(947, 11);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(90, 20);
            this.txtSNo.TabIndex = 0;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(808, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Ca&ncel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // btnComplete
            // 
            this.btnComplete.Location = new System.Drawing.Point(596, 7);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(100, 29);
            this.btnComplete.TabIndex = 2;
            this.btnComplete.Text = "&Complete";
            this.btnComplete.UseVisualStyleBackColor = true;
            this.btnComplete.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnComplete.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnComplete.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnComplete.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnComplete.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(167, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pending/Partial Fill Q";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(384, 7);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(100, 29);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "&SelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // btnUnselectall
            // 
            this.btnUnselectall.Location = new System.Drawing.Point(490, 7);
            this.btnUnselectall.Name = "btnUnselectall";
            this.btnUnselectall.Size = new System.Drawing.Size(100, 29);
            this.btnUnselectall.TabIndex = 1;
            this.btnUnselectall.Text = "&UnselectAll";
            this.btnUnselectall.UseVisualStyleBackColor = true;
            this.btnUnselectall.Click += new System.EventHandler(this.btnUnselectall_Click);
            this.btnUnselectall.Enter += new System.EventHandler(this.btnSelectAll_Enter);
            this.btnUnselectall.Leave += new System.EventHandler(this.btnSelectAll_Leave);
            this.btnUnselectall.MouseEnter += new System.EventHandler(this.btnSelectAll_MouseEnter);
            this.btnUnselectall.MouseLeave += new System.EventHandler(this.btnSelectAll_MouseLeave);
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(4, 48);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1420, 717);
            this.dgvSearch.TabIndex = 1;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(13, 615);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(25, 29);
            this.panel2.TabIndex = 1;
            this.panel2.Visible = false;
            // 
            // PendingQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dgvSearch);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PendingQueue";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PendingQueue";
            this.Load += new System.EventHandler(this.PendingQueue_Load);
            this.Enter += new System.EventHandler(this.PendingQueue_Enter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PendingQueue_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region TopPanel
        private Panel panel1;
        private Label label1;
        #endregion

        private DataGridView dgvSearch;
        private Panel panel2;
        private Button btnComplete;
        private Button btnUnselectall;
        private Button btnSelectAll;
        private Label label3;
        /// <summary>
        /// Public, so code outside the form can reach the serial entry box.
        /// </summary>
        public TextBox txtSNo;
        private Button btnCancel;
        private Button btnEdit;
    }
    #endregion
}

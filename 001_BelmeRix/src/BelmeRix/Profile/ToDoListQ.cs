/*
 * Shows a date-bounded to-do queue of prescription records, lets the user tick rows in the grid,
 * and then hands the ticked records to an edit, refill, refill-request or text-message flow, or
 * deletes them from the queue. The constructor checks access rights before any control is built.
 * The load handler fills the action filter and sets both dates to the current date. Generate runs
 * one query that joins the queue table to prescription, action and user data and binds the result
 * to the grid. Each action reads the ticks through GetCheckedDetail as a comma-separated list of
 * RxID, PatientID or RecordID values. Edit, refill, refill-request and text all delete the ticked
 * rows from Rx_ToDoList after building their hand-off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using static GARLADOR.Validation;

namespace BelmeRix.Profile
{
    /// <summary>
    /// Edit and Refill cast ParentForm to GARLADOR.ProcessRx, so those two buttons only work when
    /// this form is hosted by that form type.
    /// </summary>
    public class ToDoListQ : System.Windows.Forms.Form
    {
        #region Declaration
        /// <summary>
        /// Scratch result of Controls.Find in the focus handlers. Only element 0 is used, and the
        /// array is overwritten on every Enter and Leave.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Access level returned by GetUserRights for right "453". Once CheckUserRights returns
        /// true, it holds either "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Hand-off list built by btnEdit_Click and RefillSettings. Its length equals the number of
        /// comma-separated IDs, so any slot btnEdit_Click skips for a non-numeric ID stays null.
        /// </summary>
        private GARLADOR.RefillAction[] arrRx;
        int counter = 0;
        /// <summary>
        /// Comma-separated list from GetCheckedDetail for the current action. An empty string means
        /// no row is ticked.
        /// </summary>
        string selectedRecord = "";
        /// <summary>
        /// Split of the current ID list; its length sizes arrRx.
        /// </summary>
        string[] arrrxid;
        public bool frmVerify = false;
        public string PatientIDFrmVQ = "0";
        /// <summary>
        /// Parent ProcessRx form, taken from ParentForm on first use and reused by later Edit or
        /// Refill calls.
        /// </summary>
        GARLADOR.ProcessRx frmRx;
        /// <summary>
        /// Recreated on each FaxMultyRefill call to run the action chosen in the options popup.
        /// </summary>
        GARLADOR.profile objFax;
        /// <summary>
        /// Rows in RefillSettings' DataTable that match one RxID, used to read that Rx's status.
        /// </summary>
        DataRow[] dtrows;

        private System.Windows.Forms.Panel grpDURPrescription;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenReport;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnklblTotalRx;
        private GARLADOR.Controls.SearchCombo txtPName;
        private System.Windows.Forms.DataGridView dgvList;
        private GARLADOR.Date dtpTo;
        private GARLADOR.Date dtpFrom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView DGVsearchPatient;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnUnselect;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox cmbAction;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnFillRefill;
        private System.Windows.Forms.Button btnSendTextRefillDue;
        private System.Windows.Forms.Button btnFax;
        private System.Windows.Forms.Button btnDeleteRx;
        /// <summary>
        /// Designer container that owns toolTip1; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Declaration

        #region Constructor
        /// <summary>
        /// CheckUserRights runs before InitializeComponent. When access is denied, the form closes
        /// with no child controls built. Tag holds the boolean result of the check.
        /// </summary>
        public ToDoListQ()
        {
            try
            {
                this.Tag = this.CheckUserRights();
                if ((bool)this.Tag == false)
                    this.Close();
                else
                    this.InitializeComponent();
            }
            catch (Exception ex)
            {
                // Common errormessage box
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "ToDoListQ", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns true only when right "453" is "FullAccess" or "ReadOnly". ReadOnly keeps the
        /// form but sets Enabled to false, which leaves every child control, grid and button
        /// unusable. Any other value, or an exception, shows an error and returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = GARLADOR.ClsGeneral.GetUserRights("453");

                if (Flag != "FullAccess" && Flag != "ReadOnly")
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
            catch (Exception Ex)
            {
                v.ErrorMsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "CheckUserRights", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        #endregion

        #region Methods
        #region Events

        /// <summary>
        /// Shows the wait cursor while the grid is rebuilt. The finally restores the default cursor
        /// even when the load fails.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                GetToDoListData();
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "btnGenReport_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); v.MsgBox(Ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the date range, turns the action and patient filters into extra WHERE clauses,
        /// runs a single query and formats the grid. FaxPrint, btnSendTextRefillDue_Click and
        /// btnDeleteRx_Click call it again so the grid stops showing rows they just deleted.
        /// </summary>
        private void GetToDoListData()
        {
            try
            {
                // A from date later than the to date stops here and puts focus on dtpFrom. Equal
                // dates are allowed and select a single day.
                if (Convert.ToDateTime(this.dtpFrom.Value) > Convert.ToDateTime(this.dtpTo.Value))
                {
                    v.MsgBox("Invaild from date");
                    dtpFrom.Focus();
                    dtpFrom.Select();
                    return;
                }
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string str = "";
                // Index 0 is the "All Action" row that FillAction inserts, so only a real action
                // adds an ActionID filter. Single quotes are doubled before the value is placed
                // inside the quoted SQL literal.
                if (cmbAction.SelectedIndex > 0)
                {
                    str += " and tdl.ActionID='" + cmbAction.SelectedValue.ToString().Trim().Replace("'", "''") + "' ";
                }
                // The patient filter applies only when the search box has text and its Tag holds
                // an ID other than empty or "0". Text typed without picking a patient from the
                // search adds no filter.
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    str += " and tdl.PatientID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "' ";
                }

                // Both dates are sent as MM/dd/yyyy strings. Each stored ToBeProcessDate passes
                // through style 101, which drops its time part, so BETWEEN covers whole days
                // inclusively: a from and to of the same day returns every item due at any hour of
                // that day. SNo numbers rows newest ToBeProcessDate first. The left joins keep
                // queue rows whose Rx, action or creating user is missing, and those rows show
                // empty cells.
                DataTable dt = GARLADOR.BLL.DB.GetData("select ROW_NUMBER() over(Order by tdl.tobeprocessdate desc) SNo,tdl.RecordID,tdl.RxID,tdl.PatientID, rxv.RxPrintID RxNo,rxv.Fill_Date FillDate,rxv.PName Patient,rxv.PrescriberName Prescriber,rxv.Drug_Name Drug,rxv.QtyFilled Qty, rxv.Days, rxv.qtyrem Rem, tda.ActionName Action, tdl.Note Notes, tdl.ToBeProcessDate, u1.Username CreatedBy,rxv.RxStatus from Rx_ToDoList tdl left outer join Rxv_Process_New rxv on rxv.rxid = tdl.rxid left outer join Rx_ToDoAction tda on tda.RecordID = tdl.ActionID left outer join RX_User u1 on u1.RecordID = tdl.createdby where (CONVERT(datetime, convert(varchar(20), tdl.ToBeProcessDate, 101)) between CONVERT(datetime, '" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime, '" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) " + str);
                // With zero rows, the DataSource is cleared so results from an earlier run do not
                // stay on screen.
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;

                    // The query returns no Select column, yet the lines below size
                    // Columns["Select"]. The check column the rest of the form depends on must
                    // therefore exist after this call.
                    GARLADOR.ClsGeneral.DgvSetting(dgvList, true, "Qty,Days,Rem", "SNo,Select");
                    GARLADOR.ClsGeneral.DisableDGVSorting(dgvList);
                    dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                    // IDs and RxStatus stay in the bound table for the action buttons but are
                    // hidden: GetCheckedDetail reads RxID, PatientID or RecordID, and
                    // RefillSettings reads RxStatus.
                    dgvList.Columns["RecordID"].Visible = false;
                    dgvList.Columns["RxID"].Visible = false;
                    dgvList.Columns["PatientID"].Visible = false;
                    dgvList.Columns["RxStatus"].Visible = false;

                    dgvList.Columns["SNo"].Width = 35;
                    dgvList.Columns["SNo"].HeaderText = "";
                    dgvList.Columns["Select"].Width = 20;
                    dgvList.Columns["Select"].HeaderText = "";
                    dgvList.Columns["RxNo"].Width = 80;
                    dgvList.Columns["FillDate"].Width = 85;
                    dgvList.Columns["Patient"].Width = 120;
                    dgvList.Columns["Prescriber"].Width = 120;
                    dgvList.Columns["Drug"].Width = 140;
                    dgvList.Columns["Qty"].Width = 40; ;
                    dgvList.Columns["Days"].Width = 40;
                    dgvList.Columns["Rem"].Width = 45;
                    dgvList.Columns["Action"].Width = 100;
                    dgvList.Columns["Notes"].Width = 150;
                    dgvList.Columns["ToBeProcessDate"].Width = 120;
                    dgvList.Columns["CreatedBy"].Width = 120;

                    // Every Action cell is painted white on red. A row whose cell lookup throws is
                    // skipped by the empty catch, and the rest are still painted.
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        try
                        {
                            dr.Cells["Action"].Style.BackColor = Color.Red;
                            dr.Cells["Action"].Style.ForeColor = Color.White;
                        }
                        catch { }

                    }

                }
                else
                {
                    dgvList.DataSource = null;
                    v.MsgBox("No record found.");
                }
            }

            catch (Exception ex)
            {
                // Errors are logged and shown. Either way, the finally puts back the arrow cursor
                // and moves focus to Generate.
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "BindSearchRx1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); v.MsgBox(ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnGenReport.Focus();
                btnGenReport.Select();
            }
        }

        private void dgvSearch_gridEvent(object sender, EventArgs e)
        {
            try
            {
                this.lnklblTotalRx.Visible = false;
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "dgvSearch_gridEvent", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); v.MsgBox(Ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form, the same as the Cancel button.
        /// </summary>
        private void PrintProfile_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "PrintProfile_KeyDown", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Looks the sender up by Name through all nested controls and gives the first match the
        /// focused background colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Gives the first control with the sender's Name its normal background colour again when
        /// focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Loads active actions sorted by name and inserts an "All Action" row with RecordID "0" at
        /// index 0, which GetToDoListData treats as no action filter. If the table is null, the
        /// designer's fixed item list stays in the combo. Any exception is swallowed so form load
        /// continues.
        /// </summary>
        private void FillAction()
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select RecordID,ActionName from Rx_ToDoAction where Active=1 order by Actionname");
                if (dt != null)
                {
                    DataRow dr = dt.NewRow();
                    dr["RecordID"] = "0";
                    dr["ActionName"] = "All Action";
                    dt.Rows.InsertAt(dr, 0);
                    // Marks the inserted row unchanged before binding, so the table shows no
                    // pending edits.
                    dt.AcceptChanges();
                    cmbAction.DataSource = dt;
                    cmbAction.DisplayMember = "ActionName";
                    cmbAction.ValueMember = "RecordID";
                    cmbAction.SelectedIndex = 0;
                }
            }
            catch { }
        }
        /// <summary>
        /// Fills the action list and hooks the Enter-key and Leave handlers onto the search box's
        /// inner TextBox; the designer wires Enter and Leave only on the outer control. It then
        /// sets both dates to today's date from GlobalData and hides the patient result grid. The
        /// cursor stays busy until the finally.
        /// </summary>
        private void PrintProfile_Load(object sender, EventArgs e)
        {
            Cursor Cur;
            try
            {
                Cur = this.Cursor = Cursors.WaitCursor;
                System.Windows.Forms.Cursor.Current = Cur;
                FillAction();
                this.txtPName.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPName_KeyPress);
                this.txtPName.TextBox1.Leave += new System.EventHandler(this.txtPName_Leave);
                this.txtPName.CtrlType = "patient";
                this.txtPName.TextBox1.Width = this.txtPName.Width;
                // Both pickers start on the current date, so pressing Generate without changes
                // lists the items due today.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.Date; dtpTo.Value = GlobalData.GlobalVariables.CurrentDate.Date;
                DGVsearchPatient.Visible = false;
                txtPName.TextBox1.Focus();
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "PrintProfile_Load", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
            finally
            {
                Cur = this.Cursor = Cursors.Arrow;
                System.Windows.Forms.Cursor.Current = Cur;
            }
        }

        private void txtPName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "txtPName_TextChanged", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); v.MsgBox(Ex.Message);
            }
        }
        private void txtPName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    dgvList.Visible = false;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "txtPName_KeyDown", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); v.MsgBox(Ex.Message);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool hasMorePages = GARLADOR.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (hasMorePages) e.HasMorePages = true;
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "printDocument1_PrintPage", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Attached to the inner TextBox's Leave event in the load handler. Leaving the patient box
        /// moves focus to Generate.
        /// </summary>
        private void txtPName_Leave(object sender, EventArgs e)
        {
            try
            {
                btnGenReport.Focus();
                btnGenReport.Select();
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "txtPName_Leave", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); v.MsgBox(Ex.Message);
            }
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keyboard focus entering a button reuses the mouse hover handler, so tabbing and hovering
        /// show the same highlight.
        /// </summary>
        private void btnPrintLog_Enter(object sender, EventArgs e)
        {
            btnPrintLog_MouseEnter(sender, e);
        }

        /// <summary>
        /// Keyboard focus leaving a button reuses the mouse-leave handler to restore its normal
        /// look.
        /// </summary>
        private void btnPrintLog_Leave(object sender, EventArgs e)
        {
            btnPrintLog_MouseLeave(sender, e);
        }

        private void btnPrintLog_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnPrintLog_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look through EnabledButton, passing its current Enabled state
            // so a disabled button stays disabled.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// A click on any data cell toggles that row's Select value; the -1 checks leave out the
        /// header row and the row-header column. The click then colours the row's Select and SNo
        /// cells, and DgvSNoChangeColor repaints every row. Convert.ToBoolean turns an empty cell
        /// into false, so the first click on an untouched row ticks it. Column lookup by name
        /// ignores case, so "select" finds the Select column.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                dgvList.Rows[e.RowIndex].Cells["select"].Value = !(Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value));
                if (Convert.ToBoolean(dgvList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }
                else
                {
                    dgvList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }
        /// <summary>
        /// Commits any pending cell edit, then colours the Select and SNo cells of each row by its
        /// tick. With flag "find", ticked rows get the selection colours and black selection text,
        /// and unticked rows get the empty back colour. Any other flag, such as the "" from
        /// CellClick, sets the normal back colour for both states.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvList.EndEdit();
            foreach (DataGridViewRow dr in dgvList.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvList.EndEdit();
        }

        /// <summary>
        /// Ticks every row and paints its Select and SNo cells in the selected colour. An empty
        /// grid simply loops zero times.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                }

            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "btnSelectAll_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clears every tick and paints the marker cells in the empty colour. Action buttons called
        /// afterwards find no selection and show their "No Record Selected" message.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }

            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "btnUnselect_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Exports only when the grid has rows and passes progressBar1 to ExportReport. An empty
        /// grid shows a message instead.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvList, "ToDoListQ", this.progressBar1);
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Print Profile", "btnExport_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Pressing Enter moves focus along patient box, from date, to date, action list and
        /// Generate, so the whole filter can be filled from the keyboard.
        /// </summary>
        private void txtPName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpFrom.Focus();
                this.dtpFrom.Select();
            }
        }

        /// <summary>
        /// Enter in the from date moves focus to the to date.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.dtpTo.Focus();
                this.dtpTo.Select();
            }
        }

        /// <summary>
        /// Enter in the to date moves focus to the action list.
        /// </summary>
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbAction.Focus();
                cmbAction.Select();
            }
        }

        /// <summary>
        /// Header clicks go to DgvSortingSetting, and any failure there is ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                GARLADOR.ClsGeneral.DgvSortingSetting(this.dgvList);
            }
            catch { }
        }

        /// <summary>
        /// Enter in the action list moves focus to Generate, which finishes the keyboard chain.
        /// </summary>
        private void cmbAction_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                this.btnGenReport.Focus();
                this.btnGenReport.Select();
            }
        }

        /// <summary>
        /// Collects the ticked RxIDs and builds one RefillAction with OpenMode "2" for each numeric
        /// ID. It deletes every ticked row from Rx_ToDoList, then opens the first Rx in the parent
        /// ProcessRx and closes this form. The whole array goes to ArrRxIDs, so the parent gets
        /// every selected Rx, not just the first.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(this.dgvList, "select", "RxID");
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }
                arrrxid = null;
                // The list is split on commas and arrRx is sized to the piece count. For example,
                // "12,x,15" gives a length of 3: slot 0 gets 12, slot 1 gets 15, and slot 2 stays
                // null because "x" is skipped without advancing count.
                arrrxid = selectedRecord.Split(System.Convert.ToChar(","));
                arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                int count = 0;
                foreach (string st in arrrxid)
                {
                    if (!GARLADOR.ClsGeneral.IsNumeric(st)) { continue; }
                    arrRx[count] = new GARLADOR.RefillAction();
                    arrRx[count].OpenMode = "2";
                    arrRx[count].RxRecordIDForEdit = st;
                    count++;
                }
                // Deletion is keyed on each ticked row's queue RecordID, not on the RxID list, so
                // ticked queue entries that share one Rx are each removed. A row whose delete
                // throws is skipped by the empty catch.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            GARLADOR.BLL.DB.GetData("delete from Rx_ToDoList where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                        }
                    }
                    catch { }
                }
                if (arrRx.Length != 0)
                {
                    // The host form is cached after the first lookup. ParentForm is expected to be
                    // an GARLADOR.ProcessRx.
                    if (frmRx == null)
                        frmRx = (GARLADOR.ProcessRx)this.ParentForm;

                    // OpenMode 2 and FromProfile 1 are set on the parent before LoadRxForm is
                    // called. RxRecordIDForCompare starts equal to the record being edited.
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;

                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();

                    // This form closes before the parent's cursor is reset.
                    this.Close();
                    frmRx.SetCursor(false);

                }

            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "btnEdit_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
                btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Passes the ticked RxIDs and the grid's bound DataTable to RefillSettings. The cast
        /// matches what GetToDoListData binds whenever rows exist.
        /// </summary>
        private void btnFillRefill_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(this.dgvList, "select", "RxID");
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }
                RefillSettings(selectedRecord, (DataTable)dgvList.DataSource);
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "btnFillRefill_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
                btnSelectAll.Focus();
            }
        }
        /// <summary>
        /// Builds one RefillAction per comma-separated RxID. Each gets OpenMode "4" by default, or
        /// "2" when that Rx's RxStatus in dtRx is "6"; an RxID not found in dtRx keeps "4". No ID
        /// is skipped, so every slot is filled. The ticked dgvList rows are then deleted, and the
        /// first action is loaded into the parent form.
        /// </summary>
        public void RefillSettings(string Newstr, DataTable dtRx)
        {
            try
            {

                arrrxid = null;
                arrrxid = Newstr.Split(System.Convert.ToChar(","));
                arrRx = new GARLADOR.RefillAction[arrrxid.Length];
                int tr = 0;
                foreach (String dlstr in Newstr.Split(System.Convert.ToChar(",")))
                {
                    arrRx[tr] = new GARLADOR.RefillAction();
                    arrRx[tr].OpenMode = "4";
                    // DataTable.Select compares RxID against a quoted literal. Doubling single
                    // quotes keeps the filter expression parseable.
                    dtrows = dtRx.Select("RxID = '" + dlstr.Trim().Replace("'", "''") + "'");
                    if (dtrows.Length != 0)
                    {
                        // For example, RxIDs "12,15" where 15 has RxStatus "6" produce OpenMode 4
                        // for 12 and 2 for 15.
                        if (dtrows[0]["RxStatus"].ToString() == "6")
                        {
                            arrRx[tr].OpenMode = "2";
                        }
                    }
                    arrRx[tr].RxRecordIDForEdit = dlstr;
                    tr += 1;
                }
                // The rows to delete come from dgvList's ticks, not from Newstr, so the grid must
                // still show the selection that produced Newstr when this public method is called.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            GARLADOR.BLL.DB.GetData("delete from Rx_ToDoList where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                        }
                    }
                    catch { }
                }
                if (arrRx.Length != 0)
                {
                    if (frmRx == null)
                        frmRx = (GARLADOR.ProcessRx)this.ParentForm;
                    frmRx.panel__1.BringToFront();
                    // Only the first non-null entry is loaded before the loop breaks; every entry
                    // still reaches the parent through ArrRxIDs. This form closes before the
                    // parent's properties are set.
                    foreach (GARLADOR.RefillAction ro in arrRx)
                    {
                        if (ro != null)
                        {
                            this.Close();
                            frmRx.OpenMode = System.Convert.ToInt32(ro.OpenMode);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = ro.RxRecordIDForEdit;
                            frmRx.ArrRxIDs = arrRx;

                            frmRx.RxRecordIDForCompare = ro.RxRecordIDForEdit;
                            GlobalData.GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            frmRx.SetCursor(false);
                            break;
                        }
                    }

                }

            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "RefillSettings", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }

        private void btnFax_Click(object sender, EventArgs e)
        {
            this.FaxPrint(dgvList);
        }
        /// <summary>
        /// Collects the ticked RxIDs and fetches their profile rows from
        /// Rxp_ReportMultiDrugPatientProfile, passing an order column when dgv has a sorted column.
        /// It runs the refill-request popup, then deletes the ticked queue rows and reloads the
        /// grid. Ticks are read from dgv, but deletion and reload use dgvList; the only caller in
        /// this form passes dgvList.
        /// </summary>
        public void FaxPrint(DataGridView dgv)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(dgv, "select", "RxID");
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }
                DataTable dt = new DataTable();
                DataGridViewColumn dc = dgv.SortedColumn;
                if (dc != null)
                {
                    string colname = dc.Name.ToString();
                    string order = "";
                    order = dc.HeaderCell.SortGlyphDirection.ToString();
                    if (order.ToLower() == "Descending".ToLower())
                    {
                        order = "desc";
                    }
                    else
                    {
                        order = "";
                    }

                    // Grid column names map to procedure columns by substring: Prescriber becomes
                    // PrescriberName, Patient becomes PaName and Drug becomes Drug_Name. A column
                    // matching none of the listed names, such as RxNo or Qty, falls back to
                    // PrescriberName.
                    if (colname.ToLower().Contains("prescriber"))
                    {
                        colname = "PrescriberName";
                    }
                    else if (colname.ToLower().Contains("patient"))
                    {
                        colname = "PaName";
                    }
                    else if (colname.ToLower().Contains("drug"))
                    {
                        colname = "Drug_Name";
                    }
                    else if (colname.ToLower().Contains("lastfill"))
                    {
                        colname = "Fill_Date";
                    }
                    else if (colname.ToLower().Contains("duedate"))
                    {
                        //do nothing.
                    }
                    else
                    {
                        //default sort by prescriber name
                        order = "";
                        colname = "PrescriberName";
                    }
                    // The whole comma-separated RxID list goes to the procedure as one @RxID
                    // parameter, together with the chosen @OrderBy column.
                    dt = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord, "@OrderBy", colname);

                }
                else
                {
                    // With no sorted column, only @RxID is passed.
                    dt = GARLADOR.BLL.DB.GetData("Rxp_ReportMultiDrugPatientProfile", "@RxID", selectedRecord);
                }

                // The popup and the chosen action run before any queue rows are deleted.
                FaxMultyRefill(dt, dgvList);
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            GARLADOR.BLL.DB.GetData("delete from Rx_ToDoList where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                        }
                    }
                    catch { }
                }
                // Reloads the grid with the same filters so the deleted rows disappear.
                GetToDoListData();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ToDoList", "FaxPrint", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); btnFax.Focus();
            }
            finally
            {
            }
        }
        /// <summary>
        /// Does nothing when dgv has no rows. Otherwise it configures Rx_ProfileOption to show only
        /// its fax group, placed at the top-left of a borderless 346-pixel-wide popup, and shows it
        /// through BackGroundPopup. It then passes the popup's Action (lower-cased) and WithNote,
        /// together with dt and progressBar1, to profile.RefillActions.
        /// </summary>
        public void FaxMultyRefill(DataTable dt, DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                // WHERE 1=2 returns the SNo, RxNo and Message column shape with no rows.
                DataTable fdt = GARLADOR.BLL.DB.GetData("select '' SNo,'' RxNo,'' Message where 1=2");
                objFax = new GARLADOR.profile();

                GARLADOR.Rx_ProfileOption f = new GARLADOR.Rx_ProfileOption();//form for print options...
                f.__grpExpired.Visible = false;
                f.__grpFax.Visible = true;
                f.__grpNoRefillRemaining.Visible = false;
                f.__grpFax.Text = f.__grpExpired.Text;
                f.__grpFax.Location = new System.Drawing.Point(0, 0);
                f.__grpFax.Text = "Patient Name : ";
                f.Width = 346;
                f.__grpFax.Visible = true;
                f.StartPosition = FormStartPosition.CenterScreen;
                GARLADOR.ClsGeneral.MDIFormSetting(f);
                f.FormBorderStyle = FormBorderStyle.None;
                GARLADOR.ClsGeneral.BackGroundPopup(f);

                // f.Action and f.WithNote are read after BackGroundPopup returns, so they reflect
                // what the user chose in the popup.
                objFax.RefillActions(f.Action.ToLower(), f.WithNote, dt, this.progressBar1, out fdt);
            }
        }

        /// <summary>
        /// Requires the SMS option in GlobalData. For each ticked PatientID, it loads the patient
        /// and opens SendTextMessage only when SMS is "1", both name parts are non-empty and the
        /// phone number passes the length check. A failed check shows a message and moves on to the
        /// next ID. Afterwards every ticked queue row is deleted and the grid reloaded, whether or
        /// not any text was sent.
        /// </summary>
        private void btnSendTextRefillDue_Click(object sender, EventArgs e)
        {
            try
            {
                if (!GlobalData.GlobalVariables.SMSFacility)
                {
                    v.MsgBox("Text Message Service is Not Active in Rx Setting's.");
                    return;
                }
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(this.dgvList, "select", "PatientID");
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }
                foreach (string pid in selectedRecord.Split(new char[] { ',' }))
                {
                    try
                    {
                        // Empty pieces and the "0" placeholder ID are skipped without a message.
                        if (pid.Trim() == "") { continue; }
                        if (pid.Trim() == "0" || pid.Trim() == "") continue;
                        // The quote-doubled ID is used as a string literal in the RecordID filter.
                        DataTable dtpatient = GARLADOR.BLL.DB.GetData("select LName,FName,Pname,Phone,SMS from RX_Patient where RecordID='" + pid.Trim().Replace("'", "''") + "'");
                        if (dtpatient.Rows.Count > 0)
                        {
                            if (dtpatient.Rows[0]["SMS"].ToString().Trim() != "1")
                            {
                                v.MsgBox("Send Text is not allowed for " + dtpatient.Rows[0]["Pname"].ToString().Trim() + " in patient master.");
                                continue;
                            }
                            if (dtpatient.Rows[0]["LName"].ToString().Trim() == "")
                            {
                                v.MsgBox("Invalid Patient Last Name.");
                                continue;
                            }
                            if (dtpatient.Rows[0]["FName"].ToString().Trim() == "")
                            {
                                v.MsgBox("Invalid Patient First Name.");
                                continue;
                            }
                            // Only dashes are removed before counting. A 12-character value with
                            // two dashes counts as 10 and passes, while an 8-character value with
                            // one dash counts as 7 and fails. Spaces or parentheses are kept and
                            // count toward the length.
                            if (dtpatient.Rows[0]["Phone"].ToString().Trim().Replace("-", "").Length < 10)
                            {
                                v.MsgBox("Invalid Patient Phone Number.");
                                continue;
                            }
                            // One SendTextMessage popup is shown per passing patient, with its
                            // PatientID set before display.
                            SendTextMessage f = new SendTextMessage();
                            f.PatientID = pid.Trim();
                            f.StartPosition = FormStartPosition.CenterScreen;
                            GARLADOR.ClsGeneral.MDIFormSetting(f);
                            f.FormBorderStyle = FormBorderStyle.None;
                            GARLADOR.ClsGeneral.BackGroundPopup(f);
                        }
                        else
                        {
                            v.MsgBox("Patient Not Found In DB.");
                            continue;
                        }

                    }
                    catch { }
                }

                // Deletion uses the grid's ticks and runs after every patient has been handled.
                foreach (DataGridViewRow dr in dgvList.Rows)
                {
                    try
                    {
                        if (Convert.ToBoolean(dr.Cells["Select"].Value))
                        {
                            GARLADOR.BLL.DB.GetData("delete from Rx_ToDoList where RecordID='" + dr.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                        }
                    }
                    catch { }
                }
                GetToDoListData();
                return;
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Deletes queue entries by RecordID rather than RxID and skips non-numeric values. The
        /// grid reloads only when at least one delete was issued. The success message counts issued
        /// statements, not rows the database reports as removed. The finally restores the arrow
        /// cursor and focuses Select All on every path.
        /// </summary>
        private void btnDeleteRx_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                selectedRecord = "";
                selectedRecord = GARLADOR.ClsGeneral.GetCheckedDetail(this.dgvList, "select", "RecordID");
                if (selectedRecord == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }
                int count = 0;
                foreach (string recid in selectedRecord.Split(new char[] { ',' }))
                {
                    // For example, "4,7,x" issues two deletes and skips x; a list with no numeric
                    // value at all ends in the "No Record Selected" branch.
                    if (!GARLADOR.ClsGeneral.IsNumeric(recid)) { continue; }
                    GARLADOR.BLL.DB.GetData("delete from Rx_ToDoList where recordid='" + recid + "'");
                    count++;
                }
                if (count > 0)
                {
                    v.MsgBox("Selected record deleted from queue successfully.");
                    this.GetToDoListData();
                }
                else
                {
                    v.MsgBox("No Record Selected..!!");
                    btnSelectAll.Focus();
                    return;
                }
            }
            catch (Exception Ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ToDoListQ", "btnDeleteRx_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                btnSelectAll.Focus();
            }
        }
        #endregion Events
        #endregion Methods

        /// <summary>
        /// Disposes the designer container, which also releases toolTip1, before the base form
        /// cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the grpDURPrescription panel hosts every visible control. The combo's
        /// fixed item list here is replaced when FillAction binds a DataSource. The patient search
        /// box is linked to DGVsearchPatient through SetCtr, and the Load and KeyDown events are
        /// wired to the form handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpDURPrescription = new System.Windows.Forms.Panel();
            this.btnFax = new System.Windows.Forms.Button();
            this.btnSendTextRefillDue = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnFillRefill = new System.Windows.Forms.Button();
            this.cmbAction = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.lblHeader = new System.Windows.Forms.Label();
            this.dtpTo = new GARLADOR.Date();
            this.dtpFrom = new GARLADOR.Date();
            this.txtPName = new GARLADOR.Controls.SearchCombo();
            this.DGVsearchPatient = new System.Windows.Forms.DataGridView();
            this.lnklblTotalRx = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnDeleteRx = new System.Windows.Forms.Button();
            this.grpDURPrescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // grpDURPrescription
            // 
            this.grpDURPrescription.Controls.Add(this.btnDeleteRx);
            this.grpDURPrescription.Controls.Add(this.btnFax);
            this.grpDURPrescription.Controls.Add(this.btnSendTextRefillDue);
            this.grpDURPrescription.Controls.Add(this.btnEdit);
            this.grpDURPrescription.Controls.Add(this.btnFillRefill);
            this.grpDURPrescription.Controls.Add(this.cmbAction);
            this.grpDURPrescription.Controls.Add(this.label2);
            this.grpDURPrescription.Controls.Add(this.btnExport);
            this.grpDURPrescription.Controls.Add(this.btnUnselect);
            this.grpDURPrescription.Controls.Add(this.btnCancel);
            this.grpDURPrescription.Controls.Add(this.btnSelectAll);
            this.grpDURPrescription.Controls.Add(this.progressBar1);
            this.grpDURPrescription.Controls.Add(this.btnGenReport);
            this.grpDURPrescription.Controls.Add(this.dgvList);
            this.grpDURPrescription.Controls.Add(this.lblHeader);
            this.grpDURPrescription.Controls.Add(this.dtpTo);
            this.grpDURPrescription.Controls.Add(this.dtpFrom);
            this.grpDURPrescription.Controls.Add(this.txtPName);
            this.grpDURPrescription.Controls.Add(this.lnklblTotalRx);
            this.grpDURPrescription.Controls.Add(this.label1);
            this.grpDURPrescription.Controls.Add(this.lblTo);
            this.grpDURPrescription.Controls.Add(this.lblFrom);
            this.grpDURPrescription.Controls.Add(this.DGVsearchPatient);
            this.grpDURPrescription.Location = new System.Drawing.Point(3, 3);
            this.grpDURPrescription.Name = "grpDURPrescription";
            this.grpDURPrescription.Size = new System.Drawing.Size(1421, 761);
            this.grpDURPrescription.TabIndex = 85;
            // 
            // btnFax
            // 
            this.btnFax.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFax.Location = new System.Drawing.Point(735, 723);
            this.btnFax.Name = "btnFax";
            this.btnFax.Size = new System.Drawing.Size(163, 31);
            this.btnFax.TabIndex = 767564976;
            this.btnFax.Text = "&Refill Request";
            this.toolTip1.SetToolTip(this.btnFax, "Refill Request");
            this.btnFax.UseVisualStyleBackColor = true;
            this.btnFax.Click += new System.EventHandler(this.btnFax_Click);
            this.btnFax.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnFax.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnFax.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnFax.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnSendTextRefillDue
            // 
            this.btnSendTextRefillDue.Font = new System.Drawing.Font("Arial", 10F);
            this.btnSendTextRefillDue.Location = new System.Drawing.Point(903, 723);
            this.btnSendTextRefillDue.Name = "btnSendTextRefillDue";
            this.btnSendTextRefillDue.Size = new System.Drawing.Size(113, 30);
            this.btnSendTextRefillDue.TabIndex = 767564975;
            this.btnSendTextRefillDue.Text = "&Send Text";
            this.toolTip1.SetToolTip(this.btnSendTextRefillDue, "Send Text");
            this.btnSendTextRefillDue.UseVisualStyleBackColor = true;
            this.btnSendTextRefillDue.Click += new System.EventHandler(this.btnSendTextRefillDue_Click);
            this.btnSendTextRefillDue.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnSendTextRefillDue.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnSendTextRefillDue.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnSendTextRefillDue.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(555, 723);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(81, 30);
            this.btnEdit.TabIndex = 564297;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Rx");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnEdit.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnFillRefill
            // 
            this.btnFillRefill.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFillRefill.Location = new System.Drawing.Point(641, 723);
            this.btnFillRefill.Name = "btnFillRefill";
            this.btnFillRefill.Size = new System.Drawing.Size(89, 30);
            this.btnFillRefill.TabIndex = 564298;
            this.btnFillRefill.Text = "&Refill";
            this.toolTip1.SetToolTip(this.btnFillRefill, "Fill Rx");
            this.btnFillRefill.UseVisualStyleBackColor = true;
            this.btnFillRefill.Click += new System.EventHandler(this.btnFillRefill_Click);
            this.btnFillRefill.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnFillRefill.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnFillRefill.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnFillRefill.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // cmbAction
            // 
            this.cmbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAction.DropDownWidth = 120;
            this.cmbAction.FormattingEnabled = true;
            this.cmbAction.Items.AddRange(new object[] {
            "Fill Date ",
            "All Drug",
            "Active Drug",
            "In-Active Drug",
            "Active Rx#",
            "In-Active Rx#",
            "Qty Rem Asc",
            "Qty Rem Desc",
            "Refill Asc",
            "Refill Desc",
            "Days Asc",
            "Days Desc"});
            this.cmbAction.Location = new System.Drawing.Point(821, 27);
            this.cmbAction.Name = "cmbAction";
            this.cmbAction.Size = new System.Drawing.Size(280, 21);
            this.cmbAction.TabIndex = 564295;
            this.cmbAction.TabStop = false;
            this.cmbAction.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbAction.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbAction_KeyPress);
            this.cmbAction.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(730, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 14);
            this.label2.TabIndex = 564296;
            this.label2.Text = "Select Action";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(1187, 22);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(64, 26);
            this.btnExport.TabIndex = 15;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Font = new System.Drawing.Font("Arial", 10F);
            this.btnUnselect.Location = new System.Drawing.Point(423, 723);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(123, 30);
            this.btnUnselect.TabIndex = 13;
            this.btnUnselect.Text = "&Unselect All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(1257, 22);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 26);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 10F);
            this.btnSelectAll.Location = new System.Drawing.Point(318, 723);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(100, 30);
            this.btnSelectAll.TabIndex = 12;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(1198, 7);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(215, 9);
            this.progressBar1.TabIndex = 564294;
            this.progressBar1.Visible = false;
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(1107, 23);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(73, 26);
            this.btnGenReport.TabIndex = 11;
            this.btnGenReport.Text = "&Generate";
            this.toolTip1.SetToolTip(this.btnGenReport, "Generate Report\r\nAlt + G");
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnGenReport.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // dgvList
            // 
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Location = new System.Drawing.Point(2, 58);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1417, 659);
            this.dgvList.TabIndex = 564268;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(69, 18);
            this.lblHeader.TabIndex = 564265;
            this.lblHeader.Text = "To do list";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(621, 28);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(102, 20);
            this.dtpTo.TabIndex = 2;
            this.dtpTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpTo_KeyPress);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(488, 28);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(102, 20);
            this.dtpFrom.TabIndex = 1;
            this.dtpFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpFrom_KeyPress);
            // 
            // txtPName
            // 
            this.txtPName.AllowThreading = 0;
            this.txtPName.BackColor = System.Drawing.Color.Transparent;
            this.txtPName.CtrlType = "Patient";
            this.txtPName.DatabaseName = "";
            this.txtPName.DirectSearch = true;
            this.txtPName.DisplayMember = "PName";
            this.txtPName.Filter = "";
            this.txtPName.HidenMember = "RecordID,ChargeAccount";
            this.txtPName.LoadProfileData = false;
            this.txtPName.Location = new System.Drawing.Point(176, 30);
            this.txtPName.Name = "txtPName";
            this.txtPName.Password = "";
            this.txtPName.Query = " ";
            this.txtPName.QueryName = "";
            this.txtPName.SearchingMember = "";
            this.txtPName.ServerName = "";
            this.txtPName.SetCtr = this.DGVsearchPatient;
            this.txtPName.Size = new System.Drawing.Size(270, 23);
            this.txtPName.TabIndex = 0;
            this.txtPName.Tag = "";
            this.txtPName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPName.TotalRowAllowed = 10;
            this.txtPName.UserId = "";
            this.txtPName.ValueMember = "RecordID";
            this.txtPName.x = 0;
            this.txtPName.XMLFieldDisplay = "";
            this.txtPName.XmlFilePath = "";
            this.txtPName.y = 0;
            this.txtPName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // DGVsearchPatient
            // 
            this.DGVsearchPatient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVsearchPatient.Location = new System.Drawing.Point(88, 50);
            this.DGVsearchPatient.Name = "DGVsearchPatient";
            this.DGVsearchPatient.Size = new System.Drawing.Size(1333, 419);
            this.DGVsearchPatient.TabIndex = 564270;
            this.DGVsearchPatient.Visible = false;
            // 
            // lnklblTotalRx
            // 
            this.lnklblTotalRx.AutoSize = true;
            this.lnklblTotalRx.Location = new System.Drawing.Point(550, 732);
            this.lnklblTotalRx.Name = "lnklblTotalRx";
            this.lnklblTotalRx.Size = new System.Drawing.Size(0, 13);
            this.lnklblTotalRx.TabIndex = 132;
            this.lnklblTotalRx.Visible = false;
            this.lnklblTotalRx.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.lnklblTotalRx.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.lnklblTotalRx.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.lnklblTotalRx.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 115;
            this.label1.Text = "Patient Name";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(595, 32);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 40;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(453, 32);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(30, 13);
            this.lblFrom.TabIndex = 39;
            this.lblFrom.Text = "From";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(25, 608);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(31, 26);
            this.panel1.TabIndex = 564264;
            this.panel1.Visible = false;
            // 
            // btnDeleteRx
            // 
            this.btnDeleteRx.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteRx.Location = new System.Drawing.Point(1021, 723);
            this.btnDeleteRx.Name = "btnDeleteRx";
            this.btnDeleteRx.Size = new System.Drawing.Size(81, 30);
            this.btnDeleteRx.TabIndex = 767564977;
            this.btnDeleteRx.Text = "&Delete";
            this.toolTip1.SetToolTip(this.btnDeleteRx, "Delete Rx from to list queue");
            this.btnDeleteRx.UseVisualStyleBackColor = true;
            this.btnDeleteRx.Click += new System.EventHandler(this.btnDeleteRx_Click);
            this.btnDeleteRx.Enter += new System.EventHandler(this.btnPrintLog_Enter);
            this.btnDeleteRx.Leave += new System.EventHandler(this.btnPrintLog_Leave);
            this.btnDeleteRx.MouseEnter += new System.EventHandler(this.btnPrintLog_MouseEnter);
            this.btnDeleteRx.MouseLeave += new System.EventHandler(this.btnPrintLog_MouseLeave);
            // 
            // ToDoListQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpDURPrescription);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToDoListQ";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ToDoListQ";
            this.Load += new System.EventHandler(this.PrintProfile_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrintProfile_KeyDown);
            this.grpDURPrescription.ResumeLayout(false);
            this.grpDURPrescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchPatient)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

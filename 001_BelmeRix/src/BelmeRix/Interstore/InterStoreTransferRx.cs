/*
 * Lists the Rx that other stores transferred in, from Rx_TransferRxToPharmacy joined to the Rx,
 * patient, prescriber and drug rows, and lets the user print or fill them. Load fills the state
 * list, the lookups, the sort, the status and a seven-day range, then calls GetData, which runs
 * one parameterised query into dgvList and keeps RxID and RxStatus as hidden columns for later
 * steps. CheckedRx reads the ticked RxIDs, and PrintLabels prints their retail labels and returns
 * the same ids. FillRx then marks those transfers saved and hands them to the hosting ProcessRx as
 * this form closes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.Interstore
{
    /// <summary>
    /// The TransferIn Q: the Rx other stores of the chain transferred to this one (the received
    /// transfers kept in Rx_TransferRxToPharmacy, cancellings left out), pending until filled here.
    /// Their labels are printed, and a filled one opens in the main window's Rx entry as a refill
    /// and is marked saved.
    /// </summary>
    public partial class InterStoreTransferRx : Form
    {
        /// <summary>
        /// Holds the result of the last name lookup made by the focus-highlighting handlers.
        /// </summary>
        Control[] Allctrls;
        PrintDocument printDocument1 = new PrintDocument();

        public InterStoreTransferRx()
        {
            InitializeComponent();
            // The handler is attached once, here, so repeated previews never stack handlers.
            // DrawDataGridView's result tells the document whether another page follows.
            printDocument1.PrintPage += (s, e) => e.HasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
        }

        private void InterStoreTransferRx_Load(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = DB.GetData("select Code, Code + ' - ' + Description State from RX_Master where [type] = 'state' and Status = 1 order by Description");
                // Codes are trimmed and upper-cased so that they match upper(t.State) in GetData's
                // state filter.
                foreach (DataRow dr in dt.Rows)
                    ccbState.Items.Add(new CCBoxItemState(dr["State"].ToString(), dr["Code"].ToString().ToUpper().Trim()));
                ccbState.DisplayMember = "State";
                ccbState.ValueMember = "Code";
                // The lookups list the patients, prescribers and drugs of the transfers.
                txtPName.Query = "select distinct pt.PName Patient from Rx_TransferRxToPharmacy t join RX_Process p on p.RecordID = t.RxID join RX_Patient pt on pt.RecordID = p.PatientID";
                txtPrescriberName.Query = "select distinct pr.PrescriberName Prescriber from Rx_TransferRxToPharmacy t join RX_Process p on p.RecordID = t.RxID join RX_Prescriber pr on pr.RecordID = p.PrescriberID";
                txtDrugName.Query = "select distinct d.Drug_Name Drug from Rx_TransferRxToPharmacy t join RX_Process p on p.RecordID = t.RxID join RX_Drug d on d.RecordID = p.DrugID";
                txtPName.SetCtr = DGVPName;
                txtPrescriberName.SetCtr = dgvPrescriber;
                txtDrugName.SetCtr = dgvDrug;
                cmbSort.SelectedIndex = 0;
                // Index 1 is Pending, so the queue opens on transfers not yet filled, from the
                // last seven days.
                cmbMsgType.SelectedIndex = 1;
                dtpFrom.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpTo.Value = GlobalVariables.CurrentDate;
                // showMsg is false, so opening an empty queue shows no popup.
                GetData(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InterStoreTransferRx", "InterStoreTransferRx_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Lists the transfers received in the date range with the status chosen (Pending: not yet
        /// filled; Saved: filled), the patient, prescriber, drug and sending stores' states picked,
        /// in the order chosen, the first Rows of them when a number is typed.
        /// </summary>
        private void GetData(bool showMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The sort column comes from a fixed list of five by cmbSort's index, and -1
                // (nothing chosen) falls back to newest first. User text never reaches the query
                // text; it only goes in through the parameters.
                string order = new[] { "t.CreatedDate desc", "pt.PName", "pr.PrescriberName", "d.Drug_Name", "t.State" }[Math.Max(cmbSort.SelectedIndex, 0)];
                // row_number numbers the rows in the chosen order before the outer @Rows cut, so
                // "50" keeps the first 50 rows of that order. Left joins keep transfers whose Rx
                // rows are missing. Rows with any cancel reason are left out.
                SqlCommand cmd = new SqlCommand("select * from (select row_number() over (order by " + order + ") SNo, t.RecordID, p.RecordID RxID, p.RxStatus, t.RxNo [Rx#], " +
                    "convert(varchar(10), t.CreatedDate, 101) [Date], pt.PName Patient, pr.PrescriberName Prescriber, d.Drug_Name Drug, t.State, t.PharmacyName [From Pharmacy], t.NCPDP, " +
                    "t.PharmacistName Pharmacist, case isnull(t.IsSaved, 0) when 1 then 'Saved' else 'Pending' end [Status] from Rx_TransferRxToPharmacy t " +
                    "left join RX_Process p on p.RecordID = t.RxID left join RX_Patient pt on pt.RecordID = p.PatientID left join RX_Prescriber pr on pr.RecordID = p.PrescriberID " +
                    "left join RX_Drug d on d.RecordID = p.DrugID where isnull(t.CancelReason, '') = '' and t.CreatedDate >= @From and t.CreatedDate < @To " +
                    "and (@Type = 0 or @Type = 1 and isnull(t.IsSaved, 0) = 0 or @Type = 2 and isnull(t.IsSaved, 0) = 1) and (@Patient = '' or pt.PName = @Patient) " +
                    "and (@Prescriber = '' or pr.PrescriberName = @Prescriber) and (@Drug = '' or d.Drug_Name = @Drug) " +
                    "and (@States = ',' or @States like '%,' + upper(isnull(t.State, '')) + ',%')) q where @Rows = 0 or SNo <= @Rows order by SNo");
                cmd.Parameters.AddWithValue("@From", dtpFrom.Value.Date);
                // The To date is moved to the next midnight and compared with "<", so From 1 Mar
                // and To 7 Mar take CreatedDate values from 1 Mar 00:00 up to, but not including,
                // 8 Mar 00:00, the whole of the last day.
                cmd.Parameters.AddWithValue("@To", dtpTo.Value.Date.AddDays(1));
                // 0 means all transfers, 1 means pending (IsSaved null or 0) and 2 means saved. An
                // empty lookup text turns its own filter off.
                cmd.Parameters.AddWithValue("@Type", Math.Max(cmbMsgType.SelectedIndex, 0));
                cmd.Parameters.AddWithValue("@Patient", txtPName.TextBox1.Text.Trim());
                cmd.Parameters.AddWithValue("@Prescriber", txtPrescriberName.TextBox1.Text.Trim());
                cmd.Parameters.AddWithValue("@Drug", txtDrugName.TextBox1.Text.Trim());
                // With NY and NJ checked this gives ",NY,NJ,". The commas around each code stop
                // partial matches, and a bare "," (nothing checked) turns the filter off.
                cmd.Parameters.AddWithValue("@States", "," + string.Concat(ccbState.CheckedItems.Cast<CCBoxItemState>().Select(i => i.Code + ",")));
                int rows;
                // Text that is not a number, and any number of zero or less, becomes 0, which
                // lists every row.
                cmd.Parameters.AddWithValue("@Rows", int.TryParse(txtRows.Text.Trim(), out rows) && rows > 0 ? rows : 0);
                DataTable dt = DB.GetData(cmd);
                dgvList.DataSource = dt;
                label1.Text = "TransferIn Q (" + dt.Rows.Count + ")";
                ClsGeneral.DgvSetting(dgvList, true, "", "SNo,State,Status");
                // These columns stay in the grid although hidden, because CheckedRx and FillRx
                // read RxID and RxStatus from them.
                dgvList.Columns["RecordID"].Visible = false;
                dgvList.Columns["RxID"].Visible = false;
                dgvList.Columns["RxStatus"].Visible = false;
                if (dt.Rows.Count == 0 && showMsg)
                    Validation.v.MsgBox("No Record Found.");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InterStoreTransferRx", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs even after an error, so the wait cursor never stays on.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The same day in both pickers is allowed; only a From date after the To date is
            // refused.
            if (dtpFrom.Value.Date > dtpTo.Value.Date)
            {
                Validation.v.MsgBox("From Date should be less than To Date");
                dtpFrom.Focus();
                return;
            }
            GetData(true);
        }

        private void btnRefreshSSMessage_Click(object sender, EventArgs e)
        {
            GetData(false);
        }

        /// <summary>The checked Rx ids; a message when none (or, with single, more than one) is checked.</summary>
        private string[] CheckedRx(bool single)
        {
            // The ticked ids come back as one comma-separated string; empty entries are dropped,
            // so a trailing comma adds no id.
            string[] ids = ClsGeneral.GetCheckedRxID(dgvList, "Select", "RxID").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (ids.Length == 0)
                Validation.v.MsgBox("No Record Selected.");
            else if (single && ids.Length > 1)
                Validation.v.MsgBox("Select only one Rx#.");
            else
                return ids;
            // Null tells the callers to stop, after the user has already seen the reason.
            return null;
        }

        /// <summary>Prints the retail label of each checked Rx.</summary>
        private string[] PrintLabels(bool single)
        {
            string[] ids = CheckedRx(single);
            if (ids == null)
                return null;
            // The same ids are returned after printing, so Fill acts on exactly the Rx whose
            // labels were printed, and a null from CheckedRx passes straight through.
            PrintQueue pq = new PrintQueue(false);
            foreach (string id in ids)
                pq.printRetailLabel("", id, false, "", false, true, GlobalVariables.DefaultRetailLabelForm);
            return ids;
        }

        private void btnPrintRx_Click(object sender, EventArgs e)
        {
            PrintLabels(true);
        }

        private void btnPrintMultipleRx_Click(object sender, EventArgs e)
        {
            PrintLabels(false);
        }

        private void btnFillRx_Click(object sender, EventArgs e)
        {
            FillRx(PrintLabels(true));
        }

        private void btnPrintFillMultipleRx_Click(object sender, EventArgs e)
        {
            FillRx(PrintLabels(false));
        }

        /// <summary>
        /// Marks the transfers of the Rx saved and opens the first Rx in the main window's Rx entry
        /// as a refill (an Rx of status 6 for edit), the others following it; this queue closes.
        /// </summary>
        private void FillRx(string[] ids)
        {
            if (ids == null)
                return;
            try
            {
                RefillAction[] arrRx = new RefillAction[ids.Length];
                for (int i = 0; i < ids.Length; i++)
                {
                    // Every transfer row of this Rx is marked saved, so it drops out of the
                    // Pending view. If a later id fails, the ids before it stay marked saved.
                    SqlCommand cmd = new SqlCommand("update Rx_TransferRxToPharmacy set IsSaved = 1 where RxID = @RxID");
                    cmd.Parameters.AddWithValue("@RxID", Convert.ToInt64(ids[i]));
                    DB.GetData(cmd);
                    // First throws if no grid row has this RxID; the catch below reports that.
                    DataGridViewRow row = dgvList.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["RxID"].Value) == ids[i]);
                    // An Rx whose status is "6" opens in mode 2 and any other in mode 4. For
                    // example, statuses "6" and "1" give modes "2" and "4".
                    arrRx[i] = new RefillAction { OpenMode = Convert.ToString(row.Cells["RxStatus"].Value) == "6" ? "2" : "4", RxRecordIDForEdit = ids[i] };
                }
                // This form must be hosted within a ProcessRx. The Rx entry is loaded with the
                // first Rx, and the whole array is passed as ArrRxIDs for the rest.
                ProcessRx frmRx = (ProcessRx)this.ParentForm;
                Close();
                frmRx.panel__1.BringToFront();
                frmRx.OpenMode = Convert.ToInt32(arrRx[0].OpenMode);
                frmRx.FromProfile = 1;
                frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                frmRx.ArrRxIDs = arrRx;
                GlobalVariables.ControlRemoved = false;
                frmRx.LoadRxForm();
                frmRx.SetCursor(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InterStoreTransferRx", "FillRx", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>The list printed as the Rx log, in a preview.</summary>
        private void btnPrintRxLog_Click(object sender, EventArgs e)
        {
            // An empty grid shows a message instead of printing.
            if (dgvList.Rows.Count == 0)
            {
                Validation.v.MsgBox("No Record Found.");
                return;
            }
            ClsGeneral.DgvPrinting(dgvList, printDocument1, "TransferIn Q Rx Log", dtpFrom, dtpTo);
            // DgvPrinting prepares the grid and the date range for printDocument1, whose pages are
            // drawn by the handler attached in the constructor.
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = printDocument1 })
                ClsGeneral.BackGroundPopup(preview);
        }

        private void SelectAll(bool check)
        {
            foreach (DataGridViewRow r in dgvList.Rows)
                r.Cells["Select"].Value = check;
            // EndEdit commits the new tick values so the grid shows them at once.
            dgvList.EndEdit();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAll(true);
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>A click on a row ticks or unticks it.</summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row (index -1) is ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewCell cell = dgvList.Rows[e.RowIndex].Cells["Select"];
            // An empty cell counts as unticked, so the first click ticks it.
            cell.Value = !Convert.ToBoolean(cell.Value);
            dgvList.EndEdit();
        }

        /// <summary>A click on the Select header ticks all rows, or unticks them when all are ticked.</summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (dgvList.Columns[e.ColumnIndex].Name == "Select")
                SelectAll(!dgvList.Rows.Cast<DataGridViewRow>().All(r => Convert.ToBoolean(r.Cells["Select"].Value)));
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (key code 13) moves on: From, then To, then Search.
            if (e.KeyChar == 13)
                dtpTo.Focus();
        }

        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                btnSearch.Focus();
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing onto a button shows it the same way
            // as the mouse.
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button restores its normal look for its current enabled state.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is looked up by name across nested containers, and only the first match
            // is coloured.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
    }
}

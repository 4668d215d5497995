/*
 * Shows one patient's prescription history, supplied by the caller in DtRefills, in a read-only
 * grid, and can add a quantity summary for one parent Rx that it reads from the database. On Load,
 * GetData binds the table and then runs DgvWidth followed by ChangeRstateColor. DgvWidth moves
 * each row's Status value into the cell Tag, which ChangeRstateColor and the click handler read
 * later, so that order must hold. Clicking a Status, reason or SuspendRx cell changes records or
 * records a choice and may close the form, leaving returnValue and RxRecordIDForEdit for the
 * caller to read. Hovering over many columns runs small queries and shows the result in the
 * owner-drawn toolTip1.
 */
using GARLADOR.BLL;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class ProfileHistory : Form
    {
        #region "DECLARATION"
        /// <summary>
        /// Rows to display, set by the caller before the form loads. GetData reads Rows.Count with
        /// no null check, so a missing table raises an exception that GetData's catch logs and
        /// shows instead of binding. The table must carry every column that DgvWidth and the hover
        /// handler look up by name.
        /// </summary>
        public DataTable DtRefills;
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Optional list of pending Rx records. ChangeRstateColor tints any grid row whose Rxid
        /// matches a row here, so when it is set it must have a numeric RxID column.
        /// </summary>
        public DataTable dtPendingRx;
        /// <summary>
        /// A new Rx_Reason instance is assigned on each ShowReasonPopUp call, so no reason text
        /// carries over between clicks.
        /// </summary>
        Rx_Reason frmReason;
        /// <summary>
        /// Shown in lblGeneric when it is not empty. It is hidden again when a parent Rx summary is
        /// shown, because both labels share one position.
        /// </summary>
        public string GenericDrug = "";
        /// <summary>
        /// Passed to DgvWidth as its IsRefillHistory argument.
        /// </summary>
        public bool IsRefill = false;
        /// <summary>
        /// Shared by the hover branches: the grid's current cell, whose size offsets each tooltip
        /// from the hovered cell's rectangle.
        /// </summary>
        DataGridViewCell cell;
        /// <summary>
        /// Display rectangle of the hovered cell, reset on each hover and used as the anchor for
        /// tooltip coordinates.
        /// </summary>
        Rectangle cellDisplayRect;
        /// <summary>
        /// "0" means no parent Rx summary. Any other value is placed directly into SQL text in
        /// GetData, so it must hold a plain numeric id.
        /// </summary>
        public string parentrxid = "0";
        /// <summary>
        /// Turns the grid into a drug history view: CellClick does nothing, the Status and reason
        /// columns are hidden, and suspended rows are painted IndianRed.
        /// </summary>
        public bool IsDrugHistory = false;
        /// <summary>
        /// When true, the otherwise hidden patient column is shown at a width of 120.
        /// </summary>
        public bool IsDrugHistoryFromRx = false;
        /// <summary>
        /// Direction of the last Status click: "0" deactivates the Rx and "1" reactivates it.
        /// </summary>
        string status = "";
        /// <summary>
        /// Set to the row's Recordid when an Edit cell in the reason column is clicked, just before
        /// the form closes, so the caller can open that Rx for editing.
        /// </summary>
        public string RxRecordIDForEdit = "";
        /// <summary>
        /// Becomes true only after a Status change has been written, which tells the caller to
        /// refresh its data.
        /// </summary>
        public bool returnValue = false;
        /// <summary>
        /// Wrapped text for the Days and AutoRef tooltips. The FillDate, rxs and lp branches
        /// declare their own local tip, which hides this field inside those blocks.
        /// </summary>
        string tip = "";
        /// <summary>
        /// Filled only by the VQ hover branch; the other branches that query into a variable named
        /// dt declare a local.
        /// </summary>
        DataTable dt = new DataTable();
        #endregion "DECLARATION"

        public ProfileHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lets Escape close the form on both normal and system key-down messages before the grid
        /// or other controls handle the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages; all other
            // messages fall through to the base class.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // The Keys text equals "Escape" only when no modifier is held. Shift+Escape, for
                // example, gives "Escape, Shift" and so is passed on.
                string rs = keyData.ToString().Trim();
                if (rs == "Escape")
                {
                    this.Close();
                    // Returning true marks the key as handled, so it goes no further once the form
                    // has closed.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ProfileHistory_Load(object sender, EventArgs e)
        {
            // InitializeComponent sets StartPosition to Manual, so this fixed screen point decides
            // where the form appears.
            this.Location = new Point(2, 260);
            GetData();
        }

        /// <summary>
        /// Fills the two header labels and binds DtRefills to the grid, then styles the grid and
        /// resizes the grid and form to fit the rows. Every exception is logged and shown in a
        /// message box, and the form stays open with whatever had been set up before the failure.
        /// </summary>
        private void GetData()
        {
            try
            {
                // Cleared first so that text from an earlier call does not remain when GenericDrug
                // is empty.
                lblGeneric.Text = "";
                if (GenericDrug != "")
                {
                    lblGeneric.Text = GenericDrug;
                    lblGeneric.Visible = true;
                }
                else
                {
                    lblGeneric.Visible = false;
                }

                lblRxinfo.Visible = false;
                // The quantity summary is built only for a real parent Rx. With "0" only the
                // generic label (or nothing) is shown.
                if (parentrxid != "0")
                {
                    string filledqty = "0";
                    string holdqty = "0";
                    // The stored procedure returns one row with the allowed, ordered, remaining
                    // and transferred quantities and the written date. With no rows, the summary
                    // label stays hidden.
                    DataTable dt = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@parentrxid", parentrxid);
                    if (dt.Rows.Count > 0)
                    {
                        // Adds up QtyFilled over this parent's records with rxstatus 6, treating
                        // null quantities as 0. When no record matches, SUM returns NULL, the cell
                        // text is empty, and the IsNumeric check below turns it back into "0".
                        DataTable dt1 = GARLADOR.BLL.DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + parentrxid + " and rxstatus=6");
                        if (dt1.Rows.Count > 0) filledqty = dt1.Rows[0]["QtyFilled"].ToString();
                        if (!ClsGeneral.IsNumeric(filledqty)) filledqty = "0";

                        // holdqty is the procedure's QTYFilled minus the sum above; for example 90
                        // and 30 give "60". When the procedure's value is not numeric, it is
                        // copied through unchanged and then forced to "0" further down.
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["QTYFilled"].ToString()) && ClsGeneral.IsNumeric(filledqty))
                        {
                            holdqty = (Convert.ToDecimal(dt.Rows[0]["QTYFilled"].ToString()) - Convert.ToDecimal(filledqty)).ToString().Trim();
                        }
                        else
                        {
                            holdqty = dt.Rows[0]["QTYFilled"].ToString();
                        }

                        // Only one label is shown, because lblGeneric and lblRxinfo sit at the
                        // same point.
                        lblGeneric.Visible = false;
                        lblRxinfo.Visible = true;
                        string dqy = "0";
                        // Remaining quantity taken as is, but clamped to "0" when it is a negative
                        // number; for example "-5.00" becomes "0".
                        dqy = dt.Rows[0]["TotalQTYRem"].ToString();
                        if (ClsGeneral.IsNumeric(dt.Rows[0]["TotalQTYRem"].ToString()))
                        {
                            if (Convert.ToDecimal(dt.Rows[0]["TotalQTYRem"].ToString()) < 0) dqy = "0";
                        }

                        // Each of the three figures is forced to numeric text and passed through
                        // Convert.ToDecimal, so the Replace calls below only meet decimal text
                        // such as "60.0000" or "30.00".
                        if (!ClsGeneral.IsNumeric(holdqty)) holdqty = "0";
                        if (!ClsGeneral.IsNumeric(dqy)) dqy = "0";
                        holdqty = Convert.ToDecimal(holdqty).ToString();
                        filledqty = Convert.ToDecimal(filledqty).ToString();
                        dqy = Convert.ToDecimal(dqy).ToString();
                        // Trailing ".0000" or ".00" is removed for display, so "60.0000" prints as
                        // "60"; a value such as "12.50" keeps its decimals.
                        lblRxinfo.Text = " Written Date : " + dt.Rows[0]["WrittenDate"].ToString().Trim()
                                        + "                     Total Qty Ordered : " + dt.Rows[0]["QTYOrdererd"].ToString().Replace(".00", "")
                                         + "                     Qty Filled : " + holdqty.Replace(".0000", "").Replace(".00", "")
                                        + "                     Qty Hold : " + filledqty.Replace(".0000", "").Replace(".00", "")
                                        + "                     Transfered Out : " + dt.Rows[0]["TransferedOut"].ToString().Replace(".00", "")
                                        + "                     Qty Rem : " + dqy.Replace(".0000", "").Replace(".00", "") ?? ""; ;
                    }
                }

                // When DtRefills has no rows, the grid is not bound and the form keeps its design
                // size.
                if (DtRefills.Rows.Count > 0)
                {
                    // DgvWidth configures an SNo column, so the table bound here must carry one
                    // after AutoNumberedTable processes DtRefills.
                    dgvRefills.DataSource = ClsGeneral.AutoNumberedTable(DtRefills);
                    ClsGeneral.DgvSetting(dgvRefills, false, "rxprintid,rem,qty,total,copay,Profit,NetCost", "Sno,select,rxs,dis,MAR,days,ref,reason,SuspendRx");
                    // Must run before ChangeRstateColor: DgvWidth stores each row's status in the
                    // Status cell Tag, and ChangeRstateColor reads that Tag without a null check.
                    DgvWidth(dgvRefills, "", IsRefill);
                    ChangeRstateColor(dgvRefills, "");
                    // With fewer than 21 rows the grid shrinks to fit them. For example, 5 rows of
                    // 22 px under a 25 px header give 5*22+25+20 = 155 px of client height. Larger
                    // lists are fixed at 400 px and scroll.
                    if (dgvRefills.Rows.Count < 21)
                    {
                        dgvRefills.ClientSize = new Size(1440, ((dgvRefills.Rows.Count * dgvRefills.Rows[0].Height) + dgvRefills.ColumnHeadersHeight) + 20);
                    }
                    else
                    {
                        dgvRefills.ClientSize = new Size(1440, 400);
                    }
                    // The form takes the grid's new height plus 5 px so that no empty space is
                    // left below the rows.
                    this.Size = new Size(1440, dgvRefills.Height + 5);
                }
            }
            catch (Exception exp)
            {
                // Logs the failure with the program's global context before showing the message to
                // the user.
                GARLADOR.BLL.Errorlog.WriteError("profileHistory", "GetData", exp.Message, exp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exp.Message);
            }
        }

        /// <summary>
        /// Sets widths, captions, visibility and per-row colours for the bound grid, and turns the
        /// Status and reason columns into clickable action cells. Any exception outside the inner
        /// try blocks, such as a required column that is missing, stops the rest of the formatting
        /// and only shows the message.
        /// </summary>
        private void DgvWidth(DataGridView DgvName, string prefix, bool IsRefillHistory)
        {

            try
            {
                #region "Display in grid"

                // Every cell uses an 8-point bold font in the grid's current font family.
                DgvName.DefaultCellStyle.Font = new Font(DgvName.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                // The prefix argument is overwritten, so every column is looked up by its bare
                // name.
                prefix = "";
                DgvName.Width = 1440;
                // DrugID is hidden inside its own try, so tables without that column still format.
                // The columns after it have no such guard and must exist.
                try
                {
                    DgvName.Columns["DrugID"].Visible = false;
                }
                catch
                {
                }
                DgvName.Columns["recordid"].Visible = false;
                DgvName.Columns["rxid"].Visible = false;
                DgvName.Columns["parentrxid"].Visible = false;
                DgvName.Columns["PrescriberID"].Visible = false;
                DgvName.Columns["patient"].Visible = false;

                // sortdate is optional and is only hidden when present.
                if (DgvName.Columns["sortdate"] != null) DgvName.Columns["sortdate"].Visible = false;
                DgvName.Columns["SNo"].Width = 30;
                DgvName.Columns["SNo"].HeaderText = "";
                DgvName.Columns["RxPrintID"].HeaderText = "Rx#";
                DgvName.Columns["RxPrintID"].Width = 70;
                DgvName.Columns["FillDate" + prefix].Width = 70;
                DgvName.Columns["DrugName" + prefix].Width = 180;
                DgvName.Columns["Qty" + prefix].Width = 40;
                DgvName.Columns["REM" + prefix].Width = 40;
                DgvName.Columns["Ref" + prefix].Width = 40;
                DgvName.Columns["Plan" + prefix].Width = 60;
                DgvName.Columns["Days" + prefix].Width = 40;
                // InsPaid and PatPaid are optional, so their widths are set only when the columns
                // exist.
                if (DgvName.Columns["InsPaid" + prefix] != null) DgvName.Columns["InsPaid" + prefix].Width = 50;
                if (DgvName.Columns["PatPaid" + prefix] != null) DgvName.Columns["PatPaid" + prefix].Width = 50;
                DgvName.Columns["Total" + prefix].Width = 50;
                // If the NetCost or Profit column is missing, the catch still applies the
                // SuspendRx width and caption, so that a missing cost column does not also leave
                // SuspendRx unformatted.
                try
                {
                    // The IsNetCost global decides whether cost and profit are shown or hidden.
                    if (GlobalData.GlobalVariables.IsNetCost)
                    {
                        DgvName.Columns["NetCost" + prefix].Width = 50;
                        DgvName.Columns["Profit" + prefix].Width = 50;

                        // The "0.00##" format shows between two and four decimals: 1.5 shows as
                        // "1.50" and 1.23456 as "1.2346".
                        DgvName.Columns["NetCost" + prefix].DefaultCellStyle.Format = "0.00##";
                        DgvName.Columns["Profit" + prefix].DefaultCellStyle.Format = "0.00##";
                    }
                    else
                    {
                        DgvName.Columns["NetCost" + prefix].Visible = false;
                        DgvName.Columns["Profit" + prefix].Visible = false;
                    }

                    if (!IsDrugHistory)
                    {
                        DgvName.Columns["SuspendRx" + prefix].Width = 50;
                        DgvName.Columns["SuspendRx" + prefix].HeaderText = "SuspRx";
                    }
                }
                catch
                {

                    if (!IsDrugHistory)
                    {
                        DgvName.Columns["SuspendRx" + prefix].Width = 50;
                        DgvName.Columns["SuspendRx" + prefix].HeaderText = "SuspRx";
                    }
                }

                DgvName.Columns["RxS" + prefix].Width = 40;

                DgvName.Columns["Dis" + prefix].Width = 40;
                DgvName.Columns["Dis" + prefix].HeaderText = "DisS";
                DgvName.Columns["MAR" + prefix].Width = 40;
                DgvName.Columns["MAR" + prefix].HeaderText = "MAR";
                DgvName.Columns["Prescriber" + prefix].Width = 90;
                // These columns are hidden but still read later: Rxstatus by the row loop below
                // and pendingstatus by the hover tooltips.
                DgvName.Columns["Rxstatus" + prefix].Visible = false;
                DgvName.Columns["Dispense_Status" + prefix].Visible = false;
                DgvName.Columns["HoldRemarks" + prefix].Visible = false;
                DgvName.Columns["pendingstatus" + prefix].Visible = false;
                DgvName.Columns["Status" + prefix].Width = 80;
                // The reason column has an empty header; the row loop below fills its cells with
                // "Edit" or leaves them empty.
                DgvName.Columns["reason" + prefix].Width = 40;
                DgvName.Columns["reason" + prefix].Visible = true;
                DgvName.Columns["reason" + prefix].HeaderText = "";
                DgvName.Columns["Status" + prefix].HeaderText = "";
                // In a drug history view both action columns are hidden, in line with CellClick
                // returning at once.
                if (IsDrugHistory)
                {
                    DgvName.Columns["Status" + prefix].Visible = false;
                    DgvName.Columns["reason" + prefix].Visible = false;
                }
                if (IsDrugHistoryFromRx)
                {
                    DgvName.Columns["patient"].Visible = true;
                    DgvName.Columns["patient"].Width = 120;
                }

                // Each row is processed in its own try, so an exception, for example from a null
                // cell value, skips only the rest of that row.
                foreach (DataGridViewRow drv in DgvName.Rows)
                {
                    try
                    {
                        // The original status ("1" or "0") moves into the cell Tag and the visible
                        // text is cleared. ChangeRstateColor and the first-row caption below
                        // depend on that Tag.
                        drv.Cells["Status" + prefix].Tag = drv.Cells["Status" + prefix].Value.ToString(); drv.Cells["Status" + prefix].Value = "";
                        drv.Cells["Status" + prefix].Style.BackColor = Color.Maroon;
                        drv.Cells["Status" + prefix].Style.ForeColor = Color.White;
                        // Every row whose RxStatus is not 11 gets an "Edit" action. Rows with
                        // status 11 get an empty reason cell, which the reason click handler
                        // ignores, and a red Dis cell.
                        if (drv.Cells["RxStatus" + prefix].Value.ToString() != "11")
                        {
                            drv.Cells["reason" + prefix].Value = "Edit";
                            drv.Cells["reason" + prefix].Style.BackColor = Color.Salmon;
                            drv.Cells["reason" + prefix].Style.ForeColor = Color.White;
                        }
                        else
                        {
                            drv.Cells["Dis" + prefix].Style.BackColor = Color.Red;
                            drv.Cells["reason" + prefix].Value = "";
                            drv.Cells["reason" + prefix].Style.BackColor = Color.Crimson;
                        }

                        if (IsDrugHistory)
                        {
                            // In drug history a SuspendRx value of "y", compared without regard to
                            // case or surrounding spaces, paints the whole row IndianRed.
                            if (drv.Cells["SuspendRx" + prefix].Value.ToString().ToLower().Trim() == "y")
                            {
                                drv.DefaultCellStyle.BackColor = Color.IndianRed;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Only the first row gets a visible "Make Inactive" caption; both branches assign
                // it. CellClick turns that caption into status "0", while clicking the blank
                // Status cell of any other row leads to status "1".
                if (DgvName.Rows.Count > 0)
                {
                    if (DgvName.Rows[0].Cells["Status" + prefix].Tag.ToString() == "1")
                    {
                        DgvName.Rows[0].Cells["Status" + prefix].Value = "Make Inactive";
                    }
                    else
                    {
                        DgvName.Rows[0].Cells["Status" + prefix].Value = "Make Inactive";
                    }
                }
                #endregion "Display in grid"
            }
            catch (Exception exp)
            {
                Validation.v.MsgBox(exp.Message);
            }
        }

        /// <summary>
        /// Colours each row by its RxS code, by whether it appears in dtPendingRx, and by the
        /// active flag stored in the Status Tag. It has no try block of its own, so a row error
        /// aborts the loop and is caught by GetData.
        /// </summary>
        private void ChangeRstateColor(System.Windows.Forms.DataGridView dgv, string prefix)
        {
            // The prefix argument is overwritten, so the columns are looked up by their bare
            // names.
            prefix = "";
            foreach (System.Windows.Forms.DataGridViewRow dr in dgv.Rows)
            {
                // RxS "T-A" is coloured DodgerBlue, "T-R" Crimson, and every other code
                // PaleGoldenrod.
                if (dr.Cells["RxS" + prefix].Value.ToString() == "T-A")
                {
                    dr.Cells["RxS" + prefix].Style.BackColor = Color.DodgerBlue;
                }
                else if (dr.Cells["RxS" + prefix].Value.ToString() == "T-R")
                {
                    dr.Cells["RxS" + prefix].Style.BackColor = Color.Crimson;
                }
                else
                {
                    dr.Cells["RxS" + prefix].Style.BackColor = Color.PaleGoldenrod;
                }

                if (dtPendingRx != null && dtPendingRx.Rows.Count > 0)
                {
                    // DataTable.Select receives text such as "RxID = 123", so the Rxid value must
                    // be numeric for the filter to parse.
                    if (dtPendingRx.Select("RxID = " + dr.Cells["Rxid" + prefix].Value.ToString()).Length > 0)
                    {
                        dr.DefaultCellStyle.BackColor = Color.DarkSeaGreen;
                    }
                }

                // A Tag of "0" (inactive) greys the row text. The Tag is only set by DgvWidth, so
                // this line needs DgvWidth to have run first.
                if (dr.Cells["Status"].Tag.ToString() == "0")
                {
                    dr.DefaultCellStyle.ForeColor = Color.DarkGray;
                }
                else
                {
                    dr.DefaultCellStyle.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// button1 is also the form's CancelButton, so it closes the form the same way
        /// ProcessCmdKey does for Escape.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Handles the three clickable columns: Status (activate or deactivate every record of the
        /// parent Rx), reason (choose a record to edit), and SuspendRx (toggle the suspended flag).
        /// Drug history views ignore all clicks.
        /// </summary>
        private void dgvRefills_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (IsDrugHistory) return;
                // Header clicks (row -1) and column 0 are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > 0)
                {
                    #region "Inactiovate / Deactivated"

                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower() == "Status".ToLower())
                    {
                        // A true result means a blocking status was reported, or the user declined
                        // to continue on Hold, so nothing is changed.
                        if (IsUnbilledORCashRx(dgvRefills.Rows[e.RowIndex].Cells["ParentRXID"].Value.ToString()))
                        {
                            return;
                        }

                        // The reason is asked for before the direction is known, so the same
                        // deactivation caption appears when reactivating too.
                        string ReasonCode = ShowReasonPopUp("Please mention reason for Deactivating Rx# ?");
                        // With the mandatory setting "1", a blank reason cancels the change.
                        // ShowReasonPopUp normally repeats until text is entered, so this is
                        // reached mainly when the popup fails and returns "".
                        if (GlobalData.GlobalVariables.InactiveReasonMandatory == "1")
                        {
                            if (ReasonCode.Trim() == "")
                            {
                                Validation.v.MsgBox("Invalid reason to make Rx# inactive.");
                                return;
                            }
                        }
                        // A blank optional reason becomes a dated default, for example "Rx
                        // InActive on - 03/14/2024".
                        if (ReasonCode.Trim() == "") ReasonCode = "Rx InActive on - " + DateTime.Now.ToString("MM/dd/yyyy");
                        // "Make Inactive" lowered with spaces removed becomes "makeinactive",
                        // which selects deactivation. Any other caption, including the blank
                        // Status cells of every row after the first, selects activation.
                        if (dgvRefills.Rows[e.RowIndex].Cells["Status"].Value.ToString().ToLower().Replace(" ", "") == "makeinactive")
                        {
                            status = "0";
                        }
                        else
                        {
                            status = "1";
                        }
                        if (status == "0")
                        {
                            // A single batch records the history through rxp_setRxHistory, clears
                            // the MAR, auto-refill, timing and PRN fields of every record under
                            // the parent Rx, appends a dated note to Remarks, stores the reason
                            // with its quotes doubled and status 0, and then runs ManageMarRx for
                            // the parent.
                            GARLADOR.BLL.DB.GetData("rxp_setRxHistory '0', '" + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "','" + GlobalData.GlobalVariables.UserRID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "' ; Update rx_process set modifieddate=getdate(),emarid='0',PrintonMar='0',IsMaintainMar='0',MarTextTiming='0',autorefill='0', timings='',isprn='0',isothertime ='0',prndays='',  prntype='',istreatment='0',othertimings='',Remarks = Remarks + ' Rx# Inactive on " + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "', Reason = '" + ReasonCode.Replace("'", "''") + "',status = '" + status + "'  where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "; exec ManageMarRx  " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "   ");
                            // Removes auto-transmit queue entries for every record of the parent
                            // Rx, so they are not sent after deactivation.
                            GARLADOR.BLL.DB.GetData("delete from Rx_AutoTransmitQueue where rxid in ( SELECT recordid from RX_Process where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + ")");
                            GARLADOR.BLL.DB.GetData("Update rx_rxother set IsAutoRefillRequest=0 where rxid in ( SELECT recordid from RX_Process where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + ")");
                            // Writes a transaction record with TransID 54, keyed by the clicked
                            // row's rxid and the current user and pharmacist ids.
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString() + "') ,'In-Active Rx From Profile',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                        else if (status == "1")
                        {
                            if (ReasonCode.Trim() == "") ReasonCode = "Rx Active on - " + DateTime.Now.ToString("MM/dd/yyyy");
                            // Reactivation only sets status 1, the reason and the modified date,
                            // then runs ManageMarRx. The MAR and auto-refill fields cleared during
                            // deactivation are not restored.
                            GARLADOR.BLL.DB.GetData("Update rx_process set  modifieddate=getdate(),Reason = '" + ReasonCode.Replace("'", "''") + "',status = '" + status + "'  where parentrxid = " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "; exec ManageMarRx  " + dgvRefills.Rows[e.RowIndex].Cells["parentrxid"].Value.ToString() + "   ");
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(54, convert(bigint,'" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString() + "') ,'Active Rx From Profile',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                        // The form closes after either direction so the caller can reload, using
                        // returnValue to learn that a change was made.
                        returnValue = true;
                        Close();
                    }

                    #endregion "Inactiovate / Deactivated"
                    else if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower() == "reason".ToLower())
                    {
                        try
                        {
                            // Only rows marked "Edit" by DgvWidth respond. RxStatus 11 rows have
                            // an empty reason cell and do nothing.
                            if (dgvRefills.Rows[e.RowIndex].Cells["reason"].Value.ToString() != "")
                            {
                                RxRecordIDForEdit = dgvRefills.Rows[e.RowIndex].Cells["Recordid"].Value.ToString();
                                Close();
                            }
                        }
                        catch (Exception ex)
                        {
                            GARLADOR.BLL.Errorlog.WriteError("ProfileHistory", "dgvRefills_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                            Validation.v.MsgBox(ex.Message);
                        }
                    }
                    else if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower() == "SuspendRx".ToLower())
                    {
                        try
                        {
                            // "Y" goes to "N" and "N" goes to "Y", each after a confirmation. The
                            // database flag is updated first, then the cell text and row colour
                            // are changed to match without reloading. Other values, and any
                            // exception, do nothing.
                            if (dgvRefills.Rows[e.RowIndex].Cells["SuspendRx"].Value.ToString().ToLower() == "y")
                            {
                                if (SystemValidation.v.MsgBoxWarningYesNo("Are You Sure you want to remove \r\n\r\n Rx# " + dgvRefills.Rows[e.RowIndex].Cells["RxPrintID"].Value.ToString() + ", From Suspended Mode ..?") == DialogResult.Yes)
                                {
                                    GARLADOR.BLL.DB.GetData("Update rx_rxother set SuspendRx=0 where rxid ='" + dgvRefills.Rows[e.RowIndex].Cells["Recordid"].Value.ToString() + "'");
                                    dgvRefills.Rows[e.RowIndex].Cells["SuspendRx"].Value = "N";
                                    dgvRefills.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
                                }
                            }
                            else if (dgvRefills.Rows[e.RowIndex].Cells["SuspendRx"].Value.ToString().ToLower() == "n")
                            {
                                if (SystemValidation.v.MsgBoxWarningYesNo("Are You Sure you want to Suspend \r\n\r\n Rx# " + dgvRefills.Rows[e.RowIndex].Cells["RxPrintID"].Value.ToString() + " ?") == DialogResult.Yes)
                                {
                                    GARLADOR.BLL.DB.GetData("Update rx_rxother set SuspendRx=1 where rxid ='" + dgvRefills.Rows[e.RowIndex].Cells["Recordid"].Value.ToString() + "'");
                                    dgvRefills.Rows[e.RowIndex].Cells["SuspendRx"].Value = "Y";
                                    dgvRefills.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.IndianRed;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("profileHistory", "dgvRefills_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        #region "METHODS"

        /// <summary>
        /// Returns true when the parent Rx must not change status. Records are checked newest
        /// first, and records with insurancePlanid "0" are skipped. The first billed record in
        /// status 2, 4 or 7 blocks with a message. Status 6 asks the user, and Yes allows the
        /// change. For example, with records [status 5, plan 3] then [status 7, plan 3], the first
        /// is passed over and the second returns true.
        /// </summary>
        private bool IsUnbilledORCashRx(string ParentRxID)
        {
            try
            {
                DataTable dt = GARLADOR.BLL.DB.GetData("select RxStatus,RxPrintID,insurancePlanid from rx_process where ParentRxID=" + ParentRxID + " order by recordid desc");
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["insurancePlanid"].ToString() != "0")
                    {
                        if (dr["RxStatus"].ToString() == "2")
                        {
                            Validation.v.MsgBox("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Transmit Q' status.");
                            return true;
                        }
                        else if (dr["RxStatus"].ToString() == "4")
                        {
                            Validation.v.MsgBox("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Trans Rejected' status.");
                            return true;
                        }
                        else if (dr["RxStatus"].ToString() == "6")
                        {
                            System.Windows.Forms.DialogResult dr1 = Validation.v.MsgBoxWarningYesNo("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Hold' status \r\n\r\n" + "Do you want to continue.. ?");
                            if (dr1 == DialogResult.Yes)
                            { return false; }
                            else
                            { return true; }
                        }
                        else if (dr["RxStatus"].ToString() == "7")
                        {
                            Validation.v.MsgBox("Rx# '" + dr["RxPrintID"].ToString() + "' is in 'Unbilled' status.");
                            return true;
                        }
                    }
                }
                // No billed record in a listed status, including the case of no records at all,
                // allows the change.
                return false;
            }
            catch (Exception exp)
            {
                GARLADOR.BLL.Errorlog.WriteError("profileHistory", "IsUnbilledORCashRx", exp.Message, exp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // A failed query is logged and returns false, so the status change goes ahead.
                return false;
            }
        }

        /// <summary>
        /// Shows the Rx_Reason dialog with the given caption and returns the ReasonCode it leaves
        /// behind. When reasons are mandatory it re-shows the dialog until non-blank text comes
        /// back, so the only ways out are entering text or an exception, which returns "".
        /// </summary>
        private string ShowReasonPopUp(string caption)
        {
            string rescode = "";
            try
            {
                frmReason = new Rx_Reason();

                ClsGeneral.MDIFormSetting(frmReason);
                frmReason.label1.Text = caption;
                frmReason.StartPosition = FormStartPosition.CenterScreen;
                // BackGroundPopup returns before ReasonCode is read, so the code treats it as the
                // call that shows the dialog and waits for the user.
                ClsGeneral.BackGroundPopup(frmReason);
                rescode = frmReason.ReasonCode;
                if (GlobalData.GlobalVariables.InactiveReasonMandatory == "1")
                {
                    while (rescode.Trim() == "")
                    {
                        // Before each repeat the reason box is focused with its text selected, so
                        // the user can type straight over it.
                        frmReason.txtReason.Focus();
                        frmReason.txtReason.SelectAll();
                        ClsGeneral.BackGroundPopup(frmReason);
                        rescode = frmReason.ReasonCode;
                    }
                }

                return rescode;
            }
            catch
            {
                return "";
            }
        }

        #endregion "METHODS"

        private void dgvRefills_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A right-click on the Rx# column places that record in rx_ReverseQ when it has an
        /// accepted claim that has not been reversed. Every exception is silently ignored.
        /// </summary>
        private void dgvRefills_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // The button is compared by name, so only MouseButtons.Right matches.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hitTest = dgvRefills.HitTest(e.X, e.Y);

                    if (dgvRefills.Columns[hitTest.ColumnIndex].Name == "RxPrintID")
                    {
                        string RxID = dgvRefills.Rows[e.RowIndex].Cells["Recordid"].Value.ToString().Trim();
                        // Finds an accepted claim transmission that has not been reversed;
                        // treating null flags as 0 counts them as not accepted and not reversed.
                        System.Data.DataTable dtclaimq = GARLADOR.BLL.DB.GetData("select Recordid from Rx_ClaimTransmission where isnull(IsClaimAccepted,0) = 1  and isnull(isreversed,0) = 0 and rxid='" + RxID.Trim() + "'");

                        if (dtclaimq.Rows.Count > 0)
                        {
                            DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_ReverseQ where RxID=" + RxID.Trim());
                            // The insert only happens when the RxID is not already queued, so
                            // repeated right-clicks do not add duplicates.
                            if (dt.Rows.Count > 0)
                            {
                            }
                            else
                            {
                                GARLADOR.BLL.DB.GetData("insert into rx_ReverseQ(RxID,ComputerID,CreatedDate) values('" + RxID.Trim() + "','" + GlobalData.GlobalVariables.ComputerName + "',getdate())");
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
            }
        }

        private void dgvRefills_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Shows a context tooltip for the hovered cell depending on its column, often after a
        /// database lookup. Each branch anchors the tooltip at the hovered cell's rectangle shifted
        /// by the current cell's size, and returns early when the grid has no current cell. Every
        /// exception is silently ignored.
        /// </summary>
        private void dgvRefills_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header row and row-header cells are skipped.
                if (e.ColumnIndex >= 0 && e.RowIndex > -1)
                {
                    cellDisplayRect = new Rectangle();
                    if (dgvRefills.Columns[e.ColumnIndex].Name == "Days")
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;

                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // Reads the sig text for the row's rxid. An empty sig shows a "NO SIG"
                        // notice, while a missing record shows nothing.
                        DataTable dt = GARLADOR.BLL.DB.GetData("select siginfo from rx_process where recordid='" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + "'");
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0][0].ToString() != "")
                            {
                                // The sig text goes through InsertNewLine with 40 before being
                                // placed in the tooltip, which is stored in the shared tip field.
                                tip = ClsGeneral.InsertNewLine(40, dt.Rows[0][0].ToString(), " ", true);
                                toolTip1.Show("SIG INFO \r\n\r\n" + tip + "\r\n", dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                            else
                            {
                                toolTip1.Show("SIG INFO \r\n\t\tNO SIG", dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }

                    if (dgvRefills.Columns[e.ColumnIndex].Name == "DueDays")
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        toolTip1.Show("Days Since Fill", dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name == "CRx")
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        toolTip1.Show("Surescript Cancel Rx", dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name == "Qty")
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // The Qty tooltip shows the row's Orderedqty column, so that column must
                        // exist in DtRefills for it to appear.
                        toolTip1.Show("Ordered Qty : " + dgvRefills.Rows[e.RowIndex].Cells["Orderedqty"].Value.ToString().Trim(), dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name == "SRR")
                    {
                        // Only rows flagged "y" look up their latest refill request.
                        if (dgvRefills.Rows[e.RowIndex].Cells["SRR"].Value.ToString().Trim().ToLower() == "y")
                        {
                            cell = dgvRefills.CurrentCell;
                            if (cell == null) return;
                            cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            string tipp = "";
                            try
                            {
                                DataTable dttp = GARLADOR.BLL.DB.GetData("select top 1 isnull(IsAccepted,0) as 'IsAccepted',isnull(IsRefilled,0) as 'IsRefilled',isnull(IsDenied,0) as 'IsDenied',convert(varchar(20),CreatedDate,101) as 'SentDate',convert(varchar(20),CreatedDate,108) as 'SentTime' from SS_Request where rxid=" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + " order by recordid desc");
                                if (dttp.Rows.Count > 0)
                                {
                                    // Status text is set only when the latest request is accepted:
                                    // refilled gives "Request Aprroved", denied gives "Request
                                    // Denied", and otherwise "Waiting For Response". A request
                                    // that is not accepted leaves tipp empty.
                                    if (dttp.Rows[0]["IsAccepted"].ToString().Trim() == "1")
                                    {
                                        if (dttp.Rows[0]["IsRefilled"].ToString().Trim() == "1")
                                        {
                                            tipp = "Request Aprroved";

                                        }
                                        else if (dttp.Rows[0]["IsDenied"].ToString().Trim() == "1")
                                        {
                                            tipp = "Request Denied";
                                        }
                                        else
                                        {
                                            tipp = "Waiting For Response";
                                        }
                                    }
                                }

                                // The response date is appended whenever a received response
                                // matches the Rx's message id, even when no request status text
                                // was set.
                                DataTable dt1 = GARLADOR.BLL.DB.GetData("select CreatedDate from SS_ReceiveResponse where MsgID in (select SureScriptMsgID from RX_Process where RecordID ='" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + "')");
                                if (dt1.Rows.Count > 0)
                                {
                                    if (dt1.Rows[0]["CreatedDate"].ToString().Trim() != "")
                                    {
                                        tipp = tipp + "\r\nResponse Received On : " + dt1.Rows[0]["CreatedDate"].ToString().Trim();
                                    }
                                }
                            }
                            catch
                            {

                            }
                            // The tooltip appears only when either the status or the response date
                            // produced text.
                            if (tipp != "")
                            {
                                toolTip1.Show(tipp, dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name == "VQ")
                    {
                        try
                        {
                            // Returns a row only when the Rx is marked verified. The tooltip uses
                            // just the RPH and Tech initials and the verified date; the result
                            // goes into the shared dt field.
                            dt = GARLADOR.BLL.DB.GetData("select rx.rxprintid,pt.PName,pt.DOB,pr.PrescriberName,pr.DEA_Number,dr.Drug_Name,dbo.FormatNDC(dr.NDC_ProductID) NDC, rx.Written_Date,rx.QtyFilled,rx.Days,rx.Refills,m2.code Origin,m1.Code DAW,u1.Rph_Initials RPH,u2.Rph_Initials Tech, rx.VerifiedDate,rx.VerifiedBy,rx.IsVerified,rx.Remarks,rx.VerifiedByRPH, case rx.Consultation when 1 then 'YES' else 'NO' end Consultation,rx.ConsultationNotes from rx_process rx left outer join rx_patient pt on pt.recordid=rx.patientid left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId left outer join rx_drug dr on dr.recordid=rx.DrugId left outer join RX_Master m1 on m1.RecordID=rx.DAW left outer join RX_Master m2 on m2.RecordID=rx.Rx_Origin left outer join RX_User u1 on u1.RecordID=rx.VerifiedByRPH left outer join RX_User u2 on u2.RecordID=rx.VerifiedBy where isnull(rx.IsVerified,0)=1 and rx.RecordID='" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + "'");
                            if (dt.Rows.Count > 0)
                            {
                                string aa = "Rx# Verified by : " + dt.Rows[0]["RPH"].ToString().ToUpper().Trim() + "/" + dt.Rows[0]["Tech"].ToString().ToUpper().Trim();
                                aa = aa + Environment.NewLine + "Date & Time :" + dt.Rows[0]["VerifiedDate"].ToString().ToUpper().Trim();
                                cell = dgvRefills.CurrentCell;
                                if (cell == null) return;
                                cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                                toolTip1.Show(aa, dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "SNo".ToLower().Trim())
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // The SNo tooltip appears only when SuspendRx holds "1".
                        if (dgvRefills.Rows[e.RowIndex].Cells["SuspendRx"].Value.ToString().Trim() == "1")
                        {
                            toolTip1.Show("Suspended Rx", dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }

                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "AutoRef".ToLower().Trim())
                    {
                        if (dgvRefills.Rows[e.RowIndex].Cells["AutoRef"].Value.ToString().ToLower().Trim() == "y")
                        {
                            cell = dgvRefills.CurrentCell;
                            if (cell == null) return;
                            cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                            // Takes one remark from an auto-refill queue entry with status 2 for
                            // this rxid and wraps it with InsertNewLine at 40.
                            DataTable arqueue = GARLADOR.BLL.DB.GetData("select top 1 Remarks from Rx_AutoRefillQueue where isnull(Status,0)=2 and RXID='" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + "'");
                            if (arqueue.Rows.Count > 0)
                            {
                                if (arqueue.Rows[0][0].ToString() != "")
                                {
                                    tip = ClsGeneral.InsertNewLine(40, arqueue.Rows[0][0].ToString(), " ", true);
                                    toolTip1.Show("Remark \r\n\r\n" + tip + "\r\n", dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);

                                }
                            }
                        }
                    }

                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "Prescriber".ToLower().Trim())
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);

                        // Prescriber details are only looked up when the SureScriptEnabled setting
                        // is "1".
                        if (GlobalData.GlobalVariables.SureScriptEnabled.Trim() == "1")
                        {
                            DataTable dt = DB.GetData("select isnull(IsSureScript,'0') as 'IsSureScript',isnull(sure_scripts_spi,'') as 'SPI', isnull(SS_ServiceLevel,'') as 'SS_ServiceLevel' from rx_prescriber where recordid='" + dgvRefills.Rows[e.RowIndex].Cells["prescriberid"].Value.ToString().Trim() + "'");
                            if (dt.Rows.Count > 0)
                            {
                                // Both SPI and service level must be non-blank, and a service
                                // level of "0" counts as none.
                                if (dt.Rows[0]["SS_ServiceLevel"].ToString().Trim() != "" && dt.Rows[0]["SPI"].ToString().Trim() != "" && dt.Rows[0]["SS_ServiceLevel"].ToString().Trim() != "0")
                                {
                                    toolTip1.Show("SPI : " + dt.Rows[0]["SPI"].ToString().Trim() + "\r\nService : " + dt.Rows[0]["SS_ServiceLevel"].ToString().Trim(), dgvRefills, cellDisplayRect.X + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                            }
                        }
                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "DrugName".ToLower().Trim())
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // DrugID "0" or blank skips the lookup, so such rows show no drug tooltip.
                        if (dgvRefills.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "0" && dgvRefills.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "")
                        {
                            // The CASE maps control_class 2 to 7 onto C1 to C6, and treats null or
                            // any other value as Regular.
                            DataTable di = GARLADOR.BLL.DB.GetData("select GCN_SEQNO,dbo.formatndc(ndc_productid) NDC,pkg_size,Acquisition_Cost,drug_AWP,isnull(Compound_Drug,0) as 'Compound_Drug',case isnull(control_class,1)  when 2 then 'C1' when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'ControlClass' from rx_drug where recordid=" + dgvRefills.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim());
                            if (di.Rows.Count > 0)
                            {
                                // AWP is scaled from the package to the row quantity: package 100,
                                // AWP 250 and Qty 30 give 250/100*30 = 75.00. A quantity or
                                // package size that is missing or not positive counts as 1, so the
                                // division never uses zero.
                                double pacsize = 0;
                                double drugawp = 0;
                                double qty = 0;
                                if (ClsGeneral.IsNumeric(di.Rows[0]["pkg_size"].ToString().Trim())) pacsize = Convert.ToDouble(di.Rows[0]["pkg_size"].ToString().Trim());
                                if (ClsGeneral.IsNumeric(di.Rows[0]["drug_AWP"].ToString().Trim())) drugawp = Convert.ToDouble(di.Rows[0]["drug_AWP"].ToString().Trim());
                                if (ClsGeneral.IsNumeric(dgvRefills.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim())) qty = Convert.ToDouble(dgvRefills.Rows[e.RowIndex].Cells["Qty"].Value.ToString().Trim());
                                if (qty <= 0) qty = 1;
                                if (pacsize <= 0) pacsize = 1;
                                try
                                {
                                    drugawp = (drugawp / pacsize) * qty;
                                }
                                catch
                                {
                                    drugawp = 0;
                                }
                                string pdmpstatus = "";
                                string ConClass = "";

                                ConClass = di.Rows[0]["ControlClass"].ToString().Trim().ToUpper();
                                DataTable dt = GARLADOR.BLL.DB.GetData("select TransControlNo from rx_pmpprocess where IsSent=1 and RXID='" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + "'");
                                // Only controlled classes get a PDMP line: "Sent" when a sent PMP
                                // record exists for this rxid, otherwise "Not Sent yet". Regular
                                // drugs get none.
                                if (dt.Rows.Count > 0 && ConClass.ToUpper() != "Regular".ToUpper())
                                {
                                    pdmpstatus = "\r\nPdmp Report Sent";
                                }
                                else if (ConClass.ToUpper() != "Regular".ToUpper())
                                    pdmpstatus = "\r\nPdmp Report Not Sent yet.";
                                try
                                {
                                    // An AI value of "y" replaces the PDMP line with "Filled by
                                    // AI". A missing AI column is ignored.
                                    if (dgvRefills.Rows[e.RowIndex].Cells["AI"].Value.ToString().ToLower().Trim() == "y")
                                    {
                                        pdmpstatus = "\r\nFilled by AI";
                                    }
                                }
                                catch
                                {
                                }
                                // Compound drugs list NDC, package size, AWP and class, leaving
                                // out GCN. Other drugs also show GCN. Both end with the automation
                                // flag, which is "Yes" only when Automation is "1".
                                if (di.Rows[0]["Compound_Drug"].ToString().Trim() == "1")
                                {
                                    string su = "Compound Drug\r\nNDC : " + di.Rows[0]["NDC"].ToString().Trim() + "\r\nPkgSize : " + di.Rows[0]["pkg_size"].ToString().Trim() + "\r\nCurrent AWP : " + string.Format("{0:0.00}", Convert.ToDouble(drugawp)) + "\r\nDrug Class : " + ConClass + pdmpstatus;

                                    if (dgvRefills.Rows[e.RowIndex].Cells["Automation"] != null && dgvRefills.Rows[e.RowIndex].Cells["Automation"].Value.ToString() == "1")
                                    {
                                        su += "\r\nAllowed For Automation : Yes";
                                    }
                                    else
                                        su += "\r\nAllowed For Automation : No";
                                    toolTip1.Show(su, dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                                else
                                {
                                    string su = "NDC : " + di.Rows[0]["NDC"].ToString().Trim() + "\r\nGCN : " + di.Rows[0]["GCN_SEQNO"].ToString().Trim() + "\r\nPkgSize : " + di.Rows[0]["pkg_size"].ToString().Trim() + "\r\nCurrent AWP : " + string.Format("{0:0.00}", Convert.ToDouble(drugawp)) + "\r\nDrug Class : " + ConClass + pdmpstatus;

                                    try
                                    {
                                        if (dgvRefills.Rows[e.RowIndex].Cells["Automation"] != null && dgvRefills.Rows[e.RowIndex].Cells["Automation"].Value.ToString() == "1")
                                        {
                                            su += "\r\nAllowed For Automation : Yes";
                                        }
                                        else
                                            su += "\r\nAllowed For Automation : No";
                                    }
                                    catch
                                    {

                                    }
                                    toolTip1.Show(su, dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);

                                }
                            }
                        }

                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "FillDate".ToLower().Trim())
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        string tip = "";
                        string surescripttip = "";
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        string wdate = dgvRefills.Rows[e.RowIndex].Cells["FillDate"].Value.ToString().Trim();
                        // Fill dates that are not valid dates give no tooltip.
                        if (!ClsGeneral.IsValidateDate(wdate)) return;
                        // A future fill date for a drug with a valid DrugID is checked for control
                        // class. A Regular drug returns here with no tooltip, including no
                        // Surescript line. A controlled one gives, for example, "Future Fill -
                        // C2".
                        if (dgvRefills.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "0" && dgvRefills.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim() != "" && Convert.ToDateTime(wdate).Date > GlobalData.GlobalVariables.CurrentDate.Date)
                        {

                            DataTable di = GARLADOR.BLL.DB.GetData("select case isnull(control_class,1)  when 2 then 'C1' when 3 then 'C2' when 4 then 'C3' when 5 then 'C4' when 6 then 'C5' when 7 then 'C6' else 'Regular' end as 'ControlClass' from rx_drug where recordid=" + dgvRefills.Rows[e.RowIndex].Cells["DrugID"].Value.ToString().Trim());
                            if (di.Rows.Count > 0)
                            {
                                string ConClass = di.Rows[0]["ControlClass"].ToString().Trim().ToUpper();
                                if (ConClass.ToUpper() == "Regular".ToUpper()) return;
                                else
                                {
                                    if (tip.Trim() != "")
                                        tip = tip + "\r\nFuture Fill - " + ConClass;
                                    else
                                        tip = "Future Fill - " + ConClass;
                                }
                            }
                        }
                        // The Surescript receipt date is added when the Rx's message id has a
                        // received response.
                        DataTable ds = GARLADOR.BLL.DB.GetData("select CreatedDate from SS_ReceiveResponse where MsgID in (select SureScriptMsgID from RX_Process where RecordID ='" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + "')");
                        if (ds.Rows.Count > 0)
                        {
                            if (ds.Rows[0]["CreatedDate"].ToString().Trim() != "") surescripttip = "\r\nSurescript Msg Received On : " + ds.Rows[0]["CreatedDate"].ToString().Trim();
                        }
                        tip = tip + surescripttip;
                        if (tip != "")
                        {
                            toolTip1.Show(tip, dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }

                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "Rxprintid".ToLower().Trim())
                    {

                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;

                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // A rxid of "0" or blank gives no tooltip.
                        if (dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() != "0" && dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() != "")
                        {
                            string transferedInRx = "";
                            // A transfer record of type 'In' marks the Rx as transferred in.
                            DataTable tt = GARLADOR.BLL.DB.GetData("select RecordID from Rx_TransferIn where [type]='In' and RxID=" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim());
                            if (tt.Rows.Count > 0) transferedInRx = "Transferred In Rx#";
                            DataTable dt = GARLADOR.BLL.DB.GetData("select isnull(reason,'') as 'reason',isnull(remarks,'') as 'remarks',status,isnull(MedSync,0) MedSync,NCPDP,HoldRxReason from rx_process where recordid='" + dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim() + "'");
                            if (dt.Rows.Count > 0)
                            {
                                string tetemp = "";
                                // The tooltip is built from optional pieces in this order: Med
                                // Sync notice, hold reason, NCPDP, remarks, reason, transfer-in
                                // notice. The last three are added without a trailing line break.
                                if (dt.Rows[0]["MedSync"].ToString().Trim() == "1")
                                {
                                    tetemp = "Rx# in Med Sync\r\n";
                                }
                                if (dt.Rows[0]["HoldRxReason"].ToString().Trim() != "")
                                {
                                    tetemp = tetemp + "Hold Rx Reason : " + dt.Rows[0]["HoldRxReason"].ToString().Trim() + "\r\n";
                                }
                                if (dt.Rows[0]["NCPDP"].ToString().Trim() != "")
                                {
                                    try
                                    {
                                        // Quotes are stripped from the NCPDP value before it is
                                        // placed in the lookup. When a match is found its
                                        // DisplayText is shown in brackets, and any lookup failure
                                        // drops the NCPDP line.
                                        DataTable dty = GARLADOR.BLL.DB.GetData("select * from Rx_PhNcpdp where NCPDP='" + dt.Rows[0]["NCPDP"].ToString().Replace("'", "").Trim() + "'");
                                        if (dty.Rows.Count > 0)
                                        {
                                            tetemp = tetemp + "NCPDP : " + dt.Rows[0]["NCPDP"].ToString().Trim() + " [" + dty.Rows[0]["DisplayText"].ToString().Trim() + "]\r\n";
                                        }
                                        else
                                        {
                                            tetemp = tetemp + "NCPDP : " + dt.Rows[0]["NCPDP"].ToString().Trim() + "\r\n";
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                // Remarks and reason are wrapped with InsertNewLine at width 100
                                // before being added.
                                if (dt.Rows[0]["remarks"].ToString().Trim() != "") tetemp = tetemp + "Remarks :   " + ClsGeneral.InsertNewLine(100, dt.Rows[0]["remarks"].ToString().Trim(), " ", true);
                                if (dt.Rows[0]["reason"].ToString().Trim() != "") tetemp = tetemp + "\r\n" + ClsGeneral.InsertNewLine(100, dt.Rows[0]["reason"].ToString().Trim(), " ", true);
                                if (transferedInRx.Trim() != "") tetemp += "Transferred In Rx#\r\n";
                                if (tetemp.Trim() != "")
                                {
                                    toolTip1.Show(tetemp, dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }

                            }
                        }

                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "MAR".ToLower().Trim())
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // "PRN" is shown only when PRN is "1" and IsOtherTime is "0".
                        if (dgvRefills.Rows[e.RowIndex].Cells["PRN"] != null && dgvRefills.Rows[e.RowIndex].Cells["PRN"].Value.ToString() == "1" && dgvRefills.Rows[e.RowIndex].Cells["IsOtherTime"].Value.ToString() == "0")
                        {
                            toolTip1.Show("PRN", dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }
                    // For rxs or select cells, pending status 1 or 2 shows a pending notice. The
                    // check is a substring test on "1,2". Other rxs cells go on to the transaction
                    // history branch below.
                    if ((dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "rxs" || dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "select") && "1,2".Contains(dgvRefills.Rows[e.RowIndex].Cells["pendingstatus"].Value.ToString().Trim()))
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        toolTip1.Show("Rx# In Pending Status", dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                    }
                    else if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "rxs")
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        if ("1,2".Contains(dgvRefills.Rows[e.RowIndex].Cells["pendingstatus"].Value.ToString().Trim())) toolTip1.Show("Rx# In Pending Status", dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        else
                        {
                            // A non-pending RxS cell shows the Rx transaction history, one line
                            // per entry, using Details or Description when Details is blank, in
                            // upper case.
                            string RxID = dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim();
                            if (RxID != "")
                            {
                                string tip = "";
                                GARLADOR.BLL.Rxprocessing hp = new GARLADOR.BLL.Rxprocessing();
                                System.Data.DataTable dt1 = hp.GetHistory(RxID);
                                if (dt1.Rows.Count > 0)
                                {
                                    foreach (System.Data.DataRow dr in dt1.Rows)
                                    {
                                        try
                                        {
                                            if (dr["Details"].ToString().ToUpper().Trim() == "") tip = tip + "\r\n" + dr["Description"].ToString().ToUpper().Trim();
                                            else tip = tip + "\r\n" + dr["Details"].ToString().ToUpper().Trim();
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }

                                // With the AutoTransmit setting "1", a queued Rx also shows its
                                // scheduled transmit date as MM/dd/yyyy, provided the stored value
                                // parses as a date.
                                if (GlobalData.GlobalVariables.AutoTransmit == "1")
                                {
                                    DataTable dt0 = GARLADOR.BLL.DB.GetData("select ToBeProcessedDate from Rx_AutoTransmitQueue where Rxid='" + RxID + "'");
                                    if (dt0.Rows.Count > 0)
                                    {
                                        if (ClsGeneral.IsValidateDate(dt0.Rows[0]["ToBeProcessedDate"].ToString()))
                                        {
                                            tip = tip + "\r\nAuto Transmit Date - " + Convert.ToDateTime(dt0.Rows[0]["ToBeProcessedDate"].ToString()).ToString("MM/dd/yyyy");
                                        }

                                    }
                                }

                                if (tip.Trim() != "")
                                {
                                    toolTip1.Show("Transaction History \r\n\r\n" + tip.Trim(), dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                                }
                            }
                        }


                    }
                    else if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "lp")
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        string RxID = dgvRefills.Rows[e.RowIndex].Cells["rxid"].Value.ToString().Trim();
                        if (RxID != "")
                        {
                            string tip = "";
                            // Label print log entries are listed newest first as "type - user -
                            // date".
                            DataTable dt0 = GARLADOR.BLL.DB.GetData("select LabelType + ' - ' + u1.Username + ' - ' + convert(varchar,lp.CreatedDate) lbp from Rx_LabelPrintLog lp left outer join RX_User u1 on u1.RecordID=lp.UserID where lp.RxID='" + RxID + "' order by lp.RecordID desc");
                            if (dt0.Rows.Count > 0)
                            {
                                foreach (System.Data.DataRow dr in dt0.Rows)
                                {
                                    try
                                    {

                                        tip = tip + "\r\n" + dr["lbp"].ToString().ToUpper().Trim();

                                    }
                                    catch
                                    {
                                    }
                                }
                            }
                            if (tip.Trim() != "")
                            {
                                toolTip1.Show("Label Print History \r\n\r\n" + tip.Trim(), dgvRefills, cellDisplayRect.X + 15 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                            }
                        }
                    }
                    if (dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "dis" || dgvRefills.Columns[e.ColumnIndex].Name.ToLower().Trim() == "select")
                    {
                        cell = dgvRefills.CurrentCell;
                        if (cell == null) return;
                        cellDisplayRect = dgvRefills.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // Pending status 1 or 2 takes priority; otherwise a SuspendRx of "1" shows
                        // "Suspended Rx". This check also runs for select cells after the pending
                        // branch above.
                        if ("1,2".Contains(dgvRefills.Rows[e.RowIndex].Cells["pendingstatus"].Value.ToString().Trim())) toolTip1.Show("Rx# In Pending Status", dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        else if (dgvRefills.Rows[e.RowIndex].Cells["SuspendRx"].Value.ToString().Trim() == "1")
                        {
                            toolTip1.Show("Suspended Rx", dgvRefills, cellDisplayRect.X + 10 + cell.Size.Width, cellDisplayRect.Y + 10 + cell.Size.Height);
                        }
                    }
                    // Turned off after each hover so the grid's built-in cell tooltips do not
                    // compete with toolTip1.
                    dgvRefills.ShowCellToolTips = false;
                }
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// toolTip1 is owner-drawn, so this sets the popup size by measuring the text GetToolTip
        /// returns for the associated control in 10-point Arial.
        /// </summary>
        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            using (Font f = new Font("arial", 10, FontStyle.Regular))
            {
                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), f);
            }
        }

        /// <summary>
        /// Paints the owner-drawn tooltip: the background colour set on toolTip1, a light edge on
        /// the left and top, a dark edge on the right and bottom, and the text centred both ways.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.Graphics.DrawLines(System.Drawing.SystemPens.ControlLightLight, new Point[] { new Point(0, e.Bounds.Height + 40), new Point(0, 0), new Point(e.Bounds.Width - 1, 0) });
            e.Graphics.DrawLines(System.Drawing.SystemPens.ControlDarkDark, new Point[] { new Point(0, e.Bounds.Height+40), new Point(e.Bounds.Width - 1, e.Bounds.Height - 1), new Point(e.Bounds.Width - 1, 0) });
            // NoFullWidthCharacterBreak keeps full-width characters from being split when the text
            // wraps.
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.NoFullWidthCharacterBreak | TextFormatFlags.VerticalCenter;
            e.DrawText(flags);
        }

    }


}

/*
 * Holds the patient profile screen's state and handlers: it shows one patient's header and Rx
 * list, filters, sorts and pages that list, and acts on the checked Rxs. A patient comes in
 * through PatIDFromRx and LoadDataOnFormLoad, which puts the patient id in txtPName.Tag; most
 * handlers read that Tag, and NoPatient treats an empty or "0" Tag as no patient. LoadRxData fills
 * dSRxList through FilterRx, which renumbers SNo from 1, and ShowPage cuts its pages by that
 * numbering. Actions on checked Rxs first call getSelectedRx, which stores the ids in
 * selectedRecord for the rest of the handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>
    /// The patient profile's state, its start (a patient given by the caller or searched) and the
    /// handlers its layout wires: paging, filters, selection, refill requests, labels and the popups.
    /// </summary>
    public partial class profile : Form
    {
        private Rxprocessing objRx = new Rxprocessing();
        /// <summary>
        /// dSRxList is the current patient's filtered and renumbered list; while it is null,
        /// profile_Enter, btnSearchRefresh and ShowPage do nothing.
        /// </summary>
        private DataTable dSRxList, Tempdataset, DtRefills, dtControClassInformation, Rxstatus, RxDeliveryStatus, dt;
        private DataRow[] dtrows;
        private RefillAction[] arrRx;
        private string[] arrrxid;
        private ProcessRx frmRx;
        private ProfileHistory objProfileHistory;
        private ProfilePopUp objProfilePopUp;
        private Rx_Reason frmReason;
        /// <summary>
        /// AllPagesSelectedRx, when not empty, is a comma list of record ids that getSelectedRx
        /// uses in place of the grid's ticks; selectedRecord holds the last result of
        /// getSelectedRx.
        /// </summary>
        private string selectedRecord = "", selectedRecord2 = "", AllPagesSelectedRx = "", tempstr = "", Newstr = "", parentrxid = "",
            SearchSNo = "", PreviousSNo = "", RxImagePath = "";
        /// <summary>
        /// TotalPage is at least 1, even for an empty list.
        /// </summary>
        private int TotalPage = 1, CurrentPage = 1, RecordPerPage = 100;
        /// <summary>
        /// ShowPage does nothing while this is false.
        /// </summary>
        private bool IsPagingAllowed;
        private Thread thread_FillLoadRx;
        private ReportDocument crReportDocument = new ReportDocument();
        private Reportview objReportview = new Reportview();
        // PrintReportDirectly (called by no one) names the report class RefillRequest, which here is a form.
        private dynamic obj;
        private Control[] Allctrls;

        /// <summary>The patient to show, given by the screen that opens the profile.</summary>
        public string PatIDFromRx = "";
        /// <summary>
        /// fromFax shows the OK button that hands the checked Rxs back; PatientSuspended is read
        /// from the patient row and blocks the quick refill.
        /// </summary>
        public bool FromRefillReminder, fromFax, PatientSuspended;

        public profile()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the patient PatIDFromRx names (header and Rx list); opened for the fax inbox, OK hands
        /// the checked Rxs back through GlobalVariables.FaxRxIds.
        /// </summary>
        public void LoadDataOnFormLoad()
        {
            // Set here as well as in profile_Load, so a fromFax given after the form loaded still
            // shows the button.
            btnOk.Visible = fromFax;
            // An empty or non-numeric id leaves the screen as it is, with no message.
            if (PatIDFromRx.Trim() == "" || !ClsGeneral.IsNumeric(PatIDFromRx.Trim()))
                return;
            DataTable dtPat = Sp.Query("select PName from RX_Patient where RecordID = @ID", "@ID", Sp.Id(PatIDFromRx));
            if (dtPat.Rows.Count == 0)
                return;
            txtPName.TextBox1.Text = dtPat.Rows[0]["PName"].ToString().Trim();
            // The Tag carries the patient id that the later queries and NoPatient read.
            txtPName.Tag = PatIDFromRx.Trim();
            GetAllPatientRx();
        }

        /// <summary>Colours the Rx list's rows by their status.</summary>
        public void ChangeColorCalThread()
        {
            ChangeRstateColor(false);
        }

        /// <summary>The patient's header (address, gender, status, sync, future narcotic and pending e-Rx counts) and the Rx list.</summary>
        private void GetAllPatientRx()
        {
            // Cleared first: when the patient is not found the method returns with no list, and
            // paging and profile_Enter then do nothing.
            dSRxList = null;
            if (chkSearchByRxID.Checked == false)
            {
                DataTable dtPat = Sp.Query("select * from RX_Patient where RecordID = @ID", "@ID", Sp.Id(txtPName.Tag.ToString()));
                if (dtPat.Rows.Count == 0)
                {
                    Validation.v.MsgBox("Invaild patient name");
                    return;
                }
                DataRow p = dtPat.Rows[0];
                // Joined as "address, city zip"; Trim removes only outer spaces, so a patient with
                // all three blank still shows ",".
                txtPAddress.Text = (p["Address"] + ", " + p["City"] + " " + p["Zip"]).Trim();
                PatientSuspended = p["Suspended"].ToString() == "1";
                // Suspended wins over Status: a suspended patient shows "Suspended" whatever
                // Status holds; otherwise "0" is In-Active and any other value Active.
                lblPatStatus.Text = PatientSuspended ? "Suspended" : p["Status"].ToString() == "0" ? "In-Active" : "Active";
                btnMedSync.Text = p["MedSync"].ToString() == "1" ? "Sync : Enrolled" : "Sync : Not Enrolled";
                // Counts the patient's Rxs with control class 2 whose fill date is still ahead of
                // now, for the F.N. Rx link.
                DataTable dtCount = Sp.Query("select count(*) FnRx from RX_Process p join Rx_RxOther o on o.RxID = p.RecordID where p.PatientID = @ID "
                    + "and o.RxControlClass = 2 and p.Fill_Date > getdate()", "@ID", Sp.Id(txtPName.Tag.ToString()));
                lnkFnRx.Text = "F.N. Rx : " + dtCount.Rows[0]["FnRx"];
            }
            BindSearchRx(true);
        }

        /// <summary>Reads the patient's Rxs into dSRxList and counts the pages of the list.</summary>
        public void LoadRxData()
        {
            // A missing or empty Tag becomes "0", which skips the query and keeps the current
            // dSRxList, so on that path the list must already be loaded for the page count.
            string PatientID = txtPName.Tag == null || txtPName.Tag.ToString() == "" ? "0" : txtPName.Tag.ToString();
            if (PatientID != "0")
                dSRxList = FilterRx(objRx.ProfileRx(PatientID));
            // Ceiling division: 250 rows at 100 per page give (250 + 99) / 100 = 3 pages, and 0
            // rows give 1.
            TotalPage = Math.Max(1, (dSRxList.Rows.Count + RecordPerPage - 1) / RecordPerPage);
        }

        /// <summary>The rows the fill date filter keeps, in the order the sorting box asks for.</summary>
        private DataTable FilterRx(DataTable dtAll)
        {
            // cmbFillDate's index i picks filters[i], and index 0 or no selection means no filter;
            // the date filters count back from the app's CurrentDate and use the #MM/dd/yyyy# date
            // literal of DataView filters.
            string[] filters = { "", "FillDate >= #" + GlobalVariables.CurrentDate.AddYears(-1).ToString("MM/dd/yyyy") + "#",
                "FillDate >= #" + GlobalVariables.CurrentDate.AddYears(-2).ToString("MM/dd/yyyy") + "#", "Status <> 0", "Status = 0",
                "RxS = 'H'", "Plan = 'CASH'", "Plan <> 'CASH'", "RxS = 'B'", "RxS <> 'B'", "Dis IN ('D','P')", "Dis NOT IN ('D','P')" };
            // cmbSort's index i picks sorts[i]; index 0 or no selection leaves the view unsorted.
            string[] sorts = { "FillDate desc", "DrugName", "Status desc, DrugName", "Status, DrugName", "Status desc, SNo", "Status, SNo",
                "Rem", "Rem desc", "Ref", "Ref desc", "Days", "Days desc" };
            // DefaultView belongs to dtAll, so the filter and sort are set on dtAll's own view
            // before ToTable copies the result.
            DataView view = dtAll.DefaultView;
            try
            {
                view.RowFilter = cmbFillDate.SelectedIndex > 0 ? filters[cmbFillDate.SelectedIndex] : "";
                view.Sort = cmbSort.SelectedIndex > 0 ? sorts[cmbSort.SelectedIndex] : "";
            }
            catch (Exception)
            {
                // A filter or sort naming a column the table lacks throws: the row filter is then
                // cleared, and a sort stays only if it was set before the failure.
                view.RowFilter = "";
            }
            // The name search is ANDed with any other filter and escaped for LIKE: a quote is
            // doubled and [ and % are bracketed, so "50%" matches names containing "50%"
            // literally.
            if (txtSearch.Text.Trim() != "")
                view.RowFilter = (view.RowFilter == "" ? "" : "(" + view.RowFilter + ") and ") + "DrugName like '%" + txtSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]") + "%'";
            DataTable dtRows = view.ToTable();
            // SNo is rewritten 1..n in view order, which ShowPage relies on: page 2 at 100 per
            // page is SNo 101 to 200.
            for (int i = 0; i < dtRows.Rows.Count; i++)
                dtRows.Rows[i]["SNo"] = i + 1;
            return dtRows;
        }

        /// <summary>Binds the Rxs to the grid (only the ticks column editable) and hides the id columns.</summary>
        private void bindGrid(DataTable dtprofile)
        {
            selectedRecord2 = "";
            dgvPatient.DataSource = dtprofile;
            ClsGeneral.DisableDGVSorting(dgvPatient);
            // The grid is made editable and then every column except "select" is set read-only, so
            // only the tick box can change.
            dgvPatient.ReadOnly = false;
            foreach (DataGridViewColumn col in dgvPatient.Columns)
            {
                col.ReadOnly = col.Name.ToLower() != "select";
                // Each name is wrapped in commas before the lookup, so only a whole lower-cased
                // column name in the list hides a column, never a part of one.
                if (",recordid,rxid,parentrxid,drugid,prescriberid,status,rxstatus,rxcontrolclass,isqtyrem,suspendrx,sig,patient,expiry,createddate,virtualrph,usertype,".Contains("," + col.Name.ToLower() + ","))
                    col.Visible = false;
            }
            // The bound table must have a Select column; the indexer throws without one.
            dgvPatient.Columns["Select"].HeaderText = "";
            if (chkSearchByRxID.Checked)
                txtSNo.Text = "";
        }

        /// <summary>Colours each row: inactive grey, suspended red, on hold green, other statuses on their RxS cell.</summary>
        private void ChangeRstateColor(bool IsRefilDueonThread)
        {
            foreach (DataGridViewRow srow in dgvPatient.Rows)
            {
                // A null cell value throws; the empty catch skips the rest of that row and the
                // loop goes on.
                try
                {
                    // Status "0" greys the text; only a row with another status is checked for
                    // SuspendRx "1", which turns its background red.
                    if (srow.Cells["Status"].Value.ToString() == "0")
                        srow.DefaultCellStyle.ForeColor = Color.DarkGray;
                    else if (srow.Cells["SuspendRx"].Value.ToString() == "1")
                        srow.DefaultCellStyle.BackColor = Color.IndianRed;
                    // The RxS cell is coloured on its own: H green, PRO cadet blue, T-O crimson,
                    // anything else pale gold.
                    string rxs = srow.Cells["RxS"].Value.ToString();
                    srow.Cells["RxS"].Style.BackColor = rxs == "H" ? Color.LightGreen : rxs == "PRO" ? Color.CadetBlue : rxs == "T-O" ? Color.Crimson : Color.PaleGoldenrod;
                    GetRefilldueRowColor(srow.Index);
                }
                catch
                {
                }
            }
        }

        /// <summary>The record ids of a list without its empty entries.</summary>
        private string CorrectIDS(string mystring)
        {
            // RemoveEmptyEntries drops doubled and trailing commas, so "12,,15," gives "12,15";
            // entries are not trimmed.
            return string.Join(",", mystring.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>The checked Rxs (on every page).</summary>
        private string getSelectedRx()
        {
            // Ids set by a double click or kept across pages take precedence over the grid ticks;
            // the result is also kept in selectedRecord, which the button handlers read after this
            // call.
            selectedRecord = AllPagesSelectedRx == "" ? ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid") : CorrectIDS(AllPagesSelectedRx);
            return selectedRecord;
        }

        /// <summary>Fills the Rx's next refill at once (the quick refill of an auto refill Rx).</summary>
        private bool AutoRefill(string rxid, string parentrxid)
        {
            // Does nothing and returns false when the Rx is not found; otherwise its own Refills
            // and QtyFilled go to the refill together with two new unique keys, the logged-in
            // user, the pharmacist and the app's current date.
            DataTable dtRx = Sp.Query("select Refills, QtyFilled from RX_Process where RecordID = @ID", "@ID", Sp.Id(rxid));
            if (dtRx.Rows.Count == 0)
                return false;
            DB.AutoRefillProcess(rxid, dtRx.Rows[0]["Refills"].ToString(), dtRx.Rows[0]["QtyFilled"].ToString(), DB.GetUniqueKey(), DB.GetUniqueKey(),
                GlobalVariables.LoggedInUserID, GlobalVariables.RPHName, 1, "0", 0, GlobalVariables.CurrentDate, GlobalVariables.RPH_RecordID);
            return true;
        }

        /// <summary>
        /// Faxes (or, without a fax service, prints) the refill request sheet of the Rxs not already sent.
        /// </summary>
        public void FaxRx(DataTable dt, DataTable dtGeneric, bool IsControl, bool IsMultiRx, string withNotes, bool IsEmail, ProgressBar bar,
            bool isCustom, string PrescriberID, string PrescriberName, string FaxNumber)
        {
            // An empty result from CheckSentDetails ends the method with nothing faxed or printed.
            DataTable dtSend = CheckSentDetails(dt, IsControl, bar, isCustom);
            if (dtSend.Rows.Count == 0)
                return;
            // The name SaveFaxImage returns becomes a .tif under the FAX folder, and RxImagePath
            // is set before printing starts so the print handler can use it.
            RxImagePath = GlobalVariables.BarcodededRxPath + "\\FAX\\" + SaveFaxImage(dtSend, dtGeneric, IsControl, IsMultiRx, withNotes, isCustom, PrescriberID, PrescriberName, FaxNumber) + ".tif";
            // Printing happens only with fax sending off and no email; otherwise saving the image
            // is all this method does.
            if (!GlobalVariables.FaxSetting && !IsEmail)
            {
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.PrintPage += PrintFaxDocument;
                pd.Print();
            }
        }

        /// <summary>
        /// Sends the refill requests of the Rxs in dt by the popup's action (fax, print, email); dtLog lists
        /// each Rx with what was done.
        /// </summary>
        public void RefillActions(string action, bool withNote, DataTable dt, ProgressBar bar, out DataTable dtLog)
        {
            // The log table and its columns are made before the early return, so a caller always
            // gets a table, empty when nothing was sent.
            dtLog = new DataTable("RefillRequest");
            dtLog.Columns.Add("SNo", typeof(string));
            dtLog.Columns.Add("RxNo", typeof(string));
            dtLog.Columns.Add("Message", typeof(string));
            if (action == "" || dt == null || dt.Rows.Count == 0)
                return;
            DataTable dtCopy = dt.Copy();
            // FaxRx receives copies, so nothing it does to its rows reaches dtCopy, the list
            // logged below; withNote goes as the text "True" or "False".
            FaxRx(dt.Copy(), dt.Copy(), false, true, withNote.ToString(), action == "email", bar, false, "", "", "");
            foreach (DataRow dr in dtCopy.Rows)
            {
                // Takes the RxID column when the table has one, else the first column.
                string rxid = dtCopy.Columns.Contains("RxID") ? dr["RxID"].ToString() : dr[0].ToString();
                // Log code "4" for email, "2" for a fax action with fax sending on, and "1" for
                // the rest, which includes a fax action with fax sending off.
                ClsGeneral.RefillRequestLog(rxid, action == "email" ? "4" : GlobalVariables.FaxSetting && action.Contains("fax") ? "2" : "1", action == "email" ? "email" : "", "");
                dtLog.Rows.Add(dtLog.Rows.Count + 1, rxid, "Refill request (" + action + ")");
            }
        }

        /// <summary>Writes text at a point of a fax page, bold when bold is "1", black when black is "1" (else grey).</summary>
        private void drawImageString(Graphics g, string text, float left, float top, float size, string bold, string black)
        {
            // The font is disposed after the one string is drawn; the brushes are shared system
            // brushes and are not disposed.
            using (Font f = new Font("arial", size, bold == "1" ? FontStyle.Bold : FontStyle.Regular))
                g.DrawString(text, f, black == "1" ? Brushes.Black : Brushes.Gray, left, top);
        }

        private void profile_Load(object sender, EventArgs e)
        {
            txtPName.TextBox1.Width = txtPName.Width;
            btnOk.Visible = fromFax;
            txtPName.TextBox1.Focus();
        }

        private void profile_FormClosing(object sender, FormClosingEventArgs e)
        {
            threadclose();
        }

        /// <summary>Coming back from an Rx, the list shows its changes.</summary>
        private void profile_Enter(object sender, EventArgs e)
        {
            // Needs a loaded list, patient mode and a non-empty Tag; in Rx number mode the list is
            // not rebuilt on return.
            if (dSRxList != null && chkSearchByRxID.Checked == false && txtPName.Tag.ToString() != "")
            {
                BindSearchRx(false);
                ChangeRstateColor(false);
            }
        }

        private void btnSearchRefresh()
        {
            // Does nothing until a patient's list is loaded, so filter boxes changed before that
            // take effect only at the next change after a load.
            if (txtPName.Tag.ToString() == "" || dSRxList == null)
                return;
            // Calls ProfileRx again each time, so every keystroke in the search box reloads the
            // patient's Rxs.
            LoadRxData();
            bindGrid(dSRxList);
            ChangeRstateColor(false);
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            btnSearchRefresh();
        }

        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves on to the Rx number box.
            if (e.KeyChar == 13)
                txtSNo.Focus();
        }

        private void cmbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnSearchRefresh();
        }

        private void cmbFillDate_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            btnSearchRefresh();
        }

        /// <summary>Selects or unselects the Rxs due, or all of them.</summary>
        private void cmbCheckAll_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbCheckAll.SelectedIndex)
            {
                // Index 1 calls GetRefillDue(true, true), 2 ticks every unticked row, 3 calls
                // GetRefillDue(false, false) and 4 unselects all; index 0 does nothing.
                case 1: GetRefillDue(true, true); break;
                case 2:
                    // Each tick goes through the cell click handler on column 0, and rows already
                    // ticked are skipped, so the handler runs only for unticked ones.
                    foreach (DataGridViewRow dr in dgvPatient.Rows)
                        if (!Convert.ToBoolean(dr.Cells["select"].Value))
                            dgvPatient_CellClick(dgvPatient, new DataGridViewCellEventArgs(0, dr.Index));
                    break;
                case 3: GetRefillDue(false, false); break;
                case 4: Unselall(); break;
            }
        }

        private void chkSearchByRxID_CheckedChanged(object sender, EventArgs e)
        {
            // Switching mode clears the name, the Tag and the list, so the next entry starts fresh
            // in the new mode.
            lblName.Text = chkSearchByRxID.Checked ? "Rx #" : "Patient ";
            txtPName.TextBox1.Text = "";
            txtPName.Tag = "";
            dSRxList = null;
            dgvPatient.DataSource = null;
            txtPName.TextBox1.Focus();
        }

        private void txtSNo_TextChanged(object sender, EventArgs e)
        {
            // Clearing the box forgets the Rx number last searched.
            if (txtSNo.Text.Trim() == "")
                PreviousSNo = "";
        }

        private void txtSNo_Enter(object sender, EventArgs e)
        {
            txtSNo.SelectAll();
        }

        private void txtPAddress_TextChanged(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(txtPAddress, txtPAddress.Text);
        }

        private void toolTip1_Popup(object sender, PopupEventArgs e)
        {
            // Sizes the tooltip to the whole measured text, because the owner-draw handler below
            // draws it in that one box.
            using (Font f = new Font("Comics", 10))
                e.ToolTipSize = TextRenderer.MeasureText(toolTip1.GetToolTip(e.AssociatedControl), f);
        }

        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // Owner drawing that keeps the default background, border and text.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        /// <summary>The Sig of the Rx under the mouse as the grid's tooltip.</summary>
        private void dgvPatient_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped on the header row (index -1) and when the bound table has no Sig column; the
            // tip shows for 3 seconds at 30,30 inside the grid.
            if (e.RowIndex > -1 && dgvPatient.Columns.Contains("Sig"))
                toolTip1.Show(dgvPatient.Rows[e.RowIndex].Cells["Sig"].Value.ToString(), dgvPatient, 30, 30, 3000);
        }

        private void dgvPatient_CellMouseLeave_1(object sender, DataGridViewCellEventArgs e)
        {
            toolTip1.Hide(dgvPatient);
        }

        /// <summary>A double click opens the Rx for edit.</summary>
        private void dgvPatient_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            // Makes this one row the cross-page selection; getSelectedRx later drops the trailing
            // comma through CorrectIDS.
            AllPagesSelectedRx = dgvPatient.Rows[e.RowIndex].Cells["RecordID"].Value + ",";
            getEnteronEdit();
        }

        /// <summary>A right click shows the fills of the Rx (on Rx#), the patient's fills of the drug or the MAR timing.</summary>
        private void dgvPatient_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            // Headers and the blank area give index -1 and are ignored.
            DataGridView.HitTestInfo h = dgvPatient.HitTest(e.X, e.Y);
            if (h.ColumnIndex < 0 || h.RowIndex < 0)
                return;
            DataGridViewRow row = dgvPatient.Rows[h.RowIndex];
            string col = dgvPatient.Columns[h.ColumnIndex].Name;
            // The clicked column picks the popup: Rx# the fills of its parent Rx, DrugName the
            // drug's uses, MAR the timing, Prescriber the prescriber; any other column does
            // nothing.
            if (col == "RxPrintID")
            {
                parentrxid = row.Cells["parentrxid"].Value.ToString();
                DisplayRefill();
            }
            else if (col == "DrugName")
                DisplayDrugUses(row.Cells["DrugID"].Value.ToString());
            else if (col == "MAR")
                DisplayMARTiming(row.Cells["RecordID"].Value.ToString());
            else if (col == "Prescriber")
                DisplayPrescriberInfo(row.Cells["PrescriberID"].Value.ToString());
        }

        private void dgvPatient_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Errors while setting up the sort are swallowed, so a header click never raises
                // an error on the screen.
                ClsGeneral.DgvSortingSetting(dgvPatient);
            }
            catch
            {
            }
        }

        private void grpPatientProfileDetails_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, grpPatientProfileDetails.ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }

        /// <summary>Previous page of the Rx list.</summary>
        private void ____button1_Click(object sender, EventArgs e)
        {
            // ShowPage ignores a page outside 1..TotalPage, so the buttons do nothing at the first
            // and last page.
            ShowPage(CurrentPage - 1);
        }

        /// <summary>Next page of the Rx list.</summary>
        private void ____button2_Click(object sender, EventArgs e)
        {
            ShowPage(CurrentPage + 1);
        }

        private void ShowPage(int page)
        {
            // Returns unchanged when no list is loaded, paging is off or the page is out of range.
            if (dSRxList == null || !IsPagingAllowed || page < 1 || page > TotalPage)
                return;
            CurrentPage = page;
            // Cuts the page by SNo: page 3 at 100 per page keeps SNo 201 to 300.
            DataRow[] rows = dSRxList.Select("SNo > " + (page - 1) * RecordPerPage + " and SNo <= " + page * RecordPerPage);
            lblPageing.Text = CurrentPage + " of " + TotalPage;
            // CopyToDataTable throws on an empty array, so an empty page binds an empty clone with
            // the same columns.
            bindGrid(rows.Length > 0 ? rows.CopyToDataTable() : dSRxList.Clone());
            ChangeRstateColor(false);
        }

        /// <summary>The MAR timing of the checked Rx.</summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string rx = getSelectedRx();
            if (rx == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            // Only the first of the checked Rxs is shown.
            DisplayMARTiming(rx.Split(',')[0]);
        }

        /// <summary>Hands the checked Rxs back to the fax inbox.</summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The checked ids go back through the global, as an empty string when nothing is
            // ticked.
            GlobalVariables.FaxRxIds = getSelectedRx();
            Close();
        }

        private void btnQuickRefill_Click(object sender, EventArgs e)
        {
            // A suspended patient is refused before the selection is checked.
            if (PatientSuspended)
            {
                Validation.v.MsgBox("Patient is suspended.");
                return;
            }
            if (getSelectedRx() == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                txtSNo.Focus();
                return;
            }
            // selectedRecord was set by the getSelectedRx call above.
            QuickRefillSettings(selectedRecord);
        }

        /// <summary>Opens the checked Rxs as new Rxs (mode 3): the old ones become inactive.</summary>
        private void btnNewRx_Click(object sender, EventArgs e)
        {
            if (getSelectedRx() == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            // Nothing opens unless the user confirms, because mode 3 deactivates the old Rxs.
            if (Validation.v.MsgBoxWarningYesNo("Generating New Rx#, would De-Activate the selected RXs..!!\r\n\r\n do you want to continue ?") == DialogResult.No)
                return;
            OpenRxs(selectedRecord, 3);
        }

        private void OpenRxs(string ids, int mode)
        {
            // Each id becomes a RefillAction with the same mode; the first one is loaded at once
            // and the whole array is handed over for the rest.
            arrrxid = ids.Split(',');
            arrRx = new RefillAction[arrrxid.Length];
            for (int i = 0; i < arrrxid.Length; i++)
                arrRx[i] = new RefillAction { OpenMode = mode.ToString(), RxRecordIDForEdit = arrrxid[i] };
            if (frmRx == null)
                frmRx = (ProcessRx)ParentForm;
            frmRx.OpenMode = mode;
            frmRx.FromProfile = 1;
            frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
            frmRx.ArrRxIDs = arrRx;
            frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
            GlobalVariables.ControlRemoved = false;
            frmRx.LoadRxForm();
            frmRx.SetCursor(true);
        }

        /// <summary>Refill requests of the checked Rxs to their prescribers (fax, print or email, as the option popup asks).</summary>
        private void btnFax_Click_1(object sender, EventArgs e)
        {
            if (getSelectedRx() == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            // The option popup is cut down to its fax group and shown; its Action and WithNote are
            // read once BackGroundPopup returns.
            Rx_ProfileOption frm = new Rx_ProfileOption();
            frm.__grpExpired.Visible = false;
            frm.__grpNoRefillRemaining.Visible = false;
            frm.__grpFax.Location = new Point(0, 0);
            frm.__grpFax.Text = "Patient Name : " + txtPName.TextBox1.Text.Trim().ToUpper();
            frm.__grpFax.Visible = true;
            frm.Width = 346;
            ClsGeneral.MDIFormSetting(frm);
            ClsGeneral.BackGroundPopup(frm);
            // The ids go as one comma string split inside the query; RecordID is renamed RxID
            // because RefillActions looks for the Rx ids under that name.
            DataTable dtRx = Sp.Query("select * from Rxv_Process where RecordID = any(string_to_array(@IDs, ',')::bigint[])", "@IDs", selectedRecord);
            dtRx.Columns["RecordID"].ColumnName = "RxID";
            DataTable dtLog;
            RefillActions(frm.Action.ToLower(), frm.WithNote, dtRx, progressBar1, out dtLog);
        }

        /// <summary>Puts the labels of the checked Rxs in the label print queue.</summary>
        private void btnLabelPrint_Click(object sender, EventArgs e)
        {
            QueueLabels("");
        }

        private void btnCompoundLabel_Click(object sender, EventArgs e)
        {
            QueueLabels("C");
        }

        private void btnMTSWeekly_Click(object sender, EventArgs e)
        {
            QueueLabels("M");
        }

        private void QueueLabels(string kind)
        {
            if (getSelectedRx() == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            // Each id is queued with a prefix naming the label kind: none for the plain label, "C"
            // from the compound button and "M" from the weekly one, so Rx 15 on the compound
            // button is queued as "C15".
            foreach (string id in selectedRecord.Split(','))
                Sp.Query("insert into PrintingLog ([No], CreatedBy, RPHID) values (@No, @User, @RPH)", "@No", kind + id.Trim(),
                    "@User", GlobalVariables.LoggedInUserID.ToString(), "@RPH", GlobalVariables.RPH_RecordID);
            Validation.v.MsgBox("Rx# sent to the label print queue.");
        }

        /// <summary>Queues the reversal of the checked Rxs' accepted claims.</summary>
        private void btnReverseRx_Click(object sender, EventArgs e)
        {
            if (getSelectedRx() == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            string invalid = "";
            foreach (string id in selectedRecord.Split(','))
            {
                // Only an Rx with an accepted, unreversed claim is queued, and one already in the
                // queue is skipped, so repeated clicks add no second row; the others are gathered
                // for the message.
                if (Sp.Query("select RecordID from Rx_ClaimTransmission where isnull(IsClaimAccepted,0) = 1 and isnull(IsReversed,0) = 0 and RxID = @ID", "@ID", Sp.Id(id)).Rows.Count == 0)
                    invalid += id + " ";
                else if (Sp.Query("select RxID from rx_ReverseQ where RxID = @ID", "@ID", Sp.Id(id)).Rows.Count == 0)
                    Sp.Query("insert into rx_ReverseQ (RxID, ComputerID, CreatedDate) values (@ID, @PC, getdate())", "@ID", Sp.Id(id), "@PC", GlobalVariables.ComputerName);
            }
            Validation.v.MsgBox(invalid == "" ? "Rx# queued for reversal." : "Rx ( " + invalid.Trim() + " )\r\n invalid for Reversal.");
        }

        private void btnPrintLog_Click(object sender, EventArgs e)
        {
            ClsGeneral.DgvPrinting(dgvPatient, printDocument1, "Patient Profile : " + txtPName.TextBox1.Text);
        }

        private void btnPrintRxLog_Click(object sender, EventArgs e)
        {
            if (getSelectedRx() == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            ClsGeneral.DgvPrinting(dgvPatient, printDocument1, "Rx Log : " + txtPName.TextBox1.Text);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ClsGeneral.ExportReport(dgvPatient, "PatientProfile", progressBar1);
        }

        /// <summary>A text message to the patient.</summary>
        private void btnSendText_Click(object sender, EventArgs e)
        {
            if (!GlobalVariables.SMSFacility)
            {
                Validation.v.MsgBox("Text Message Service is Not Active in Rx Setting's.");
                return;
            }
            if (NoPatient())
                return;
            BelmeRix.SendTextMessage f = new BelmeRix.SendTextMessage();
            f.PatientID = txtPName.Tag.ToString().Trim();
            ClsGeneral.MDIFormSetting(f);
            ClsGeneral.BackGroundPopup(f);
        }

        private bool NoPatient()
        {
            // A Tag of "" or "0" means no patient: the message shows and focus goes back to the
            // name box.
            if (txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                return false;
            Validation.v.MsgBox("Invalid Patient.");
            txtPName.TextBox1.Focus();
            return true;
        }

        /// <summary>The patient's remarks.</summary>
        private void btnRemarks__Patient_Click(object sender, EventArgs e)
        {
            if (NoPatient())
                return;
            DataTable dtRem = Sp.Query("select Remarks from RX_Patient where RecordID = @ID", "@ID", Sp.Id(txtPName.Tag.ToString()));
            // Missing or blank remarks show "No remarks.".
            Validation.v.MsgBox(dtRem.Rows.Count > 0 && dtRem.Rows[0][0].ToString().Trim() != "" ? dtRem.Rows[0][0].ToString() : "No remarks.");
        }

        private void btnWebCam_Click(object sender, EventArgs e)
        {
            if (!NoPatient())
                Validation.v.MsgBox("No camera is attached.");
        }

        private void btnCMS__Patient_Click(object sender, EventArgs e)
        {
            if (!NoPatient())
                Validation.v.MsgBox("The CMS patient site is not reachable from here.");
        }

        private void btnAQ_Click(object sender, EventArgs e)
        {
            if (getSelectedRx() == "")
            {
                Validation.v.MsgBox("No Record Selected..!!");
                return;
            }
            foreach (string id in selectedRecord.Split(','))
                Sp.Query("insert into Rx_AutomationQ (RxID, CreatedBy) values (@ID, @User)", "@ID", Sp.Id(id), "@User", GlobalVariables.LoggedInUserID.ToString());
            Validation.v.MsgBox("Rx# sent to the automation queue.");
        }

        private void lnkPendingERx_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only checks that a patient is loaded.
            NoPatient();
        }

        private void lnkPDMPCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkLabel1_LinkClicked(sender, e);
        }

        private void lbl_____GP_Click(object sender, EventArgs e)
        {
            lbl_____OverDue_Click(sender, e);
        }

        private void lblLTC_Click(object sender, EventArgs e)
        {
            lbl_____OverDue_Click(sender, e);
        }

        /// <summary>The sync button: the patient's med sync enrollment.</summary>
        private void lblTotalDue_Click(object sender, EventArgs e)
        {
            if (NoPatient())
                return;
            BelmeRix.MedSync.MedSyncEnrollment f = new BelmeRix.MedSync.MedSyncEnrollment();
            // Opened inside the ProcessRx parent rather than as a popup.
            f.PatientID = txtPName.Tag.ToString().Trim();
            ((ProcessRx)ParentForm).LoadForm(f);
        }

        private void btnselectall1_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnselectall1_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look for its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnselectall1_Enter(object sender, EventArgs e)
        {
            btnselectall1_MouseEnter(sender, e);
        }

        private void btnselectall1_Leave(object sender, EventArgs e)
        {
            btnselectall1_MouseLeave(sender, e);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The first control anywhere on the form with the sender's name gets the
            // current-control colour; the Length check skips a name that matches nothing.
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

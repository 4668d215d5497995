/*
 * Lists prescriptions on two tabs: a pending grid read from RX_Process with filters for fill date,
 * new or refill, patient type and a fixed set of status codes, and a completed grid read from
 * Rx_AutomationSentQ by the date each queue row was created. The user ticks rows through the
 * Select column, and clicking any data cell toggles that tick. Send and Re-Send pass each ticked
 * RxID to OmnicellConnect.SendRequestToMachine, show the per-row results in a log popup and then
 * reload a grid. Edit Rx hands the ticked ids to the parent ProcessRx form and closes this one.
 * That hand-off, and the right-click history view, only work while the form is hosted inside a
 * ProcessRx.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GlobalData;
using static GARLADOR.Validation;
using GARLADOR.BLL;

namespace BelmeRix.Administration
{
    public class OmnicellQ : Form
    {
        /// <summary>
        /// Reused by deleteFromPrintQ, which overwrites RecordId, CreatedBy and RPHID before each
        /// Delete, so no values carry from one call to the next.
        /// </summary>
        PrintingLog objPrintingLog = new PrintingLog();
        /// <summary>
        /// Scratch result of Controls.Find in the combo box focus handlers; each Enter or Leave
        /// replaces it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Filled by EditRx with one RefillAction per ticked RxID in grid order, then handed to the
        /// parent form as ArrRxIDs.
        /// </summary>
        RefillAction[] arrRxEdit;
        /// <summary>
        /// The ticked RxIDs from EditRx after splitting the comma-joined string; it is the source
        /// for arrRxEdit.
        /// </summary>
        string[] arrrxid;
        #region Panel1

        private Panel panel1;
        private Label label5;
        private Button btnClose;
        private TabControl tabControl1;
        private TabPage tabPending;
        private TabPage tabAlreadySent;
        private Panel panel2;
        private Date dtpToDate;
        private Date dtpFromDate;
        private Label lblTo;
        private Label lblFrom;
        private Label label2;
        private ComboBox cmbRxS;
        private ComboBox cmbPatientType;
        private Label label3;
        private Button btnEdit;
        private Button btnUnSelect;
        private Button btnSelectAll;
        private Button btnSendPrint;
        private Button btnGenReport;
        private DataGridView dgvSearch;
        private DataGridView dgvSent;
        private Panel panel3;
        private Button btnSendEditRx;
        private Button btnSentUnsellectAll;
        private Button btnSentSelectAll;
        private Button btnReSend;
        private Button btnSentGenerate;
        private Date dtpSentToDate;
        private Date dtpSentFromDate;
        private Label label7;
        private Label label8;
        private LinkLabel lnk____history;

        #endregion Panel1

        /// <summary>
        /// Only builds the controls here; the grids stay empty until the Load handler calls
        /// GetData.
        /// </summary>
        public OmnicellQ()
        {

            Tag = true;

            InitializeComponent();
        }

        #region Enter_Or_exit_or_Leave_Or_Validate_event
        /// <summary>
        /// The designer wires this group of four handlers to every button on the form, not just
        /// btnClose; keyboard focus reuses the hover handlers so a focused button looks the same as
        /// a hovered one.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);
        }
        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            // Passes the button's current Enabled state back in, so a disabled button keeps its
            // disabled look after the pointer leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Wired to both combo boxes; the sender is looked up again by Name across all nested
        /// controls (second argument true), and only the first match is recoloured, so an unmatched
        /// name leaves the colours unchanged.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Counterpart of obj_KeyDown_Enter that puts back the normal colour when focus leaves; it
        /// uses the same lookup by name and the same first-match rule.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion Enter_Or_exit_or_Leave_Event

        /// <summary>
        /// Sets the default filters, resets both tab captions and fills only the pending grid; the
        /// completed grid is first loaded when its tab is selected. With CurrentDate on day D the
        /// pending range is D-7 to D and the sent range is D-1 to D.
        /// </summary>
        private void AutomationQ_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Index 0 is "All" in both lists, so GetData adds no new/refill or patient type
                // clause on first load.
                cmbRxS.SelectedIndex = 0;
                cmbPatientType.SelectedIndex = 0;
                dtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalVariables.CurrentDate;

                dtpSentFromDate.Value = GlobalVariables.CurrentDate.AddDays(-1);
                dtpSentToDate.Value = GlobalVariables.CurrentDate;
                // These zero counts are overwritten by GetData and GetSentData once rows are
                // found.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                tabControl1.TabPages[1].Text = "     Completed Q (0)     ";

                // showmsg is false so an empty pending queue on opening just hides the grid
                // without a popup.
                GetData(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomationQ", "AutomationQ_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                // Runs whether or not loading failed, so focus always ends on the Exit button.
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        #region Pending_Automationn_Q

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Rejects only a From date later than the To date; equal dates pass (Compare returns 0),
        /// so one day can be queried. The dates are checked before GetData runs so no query is sent
        /// for an inverted range.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime fromDt = Convert.ToDateTime(dtpFromDate.Value);
                DateTime ToDt = Convert.ToDateTime(dtpToDate.Value);
                if (DateTime.Compare(fromDt, ToDt) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    return;
                }
                // true lets GetData report "Record not Found." when the filters match nothing,
                // unlike the silent loads on opening and on tab switch.
                GetData(true);
                dtpFromDate.Focus();
                dtpFromDate.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomationQ", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }
        ///// <summary>
        ///// Display the DB records
        ///// </summary>
        ///// <param name="showmsg"></param>
        private void GetData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Reset first so an empty or failed query leaves the caption at zero instead of
                // the previous count.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";

                string condition = "";
                // Both bounds are sent as MM/dd/yyyy text and turned back into dates by SQL
                // Server's convert; between includes both ends, each at midnight of the chosen
                // day.
                condition += " and (pr.fill_date between convert(datetime,'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + @"') and convert(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                // Index 1 ("New Rx#") keeps isrefill '0', index 2 ("Refill Rx#") keeps '1', and
                // index 0 adds nothing.
                if (cmbRxS.SelectedIndex == 1)
                    condition += " and pr.isrefill='0' ";
                else if (cmbRxS.SelectedIndex == 2)
                    condition += " and pr.isrefill='1' ";
                // Index 1 is "LTC" and index 2 is "Retail"; isnull maps a missing patient type to
                // '233', so such patients appear under Retail and All but never under LTC.
                if (cmbPatientType.SelectedIndex == 1)
                    condition += " and isnull(pt.patienttype,'233') ='234' ";
                else if (cmbPatientType.SelectedIndex == 2)
                    condition += " and isnull(pt.patienttype,'233') ='233' ";
                //IF Patient Type is 234 then LTC IF it is 233 then Retail 
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo',pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype from RX_Process pr left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where pr.rxstatus in (1,3,5,8,9,10,13) " + condition);
                // With rows, the grid is bound, the count goes into the caption (12 rows give
                // "Pending Q (12)") and the columns are formatted; formatting must come after
                // binding because it looks columns up by name.
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.Visible = true;
                    dgvSearch.DataSource = dt;
                    tabControl1.TabPages[0].Text = "     Pending Q (" + dt.Rows.Count + ")     ";
                    SetDisplayColumnWidth();
                    btnGenReport.Focus();
                    btnGenReport.Select();
                }
                else
                {
                    // Only the Generate button asks for this message.
                    if (showmsg)
                        v.MsgBox("Record not Found.");
                    // Clearing the DataSource drops the previous result so stale rows cannot be
                    // ticked and sent while the grid is hidden.
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomationQ", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }


        /// <summary>
        /// Lays out the pending grid after binding. It indexes columns by the aliases in GetData's
        /// query plus Select, so renaming an alias there makes an indexer throw; the outer empty
        /// catch then skips every setting after that point.
        /// </summary>
        public void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty", "SNo,Select,RxS,Action");
                // Keeps the grid's font family and only drops the size to 8 point.
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                // Turned off so the Select cells can be ticked.
                dgvSearch.ReadOnly = false;
                // RxID is hidden but still read by GetCheckedDetail and SendToMachine; patienttype
                // is only kept for the query's filter.
                dgvSearch.Columns["RxID"].Visible = false;
                dgvSearch.Columns["patienttype"].Visible = false;
                dgvSearch.Columns["Select"].Width = 20;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 30;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["Rx#"].Width = 75;
                dgvSearch.Columns["Fill_Date"].Width = 120;
                dgvSearch.Columns["Patient"].Width = 180;
                dgvSearch.Columns["Prescriber"].Width = 190;
                dgvSearch.Columns["NDC"].Width = 80;
                dgvSearch.Columns["Drug"].Width = 150;
                dgvSearch.Columns["Plan"].Width = 80;
                dgvSearch.Columns["QtyFilled"].Width = 45;
                dgvSearch.Columns["QtyFilled"].HeaderText = "Qty";
                dgvSearch.Columns["RxTotal"].Width = 50;
                dgvSearch.Columns["RxTotal"].HeaderText = "Total";
                dgvSearch.Columns["RxS"].Width = 70;
                // Colours the RxS cell by its short status text. Each row has its own catch, so a
                // cell whose Value is null throws on ToString and only that row is skipped. A
                // database NULL comes through as DBNull, whose text is empty, so it gets the
                // PaleGoldenrod fallback.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    try
                    {
                        if (dr.Cells["RxS"].Value.ToString() == "T-A")
                            dr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        else if (dr.Cells["RxS"].Value.ToString() == "PRO")
                            dr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                        else if (dr.Cells["RxS"].Value.ToString() == "T-R")
                            dr.Cells["RxS"].Style.BackColor = Color.Crimson;
                        else if (dr.Cells["RxS"].Value.ToString() == "H")
                            dr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                        else
                            dr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                    }
                    catch { }
                }

            }
            catch { }
        }

        ///// <summary>
        ///// Select/Unselect all option
        ///// </summary>
        ///// <param name="flag"></param>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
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
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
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
        /// <summary>
        /// Sets the tick on every row, including any not shown by a filter, then repaints so the
        /// change is visible.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = true;
            }
            DgvSNoChangeColor("");

        }

        /// <summary>
        /// Clears every tick, then repaints so the rows show as unticked.
        /// </summary>
        private void btnUnSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["Select"].Value = false;
            }
            DgvSNoChangeColor("");
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            EditRx(dgvSearch);
        }
        /// <summary>
        /// Shared by both tabs' Edit Rx buttons. ClsGeneral.GetCheckedDetail returns "" when
        /// nothing is ticked, which stops here. Split always gives at least one element, so past
        /// that check the hand-off runs. For "101,205" the parent loads 101 first and receives both
        /// ids in ArrRxIDs.
        /// </summary>
        private void EditRx(DataGridView dgv)
        {

            try
            {
                string rxids = ClsGeneral.GetCheckedDetail(dgv, "select", "RxID");
                if (rxids == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    return;
                }
                arrrxid = null;
                // Convert.ToChar(",") is the single comma character, the separator used by the
                // joined string.
                arrrxid = rxids.Split(Convert.ToChar(","));
                arrRxEdit = new RefillAction[arrrxid.Length];
                int i = 0;
                foreach (string rxid in arrrxid)
                {
                    arrRxEdit[i] = new RefillAction();
                    // Each RefillAction gets OpenMode "2" and its own RxID; the parent form reads
                    // them from ArrRxIDs.
                    arrRxEdit[i].OpenMode = "2";
                    arrRxEdit[i].RxRecordIDForEdit = rxid;
                    i++;
                }
                if (arrRxEdit.Length != 0)
                {
                    // Throws when this form is not hosted in a ProcessRx; the empty catch then
                    // swallows it and the form stays open with nothing loaded.
                    ProcessRx pr = (ProcessRx)ParentForm;
                    pr.OpenMode = 2;
                    pr.FromProfile = 1;
                    pr.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                    pr.ArrRxIDs = arrRxEdit;
                    pr.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    // The parent is set up and told to load before Close, and SetCursor is called
                    // on the saved reference pr after this form has closed.
                    pr.LoadRxForm();
                    Close();
                    pr.SetCursor(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// A click on any data cell flips that row's tick; header clicks report index -1 and are
        /// ignored. The selection colour is set at once for the clicked row, then DgvSNoChangeColor
        /// repaints the back colour of all rows from their ticks.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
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
                    DgvSNoChangeColor("");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sorting is left to ClsGeneral.DgvSortingSetting; any error it raises is ignored so a
        /// header click cannot stop the form.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {

            }
        }
        #endregion Pending_Automationn_Q
        /// <summary>
        /// Sending data to Omnicell
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendPrint_Click(object sender, EventArgs e)
        {
            SendToMachine(true, dgvSearch);
        }

        #region Sending
        /// <summary>
        /// Sends the ticked pending rows like btnSendPrint_Click, but false makes SendToMachine
        /// reload the completed grid afterwards.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSearch);
        }
        /// <summary>
        /// Joins the given field of every row whose Select FormattedValue is true, adds a comma
        /// after each and always ends with "0". With rows 101 and 205 ticked it returns
        /// "101,205,0"; with none ticked it returns "0". A Select value that is not a bool, or a
        /// null field value, throws, and the catch passes the exception on to the caller.
        /// </summary>
        private string GetCheckedDetail(string field, DataGridView dgv)
        {
            string result = string.Empty;
            try
            {
                for (int i = 0; i <= dgv.Rows.Count - 1; i++)
                {
                    if ((bool)dgv.Rows[i].Cells["Select"].FormattedValue)
                    {
                        result = result + dgv.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                result = result + "0";
                return result;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Shared by both tabs. A result of "0" from GetCheckedDetail means nothing is ticked. The
        /// loop sends rows in grid order and collects one result line per ticked row, numbered from
        /// 1. A row that throws gets no line. The popup and the reload happen only when at least
        /// one line was collected.
        /// </summary>
        private void SendToMachine(bool IsPrintLabel, DataGridView dgv)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string rxids = GetCheckedDetail("RxID", dgv);
                if (rxids == "0" || rxids == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("No Record Selected.");
                    return;
                }
                // A new connector is made on every call, and the whole batch goes through it.
                BelmeRix.Properties.Classes.OmnicellConnect oc = new Properties.Classes.OmnicellConnect();

                DataTable dtResults;
                DataRow row = null;
                int PrintSn = 0;
                // poststatus and AckStatus are declared outside the loop and passed by ref, so
                // each call starts with the text left by the previous row.
                string poststatus = "";
                string AckStatus = "";
                bool ret = false;
                dtResults = new DataTable("LogDetails");
                dtResults.Columns.Add("SNo", typeof(string));
                dtResults.Columns.Add("Rx#", typeof(string));
                dtResults.Columns.Add("Message", typeof(string));
                PrintQueue pq = new PrintQueue(false);
                foreach (DataGridViewRow dr in dgv.Rows)
                {
                    try
                    {
                        // Reads Value as text; "True" parses as true. A null Value throws on
                        // ToString, and the row is skipped by the catch below.
                        if (Convert.ToBoolean(dr.Cells["Select"].Value.ToString().Trim()))
                        {
                            // The machine's reply text comes back through the two ref strings, and
                            // those strings form the log message.
                            ret = oc.SendRequestToMachine(dr.Cells["RxID"].Value.ToString().Trim(), ref poststatus, ref AckStatus);
                            // An acknowledgement, when present, is added after the status text so
                            // both show in one Message cell.
                            if (AckStatus.Trim() != "")
                                poststatus = poststatus.Trim() + "      AckMsg :   " + AckStatus.Trim();
                            PrintSn++;
                            row = dtResults.NewRow();
                            row["SNo"] = PrintSn.ToString();
                            row["Rx#"] = dr.Cells["Rx#"].Value.ToString();
                            row["Message"] = poststatus;
                            dtResults.Rows.Add(row);
                        }
                    }
                    catch
                    { }
                }
                if (dtResults.Rows.Count > 0)
                {

                    // The popup shows the SNo, Rx# and Message table; the using block disposes it
                    // as soon as BackGroundPopup returns.
                    using (BelmeRix.TransferIn.ShowTransfereLog objshow = new BelmeRix.TransferIn.ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(objshow);
                        objshow.FormBorderStyle = FormBorderStyle.None;
                        objshow.dgvShowLogDetails.DataSource = dtResults;
                        objshow.FromWhichForm = "ListmaintainRx";
                        objshow.lblHeader.Text = "Automation RX Sent Report : ";
                        ClsGeneral.BackGroundPopup(objshow);
                    }
                    dtResults = null;
                    PrintSn = 0;
                    // true reloads the pending grid and false the completed grid, so the counts
                    // and rows reflect what was just sent.
                    if (IsPrintLabel)
                        GetData(false);
                    else
                        GetSentData(false);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomationQ", "SendToMachine", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Looks up the PrintingLog row whose [No] equals RxID, with quotes doubled for the SQL
        /// literal, and deletes the first match through objPrintingLog with the current user and
        /// pharmacist ids. It then queries again, and if any row with that [No] remains it calls
        /// DB.PrintQSetting with the raw RxID. All errors are ignored.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                string safeRxID = RxID == null ? null : RxID.Replace("'", "''");
                DataTable dtt = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + safeRxID + "'");
                if (dtt.Rows.Count > 0)
                {
                    this.objPrintingLog.RecordId = Convert.ToInt64(dtt.Rows[0]["RecordId"].ToString().Trim());
                    this.objPrintingLog.CreatedBy = GlobalVariables.UserRID;
                    this.objPrintingLog.RPHID = GlobalVariables.RPH_RecordID;
                    this.objPrintingLog.Delete(this.objPrintingLog);
                }

                dtt = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + safeRxID + "'");
                if (dtt.Rows.Count > 0)
                {
                    DB.PrintQSetting(RxID, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints noofcopies labels for one Rx in the form chosen by the patient's label language.
        /// Both arguments must pass ClsGeneral.IsNumeric or the method returns silently. RxID goes
        /// into the query unquoted, as a number.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(noofcopies))
                    return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString()))
                    return;
                DataTable dt = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (dt.Rows.Count > 0)
                {
                    bool LabelFirstTimePrint = false;
                    // For "2" with language "3" the loop makes two Opus prints; "0" makes no
                    // prints. Each copy catches its own print error, so one failed copy does not
                    // stop the rest.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        // Language "2" uses the NH label, "3" the Opus label with
                        // DefaultOpusLabelForm, and any other value the retail label with
                        // DefaultRetailLabelForm.
                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            try
                            {
                                NHLabelDesignSetting frm = new NHLabelDesignSetting(true);
                                frm.printNHLabel(RxID, "", "");
                            }
                            catch
                            {
                            }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                RxOPUSLabelSetting opus = new RxOPUSLabelSetting();
                                opus.printRxOpusLabel("", RxID, false, "", GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                // Set just before each retail print and cleared after it, so every
                                // copy, not only the first, is passed true.
                                LabelFirstTimePrint = true;
                                PrintQueue pq = new PrintQueue(false);
                                pq.printRetailLabel("", RxID, true, "", false, LabelFirstTimePrint, GlobalVariables.DefaultRetailLabelForm);
                                LabelFirstTimePrint = false;
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else
                {
                    // When no patient row is found, exactly one retail label is printed no matter
                    // what noofcopies says.
                    try
                    {
                        PrintQueue pq = new PrintQueue(false);
                        pq.printRetailLabel("", RxID, true, "", false, true, GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        #endregion Sending

        /// <summary>
        /// Wired to the To date picker but empty, so changing a date does nothing until Generate is
        /// pressed.
        /// </summary>
        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edit Rx Option
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSendEditRx_Click(object sender, EventArgs e)
        {
            EditRx(dgvSent);
        }

        /// <summary>
        /// The completed list can show the same Rx more than once, one line per queue row, so
        /// ticking several of its lines sends it once for each line.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSent);
        }

        /// <summary>
        /// Same range check as the pending Generate button, applied to the sent date pickers.
        /// </summary>
        private void btnSentGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DateTime fromDt = Convert.ToDateTime(dtpSentFromDate.Value);
                DateTime ToDt = Convert.ToDateTime(dtpSentToDate.Value);
                if (DateTime.Compare(fromDt, ToDt) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    dtpSentFromDate.Focus();
                    dtpSentFromDate.Select();
                    return;
                }
                GetSentData(true);
                dtpSentFromDate.Focus();
                dtpSentFromDate.Select();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomationQ", "btnSentGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Already Sent list Automation
        /// </summary>
        /// <param name="showmsg"></param>
        private void GetSentData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "     Completed Q (0)     ";
                string condition = "";
                // Style 101 cuts CreatedDate down to its date, so every time on the To day falls
                // inside the range, unlike the pending filter, which compares fill_date as stored.
                condition += " and (convert(datetime,convert(varchar(20),asq.CreatedDate,101)) between convert(datetime,'" + dtpSentFromDate.Value.ToString("MM/dd/yyyy") + @"') and convert(datetime,'" + dtpSentToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                // Sent shows 'Y' only when IsSent is 1; a NULL IsSent counts as '0' and shows 'N'.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by asq.RecordID desc) 'SNo',pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled,case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,case isnull(asq.IsSent,'0') when 1 then 'Y' else 'N' end as 'Sent', asq.Version,asq.Msg_ID,asq.MsgType,asq.RequestType,asq.CreatedDate Date, u1.Username SentBy,asq.MessageSent,asq.AckMessage from Rx_AutomationSentQ asq left outer join RX_Process pr on pr.RecordID=asq.rxid left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID left outer join rx_user u1 on u1.RecordID=asq.createdby where isnull(asq.rxid,0)!='0'  " + condition);
                if (dt.Rows.Count > 0)
                {
                    dgvSent.Visible = true;
                    dgvSent.DataSource = dt;
                    tabControl1.TabPages[1].Text = "     Completed Q (" + dt.Rows.Count + ")     ";
                    SetDisplayColumnWidthSent();
                }
                else
                {
                    if (showmsg)
                        v.MsgBox("Record not Found.");
                    dgvSent.DataSource = null;
                    dgvSent.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomationQ", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                // Focus returns to the sent Generate button, not to Exit as in the pending loader.
                btnSentGenerate.Focus();
                btnSentGenerate.Select();
            }
        }
        /// <summary>
        /// Lays out the completed grid. It hides Prescriber, Plan, QtyFilled, RxTotal and Version
        /// to make room for the queue columns, and it passes Sent in the column list given to
        /// DgvSetting. It uses the same status colours and the same per-row and outer empty catches
        /// as the pending layout.
        /// </summary>
        public void SetDisplayColumnWidthSent()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSent, true, "Total,RxID,Qty", "SNo,Select,RxS,Action,Sent");
                dgvSent.DefaultCellStyle.Font = new Font(dgvSent.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSent.ReadOnly = false;
                dgvSent.Columns["RxID"].Visible = false;
                dgvSent.Columns["patienttype"].Visible = false;
                dgvSent.Columns["Select"].Width = 20;
                dgvSent.Columns["Select"].HeaderText = "";
                dgvSent.Columns["SNo"].Width = 30;
                dgvSent.Columns["SNo"].HeaderText = "";
                dgvSent.Columns["Rx#"].Width = 50;
                dgvSent.Columns["Fill_Date"].Width = 70;
                dgvSent.Columns["Patient"].Width = 100;
                dgvSent.Columns["Prescriber"].Visible = false;
                dgvSent.Columns["NDC"].Width = 80;
                dgvSent.Columns["Drug"].Width = 120;
                dgvSent.Columns["Plan"].Visible = false;
                dgvSent.Columns["QtyFilled"].Visible = false;
                dgvSent.Columns["RxTotal"].Visible = false;
                dgvSent.Columns["RxS"].Width = 40;
                dgvSent.Columns["Sent"].Width = 40;
                dgvSent.Columns["Version"].Visible = false;
                dgvSent.Columns["Msg_ID"].Width = 50;
                dgvSent.Columns["MsgType"].Width = 50;
                dgvSent.Columns["RequestType"].Width = 50;
                dgvSent.Columns["Date"].Width = 70;
                dgvSent.Columns["SentBy"].Width = 100;
                dgvSent.Columns["MessageSent"].Width = 50;
                dgvSent.Columns["AckMessage"].Width = 150;
                foreach (DataGridViewRow dr in dgvSent.Rows)
                {
                    try
                    {
                        if (dr.Cells["RxS"].Value.ToString() == "T-A")
                            dr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        else if (dr.Cells["RxS"].Value.ToString() == "PRO")
                            dr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                        else if (dr.Cells["RxS"].Value.ToString() == "T-R")
                            dr.Cells["RxS"].Style.BackColor = Color.Crimson;
                        else if (dr.Cells["RxS"].Value.ToString() == "H")
                            dr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                        else
                            dr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                    }
                    catch { }
                }
            }
            catch { }
        }
        ///// <summary>
        ///// Select/Unselect all option
        ///// </summary>
        ///// <param name="flag"></param>
        private void SentDgvSNoChangeColor(string flag)
        {
            dgvSent.EndEdit();
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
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
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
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
            dgvSent.EndEdit();
        }
        /// <summary>
        /// Ticks every row of the completed grid, then repaints so the change is visible.
        /// </summary>
        private void btnSentSelectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                dr.Cells["Select"].Value = true;
            }
            SentDgvSNoChangeColor("");
        }

        /// <summary>
        /// Clears every tick in the completed grid, then repaints.
        /// </summary>
        private void btnSentUnsellectAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dgvSent.Rows)
            {
                dr.Cells["Select"].Value = false;
            }
            SentDgvSNoChangeColor("");
        }

        /// <summary>
        /// Reloads whichever tab becomes active, using the current filter values and no popup, so
        /// its count and rows are fresh on each switch; the completed grid is first filled here.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    GetData(false);
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    GetSentData(false);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same toggle-on-click as dgvSearch_CellClick, applied to the completed grid.
        /// </summary>
        private void dgvSent_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    dgvSent.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvSent.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvSent.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvSent.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                    SentDgvSNoChangeColor("");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Sorting of the completed grid goes through the same ClsGeneral helper, and its errors
        /// are ignored too.
        /// </summary>
        private void dgvSent_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSent);
            }
            catch
            {

            }
        }

        /// <summary>
        /// A right click on an RxS cell opens SearchRxHistory in the parent ProcessRx for that
        /// row's Rx#, with dashes removed ("123-45" becomes "12345"). A click outside the columns
        /// gives a hit ColumnIndex of -1, and the indexer exception is swallowed.
        /// </summary>
        private void dgvSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit;
                    hit = dgvSearch.HitTest(e.X, e.Y);
                    if (dgvSearch.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory s = new GARLADOR.RxProcess.SearchRxHistory();
                        s.RxNo = dgvSearch.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)ParentForm).LoadForm(s);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same right-click history lookup as on the pending grid, taking Rx# from the completed
        /// grid.
        /// </summary>
        private void dgvSent_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit;
                    hit = dgvSent.HitTest(e.X, e.Y);
                    if (dgvSent.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        GARLADOR.RxProcess.SearchRxHistory s = new GARLADOR.RxProcess.SearchRxHistory();
                        s.RxNo = dgvSent.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((ProcessRx)ParentForm).LoadForm(s);
                    }
                }
            }
            catch { }
        }

        #region Designer_Code
        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds both tabs. Every button is wired to the shared btnClose hover and focus handlers,
        /// both combo boxes to the colour-on-focus handlers, and btnClose is set as CancelButton so
        /// Esc closes the form. The picker dates set here are replaced in the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnk____history = new System.Windows.Forms.LinkLabel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPending = new System.Windows.Forms.TabPage();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnUnSelect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnSendPrint = new System.Windows.Forms.Button();
            this.btnGenReport = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbRxS = new System.Windows.Forms.ComboBox();
            this.cmbPatientType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tabAlreadySent = new System.Windows.Forms.TabPage();
            this.dgvSent = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnSendEditRx = new System.Windows.Forms.Button();
            this.btnSentUnsellectAll = new System.Windows.Forms.Button();
            this.btnSentSelectAll = new System.Windows.Forms.Button();
            this.btnReSend = new System.Windows.Forms.Button();
            this.btnSentGenerate = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpToDate = new GARLADOR.Date();
            this.dtpFromDate = new GARLADOR.Date();
            this.dtpSentToDate = new GARLADOR.Date();
            this.dtpSentFromDate = new GARLADOR.Date();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPending.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabAlreadySent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lnk____history);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(1, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1099, 608);
            this.panel1.TabIndex = 0;
            // 
            // lnk____history
            // 
            this.lnk____history.AutoSize = true;
            this.lnk____history.Location = new System.Drawing.Point(579, 11);
            this.lnk____history.Name = "lnk____history";
            this.lnk____history.Size = new System.Drawing.Size(280, 13);
            this.lnk____history.TabIndex = 767564974;
            this.lnk____history.TabStop = true;
            this.lnk____history.Text = "Right Click on Rx Status to check Rx Transaction History.";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPending);
            this.tabControl1.Controls.Add(this.tabAlreadySent);
            this.tabControl1.Location = new System.Drawing.Point(2, 34);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1094, 568);
            this.tabControl1.TabIndex = 480;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPending
            // 
            this.tabPending.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPending.Controls.Add(this.dgvSearch);
            this.tabPending.Controls.Add(this.panel2);
            this.tabPending.Location = new System.Drawing.Point(4, 25);
            this.tabPending.Name = "tabPending";
            this.tabPending.Padding = new System.Windows.Forms.Padding(3);
            this.tabPending.Size = new System.Drawing.Size(1086, 539);
            this.tabPending.TabIndex = 0;
            this.tabPending.Text = "     Pending Q     ";
            this.tabPending.UseVisualStyleBackColor = true;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(-1, 46);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1086, 492);
            this.dgvSearch.TabIndex = 564251;
            this.dgvSearch.TabStop = false;
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            this.dgvSearch.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSearch_MouseClick);
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnUnSelect);
            this.panel2.Controls.Add(this.btnSelectAll);
            this.panel2.Controls.Add(this.btnSendPrint);
            this.panel2.Controls.Add(this.btnGenReport);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cmbRxS);
            this.panel2.Controls.Add(this.cmbPatientType);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.dtpToDate);
            this.panel2.Controls.Add(this.dtpFromDate);
            this.panel2.Controls.Add(this.lblTo);
            this.panel2.Controls.Add(this.lblFrom);
            this.panel2.Location = new System.Drawing.Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1086, 45);
            this.panel2.TabIndex = 0;
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(997, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(83, 29);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "&Edit Rx";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnEdit.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnEdit.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Location = new System.Drawing.Point(795, 7);
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.Size = new System.Drawing.Size(70, 29);
            this.btnUnSelect.TabIndex = 8;
            this.btnUnSelect.Text = "&Unsel All";
            this.btnUnSelect.UseVisualStyleBackColor = true;
            this.btnUnSelect.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnUnSelect.Click += new System.EventHandler(this.btnUnSelect_Click);
            this.btnUnSelect.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnUnSelect.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnUnSelect.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(738, 7);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(53, 29);
            this.btnSelectAll.TabIndex = 7;
            this.btnSelectAll.Text = "Sel &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnSendPrint
            // 
            this.btnSendPrint.Location = new System.Drawing.Point(869, 7);
            this.btnSendPrint.Name = "btnSendPrint";
            this.btnSendPrint.Size = new System.Drawing.Size(124, 29);
            this.btnSendPrint.TabIndex = 9;
            this.btnSendPrint.Text = "&Send To Omnicell";
            this.btnSendPrint.UseVisualStyleBackColor = true;
            this.btnSendPrint.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSendPrint.Click += new System.EventHandler(this.btnSendPrint_Click);
            this.btnSendPrint.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSendPrint.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSendPrint.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnGenReport
            // 
            this.btnGenReport.Location = new System.Drawing.Point(659, 7);
            this.btnGenReport.Name = "btnGenReport";
            this.btnGenReport.Size = new System.Drawing.Size(75, 29);
            this.btnGenReport.TabIndex = 6;
            this.btnGenReport.Text = "&Generate";
            this.btnGenReport.UseVisualStyleBackColor = true;
            this.btnGenReport.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnGenReport.Click += new System.EventHandler(this.btnGenReport_Click);
            this.btnGenReport.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnGenReport.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnGenReport.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(531, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 767564967;
            this.label2.Text = "RxS";
            // 
            // cmbRxS
            // 
            this.cmbRxS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRxS.DropDownWidth = 80;
            this.cmbRxS.FormattingEnabled = true;
            this.cmbRxS.Items.AddRange(new object[] {
            "All",
            "New Rx#",
            "Refill Rx#"});
            this.cmbRxS.Location = new System.Drawing.Point(565, 11);
            this.cmbRxS.Name = "cmbRxS";
            this.cmbRxS.Size = new System.Drawing.Size(90, 21);
            this.cmbRxS.TabIndex = 5;
            this.cmbRxS.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbRxS.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // cmbPatientType
            // 
            this.cmbPatientType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPatientType.DropDownWidth = 80;
            this.cmbPatientType.FormattingEnabled = true;
            this.cmbPatientType.Items.AddRange(new object[] {
            "All",
            "LTC",
            "Retail"});
            this.cmbPatientType.Location = new System.Drawing.Point(450, 11);
            this.cmbPatientType.Name = "cmbPatientType";
            this.cmbPatientType.Size = new System.Drawing.Size(75, 21);
            this.cmbPatientType.TabIndex = 4;
            this.cmbPatientType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbPatientType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(411, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 767564966;
            this.label3.Text = "Type";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTo.Location = new System.Drawing.Point(281, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(22, 13);
            this.lblTo.TabIndex = 767564959;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(141, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(34, 13);
            this.lblFrom.TabIndex = 767564958;
            this.lblFrom.Text = "From";
            // 
            // tabAlreadySent
            // 
            this.tabAlreadySent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabAlreadySent.Controls.Add(this.dgvSent);
            this.tabAlreadySent.Controls.Add(this.panel3);
            this.tabAlreadySent.Location = new System.Drawing.Point(4, 25);
            this.tabAlreadySent.Name = "tabAlreadySent";
            this.tabAlreadySent.Padding = new System.Windows.Forms.Padding(3);
            this.tabAlreadySent.Size = new System.Drawing.Size(1086, 539);
            this.tabAlreadySent.TabIndex = 1;
            this.tabAlreadySent.Text = "     Sent Q     ";
            this.tabAlreadySent.UseVisualStyleBackColor = true;
            // 
            // dgvSent
            // 
            this.dgvSent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSent.Location = new System.Drawing.Point(-1, 46);
            this.dgvSent.Name = "dgvSent";
            this.dgvSent.Size = new System.Drawing.Size(1086, 492);
            this.dgvSent.TabIndex = 564253;
            this.dgvSent.TabStop = false;
            this.dgvSent.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSent_ColumnHeaderMouseClick);
            this.dgvSent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvSent_MouseClick);
            this.dgvSent.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSent_CellClick);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.btnSendEditRx);
            this.panel3.Controls.Add(this.btnSentUnsellectAll);
            this.panel3.Controls.Add(this.btnSentSelectAll);
            this.panel3.Controls.Add(this.btnReSend);
            this.panel3.Controls.Add(this.btnSentGenerate);
            this.panel3.Controls.Add(this.dtpSentToDate);
            this.panel3.Controls.Add(this.dtpSentFromDate);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Location = new System.Drawing.Point(-1, -1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1086, 45);
            this.panel3.TabIndex = 564252;
            // 
            // btnSendEditRx
            // 
            this.btnSendEditRx.FlatAppearance.BorderSize = 0;
            this.btnSendEditRx.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendEditRx.Location = new System.Drawing.Point(810, 7);
            this.btnSendEditRx.Name = "btnSendEditRx";
            this.btnSendEditRx.Size = new System.Drawing.Size(83, 29);
            this.btnSendEditRx.TabIndex = 10;
            this.btnSendEditRx.Text = "&Edit Rx";
            this.btnSendEditRx.UseVisualStyleBackColor = true;
            this.btnSendEditRx.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSendEditRx.Click += new System.EventHandler(this.btnSendEditRx_Click);
            this.btnSendEditRx.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSendEditRx.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSendEditRx.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnSentUnsellectAll
            // 
            this.btnSentUnsellectAll.Location = new System.Drawing.Point(621, 7);
            this.btnSentUnsellectAll.Name = "btnSentUnsellectAll";
            this.btnSentUnsellectAll.Size = new System.Drawing.Size(70, 29);
            this.btnSentUnsellectAll.TabIndex = 8;
            this.btnSentUnsellectAll.Text = "&Unsel All";
            this.btnSentUnsellectAll.UseVisualStyleBackColor = true;
            this.btnSentUnsellectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSentUnsellectAll.Click += new System.EventHandler(this.btnSentUnsellectAll_Click);
            this.btnSentUnsellectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentUnsellectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentUnsellectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnSentSelectAll
            // 
            this.btnSentSelectAll.Location = new System.Drawing.Point(558, 7);
            this.btnSentSelectAll.Name = "btnSentSelectAll";
            this.btnSentSelectAll.Size = new System.Drawing.Size(53, 29);
            this.btnSentSelectAll.TabIndex = 7;
            this.btnSentSelectAll.Text = "Sel &All";
            this.btnSentSelectAll.UseVisualStyleBackColor = true;
            this.btnSentSelectAll.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSentSelectAll.Click += new System.EventHandler(this.btnSentSelectAll_Click);
            this.btnSentSelectAll.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentSelectAll.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentSelectAll.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnReSend
            // 
            this.btnReSend.Location = new System.Drawing.Point(701, 7);
            this.btnReSend.Name = "btnReSend";
            this.btnReSend.Size = new System.Drawing.Size(99, 29);
            this.btnReSend.TabIndex = 9;
            this.btnReSend.Text = "&Re-Send";
            this.btnReSend.UseVisualStyleBackColor = true;
            this.btnReSend.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnReSend.Click += new System.EventHandler(this.btnReSend_Click);
            this.btnReSend.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnReSend.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnReSend.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // btnSentGenerate
            // 
            this.btnSentGenerate.Location = new System.Drawing.Point(473, 7);
            this.btnSentGenerate.Name = "btnSentGenerate";
            this.btnSentGenerate.Size = new System.Drawing.Size(75, 29);
            this.btnSentGenerate.TabIndex = 6;
            this.btnSentGenerate.Text = "&Generate";
            this.btnSentGenerate.UseVisualStyleBackColor = true;
            this.btnSentGenerate.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnSentGenerate.Click += new System.EventHandler(this.btnSentGenerate_Click);
            this.btnSentGenerate.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnSentGenerate.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnSentGenerate.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(336, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(22, 13);
            this.label7.TabIndex = 767564959;
            this.label7.Text = "To";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(196, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(34, 13);
            this.label8.TabIndex = 767564958;
            this.label8.Text = "From";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(1000, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(94, 29);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "&Exit [ESC]";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.MouseLeave += new System.EventHandler(this.btnClose_MouseLeave);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Leave += new System.EventHandler(this.btnClose_Leave);
            this.btnClose.Enter += new System.EventHandler(this.btnClose_Enter);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnClose_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label5.Location = new System.Drawing.Point(6, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(280, 20);
            this.label5.TabIndex = 478;
            this.label5.Text = "Omnicell Med Adherence Program";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpToDate.Direction = "right";
            this.dtpToDate.Font = new System.Drawing.Font("arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToDate.Location = new System.Drawing.Point(307, 13);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(98, 18);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            this.dtpToDate.ValueChanged += new System.EventHandler(this.dtpToDate_ValueChanged);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpFromDate.Direction = "right";
            this.dtpFromDate.Font = new System.Drawing.Font("arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromDate.Location = new System.Drawing.Point(179, 13);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(98, 18);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // dtpSentToDate
            // 
            this.dtpSentToDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentToDate.Direction = "right";
            this.dtpSentToDate.Font = new System.Drawing.Font("arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSentToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSentToDate.Location = new System.Drawing.Point(362, 11);
            this.dtpSentToDate.Name = "dtpSentToDate";
            this.dtpSentToDate.Size = new System.Drawing.Size(98, 18);
            this.dtpSentToDate.TabIndex = 2;
            this.dtpSentToDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // dtpSentFromDate
            // 
            this.dtpSentFromDate.CustomFormat = "yyyy-MM-dd";
            this.dtpSentFromDate.Direction = "right";
            this.dtpSentFromDate.Font = new System.Drawing.Font("arial", 7F, System.Drawing.FontStyle.Bold);
            this.dtpSentFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpSentFromDate.Location = new System.Drawing.Point(234, 11);
            this.dtpSentFromDate.Name = "dtpSentFromDate";
            this.dtpSentFromDate.Size = new System.Drawing.Size(98, 18);
            this.dtpSentFromDate.TabIndex = 1;
            this.dtpSentFromDate.Value = new System.DateTime(2011, 11, 22, 0, 0, 0, 0);
            // 
            // OmnicellQ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1109, 617);
            this.Controls.Add(this.panel1);
            this.Name = "OmnicellQ";
            this.Text = "OmnicellQ";
            this.Load += new System.EventHandler(this.AutomationQ_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPending.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabAlreadySent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSent)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }


        #endregion Designer_Code
    }
}

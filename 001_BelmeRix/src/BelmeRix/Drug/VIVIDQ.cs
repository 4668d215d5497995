/*
 * Runs three date-filtered grids of prescriptions: pending ones not yet flagged IsVivid, entries
 * from Rx_VividSentQ, and messages from Rx_VividReceivedMsg. The constructor checks user rights
 * before building any controls. Load seeds the date pickers and fills only the pending grid; the
 * other two tabs fill when the user switches to them. In the pending and sent grids the user
 * checks rows through a Select column. SendToMachine is the single path for send, re-send and
 * remove: it updates rx_process and ttransactions per checked row, shows a log popup, then reloads
 * a grid. Editing, Rx history and image viewing load into the parent form, cast to
 * GARLADOR.ProcessRx.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using BelmeRix.Drug;
using GlobalData;
using System.IO;

namespace BelmeRix.Drug
{
    public partial class VIVIDQ : Form
    {
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights in CheckUserRights; the form accepts
        /// only "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch array overwritten by obj_KeyDown_Enter and obj_KeyDown_Leave on every focus
        /// change; it holds no state between calls.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Built by EditRx with one RefillAction per checked RxID, in grid order, and handed whole
        /// to the parent form as ArrRxIDs.
        /// </summary>
        private GARLADOR.RefillAction[] arrRxEdit;
        /// <summary>
        /// Checked RxIDs split from the comma list in EditRx; it is reset to null before each split
        /// so stale ids from an earlier edit cannot remain.
        /// </summary>
        private string[] arrrxid;
        /// <summary>
        /// One shared instance reused by deleteFromPrintQ; its RecordId, CreatedBy and RPHID are
        /// overwritten before each Delete call, so nothing carries over between prescriptions.
        /// </summary>
        private GARLADOR.BLL.PrintingLog objPrintingLog = new GARLADOR.BLL.PrintingLog();

        #region "Constructor"

        /// <summary>
        /// The rights check runs before InitializeComponent. When it fails the constructor calls
        /// Close and returns, so no designer control is created and the form must not be shown
        /// after that.
        /// </summary>
        public VIVIDQ()
        {
            try
            {
                // Tag keeps the rights result as a boxed bool; the next line unboxes it to decide
                // whether to continue.
                this.Tag = CheckUserRights();
                if (!((bool)this.Tag)) { Close(); return; }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("VIVIDQ", "VIVIDQ", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        /// <summary>
        /// Returns true for both accepted rights values and false for any other value or for any
        /// exception. On ReadOnly it sets this.Enabled to false, which in WinForms also disables
        /// every child control, so no grid or button on the form responds.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                // The rights key passed here is the literal "449"; the returned string is kept in
                // Flag.
                Flag = ClsGeneral.GetUserRights("449");
                // Any string other than the two exact values, including an empty one or a case
                // variant, is refused.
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
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("VIVIDQ", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each quote, for example
        /// O'Neil becomes O''Neil. Convert.ToString on a null object gives an empty string, so a
        /// null value becomes an empty literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }


        #region "Button Close"

        /// <summary>
        /// Shared Enter handler for every button: keyboard focus gets the same highlight as mouse
        /// hover by reusing the MouseEnter handler.
        /// </summary>
        private void btnClose_Enter(object sender, EventArgs e)
        {
            btnClose_MouseEnter(sender, e);
        }

        private void btnClose_Leave(object sender, EventArgs e)
        {
            btnClose_MouseLeave(sender, e);
        }

        /// <summary>
        /// The sender is cast to Button, so this handler may be wired only to buttons; any other
        /// control would throw InvalidCastException.
        /// </summary>
        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the normal look on leave by passing the button's own current Enabled state, so
        /// a disabled button keeps its disabled look.
        /// </summary>
        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Used by the two filter combo boxes. It finds the control by name across the whole form,
        /// recursively, and colours the first match; with no match nothing changes.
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

        #endregion

        /// <summary>
        /// Seeds the filters and loads only the pending grid. The sent and received grids stay
        /// empty until their tab is selected, so their captions keep the "(0)" set here until then.
        /// </summary>
        private void AutomationQ_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                cmbRxS.SelectedIndex = 0;
                cmbPatientType.SelectedIndex = 0;
                // Default ranges relative to GlobalVariables.CurrentDate: pending and received go
                // back seven days, while sent goes back one day, all ending on the current date.
                dtpFromDate.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpToDate.Value = GlobalVariables.CurrentDate;
                dtpSentFromDate.Value = GlobalVariables.CurrentDate.AddDays(-1);
                dtpSentToDate.Value = GlobalVariables.CurrentDate;
                dtpReceivedFromDate.Value = GlobalVariables.CurrentDate.AddDays(-7);
                dtpReceivedToDate.Value = GlobalVariables.CurrentDate;
                // Captions are reset to zero so they are never blank; each Get* method later
                // replaces its own caption with the real row count.
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                tabControl1.TabPages[2].Text = "     Received Msg Q (0)     ";
                DB.GetData("Cursor_RemoveFromPrintQ", "@Id", "0");             //Remove all from Print.
                // showmsg is false so an empty pending queue at start-up is shown as a hidden grid
                // and no "Record not Found." prompt appears.
                GetData(false);

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VividQ", "AutomationQ_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                // The finally block runs on every path, so after load focus always ends on the
                // Exit button.
                Cursor.Current = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// Validates the pending date range and reloads the pending grid with the prompt enabled.
        /// </summary>
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DateTime dtFrom = Convert.ToDateTime(dtpFromDate.Value);
                DateTime dtTo = Convert.ToDateTime(dtpToDate.Value);
                // Only From later than To is refused; equal dates pass, giving a one-day range.
                if (DateTime.Compare(dtFrom, dtTo) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    dtpFromDate.Focus();
                    dtpFromDate.Select();
                    // This return still runs the finally block below, so focus moves on to
                    // btnClose after the message.
                    return;
                }

                GetData(true);

                dtpFromDate.Focus();
                dtpFromDate.Select();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VividQ", "btnGenReport_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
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
        /// Fills the pending grid from the date and combo filters. The caption is reset to "(0)"
        /// first, so if the query throws, the caption shows zero while the grid keeps whatever it
        /// held before.
        /// </summary>
        private void GetData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[0].Text = "     Pending Q (0)     ";
                string strWhere = "";
                // Both bounds are formatted MM/dd/yyyy and converted back to datetime on the
                // server, so they carry no time of day; BETWEEN includes both ends.
                strWhere = strWhere + " and (pr.fill_date between convert(datetime,'" + dtpFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpToDate.Value.ToString("MM/dd/yyyy") + "')) ";
                // Index 0 ("All") adds no refill clause; index 1 keeps isrefill '0' rows and index
                // 2 keeps isrefill '1' rows.
                if (cmbRxS.SelectedIndex == 1)
                    strWhere = strWhere + " and pr.isrefill='0' ";
                else if (cmbRxS.SelectedIndex == 2)
                    strWhere = strWhere + " and pr.isrefill='1' ";
                // A null patienttype is treated as '233', so patients with no type are listed
                // under Retail and excluded under LTC.
                if (cmbPatientType.SelectedIndex == 1)  //LTC 
                    strWhere = strWhere + " and isnull(pt.patienttype,'233') ='234' ";
                else if (cmbPatientType.SelectedIndex == 2)   //Retail
                    strWhere = strWhere + " and isnull(pt.patienttype,'233') ='233' ";

                // Pending means not verified, status in the listed set, and IsVivid null or 0.
                // Because SendToMachine sets IsVivid to 1, a sent or removed Rx drops out of this
                // query on the next reload. SNo is numbered by fill date descending, then patient
                // name. Plan shows CASH and the total comes from total rather than RxTotal when
                // InsurancePlanId is '0'.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by pr.fill_date desc,pt.pname) 'SNo',pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled, case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype from RX_Process pr left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(pr.isverified,0) !=1 and pr.rxstatus in (1,3,5,8,9,10,13) and isnull(IsVivid,0)='0' " + strWhere);
                // With rows, the grid is bound and the caption shows the count, for example 12
                // rows give "     Pending Q (12)     ". With none, the grid is unbound and hidden.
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
                    // Only the Generate button passes true; reloads after load, tab switches and
                    // sends stay silent.
                    if (showmsg)
                        v.MsgBox("Record not Found.");
                    dgvSearch.DataSource = null;
                    dgvSearch.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VividQ", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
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
        /// Formats the pending grid after each bind. The query returns no Select column, yet the
        /// lines below use one, so they depend on a Select column being present once DgvSetting
        /// returns. If any named column is missing, the exception ends the method in the empty
        /// catch and the later widths and colours are not applied.
        /// </summary>
        public void SetDisplayColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearch, true, "Total,RxID,Qty",
                    "SNo,Select,RxS,Action");

                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                // The grid is left editable so the Select check boxes can change value.
                dgvSearch.ReadOnly = false;
                // RxID stays in the grid but hidden because GetCheckedDetail, EditRx and
                // SendToMachine read it from each row.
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



                // Each row has its own try, so a row whose RxS value is null is skipped without
                // stopping the others. A database null reads as an empty string and gets the
                // default PaleGoldenrod.
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    try
                    {
                        if (dr.Cells["RxS"].Value.ToString() == "T-A")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        }
                        else if (dr.Cells["RxS"].Value.ToString() == "PRO")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                        }
                        else if (dr.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.Crimson;
                        }
                        else if (dr.Cells["RxS"].Value.ToString() == "H")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                        }
                    }
                    catch { }
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Repaints the Select and SNo cells of each pending row from its check state. Every caller
        /// in this class passes an empty flag, so only the BackColor branch runs.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // EndEdit commits a check box still in edit mode, so the Value read below matches what
            // the user sees.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow dr in dgvSearch.Rows)//Row
            {
                // The "find" branch sets only the selection colours for checked rows, which show
                // only while a row is selected.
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
                    // Checked rows get GridSNoColor as their normal background and unchecked rows
                    // get GridSNoEmptyColor, so the check state stays visible without a selection.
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
        /// Checks every row, including any row beyond the filtered data the grid holds, then
        /// repaints.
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
        /// Clears every check box and repaints, so no pending row stays highlighted.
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
        /// Shared by the pending and sent tabs. It collects the checked RxIDs, wraps each one in a
        /// RefillAction with OpenMode "2", passes the set to the parent form and closes this form.
        /// </summary>
        private void EditRx(DataGridView dgv)
        {
            try
            {

                // The column name "select" is matched against the grid's Select column;
                // DataGridView column lookup by name ignores case.
                string strCheckDetail = ClsGeneral.GetCheckedDetail(dgv, "select", "RxID");
                if (strCheckDetail == "")
                {
                    v.MsgBox("No Record Selected..!!");
                    return;
                }
                arrrxid = null;
                // For example "15,22" becomes two ids, and the first id, "15", is the one opened
                // first in the lines below.
                arrrxid = strCheckDetail.Split(Convert.ToChar(","));
                arrRxEdit = new GARLADOR.RefillAction[arrrxid.Length];
                int index = 0;
                foreach (string RxID in arrrxid)
                {
                    arrRxEdit[index] = new GARLADOR.RefillAction();
                    arrRxEdit[index].OpenMode = "2";
                    arrRxEdit[index].RxRecordIDForEdit = RxID;
                    index++;
                }

                if (arrRxEdit.Length > 0)
                {
                    // The form must be hosted in an GARLADOR.ProcessRx. Otherwise this cast or the next
                    // line throws, and the empty catch drops the edit without a message.
                    GARLADOR.ProcessRx PRx = (GARLADOR.ProcessRx)(object)this.ParentForm;
                    // The first checked id sets both RxRecordIDForEdit and RxRecordIDForCompare,
                    // while ArrRxIDs carries the whole set.
                    PRx.OpenMode = 2;
                    PRx.FromProfile = 1;
                    PRx.RxRecordIDForEdit = arrRxEdit[0].RxRecordIDForEdit;
                    PRx.ArrRxIDs = arrRxEdit;
                    PRx.RxRecordIDForCompare = arrRxEdit[0].RxRecordIDForEdit;
                    GlobalVariables.ControlRemoved = false;
                    PRx.LoadRxForm();
                    // This form closes before SetCursor so the loaded Rx form takes over from
                    // here.
                    Close();
                    PRx.SetCursor(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A click on any body cell, not only the check box, toggles that row's Select value.
        /// Header clicks report index -1 and are ignored by the guard below.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Convert.ToBoolean turns a null cell into false, so the first click on an
                    // unset row checks it.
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
                    // After the clicked row gets its selection colours, every row is repainted so
                    // the background matches all current check states.
                    DgvSNoChangeColor("");
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Sorting is passed to ClsGeneral.DgvSortingSetting; a sort reorders rows but keeps each
        /// row's check value.
        /// </summary>
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSearch);   //sorting
            }
            catch { }
        }

        /// <summary>
        /// Sends the checked pending rows, asks about printing a label for each successful send,
        /// and reloads the pending grid afterwards.
        /// </summary>
        private void btnSendPrint_Click(object sender, EventArgs e)
        {
            SendToMachine(true, dgvSearch, false);
        }

        /// <summary>
        /// Same send as above without the label prompt; with IsPrintLabel false, SendToMachine
        /// reloads the Sent grid instead of the pending one.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSearch, false);
        }

        /// <summary>
        /// Joins the given column of each checked row and ends the list with "0". For example rows
        /// 15 and 22 checked give "15,22,0"; with none checked the result is just "0", which
        /// SendToMachine treats as no selection.
        /// </summary>
        private string GetCheckedDetail(string field, DataGridView dgv)
        {
            string strSearch = string.Empty;
            try
            {
                for (int intSelIndex = 0; intSelIndex <= dgv.Rows.Count - 1; intSelIndex++)
                {
                    // FormattedValue of a check box cell is a bool, so a row never clicked still
                    // reads as false here.
                    if ((bool)dgv.Rows[intSelIndex].Cells["Select"].FormattedValue)
                    {
                        strSearch = strSearch + dgv.Rows[intSelIndex].Cells[field].Value.ToString() + ",";
                    }
                }
                strSearch = strSearch + "0";
                return strSearch;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// Three modes: (true, pending grid, false) sends with a label prompt; (false, sent grid,
        /// false) re-sends; (false, pending grid, true) removes without contacting the machine.
        /// Each checked row is handled in its own try, so one failing row does not stop the rest; a
        /// row that throws before its log line is added is left out of the report.
        /// </summary>
        private void SendToMachine(bool IsPrintLabel, DataGridView dgv, bool HiddenRemove)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Used only to test whether anything is checked; the loop below reads RxID from
                // each row again rather than from this list.
                string RxID = GetCheckedDetail("RxID", dgv);
                if (RxID == "0" || RxID == "")
                {
                    Cursor.Current = Cursors.Arrow;
                    v.MsgBox("No Record Selected.");
                    return;
                }

                BelmeRix.Properties.VividConnect objVevidConnect = new BelmeRix.Properties.VividConnect();
                DataTable dtlog;
                DataRow dr = null;
                int SNo = 0;
                string strMsg = "";
                string strAckMsg = "";
                bool boolSent = false;
                // Collects one line per processed row for the report popup. Its three columns,
                // SNo, Rx# and Message, are the ones the popup grid binds to.
                dtlog = new DataTable("LogDetails");
                dtlog.Columns.Add("SNo", typeof(string));
                dtlog.Columns.Add("Rx#", typeof(string));
                dtlog.Columns.Add("Message", typeof(string));

                PrintQueue objPrintQueue = new PrintQueue(false);
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    try
                    {
                        // Value.ToString on a null cell throws, so a row whose check box was never
                        // set is skipped by the row-level catch.
                        if (System.Convert.ToBoolean(row.Cells["Select"].Value.ToString().Trim()))
                        {
                            if (!(HiddenRemove))
                            {
                                // The outcome text and acknowledgement come back through the two
                                // ref strings; boolSent decides whether the database updates run.
                                boolSent = objVevidConnect.SendRequestToMachine(row.Cells["RxID"].Value.ToString().Trim(), ref strMsg, ref strAckMsg);
                                if (boolSent)
                                {
                                    if (IsPrintLabel)
                                    {
                                        // The question is asked once per successfully sent row, so
                                        // sending five rows can bring up five prompts.
                                        if (v.MsgBoxWarningYesNo("Do you want to print rx label.. ? ") == DialogResult.Yes)
                                        {
                                            PrintLabel("1", row.Cells["RxID"].Value.ToString().Trim());
                                        }
                                    }

                                    // Cleared from the print log before being flagged, so a sent
                                    // Rx no longer appears in the print queue.
                                    deleteFromPrintQ(row.Cells["RxID"].Value.ToString().Trim());
                                    // Setting IsVivid to 1 is what takes the Rx out of the pending
                                    // query in GetData.
                                    DB.GetData("update rx_process set IsVivid=1 where recordid='" + SqlText(row.Cells["RxID"].Value.ToString().Trim()) + "'");

                                    // Records the send in ttransactions with TransID 58, the
                                    // current RPH and user; every value is passed through SqlText
                                    // before it enters the SQL.
                                    DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + SqlText(GlobalVariables.RPH_RecordID) + "',58,'" + SqlText(row.Cells["RxID"].Value.ToString().Trim()) + "','R# Sent to Vivid System From VividQ',getdate(),'" + SqlText(GlobalVariables.LoggedInUserID) + "')");


                                }
                                // The acknowledgement is appended to the message for both
                                // successful and failed sends, so the report shows it either way.
                                if (strAckMsg.Trim() != "")
                                    strMsg = strMsg.Trim() + "      AckMsg :   " + strAckMsg.Trim();

                                // SNo counts logged rows only, so three processed rows are
                                // numbered 1, 2 and 3 whatever their grid positions.
                                SNo = SNo + 1;
                                dr = dtlog.NewRow();
                                dr["SNo"] = SNo.ToString();
                                dr["Rx#"] = row.Cells["Rx#"].Value.ToString();
                                dr["Message"] = strMsg;
                                dtlog.Rows.Add(dr);
                            }
                            else
                            {
                                // The remove path repeats the print-log cleanup and IsVivid flag
                                // without a send, so the Rx leaves the pending queue unsent.
                                deleteFromPrintQ(row.Cells["RxID"].Value.ToString().Trim());
                                DB.GetData("update rx_process set IsVivid=1 where recordid='" + SqlText(row.Cells["RxID"].Value.ToString().Trim()) + "'");

                                // Removal is logged with TransID 56 to keep it apart from the send
                                // entries written with 58.
                                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + SqlText(GlobalVariables.RPH_RecordID) + "',56,'" + SqlText(row.Cells["RxID"].Value.ToString().Trim()) + "','Rx# removed from VividQ',getdate(),'" + SqlText(GlobalVariables.LoggedInUserID) + "')");


                                SNo = SNo + 1;
                                dr = dtlog.NewRow();
                                dr["SNo"] = SNo.ToString();
                                dr["Rx#"] = row.Cells["Rx#"].Value.ToString();
                                dr["Message"] = "Rx# Removed from Vivid Q successfully.";
                                dtlog.Rows.Add(dr);

                            }
                        }
                    }
                    catch { }

                }


                // The popup and reload happen only when at least one row was logged; if every
                // checked row threw, nothing is shown and the grid is not reloaded.
                if (dtlog.Rows.Count > 0)
                {
                    // The using block disposes the log form once BackGroundPopup returns.
                    using (BelmeRix.TransferIn.ShowTransfereLog objShowTransfereLog = new BelmeRix.TransferIn.ShowTransfereLog())
                    {
                        ClsGeneral.MDIFormSetting(objShowTransfereLog);
                        objShowTransfereLog.FormBorderStyle = FormBorderStyle.None;
                        objShowTransfereLog.dgvShowLogDetails.DataSource = dtlog;
                        objShowTransfereLog.FromWhichForm = "ListmaintainRx";
                        objShowTransfereLog.lblHeader.Text = "VividQ Rx Sent Report : ";
                        ClsGeneral.BackGroundPopup(objShowTransfereLog);
                    }
                    dtlog = null;
                    SNo = 0;

                    // Only the print-label path reloads the pending grid; the re-send and remove
                    // paths both reload the Sent grid.
                    if (IsPrintLabel)
                        GetData(false);
                    else
                        GetSentData(false);
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VividQ", "SendToMachine", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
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
        /// Deletes the first PrintingLog row whose [No] equals the RxID, then checks again. When a
        /// row still matches, for example because two rows existed and only one was deleted,
        /// DB.PrintQSetting is called with the same RxID, user and RPH. Any exception is swallowed.
        /// </summary>
        private void deleteFromPrintQ(string RxID)
        {
            try
            {
                // The lookup takes the RxID as text, quoted through SqlText.
                DataTable dtdeletelog = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + SqlText(RxID) + "'");
                if (dtdeletelog.Rows.Count > 0)
                {
                    // Only row 0 of the result is deleted here, whatever the number of matches.
                    objPrintingLog.RecordId = Convert.ToInt64(dtdeletelog.Rows[0]["RecordId"].ToString().Trim());
                    objPrintingLog.CreatedBy = GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalVariables.RPH_RecordID;
                    objPrintingLog.Delete(objPrintingLog);
                }

                // The second query sees the table after the delete, so PrintQSetting runs only if
                // matching rows remain.
                dtdeletelog = DB.GetData("select RecordId from PrintingLog where dbo.PrintingLog.[No]='" + SqlText(RxID) + "'");
                if (dtdeletelog.Rows.Count > 0)
                {
                    DB.PrintQSetting(RxID, GlobalVariables.UserRID, GlobalVariables.RPH_RecordID);
                }
            }
            catch { }
        }
        /// <summary>
        /// Prints noofcopies labels for one Rx, choosing the label type from the patient's
        /// labellanguage. The only call in this class passes "1".
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                // Both arguments must be numeric or the method returns without printing. This also
                // keeps RxID a plain number, since it is placed unquoted in the query below.
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;


                // Looks up the patient's labellanguage through the rx_process row. No row means no
                // patient link, which falls through to the retail label in the else branch.
                DataTable dt = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");

                if (dt.Rows.Count > 0)
                {

                    bool MainLabelPrintedCommand = false;

                    // For example noofcopies "2" with labellanguage "3" makes two printRxOpusLabel
                    // calls; each copy has its own try, so one failed copy does not stop the next.
                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {

                        if (dt.Rows[0]["labellanguage"].ToString().Trim() == "2")     //nursing home
                        {
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting objNHLabelDesignSetting = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                objNHLabelDesignSetting.printNHLabel(RxID, "", "");
                            }
                            catch { }
                        }
                        else if (dt.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting objopusobj = new BelmeRix.Administration.RxOPUSLabelSetting();
                                objopusobj.printRxOpusLabel("", RxID, false, "", GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch { }
                        }
                        else
                        {
                            try
                            {
                                // The flag is true only for the duration of this call and reset
                                // straight after, so each retail copy is printed with it set.
                                MainLabelPrintedCommand = true;
                                PrintQueue objPrintQueue = new PrintQueue(false);
                                objPrintQueue.printRetailLabel("", RxID, true, "", false, MainLabelPrintedCommand, GlobalVariables.DefaultRetailLabelForm);
                                MainLabelPrintedCommand = false;
                            }
                            catch { }

                        }
                    }

                }
                else
                {
                    // Without a patient row exactly one retail label is printed, whatever
                    // noofcopies was.
                    try
                    {
                        PrintQueue objPrintQueue = new PrintQueue(false);
                        objPrintQueue.printRetailLabel("", RxID, true, "", false, true, GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch { }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void dtpToDate_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the checked Sent-tab rows for editing through the same EditRx path as the pending
        /// tab.
        /// </summary>
        private void btnSendEditRx_Click(object sender, EventArgs e)
        {

            EditRx(dgvSent);
        }

        /// <summary>
        /// Sends the checked Sent-tab rows again. They already have IsVivid 1, so the update
        /// repeats harmlessly and a new TransID 58 entry is written for each successful send.
        /// </summary>
        private void btnReSend_Click(object sender, EventArgs e)
        {
            SendToMachine(false, dgvSent, false);

        }

        /// <summary>
        /// Same range check as the pending Generate, applied to the Sent date pickers.
        /// </summary>
        private void btnSentGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DateTime dtFrom = Convert.ToDateTime(dtpSentFromDate.Value);
                DateTime dtTo = Convert.ToDateTime(dtpSentToDate.Value);
                if (DateTime.Compare(dtFrom, dtTo) > 0)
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
                Errorlog.WriteError("VividQ", "btnSentGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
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
        /// Fills the Sent grid with one row per Rx_VividSentQ record whose rxid is set, newest
        /// first, and writes the row count into the tab caption.
        /// </summary>
        private void GetSentData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[1].Text = "     Sent Q (0)     ";
                string strWhere = "";
                // CreatedDate is turned into an mm/dd/yyyy string (style 101) and back, dropping
                // its time. Without this, an entry at 3 PM on the To day would be later than To at
                // midnight and fall outside BETWEEN.
                strWhere = strWhere + " and (convert(datetime,convert(varchar(20),asq.CreatedDate,101)) between convert(datetime,'" + dtpSentFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpSentToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                // The left joins keep a queue row even when its Rx or user record is missing,
                // leaving those columns null. Sent shows Y only when IsSent is 1; a null IsSent
                // shows N.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by asq.RecordID desc) 'SNo',pr.RecordID RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(dr.NDC_ProductID) NDC,dr.Drug_Name Drug, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled,case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,case isnull(asq.IsSent,'0') when 1 then 'Y' else 'N' end as 'Sent', asq.Version,asq.Msg_ID,asq.MsgType,asq.RequestType,asq.CreatedDate Date, u1.Username SentBy,asq.MessageSent,asq.AckMessage from Rx_VividSentQ asq left outer join RX_Process pr on pr.RecordID=asq.rxid left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join RX_NursingHome nh on nh.RecordID=pt.NursingID left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID left outer join rx_user u1 on u1.RecordID=asq.createdby where isnull(asq.rxid,0)!='0'  " + strWhere);
                if (dt.Rows.Count > 0)
                {
                    dgvSent.Visible = true;
                    dgvSent.DataSource = dt;
                    tabControl1.TabPages[1].Text = "     Sent Q (" + dt.Rows.Count + ")     ";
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
                Errorlog.WriteError("VividQ", "GetData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnSentGenerate.Focus();
                btnSentGenerate.Select();
            }
        }


        /// <summary>
        /// Formats the Sent grid like the pending one and hides the price, plan and prescriber
        /// columns. If a named column is missing, the empty catch ends the formatting at that
        /// point.
        /// </summary>
        public void SetDisplayColumnWidthSent()
        {
            try
            {
                // "Sent" is added to the last list here, next to the same lists used for the
                // pending grid.
                ClsGeneral.DgvSetting(dgvSent, true, "Total,RxID,Qty",
                    "SNo,Select,RxS,Action,Sent");

                dgvSent.DefaultCellStyle.Font = new Font(dgvSent.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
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



                // Same per-row RxS colouring as the pending grid, each row guarded so a null value
                // only skips that row.
                foreach (DataGridViewRow dr in dgvSent.Rows)
                {
                    try
                    {
                        if (dr.Cells["RxS"].Value.ToString() == "T-A")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.DodgerBlue;
                        }
                        else if (dr.Cells["RxS"].Value.ToString() == "PRO")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.CadetBlue;
                        }
                        else if (dr.Cells["RxS"].Value.ToString() == "T-R")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.Crimson;
                        }
                        else if (dr.Cells["RxS"].Value.ToString() == "H")
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.LightGreen;
                        }
                        else
                        {
                            dr.Cells["RxS"].Style.BackColor = Color.PaleGoldenrod;
                        }
                    }
                    catch { }
                }


            }
            catch
            {
            }
        }

        /// <summary>
        /// Sent-grid copy of DgvSNoChangeColor; every caller passes an empty flag, so check state
        /// sets BackColor.
        /// </summary>
        private void SentDgvSNoChangeColor(string flag)
        {
            dgvSent.EndEdit();
            foreach (DataGridViewRow dr in dgvSent.Rows)//Row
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
        /// Checks every Sent row and repaints it.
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
        /// Clears every Sent check box and repaints.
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
        /// Same range check for the received tab, followed by a load that reports an empty result.
        /// </summary>
        private void btnGenerateReceiver_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                DateTime dtFrom = Convert.ToDateTime(dtpReceivedFromDate.Value);
                DateTime dtTo = Convert.ToDateTime(dtpReceivedToDate.Value);
                if (DateTime.Compare(dtFrom, dtTo) > 0)
                {
                    v.MsgBox("From Date should be less than To Date");
                    dtpReceivedFromDate.Focus();
                    dtpReceivedFromDate.Select();
                    return;
                }

                GetReceiverData(true);

                dtpReceivedFromDate.Focus();
                dtpReceivedFromDate.Select();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VividQ", "btnSentGenerate_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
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
        /// Fills the received grid from Rx_VividReceivedMsg, newest first, with the same
        /// time-stripped date filter as the Sent tab.
        /// </summary>
        private void GetReceiverData(bool showmsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[2].Text = "     Received Msg Q (0)     ";
                string strWhere = "";
                strWhere = strWhere + " and (convert(datetime,convert(varchar(20),asq.CreatedDate,101)) between convert(datetime,'" + dtpReceivedFromDate.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpReceivedToDate.Value.ToString("MM/dd/yyyy") + "')) ";

                // A message matches a process row by RecordID or by rxsearchid. If its rxid equals
                // one row's RecordID and another row's rxsearchid, it is listed twice and both
                // count in the caption. NDC comes from the message itself, and ViewImg is the
                // constant text "View" that acts as the click target.
                DataTable dt = DB.GetData("select ROW_NUMBER() over(order by asq.RecordID desc) 'SNo',asq.RxID,pr.RxPrintID 'Rx#',pr.Fill_Date,pt.PName Patient, pre.PrescriberName Prescriber,dbo.FormatNDC(asq.NDC) NDC,dr.Drug_Name Drug, case pr.InsurancePlanId when '0' then 'CASH' else ins.PlanCode end [Plan], pr.QtyFilled,case pr.InsurancePlanId when '0' then total else RxTotal end RxTotal, m1.Shortdesc RxS,pt.patienttype,asq.Version,asq.Msg_ID,asq.MsgType,asq.RequestType,asq.ReceivedMsg,asq.AckMessage,asq.CreatedDate Date,asq.VividImageFileName,'View' ViewImg from Rx_VividReceivedMsg asq left outer join RX_Process pr on (pr.RecordID=asq.rxid or pr.rxsearchid=asq.rxid) left outer join rx_drug dr on dr.RecordID=pr.DrugId left outer join rx_patient pt on pt.RecordID=pr.PatientID left outer join RX_Prescriber pre on pre.RecordID=pr.PrescriberId left outer join mRxStatus m1 on m1.ID=pr.RxStatus left outer join RX_InsurancePlan insp on insp.RecordID=pr.InsurancePlanId left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID where isnull(asq.RecordID,0)!='0'   " + strWhere);
                if (dt.Rows.Count > 0)
                {
                    dgvReceived.Visible = true;
                    dgvReceived.DataSource = dt;
                    tabControl1.TabPages[2].Text = "     Received Msg Q (" + dt.Rows.Count + ")     ";
                    SetDisplayColumnWidthReceived();
                }
                else
                {
                    if (showmsg)
                        v.MsgBox("Record not Found.");
                    dgvReceived.DataSource = null;
                    dgvReceived.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("VividQ", "GetReceiverData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.ErrorMsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
                btnGenerateReceiver.Focus();
                btnGenerateReceiver.Select();
            }
        }

        /// <summary>
        /// Received rows are view-only: no Select column is used and most Rx detail columns are
        /// hidden. RequestType is shown under the header "Status".
        /// </summary>
        public void SetDisplayColumnWidthReceived()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvReceived, false, "Total,RxID,Qty",
                    "SNo,Select,RxS,Action,ViewImg");

                dgvReceived.DefaultCellStyle.Font = new Font(dgvReceived.DefaultCellStyle.Font.FontFamily, 8F, FontStyle.Regular);
                // VividImageFileName is hidden but still read by dgvReceived_CellClick to find the
                // image.
                dgvReceived.Columns["patienttype"].Visible = false;
                dgvReceived.Columns["Fill_Date"].Visible = false;
                dgvReceived.Columns["Patient"].Visible = false;
                dgvReceived.Columns["Prescriber"].Visible = false;
                dgvReceived.Columns["VividImageFileName"].Visible = false;
                dgvReceived.Columns["Drug"].Visible = false;
                dgvReceived.Columns["Plan"].Visible = false;
                dgvReceived.Columns["QtyFilled"].Visible = false;
                dgvReceived.Columns["RxTotal"].Visible = false;
                dgvReceived.Columns["RxS"].Visible = false;
                dgvReceived.Columns["Version"].Visible = false;
                dgvReceived.Columns["Msg_ID"].Visible = false;

                dgvReceived.Columns["SNo"].Width = 30;
                dgvReceived.Columns["SNo"].HeaderText = "";
                dgvReceived.Columns["Rx#"].Width = 75;
                dgvReceived.Columns["RxID"].Width = 75;
                dgvReceived.Columns["NDC"].Width = 80;
                dgvReceived.Columns["RequestType"].Width = 100;
                dgvReceived.Columns["RequestType"].HeaderText = "Status";
                dgvReceived.Columns["MsgType"].Width = 70;
                dgvReceived.Columns["ReceivedMsg"].Width = 500;
                dgvReceived.Columns["AckMessage"].Width = 40;
                dgvReceived.Columns["Date"].Width = 150;
                dgvReceived.Columns["ViewImg"].Width = 40;
                dgvReceived.Columns["ViewImg"].HeaderText = "View";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each tab switch reloads that tab's grid silently from its current date pickers. The new
        /// DataSource replaces the rows, so any check marks made before switching are lost.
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
                else if (tabControl1.SelectedIndex == 2)
                {
                    GetReceiverData(false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sent-grid copy of the pending click toggle: any body cell flips the row's Select value,
        /// then all rows are repainted.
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
            {
            }
        }

        /// <summary>
        /// Sorting for the Sent grid goes through the same ClsGeneral helper.
        /// </summary>
        private void dgvSent_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvSent); //sorting
            }
            catch { }
        }

        private void dgvReceived_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvReceived); //sorting
            }
            catch { }
        }

        /// <summary>
        /// Right-clicking an RxS cell opens that Rx's transaction history in the parent form, as
        /// the link label on the form tells the user. A right-click outside the cells gives column
        /// or row index -1, the indexer throws and the empty catch ignores the click.
        /// </summary>
        private void dgvSearch_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // MouseButtons.Right.ToString() is "Right", so after lowercasing only the right
                // button passes.
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit = dgvSearch.HitTest(e.X, e.Y);
                    if (dgvSearch.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        var _RxHistory = new GARLADOR.RxProcess.SearchRxHistory();
                        // Dashes are removed from the displayed Rx#, for example "1234-05" becomes
                        // "123405" before the history form gets it.
                        _RxHistory.RxNo = dgvSearch.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)(object)this.ParentForm).LoadForm(_RxHistory);

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Same right-click history lookup for the Sent grid.
        /// </summary>
        private void dgvSent_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button.ToString().ToLower().Trim() == "Right".ToLower())
                {
                    DataGridView.HitTestInfo hit = dgvSent.HitTest(e.X, e.Y);
                    if (dgvSent.Columns[hit.ColumnIndex].Name.ToLower() == "RxS".ToLower())
                    {
                        var _RxHistory = new GARLADOR.RxProcess.SearchRxHistory();
                        _RxHistory.RxNo = dgvSent.Rows[hit.RowIndex].Cells["Rx#"].Value.ToString().Replace("-", "");
                        GlobalVariables.ControlRemoved = false;
                        ((GARLADOR.ProcessRx)(object)this.ParentForm).LoadForm(_RxHistory);

                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Removal needs a password check first; only when vc.resp is true after the popup closes
        /// are the checked pending rows removed, without being sent.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            GARLADOR.Inventory.VerifyCredential vc = new GARLADOR.Inventory.VerifyCredential();
            // resp is set to false before the popup so closing it without verifying counts as
            // refused.
            vc.resp = false;
            vc.UserType = "1";

            ClsGeneral.FormSetting(vc);
            vc.txtPassword1.Focus();
            vc.txtPassword1.Select();
            vc.lblVerify____________.Text = "Please verify password for 'Remove Rx# from Automation Q...'";
            ClsGeneral.BackGroundPopup(vc);
            if (vc.resp)
            {
                SendToMachine(false, dgvSearch, true);
            }

        }

        /// <summary>
        /// Only clicks on the ViewImg column act. The stored file name is joined to
        /// GlobalVariables.SaveScanRxPath, and a blank name or missing file shows the same
        /// not-found message.
        /// </summary>
        private void dgvReceived_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvReceived.Columns[e.ColumnIndex].Name.ToLower() == "ViewImg".ToLower())
                    {
                        // A database null reads as an empty string here, so a message with no
                        // image takes the blank-name branch.
                        string VividImageFileName =dgvReceived.Rows[e.RowIndex].Cells["VividImageFileName"].Value.ToString().Trim();
                        if (VividImageFileName.Trim() == "")
                        {
                            v.MsgBox("Vivid Image is Not Found.");
                            btnGenerateReceiver.Focus();
                            btnGenerateReceiver.Select();
                            return;
                        }
                        // For example "abc.jpg" becomes SaveScanRxPath followed by "\abc.jpg".
                        VividImageFileName = GlobalVariables.SaveScanRxPath + "\\" + VividImageFileName;
                        if (!File.Exists(VividImageFileName))
                        {
                            v.MsgBox("Vivid Image is Not Found.");
                            btnGenerateReceiver.Focus();
                            btnGenerateReceiver.Select();
                            return;
                        }

                        // Gets the full path and the bare file name; only the path is used to load
                        // the image.
                        DisplayShippingLabel(VividImageFileName, dgvReceived.Rows[e.RowIndex].Cells["VividImageFileName"].Value.ToString().Trim());
                    }
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("VividQ", "dgvReceived_CellClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads the image file into a GARLADOR.ImageViewer set up for shipping-label display and
        /// shows it inside the parent form. Any failure is swallowed.
        /// </summary>
        private void DisplayShippingLabel(string ShippingLabelFilePath, string ShippoProvider)
        {
            try
            {
                // The file is checked again because it may have been removed since the caller's
                // check.
                if (!File.Exists(ShippingLabelFilePath))
                {
                    v.MsgBox("Shipping Label Image Not Found.");
                    return;
                }

                // Image.FromFile keeps the file open for as long as the image object lives, so the
                // file stays in use while the viewer holds it.
                System.Drawing.Image imageNew = System.Drawing.Image.FromFile(ShippingLabelFilePath);

                GARLADOR.ImageViewer PreviewRxImage = new GARLADOR.ImageViewer();

                PreviewRxImage.isStartScan = true;
                PreviewRxImage.ShippingLabel = true;
                PreviewRxImage.PictureBox.Image = imageNew;

                ((GARLADOR.ProcessRx)(object)this.ParentForm).LoadForm(PreviewRxImage);
            }
            catch { }
        }
    }

}

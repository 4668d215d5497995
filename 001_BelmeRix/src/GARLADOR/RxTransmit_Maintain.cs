/*
 * Runs the transmit queue screen, which lists prescriptions in a grid, lets the user tick rows,
 * and acts on the ticked set by editing, deleting, printing labels or logs, exporting, or sending
 * claims. A batch transmission checks each ticked row on the UI thread first, then records the
 * surviving row indices in ArrRxid. It then sends them one at a time by restarting
 * backgroundWorker1 from its completion handler, with CurrentIndex as the shared cursor.
 * Isprocessesstarted and Iscancelpressed link the Cancel button to that chain. The flags
 * lockleaveevents and GlobalData.GlobalVariables.ControlRemoved gate focus and reload handlers so
 * that a return to this form reloads once and skips one stray button event.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Linq;

namespace GARLADOR
{
    public partial class RxTransmit : System.Windows.Forms.Form
    {

        string SelectedRxRecordId;

        # region Functionality


        /// <summary>
        /// Switches the search bar between Rx-number mode (IsRxChecked false) and patient-name mode
        /// (true). Each mode shows only its own input box and search button at the same position,
        /// then clears and focuses that box. Either way the grid is unbound and hidden, so results
        /// from the previous mode never remain on screen.
        /// </summary>
        private void VisibleGrid(bool IsRxChecked)
        {


            if (!IsRxChecked)
            {
                lblName.Text = "Search by Rx #";

                btnGetSearchRx.Visible = true;
                btnSearch.Visible = false;
                txtPName.TextBox1.Visible = false;
                // Brought to the front only when it was hidden, since it shares its spot with the
                // patient name box.
                if (!txtRxNo.Visible)
                {
                    txtRxNo.Visible = true;
                    txtRxNo.BringToFront();
                }
                txtRxNo.Location = new System.Drawing.Point(352, 10);
                txtRxNo.Text = "";
                txtRxNo.Focus();
                btnGetSearchRx.Location = new System.Drawing.Point(570, 7);
            }
            else
            {
                lblName.Text = "Search by Patient Name";

                btnGetSearchRx.Visible = false;
                btnSearch.Visible = true;
                // Sets the lookup control to search patients by the PName field; the chosen
                // patient's key ends up in txtPName.Tag, which GetReverasalData reads.
                txtPName.CtrlType = "Patient";
                txtPName.CtrlType = "Patient";
                txtPName.SearchingMember = "PName";
                txtPName.DisplayMember = "PName";
                txtRxNo.Visible = false;
                txtPName.TextBox1.Visible = true;
                btnSearch.Location = new System.Drawing.Point(570, 7);
                txtPName.TextBox1.Text = "";
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.SelectAll();
            }
            grdRxList.DataSource = null;
            grdRxList.Visible = false;


        }

        #endregion

        #region Events

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Passes true so that an empty patient selection shows a message.
            GetReverasalData(true);
        }

        /// <summary>
        /// Requires a patient to have been picked, judged by a non-blank txtPName.Tag rather than
        /// the visible text. With a blank tag it can warn, when showmsg is true, and returns focus
        /// to the name box. With a tag it always runs the lookup with messages on.
        /// </summary>
        private void GetReverasalData(bool showmsg)
        {
            if (!string.IsNullOrEmpty(txtPName.Tag.ToString().Trim()))
            {
                getReversaldatabyName(true);
            }
            else
            {
                if(showmsg) Validation.v.MsgBox("Invaild patient name");
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }

        /// <summary>
        /// Loads reversal records for the patient key in txtPName.Tag into dtRxList. With rows, it
        /// binds the grid, sizes its columns and shows the serial-number box (txtSNo) with its
        /// label for picking a row. With none, it hides and unbinds the grid and the serial box,
        /// and returns focus to the name box.
        /// </summary>
        private void getReversaldatabyName(bool showmsg)
        {
            dtRxList = ObjRxTransmission.GetAllReversalTransmission("ReversalbyPatientName", txtPName.Tag.ToString().Trim());

            if (dtRxList.Rows.Count > 0)
            {
                grdRxList.Visible = true;
                grdRxList.DataSource = dtRxList;
                SetPatientRxColumnWidth();
                txtSNo.Focus();
                label1.Visible = true;
                txtSNo.Visible = true;
                txtSNo.Text = "";
                txtSNo.Focus();
                txtSNo.Select();
                
            }
            else
            {
                if (showmsg) Validation.v.MsgBox("No Record Found");
                grdRxList.Visible = false;
                grdRxList.DataSource = null;
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
                label1.Visible = false;
                txtSNo.Visible = false;

            }
        }


        /// <summary>
        /// Limits the Rx-number box to digits, backspace (8) and commas, so several numbers can be
        /// typed as a list. Character codes 22 and 3 are the control characters Ctrl+V and Ctrl+C
        /// make, and they are let through so paste and copy still work. Every other key is
        /// swallowed.
        /// </summary>
        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) & (e.KeyChar != 8) & e.KeyChar != ',')
            {
                if (e.KeyChar == 22 || e.KeyChar == 3)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
             // Enter (13) is not a digit, so it has already been marked handled above; it then
             // starts the Rx-number search as if its button were clicked.
             if (e.KeyChar == 13)
            {
                btnGetSearchRx_Click(btnGetSearchRx, new System.EventArgs());
                 
            }

        }


        /// <summary>
        /// A click anywhere in a data row flips that row's "select" checkbox value, not only a
        /// click on the checkbox itself. Header clicks (index -1) are ignored.
        /// </summary>
        private void grdRxList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex > -1) && (e.ColumnIndex > -1))
            {
                grdRxList.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(grdRxList.Rows[e.RowIndex].Cells["select"].Value);

                // Ticked rows get the serial-number highlight on the select and SNo cells;
                // unticked rows get the empty-row colour.
                if (Convert.ToBoolean(grdRxList.Rows[e.RowIndex].Cells["select"].Value))
                {
                    grdRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    grdRxList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    grdRxList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;

                }
                else
                {
                    grdRxList.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    grdRxList.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }


                // Repaints the serial-number column so its colours match the new selection state.
                DgvSNoChangeColor("");
            }
        }

        private void btndelete_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Leave, Enter and MouseLeave share the lockleaveevents flag. The first of these to fire
        /// after RxTransmit_Enter sets the flag just clears it and does nothing. This keeps the
        /// focus change made during the reload from restyling the button.
        /// </summary>
        private void btndelete_Leave(object sender, EventArgs e)
        {
            if (lockleaveevents)
            {
                lockleaveevents = false;
                return;
            }
            else btndelete_MouseLeave(sender, e);
        }

        private void btndelete_Enter(object sender, EventArgs e)
        {
            if (lockleaveevents)
            {
                lockleaveevents = false;
                return;
            }
            else btndelete_MouseEnter(sender, e);
        }

        /// <summary>
        /// Resets the button to its normal look for its current Enabled state.
        /// </summary>
        private void btndelete_MouseLeave(object sender, EventArgs e)
        {
            if (lockleaveevents)
            {
                lockleaveevents = false;
                return;
            }
            else ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }







        #endregion







        /// <summary>
        /// Applies only when ClaimType is "CobQueue". It returns early when the lookup control
        /// reports indication 3 or is in the middle of a text change (locktextchange), so focus is
        /// not moved while the control is busy.
        /// </summary>
        private void txtPName_Leave(object sender, EventArgs e)
        {


            if (this.ClaimType != "CobQueue") return;

            if (txtPName.indication == 3) return;

           


            if (txtPName.locktextchange)
            {
                return;
            }
            // Unbinds the grid before choosing where focus goes. Focus moves to the serial box
            // when rows remain and back to the name box otherwise.
            grdRxList.DataSource = null;
            if (grdRxList.Rows.Count > 0)
            {
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            else
            {

                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }



        }



        /// <summary>
        /// Binds a combo box to dtm after adding a placeholder at the top. A new row is put at
        /// index 0 with column 0 set to "0" and column 1 set to "Select", so the table needs at
        /// least two columns. The caller's table itself is changed.
        /// </summary>
        private void FillComboInsurance(DataTable dtm, ComboBox cmbname, String dispmem, string valuemem)
        {
            try
            {
                DataRow dr = dtm.NewRow();
                dtm.Rows.InsertAt(dr, 0);
                dtm.Rows[0][0] = "0";
                dtm.Rows[0][1] = "Select";
                // Commits the inserted row so the table holds no pending Added row when it is
                // bound.
                dtm.AcceptChanges();
                cmbname.DataSource = dtm;
                cmbname.DisplayMember = dispmem;
                cmbname.ValueMember = valuemem;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "FillComboInsurance", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Reloads the list when the form gets focus, but only when the global ControlRemoved flag
        /// is set; clearing it at once makes this happen once per return. This is how the grid
        /// refreshes after EditRx or a double-click hands off to the Rx form and the user comes
        /// back.
        /// </summary>
        private void RxTransmit_Enter(object sender, EventArgs e)
        {

            try
            {
                if (GlobalData.GlobalVariables.ControlRemoved)
                {
                    GlobalData.GlobalVariables.ControlRemoved = false;



                    // Reversal screens reload with getdata(false), which does not show a no-record
                    // message; every other claim type rebinds the queue with BindAllRx("0").
                    if (this.ClaimType == "Reversal")
                    {
                        getdata(false);
                    }
                    else
                    {
                        BindAllRx("0");
                    }


                    // An empty queue after reloading closes the form instead of showing an empty
                    // grid.
                    if (grdRxList.Rows.Count <= 0)
                    {
                        this.Close();
                    }
                    btnTransmit.Focus();
                    btnTransmit.Select();
                    // Makes the next btndelete Leave/Enter/MouseLeave event a no-op; see
                    // btndelete_Leave.
                    lockleaveevents = true;
                    
                    eventcalls = true;
                }

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Exports the grid as shown, under the report name "TransmitQReport", and uses
        /// progressBar1 for progress. An empty grid only shows a message. The wait cursor is reset
        /// in finally, whatever the outcome.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (grdRxList.Rows.Count > 0)
                {
                    ClsGeneral.ExportReport(grdRxList, "TransmitQReport", progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Transmit Q", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// While a batch transmission runs, Cancel only sets Iscancelpressed.
        /// backgroundWorker1_RunWorkerCompleted checks it after the current prescription and stops
        /// the chain, so the item already being sent is not cut off.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {



            if (Isprocessesstarted)
            {
                Iscancelpressed = true;
            }
            else
            {
                // Closing is queued with BeginInvoke, so it runs after this click handler has
                // returned.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    this.Close();
                }));
            }
        }

        /// <summary>
        /// Opens every ticked prescription in the parent ProcessRx form in edit mode (OpenMode 2).
        /// The ticked RxId values arrive as one comma-separated string, for example "12,15" becomes
        /// two RefillAction entries. The first id becomes the one loaded and compared, and the
        /// whole array is handed over as ArrRxIDs so the Rx form can step through them.
        /// </summary>
        private void EditRx()
        {
            try
            {
                selectedRecord = "";

                selectedRecord = ClsGeneral.GetCheckedDetail(grdRxList, "select", "RxId");

                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }

                arrrxid = null;
                arrrxid = selectedRecord.Split(Convert.ToChar(","));

                arrRx = new RefillAction[arrrxid.Length];
                int iii = 0;
                foreach (string str in arrrxid)
                {
                    arrRx[iii] = new RefillAction();

                    arrRx[iii].OpenMode = "2";
                    arrRx[iii].RxRecordIDForEdit = str;

                    iii++;
                }

                if (arrRx.Length == 0)
                {
                    return;
                }

                // The cast needs this form to be hosted inside ProcessRx; any failure here,
                // including a failed cast, is swallowed by the empty catch.
                mdiparent = (ProcessRx)this.ParentForm;

                mdiparent.OpenMode = 2;
                mdiparent.FromProfile = 1;
                mdiparent.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                mdiparent.ArrRxIDs = arrRx;
                mdiparent.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;

                // Cleared before loading the Rx form; RxTransmit_Enter reloads the queue only when
                // this flag is true again.
                GlobalData.GlobalVariables.ControlRemoved = false;
                mdiparent.LoadRxForm();
                // This form closes after handing off, unlike the double-click path, which leaves
                // it open.
                Close();
                mdiparent.SetCursor(false);

            }
            catch
            {
            }
        }

        private void btnEditRx_Click_1(object sender, EventArgs e)
        {
            this.EditRx();
        }

        /// <summary>
        /// Comma-separated RxID list of the rows ticked for the last delete.
        /// </summary>
        string strcheckedRecordID;
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
               

                // Strips ",0" entries from the ticked id list, so "12,0,15" becomes "12,15". A
                // list that ends up empty or exactly "0" is rejected before anything is deleted.
                strcheckedRecordID = this.GetCheckedDetail("RxID").Replace(",0","");
                if (strcheckedRecordID == null || strcheckedRecordID == "" | strcheckedRecordID == "0")
                {
                    Validation.v.MsgBox("Invalid Record selected..!!");

                    return;
                }

                this.DeleteFromTransmitQueue(strcheckedRecordID);

                // Rebinds the queue so the removed rows disappear from the grid.
                BindAllRx("0");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "btnTransmit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Batch transmission, run only on the "Transmission" screen (compared trimmed and
        /// case-insensitively). It first resets progress and the cancel flags. It checks each
        /// ticked row in the grid and unticks any that fail. The surviving row indices go into
        /// ArrRxid, and backgroundWorker1 then sends them one per run.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (ClaimType.ToUpper().Trim() != "Transmission".ToUpper()) return;
            try
            {
                Isprocessesstarted = false;
                Iscancelpressed = false;

                ArrRxid = null;
                CurrentIndex = 0;
                progressBar1.Visible = false;
                label2.Visible = false;
                label2.Text = "";





                // The RX_Miscellaneous settings (RSI path and setting, among others) are read once
                // and kept in dtMisc for later batches. If that table has no rows, the handler
                // does nothing.
                if (dtMisc == null)
                    dtMisc = DB.GetData("Select  isnull(AutoRefill,0) AutoRefill , isnull(AutoRefillUserID,0) AutoRefillUserID, RSIFilePath,RSISetting ,isnull(FaxSetting,0) as 'FaxSetting' from RX_Miscellaneous");


                if (dtMisc.Rows.Count > 0)
                {
                    string Rxids1 = ClsGeneral.GetCheckedDetail(grdRxList, "select", "rxid");


                    if (Rxids1 == "")
                    {
                        Validation.v.MsgBox("No Record Selected..!!");
                        btnBatchTransmit.Focus();
                        return;

                    }

                    progressBar1.Visible = true;
                    label2.Visible = true;
                    // The bar's range is the count of ticked ids before validation, for example 5
                    // ticked ids give 1..5. Unticked failures do not shrink it; RunWorkerCompleted
                    // caps the value at Maximum.
                    progressBar1.Maximum = Rxids1.Split(',').Length;
                    progressBar1.Minimum = 1;
                    progressBar1.Value = 1;
                    ArrRxid = new ArrayList();

                    for (int inx = 0; inx <= grdRxList.Rows.Count - 1; inx++)
                    {
                        try
                        {

                            // The checks run only for ticked rows whose RxID is a non-zero number.
                            // Each check that fails unticks the row and moves on, so later checks
                            // never see it.
                            if (((bool)grdRxList.Rows[inx].Cells["Select"].FormattedValue ) && ClsGeneral.IsNonZeroNumeric(grdRxList.Rows[inx].Cells["RxID"].Value.ToString().Trim()))
                            {

                                // A row with no active insurance plan (Status = 1) for its
                                // prescription is refused and unticked.
                                DataTable dtpl =  DB.GetData("select plan_id from rx_insuranceplan where Status =1 and recordid in (select Insuranceplanid from rx_process where recordid='" + grdRxList.Rows[inx].Cells["RxID"].Value.ToString().Trim() + "') ");
                                if (dtpl.Rows.Count <= 0)
                                {
                                    Validation.v.ErrorMsgBox("Inactive Insurance can not be transmitted.");
                                    grdRxList.Rows[inx].Cells["Select"].Value = false;
                                    continue;
                                }

                                try
                                {
                                    // Runs Rxp_AddNcpdpWithRxForTransmission for the prescription
                                    // before sending. Errors from this step are ignored so the
                                    // remaining checks still run.
                                    DataTable tempdt = DB.GetData("exec Rxp_AddNcpdpWithRxForTransmission " + grdRxList.Rows[inx].Cells["RxID"].Value.ToString().Trim());
                                }
                                catch
                                {

                                }

                                // Looks for an inactive drug on the prescription. If
                                // TransmitInactiveRx is "1", the user may confirm and continue;
                                // otherwise the row is refused outright.
                                TemDt3 = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC from rx_drug where isnull(Active_Drug,0) !=1 and RecordID in (select DrugID from rx_process where recordid='" + grdRxList.Rows[inx].Cells["RxID"].Value.ToString().Trim() + "')");
                                if (TemDt3.Rows.Count > 0)
                                {
                                    if (GlobalData.GlobalVariables.TransmitInactiveRx.Trim() == "1")
                                    {
                                        if (Validation.v.MsgBoxWarningYesNo("Selected NDC [ " + TemDt3.Rows[0]["NDC"].ToString().Trim() + " ] is In-Active.\r\nDo You want to continue ?") == System.Windows.Forms.DialogResult.No)
                                        {
                                            grdRxList.Rows[inx].Cells["Select"].Value = false;
                                            continue;

                                        }
                                    }
                                    else
                                    {
                                        Validation.v.MsgBox("In-Active NDC [ " + TemDt3.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                                        grdRxList.Rows[inx].Cells["Select"].Value = false;
                                        continue;
                                    }
                                }


                                // When negative quantity on hand may not be transmitted
                                // (TransmitNegativeQOHRx not "1"), the drug's stock is
                                // recalculated with RXP_UpdateQTYInHand first. A row whose drug
                                // then shows a quantity below zero is refused.
                                if (GlobalData.GlobalVariables.TransmitNegativeQOHRx.Trim() != "1")
                                {
                                    DataTable dt8 = DB.GetData("select DrugID from rx_process where recordid='" + grdRxList.Rows[inx].Cells["RxID"].Value.ToString().Trim() + "'");
                                    if (dt8.Rows.Count > 0)
                                    {
                                        DB.GetData("exec dbo.RXP_UpdateQTYInHand " + dt8.Rows[0]["DrugID"].ToString().Trim());
                                        TemDt3 = DB.GetData("select dbo.FormatNDC(NDC_ProductID) NDC,replace(replace(isnull(Qty_In_Hand,0),'.0000',''),'.00','') as 'Qty_In_Hand' " +
                                            "from rx_drug where convert(money,isnull(Qty_In_Hand,0)) <0 and RecordID ='" + dt8.Rows[0]["DrugID"].ToString().Trim() + "'");
                                        if (TemDt3.Rows.Count > 0)
                                        {
                                            Validation.v.MsgBox("Negative QOH NDC [ " + TemDt3.Rows[0]["NDC"].ToString().Trim() + " ] can not be transmitted");
                                            grdRxList.Rows[inx].Cells["Select"].Value = false;
                                            continue;
                                        }
                                    }
                                }

                            }
                            // Reads the tick again after the checks, so rows that were unticked
                            // above are left out. The stored value is the grid row index, not the
                            // RxID.
                            if ((bool)grdRxList.Rows[inx].Cells["select"].FormattedValue)
                            {

                                ArrRxid.Add(inx);


                            }
                        }
                        catch
                        {
                        }
                    }


                    // Shows the "rxs" status column, which backgroundWorker1_DoWork fills in for
                    // each row it sends.
                    grdRxList.Columns["rxs"].Visible = true;

                    try
                    {
                        grdRxList.Columns["Select"].Width = 20;
                        grdRxList.Columns["RPH"].Width = 35;
                        grdRxList.Columns["Tech"].Width = 35;
                    }
                    catch
                    {
                    }

                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Starts the first run; each later run is started from
                        // backgroundWorker1_RunWorkerCompleted.
                        backgroundWorker1.RunWorkerAsync();
                    }
                    catch (Exception ex)
                    {
                        Errorlog.WriteError("ListMaintainRx", "btnBatchTransmit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        Validation.v.MsgBox(ex.Message);
                        btnBatchTransmit.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ListMaintainRx", "btnBatchTransmit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnBatchTransmit.Focus();
            }

        }

        /// <summary>
        /// Sends the one prescription at ArrRxid[CurrentIndex] and writes its result into that grid
        /// row. It returns at once when the index is past the end, which covers an empty list. The
        /// buttons that could start or change another batch are disabled for the length of the
        /// chain.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            if (CurrentIndex > ArrRxid.Count - 1)
            {
                return;
            }


            btnTransmit.Enabled = false;
            btnBatchTransmit.Visible = false;
            this.Cursor = Cursors.WaitCursor;
            btnSelectAll.Enabled = false;
            btnUnSelectAll.Enabled = false;
            Isprocessesstarted = true;
            int i = (int)ArrRxid[CurrentIndex];

            objBatchRefill = new RxBatchRefill();

            // The RSI setting is upper-cased before a literal "\R\N" is replaced, so "\r\n"
            // written in either case becomes a real line break. The stored connection string is
            // passed through ClsGeneral.DecodePassword before being handed over.
            if (objBatchRefill.BatchTransmission(GlobalData.GlobalVariables.UserRID,
                dtMisc.Rows[0]["RSIFilePath"].ToString(),
                dtMisc.Rows[0]["RSISetting"].ToString().ToUpper().Trim().Replace("\\R\\N", Environment.NewLine),
            grdRxList.Rows[i].Cells["rxid"].Value.ToString(),
            ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString),
                GlobalData.GlobalVariables.SureScriptClientEnabledOnly, GlobalData.GlobalVariables.ActiveTransmission)) 

                dtrxstatus = DB.GetData("select  rxp.recordid,ms.ShortDesc,rxp.rxstatus from rx_process rxp left join mrxstatus ms on rxp.rxstatus = ms.id where recordid = " + grdRxList.Rows[i].Cells["rxid"].Value.ToString());

            grdRxList.Rows[i].Cells["rxs"].Value = ClsGeneral.GetDataField(dtrxstatus, "ShortDesc", 0);

            // Status 3 marks the row light blue and unticks it. With chkPrintQ checked, it also
            // adds a printing-log entry with RxStatus "10" for that record.
            if (ClsGeneral.GetDataField(dtrxstatus, "rxstatus", 0) == "3")
            {
                grdRxList.Rows[i].Cells["rxs"].Style.BackColor = Color.LightBlue;
                grdRxList.Rows[i].Cells["select"].Value = false;
                if (chkPrintQ.Checked)
                {
                    objPrintingLog = new PrintingLog();
                    objPrintingLog.No = dtrxstatus.Rows[0]["Recordid"].ToString().Trim();
                    objPrintingLog.PatientName = "";
                    objPrintingLog.DrugName = "";
                    objPrintingLog.RxStatus = "10";
                    objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    objPrintingLog.AddPrintingLog(objPrintingLog);
                }

            }
            else
            {
                // Any other status marks the row salmon and leaves it ticked, so it stays in the
                // selection for another attempt.
                grdRxList.Rows[i].Cells["rxs"].Style.BackColor = Color.LightSalmon;
                grdRxList.Rows[i].Cells["select"].Value = true;
            }

            // ApprovedByIns is reported only for statuses 1, 3, 5, 8, 9, 10 and 13; other statuses
            // show "0.00". The cell then reads, for example, "ShortDesc , Copay : 5.00 , Ins :
            // 20.00 , Fee : 1.50".
            DataTable dtCopay = DB.GetData("select  ms.ShortDesc,rxp.Copay,case when isnull(rxp.Rxstatus,0) in (1,3,5,8,9,10,13) then rxp.ApprovedByIns else '0.00' end as ApprovedByIns,DispenseFees,rxp.RxStatus from rx_process rxp left join mrxstatus ms on rxp.rxstatus = ms.id where recordid = " + grdRxList.Rows[i].Cells["rxid"].Value.ToString());
            grdRxList.Rows[i].Cells["rxs"].Value = ClsGeneral.GetDataField(dtCopay, "ShortDesc", 0) + " , Copay : " + ClsGeneral.GetDataField(dtCopay, "Copay", 0) + " , Ins : " + ClsGeneral.GetDataField(dtCopay, "ApprovedByIns", 0) + " , Fee : " + ClsGeneral.GetDataField(dtCopay, "DispenseFees", 0);

            try
            {
                // Appends the gross profit from fn_GetDIRFeeGP, formatted to two decimals, so 12.5
                // shows as "GP : 12.50". The query also fetches EstMFP and WAC, which are not
                // displayed. Any failure leaves the cell without the GP part.
                DataTable GPdt = DB.GetData("select dbo.fn_GetDIRFeeGP('" + grdRxList.Rows[i].Cells["rxid"].Value.ToString() + "') GP,dbo.fn_GetDIRFee(" + grdRxList.Rows[i].Cells["rxid"].Value.ToString() + ") EstMFP,dbo.fn_GetWAC(" + grdRxList.Rows[i].Cells["rxid"].Value.ToString() + ") WAC");
                if (GPdt.Rows.Count > 0)
                {
                    grdRxList.Rows[i].Cells["rxs"].Value += " , GP : " + String.Format("{0:0.00}", Convert.ToDouble(GPdt.Rows[0]["GP"].ToString().Trim()));
                }
            }
            catch
            {
            }
            label2.Visible = true;
            label2.Text = "Processed " + (CurrentIndex + 1).ToString() + " of " + ArrRxid.Count.ToString();
        }

        /// <summary>
        /// Drives the one-at-a-time chain: it advances the bar by one (capped at Maximum), shows
        /// "Processed n of m", and moves CurrentIndex on. With 3 queued rows, the third completion
        /// makes CurrentIndex 3, which is greater than 2, so the chain ends. Otherwise the worker
        /// is started again for the next row.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!(progressBar1.Value >= progressBar1.Maximum))
            {
                progressBar1.Value = progressBar1.Value + 1;
            }
            else
            {
                progressBar1.Value = progressBar1.Maximum;
            }

            label2.Visible = true;
            label2.Text = "Processed " + (CurrentIndex + 1).ToString() + " of " + ArrRxid.Count.ToString();

            CurrentIndex = CurrentIndex + 1;

            // Ends the batch after a cancel or after the last row. It restores the buttons and
            // cursor and resets CurrentIndex, ArrRxid and both flags so the next batch starts
            // clean.
            if (Iscancelpressed || CurrentIndex > ArrRxid.Count - 1)
            {
                this.Cursor = Cursors.Arrow;
                progressBar1.Visible = false;
                label2.Text = "";
                label2.Visible = false;

                btnTransmit.Enabled = true;
                btnBatchTransmit.Visible = true;
                btnSelectAll.Enabled = true;
                btnUnSelectAll.Enabled = true;

                CurrentIndex = 0;
                ArrRxid = null;
                Isprocessesstarted = false;
                Iscancelpressed = false;
                btnBatchTransmit.Focus();

            }
            else backgroundWorker1.RunWorkerAsync();
        }




        /// <summary>
        /// Prints one label for each ticked prescription, skipping empty entries left by the comma
        /// split. Errors are logged and shown, and the cursor is always restored.
        /// </summary>
        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                string RxIds = ClsGeneral.GetCheckedDetail(grdRxList, "select", "rxid");

                if (RxIds == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnPrintLabel.Focus();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                foreach (string strRx in RxIds.Split(','))
                {
                    if (strRx.Trim() == "")
                    {
                        continue;
                    }
                    PrintLabel("1", strRx.Trim());
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "btnPrintLabel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();

            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Prints noofcopies labels for one prescription, choosing the layout from the patient's
        /// labellanguage. "2" uses NHLabelDesignSetting, "3" uses RxOPUSLabelSetting, and any other
        /// value uses the retail PrintQueue label. Both arguments must be numeric, or the method
        /// returns without printing.
        /// </summary>
        private void PrintLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;
                DataTable tdt1 = DB.GetData("select labellanguage from rx_patient where recordid in (select patientid from rx_process where recordid=" + RxID + ")");
                if (tdt1.Rows.Count > 0)
                {
                    
                    // Passed as true for each retail print and reset afterwards, so it is true on
                    // every retail call made from the loop.
                    bool Isextrastickerprinted = false;

                    for (int i = 1; i <= Convert.ToInt32(noofcopies); i++)
                    {
                        if (tdt1.Rows[0]["labellanguage"].ToString().Trim() == "2")
                        {
                            // Each print is wrapped on its own, so a failed copy does not stop the
                            // remaining copies.
                            try
                            {
                                BelmeRix.Administration.NHLabelDesignSetting rpt = new BelmeRix.Administration.NHLabelDesignSetting(true);
                                rpt.printNHLabel(RxID, "", "");
                            }
                            catch
                            {

                            }
                        }
                        else if (tdt1.Rows[0]["labellanguage"].ToString().Trim() == "3")
                        {
                            try
                            {
                                BelmeRix.Administration.RxOPUSLabelSetting rpt = new BelmeRix.Administration.RxOPUSLabelSetting();
                                rpt.printRxOpusLabel("", RxID, false, "", GlobalData.GlobalVariables.DefaultOpusLabelForm);
                            }
                            catch
                            {

                            }
                        }
                        else
                        {
                            try
                            {
                                Isextrastickerprinted = true;
                                PrintQueue pq = new PrintQueue(false);
                                pq.printRetailLabel("", RxID, false, "", false, Isextrastickerprinted, GlobalData.GlobalVariables.DefaultRetailLabelForm);
                                Isextrastickerprinted = false;
                            }
                            catch
                            {

                            }
                        }
                    }
                }
                else {
                    // With no patient row for the prescription, one retail label is printed with
                    // the extra-sticker flag set, whatever noofcopies is.
                    try
                    {
                        PrintQueue pq = new PrintQueue(false);
                        pq.printRetailLabel("", RxID, false, "", false, true,GlobalData.GlobalVariables.DefaultRetailLabelForm);
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "PrintLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }

        }

        /// <summary>
        /// Prints the pharmacy log label for one prescription. noofcopies is only checked for being
        /// numeric; each call prints one label.
        /// </summary>
        private void PrintPhLabel(string noofcopies, string RxID)
        {
            try
            {
                if (!ClsGeneral.IsNumeric(noofcopies)) return;
                if (!ClsGeneral.IsNumeric(RxID == null ? "" : RxID.ToString())) return;

                BelmeRix.Administration.PharmacyLogLabelSetting frmlbl = new BelmeRix.Administration.PharmacyLogLabelSetting();
                frmlbl.printPHLabel("", RxID);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "PrintPhLabel", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();
            }

        }

        /// <summary>
        /// Same loop as btnPrintLabel_Click, but it prints the pharmacy log label for each ticked
        /// prescription.
        /// </summary>
        private void btnRxLogLabel_Click(object sender, EventArgs e)
        {
            try
            {
                string RxIds = ClsGeneral.GetCheckedDetail(grdRxList, "select", "rxid");

                if (RxIds == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    btnPrintLabel.Focus();
                    return;
                }

                Cursor = Cursors.WaitCursor;
                foreach (string strRx in RxIds.Split(','))
                {
                    if (strRx.Trim() == "")
                    {
                        continue;
                    }
                    PrintPhLabel("1", strRx.Trim());
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RxTransmit", "btnRxLogLabel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                btnPrintLabel.Focus();
                btnPrintLabel.Select();

            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// For each ticked numeric id, it loads the Rx_Process record and adds a printing-log entry
        /// with RxStatus "10" when the record's status is 3. Records with InsurancePlanID 0,
        /// missing records and duplicate matches are skipped. All errors are swallowed.
        /// </summary>
        private void btnPrintQ_Click(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(grdRxList, "select", "RxId");

                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    return;
                }

                string[] RxIds = selectedRecord.Split(Convert.ToChar(","));
                foreach (string temprid in RxIds)
                {
                    if (!ClsGeneral.IsNumeric(temprid.Trim()))
                    {
                        continue;
                    }
                    DataTable dtt2 = DB.GetData("Select RecordID,RxStatus,InsurancePlanID from Rx_Process where recordid =" + temprid.Trim());
                    if (dtt2.Rows.Count == 1)
                    {
                        if (dtt2.Rows[0]["InsurancePlanID"].ToString().Trim() == "0")
                        {
                            continue;
                        }
                        if(dtt2.Rows[0]["RxStatus"].ToString().Trim()=="3")
                        { 
                        objPrintingLog = new PrintingLog();
                        objPrintingLog.No = dtt2.Rows[0]["Recordid"].ToString().Trim();
                        objPrintingLog.PatientName = "";
                        objPrintingLog.DrugName = "";
                        objPrintingLog.RxStatus = "10";
                        objPrintingLog.CreatedBy = GlobalData.GlobalVariables.UserRID;
                        objPrintingLog.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                        objPrintingLog.AddPrintingLog(objPrintingLog);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Reapplies the grid's sort settings after the user clicks a column header.
        /// </summary>
        private void grdRxList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(grdRxList);
            }
            catch { }
        }

        /// <summary>
        /// Opens the double-clicked row in the parent ProcessRx form in edit mode. The row's RxId
        /// value is split on commas and non-numeric parts are skipped, which leaves trailing null
        /// slots in arrRx. frmRx is resolved from ParentForm once and reused, and this form stays
        /// open.
        /// </summary>
        private void grdRxList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    arrrxid = null;
                    arrrxid = grdRxList.Rows[e.RowIndex].Cells["RxId"].Value.ToString().Trim().Split(',');
                    arrRx = new RefillAction[arrrxid.Length];
                    int i = 0;
                    foreach (string str in arrrxid)
                    {
                        if (!ClsGeneral.IsNumeric(str))
                        {
                            continue;
                        }

                        arrRx[i] = new RefillAction();

                        arrRx[i].OpenMode = "2";
                        arrRx[i].RxRecordIDForEdit = str;

                        i++;
                    }

                    if (arrRx.Length == 0)
                    {
                        return;
                    }

                    if (frmRx == null) frmRx = (ProcessRx)this.ParentForm;

                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;

                    GlobalData.GlobalVariables.ControlRemoved = false;
                    frmRx.LoadRxForm();
                    frmRx.SetCursor(true);

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Changing the patient type rebinds the queue; errors are ignored.
        /// </summary>
        private void cmbPatientType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                BindAllRx("0");
            }
            catch { }
        }

        /// <summary>
        /// Toggling the all-user filter rebinds the queue; errors are ignored.
        /// </summary>
        private void chkAllUser_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                BindAllRx("0");
            }
            catch { }
        }
    }

}

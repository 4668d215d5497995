/*
 * Searches and acts on a patient's prescription profile inside a form that is hosted by a
 * ProcessRx parent. BindSearchRx fills dSRxList in one of two ways: by the patient id held in
 * txtPName.Tag, with paging through LoadRxData, or by comma-separated Rx numbers through
 * objRx.DisplayProfileByRxID. When an Rx number finds nothing, it retries through
 * rx_process.rxgroupid. It then binds the grid. Grid clicks toggle a select column and collect
 * record ids in AllPagesSelectedRx. The edit and refill actions turn the chosen ids into
 * RefillAction arrays and pass them to the parent's LoadRxForm. History, MAR timing and prescriber
 * popups open as dialogs. Queries are built as text, with values escaped by SqlText, and most
 * errors are logged through Errorlog, shown, and followed by focus going back to txtSNo.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GARLADOR.BLL;
using GARLADOR.Utils;
using BelmeRix.Profile;
using BelmeRix.PopUp;
using System.Data.SqlClient;
using Newtonsoft.Json;

using Twilio;
using System.Linq;
#endregion

namespace GARLADOR
{
    public partial class profile : System.Windows.Forms.Form
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// O'Neil becomes O''Neil. A null value is returned as null, so callers that concatenate it
        /// get an empty piece.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #region Button Events
        /// <summary>
        /// Runs the search chosen by chkSearchByRxID and binds the results to dgvPatient. When
        /// showmsg is false, all message boxes are suppressed, but clearing the input and moving
        /// focus still happen.
        /// </summary>
        private void BindSearchRx(bool showmsg)
        {
            try
            {
                // Clears the cross-page selection, the paging label and the paging flag, so
                // nothing from the previous search carries into this one.
                AllPagesSelectedRx = "";
                lblPageing.Text = "";
                IsPagingAllowed = false;

                // The status lookup tables are read from the database only once and then cached on
                // the form, so later searches reuse them.
                if (Rxstatus == null)
                    Rxstatus = DB.GetData("select * from mrxstatus");
                if (RxDeliveryStatus == null)
                    RxDeliveryStatus = DB.GetData("select * from mRxDeliveryStatus");

                if (chkSearchByRxID.Checked == false)
                {
                    // Patient mode needs a patient id in txtPName.Tag. An empty Tag means no
                    // patient has been chosen, and the method does nothing.
                    if (string.IsNullOrEmpty(txtPName.Tag.ToString()) == false)
                    {
                        lblPageing.Visible = true;
                        // Each new patient search starts at page 1, and LoadRxData fills dSRxList
                        // for that page.
                        CurrentPage = 1;
                        LoadRxData();

                        // A page that reaches RecordPerPage rows turns paging on, because more
                        // rows may follow. A shorter page means everything fit on one page.
                        if (dSRxList.Rows.Count >= RecordPerPage)
                            IsPagingAllowed = true;
                        else if (dSRxList.Rows.Count <= 0)
                        {
                            // No rows for the patient: the input is cleared and the grid is
                            // emptied and hidden before returning, so no stale results stay
                            // visible.
                            if (showmsg)
                                Validation.v.MsgBox("Record not found.");
                            txtPName.TextBox1.Focus();
                            txtPName.TextBox1.SelectAll();
                            txtPName.TextBox1.Text = string.Empty;
                            dgvPatient.DataSource = null;
                            dgvPatient.Visible = false;
                            return;
                        }
                        if (dSRxList == null)
                            return;
                        dgvPatient.Visible = true;
                        // Keeps CurrentPage from passing TotalPage, so the label never reads
                        // something like "3 of 2".
                        if (CurrentPage >= TotalPage)
                        {
                            CurrentPage = TotalPage;
                        }
                        // Builds the label text, for example "1 of 4".
                        lblPageing.Text = CurrentPage.ToString() + " of " + TotalPage.ToString();
                        bindGrid(dSRxList);
                    }
                }
                else
                {
                    // Rx number mode begins here. tempstr holds each entry in turn.
                    tempstr = "0";

                    // The whole input, with dashes removed, is checked before it is split on
                    // commas. What counts as numeric is decided by ClsGeneral.IsNumeric.
                    if (ClsGeneral.IsNumeric(txtPName.TextBox1.Text.Replace("-", "")) == false)
                    {
                        if (showmsg)
                            Validation.v.MsgBox("Invalid Rx#..!!");
                        txtPName.TextBox1.Focus();
                        txtPName.TextBox1.SelectAll();
                        txtPName.TextBox1.Text = string.Empty;
                        return;
                    }

                    // Each comma-separated entry is looked up on its own, and the results build up
                    // in dSRxList.
                    foreach(string s in txtPName.TextBox1.Text.Split(','))
                    {
                        tempstr = s;

                        // Cuts an entry to at most 19 characters, which is the digit count of
                        // Int64.MaxValue (9223372036854775807).
                        if (tempstr.Length > 19)
                        {
                            tempstr = tempstr.Substring(0, 19);
                        }
                        if (ClsGeneral.IsNumeric(tempstr) && Convert.ToInt64(tempstr) > Int64.MaxValue)
                        {
                            if (showmsg)
                                Validation.v.MsgBox("Invalid Rx# '" + tempstr + "'");
                            txtPName.TextBox1.Focus();
                            txtPName.TextBox1.SelectAll();
                            txtPName.TextBox1.Text = string.Empty;
                        }
                        else
                        {

                            // tempstr is reset from the untrimmed entry s, keeping only the text
                            // before its first dash, so "1234-2" is looked up as "1234".
                            if(s.Contains("-")){
                                    tempstr=s.Substring(0,s.IndexOf("-"));
                                }

                            // While dSRxList is null, the lookup result becomes the base table.
                            // Later entries go into Tempdataset and are merged in.
                            if (dSRxList == null)
                            {
                                dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));

                                // Fallback: if nothing matches, rx_process is searched by
                                // RxSearchID, and the first rxgroupid found is looked up instead.
                                if (dSRxList.Rows.Count <= 0)
                                {
                                    DataTable dtLinked = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + SqlText(tempstr.Trim().Replace("-", "")) + "'");
                                    if (dtLinked.Rows.Count > 0)
                                    {
                                        tempstr = dtLinked.Rows[0]["rxgroupid"].ToString();
                                        dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                                    }
                                }
                            }
                            else
                            {
                                // Every entry after the first is fetched into Tempdataset, so that
                                // dSRxList keeps the rows already found.
                                Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));

                                if (Tempdataset.Rows.Count <= 0)
                                {
                                    DataTable dtLinked = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + SqlText(tempstr.Trim().Replace("-", "")) + "'");
                                    if (dtLinked.Rows.Count > 0)
                                    {
                                        tempstr = dtLinked.Rows[0]["rxgroupid"].ToString();
                                        Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                                    }
                                }
                            
                                // An entry that still finds nothing after the fallback stops the
                                // whole search and clears the input. Rows merged from earlier
                                // entries remain in dSRxList but are not bound.
                                if (Tempdataset.Rows.Count <= 0)
                                {
                                    if (showmsg)
                                        Validation.v.MsgBox("Invalid Input..!!");
                                    
                                    txtPName.TextBox1.Focus();
                                    txtPName.TextBox1.Select();
                                    txtPName.TextBox1.Text = string.Empty;
                                    return;
                                }
                                // Merge appends the new entry's rows to the accumulated table, so
                                // several Rx numbers show up in one grid.
                                dSRxList.Merge(Tempdataset);
                            }
                        }
                    }
                    // Binding happens only once, after all entries have been processed.
                    if (dSRxList == null)
                        return;
                    dgvPatient.Visible = true;
                    bindGrid(dSRxList);
                }
            }

            catch (Exception ex)
            {
                // Logs the failure together with the pharmacy name and the application folder,
                // version and computer name, then returns focus to txtSNo.
                Errorlog.WriteError(this.GetType().Name, "BindSearchRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                if (showmsg)
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Applies fixed dialog styling to the given form. It has no control box and no minimise or
        /// maximise buttons, uses a fixed single border, is centred, and is kept off the taskbar.
        /// KeyPreview is turned on so the form sees key presses before its controls do.
        /// </summary>
        public void FormSetting(Form obj)
        {
            try
            {
                obj.ControlBox = false;
                obj.KeyPreview = true;
                obj.WindowState = FormWindowState.Normal;
                obj.MaximizeBox = false;
                obj.MinimizeBox = false;
                obj.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                obj.ShowInTaskbar = false;
                obj.StartPosition = FormStartPosition.CenterScreen;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "FormSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }


        /// <summary>
        /// Shows the refill history of parentrxid in a ProfileHistory popup. If the user picks a
        /// record there, it is opened for editing in the parent ProcessRx and this form closes.
        /// Returns the popup's returnValue, and false when there is no history or an error occurs.
        /// </summary>
        private bool DisplayRefill()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Only the first table of the returned DataSet is used.
                DtRefills = objRx.DisplayProfileHistoryInfo(parentrxid).Tables[0];

                if (DtRefills.Rows.Count > 0)
                {
                    objProfileHistory = new ProfileHistory();

                    string drugid = "0";
                    // Reads the drug id from the rx_process row for parentrxid. isnull turns a
                    // null drugid into 0, and drugid stays "0" when no row exists.
                    DataTable dtDrug = DB.GetData("select isnull(drugid,0) as 'drugid' from rx_process where recordid = '" + SqlText(parentrxid.Trim()) + "'");

                    if (dtDrug.Rows.Count > 0)
                        drugid = dtDrug.Rows[0]["drugid"].ToString().Trim();


                    // Fills the $DrugID$ placeholder in the shared GenericDrugQuery template and
                    // removes its "order by Drug_Name" text before running it.
                    DataTable dt = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", drugid).Replace("order by Drug_Name", ""));

                    if (dt.Rows.Count > 0)
                    {
                        // A blank GenericDrug value, or no row at all, is stored as an empty
                        // string.
                        if (dt.Rows[0]["GenericDrug"].ToString().Trim() != "")
                            objProfileHistory.GenericDrug = dt.Rows[0]["GenericDrug"].ToString().Trim();
                        else
                            objProfileHistory.GenericDrug = "";
                    }
                    else
                        objProfileHistory.GenericDrug = "";

                    objProfileHistory.IsRefill = true;
                    objProfileHistory.parentrxid = parentrxid;
                    objProfileHistory.DtRefills = DtRefills;
                    // MDIFormSetting is applied before BackGroundPopup. RxRecordIDForEdit is read
                    // right after BackGroundPopup returns.
                    ClsGeneral.MDIFormSetting(objProfileHistory);
                    ClsGeneral.BackGroundPopup(objProfileHistory);

                    string RecordID = objProfileHistory.RxRecordIDForEdit.Trim();


                    #region Refill Action

                    // An empty RecordID means no record was chosen in the popup. Nothing is
                    // opened, and only returnValue is returned.
                    if (RecordID != "")
                    {
                        try
                        {
                            // Builds a one-item RefillAction array in edit mode (OpenMode "2") for
                            // the chosen record.
                            arrRx = new RefillAction[1];
                            arrRx[0] = new RefillAction();
                            arrRx[0].OpenMode = "2";
                            arrRx[0].RxRecordIDForEdit = RecordID;

                            if (arrRx.Length != 0)
                            {
                                // frmRx is taken from ParentForm the first time it is needed. The
                                // cast throws InvalidCastException when the parent is not a
                                // ProcessRx.
                                if (frmRx == null)
                                    frmRx = (ProcessRx)this.ParentForm;
                                frmRx.OpenMode = 2;
                                frmRx.FromProfile = 1;
                                frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                                frmRx.ArrRxIDs = arrRx;
                                frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;

                                GlobalData.GlobalVariables.ControlRemoved = false;
                                // ControlRemoved is reset before LoadRxForm. This form closes
                                // after the parent has loaded the Rx, and only then is the
                                // parent's cursor set.
                                frmRx.LoadRxForm();
                                Close();
                                frmRx.SetCursor(false);

                            }
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError(this.GetType().Name, "DisplayRefill", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                            Validation.v.MsgBox(ex.Message);

                            txtSNo.Focus();
                            txtSNo.Select();
                        }

                    }
                    #endregion Refill Action
                    return objProfileHistory.returnValue;

                }
                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "DisplayRefill", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Shows the history of one drug for the current patient (txtPName.Tag) in the same
        /// ProfileHistory popup, flagged with IsDrugHistory. Errors here are swallowed without
        /// logging or a message; focus goes back to txtSNo and false is returned.
        /// </summary>
        private bool DisplayDrugUses(string DrugID)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DtRefills = objRx.DisplayProfileDrugHistoryInfo(DrugID, txtPName.Tag.ToString().Trim()).Tables[0];
                if (DtRefills.Rows.Count > 0)
                {
                    objProfileHistory = new ProfileHistory();
                    // Uses the same generic-drug lookup as DisplayRefill, but with the DrugID that
                    // was passed in, trimmed.
                    DataTable dt = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", DrugID.Trim()).Replace("order by Drug_Name", ""));

                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["GenericDrug"].ToString().Trim() != "")
                            objProfileHistory.GenericDrug = dt.Rows[0]["GenericDrug"].ToString().Trim();
                        else
                            objProfileHistory.GenericDrug = "";
                    }
                    else
                        objProfileHistory.GenericDrug = "";
                    objProfileHistory.DtRefills = DtRefills;
                    objProfileHistory.IsDrugHistory = true;

                    ClsGeneral.MDIFormSetting(objProfileHistory);
                    ClsGeneral.BackGroundPopup(objProfileHistory);

                    return objProfileHistory.returnValue;
                }
                return false;
            }
            catch (Exception)
            {

                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Opens Rx_AddInfo to change the MAR timing of the given rx. PatientID is set only when
        /// the Tag holds a value other than empty or "0". An empty rxid opens nothing, and the
        /// method returns false in every case.
        /// </summary>
        private bool DisplayMARTiming(string rxid)
        {
            try
            {
                if (rxid.Length > 0)
                {
                    Rx_AddInfo objRxAddInfo = new Rx_AddInfo();
                    objRxAddInfo.isMARTimingChange = true;
                    objRxAddInfo.Rxid = rxid.Trim();
                    if (txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0") objRxAddInfo.PatientID = txtPName.Tag.ToString().Trim();
                    // With no CancelButton set, pressing Escape does not close the dialog through
                    // a cancel button.
                    objRxAddInfo.CancelButton = null;
                    // isClosed is true while the dialog is shown modally and is reset to false
                    // once ShowDialog returns.
                    objRxAddInfo.isClosed = true;
                    ClsGeneral.MDIFormSetting(objRxAddInfo);
                    objRxAddInfo.ShowDialog();
                    objRxAddInfo.isClosed = false;
                }

                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "DisplayMARTiming", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Opens the PrescriberInfo dialog for the given prescriber id. An empty id opens nothing,
        /// and the method returns false in every case.
        /// </summary>
        private bool DisplayPrescriberInfo(string PrescriberId)
        {
            try
            {
                if (PrescriberId.Length > 0)
                {
                    PrescriberInfo objPrescriberInfo = new PrescriberInfo();
                    objPrescriberInfo.PrescriberID = PrescriberId.Trim();
                    ClsGeneral.MDIFormSetting(objPrescriberInfo);
                    objPrescriberInfo.ShowDialog();
                }

                return false;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "DisplayMARTiming", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Toggles the select checkbox when any cell of a data row is clicked. Header clicks have
        /// index -1 and are ignored. It also keeps AllPagesSelectedRx in step, so that the
        /// selection survives paging.
        /// </summary>
        private void dgvPatient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Rows whose RxS value is "INA" get a dark gray selection text colour.
                    if (dgvPatient.Rows[e.RowIndex].Cells["RxS"].Value.ToString() == "INA")
                    {
                        dgvPatient.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                    }

                    // Convert.ToBoolean of a null value gives false, so the first click on an
                    // unset checkbox checks it. FormattedValue is then read to decide which branch
                    // runs.
                    dgvPatient.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].Value);

                    if (Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        // Appends the RecordID followed by a comma, so that 12 then 15 builds
                        // "12,15,".
                        AllPagesSelectedRx = AllPagesSelectedRx + dgvPatient.Rows[e.RowIndex].Cells["RecordID"].Value.ToString() + ",";
                    }
                    else
                    {
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        // Removes the id's text from the list but leaves its comma behind.
                        // btnEdit_Click_1 passes the list through CorrectIDS before using it.
                        AllPagesSelectedRx = AllPagesSelectedRx.Replace(dgvPatient.Rows[e.RowIndex].Cells["RecordID"].Value.ToString(), "");
                    }
                    // Focus goes back to txtSNo, so typing can continue there after each click.
                    txtSNo.Focus();
                    txtSNo.Select();
                }
            }



            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Runs GetAllPatientRx when there is input text. When there is none, it shows a message
        /// that depends on the search mode (if showmsg is true) and puts focus back in the input.
        /// </summary>
        private void SearchData(bool showmsg)
        {
            if (txtPName.TextBox1.Text != "")
            {
                GetAllPatientRx();
            }
            else
            {
                if (chkSearchByRxID.Checked == true)
                {
                    if (showmsg)
                        Validation.v.MsgBox("Invaild RX #");
                }
                else
                {
                        if (showmsg)
                        Validation.v.MsgBox("Invaild patient name");

                }


                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
        }

        /// <summary>
        /// Search button handler: shows a wait cursor, searches with messages turned on, then calls
        /// ChangeRstateColor(false). The cursor is reset in finally, even after an error.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                SearchData(true);
                ChangeRstateColor(false);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void BtnFax_Click(object sender, System.EventArgs e)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "BtnFax_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the cross-page selection list, unchecks every row on the current grid page, and
        /// resets the select and SNo back colours.
        /// </summary>
        private void Unselall()
        {
            try
            {
                AllPagesSelectedRx = "";
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;

                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "button3_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        private void button3_Click(object sender, EventArgs e)
        {
            Unselall();
        }
        /// <summary>
        /// Aborts thread_FillLoadRx if it exists. Any exception from the abort is ignored.
        /// </summary>
        private void threadclose()
        {
            try
            {

                if (thread_FillLoadRx != null)
                    thread_FillLoadRx.Abort();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Clears the global FaxRxIds before closing the form.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                GlobalData.GlobalVariables.FaxRxIds = "";
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "btnCancel_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Checks the ticked grid rows in order. The first ticked row whose RxS is "H" shows the
        /// hold prompt, and its answer is returned at once, so later held rows are never asked
        /// about. If no ticked row is held, the result is true.
        /// </summary>
        private bool ValidateHoldRx()
        {
            foreach (DataGridViewRow dr in dgvPatient.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    if ("H" == dr.Cells["RxS"].Value.ToString())
                    {
                        DialogResult result = Validation.v.MsgBoxWarningYesNo("This Rx# is on hold.Would you like to fill this Rx");
                        if (result == DialogResult.Yes)
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return true;
                        }
                        else
                        {
                            txtSNo.Focus();
                            txtSNo.Select();
                            return false;
                        }
                    }
                }
            }
            return true;

        }

        /// <summary>
        /// Returns true only when userrights has a row for AppID and the logged-in user with
        /// FullAccess equal to "1". An empty AppID, a missing row, any other FullAccess value, or
        /// an exception shows Msg and returns false.
        /// </summary>
        private bool UserRights(string AppID, string Msg)
        {
            try
            {
                // An empty Msg is replaced with the default "not authorized" text before any check
                // runs.
                if (Msg == "")
                {
                    Msg = "You are not authorized to open the form.\r\n Please contact your administrator";
                }
                if (AppID != "")
                {
                    DataTable dt = DB.GetData("select ur.FullAccess,ur.ReadOnly,am.GroupModule from userrights ur left outer join RX_ApplicationModule am on am.RecordId=ur.AppId where ur.AppId = '" + SqlText(AppID) + "' and ur.UserId = '" + SqlText(Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID)) + "'");
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["FullAccess"].ToString() != "1")
                        {
                            Validation.v.MsgBox(Msg);
                            return false;
                        }
                    }
                    else
                    {
                        Validation.v.MsgBox(Msg);
                        return false;
                    }
                }
                else
                {
                    Validation.v.MsgBox(Msg);
                    return false;
                }
                return true;
            }
            catch
            {
                Validation.v.MsgBox(Msg);
                return false;
            }
        }

        /// <summary>
        /// Edit button: checks the rights for app id "391", gathers the selected record ids, and
        /// opens them in the parent ProcessRx in edit mode, starting with the first id.
        /// </summary>
        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (!UserRights("391", "You are not authorised to Edit Rx. \r\n Please contact your administrator"))
                {
                    return;
                }
                selectedRecord = "";
                // The list collected from earlier grid clicks takes priority. Only when it is
                // empty are the ticked rows of the current grid read through GetCheckedDetail.
                if (AllPagesSelectedRx == "")
                {
                    selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
                }
                else
                {
                    selectedRecord = CorrectIDS(AllPagesSelectedRx);
                }

                // selectedRecord2 is cleared just above, so of the branches below only the one
                // that sets Newstr to selectedRecord can run.
                selectedRecord2 = "";
                if (selectedRecord == "" && selectedRecord2 == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.Select();
                    return;
                }

                if (selectedRecord == "" && selectedRecord2 != "")
                {
                    Newstr = selectedRecord2;
                }
                else if (selectedRecord != "" && selectedRecord2 == "")
                {
                    Newstr = selectedRecord;
                }
                else
                {
                    Newstr = selectedRecord + "," + selectedRecord2;
                }


                if (selectedRecord == "")
                {
                    return;
                }

                arrrxid = null;
                // arrRx is sized by the total split count, and entries that fail IsNumeric are
                // skipped. Their slots stay null at the end, so "10,abc,12" gives [10, 12, null]
                // if IsNumeric rejects "abc".
                arrrxid = selectedRecord.Split(Convert.ToChar(","));

                arrRx = new RefillAction[arrrxid.Length];
                int arr = 0;

                foreach (string rxid in arrrxid)
                {

                    if (!ClsGeneral.IsNumeric(rxid))
                    {
                        continue;
                    }

                    arrRx[arr] = new RefillAction();
                    arrRx[arr].OpenMode = "2";
                    arrRx[arr].RxRecordIDForEdit = rxid;

                    arr++;
                }


                if (arrRx.Length != 0)
                {
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;

                    // The first action sets the record opened first and the compare id, while
                    // ArrRxIDs carries the full list to the parent.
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
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "btnEdit_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }

        }

        /// <summary>
        /// Refills each comma-separated record id in Newstr. Entries that are blank, sit in the
        /// verification queue with IsVerified=2, or are held links the user declines are skipped.
        /// Only the first usable action is loaded into the parent ProcessRx, and the whole array is
        /// passed along as ArrRxIDs.
        /// </summary>
        public void RefillSettings(string Newstr)
        {
            try
            {
                DataTable dt = new DataTable();
                DataTable dt2 = new DataTable();
                arrrxid = null;
                arrrxid = Newstr.Split(Convert.ToChar(","));

                arrRx = new RefillAction[arrrxid.Length];
                int arr = 0;
                string tempid = "";
                // Each entry has its own try/catch, so any failure silently skips that entry.
                // Because arr only moves on for kept entries, the used slots sit at the front of
                // arrRx and the unused tail stays null.
                foreach (string rxid in Newstr.Split(Convert.ToChar(",")))
                {
                    try
                    {
                        if (rxid.Trim() == "")
                        {
                            continue;
                        }

                        tempid = rxid.Trim();

                        // The rejection message and skip only happen when rx_process also has a
                        // row for the id. Without one, the entry carries on.
                        dt2 = DB.GetData("select Remarks from Rx_VerificationQueue where RxID='" + SqlText(rxid.Trim()) + "' and IsVerified=2 ");
                        if (dt2.Rows.Count > 0)
                        {
                            dt = DB.GetData("select RxPrintID from rx_process where recordid='" + SqlText(rxid.Trim()) + "'");
                            if (dt.Rows.Count > 0)
                            {
                                Validation.v.MsgBox("Rx# " + dt.Rows[0]["RxPrintID"].ToString() + " is not allowed for refill, since this rx# is in verify rejected Q.");
                                continue;
                            }
                        }
                        try
                        {
                            // If the rx has a non-zero HoldRxLink, the user is offered the linked
                            // rx instead. Errors in this lookup are ignored, and the original id
                            // is kept.
                            DataTable dtactive = DB.GetData("select rx_process.RxPrintID,isnull(rx_rxother.HoldRxLink,0) HoldRxLink from rx_rxother left outer join rx_process on rx_process.Recordid=rx_rxother.rxid where isnull(HoldRxLink,0)!=0 and rxid='" + SqlText(rxid.Trim()) + "'");

                            if (dtactive.Rows.Count > 0)
                            {
                                // The linked record's RxGroupID is read under the alias RxPrintID
                                // and shown in both messages.
                                DataTable dtpopup = DB.GetData("select RxGroupID RxPrintID from rx_process where recordid='" + SqlText(dtactive.Rows[0]["HoldRxLink"].ToString().Trim()) + "'");
                                if (dtpopup.Rows.Count > 0)
                                {
                                    if (Validation.v.MsgBoxWarningYesNo("This Rx# " + dtactive.Rows[0]["RxPrintID"].ToString().Trim() + " is linked with Rx#" + dtpopup.Rows[0]["RxPrintID"].ToString().Trim() + "\r\n\r\nwould you like to refill linked Rx# " + dtpopup.Rows[0]["RxPrintID"].ToString().Trim() + " ?") == DialogResult.Yes)
                                    {
                                        // Answering Yes swaps tempid to the linked record id, so
                                        // the refill targets the linked Rx instead of the selected
                                        // one.
                                        tempid = dtactive.Rows[0]["HoldRxLink"].ToString().Trim();
                                    }
                                    else
                                    {
                                        Validation.v.MsgBox("You will have to de-link [Rx# " + dtpopup.Rows[0]["RxPrintID"].ToString().Trim() + " with rx# " + dtactive.Rows[0]["RxPrintID"].ToString().Trim() + "] to fill this hold Rx# " + dtactive.Rows[0]["RxPrintID"].ToString().Trim() + ".");
                                        continue;
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }

                        // Sets refill mode, OpenMode "4", by default. A status value of "6"
                        // switches the action to edit mode "2" with IsRefillClicked set to "1".
                        arrRx[arr] = new RefillAction();
                        arrRx[arr].OpenMode = "4";
                        arrRx[arr].RxRecordIDForEdit = tempid;

                        #region 28 Oct 2010
                        // The status is read for tempid, which may be the linked id. When
                        // rx_process has no row for it, the in-memory dSRxList row for the
                        // original rxid is checked instead, and that id is used.
                        dt = DB.GetData("select Rxstatus from rx_process where recordid='" + SqlText(tempid.Trim()) + "'");
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["Rxstatus"].ToString().Trim() == "6")
                            {
                                arrRx[arr].IsRefillClicked = "1";
                                arrRx[arr].OpenMode = "2";
                            }
                        }
                        else
                        {
                            // The DataTable.Select filter compares RecordID as text, for example
                            // RecordID = '125'.
                            dtrows = dSRxList.Select("RecordID = '" + rxid.Trim() + "'");
                            if (dtrows.Length > 0)
                            {
                                if (dtrows[0]["Rxstatus"].ToString() == "6")
                                {
                                    arrRx[arr].IsRefillClicked = "1";
                                    arrRx[arr].OpenMode = "2";
                                    arrRx[arr].RxRecordIDForEdit = rxid.Trim();
                                }
                            }
                        }
                        #endregion 28 Oct 2010
                        arr++;
                    }
                    catch
                    {
                    }
                }

                if (arrRx.Length > 0)
                {
                    if (frmRx == null)
                        frmRx = (ProcessRx)this.ParentForm;
                    foreach (RefillAction rx in arrRx)
                    {
                        try
                        {
                            // Null slots from skipped entries, and actions with an empty id, are
                            // passed over.
                            if (rx != null)
                            {
                                if (rx.RxRecordIDForEdit != "")
                                {
                                    frmRx.panel__1.BringToFront();
                                    frmRx.OpenMode = Convert.ToInt32(rx.OpenMode);
                                    // Convert.ToInt32 turns a null string into 0, so an unset
                                    // IsRefillClicked reaches the parent as 0.
                                    frmRx.IsRefillClicked = Convert.ToInt32(rx.IsRefillClicked);
                                    frmRx.FromProfile = 1;
                                    frmRx.RxRecordIDForEdit = rx.RxRecordIDForEdit;
                                    frmRx.ArrRxIDs = arrRx;
                                    frmRx.RxRecordIDForCompare = rx.RxRecordIDForEdit;
                                    GlobalData.GlobalVariables.ControlRemoved = false;
                                    frmRx.LoadRxForm();
                                    frmRx.SetCursor(true);
                                    // Only the first valid action is loaded, and the loop stops
                                    // there.
                                    break;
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
                Errorlog.WriteError(this.GetType().Name, "RefillSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Inserts each profile row's RecordID into Rx_Refill unless it is already present. A
        /// duplicate id later in the table finds the earlier insert and is skipped. A failure ends
        /// the loop at that row, and inserts already made are kept.
        /// </summary>
        public void SaveRefillSettings(DataTable dtProfile)
        {
            try
            {
                foreach (DataRow dr in dtProfile.Rows)
                {
                    // One existence query runs per row before the insert, so n rows cost up to 2n
                    // database calls.
                    DataTable dt = DB.GetData("select RxID from Rx_Refill where RxID='" + SqlText(dr["RecordID"].ToString()) + "'");
                    if (dt.Rows.Count <= 0)
                    {
                        DB.GetData("Insert into Rx_Refill values('" + SqlText(dr["RecordID"].ToString()) + "')");
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError(this.GetType().Name, "SaveRefillSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);

                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        #endregion Button  Events 

    }
}

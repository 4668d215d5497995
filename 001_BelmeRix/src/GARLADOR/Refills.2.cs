/*
 * Searches a patient's prescriptions, either as a paged list for the patient chosen in txtPName or
 * as a list of comma-separated Rx numbers, and shows the result in the dgvPatient grid. The result
 * table dSRxList is the state the search, the grid binding, SaveRefillSettings and RefillSettings
 * all share. SearchData calls GetPatientData and then BindSearchRx, and the grid's "select"
 * checkbox column, coloured by DgvSNoChangeColor, is what the edit and hold checks read. Chosen
 * record IDs become an arrRx array of RefillAction entries that is handed to the parent ProcessRx
 * form, which then loads the first one. Separate popups show profile history, drug history, MAR
 * timing and prescriber details, and each returns a flag to its caller.
 */
using BelmeRix.PopUp;
using GARLADOR.BLL;
using GARLADOR.Controls;
using System;
using System.Data;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class Refills : Form
    {
        /// <summary>
        /// Has two modes, chosen by chkSearchByRxID. In patient mode it loads dSRxList through
        /// LoadRxData and binds the first page. In Rx mode it looks up each comma-separated number,
        /// adds the hits to dSRxList, numbers the rows again, binds them and then saves them
        /// through SaveRefillSettings. Any exception is logged and reported, and focus moves back
        /// to txtSNo.
        /// </summary>
        private void BindSearchRx()
        {
            try
            {
                // Paging state is cleared at the start, so the label and flag from an earlier
                // search do not carry over when this search returns early.
                lblPageing.Text = "";
                IsPagingAllowed = false;
                if (!chkSearchByRxID.Checked)
                {
                    //Select======
                    btnDelete.Text = "Add";
                    // Patient mode does nothing more unless the name box's Tag holds text. With an
                    // empty Tag the grid stays as it was, with only the cleared label changed.
                    if (!string.IsNullOrEmpty(txtPName.Tag.ToString()))
                    {
                        lblPageing.Visible = true;
                        LoadRxData();
                        // A new result set always starts on page 1.
                        CurrentPage = 1;

                        // Paging is turned on only when the row count reaches RecordPerPage. For
                        // example, with RecordPerPage 10, a list of 10 or more rows allows paging
                        // and a list of 3 rows does not.
                        if (dSRxList.Rows.Count >= RecordPerPage)
                        {
                            IsPagingAllowed = true;
                        }
                        else if (dSRxList.Rows.Count <= 0)
                        {
                            // When nothing is found, the grid is cleared and hidden and the method
                            // returns before any page label is written.
                            Validation.v.MsgBox("Record not found.");
                            txtPName.TextBox1.Focus();
                            txtPName.TextBox1.SelectAll();
                            dgvPatient.DataSource = null;
                            dgvPatient.Visible = false;
                            return;
                        }

                        if (dSRxList != null)
                        {
                            dgvPatient.Visible = true;
                            // Keeps CurrentPage from passing TotalPage before the rows are
                            // filtered.
                            if (CurrentPage >= TotalPage)
                            {
                                CurrentPage = TotalPage;
                            }

                            // The first page is picked by the sno column. With CurrentPage 1 and
                            // RecordPerPage 10, rows with sno 1 to 10 are bound.
                            DataRow[] dtrow = dSRxList.Select(" sno >=" + CurrentPage + " and sno <=" + RecordPerPage);
                            lblPageing.Text = "Page : " + CurrentPage + " of " + TotalPage;
                            bindGrid(dtrow.CopyToDataTable());
                        }
                    }
                }
                else
                {
                    //Search By Rx#

                    tempstr = "0";

                    //check if text box contain any invalid character(except , ) 


                    if (!ClsGeneral.IsNumeric(txtPName.TextBox1.Text.Replace("-", "")) && !IscheckedOn)
                    {
                        // The whole box, with dashes removed, must pass IsNumeric unless
                        // IscheckedOn is set. A failure stops the search before any lookup is
                        // made.
                        Validation.v.MsgBox("Invalid Rx#..!!");
                        txtPName.TextBox1.Focus();
                        txtPName.TextBox1.SelectAll();
                        return;
                    }


                    //send query to search rx from textbox by loop 

                    foreach (string item in txtPName.TextBox1.Text.Split(new char[] { ',' }))
                    {
                        // Each comma-separated piece is checked and looked up on its own.
                        tempstr = item;

                        // Only the part before the first dash is kept, so "12345-2" becomes
                        // "12345".
                        if (item.Contains("-")) tempstr = item.Substring(0, item.IndexOf("-"));

                        // The number is cut to 19 characters, the digit count of Int64.MaxValue
                        // (9223372036854775807).
                        if (tempstr.Length > 19) tempstr = tempstr.Substring(0, 19);

                        // Convert.ToInt64 throws for a 19-digit value above Int64.MaxValue. The
                        // catch below turns that into a message and skips only this piece, and the
                        // loop goes on with the next one.
                        try
                        {
                            if (ClsGeneral.IsNumeric(tempstr))
                            {
                                if (Convert.ToInt64(tempstr) > Int64.MaxValue)
                                {
                                    Validation.v.MsgBox("Invalid Rx# '" + tempstr + "'");
                                    continue;
                                }
                            }
                        }
                        catch
                        {
                            Validation.v.MsgBox("Invalid Rx# '" + tempstr + "'");
                            continue;
                        }


                        // The first piece that gets a lookup result fills dSRxList directly. Later
                        // pieces are fetched into Tempdataset and merged in.
                        if (dSRxList == null)
                        {
                            // The lookup uses the number with dashes removed.
                            dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                            if (dSRxList.Rows.Count <= 0)
                            {
                                // As a fallback, the row's rxgroupid is found in rx_process by
                                // RxSearchID and the lookup is tried again with it. This query
                                // uses the full piece, not the cut number, so "12345-2" is matched
                                // as "123452". Single quotes are doubled for the SQL literal.
                                DataTable DT = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + item.Trim().Replace("-", "").Replace("'", "''") + "'");
                                if (DT.Rows.Count > 0)
                                {
                                    tempstr = DT.Rows[0]["rxgroupid"].ToString();
                                    dSRxList = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                                }

                            }
                        }
                        else
                        {
                            // Same lookup and rxgroupid fallback as for the first piece, but the
                            // result goes into Tempdataset.
                            Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                            if (Tempdataset.Rows.Count <= 0)
                            {
                                DataTable DT = DB.GetData("Select rxgroupid from rx_process where RxSearchID='" + item.Trim().Replace("-", "").Replace("'", "''") + "'");
                                if (DT.Rows.Count > 0)
                                {
                                    tempstr = DT.Rows[0]["rxgroupid"].ToString();
                                    Tempdataset = objRx.DisplayProfileByRxID(tempstr.Trim().Replace("-", ""));
                                }

                            }
                            // For a later piece, no match ends the whole search with "Invalid
                            // Input". Rows merged from earlier pieces stay in dSRxList, but they
                            // are not bound to the grid on this path.
                            if (Tempdataset.Rows.Count <= 0)
                            {
                                Validation.v.MsgBox("Invalid Input..!!");
                                txtPName.TextBox1.Focus();
                                txtPName.TextBox1.Select();
                                return;
                            }
                            if (Tempdataset.Rows.Count > 0)
                            {
                                foreach (DataRow drv in Tempdataset.Rows)
                                {
                                    // ValidateRx checks the rows the grid shows now, not the rows
                                    // gathered in this call. On the first row already shown, the
                                    // message names Tempdataset's first RxPrintId and the row loop
                                    // stops. Each row not shown before that point causes the whole
                                    // Tempdataset to be merged again.
                                    if (ValidateRx(drv["RxID"].ToString().Trim()) == true)
                                    {
                                        Validation.v.MsgBox("Rx '" + Tempdataset.Rows[0]["RxPrintId"] + "' Already exist in Queue..!!");
                                        break;
                                    }
                                    else
                                    {
                                        dSRxList.Merge(Tempdataset);
                                    }
                                }
                            }

                        }
                    }
                    //after search , correct all sno.
                    int tempi = 1;
                    // After the merges, sNo is renumbered 1..n in row order, so three gathered
                    // rows get 1, 2 and 3 whatever their source numbering was.
                    foreach (DataRow drv in dSRxList.Rows)
                    {
                        drv["sNo"] = tempi.ToString();
                        tempi++;
                    }

                    if (dSRxList != null)
                    {
                        dgvPatient.Visible = true;
                        bindGrid(dSRxList);
                        // In Rx mode the action button reads "Delete". Patient mode set it to
                        // "Add" above.
                        btnDelete.Text = "Delete";
                    }

                }

                if (chkSearchByRxID.Checked)
                {
                    // Only Rx-mode results are written to Rx_Refill. Patient-mode searches save
                    // nothing here.
                    SaveRefillSettings(dSRxList);
                }

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "BindSearchRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Returns true when any grid row's RxID cell, trimmed, equals the trimmed argument. A
        /// blank argument returns false at once. Any exception while reading cells is reported and
        /// also gives false.
        /// </summary>
        private bool ValidateRx(string SearchRecordID)
        {
            try
            {
                if (SearchRecordID.Trim() == "") return false;
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    if (dr.Cells["RxID"].Value.ToString().Trim() == SearchRecordID.Trim()) return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("SaveRxFromFaxInbox", "ValidateRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Gives the passed form fixed, dialog-like chrome: a single fixed border, no control box,
        /// no minimize or maximize button, no taskbar entry, and a centred start position.
        /// KeyPreview lets the form see key presses before its controls do.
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
                obj.FormBorderStyle = FormBorderStyle.FixedSingle;
                obj.ShowInTaskbar = false;
                obj.StartPosition = FormStartPosition.CenterScreen;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "FormSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }

        /// <summary>
        /// Loads the profile history for parentrxid and, when it has rows, shows it in a
        /// ProfileHistory popup along with the generic drug name. If the popup leaves a record ID
        /// to edit, that record is opened in the parent ProcessRx form and this form closes.
        /// Returns the popup's returnValue, or false when there is no history or an error occurs.
        /// </summary>
        private bool DisplayRefill()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DtRefills = objRx.DisplayProfileHistoryInfo(parentrxid).Tables[0];
                if (DtRefills.Rows.Count > 0)
                {
                    //Generic Drugname
                    objProfileHistory = new ProfileHistory();
                    string tempDrugID = "0";
                    long parentRecordId;
                    // TryParse leaves 0 when parentrxid is not a number, so the drug query then
                    // asks for recordid 0. If no row comes back, tempDrugID stays "0".
                    long.TryParse(parentrxid.Trim(), out parentRecordId);
                    DataTable dc = DB.GetData("select isnull(drugid,0) as 'drugid' from rx_process where recordid = " + parentRecordId + "");
                    if (dc.Rows.Count > 0) tempDrugID = dc.Rows[0]["drugid"].ToString().Trim();
                    // The shared GenericDrugQuery template has its $DrugID$ placeholder filled in.
                    // Its "order by Drug_Name" text is removed by an exact, case-sensitive match.
                    DataTable dt = DB.GetData(GlobalData.GlobalVariables.GenericDrugQuery.Replace("$DrugID$", tempDrugID).Replace("order by Drug_Name", ""));
                    if (dt.Rows.Count > 0)
                    {
                        // GenericDrug becomes an empty string both when no row comes back and when
                        // the value is blank.
                        if (dt.Rows[0]["GenericDrug"].ToString().Trim() != "")
                            objProfileHistory.GenericDrug = dt.Rows[0]["GenericDrug"].ToString().Trim();
                        else
                            objProfileHistory.GenericDrug = "";
                    }
                    else
                        objProfileHistory.GenericDrug = "";

                    objProfileHistory.IsRefill = true;
                    objProfileHistory.DtRefills = DtRefills;
                    ClsGeneral.MDIFormSetting(objProfileHistory);
                    ClsGeneral.BackGroundPopup(objProfileHistory);
                    // RxRecordIDForEdit is read after BackGroundPopup returns. Only a non-blank
                    // value leads on to opening a record.
                    string RecordID = objProfileHistory.RxRecordIDForEdit.Trim();
                    if (RecordID != "")
                    {
                        try
                        {
                            // A one-entry action array is built so the edit form gets the same
                            // ArrRxIDs shape as a multi-select edit.
                            arrRx = new RefillAction[1];
                            arrRx[0] = new RefillAction();
                            arrRx[0].OpenMode = "2";
                            arrRx[0].RxRecordIDForEdit = RecordID;

                            if (arrRx.Length > 0)
                            {
                                // frmRx is filled on first use by casting ParentForm to ProcessRx.
                                // A parent of any other type throws here, and the inner catch
                                // reports it.
                                if (frmRx == null) frmRx = (ProcessRx)ParentForm;
                                frmRx.OpenMode = 2;
                                frmRx.FromProfile = 1;
                                frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                                frmRx.ArrRxIDs = arrRx;
                                frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                                // ControlRemoved is cleared before LoadRxForm, in the same order
                                // btnEdit_Click_1 and RefillSettings use.
                                GlobalData.GlobalVariables.ControlRemoved = false;                                   
                                frmRx.LoadRxForm();
                                // This form closes before the parent's cursor is reset with
                                // SetCursor(false).
                                this.Close();
                                frmRx.SetCursor(false);
                            }
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("Refills", "DisplayRefill", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                            Validation.v.MsgBox(ex.Message);
                            txtSNo.Focus();
                            txtSNo.Select();
                        }
                    }
                    return objProfileHistory.returnValue;
                }
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "DisplayRefill", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return false;
            }
            finally
            {
                // The wait cursor is put back to the arrow on every path, including the early
                // false return.
                this.Cursor = Cursors.Arrow;
            }

        }

        /// <summary>
        /// Works like DisplayRefill, but for the history of one drug for the patient held in
        /// txtPName.Tag. The popup is flagged IsDrugHistory, and nothing is handed to the edit
        /// form. Returns the popup's returnValue, or false when there are no rows or an error
        /// occurs.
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
                    //Generic Drugname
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
                else
                {
                    return false;
                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "DisplayDrugUsesHistory", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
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
        /// Opens Rx_AddInfo modally to change MAR timing for the given Rx. An empty rxid opens
        /// nothing. The method returns false after the dialog and on error.
        /// </summary>
        private bool DisplayMARTiming(string rxid)
        {
            try
            {
                if (rxid.Length > 0)
                {
                    Rx_AddInfo MARBox = new Rx_AddInfo();
                    MARBox.isMARTimingChange = true;
                    MARBox.Rxid = rxid.Trim();
                    // With CancelButton set to null, pressing Escape does not click a cancel
                    // button on the dialog.
                    MARBox.CancelButton = null;
                    // isClosed is set to true before ShowDialog and back to false after the dialog
                    // returns.
                    MARBox.isClosed = true;
                    ClsGeneral.MDIFormSetting(MARBox);
                    MARBox.ShowDialog();
                    MARBox.isClosed = false;
                }

                return false;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "DisplayMARTiming", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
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
        /// Opens PrescriberInfo modally for the given prescriber ID. An empty ID opens nothing, and
        /// the method returns false on every path.
        /// </summary>
        private bool DisplayPrescriberInfo(string PrescriberId)
        {
            try
            {
                if (PrescriberId.Length > 0)
                {
                    PrescriberInfo PIBox = new PrescriberInfo();
                    PIBox.PrescriberID = PrescriberId.Trim();
                    ClsGeneral.MDIFormSetting(PIBox);
                    PIBox.ShowDialog();
                }

                return false;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "DisplayMARTiming", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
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
        /// Clicking any data cell flips that row's "select" checkbox and colours its select and SNo
        /// cells to match, then repaints every row through DgvSNoChangeColor. Header clicks have
        /// index -1 and are ignored. Focus then goes back to txtSNo.
        /// </summary>
        private void dgvPatient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {

                    // Rows whose RxS cell reads "INA" get dark gray selection text when clicked.
                    if (dgvPatient.Rows[e.RowIndex].Cells["RxS"].Value.ToString() == "INA")
                    {
                        dgvPatient.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
                    }
                    dgvPatient.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].Value);
                    // The new state is read back through FormattedValue right after Value is
                    // flipped.
                    if (Convert.ToBoolean(dgvPatient.Rows[e.RowIndex].Cells["select"].FormattedValue))
                    {
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        dgvPatient.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvPatient.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                    DgvSNoChangeColor("");
                    txtSNo.Focus();
                    txtSNo.Select();
                }


            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
                return;
            }
        }

        /// <summary>
        /// EndEdit runs first, so a checkbox still being edited is committed before its Value is
        /// read. With the "find" flag, checked rows get the highlight selection colours and black
        /// SNo selection text, and unchecked rows get the empty back colour. Any other flag sets
        /// only the back colours of both cells from the checked state.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvPatient.EndEdit();
            foreach (DataGridViewRow dr in dgvPatient.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = System.Drawing.Color.Black;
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
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvPatient.EndEdit();
        }

        #region "Event"

        /// <summary>
        /// When the name box holds text, it loads patient data and then runs BindSearchRx. A blank
        /// box shows a message only when showmsg is true. In Rx mode a blank box also calls
        /// getdata. The action button's text is set last from the mode, so it reads "Add" in
        /// patient mode and "Delete" in Rx mode, whatever BindSearchRx set.
        /// </summary>
        private void SearchData(bool showmsg)
        {
            if (txtPName.TextBox1.Text.Trim() != "")
            {
                GetPatientData();
                BindSearchRx();
            }
            else
            {
                if (chkSearchByRxID.Checked)
                {
                    if (showmsg) Validation.v.MsgBox("Invaild RX #");
                    getdata();
                }
                else
                {
                    if (showmsg) Validation.v.MsgBox("Invaild patient name");
                }
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select();
            }
            if (!chkSearchByRxID.Checked)
            {
                btnDelete.Text = "Add";
            }
            else
            {
                btnDelete.Text = "Delete";
            }
        }

        /// <summary>
        /// Runs a search with messages turned on and then ChangeRstateColor(false). The finally
        /// block restores the cursor even when the search throws.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SearchData(true);
                ChangeRstateColor(false);

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnSearch_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Walks the checked rows that have an expiration date and stops at the first one whose
        /// date is before the current date, or whose Rem cell reads "0". DateTime.Parse reads the
        /// cell text with the current culture.
        /// </summary>
        private void BtnRefill_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvPatient.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvPatient.Rows[i].Cells["Select"].Value) == true && dgvPatient.Rows[i].Cells["ExpDate"].Value.ToString() != "")
                    {
                        if (DateTime.Parse(dgvPatient.Rows[i].Cells["ExpDate"].Value.ToString()) >= GlobalData.GlobalVariables.CurrentDate.Date)
                        {
                            if (dgvPatient.Rows[i].Cells["Rem"].Value.ToString() == "0")
                            {
                                return;
                            }
                        }
                        else
                        {
                            return;

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "BtnRefill_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        private void BtnFax_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "BtnFax_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }


        /// <summary>
        /// Checks every row and paints its select and SNo cells with the highlight back colour.
        /// EndEdit then commits the change.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
                dgvPatient.EndEdit();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "button2_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// Unchecks every row and paints its select and SNo cells with the empty back colour.
        /// </summary>
        private void Unselall()
        {
            try
            {
                foreach (DataGridViewRow dr in dgvPatient.Rows)
                {
                    dr.Cells["Select"].Value = false;
                    dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "button3_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }

        /// <summary>
        /// The Unselect All button runs Unselall.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Unselall();
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnCancel_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }

        /// <summary>
        /// Only the first checked row whose RxS reads "H" is asked about, and the Yes or No answer
        /// becomes the result. Later rows are not looked at. When no checked row is on hold,
        /// including when nothing is checked, the result is true.
        /// </summary>
        private bool ValidateHoldRx()
        {
            foreach (DataGridViewRow dr in dgvPatient.Rows)
            {
                if (Convert.ToBoolean(dr.Cells["select"].Value))
                {
                    if ("H" == dr.Cells["RxS"].Value.ToString())
                    {
                        DialogResult DLRET = Validation.v.MsgBoxWarningYesNo("This Rx# is on hold.Would you like to fill this Rx");
                        if (DLRET == DialogResult.Yes)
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
        /// Collects the record IDs of the checked rows, which are split on commas. The numeric ones
        /// become mode-2 actions, and the first is opened in the parent ProcessRx form, with the
        /// whole array passed as ArrRxIDs. With nothing checked, the method shows a message and
        /// stops.
        /// </summary>
        private void btnEdit_Click_1(object sender, EventArgs e)
        {
            try
            {
                selectedRecord = "";
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvPatient, "select", "recordid");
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
                arrrxid = selectedRecord.Split(new char[] { Convert.ToChar(",") });
                // The array is sized to the number of pieces, but non-numeric pieces are skipped
                // without moving index. So "101,abc,103" gives slot 0 = 101, slot 1 = 103 and slot
                // 2 left null.
                arrRx = new RefillAction[arrrxid.Length];
                int index = 0;
                foreach (var strRecords in arrrxid)
                {
                    if (!ClsGeneral.IsNumeric(strRecords)) continue;
                    arrRx[index] = new RefillAction();

                    arrRx[index].OpenMode = "2";
                    arrRx[index].RxRecordIDForEdit = strRecords;

                    index++;
                }
                if (arrRx.Length > 0)
                {
                    // frmRx is filled on first use from ParentForm, as in DisplayRefill. Unlike
                    // DisplayRefill, this form stays open and the parent cursor is set with
                    // SetCursor(true).
                    if (frmRx == null) frmRx = (ProcessRx)ParentForm;
                    frmRx.OpenMode = 2;
                    frmRx.FromProfile = 1;
                    frmRx.RxRecordIDForEdit = arrRx[0].RxRecordIDForEdit;
                    frmRx.ArrRxIDs = arrRx;
                    frmRx.RxRecordIDForCompare = arrRx[0].RxRecordIDForEdit;
                    GlobalData.GlobalVariables.ControlRemoved = false;                    
                    frmRx.LoadRxForm();
                    this.frmRx.SetCursor(true);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "btnEdit_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }



        #endregion

        /// <summary>
        /// Builds a RefillAction for each comma-separated record ID in Newstr, mode 4 by default. A
        /// record whose dSRxList row has Rxstatus "6" is marked IsRefillClicked "1" and switched to
        /// mode 2. Only the first non-null action is loaded into the parent form, but the whole
        /// array is passed as ArrRxIDs. For example, with "55,56" where 55 has status 6, record 55
        /// opens in mode 2 with the refill flag set.
        /// </summary>
        public void RefillSettings(string Newstr)
        {
            try
            {
                arrrxid = null;
                arrrxid = Newstr.Split(new char[] { Convert.ToChar(",") });
                arrRx = new RefillAction[arrrxid.Length];
                int index = 0;
                foreach (var strRecords in Newstr.Split(new char[] { Convert.ToChar(",") }))
                {
                    arrRx[index] = new RefillAction();

                    arrRx[index].OpenMode = "4";
                    // The lookup in dSRxList compares RecordID with a trimmed, quoted string, but
                    // the ID stored on the action below is the untrimmed piece.
                    dtrows = dSRxList.Select("RecordID = '" + strRecords.Trim() + "'");
                    if (dtrows.Length > 0)
                    {
                        if (dtrows[0]["Rxstatus"].ToString() == "6")
                        {                            
                            arrRx[index].IsRefillClicked = "1";
                            arrRx[index].OpenMode = "2";

                        }
                    }
                    arrRx[index].RxRecordIDForEdit = strRecords;
                    index++;
                }
                if (arrRx.Length > 0)
                {
                    if (frmRx == null) frmRx = (ProcessRx)ParentForm;
                    // The parent's panel__1 is brought to the front before any record is loaded
                    // into it.
                    frmRx.panel__1.BringToFront();
                    foreach (RefillAction item in arrRx)
                    {
                        if (item != null)
                        {
                            // The string mode and flag on the action are turned into the parent
                            // form's integer properties.
                            frmRx.OpenMode = Convert.ToInt32(item.OpenMode);
                            frmRx.IsRefillClicked = Convert.ToInt32(item.IsRefillClicked);
                            frmRx.FromProfile = 1;
                            frmRx.RxRecordIDForEdit = item.RxRecordIDForEdit;
                            
                            frmRx.ArrRxIDs = arrRx;
                            frmRx.RxRecordIDForCompare = item.RxRecordIDForEdit;

                            GlobalData.GlobalVariables.ControlRemoved = false;
                            frmRx.LoadRxForm();
                            frmRx.SetCursor(true);
                            // The loop stops after the first action it loads, so later entries
                            // only travel in ArrRxIDs.
                            break;
                        }
                    }                    
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "RefillSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }

        }

        /// <summary>
        /// Adds a (RecordID, machine key) row to Rx_Refill for each profile row that is not
        /// recorded yet. Quotes in both values are doubled before they go into the SQL text.
        /// </summary>
        public void SaveRefillSettings(DataTable dtProfile)
        {
            try
            {
                foreach (DataRow drProfile in dtProfile.Rows)
                {
                    // Each row has its own try with an empty catch, so a row that fails is skipped
                    // without a message and the other rows are still processed.
                    try
                    {
                        string recordId = drProfile["RecordID"].ToString().Replace("'", "''");
                        string machineKey = Convert.ToString(GlobalData.GlobalVariables.harddiskid).Replace("'", "''");
                        // For one specific NCPDP value, the duplicate check uses RxID alone, so
                        // each Rx is stored once across all machines. Otherwise the check uses
                        // RxID and machine key together, so each machine gets its own row.
                        if (GlobalData.GlobalVariables.PharmacyNCPDP == "1027134")
                        {
                            DataTable dtValidate = DB.GetData("select RxID from Rx_Refill where RxID='" + recordId + "'");
                            if (!(dtValidate.Rows.Count > 0))
                            {
                                // The insert runs through DB.GetData, the same call used for the
                                // queries.
                                DB.GetData("Insert into Rx_Refill values('" + recordId + "','" + machineKey + "')");
                            }
                        }
                        else
                        {
                            DataTable dtValidate = DB.GetData("select RxID from Rx_Refill where RxID='" + recordId + "' and MachineKey='" + machineKey + "'");
                            if (!(dtValidate.Rows.Count > 0))
                            {
                                DB.GetData("Insert into Rx_Refill values('" + recordId + "','" + machineKey + "')");
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Refills", "SaveRefillSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
    }
}

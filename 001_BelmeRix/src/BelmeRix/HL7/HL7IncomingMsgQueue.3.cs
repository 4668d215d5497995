/*
 * Drives the Medtel tab of the HL7IncomingMsgQueue form and the two prescription grids beside it.
 * It loads rx_MedtelQ rows into dgvMedtel for a date range and two combo filters, and toggles each
 * row's "select" checkbox and highlight colour. It then acts on the ticked rows: builds a JSON
 * request to the Url in Rx_NexiptelSetting, sends through MedtelConnect.SendMessageToServer, flags
 * RX_Process rows, deletes rx_MedtelQ rows, or hands a RefillAction array to the parent ProcessRx
 * form. The fields arrrxid, arrRx, frmRx, dtSuccLog and drSucc are shared with the rest of the
 * partial class, and handing rows to frmRx closes this form. After a send or delete, the matching
 * search handler runs again so the grid shows the new flags.
 */
namespace BelmeRix.HL7
{
    using GARLADOR;
    using GARLADOR.BLL;
    using System;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;

    public partial class HL7IncomingMsgQueue : Form
    {
        /// <summary>
        /// Search button for the Medtel tab. It passes both date pickers to getMedtelData with
        /// ismsgbox true, so an empty result can show a message, and shows a wait cursor meanwhile.
        /// On failure the error is shown and logged, and focus moves to btnSearch rather than
        /// btnSearchMedtel.
        /// </summary>
        private void btnSearchMedtel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both dates are formatted as MM/dd/yyyy because getMedtelData pastes them
                // straight into CONVERT(datetime, '...') in the SQL text. The time part of each
                // picker is dropped here.
                this.getMedtelData(true, this.dtpMedtelFrom.Value.ToString("MM/dd/yyyy"), this.dtpMedtelTo.Value.ToString("MM/dd/yyyy"));
                this.btnSearchMedtel.Focus();
                this.btnSearchMedtel.Select();
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "btnSearchMedtel_Click", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                this.btnSearch.Focus();
                this.btnSearch.Select();
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor never stays on after the
                // search.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fills dgvMedtel and the caption of tab page 4 from rx_MedtelQ. The base query limits
        /// rows by CreatedDate between fromDate and toDate, and the combo boxes add extra clauses.
        /// When ismsgbox is false an empty result clears the grid without any message. Errors are
        /// shown but, unlike the button handlers, not written to Errorlog.
        /// </summary>
        private void getMedtelData(bool ismsgbox, string fromDate, string toDate)
        {
            try
            {
                // The caption is reset to zero first, so it stays at zero when the query returns
                // nothing or throws.
                this.tabControl1.TabPages[4].Text = "  Medtel IVR Messages  ( 0 )  ";
                // Every clause added to filter starts with " and " because filter is appended
                // after the WHERE of the base query.
                string filter = "";
                // Message-type combo: index 1, 2 and 3 keep only CmdID 100, 200 and 300, the same
                // codes the query's CASE labels as status, refill and doctor-notification
                // requests. Index 0 or no selection adds no CmdID clause.
                if (this.cmbMedtelMsgType.SelectedIndex == 1)
                {
                    filter = filter + " and isnull(CmdID,'') ='100' ";
                }
                else if (this.cmbMedtelMsgType.SelectedIndex == 2)
                {
                    filter = filter + " and isnull(CmdID,'') ='200' ";
                }
                else if (this.cmbMedtelMsgType.SelectedIndex == 3)
                {
                    filter = filter + " and isnull(CmdID,'') ='300' ";
                }
                // Status combo: index 1 keeps rows whose Saved is not 1, which
                // RefillSettingsMedTel sets. Index 2 keeps rows with Saved = 1. Any other index
                // hides rows with Deleted = 1. The Deleted clause is added only in that last
                // branch, so indexes 1 and 2 do not look at Deleted.
                if (this.cmbMedtelType.SelectedIndex == 1)
                {
                    filter = filter + " and isnull(Saved,0) !='1' ";
                }
                else if (this.cmbMedtelType.SelectedIndex == 2)
                {
                    filter = filter + " and isnull(Saved,0) ='1' ";
                }
                else
                {
                    filter = filter + " and isnull(Deleted,0) !='1' ";
                }
                // SNo numbers rows by recordid descending, and MsgType turns CmdID into a label.
                // Patient and RxID come from the newest Rxv_Process_New row whose RxGroupID or
                // RxSearchID equals RXNum with dashes removed, and are null when none matches.
                // CreatedDate is cut to its date with style 101 before BETWEEN. A row created late
                // on the toDate day therefore compares equal to toDate and is still included.
                string query = "select ROW_NUMBER() over(order by recordid desc) as SNo,recordid,case CmdID when '100' then 'RX Status Request' when '200' then 'RX Refill Request' when '300' then 'Doctor Notification Request' else CmdID end MsgType, (select top 1 PName from Rxv_Process_New where RxGroupID = replace(RXNum, '-', '') or RxSearchID = replace(RXNum, '-', '') order by RecordID desc) Patient, (select top 1 RxID from Rxv_Process_New where RxGroupID = replace(RXNum, '-', '') or RxSearchID = replace(RXNum, '-', '') order by RecordID desc) RxID, CmdID,MsgID,RXNum,AuthID,DeliveryMethod,Request,Response,CreatedDate from rx_MedtelQ  where CONVERT(datetime,convert(varchar(20),CreatedDate,101)) between CONVERT(datetime,'" + fromDate + "') and CONVERT(datetime,'" + toDate + "')";
                // The whole SQL text is the base query followed by filter. It has no ORDER BY, so
                // the grid shows rows in whatever order the database returns them.
                DataTable table = DB.GetData(query + filter);
                if (table.Rows.Count > 0)
                {
                    this.tabControl1.TabPages[4].Text = "  Medtel IVR Messages  ( " + table.Rows.Count + " )  ";
                    this.dgvMedtel.DataSource = table;
                    ClsGeneral.DgvSetting(this.dgvMedtel, true, "Ref,QtyRem", "SNo,Select,PhoneType,UpdatePhone,SendRefReqToPrescriber");
                    // recordid and RxID are hidden but must stay in the query. GetCheckedRxID
                    // reads them later for the refill, edit and delete buttons.
                    this.dgvMedtel.Columns["recordid"].Visible = false;
                    this.dgvMedtel.Columns["RxID"].Visible = false;
                    this.dgvMedtel.Columns["Request"].Visible = false;
                    this.dgvMedtel.Columns["Response"].Visible = false;
                    // If these two assignments throw, the catch runs the same two statements
                    // again. A second failure goes to the outer catch, which shows the message and
                    // leaves the column widths below unset.
                    try
                    {
                        this.dgvMedtel.Columns["SNo"].Width = 30;
                        this.dgvMedtel.Columns["SNo"].HeaderText = "";
                    }
                    catch
                    {
                        this.dgvMedtel.Columns["SNo"].Width = 30;
                        this.dgvMedtel.Columns["SNo"].HeaderText = "";
                    }
                    try
                    {
                        this.dgvMedtel.Columns["Select"].Width = 20;
                        this.dgvMedtel.Columns["Select"].HeaderText = "";
                    }
                    catch
                    {
                        this.dgvMedtel.Columns["Select"].Width = 20;
                        this.dgvMedtel.Columns["Select"].HeaderText = "";
                    }
                    this.dgvMedtel.Columns["MsgType"].Width = 200;
                    this.dgvMedtel.Columns["Patient"].Width = 300;
                    this.dgvMedtel.Columns["CmdID"].Width = 100;
                    this.dgvMedtel.Columns["MsgID"].Width = 300;
                    this.dgvMedtel.Columns["RXNum"].Width = 100;
                    this.dgvMedtel.Columns["RXNum"].HeaderText = "Rx#";
                    this.dgvMedtel.Columns["AuthID"].Width = 100;
                    this.dgvMedtel.Columns["DeliveryMethod"].Width = 150;
                    this.dgvMedtel.Columns["CreatedDate"].Width = 150;
                    this.dgvMedtel.Columns["CreatedDate"].HeaderText = "Date";
                }
                else
                {
                    // A message appears only when the caller asked for one and the Medtel tab
                    // (index 4) is on screen. The grid is cleared in both cases, so stale rows
                    // never remain after an empty search.
                    if (ismsgbox && (this.tabControl1.SelectedIndex == 4))
                    {
                        Validation.v.MsgBox("No Medtel IVR Messages Found.");
                    }
                    this.dgvMedtel.DataSource = null;
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Sends the ticked rows of dgvPrescriptionDueForRefill as outgoing requests. It first
        /// checks the first row of Rx_NexiptelSetting in order: the row exists, Active is "1",
        /// apiKey is not blank and Url is not blank. The first check that fails shows its message
        /// and nothing is sent. Each ticked row is then posted with NexIPTelRequest and flagged in
        /// RX_Process with NexiptelOutgoingRequestDueForRefill = 1.
        /// </summary>
        private void btnSendWaitingBinDFR_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = DB.GetData("select * from Rx_NexiptelSetting");
                if (!(table.Rows.Count > 0))
                {
                    Validation.v.MsgBox("nexiptel setting is not found in rx settings.");
                }
                else if (table.Rows[0]["Active"].ToString().Trim() != "1")
                {
                    Validation.v.MsgBox("nexiptel setting is not Active in rx settings.");
                }
                else if (table.Rows[0]["apiKey"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("nexiptel apikey setting is not found in rx settings.");
                }
                else if (table.Rows[0]["Url"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("nexiptel url setting is not found in rx settings.");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    string request = "";
                    bool flag = false;
                    // Each row has its own try. A row whose cells are null or whose fill date will
                    // not parse shows a message, and the loop goes on with the next row.
                    foreach (DataGridViewRow row in (IEnumerable)this.dgvPrescriptionDueForRefill.Rows)
                    {
                        try
                        {
                            // A null or false "select" value converts to false, so unticked rows
                            // are skipped.
                            if (!Convert.ToBoolean(row.Cells["select"].Value))
                            {
                                continue;
                            }
                            // The JSON body is built by string concatenation, one outgoing request
                            // per row. Dashes are removed from the phone number ("12-34" becomes
                            // "1234"), and first and last names are lowercased. The last fill date
                            // is parsed and rewritten as yyyyMMdd. Messaging preference, drug
                            // type, language and status are fixed values.
                            request = "{ \"apiKey\": \"" + table.Rows[0]["apiKey"].ToString().Trim() +
                                      "\", \"outgoingRequests\": [ {  \"transactionType\": \"PrescriptionDueForRefill\", \"phoneNumber\": \"" + row.Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim() +
                                      "\",  \"firstName\": \"" + row.Cells["firstName"].Value.ToString().ToLower().Trim() +
                                      "\", \"lastName\": \"" + row.Cells["lastName"].Value.ToString().ToLower().Trim() +
                                      "\",  \"rxNumber\": \"" + row.Cells["rxNumber"].Value.ToString().Trim() +
                                      "\", \"messagingPreference\": \"CALL\",  \"DrugType\": \"Prescription\", \"preferredLanguage\": \"ENG\", \"status\": \"OK\",  \"lastPrescriptionFillDate\": \"" + Convert.ToDateTime(row.Cells["lastPrescriptionFillDate"].Value.ToString().Trim()).ToString("yyyyMMdd") +
                                      "\" } ]}";
                            // The request goes out before the RX_Process update. If the send
                            // throws, the row is not flagged and flag stays unchanged for it.
                            WebServiceCall.NexIPTelRequest(table.Rows[0]["Url"].ToString().Trim(), request);
                            // Single quotes in RecordID are doubled because the value is placed
                            // inside a quoted SQL literal.
                            DB.GetData("update RX_Process set NexiptelOutgoingRequestDueForRefill=1 where RecordID='" + row.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                            flag = true;
                        }
                        catch (Exception exception)
                        {
                            Validation.v.MsgBox(exception.Message);
                        }
                    }
                    // flag is true once at least one row was sent and flagged. Only then is the
                    // due-for-refill search run again to refresh the grid.
                    if (flag)
                    {
                        this.btnSearchWaitingBinDFR_Click(sender, e);
                    }
                }
            }
            catch (Exception exception2)
            {
                Validation.v.MsgBox(exception2.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "btnSendWaitingBinDFR_Click", exception2.Message, exception2, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // This handler uses Cursor.Current for the wait cursor rather than the form's
                // Cursor property.
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Any click on a data cell flips that row's "select" value, whichever column was clicked.
        /// Every row is then recoloured: the select and SNo cells get GridSNoColor when ticked and
        /// GridSNoEmptyColor otherwise.
        /// </summary>
        private void dgvMedtel_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Header clicks report -1 for the row or column. They toggle nothing, but the
                    // recolouring loop below still runs.
                    if ((e.ColumnIndex > -1) && (e.RowIndex > -1))
                    {
                        this.dgvMedtel.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(this.dgvMedtel.Rows[e.RowIndex].Cells["select"].Value);
                    }
                    foreach (DataGridViewRow row in (IEnumerable) this.dgvMedtel.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value))
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Resets the form's Cursor property. The finally block also resets
                    // Cursor.Current, so both are back to the arrow afterwards.
                    this.Cursor = Cursors.Arrow;
                    Errorlog.WriteError("HL7IncomingMsgQueue", "dgvMedtel_CellClick", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    Validation.v.MsgBox(exception.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same toggle-and-recolour handling as dgvMedtel_CellClick, applied to
        /// dgvPrescriptionDueForRefill. Its ticked rows are what btnSendWaitingBinDFR_Click sends.
        /// </summary>
        private void dgvPrescriptionDueForRefill_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if ((e.ColumnIndex > -1) && (e.RowIndex > -1))
                    {
                        this.dgvPrescriptionDueForRefill.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(this.dgvPrescriptionDueForRefill.Rows[e.RowIndex].Cells["select"].Value);
                    }
                    foreach (DataGridViewRow row in (IEnumerable) this.dgvPrescriptionDueForRefill.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value))
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.Cursor = Cursors.Arrow;
                    Errorlog.WriteError("HL7IncomingMsgQueue", "dgvPrescriptionDueForRefill_CellClick", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    Validation.v.MsgBox(exception.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same toggle-and-recolour handling, applied to dgvPrescriptionReadyForPickup. Its ticked
        /// rows are what btnSendToMedtelPickup_Click sends.
        /// </summary>
        private void dgvPrescriptionReadyForPickup_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if ((e.ColumnIndex > -1) && (e.RowIndex > -1))
                    {
                        this.dgvPrescriptionReadyForPickup.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(this.dgvPrescriptionReadyForPickup.Rows[e.RowIndex].Cells["select"].Value);
                    }
                    foreach (DataGridViewRow row in (IEnumerable) this.dgvPrescriptionReadyForPickup.Rows)
                    {
                        if (Convert.ToBoolean(row.Cells["select"].Value))
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        }
                        else
                        {
                            row.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            row.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.Cursor = Cursors.Arrow;
                    Errorlog.WriteError("HL7IncomingMsgQueue", "dgvPrescriptionReadyForPickup_CellClick", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    Validation.v.MsgBox(exception.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Double-clicking a phoneNumber cell offers to call the patient through
        /// ClsGeneral.PostClickToCallRequest. The ColumnIndex &gt; 0 test skips the first column.
        /// The number, with dashes removed, must be at least 10 characters: "12-345-678" becomes
        /// "12345678", which has 8 and is rejected. A null cell value throws on ToString, and the
        /// catch shows and logs it.
        /// </summary>
        private void dgvPrescriptionReadyForPickup_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex > 0) && (e.RowIndex > -1))
                {
                    if (this.dgvPrescriptionReadyForPickup.Columns[e.ColumnIndex].Name.ToLower().Trim() == "phonenumber")
                    {
                        if (this.dgvPrescriptionReadyForPickup.Rows[e.RowIndex].Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim().Length < 10)
                        {
                            Validation.v.MsgBox("Invalid Patient Phone Number.");
                        }
                        else if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this patient ?") == DialogResult.Yes)
                        {
                            ClsGeneral.PostClickToCallRequest(this.dgvPrescriptionReadyForPickup.Rows[e.RowIndex].Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "dgvPrescriptionReadyForPickup_CellDoubleClick", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same phone-cell double-click handling as the ready-for-pickup grid, applied to
        /// dgvPrescriptionDueForRefill.
        /// </summary>
        private void dgvPrescriptionDueForRefill_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if ((e.ColumnIndex > 0) && (e.RowIndex > -1))
                {
                    if (this.dgvPrescriptionDueForRefill.Columns[e.ColumnIndex].Name.ToLower().Trim() == "phonenumber")
                    {
                        if (this.dgvPrescriptionDueForRefill.Rows[e.RowIndex].Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim().Length < 10)
                        {
                            Validation.v.MsgBox("Invalid Patient Phone Number.");
                        }
                        else if (Validation.v.MsgBoxWarningYesNo("Do you wanna call this patient ?") == DialogResult.Yes)
                        {
                            ClsGeneral.PostClickToCallRequest(this.dgvPrescriptionDueForRefill.Rows[e.RowIndex].Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim());
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "dgvPrescriptionDueForRefill_CellDoubleClick", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Gets the RxID values of the ticked dgvMedtel rows as one comma-separated string and
        /// passes them to RefillSettingsMedTel. An empty string means nothing usable was ticked,
        /// and focus moves to button11, the select-all button.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            try
            {
                string str = ClsGeneral.GetCheckedRxID(this.dgvMedtel, "select", "RxID");
                if (str == "")
                {
                    Validation.v.MsgBox("No Record Selected");
                    this.button11.Focus();
                    this.button11.Select();
                }
                else
                {
                    this.RefillSettingsMedTel(str);
                }
            }
            catch (Exception exception)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "button10_Click", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exception.Message);
                this.btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Opens the ticked Medtel rows in the parent ProcessRx form with OpenMode 4 after marking
        /// each rx_MedtelQ row as Saved. The k-th id in Newstr is paired by position with the k-th
        /// recordid from the same grid. If recordIds has fewer entries, the index error is
        /// swallowed and that row is not marked Saved.
        /// </summary>
        public void RefillSettingsMedTel(string Newstr)
        {
            try
            {
                string recordIds = "";
                recordIds = ClsGeneral.GetCheckedRxID(this.dgvMedtel, "select", "recordid");
                string[] strArray = recordIds.Split(new char[] { ',' });
                this.arrrxid = null;
                this.arrrxid = Newstr.Split(new char[] { ',' });
                // arrRx has one slot per id, but only qualifying ids fill it, from index 0 upward.
                // For Newstr "12,,0" the array has three slots: only "12" fills arrRx[0], and
                // slots 1 and 2 stay null.
                this.arrRx = new RefillAction[this.arrrxid.Length];
                int index = 0;
                int num2 = 0;
                foreach (string str2 in Newstr.Split(new char[] { ',' }))
                {
                    try
                    {
                        try
                        {
                            // Setting Saved = 1 is what drops the row from the "not saved" view
                            // (status index 1) in getMedtelData. Any failure of this update is
                            // ignored.
                            DB.GetData("update rx_MedtelQ set Saved=1 where RecordID='" + strArray[num2].Replace("'", "''") + "'");
                        }
                        catch
                        {
                        }
                        num2++;
                        // Only ids that are numeric and greater than zero become a RefillAction.
                        // Blank, zero or non-numeric ids are skipped, and a conversion error lands
                        // in the empty catch.
                        if (ClsGeneral.IsNumeric(str2) && (Convert.ToDouble(str2) > 0.0))
                        {
                            this.arrRx[index] = new RefillAction();
                            this.arrRx[index].OpenMode = "4";
                            this.arrRx[index].RxRecordIDForEdit = str2;
                            index++;
                        }
                    }
                    catch
                    {
                    }
                }
                // Split always returns at least one element, so this length is not zero here. The
                // null check inside the loop decides whether anything is opened.
                if (this.arrRx.Length != 0)
                {
                    if (this.frmRx == null)
                    {
                        // The cast expects the form to be hosted inside a ProcessRx. The result is
                        // cached in frmRx for later calls.
                        this.frmRx = (ProcessRx) this.ParentForm;
                    }
                    this.frmRx.panel__1.BringToFront();
                    // Only the first non-null action is loaded, because of the break, but the
                    // whole arrRx is passed as ArrRxIDs. This form is closed before frmRx is set
                    // up, and the frmRx field still holds the parent afterwards.
                    foreach (RefillAction action in this.arrRx)
                    {
                        if (action != null)
                        {
                            base.Close();
                            this.frmRx.OpenMode = Convert.ToInt32(action.OpenMode);
                            this.frmRx.FromProfile = 1;
                            this.frmRx.RxRecordIDForEdit = action.RxRecordIDForEdit;
                            this.frmRx.ArrRxIDs = this.arrRx;
                            this.frmRx.RxRecordIDForCompare = action.RxRecordIDForEdit;
                            GlobalData.GlobalVariables.ControlRemoved = false;
                            this.frmRx.LoadRxForm();
                            this.frmRx.SetCursor(false);
                            break;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "RefillSettingsMedTel", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Ticks every row in dgvMedtel.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            this.selallMedTel(true);
        }

        /// <summary>
        /// Sets the checkbox on every dgvMedtel row to Mysel and applies the same colours that the
        /// cell-click handler uses for ticked and unticked rows.
        /// </summary>
        private void selallMedTel(bool Mysel)
        {
            try
            {
                foreach (DataGridViewRow row in (IEnumerable) this.dgvMedtel.Rows)
                {
                    row.Cells["Select"].Value = Mysel;
                    row.Cells["select"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                    row.Cells["SNo"].Style.BackColor = Mysel ? ClsGeneral.GridSNoColor : ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception exception)
            {
                Errorlog.WriteError("HL7IncomingMsgQueue", "selallMedTel", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exception.Message);
            }
        }

        /// <summary>
        /// Clears the tick on every row in dgvMedtel.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            this.selallMedTel(false);
        }

        /// <summary>
        /// Opens the ticked Medtel rows by RxID in the parent ProcessRx with OpenMode 2. Unlike
        /// RefillSettingsMedTel, it does not mark rx_MedtelQ rows as Saved, and it calls LoadRxForm
        /// before closing this form. It always reads arrRx[0], so if the first id does not qualify,
        /// that slot is null and the access throws; the catch logs it.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            try
            {
                string txtrecivedFax = "";
                txtrecivedFax = ClsGeneral.GetCheckedRxID(this.dgvMedtel, "select", "RxID");
                if (txtrecivedFax == "")
                {
                    Validation.v.MsgBox("No Record Selected");
                    this.button11.Focus();
                    this.button11.Select();
                }
                else
                {
                    this.arrrxid = null;
                    this.arrrxid = txtrecivedFax.Split(new char[] { ',' });
                    this.arrRx = new RefillAction[this.arrrxid.Length];
                    int index = 0;
                    foreach (string str2 in this.arrrxid)
                    {
                        try
                        {
                            if (ClsGeneral.IsNumeric(str2) && (Convert.ToDouble(str2) > 0.0))
                            {
                                this.arrRx[index] = new RefillAction();
                                this.arrRx[index].OpenMode = "2";
                                this.arrRx[index].RxRecordIDForEdit = str2;
                                index++;
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (this.arrRx.Length != 0)
                    {
                        if (this.frmRx == null)
                        {
                            this.frmRx = (ProcessRx) this.ParentForm;
                        }
                        this.frmRx.OpenMode = 2;
                        this.frmRx.FromProfile = 1;
                        this.frmRx.RxRecordIDForEdit = this.arrRx[0].RxRecordIDForEdit;
                        this.frmRx.ArrRxIDs = this.arrRx;
                        this.frmRx.RxRecordIDForCompare = this.arrRx[0].RxRecordIDForEdit;
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        this.frmRx.LoadRxForm();
                        base.Close();
                        this.frmRx.SetCursor(false);
                    }
                }
            }
            catch (Exception exception)
            {
                Errorlog.WriteError("HL7InvomingMsgQueue", "button9_Click", exception.Message, exception, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exception.Message);
                this.btnSelectAll.Focus();
            }
        }

        /// <summary>
        /// Sends the ticked dgvPrescriptionReadyForPickup rows through
        /// MedtelConnect.SendMessageToServer. It first checks that the first row of
        /// Rx_MedtelSetting exists, Active is "1", and SendToIP and SendToPortNo are not blank.
        /// Each attempted row goes into dtSuccLog with the response text, and that log is shown
        /// once the loop ends.
        /// </summary>
        private void btnSendToMedtelPickup_Click(object sender, EventArgs e)
        {
            try
            {
                DataTable table = DB.GetData("select * from Rx_MedtelSetting");
                if (!(table.Rows.Count > 0))
                {
                    Validation.v.MsgBox("Medtel setting is not found in rx settings.");
                }
                else if (table.Rows[0]["Active"].ToString().Trim() != "1")
                {
                    Validation.v.MsgBox("Medtel setting is not Active in rx settings.");
                }
                else if (table.Rows[0]["SendToIP"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Medtel SendToIP setting is not found in rx settings.");
                }
                else if (table.Rows[0]["SendToPortNo"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Medtel SendToPortNo setting is not found in rx settings.");
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    bool flag = false;
                    string response = "";
                    Properties.Classes.MedtelConnect connect = new Properties.Classes.MedtelConnect();
                    // A new log table is built on each click. It is set back to null at the end
                    // once at least one row has been processed.
                    this.dtSuccLog = new DataTable("SuccLogDetails");
                    this.dtSuccLog.Columns.Add("SNo", typeof(string));
                    this.dtSuccLog.Columns.Add("Patient", typeof(string));
                    this.dtSuccLog.Columns.Add("Message", typeof(string));
                    foreach (DataGridViewRow row in (IEnumerable)this.dgvPrescriptionReadyForPickup.Rows)
                    {
                        try
                        {
                            if (!Convert.ToBoolean(row.Cells["select"].Value))
                            {
                                continue;
                            }
                            // response is cleared for each row, so a send that never fills it
                            // cannot show the previous row's text.
                            response = "";

                            // The log shows the patient as "Last,First".
                            string pName = row.Cells["lastName"].Value.ToString().Trim() + "," +
                                           row.Cells["firstName"].Value.ToString().Trim();
                            // The arguments are the RecordID, the phone number without dashes,
                            // last name, first name, the lowercased rxNumber, and two fixed "1"
                            // values. The response text comes back by ref.
                            // RX_Process.NexiptelOutgoingRequest is set only when the call returns
                            // true.
                            if (connect.SendMessageToServer(
                                row.Cells["RecordID"].Value.ToString().ToLower().Trim(),
                                row.Cells["phoneNumber"].Value.ToString().Replace("-", "").Trim(),
                                row.Cells["lastName"].Value.ToString().Trim(),
                                row.Cells["firstName"].Value.ToString().Trim(),
                                row.Cells["rxNumber"].Value.ToString().ToLower().Trim(),
                                "1", "1", ref response))
                            {
                                DB.GetData("update RX_Process set NexiptelOutgoingRequest=1 where RecordID='" + row.Cells["RecordID"].Value.ToString().Trim().Replace("'", "''") + "'");
                            }
                            this.drSucc = this.dtSuccLog.NewRow();
                            // Count is read before the row is added, so the first log row gets SNo
                            // 1, the second 2, and so on.
                            this.drSucc["SNo"] = this.dtSuccLog.Rows.Count + 1;
                            this.drSucc["Patient"] = pName.Trim();
                            this.drSucc["Message"] = response;
                            this.dtSuccLog.Rows.Add(this.drSucc);
                            // flag is set even when SendMessageToServer returned false. A failed
                            // send still gives a log row and a refresh.
                            flag = true;
                        }
                        catch (Exception exception)
                        {
                            Validation.v.MsgBox(exception.Message);
                        }
                    }
                    if (flag)
                    {
                        // Refreshes the ready-for-pickup list through btnSearchWaitingBin_Click
                        // before the report is shown.
                        this.btnSearchWaitingBin_Click(sender, e);
                        if (this.dtSuccLog.Rows.Count > 0)
                        {
                            // The report popup receives dtSuccLog as its grid source and is
                            // disposed when the using block ends.
                            using (BelmeRix.TransferIn.ShowTransfereLog log = new BelmeRix.TransferIn.ShowTransfereLog())
                            {
                                ClsGeneral.MDIFormSetting(log);
                                log.dgvShowLogDetails.DataSource = this.dtSuccLog;
                                log.FromWhichForm = "IVR";
                                log.lblHeader.Text = "Message Sent Report : ";
                                ClsGeneral.BackGroundPopup(log);
                            }
                        }
                        this.dtSuccLog = null;
                    }
                }
            }
            catch (Exception exception2)
            {
                Validation.v.MsgBox(exception2.Message);
                Errorlog.WriteError("HL7IncomingMsgQueue", "btnSendToMedtelPickup_Click", exception2.Message, exception2, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Deletes the ticked dgvMedtel rows from rx_MedtelQ after a password check.
        /// VerifyCredential starts with resp false, and unless the dialog sets it true the method
        /// returns before anything is deleted. Errors are shown but not written to Errorlog.
        /// </summary>
        private void btnDeleteMedtel_Click(object sender, EventArgs e)
        {
            try
            {
                using (GARLADOR.Inventory.VerifyCredential credential = new GARLADOR.Inventory.VerifyCredential())
                {
                    credential.resp = false;
                    credential.UserType = "1";
                    ClsGeneral.FormSetting(credential);
                    credential.txtPassword1.Focus();
                    credential.txtPassword1.Select();
                    credential.lblVerify____________.Text = "Please verify password for 'delete record.....'";
                    ClsGeneral.BackGroundPopup(credential);
                    if (!credential.resp)
                    {
                        return;
                    }
                }
                string text = ClsGeneral.GetCheckedRxID(this.dgvMedtel, "select", "recordid");
                if (text == "")
                {
                    Validation.v.MsgBox("No Record Selected");
                    this.btnSelectAll.Focus();
                }
                else
                {
                    bool flag = false;
                    // Blank entries are skipped, and a failure on one id is ignored so the other
                    // deletes still run.
                    foreach (string str4 in text.Split(new char[] { ',' }))
                    {
                        try
                        {
                            if (str4.Trim() != "")
                            {
                                // This removes the row itself, while getMedtelData's default view
                                // only hides rows whose Deleted flag is 1.
                                DB.GetData("delete from rx_MedtelQ where recordid='" + str4.Trim().Replace("'", "''") + "'");
                                flag = true;
                            }
                        }
                        catch
                        {
                        }
                    }
                    // flag means at least one delete statement ran without throwing. The refresh
                    // passes ismsgbox true, so an empty result on the Medtel tab shows its message
                    // after the success message.
                    if (flag)
                    {
                        Validation.v.MsgBox("record deleted successfully.");
                        this.btnSearchMedtel_Click(sender, e);
                    }
                }
            }
            catch (Exception exception)
            {
                Validation.v.MsgBox(exception.Message);
            }
        }
    }
}

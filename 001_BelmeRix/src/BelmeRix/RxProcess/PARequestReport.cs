/*
 * Lists rows of the Rx_CMMPARequest table in a grid, filtered either by an Rx number or by a
 * created-date range, plus a request-status choice, and lets the user mark selected rows as
 * answered or open a row's stored response. The constructor checks user rights before building the
 * form. Load sets default filters and then calls GetPARequestData, which search, refresh and
 * status update all reuse to rebuild the grid, with DgvHisWidth formatting it. Cell clicks toggle
 * a per-row Select flag that btnUpdateStatus_Click reads, and a View click opens the stored
 * response as a web address or parses it as JSON for a CMMActionPopup. Refresh first applies
 * remote callback rows to local requests, then reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using BelmeRix.GARLADORWebRef;
using BelmeRix.PopUp;
using GlobalData;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BelmeRix.RxProcess
{
    public partial class PARequestReport : Form
    {
        /// <summary>
        /// Holds the rights level returned by CheckUserRights; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Scratch result shared by the Enter and Leave color handlers; each call overwrites it.
        /// </summary>
        private Control[] Allctrls = null;
        /// <summary>
        /// When a caller sets this before the form loads, Load copies it into the Rx search box, so
        /// the first query searches by that Rx instead of by date.
        /// </summary>
        public string RxPrintidID = "";
        public PARequestReport()
        {
            try
            {
                // The rights check runs before InitializeComponent, so on failure no controls are
                // created and Close is requested on an empty form; Tag keeps the boxed bool
                // result.
                Tag = CheckUserRights();
                if (!(bool)Tag)
                {
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("PARequestReport", "PARequestReport", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("472");
                // Any value other than the two accepted levels, including an empty string, counts
                // as no access.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control, so a read-only user sees
                    // the grid but cannot search, select, update or cancel through the controls.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.ErrorMsgBox(ex.Message);
                Errorlog.WriteError("PARequestReport", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        #region Control Color
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up again by name across all nested controls and colors the first
            // match, which is the sender itself when control names are unique.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover look, so tabbing and hovering
        /// highlight the same way.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to whether it is currently enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

        }

        #endregion

        private void PARequestReport_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is "All" in the designer's item list, so the first load applies no
                // status filter.
                cmbRequestStatus.SelectedIndex = 0;
                // Default window is the two months up to the current date; for example, a current
                // date of 06/18 gives 04/18 to 06/18.
                DtpFromDate.Value = GlobalVariables.CurrentDate.AddMonths(-2);
                DtpToDate.Value = GlobalVariables.CurrentDate;
                if (RxPrintidID != "")
                {
                    txtSearchRx.Text = RxPrintidID.Trim();
                }
                // False suppresses the "Record Not Found." box, so an empty queue on opening shows
                // only an empty grid.
                GetPARequestData(false);
            }
            catch (Exception Ex)
            {
               v.MsgBox(Ex.Message);
            }
            finally
            {
                // Runs even when loading fails, so focus always ends on Cancel.
                btnClose.Focus();
                btnClose.Select();
            }
        }

        private void GetPARequestData(bool ShowMsg)
        {
            try
            {

                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();


                string sqlstr = "";
                // Index 1 (Pending) treats a null IsResponse as 0, so rows never answered count as
                // pending; index 2 (Completed) needs IsResponse exactly 1; index 0 adds no clause.
                if (cmbRequestStatus.SelectedIndex == 1)
                    sqlstr = " and isnull(Rx_CMMPARequest.IsResponse,0)!=1 ";
                else if (cmbRequestStatus.SelectedIndex == 2)
                    sqlstr = " and isnull(Rx_CMMPARequest.IsResponse,0)=1 ";

                // A non-blank Rx search takes precedence and the date range is ignored; the status
                // clause still applies in both branches.
                if (txtSearchRx.Text.Trim() != "")
                {
                    // Dashes and the word "Deleted" are stripped and quotes doubled before
                    // conversion to bigint, so "12-345" is sent as 12345; text that is still not
                    // numeric fails in the database and the error lands in the catch below. SNo
                    // numbers rows by descending RecordID so the newest request is 1, and the
                    // literal View column gives each row a clickable cell.
                    dt = DB.GetData("select row_number() over (order by Rx_CMMPARequest.recordid desc) as 'SNo',RxPrintID as 'Rx#',rxv_process.pname Patient,rxv_process.PrescriberName Prescriber, rxv_process.Drug_Name Drug,case Rx_CMMPARequest.FaxSent when 1 then 'Y' else 'N' end as FaxSent, Rx_CMMPARequest.Event_Key,Rx_CMMPARequest.Message,Rx_CMMPARequest.Request_ID,Rx_CMMPARequest.AuthNo AuthNo,Rx_CMMPARequest.RecordID, Rx_CMMPARequest.RxID,Rx_CMMPARequest.ClaimID,Rx_CMMPARequest.IsPARequestSent, Rx_CMMPARequest.PAResponse,Rx_CMMPARequest.CreatedDate,Rx_CMMPARequest.IsResponse,'View' as 'View'  from Rx_CMMPARequest left join rxv_process on rxv_process.recordid=Rx_CMMPARequest.rxid  where isnull(Rx_CMMPARequest.RxID,0) in (select Recordid from rx_process where RxSearchID=convert(bigint,'" + txtSearchRx.Text.Replace("-", "").Replace("Deleted", "").Replace("'", "''").Trim() + "')) " + sqlstr + "");
                }
                else
                {
                    // CreatedDate is cut to its day through style 101 before the inclusive
                    // BETWEEN, so a row created 06/18 at 15:30 compares as 06/18 and is kept when
                    // the To date is 06/18.
                    dt = DB.GetData("select row_number() over (order by Rx_CMMPARequest.recordid desc) as 'SNo',RxPrintID as 'Rx#',rxv_process.pname Patient,rxv_process.PrescriberName Prescriber, rxv_process.Drug_Name Drug,case Rx_CMMPARequest.FaxSent when 1 then 'Y' else 'N' end as FaxSent, Rx_CMMPARequest.Event_Key,Rx_CMMPARequest.Message,Rx_CMMPARequest.Request_ID,Rx_CMMPARequest.AuthNo AuthNo,Rx_CMMPARequest.RecordID, Rx_CMMPARequest.RxID,Rx_CMMPARequest.ClaimID,Rx_CMMPARequest.IsPARequestSent,Rx_CMMPARequest.PAResponse,Rx_CMMPARequest.CreatedDate,Rx_CMMPARequest.IsResponse,'View' as 'View'  from Rx_CMMPARequest left join rxv_process on rxv_process.recordid=Rx_CMMPARequest.rxid  where (convert(datetime,convert(varchar(20),Rx_CMMPARequest.CreatedDate,101)) between CONVERT(datetime,'" + DtpFromDate.Value.ToString("MM/dd/yyyy") + "') and CONVERT(datetime,'" + DtpToDate.Value.ToString("MM/dd/yyyy") + "')) " + sqlstr + "");
                }
                // Formatting runs only when rows exist; DgvHisWidth names columns that exist only
                // on a bound result.
                if (dt.Rows.Count > 0)
                {
                    dgvHistory.DataSource = dt;
                    DgvHisWidth();
                    btnClose.Focus();
                    btnClose.Select();
                }
                else
                {
                    // Clearing the source drops the previous result, so an empty search never
                    // leaves stale rows on screen.
                    dgvHistory.DataSource = null;
                    if (ShowMsg) v.MsgBox("Record Not Found.");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PARequestReport", "GetPARequestData", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }

        private void DgvHisWidth()
        {
            try
            {
                // Every column looked up below must exist after this call; a missing name throws,
                // and the remaining widths and dgvColour are skipped, with the error logged and
                // shown.
                ClsGeneral.DgvSetting(dgvHistory, true, "", "SNo,View,FaxSent");
                dgvHistory.Columns["RecordID"].Visible = false;
                dgvHistory.Columns["RxID"].Visible = false;
                dgvHistory.Columns["ClaimID"].Visible = false;
                dgvHistory.Columns["IsPARequestSent"].Visible = false;
                dgvHistory.Columns["IsResponse"].Visible = false;
                // The grid must be editable so the Select flag can be toggled; the hidden
                // RecordID, RxID, ClaimID, IsPARequestSent and IsResponse columns still carry
                // data, and RxID is read by btnUpdateStatus_Click.
                dgvHistory.ReadOnly = false;
                dgvHistory.Columns["Select"].Width = 20;
                dgvHistory.Columns["Select"].HeaderText = "";
                dgvHistory.Columns["SNo"].Width = 35;
                dgvHistory.Columns["SNo"].HeaderText = "";
                dgvHistory.Columns["Rx#"].Width = 70;
                dgvHistory.Columns["Patient"].Width = 100;
                dgvHistory.Columns["Prescriber"].Width = 100;
                dgvHistory.Columns["Drug"].Width = 120;
                dgvHistory.Columns["FaxSent"].Width = 50;
                dgvHistory.Columns["Event_Key"].Width = 160;
                dgvHistory.Columns["Event_Key"].HeaderText = "Status";
                dgvHistory.Columns["Message"].Width = 350;
                dgvHistory.Columns["Request_ID"].Width = 80;
                dgvHistory.Columns["Request_ID"].HeaderText = "PA_Key";
                dgvHistory.Columns["AuthNo"].Width = 80;
                dgvHistory.Columns["PAResponse"].Width = 50;
                dgvHistory.Columns["CreatedDate"].Width = 110;
                dgvHistory.Columns["CreatedDate"].HeaderText = "Date";
                dgvHistory.Columns["View"].Width = 40;
                dgvColour();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "DgvWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Rewrites each View cell's text and paints it red; any failure, such as a missing View
        /// column, is ignored.
        /// </summary>
        public void dgvColour()
        {
            try
            {
                foreach (DataGridViewRow r in dgvHistory.Rows)
                {
                    r.Cells["View"].Value = "View";
                    r.Cells["View"].Style.BackColor = Color.Red;
                }
            }
            catch
            {
            }
        }

        private void dgvHistory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Negative indexes mean a header was clicked, which neither toggles selection nor
                // opens a response.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Convert.ToBoolean of a null cell gives false, so the first click on a row
                    // sets it to true and the next clears it; a click on any cell, View included,
                    // toggles the row.
                    dgvHistory.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvHistory.Rows[e.RowIndex].Cells["select"].Value);
                    if (Convert.ToBoolean(dgvHistory.Rows[e.RowIndex].Cells["select"].Value))
                    {
                        dgvHistory.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvHistory.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dgvHistory.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dgvHistory.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                        dgvHistory.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    }

                    // Only a cell whose text is "view" in any case opens the response; a null cell
                    // value throws here and is reported by the outer catch.
                    if (dgvHistory.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().ToLower().Trim() == ("View").ToLower().Trim())
                    {
                        try
                        {
                            string paResponse = dgvHistory.Rows[e.RowIndex].Cells["PAResponse"].Value.ToString().Trim();
                            Uri responseUri;
                            // Only absolute http or https addresses are opened in the default
                            // handler; anything else throws FormatException so the catch below
                            // treats the text as JSON instead.
                            if (!Uri.TryCreate(paResponse, UriKind.Absolute, out responseUri)
                                || (responseUri.Scheme != Uri.UriSchemeHttp && responseUri.Scheme != Uri.UriSchemeHttps))
                            {
                                throw new FormatException();
                            }
                            System.Diagnostics.Process.Start(responseUri.AbsoluteUri);
                        }
                        catch
                        {
                            string primary_action_button_label = "";
                            string primary_action_description = "";
                            string primary_action_url = "";
                            string info_button_label = "";
                            string info_description = "";
                            string info_url = "";
                            string cancel_button_label = "";
                            string cancel_description = "";
                            string cancel_url = "";
                            string start_button_label = "";
                            string start_description = "";
                            string start_url = "";
                            string message = "";
                            string status = "";
                            string urls = "";
                            try
                            {
                                // The message, status and urls properties are required; if the
                                // text is not JSON or any of them is absent, the raw response is
                                // shown in a message box and the popup code below still runs.
                                JObject DeserializedResult = JObject.Parse(dgvHistory.Rows[e.RowIndex].Cells["PAResponse"].Value.ToString().Trim());
                                message = DeserializedResult["message"].ToString();
                                status = DeserializedResult["status"].ToString();
                                urls = DeserializedResult["urls"].ToString();
                                try
                                {
                                    // The actions object and each of its info, cancel and start
                                    // entries are read in separate try blocks, so a missing or
                                    // malformed entry leaves only its own three strings empty.
                                    JObject actions = (JObject)DeserializedResult["actions"];
                                    if (actions.Count >= 1)
                                    {
                                        try
                                        {
                                            JObject info = (JObject)actions["info"];
                                            if (info.Count >= 1)
                                            {
                                                info_button_label = info["button_label"].ToString().Trim();
                                                info_description = info["description"].ToString().Trim();
                                                info_url = info["url"].ToString().Trim();
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            JObject cancel = (JObject)actions["cancel"];
                                            if (cancel.Count >= 1)
                                            {
                                                cancel_button_label = cancel["button_label"].ToString().Trim();
                                                cancel_description = cancel["description"].ToString().Trim();
                                                cancel_url = cancel["url"].ToString().Trim();
                                            }
                                        }
                                        catch
                                        {
                                        }
                                        try
                                        {
                                            JObject start = (JObject)actions["start"];
                                            if (start.Count >= 1)
                                            {
                                                start_button_label = start["button_label"].ToString().Trim();
                                                start_description = start["description"].ToString().Trim();
                                                start_url = start["url"].ToString().Trim();
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                try
                                {
                                    // Only the url of primary_action is used afterwards, to decide
                                    // whether the popup is shown.
                                    JObject primary_action = (JObject)DeserializedResult["primary_action"];
                                    if (primary_action.Count >= 1)
                                    {
                                        primary_action_button_label = primary_action["button_label"].ToString().Trim();
                                        primary_action_description = primary_action["description"].ToString().Trim();
                                        primary_action_url = primary_action["url"].ToString().Trim();
                                    }
                                }
                                catch
                                {
                                }
                            }
                            catch
                            {
                                v.MsgBox(dgvHistory.Rows[e.RowIndex].Cells["PAResponse"].Value.ToString().Trim());
                            }
                            // The popup opens whenever that url lacks "html" in any case,
                            // including when it stayed empty; for example, a primary_action url
                            // ending in form.html opens no popup.
                            if (!primary_action_url.ToLower().Contains("html"))
                            {
                                CMMActionPopup actionPopup = new CMMActionPopup();
                                // The popup's primary action gets a fixed label and description
                                // and takes its address from the urls property, not from
                                // primary_action.
                                actionPopup.PrimaryAcction_button_label = "Primary Action";
                                actionPopup.PrimaryAcction_Desc = "View";
                                actionPopup.PrimaryAcction_Url = urls;
                                actionPopup.Info_button_label = info_button_label;
                                actionPopup.Info_Desc = info_description;
                                actionPopup.Info_Url = info_url;
                                actionPopup.Cancel_button_label = cancel_button_label;
                                actionPopup.Cancel_Desc = cancel_description;
                                actionPopup.Cancel_Url = cancel_url;
                                actionPopup.Start_button_label = start_button_label;
                                actionPopup.Start_Desc = start_description;
                                actionPopup.Start_Url = start_url;
                                actionPopup.message = message;
                                actionPopup.status = status;
                                ClsGeneral.MDIFormSetting(actionPopup);
                                ClsGeneral.BackGroundPopup(actionPopup);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("SearchRxHistory", "dgvHistory_CellClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            // True makes an empty result show "Record Not Found.".
            GetPARequestData(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Marks every selected row as answered with the AuthNo text, then reloads the grid.
        /// </summary>
        private void btnUpdateStatus_Click(object sender, EventArgs e)
        {
            try
            {
                bool isupdate = false;
                foreach (DataGridViewRow r in dgvHistory.Rows)
                {
                    try
                    {
                        // A failure on one row is ignored so the other selected rows are still
                        // updated.
                        if (Convert.ToBoolean(r.Cells["Select"].Value) == true)
                        {
                            // The WHERE clause matches on RxID, so every request for the same Rx
                            // is updated, not only the clicked row; a blank AuthNo box stores an
                            // empty string.
                            DB.GetData("update Rx_CMMPARequest set IsResponse=1,AuthNo='" + txtAuthNo.Text.Replace("'", "''").Trim() + "' where RxID='" + r.Cells["RxID"].Value.ToString().Trim() + "'");
                            isupdate = true;
                        }
                    }
                    catch
                    {
                    }
                }
                // Set only after an update statement returns without throwing, so the grid reloads
                // only when at least one row was written.
                if (isupdate)
                {
                    GetPARequestData(false);
                }

            }
            catch
            {

            }

        }

        private void dgvHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Callbacks are applied before the reload, so the grid shows their new status and
            // message.
            GetCMMCallbackStatus();
            GetPARequestData(false);

        }

        public void GetCMMCallbackStatus()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = new DataTable();
                string RxID = "";

                // Fetches this pharmacy's callback rows, matched on GlobalVariables.PHNPI, in
                // ascending RecordID order, so when several callbacks name the same Rx the last
                // one applied wins.
                dt = (new GARLADORWebService()).GetPharmacyStoredata(ClsGeneral.EncodePassword("select * from CMM_Callback where pharmacy_npi ='" + GlobalVariables.PHNPI + "' order by RecordID asc "), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"), ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                if (dt != null)
                {
                    DataTable dt1 = new DataTable();
                    foreach (DataRow row in dt.Rows)
                    {
                        // If anything in this block throws before the delete at its end, that
                        // callback stays in the remote store and is tried again on the next
                        // refresh.
                        try
                        {
                            // Single quotes are removed here because the value goes straight into
                            // the lookup below.
                            RxID = row["rx_number"].ToString().Replace("'", "").Trim();
                            // Blank Rx numbers are skipped before the delete, so such callbacks
                            // are never removed remotely.
                            if (RxID == "")
                            {
                                continue;
                            }
                            // Each local RX_Process row whose RxGroupID equals the callback's
                            // rx_number gets its requests updated; when none match, nothing is
                            // written but the callback is still deleted.
                            dt1 = DB.GetData("select RecordID from RX_Process where RxGroupID='" + RxID + "'");
                            if (dt1.Rows.Count > 0)
                            {
                                foreach (DataRow row1 in dt1.Rows)
                                {
                                    try
                                    {
                                        // Copies the callback's fields into every request for that
                                        // RxID, sets IsResponse to 1 so it counts as Completed,
                                        // and sets IsView to 0.
                                        DB.GetData("update Rx_CMMPARequest set rx_number='" + row["rx_number"].ToString().Replace("'", "''").Trim() + "',event_key='" + row["event_key"].ToString().Replace("'", "''").Trim() + "',message='" + row["message"].ToString().Replace("'", "''").Trim() + "',request_id='" + row["request_id"].ToString().Replace("'", "''").Trim() + "',IsResponse='1',IsView=0 where RxID='" + row1["RecordID"].ToString().Trim() + "'");
                                    }
                                    catch
                                    { }
                                }
                            }
                            (new GARLADORWebService()).GetPharmacyStoredata(ClsGeneral.EncodePassword("delete from CMM_Callback where RecordID ='" + row["RecordID"].ToString().Trim() + "'"), ClsGeneral.EncodePassword("YOUR_SERVICE_USER"), ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {

            }
            finally
            {
                // Every error in this method is swallowed without a message, so a failed fetch
                // leaves the refresh to reload only the local data.
                Cursor.Current = Cursors.Arrow;

            }
        }

    }
}

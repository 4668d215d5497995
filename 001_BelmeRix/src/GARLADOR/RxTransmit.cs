/*
 * Lists prescriptions for claim transmission or reversal and sends one prescription's claim
 * through a claim billing process. BindAllRx loads the Rx list plus two patient summary tables
 * into the grids and tabs, then calls SetPatientRxColumnWidth to hide, size and colour columns and
 * to restore a saved selection. SingleClaimTransmissionProcess builds the request, records it,
 * shows a wait popup, then reads the reply from GlobalData.GlobalVariables.ClaimResponse and
 * updates the claim, verification and inventory data before opening the response form. The CBP,
 * ObjRxTransmission and frmResonse fields carry state between these steps, and the shared global
 * response is cleared once it has been handled.
 */
using static GARLADOR.Validation;
using GARLADOR.BLL;
using GARLADOR.ClaimProcess;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using RestSharp;
using Newtonsoft.Json;
namespace GARLADOR
{
    public partial class RxTransmit : System.Windows.Forms.Form
    {        
        /// <summary>
        /// Returns true at once for the RelayHealth and RxLinc transmission types. For any other
        /// type it scans running processes, kills each one whose main module is rsiwcomm.exe, and
        /// restarts transmission by calling the transmit button handler. It returns false only when
        /// a kill or restart throws, or when the scan itself fails. It returns true even when no
        /// matching process is found. SingleClaimTransmissionProcess calls it after an error or
        /// "Refresh RSI" reply and throws when it gets false.
        /// </summary>
        public bool RefreshRSISetting()
        {
            // Both sides are lower-cased, so the transmission name is matched without regard to
            // case.
            if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower())
            {
                return true;
            }
            else if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower())
            {
                return true;
            }
            else
            {
                System.Diagnostics.Process[] pp = System.Diagnostics.Process.GetProcesses();
                try
                {
                    foreach (System.Diagnostics.Process p in pp)
                    {
                        // Reading MainModule can throw for processes this program may not inspect.
                        // The empty catch skips such a process so the rest of the scan goes on.
                        try
                        {
                            if (p.MainModule.ModuleName.ToLower() == "rsiwcomm.exe")
                            {
                                try
                                {
                                    p.Kill();
                                    // The scan is not stopped after a match, so each matching
                                    // process is killed and each one triggers another transmit
                                    // call.
                                    btnTransmit_Click(btnTransmit, new EventArgs());
                                }
                                catch (Exception ex)
                                {
                                    v.MsgBox(ex.Message);
                                   
                                    // The log entry gets the class and method names plus a context
                                    // string made of folder name, version and computer name,
                                    // joined by " -  ". The other handlers in this class log the
                                    // same way.
                                    Errorlog.WriteError("RxTransmit", "RefreshRSISetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                                    
                                    return false;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    // Reached whether or not a matching process was found.
                    return true;
                }
                catch (Exception ex)
                {
                    v.MsgBox(ex.Message);
                    Errorlog.WriteError("RxTransmit", "RefreshRSISetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    return false;
                    
                }
            }
        }
        public void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region "Function Region"

        /// <summary>
        /// Sets the button state from Flag, then fills the form for the current ClaimType. For
        /// "Reversal" with a global RxID set, it loads that single Rx number and returns early. For
        /// "Transmission" it builds a SQL filter and loads a dataset. Table 0 of that dataset fills
        /// the Rx grid, and tables 1 and 2 fill the Retail and LTC patient grids. A PatientID of
        /// "0" or "" means no patient filter.
        /// </summary>
        public void BindAllRx(string PatientID)
        {
            try
            {
                // The "ReadOnly" flag disables both transmit and print. Any other value enables
                // them.
                if (Flag == "ReadOnly")
                {
                    btnTransmit.Enabled = false;
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit, btnPrint }, false);
                }
                else
                {
                    btnTransmit.Enabled = true;
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnTransmit }, true);
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, true);
                }
                DataSet ds = new DataSet();
                dtRxList = new DataTable();
                if (ClaimType == "Reversal")
                {
                    lblHeader.Text = "Patient Rx Reverse";
                    if (ClaimType.ToUpper().Trim() == "Reversal".ToUpper())
                    {
                        btnTransmit.Text = "Reverse Selected Rx#";
                        // With a global RxID set, the grid is hidden and the Rx print number is
                        // loaded into txtRxNo with its dashes removed ("12-345" becomes "12345").
                        // getdata(false) then takes over the display.
                        if (GlobalData.GlobalVariables.RxID != null && GlobalData.GlobalVariables.RxID.ToString() != "")
                        {
                            chkRx.Checked = false;
                            VisibleGrid(chkRx.Checked);
                            DataTable dts = DB.GetData("Select RxPrintID from rx_process where recordid=" + GlobalData.GlobalVariables.RxID.ToString());
                            txtRxNo.Text = ClsGeneral.GetDataField(dts, "RxPrintID", 0).Replace("-", "");
                            getdata(false);
                            // Returning here skips the grid binding and tab counts below.
                            return;
                        }
                    }
                }
                else if (ClaimType == "Transmission")
                {
                    // Patient type combo: index 1 keeps type 234, index 2 keeps type 233, and any
                    // other index adds no filter. isnull makes a missing type count as 233.
                    string strPatientType = "";
                    if (cmbPatientType.SelectedIndex == 1)
                    {
                        strPatientType += " and isnull(Rxv.Patienttype,233)='234'";
                    }
                    else if (cmbPatientType.SelectedIndex == 2)
                    {
                        strPatientType += " and isnull(Rxv.Patienttype,233)='233'";
                    }
                    // Unless "all users" is ticked, only Rx rows created by the logged-in user are
                    // listed. A null creator is treated as 0.
                    if (!chkAllUser.Checked)
                    {
                        strPatientType = strPatientType + " and isnull(Rxv.CreatedBy,0)='" + GlobalData.GlobalVariables.LoggedInUserID + "'";
                    }
                    // PatientID is appended without quotes, so it must be numeric text.
                    if (PatientID != "0" && PatientID != "")
                        strPatientType = strPatientType + " and isnull(Rxv.PatientID,0)=" + PatientID;
                    ds = ObjRxTransmission.GetAllTransmission("Transmission", strPatientType);
                    // If the dataset has no table 0, dtRxList stays the empty table created above,
                    // so the grid binds with no rows.
                    try
                    {
                        dtRxList = ds.Tables[0];
                    }
                    catch
                    {
                    }
                    // The RxS column is added after the fill, so every row starts with no value in
                    // it. SetPatientRxColumnWidth hides a column named "rxs" when one is present.
                    DataColumn dc = new DataColumn("RxS", typeof(string));
                    dtRxList.Columns.Add(dc);
                }
                DateTime D1 = Convert.ToDateTime(GlobalData.GlobalVariables.CurrentDate.ToShortDateString());
                grdRxList.DataSource = dtRxList;
                SetPatientRxColumnWidth();
                // With rows present, headers and the serial number box are shown and focus goes to
                // that box for keyboard selection.
                if (dtRxList.Rows.Count > 0)
                {
                    grdRxList.ColumnHeadersVisible = true;
                    txtSNo.Visible = true;
                    label1.Visible = true;
                    txtSNo.Focus();
                    txtSNo.Select();
                }
                else
                {
                    grdRxList.ColumnHeadersVisible = false;
                    txtSNo.Visible = false;
                    label1.Visible = false;
                }
                // Tab titles are reset to zero counts first. When the dataset has fewer than three
                // tables (as in the Reversal path, where it stays empty), the index throws and the
                // empty catch leaves those zero titles and the patient grids unchanged.
                try
                {
                    tabControl1.TabPages[0].Text = "Retail  ( 0 )";
                    tabControl1.TabPages[1].Text = "LTC  ( 0 )";
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        dgvPatientWise.DataSource = ds.Tables[1];
                        ClsGeneral.DgvSetting(dgvPatientWise, false, "RxCount", "PatType");
                        dgvPatientWise.Columns["PatientID"].Visible = false;
                        dgvPatientWise.Columns["PatType"].Visible = false;
                        dgvPatientWise.Columns["Patient"].Width = 200;
                        dgvPatientWise.Columns["RxCount"].Width = 30;
                        dgvPatientWise.Columns["RxCount"].HeaderText = "Rx";
                        SetLeftPanelColour();
                        // The tab count is the number of summary rows. For example, three rows
                        // give "Retail  ( 3 )".
                        tabControl1.TabPages[0].Text = "Retail  ( " + ds.Tables[1].Rows.Count + " )";
                    }
                    else
                    {
                        dgvPatientWise.DataSource = null;
                        dgvPatientWise.Visible = false;
                    }

                    if (ds.Tables[2].Rows.Count > 0)
                    {
                        dgvPatientWiseLTC.DataSource = ds.Tables[2];
                        ClsGeneral.DgvSetting(dgvPatientWiseLTC, false, "RxCount", "PatType");
                        try
                        {
                            dgvPatientWiseLTC.Columns["PatientID"].Visible = false;
                            dgvPatientWiseLTC.Columns["PatType"].Visible = false;
                            try
                            {
                                dgvPatientWiseLTC.Columns["Patient"].Width = 200;
                            }
                            catch
                            {
                                dgvPatientWiseLTC.Columns["Patient"].Width = 200;
                            }
                            try
                            {
                                dgvPatientWiseLTC.Columns["RxCount"].Width = 30;
                            }
                            catch
                            {
                                dgvPatientWiseLTC.Columns["RxCount"].Width = 30;
                            }
                            dgvPatientWiseLTC.Columns["RxCount"].HeaderText = "Rx";
                        }
                        catch
                        {
                        }
                        SetLeftPanelColourLTC();
                        tabControl1.TabPages[1].Text = "LTC  ( " + ds.Tables[2].Rows.Count + " )";
                    }
                    else
                    {
                        dgvPatientWiseLTC.DataSource = null;
                        dgvPatientWiseLTC.Visible = false;
                    }

                }
                catch
                {
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "BindAllRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets a column width only when the grid has columns. An unknown name yields a null
        /// column, so the width assignment throws and the catch shows and logs the error. This is
        /// why optional columns are checked for null before this is called.
        /// </summary>
        public void ColumnWidth(int width, string FieldName)
        {
            try
            {
                if (grdRxList.Columns.Count > 0)
                    grdRxList.Columns[FieldName].Width = width;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "ColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Formats the Rx grid after binding and does nothing when there are no rows. Only the
        /// Select checkbox column stays editable. Bookkeeping columns are hidden and fixed widths
        /// are applied. Rows are coloured from flag columns, and a saved selection from
        /// GlobalData.GlobalVariables.SelectAllRecords is restored once. A missing required column
        /// throws to the outer catch, which stops the remaining setup.
        /// </summary>
        public void SetPatientRxColumnWidth()
        {
            try
            {
                if (grdRxList.RowCount <= 0)
                    return;
                ClsGeneral.DgvSetting(grdRxList, true, "Qty", "Active,SNo,Select,AutoRef,Type");
                grdRxList.DefaultCellStyle.Font = new System.Drawing.Font(grdRxList.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                grdRxList.ReadOnly = false;
                // Every column except "Select" becomes read-only, so the user can only tick rows.
                foreach (DataGridViewColumn dc in grdRxList.Columns)
                {
                    if (dc.Name == "Select")
                    {

                    }
                    else
                        dc.ReadOnly = true;
                }
                grdRxList.Columns["Select"].HeaderText = "";
                // RecordID is hidden only when an SNo column also exists.
                if (grdRxList.Columns["SNo"] != null)
                    if (grdRxList.Columns["RecordID"] != null)
                        grdRxList.Columns["RecordID"].Visible = false;
                grdRxList.Columns["Transmit Date"].Visible = false;
                grdRxList.Columns["Status"].Visible = false;
                grdRxList.Columns["Transmit Time"].Visible = false;
                grdRxList.Columns["InsuranceID"].Visible = false;
                grdRxList.Columns["RxID"].Visible = false;
                // AI, VirtualRPH and UserType may be absent. A missing one gives a null column,
                // and the empty catch ignores the resulting error.
                try
                {
                    grdRxList.Columns["AI"].Visible = false;
                }
                catch
                {
                }
                try
                {
                    grdRxList.Columns["VirtualRPH"].Visible = false;
                }
                catch
                {
                }
                try
                {
                    grdRxList.Columns["UserType"].Visible = false;
                }
                catch
                {
                }

                if (grdRxList.Columns["PatientID"] != null)
                {
                    grdRxList.Columns["PatientID"].Visible = false;
                }
                ColumnWidth(20, "Select");
                ColumnWidth(35, "SNo");
                ColumnWidth(65, "Rx#");
                ColumnWidth(60, "FillDate");
                ColumnWidth(100, "Patient");

                ColumnWidth(120, "Drug");
                ColumnWidth(75, "NDC");
                ColumnWidth(40, "Qty");
                if (grdRxList.Columns["LastPurchase"] != null)
                {
                    ColumnWidth(75, "LastPurchase");
                    // ColumnShowInDrugSearch "1" shows LastPurchase and "2" shows LastDispense.
                    // Any other value hides both.
                    if (GlobalData.GlobalVariables.ColumnShowInDrugSearch.Trim() == "1")
                    {
                        grdRxList.Columns["LastPurchase"].Visible = true;
                    }
                    else
                    {
                        grdRxList.Columns["LastPurchase"].Visible = false;
                    }

                }
                if (grdRxList.Columns["LastDispense"] != null)
                {
                    ColumnWidth(75, "LastDispense");
                    if (GlobalData.GlobalVariables.ColumnShowInDrugSearch.Trim() == "2")
                    {
                        grdRxList.Columns["LastDispense"].Visible = true;
                    }
                    else
                    {
                        grdRxList.Columns["LastDispense"].Visible = false;
                    }

                }
                ColumnWidth(80, "Ins Plan");

                ColumnWidth(45, "Active");
                ColumnWidth(45, "AutoRef");
                try
                {
                    ColumnWidth(35, "RPH");
                    ColumnWidth(35, "Tech");
                }
                catch
                {
                }
                ColumnWidth(40, "Type");
                if (grdRxList.Columns["IsCOB"] != null)
                {
                    ColumnWidth(45, "IsCOB");
                }
                if (grdRxList.Columns["IsPartialFill"] != null)
                {
                    ColumnWidth(70, "IsPartialFill");
                }

                if (grdRxList.Columns["rxs"] != null)
                {
                    ColumnWidth(320, "rxs");
                    grdRxList.Columns["rxs"].Visible = false;
                }


                // A row with VirtualRPH "1" is coloured LightSeaGreen when UserType is "2" and
                // Yellow otherwise. AI "1" then sets Yellow, overriding the green. If reading
                // VirtualRPH throws, the outer catch skips the AI check for that row too.
                foreach (DataGridViewRow rows in grdRxList.Rows)
                {
                    try
                    {
                        if (rows.Cells["VirtualRPH"].Value.ToString() == "1")
                        {
                            try
                            {
                                if (rows.Cells["UserType"].Value.ToString() == "2")
                                    rows.DefaultCellStyle.BackColor = Color.LightSeaGreen;
                                else
                                    rows.DefaultCellStyle.BackColor = Color.Yellow;
                            }
                            catch
                            {
                            }
                        }
                        try
                        {
                            if (rows.Cells["AI"].Value.ToString() == "1")
                                rows.DefaultCellStyle.BackColor = Color.Yellow;
                        }
                        catch
                        {
                        }

                    }
                    catch
                    {
                    }
                }
                // A saved selection longer than one character is applied. Each row is ticked when
                // its RecordID text appears in the string, and every other row is unticked.
                if (GlobalData.GlobalVariables.SelectAllRecords.Length > 1)
                {
                    // EndEdit commits any pending cell edit before and after the Select values are
                    // changed programmatically.
                    grdRxList.EndEdit();
                    foreach (DataGridViewRow rs in grdRxList.Rows)
                    {
                        if (GlobalData.GlobalVariables.SelectAllRecords.Contains(rs.Cells["RecordID"].Value.ToString()))
                        {
                            rs.Cells["Select"].Value = true;
                        }
                        else
                        {
                            rs.Cells["Select"].Value = false;
                        }
                    }
                    grdRxList.EndEdit();
                    DgvSNoChangeColor("");
                    // The saved selection is cleared so it applies only on this bind. Focus then
                    // moves to the transmit button.
                    GlobalData.GlobalVariables.SelectAllRecords = "";
                    btnTransmit.Focus();
                    btnTransmit.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "SetPatientRxColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Builds a request for one Rx without a COB segment. It uses its own ClaimBillingProcess
        /// created from the decoded DSN connection string and does not touch the CBP field.
        /// </summary>
        private string GetSingleRequest(string RxID)
        {
            ClaimBillingProcess CBP = new ClaimBillingProcess(BillingType.NCPDPTransmission, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            string Request = CBP.GenerateRequest(new string[] { RxID }, false);
            return Request;
        }

        /// <summary>
        /// Parses a claim response and reads REASONFORSERVICECODE from the Response_DUR_PPS
        /// segment. Nothing is done when that value is empty or "0". Otherwise existing DUR rows
        /// for the Rx can be deleted first. Then up to ten comma-separated codes are mapped through
        /// DTRxMaster, using Reason_For_Service_Code rows matched by TransmitCode, to master
        /// RecordIDs, and each match is inserted.
        /// </summary>
        public void InsertDurCodes(string RxId, string claimResponse,bool deleteexisting)
        {
            // The CBP field is created only when null, so an instance left by an earlier
            // transmission is reused.
            if (CBP == null) CBP = new ClaimBillingProcess(BillingType.NCPDPTransmission, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
            ArrayList arr = CBP.ExtactResponse(claimResponse);
            string DurReasonForServiceCodeTransCode = "";
            string RecordID = "";
            DurReasonForServiceCodeTransCode = GetFieldResponse(arr, "Response_DUR_PPS", "REASONFORSERVICECODE", "");
            if (DurReasonForServiceCodeTransCode != "" && DurReasonForServiceCodeTransCode != "0")
            {
                if (deleteexisting)
                {
                    DB.GetData("Delete from RX_ProcessDurCodes where rxid = " + RxId);
                }
                // Only positions 0 to 9 are read, so codes beyond the tenth are ignored. Positions
                // that map to an empty or "0" RecordID insert nothing.
                for (int i = 0; i < 10; i++)
                {
                    RecordID = SearchField(GlobalData.GlobalVariables.DTRxMaster, "[type]", "Reason_For_Service_Code", "TransmitCode", getstring(DurReasonForServiceCodeTransCode, i, ","), "RecordID", "");
                    if (RecordID != "" && RecordID != "0")
                    {
                        DB.GetData("RXP_InsertDurResponse", "@RxID", RxId, "@DurReasonForServiceCode", RecordID);
                    }
                }

            }
        }
        /// <summary>
        /// Sends one claim and handles the reply. It returns false when the Rx already has a
        /// non-reversed accepted claim, when the reply carries the two-space error marker, or when
        /// no reply text is present. It returns true after an accepted or rejected reply has been
        /// recorded and the response form loaded. Any other failure is rethrown to the caller, and
        /// the cursor is restored in finally.
        /// </summary>
        public bool SingleClaimTransmissionProcess(string RxId, bool IsCOBSegment)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt;
                string patientid = "";
                string patientname = "";
                string patinsplanid = "";
                string RxPrintID = "";
                string timStamp = RxId;
                string[] Rxid = new string[1];
                ObjRxTransmission = new GARLADOR.BLL.RxTransmission();
                Rxid[0] = RxId;
                // ObjRxTransmission and CBP are recreated on each call. Later steps and other
                // methods that read these fields therefore see this transmission.
                CBP = new ClaimBillingProcess(BillingType.NCPDPTransmission, ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                Request = CBP.GenerateRequest(Rxid, IsCOBSegment);
                // An error marker in the generated request aborts before anything is recorded. For
                // example, "$HLSERROR$: Missing NDC" is lower-cased and has the marker and colons
                // removed, giving " missing ndc".
                if (Request.ToLower().Contains("$hlserror$"))
                {
                    throw new Exception(Request.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                }
                string IDs = "";
                foreach (string cid in Rxid)
                {
                    dt = ObjRxTransmission.GetDataByRxID(cid);
                    if (dt.Rows.Count > 0)
                    {
                        patientid = dt.Rows[0]["PatientID"].ToString();
                        patientname = dt.Rows[0]["PName"].ToString();
                        patinsplanid = dt.Rows[0]["InsuranceplanID"].ToString();
                        RxPrintID = dt.Rows[0]["RxPrintID"].ToString();
                    }
                    // An Rx that already has an accepted, non-reversed claim is not sent from
                    // here. The user is sent to Rx edit mode or the COB queue instead.
                    DataTable Dt = DB.GetData("select count(*) Total from Rx_acceptedClaimTransmission where rxid= " + cid + " and isnull(isreversed,0) !=1");
                    if (Convert.ToInt32(ClsGeneral.GetDataField(Dt, "Total", 0)) > 0)
                    {
                        v.MsgBox("COB Transmission for RX# " + RxPrintID + " can transmitted either from RX Edit Mode or COB Queue..!!");
                        return false;
                    }
                    // The insert returns the new claim transmission ID, which is added to IDs with
                    // a trailing comma. With one Rx, IDs ends up as a single ID that the later
                    // "recordid=" queries use directly.
                    IDs = IDs + new DB().RXP_Insert_ClaimTranmission(GlobalData.GlobalVariables.ActiveTransmission, 0, CBP.TransactionHeader.TRANSACTIONCODE, patientid, patinsplanid, cid, Rxid.Length.ToString(), timStamp, Request, Request, null, patientname, GlobalData.GlobalVariables.UserRID.ToString(), GlobalData.GlobalVariables.RPH_RecordID.ToString()) + ",";
                }
                if (IDs.Length > 0)
                    IDs = IDs.Remove(IDs.Length - 1, 1);
                // The request and its IDs are also published globally, and the WaitPage popup gets
                // the same data.
                GlobalData.GlobalVariables.ClaimRequest = Request;
                GlobalData.GlobalVariables.ClaimRequestID = IDs;
                WaitPage wp = new WaitPage();
                wp.CBP = CBP;
                wp.Request = Request;
                wp.id = IDs;
                wp.Rxid = RxId;
                wp.TransType = "CBP";
                ClsGeneral.BackGroundPopup(wp);
                // After the popup, an error marker or "Refresh RSI" in the reply throws for
                // RelayHealth or RxLinc. For other types the communication process is restarted,
                // and the method throws only when that restart fails.
                if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$") ||
                    GlobalData.GlobalVariables.ClaimResponse.Contains("Refresh RSI"))
                {
                    if (GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RelayHealth".ToLower()
                        ||
                        GlobalData.GlobalVariables.ActiveTransmission.ToLower() == "RxLinc".ToLower() 
                        )
                    {
                        throw new Exception(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", ""));
                    }
                    if (!RefreshRSISetting())
                    {
                        throw new Exception("Invalid Claim Transmission Setting found..!!\r\nPlease ask for your administrator help..!!");
                    }
                }

                if (GlobalData.GlobalVariables.ClaimResponse != "")
                {
                    // This check matches only the marker followed by two spaces. The message is
                    // shown, the shared response is cleared, and false is returned.
                    if (GlobalData.GlobalVariables.ClaimResponse.ToLower().Contains("$hlserror$  "))
                    {
                        v.MsgBox(GlobalData.GlobalVariables.ClaimResponse.ToLower().Replace("$hlserror$", "").Replace(":", ""));
                        GlobalData.GlobalVariables.ClaimResponse = "";
                        return false;
                    }
                    frmResonse = new GARLADOR.ShowResponse2();
                    frmResonse.ClaimType = "SingleTransmission";
                    PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + RxId??""), "InsurancePlanId", 0);
                    // An accepted "B1" reply marks the claim accepted and moves verification from
                    // 1 to 3. It also clears the automation flag on Rx rows with status 6, sets
                    // status "2" and offers the print queue. COB details are then stored with a
                    // final argument of 0, except for partial fills.
                    if (CBP.IsResponseAccepted(GlobalData.GlobalVariables.ClaimResponse, "B1", RxId, false, PatientInsPlanID))
                    {
                        DB.GetData("update Rx_ClaimTransmission set IsClaimAccepted=1 where recordid=" + IDs);
                        DB.GetData("update Rx_VerificationQueue set IsVerified=3 where isnull(IsVerified,0) = 1 and RxID='" + RxId + "'");
                        DB.GetData("update rx_process set IsVerified=3 where RecordID = '" + RxId + "' ");
                        DB.GetData("update rx_process set IsAutomation='0' where IsAutomation='1' and rxstatus='6' and RecordID = '" + RxId + "' ");
                        ObjRxTransmission.Status = "2";
                        frmResonse.btnSendToPrintQueue.Visible = true;
                        frmResonse.IsAccepted = true;
                        PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + RxId??""), "InsurancePlanId" ,0);
                        DataTable dtPartFill = DB.GetData("Select IsPartialFill from rx_claimtransmission where recordid =" + IDs);
                        if (ClsGeneral.GetDataField(dtPartFill, "IsPartialFill", 0) != "1")
                        {
                            InsertCOB(RxId, IDs, PatientInsPlanID, GlobalData.GlobalVariables.ClaimResponse, "0", Request, true, 0);
                        }

                    }
                    else
                    {
                        // A rejected reply still stores COB details, with a final argument of 1
                        // except for partial fills. It then sets status "4" and offers only
                        // "Return to Rx".
                        PatientInsPlanID = ClsGeneral.GetDataField(DB.GetData("select InsurancePlanId from rxv_process where recordid = " + RxId??""), "InsurancePlanId", 0);
                        DataTable dtPartFill = DB.GetData("Select IsPartialFill from rx_claimtransmission where recordid =" + IDs);
                        if (ClsGeneral.GetDataField(dtPartFill, "IsPartialFill", 0) != "1")
                        {
                            InsertCOB(RxId, IDs, PatientInsPlanID, GlobalData.GlobalVariables.ClaimResponse, "0", Request, true, 1);
                        }
                        ObjRxTransmission.Status = "4";
                        frmResonse.btnSendToPrintQueue.Visible = false;
                        frmResonse.btnReturnToRx.Visible = true;
                    }
                    frmResonse.Rxid = RxId;
                    ObjRxTransmission.ClaimTransID = IDs;
                    ObjRxTransmission.RxID = RxId;
                    ObjRxTransmission.CreatedBy = GlobalData.GlobalVariables.UserRID;
                    ObjRxTransmission.RPHID = GlobalData.GlobalVariables.RPH_RecordID;
                    // The claim transmission ID is linked to the Rx for both outcomes, and then
                    // the inventory procedure runs for the status change.
                    ObjRxTransmission.UpdateClaimTransID(ObjRxTransmission,"0",GlobalData.GlobalVariables.RPH_RecordID);
                    DB.GetData("Rx_InventoryUpdateAtRxStatusChange", "@RxID", RxId);
                    frmResonse.ClaimIDs = IDs;
                    frmResonse.IsCOB = false;
                    frmResonse.IsFromRx = IsFromRx;
                    // From outside, the response form goes into the stored mdiparent and add mode
                    // is set. Otherwise it goes into this form's parent, cast to ProcessRx. Either
                    // way this form closes when its list has no rows.
                    if (IsFromOutSide)
                    {
                        frmResonse.IsShowDiaglog = "0";
                        if (!(grdRxList.Rows.Count > 0))
                            Close();
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        frmResonse.mdiparent = mdiparent;
                        try
                        {
                            mdiparent.LoadForm(frmResonse);
                            mdiparent.Addmode();
                            if (frmResonse.IsAccepted)
                            {
                                frmResonse.btnClose.Select();
                                frmResonse.btnClose.Focus();
                            }
                            else
                            {
                                frmResonse.btnReturnToRx.Select();
                                frmResonse.btnReturnToRx.Focus();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Errors while loading the response form are logged but not shown, and
                            // the method still returns true.
                            Errorlog.WriteError("isfromoutside=1", "RxTransmit", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    else
                    {
                        frmResonse.IsShowDiaglog = "0";
                        if (!(grdRxList.Rows.Count > 0))
                            Close();
                        GlobalData.GlobalVariables.ControlRemoved = false;
                        // This cast sits outside the inner try, so a parent that is not a
                        // ProcessRx makes the method throw to its caller instead of only logging.
                        frmResonse.mdiparent = (ProcessRx)this.ParentForm;
                        try
                        {
                            ((ProcessRx)this.ParentForm).LoadForm(frmResonse);
                            frmResonse.Select();
                            frmResonse.Activate();
                            if (frmResonse.IsAccepted)
                            {
                                frmResonse.btnClose.Select();
                                frmResonse.btnClose.Focus();
                            }
                            else
                            {
                                frmResonse.btnReturnToRx.Select();
                                frmResonse.btnReturnToRx.Focus();
                            }
                        }
                        catch (Exception ex)
                        {
                            Errorlog.WriteError("isfromoutside=0", "RxTransmit", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                    // The shared response is cleared so the next transmission starts with no reply
                    // text.
                    GlobalData.GlobalVariables.ClaimResponse = "";
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Errors are rethrown, so callers must handle them. The finally block still
                // restores the cursor.
                throw ex;
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Falls back to this form's parent, cast to ProcessRx, when no mdiparent was stored. Add
        /// mode is set only when a parent is found.
        /// </summary>
        private void RxInAddMode()
        {
            if (mdiparent == null)
                mdiparent = (ProcessRx)this.ParentForm;
            if (mdiparent != null)
                mdiparent.Addmode();

        }
        /// <summary>
        /// Hands COB processing to a new Rx_COBNew created with "0","0". RxId and PatientID are set
        /// before ProcessCOBClaim runs, and Trasmittedclicked is set after it. Errors are shown and
        /// logged here rather than rethrown.
        /// </summary>
        private void ProcessCOBClaim(string rxid, string patientid, string ClaimTransID, string NewPatInsplanID, string newTotalAmount)
        {
            try
            {
                frmRxCOB = new GARLADOR.Rx_COBNew("0","0");
                frmRxCOB.RxId = rxid;
                frmRxCOB.PatientID = patientid;
                frmRxCOB.ProcessCOBClaim();
                frmRxCOB.Trasmittedclicked = true;
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("RxTransmit", "ProcessCOBClaim", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion
    }

}

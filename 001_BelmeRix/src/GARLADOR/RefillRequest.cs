/*
 * Lists a pharmacy's refill requests, filtered by status and LTC, and lets a user fulfil one.
 * Construction checks user rights. Load then fills the LTC combo through bindTo before GetData
 * reads it. GetData asks EzMarDrug for the rows and adds one MngRefillRequest item per row, and
 * GetRefillInfo fills each item by finding child controls by name plus a numeric suffix. The link
 * handlers recover that suffix from the clicked link's name. Send Now confirms through PopRequest,
 * then calls SendDataTOEzMar and ResponceRefillRequest, sends an alert and reloads the Sent list.
 * SendCancelRxResponse builds, sends and records a CancelRxResponse message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Linq;

namespace GARLADOR
{
    public partial class RefillRequest : Form
    {
        public RefillRequest()
        {

            // Any exception from the rights check is shown and logged here, and
            // InitializeComponent is not reached in that case either.
            try
            {

                // The bool result is stored in Tag and read back through Convert.ToBoolean; false
                // means the user lacks rights.
                Tag = CheckUserRights();
                if (!Convert.ToBoolean(Tag))
                {
                    // Close runs before InitializeComponent, so a refused user's form never gets
                    // its controls.
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "RefillRequest", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #region Declaration

        /// <summary>
        /// Command built in bindTo; it is cleared after a successful fill.
        /// </summary>
        System.Data.SqlClient.SqlCommand cmd;
        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; only "FullAccess" and "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = "";
        EzMarDrug objDrug;
        /// <summary>
        /// LTC list bound to cmbLTC, with a "-Select all-" row inserted at index 0.
        /// </summary>
        DataTable dtLTC = null;
        MngRefillRequest objMngRefill;
        Alerts objAlert;
        /// <summary>
        /// Latest result of getAllMyPHRequests; GetRefillInfo reads it one row at a time.
        /// </summary>
        DataTable dtGetData = null;
        PopRequest objPopRequest;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the combo Enter and Leave handlers.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Name suffix of the item being filled: row index plus one, so row 0 fills the controls
        /// ending in "1".
        /// </summary>
        int j = 0;

        #endregion

        #region Method

        private bool CheckUserRights()
        {
            try
            {
                // The right is looked up by the code "229"; the returned text decides access.
                Flag = ClsGeneral.GetUserRights("229");

                // Any value other than the two known levels, including an empty string, is refused
                // with a message.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                    if (Flag == "ReadOnly")
                        this.Enabled = false;


                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        #endregion

        #region Events
        private void RefillRequest_Load(object sender, EventArgs e)
        {

            try
            {
                // With no pharmacy code set, the form opens with an empty LTC box and no list.
                if (GlobalData.GlobalVariables.PharmacyCode != "" && GlobalData.GlobalVariables.PharmacyCode != null)
                {
                    // bindTo must run first: GetData reads cmbLTC.SelectedValue, which exists only
                    // once the combo is bound.
                    bindTo();
                    // Index 0 is "All", which GetData turns into an empty status filter.
                    cmbStatus.SelectedIndex = 0;
                    // false suppresses the "No Record found" box on first load; the inline
                    // lblMessage still appears.
                    GetData(false);
                    cmbStatus.Focus();
                    cmbStatus.SelectAll();
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "RefillRequest_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }

        }
        /// <summary>
        /// Web service client created on first use by bindTo or SendDataTOEzMar and then reused by
        /// both.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef = null;
        private void bindTo()
        {
            try
            {
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // The stored procedure call is serialized to a string and run remotely by
                // GetMyCommand, which returns a DataTable.
                cmd = new System.Data.SqlClient.SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_GetNursingHomes";
                cmd.Parameters.Add("@PharmacyCode", System.Data.SqlDbType.VarChar).Value = GlobalData.GlobalVariables.PharmacyCode;
                dtLTC = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);

                // With no facilities the combo stays unbound, and GetData's SelectedValue lookup
                // then throws and is reported there.
                if (dtLTC.Rows.Count > 0)
                {

                    // The new row is built from dtLTC itself, so it has the NHName and
                    // FacilityCode columns.
                    DataRow row = dtLTC.NewRow();

                    row["NHName"] = "-Select all-";
                    // An empty FacilityCode makes "-Select all-" pass an empty LTCCode to the
                    // request query.
                    row["FacilityCode"] = "";
                    dtLTC.Rows.InsertAt(row, 0);
                    // AcceptChanges marks the inserted row as unchanged, so the bound table holds
                    // no pending edits.
                    dtLTC.AcceptChanges();


                    cmbLTC.DataSource = dtLTC;
                    cmbLTC.DisplayMember = "NHName";

                    // Binding FacilityCode as the value lets GetData read the code rather than the
                    // display name.
                    cmbLTC.ValueMember = "FacilityCode";
                    cmbLTC.SelectedIndex = 0;
                    cmd = null;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "bindTo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void GetData(bool showmsg)
        {
            try
            {
                // The wait cursor is set here and not reset in this method.
                Cursor.Current = Cursors.WaitCursor;
                string Status = "";
                // Maps the combo items: index 0 "All" gives "", index 1 "Pending" gives "0", index
                // 2 "Sent" gives "1".
                if (cmbStatus.SelectedIndex == 0)
                {
                    Status = "";
                }
                else if (cmbStatus.SelectedIndex == 1)
                {
                    Status = "0";
                }
                else if (cmbStatus.SelectedIndex == 2)
                {
                    Status = "1";
                }
                else
                {
                    // Reached only with no selection (index -1), since the list holds exactly
                    // three items.
                    Validation.v.MsgBox("Invaild Status.");
                    cmbStatus.Focus();
                    cmbStatus.SelectAll();
                    return;
                }

                objDrug = new EzMarDrug();
                objDrug.PharmacyCode = GlobalData.GlobalVariables.PharmacyCode;
                objDrug.Status = Status;
                // When the LTC combo has no data source, SelectedValue is null and ToString
                // throws; the catch below shows and logs it.
                objDrug.LTCCode = cmbLTC.SelectedValue.ToString().Trim();
                dtGetData = objDrug.getAllMyPHRequests(objDrug);
                // A result with exactly two columns leaves the list, panel and message as they
                // are.
                if (dtGetData.Columns.Count != 2)
                {
                    if (dtGetData.Rows.Count > 0)
                    {
                        
                        panel2.Visible = true;
                        lblMessage.Visible = false;
                        // Clearing first restarts the count, so the first new item gets suffix
                        // "1".
                        pnlRequest.Controls.Clear();

                        for (int i = 0; i < dtGetData.Rows.Count; i++)
                        {
                            objMngRefill = new MngRefillRequest();
                            // The suffix is the item count before adding plus one; for row i that
                            // is i+1, the same j GetRefillInfo uses to find "MngRefillRequest"+j.
                            objMngRefill.resetNames(Convert.ToString(pnlRequest.Controls.Count + 1));
                            // Each item's links share these two handlers, which tell items apart
                            // by the suffix in the link's name.
                            objMngRefill.LnkViewReply.Click += new EventHandler(LnkViewReply_Click);
                            objMngRefill.lnkSendNow.Click += new EventHandler(lnkSendNow_Click);
                            pnlRequest.Visible = true;

                            // The item must be in pnlRequest before GetRefillInfo, which looks it
                            // up through pnlRequest.Controls.
                            pnlRequest.Controls.Add(objMngRefill);
                            GetRefillInfo(i, dtGetData);
                        }
                    }
                    else
                    {
                        // Only a user-triggered search shows the pop-up; the hidden panel and
                        // visible lblMessage apply either way.
                        if (showmsg)
                            Validation.v.MsgBox("No Record found");
                        pnlRequest.Controls.Clear();
                        pnlRequest.Visible = false;
                        panel2.Visible = false;
                        lblMessage.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "GetData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void GetRefillInfo(int a, DataTable dt)
        {
            try
            {
                // Example: a = 2 gives j = 3, so labels like "lblDrugName3" are searched inside
                // "MngRefillRequest3".
                j = a + 1;
                // Each field is copied only when non-empty, so an empty column leaves the item's
                // existing label text.
                if (dt.Rows[a]["Drug_Name"].ToString() != "" && dt.Rows[a]["Drug_Name"].ToString() != null)
                {
                    ((Label)this.pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblDrugName" + j, true)[0]).Text = dt.Rows[a]["Drug_Name"].ToString();
                }
                // The date is shown as the column's ToString text, with no reformatting.
                if (dt.Rows[a]["RequestedOn"].ToString() != "" && dt.Rows[a]["RequestedOn"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblDate" + j, true)[0]).Text = dt.Rows[a]["RequestedOn"].ToString();
                }
                // Labels are searched under the item's first child control; the status pictures
                // are looked up under "panel1". A missing name makes Find return an empty array,
                // and [0] throws into the catch.
                if (dt.Rows[a]["Status"].ToString() != "" && dt.Rows[a]["Status"].ToString() != null)
                {
                    // Case-insensitive: "Pending" shows the pending picture and hides View Reply;
                    // every other non-empty status shows the sent picture, moved to (11, 7), and
                    // the link.
                    if (dt.Rows[a]["Status"].ToString().ToLower() == "pending")
                    {
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picSent" + j, true)[0]).Visible = false;
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picPending" + j, true)[0]).Visible = true;
                        ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblStatus" + j, true)[0]).Text = dt.Rows[a]["Status"].ToString();
                        ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("LnkViewReply" + j, true)[0]).Visible = false;
                    }
                    else
                    {
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picSent" + j, true)[0]).Visible = true;
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picPending" + j, true)[0]).Visible = false;
                        ((PictureBox)pnlRequest.Controls["MngRefillRequest" + j].Controls["panel1"].Controls.Find("picSent" + j, true)[0]).Location = new Point(11, 7);
                        ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblStatus" + j, true)[0]).Text = dt.Rows[a]["Status"].ToString();
                        ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("LnkViewReply" + j, true)[0]).Visible = true;
                    }
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblReply" + j, true)[0]).Text = dt.Rows[a]["Status"].ToString();
                }
                // The whole comment is lower-cased before "<br/>" is replaced with "\n\r", so
                // upper-case "<BR/>" is replaced too.
                if (dt.Rows[a]["Comment"].ToString() != "" && dt.Rows[a]["Comment"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblMessage" + j, true)[0]).Text = dt.Rows[a]["Comment"].ToString().ToLower().Replace("<br/>", "\n\r").Trim();
                }
                if (dt.Rows[a]["RefilledOn"].ToString() != "" && dt.Rows[a]["RefilledOn"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblRepiledDate" + j, true)[0]).Text = dt.Rows[a]["RefilledOn"].ToString();
                }
                // EzMarID lands in lblRecordID, which lnkSendNow_Click later parses as the record
                // id.
                if (dt.Rows[a]["EzMarID"].ToString() != "" && dt.Rows[a]["EzMarID"].ToString() != null)
                {
                    ((Label)pnlRequest.Controls["MngRefillRequest" + j].Controls[0].Controls.Find("lblRecordID" + j, true)[0]).Text = dt.Rows[a]["EzMarID"].ToString();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "GetRefillInfo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnStatus_Click(object sender, EventArgs e)
        {
            try
            {
                // true lets an empty result raise the "No Record found" pop-up.
                GetData(true);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "btnStatus_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The Designer wires this button as CancelButton, so Escape also reaches this handler.
            Close();
        }
        private void LnkViewReply_Click(object sender, EventArgs e)
        {
            try
            {
                string NameSuffix = "";
                // Example: a link named "LnkViewReply4" leaves "4", which selects item
                // "MngRefillRequest4".
                NameSuffix = ((LinkLabel)sender).Name;
                NameSuffix = NameSuffix.Replace("LnkViewReply", "");
                // Toggles the item's "pnllog" panel and flips the link text between "View Reply"
                // and "Hide Reply" to match.
                if (((Panel)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls["pnllog"]).Visible)
                {
                    ((Panel)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls["pnllog"]).Visible = false;
                    ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls.Find("LnkViewReply" + NameSuffix, true)[0]).Text = "View Reply";
                }
                else
                {
                    ((Panel)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls["pnllog"]).Visible = true;
                    ((LinkLabel)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls.Find("LnkViewReply" + NameSuffix, true)[0]).Text = "Hide Reply";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "LnkViewReply_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void lnkSendNow_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh popup each click; BackGroundPopup shows it, and only Flag "Yes" goes on.
                objPopRequest = new PopRequest();
                ClsGeneral.BackGroundPopup(objPopRequest);
                if (objPopRequest.Flag == "Yes")
                {
                    string NameSuffix = "";

                    NameSuffix = ((LinkLabel)sender).Name;
                    // Strips the prefix as in LnkViewReply_Click, e.g. "lnkSendNow2" leaves "2".
                    NameSuffix = NameSuffix.Replace("lnkSendNow", "");
                    if (((Label)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls.Find("lblRecordID" + NameSuffix, true)[0]).Text.Trim() != "" && ((Label)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls.Find("lblRecordID" + NameSuffix, true)[0]).Text.Trim() != null)
                    {
                        objDrug = new EzMarDrug();
                        // Convert.ToInt64 throws on non-numeric label text; the catch shows and
                        // logs it.
                        objDrug.RecordID = Convert.ToInt64(((Label)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls.Find("lblRecordID" + NameSuffix, true)[0]).Text.Trim());
                        objDrug.ModifiedDate = GlobalData.GlobalVariables.CurrentDate;
                        objDrug.Message = objPopRequest.txtRefillRequest.Text.Trim();
                        // "1" is the same code GetData sends for the "Sent" filter.
                        objDrug.Status = "1";
                        // Check that data is updated in easymar and then fulfil the request
                        if (SendDataTOEzMar(objDrug))
                        {
                            // The returned string is compared with the text of Result.Success; any
                            // other text is shown to the user as is.
                            string Status = objDrug.ResponceRefillRequest(objDrug);
                            objDrug.ResponceRefillRequest(objDrug, "");
                            if (Status == Convert.ToString(GARLADOR.Utils.Result.Success))
                            {
                                // The alert is built from the record id still shown in the item's
                                // label.
                                sendAlert(((Label)pnlRequest.Controls["MngRefillRequest" + NameSuffix].Controls[0].Controls.Find("lblRecordID" + NameSuffix, true)[0]).Text.Trim().ToString());
                                Validation.v.MsgBox("Request fulfilled successfully.");
                                // Switching to index 2 ("Sent") before reloading lists the request
                                // just fulfilled; the LTC filter is kept.
                                cmbStatus.SelectedIndex = 2;
                                GetData(false);
                            }
                            else
                            {
                                Validation.v.MsgBox(Status);
                            }
                        }
                        else
                        {
                            // Reached only when SendDataTOEzMar returns false.
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "lnkSendNow_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private bool SendDataTOEzMar(EzMarDrug _drugs)
        {
            // Created before the try so the catch can still hand the same command on.
            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            try
            {
                myCommand.CommandType = CommandType.StoredProcedure;
                myCommand.CommandText = "RXP_DrugRefill";
                myCommand.CommandType = System.Data.CommandType.StoredProcedure;
                // Every value comes from the passed EzMarDrug; lnkSendNow_Click sets RecordID,
                // ModifiedDate, Message and Status before the call.
                myCommand.Parameters.Add("@RecordID", System.Data.SqlDbType.BigInt).Value = _drugs.RecordID;
                myCommand.Parameters.Add("@Drug_Name", System.Data.SqlDbType.VarChar).Value = _drugs.BrandName;
                myCommand.Parameters.Add("@LTCCode", System.Data.SqlDbType.VarChar).Value = _drugs.LTCCode;
                myCommand.Parameters.Add("@PharmacyCode", System.Data.SqlDbType.VarChar).Value = _drugs.PharmacyCode;
                myCommand.Parameters.Add("@RequestedOn", System.Data.SqlDbType.DateTime).Value = _drugs.CreatedDate;
                myCommand.Parameters.Add("@RefilledOn", System.Data.SqlDbType.DateTime).Value = _drugs.ModifiedDate;
                myCommand.Parameters.Add("@Comment", System.Data.SqlDbType.VarChar).Value = _drugs.Message;
                myCommand.Parameters.Add("@Status", System.Data.SqlDbType.VarChar).Value = _drugs.Status;
                myCommand.Parameters.Add("@func", System.Data.SqlDbType.VarChar).Value = "DrugRefill.RequestResponce";
                // @ErrorCode is declared as an output parameter, seeded with 0.
                myCommand.Parameters.Add("@ErrorCode", System.Data.SqlDbType.BigInt).Value = 0;
                myCommand.Parameters["@ErrorCode"].Direction = ParameterDirection.Output;

                // Reuses the client from bindTo when it exists.
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                DataTable dtData = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(myCommand), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                myCommand = null;
                return true;
            }
            catch
            {
                // On any exception the command is passed through SerializeIT.Save with "1" and the
                // result to BLL.DB.GetData; this path also returns true.
                GARLADOR.BLL.DB.GetData(SerializeIT.SerializeIT.Save(myCommand, "1"));
                return true;
            }
            finally
            {
                if (myCommand != null)
                {
                    myCommand = null;
                }
            }
        }

        private void sendAlert(string RecordID)
        {
            try
            {
                objDrug = new EzMarDrug();
                // The id goes through Convert.ToInt64, so only a number reaches the query text; a
                // non-numeric id throws first.
                DataTable dt = GARLADOR.BLL.DB.GetData("SELECT Drug_Name, RequestedOn,LTCCode FROM dbo.RX_DrugRefill WHERE EzMarid = " + Convert.ToInt64(RecordID).ToString());

                // No matching row means no alert, and nothing is shown to the user.
                if (dt != null && dt.Rows.Count > 0)
                {
                    objAlert = new Alerts();
                    objAlert.Subject = "New Refill Request.";
                    objAlert.SenderID = GlobalData.GlobalVariables.PharmacyCode;
                    // The alert goes from the pharmacy code to the LTCCode stored on the refill
                    // row.
                    objAlert.ReceiverID = dt.Rows[0]["LTCCode"].ToString();
                    // The Unread enum value is sent as its number in string form.
                    objAlert.Status = Convert.ToInt32(GARLADOR.Utils.Status.Unread).ToString();
                    // RequestedOn is reparsed with Convert.ToDateTime and shown as a short date.
                    objAlert.Alertcontent = "Your pharmacy have sent you refill that you requested on " + Convert.ToDateTime(dt.Rows[0]["RequestedOn"].ToString()).ToShortDateString() + " for drug " + dt.Rows[0]["drug_name"].ToString();
                    objAlert.SendAlertToEzmar(objAlert, "");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("RefillRequest", "sendAlert", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #region Mouse Hover
        private void btnStatus_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover look, so tabbing onto a button highlights it the
            // same way; btnClose shares these handlers.
            btnStatus_MouseEnter(sender, e);
        }

        private void btnStatus_Leave(object sender, EventArgs e)
        {
            btnStatus_MouseLeave(sender, e);
        }

        private void btnStatus_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnStatus_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        #region Control events
        private void cmbStatus_Enter(object sender, EventArgs e)
        {
            // Shared by both combos: the form is searched recursively for controls with the
            // sender's name, and the first match is highlighted.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void cmbStatus_Leave(object sender, EventArgs e)
        {
            // Same lookup as on Enter, restoring the normal back colour when focus leaves.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion

        #region Key Events
        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus from Status to LTC, then on to Get Status, giving a keyboard path
            // through the filter bar.
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                cmbLTC.Focus();
            }
        }

        private void cmbLTC_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                // Focus only; the search runs when the focused button is pressed.
                btnStatus.Focus();
            }
        }
        #endregion
        #endregion

            /// <summary>
        /// Answers a prescriber's CancelRx (the message RelatesToMessageID, about the order
        /// OrderNumber of Rx RxID) with a CancelRxResponse: Approved with its note, or Denied with
        /// its reason code and note; sent through the e-prescribing gateway. True once the gateway
        /// took it; the message is then marked read.
        /// </summary>
        public bool SendCancelRxResponse(string ChangeID, string RxID, string To, string RelatesToMessageID, string OrderNumber, string ResponseType, string ReasonCode, string ApprovedNote, string DeniedNote)
        {
            // Every element below is created in this namespace.
            XNamespace ns = "http://www.surescripts.com/messaging";
            // "N" format gives 32 hex digits with no hyphens; the same id goes in the header and
            // as SSSendMessage's second argument.
            string messageId = Guid.NewGuid().ToString("N");
            // A case-insensitive prefix test: "Denied" or "DeniedNewPrescription" builds Denied
            // with ReasonCode and DeniedNote; any other text builds Approved. A null ResponseType
            // throws here.
            XElement response = ResponseType.ToLower().StartsWith("denied")
                ? new XElement(ns + "Denied", new XElement(ns + "ReasonCode", ReasonCode), new XElement(ns + "DenialReason", DeniedNote))
                : new XElement(ns + "Approved", new XElement(ns + "Note", ApprovedNote));
            // Header and body follow the order written here; From is the pharmacy's NCPDP value.
            XElement message = new XElement(ns + "Message",
                new XElement(ns + "Header", new XElement(ns + "To", To), new XElement(ns + "From", GlobalData.GlobalVariables.PharmacyNCPDP),
                    new XElement(ns + "MessageID", messageId), new XElement(ns + "RelatesToMessageID", RelatesToMessageID),
                    new XElement(ns + "SentTime", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ")), new XElement(ns + "PrescriberOrderNumber", OrderNumber)),
                new XElement(ns + "Body", new XElement(ns + "CancelRxResponse", new XElement(ns + "Response", response))));
            // DisableFormatting sends the XML as one unindented string.
            string reply = new BelmeRix.SureScriptWebRef.SurescriptsWebService().SSSendMessage(message.ToString(SaveOptions.DisableFormatting), messageId);
            string status = "";
            DataTable error = null, detail = null;
            // The parser fills status, error and detail by ref from the gateway's reply.
            new SurescriptXML.ReadXMLMessage().ReadVerifyErrorStatusMessage(reply, ref status, ref error, ref detail);
            // Only the exact text "ERROR" counts as failure; any other status goes on to mark the
            // message read.
            if (status == "ERROR")
            {
                // Shows the first error row's Code and Description when there is one, otherwise
                // just the heading.
                Validation.v.MsgBox("CancelRx Response not sent.\r\n" + (error.Rows.Count > 0 ? error.Rows[0]["Code"] + " " + error.Rows[0]["Description"] : ""));
                return false;
            }
            // This local cmd hides the form's cmd field. The query is parameterized on
            // RelatesToMessageID, so it flags the received message being answered.
            SqlCommand cmd = new SqlCommand("update SS_ReceiveResponse set IsRead=1 where MsgID=@MsgID");
            cmd.Parameters.AddWithValue("@MsgID", RelatesToMessageID);
            // The update is run through BLL.DB.GetData.
            BLL.DB.GetData(cmd);
            Validation.v.MsgBox("CancelRx Response Sent Successfully.");
            return true;
        }
    }
}

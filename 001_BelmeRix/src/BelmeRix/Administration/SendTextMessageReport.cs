/*
 * Reports the text messages stored in Rx_SentSMS for a chosen sent-date range, optionally narrowed
 * to one patient, and opens a two-way chat form from a chosen row. The constructor checks user
 * rights before any controls are built. Load sets both dates to the current date, fills the
 * message-type list and hooks Enter on the patient search box. The Generate button, Enter in the
 * patient box and the form's own Enter event each run GenerateOutBoundReport and then
 * GenerateInBoundReport, which bind the two grids and write row counts into the tab captions.
 * GetIncomingSMS copies pending replies from the web service into Rx_SentSMS; it runs when the
 * Inbound tab is selected or Start New Chat is clicked.
 */
using System;
using System.Windows.Forms;
using GARLADOR;
using static GARLADOR.Validation;

namespace BelmeRix.Administration
{
    public partial class SendTextMessageReport : Form
    {
        #region ------------ ( Declaration Part ) Start ( SendTextMessageReport ) --------------

        /// <summary>
        /// Scratch array shared by the focus Enter and Leave handlers; each call overwrites it with
        /// the result of a Controls.Find by name.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights string set by CheckUserRights. Only "FullAccess" and "ReadOnly" let the form
        /// open, and "ReadOnly" disables the whole form.
        /// </summary>
        public string Flag = "";
        #endregion ------------ ( Declaration Part ) End ( SendTextMessageReport ) ---------------

        #region ---------- (SendTextMessageReport Constructor ) Start ( SendTextMessageReport ) ---------

        /// <summary>
        /// The rights result is stored in Tag as a boxed Boolean. When it is false, Close is called
        /// and InitializeComponent never runs, so none of the designer controls are created.
        /// </summary>
        public SendTextMessageReport()
        {
            try
            {
                Tag = CheckUserRights();
                if (!(Boolean)Tag) { Close(); }
                else { InitializeComponent(); }
            }
            catch (Exception ex)
            {
                // The error is shown and then logged with the form name, the method name and a
                // context string made of folder, version and computer name joined by " -  ".
                v.ErrorMsgBox(ex.Message); GARLADOR.BLL.Errorlog.WriteError("SendTextMessageReport", 
                    "SendTextMessageReport", ex.Message, ex, 
                     GlobalData.GlobalVariables.IsTesting, 
                    GlobalData.GlobalVariables.PharmacyName, 
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " + 
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + 
                    GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Gets the rights string for right "280" through ClsGeneral.GetUserRights. Any other
        /// value, including an empty string, shows the not-authorized message and returns false.
        /// "ReadOnly" returns true but disables the form, so no control takes input. An exception
        /// is shown and logged, and the method returns false.
        /// </summary>
        private Boolean CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("280");
                if (Flag != "FullAccess" && Flag != "ReadOnly") { v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator"); return false; }
                else
                {
                    if (Flag == "ReadOnly") { this.Enabled = false; }
                    return true;
                }
            }
            catch (Exception ex) { 
                v.ErrorMsgBox(ex.Message); 
                GARLADOR.BLL.Errorlog.WriteError("SendTextMessageReport", 
                    "CheckUserRights", ex.Message, ex, 
                    GlobalData.GlobalVariables.IsTesting, 
                    GlobalData.GlobalVariables.PharmacyName,
                    GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                    GlobalData.GlobalVariables.ComputerName); return false;
            }
        }
        #endregion ---------- (SendTextMessageReport Constructor ) End ( SendTextMessageReport ) ---------

        
        #region ---------- ( KeyDown event sets selected color to the control ) Start ( SendTextMessageReport ) ---------------

        /// <summary>
        /// Looks up the sender by Name across all nested controls, because the searchAllChildren
        /// argument is true. It highlights the first match, and does nothing when no control has
        /// that name.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true); if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Mirror of obj_KeyDown_Enter: the first control found under the sender's name gets its
        /// normal back colour again.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true); if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion ---------- ( KeyDown event sets selected color to the control ) End ( SendTextMessageReport ) ---------------

        #region ------------- ( Button Events ( Hover/Enter,Leave,Click ) ) Start ( SendTextMessageReport ) ------------------

        #region --------------( Button Report ) Start ( SendTextMessageReport ) ------------------------
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button gives it the
        /// same styling as hovering over it.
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

        /// <summary>
        /// Passes the button's current Enabled value to ClsGeneral.EnabledButton, so the styling on
        /// leave depends on whether the button is enabled.
        /// </summary>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion --------------( Button Report ) End ( SendTextMessageReport ) ------------------------
        #endregion ------------- ( Button Events ( Hover/Enter,Leave,Click ) ) End ( SendTextMessageReport ) -------------------

        #region ------------- ( User Defined Functions For SendTextMessageReport ) Start ( SendTextMessageReport ) --------------
        

        #region -------------- (GetIncomingSMS ) Start ( SendTextMessageReport ) ------------

        /// <summary>
        /// Returns at once unless SMSFacility is set. Otherwise it reads the active rows of
        /// Rx_SMSSetting, uses only the first one, and branches on its TextMessageServiceName
        /// column. The outer catch swallows every exception, and finally always restores the arrow
        /// cursor, including after the early returns.
        /// </summary>
        public void GetIncomingSMS()
        {
            try
            {
                if(!GlobalData.GlobalVariables.SMSFacility) return;
               

                GARLADORWebRef.GARLADORWebService myService;
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select * from Rx_SMSSetting where Active=1");
                if (dt.Rows.Count > 0)
                {
                    // Branch for TextMessageServiceName "1". It fetches the remote rows addressed
                    // to the configured RingRxPhoneNo, inserts each one locally as a new unread
                    // row, and then deletes it remotely.
                    if (dt.Rows[0]["TextMessageServiceName"].ToString().Trim() == "1")
                    {
                        String RingPhoneNo = dt.Rows[0]["RingRxPhoneNo"].ToString().Trim();
                        // A blank phone number ends the method without calling the service;
                        // finally still restores the cursor.
                        if (RingPhoneNo == "") return;
                        myService = new GARLADORWebRef.GARLADORWebService();
                        // The SQL text and both credentials each go through
                        // ClsGeneral.EncodePassword before the call, and the phone number is
                        // quoted by doubling its single quotes. A null table skips the copy loop.
                        System.Data.DataTable dt1 = myService.GetPharmacyStoredata(ClsGeneral.EncodePassword("select * from IncommingSMSMessage where ToPhoneNumber !='' and ToPhoneNumber='" + RingPhoneNo.Replace("'", "''") + "'"), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                        if (dt1 != null)
                        {
                            foreach (System.Data.DataRow dr in dt1.Rows)
                            {
                                // Each row has its own try, so one bad row does not stop the rest.
                                // The insert comes before the remote delete, so a failed insert
                                // leaves the remote row in place and it is fetched again next
                                // time. If the insert works but the delete fails, the next call
                                // inserts that row a second time.
                                try
                                {
                                    // GetData is used here to run an insert. Every field is
                                    // trimmed and has its single quotes doubled, and isread is set
                                    // to 0, which marks the copied row as unread.
                                    GARLADOR.BLL.DB.GetData("insert into Rx_SentSMS(isread,MessageID,IndividualID,ExternalID,FromPhoneNumber,ToPhoneNumber,MessageBody,DateCreated)  values(0,'" + dr["MessageID"].ToString().Replace("'", "''").Trim() + "','" + dr["IndividualID"].ToString().Replace("'", "''").Trim() + "','" + dr["ExternalID"].ToString().Replace("'", "''").Trim() + "','" + dr["FromPhoneNumber"].ToString().Replace("'", "''").Trim() + "','" + dr["ToPhoneNumber"].ToString().Replace("'", "''").Trim() + "','" + dr["MessageBody"].ToString().Replace("'", "''").Trim() + "','" + dr["DateCreated"].ToString().Replace("'", "''").Trim() + "')");
                                    // The remote row is deleted by its RecordID only after the
                                    // local insert has returned without throwing.
                                    myService.GetPharmacyStoredata(ClsGeneral.EncodePassword("delete from IncommingSMSMessage where RecordID =" + dr["RecordID"].ToString().Replace("'", "''").Trim()), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                                }
                                catch { }
                            }
                        }
                    }
                    else
                    {
                        // Branch for every other service name. It fetches the remote rows for this
                        // pharmacy's NCPDP that have a non-empty ExternalID, and deletes nothing
                        // remotely, so the same rows come back and are applied again on each call.
                        myService = new GARLADORWebRef.GARLADORWebService();
                        System.Data.DataTable dt1 = myService.GetPharmacyStoredata(ClsGeneral.EncodePassword("select * from IncommingSMSMessage where ExternalID !='' and NCPDP=" + GlobalData.GlobalVariables.PharmacyNCPDP), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("YOUR_SERVICE_PASSWORD"));
                        if (dt1 != null)
                        {
                            foreach (System.Data.DataRow dr in dt1.Rows)
                            {
                                try
                                {
                                    // The reply is written onto the existing local row whose
                                    // SentExternalID equals the reply's ExternalID, and isread is
                                    // set to 1. When no row matches, the update changes nothing
                                    // and no new row is added.
                                    GARLADOR.BLL.DB.GetData("update Rx_SentSMS set isread=1,MessageID='" + dr["MessageID"].ToString().Replace("'", "''").Trim() + "',IndividualID='" + dr["IndividualID"].ToString().Replace("'", "''").Trim() + "',ExternalID='" + dr["ExternalID"].ToString().Replace("'", "''").Trim() + "',FromPhoneNumber='" + dr["FromPhoneNumber"].ToString().Replace("'", "''").Trim() + "',ToPhoneNumber='" + dr["ToPhoneNumber"].ToString().Replace("'", "''").Trim() + "',MessageBody='" + dr["MessageBody"].ToString().Replace("'", "''").Trim() + "',DateCreated='" + dr["DateCreated"].ToString().Replace("'", "''").Trim() + "' where SentExternalID='" + dr["ExternalID"].ToString().Replace("'", "''").Trim() + "'");
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            catch { }
            finally { Cursor.Current = Cursors.Arrow; }
        }
        #endregion -------------- (GetIncomingSMS) End ( SendTextMessageReport ) ------------

        #region ------------( Form Events ( Load ) ) Start ( SendTextMessageReport ) ------------------

        /// <summary>
        /// Hooked to the search box's inner TextBox during Load. Enter runs both reports only when
        /// the box has text and Tag holds a value other than "" or "0"; both reports use that Tag
        /// value as the PatientID filter.
        /// </summary>
        private void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Enter)
            {
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    GenerateOutBoundReport(true);
                    GenerateInBoundReport(true, true);
                }
            }
        }

        /// <summary>
        /// Both pickers start at the current date, so the first report covers only today. The Enter
        /// handler is attached here to txtPName.TextBox1, the box inside the search control. Focus
        /// then goes to the From date, where the Enter-key chain begins.
        /// </summary>
        private void SendTextMessageReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate;
                dtpTo.Value = GlobalData.GlobalVariables.CurrentDate;
                // Widens the inner text box to match the whole search control.
                txtPName.TextBox1.Width = txtPName.Width;
                txtPName.TextBox1.KeyPress += new KeyPressEventHandler(txt_KeyPress);
                FillMessageType();
                dtpFrom.Focus();
                dtpFrom.Select();
            }
            catch (Exception ex) { v.MsgBox(ex.Message); }
            finally { Cursor.Current = Cursors.Arrow; }
        }

        /// <summary>
        /// Loads the active message types ordered by ID and puts an "All" row with ID 0 at position
        /// 0. AcceptChanges marks that added row as unchanged before binding. SelectedIndex 0
        /// therefore selects "All". A null table leaves the combo unbound, and any exception is
        /// ignored.
        /// </summary>
        private void FillMessageType()
        {
            try
            {
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select ID,MessageType from Rx_SMSMessageType where Active=1 order by ID");
                if(dt!=null)
                {
                    System.Data.DataRow dr = dt.NewRow();
                    dr["ID"] = "0";
                    dr["MessageType"] = "All";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();
                    cmbMessageType.DataSource = dt;
                    cmbMessageType.DisplayMember = "MessageType";
                    cmbMessageType.ValueMember = "ID";
                    cmbMessageType.SelectedIndex = 0;
                }
            }
            catch { }
        }

        #endregion ------------( Form Events ( Load ) ) End ( SendTextMessageReport ) ------------------

        #region ---------( Form Events ( btnCancel_Click ) ) Start ( SendTextMessageReport ) ------------------

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion ---------( Form Events ( btnCancel_Click ) ) End ( SendTextMessageReport ) ------------------

        #region ---------( Form Events ( btnGenerate_Click ) ) Start ( SendTextMessageReport ) ------------------

        /// <summary>
        /// Both reports run with isMsg true. Only the outbound report has a message for an empty
        /// result; the inbound report just clears its grid.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            GenerateOutBoundReport(true);
            GenerateInBoundReport(true, true);
        }
        #endregion ---------( Form Events ( btnGenerate_Click ) ) End ( SendTextMessageReport ) ------------------

        #region ---------( Generate Out Bound Report ) Start ( SendTextMessageReport ) --------

        /// <summary>
        /// The caption is reset to a count of 0 first, so it stays at 0 when the query returns
        /// nothing or throws. CreatedDate is cut to its day with style 101 (MM/dd/yyyy) before the
        /// inclusive BETWEEN. For example, From 06/01 and To 06/03 still include a message sent on
        /// 06/03 at 15:30, because its time part is dropped.
        /// </summary>
        private void GenerateOutBoundReport(Boolean isMsg)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                tabControl1.TabPages[0].Text = "  Outbound Text Messages  ( 0 )" + "  ";

                String Where = "";
                Where = " where (convert(datetime,convert(varchar(20),ss.CreatedDate,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "')) ";

                // The patient filter uses txtPName.Tag, with single quotes doubled, and only when
                // the text box is non-empty and Tag is neither "" nor "0".
                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    Where = Where + " and ss.PatientID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "'";
                }

                // row_number orders by recordid descending, so the newest message gets SNo 1.
                // Status is 'Success' when issent is 1 and the stored ErrorText otherwise, and
                // '|#|' separators become blank lines. Left joins keep messages that have no
                // matching Rx or message type.
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select row_number() over(order by ss.recordid desc) SNo,ss.RecordID,ss.PatientID,ss.RxID,smt.MessageType,LastName,FirstName, MobilePhone Phone,replace(MessageText,'|#|',' \r\n\r\n') Sent,convert(datetime,convert(varchar(20),ss.CreatedDate,101)) SentDate, replace(MessageBody,'|#|',' \r\n\r\n') Reply,DateCreated ReceiveDate,SentExternalID,rx.RxPrintID Rx,case ss.issent when 1 then 'Success' else ss.ErrorText end Status  from Rx_SentSMS ss left outer join Rxv_Process_New rx on rx.RecordID=ss.rxid left outer join Rx_SMSMessageType smt on smt.ID=ss.MessageType " + Where);
                if (dt.Rows.Count > 0)
                {
                    dgvSMS.DataSource = dt;
                    tabControl1.TabPages[0].Text = "  Outbound Text Messages  ( " + dt.Rows.Count + " )" + "  ";
                    // The column names below must match the aliases in the select above. A missing
                    // name returns null, and the NullReferenceException ends in the outer catch,
                    // which shows the exception message.
                    ClsGeneral.DgvSetting(dgvSMS, false, "", "SNo");
                    dgvSMS.DefaultCellStyle.Font = new System.Drawing.Font(dgvSMS.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                    dgvSMS.Columns["RecordID"].Visible = false;
                    dgvSMS.Columns["PatientID"].Visible = false;
                    dgvSMS.Columns["RxID"].Visible = false;
                    dgvSMS.Columns["Rx"].Visible = false;
                    dgvSMS.Columns["SNo"].Width = 30;
                    dgvSMS.Columns["SNo"].HeaderText = "";
                    dgvSMS.Columns["MessageType"].Width = 120;
                    dgvSMS.Columns["MessageType"].HeaderText = "Type";
                    dgvSMS.Columns["LastName"].Width = 80;
                    dgvSMS.Columns["FirstName"].Width = 80;
                    dgvSMS.Columns["Phone"].Width = 70;
                    dgvSMS.Columns["Sent"].Width = 350;
                    dgvSMS.Columns["Sent"].HeaderText = "Outbound_Text";
                    dgvSMS.Columns["SentDate"].Width = 80;
                    dgvSMS.Columns["SentDate"].HeaderText = "SentOn";
                    dgvSMS.Columns["Reply"].Visible = false;
                    dgvSMS.Columns["ReceiveDate"].Visible = false;
                    dgvSMS.Columns["SentExternalID"].Visible = false;
                }
                else
                {
                    // isMsg is false when the form's Enter event refreshes the grid, so a silent
                    // refresh does not pop up the empty-result text; the grid is cleared either
                    // way.
                    if (isMsg)
                        v.MsgBox("No Outbound Messages Found.");
                    dgvSMS.DataSource = null;
                }

            }
            catch (Exception ex) { v.MsgBox(ex.Message); }
            finally { Cursor.Current = Cursors.Arrow; }
        }
        #endregion ---------( Generate Out Bound Report ) End ( SendTextMessageReport ) --------

        #region ---------( Generate In Bound Report ) Start ( SendTextMessageReport ) --------

        /// <summary>
        /// Builds two filters. The inner Where keeps only rows with a valid, non-empty DateCreated
        /// and a non-empty MessageBody (received replies), plus the optional patient. The outer
        /// Where1 filters on ReceiveDate cut to its day between the two dates.
        /// </summary>
        private void GenerateInBoundReport(Boolean isMsg,Boolean IsRead)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                tabControl1.TabPages[1].Text = "  Inbound Text Messages  ( 0 )" + "  ";

                String Where1 = "", Where = "";

                // ReceiveDate is an alias created inside the select, so SQL only lets this filter
                // use it from the outer query over the derived table abc.
                Where1 = " where (convert(datetime,CONVERT(varchar(20),convert(datetime,ReceiveDate),101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "'))  ";

                Where = " where ISdate(ss.DateCreated)=1 and ISNULL(ss.DateCreated,'')!='' and isnull(MessageBody,'') !=''  ";

                if (txtPName.TextBox1.Text.Trim() != "" && txtPName.Tag.ToString().Trim() != "" && txtPName.Tag.ToString().Trim() != "0")
                {
                    Where = Where + " and ss.PatientID='" + txtPName.Tag.ToString().Trim().Replace("'", "''") + "'";
                }

                // Same columns as the outbound select, plus a literal 'Show Chat' column named
                // View that works as the chat button, and the raw ErrorText column in place of
                // Status.
                System.Data.DataTable dt = GARLADOR.BLL.DB.GetData("select * from (select row_number() over(order by ss.recordid desc) SNo,ss.RecordID,ss.PatientID,ss.RxID,smt.MessageType,LastName,FirstName, MobilePhone Phone,replace(MessageText,'|#|',' \r\n\r\n') Sent,convert(datetime,convert(varchar(20),ss.CreatedDate,101)) SentDate, replace(MessageBody,'|#|',' \r\n\r\n') Reply,DateCreated ReceiveDate,SentExternalID,'Show Chat' 'View',rx.RxPrintID Rx,ss.ErrorText  from Rx_SentSMS ss left outer join Rxv_Process_New rx on rx.RecordID=ss.rxid left outer join Rx_SMSMessageType smt on smt.ID=ss.MessageType " + Where + ") abc " + Where1);
                if (dt.Rows.Count > 0)
                {
                    dgvInbound.DataSource = dt;
                    tabControl1.TabPages[1].Text = "  Inbound Text Messages  ( " + dt.Rows.Count + " )" + "  ";
                    // SNo and View are both passed in the column list to DgvSetting, where the
                    // outbound report passes only SNo.
                    ClsGeneral.DgvSetting(dgvInbound, false, "", "SNo,View");
                    dgvInbound.DefaultCellStyle.Font = new System.Drawing.Font(dgvInbound.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                    dgvInbound.Columns["RecordID"].Visible = false;
                    dgvInbound.Columns["PatientID"].Visible = false;
                    dgvInbound.Columns["RxID"].Visible = false;
                    dgvInbound.Columns["Rx"].Visible = false;
                    dgvInbound.Columns["MessageType"].Visible = false;
                    dgvInbound.Columns["Sent"].Visible = false;
                    dgvInbound.Columns["SentDate"].Visible = false;
                    dgvInbound.Columns["ReceiveDate"].Visible = false;
                    dgvInbound.Columns["SentExternalID"].Visible = false;
                    try
                    {
                        dgvInbound.Columns["SNo"].Width = 30;
                        dgvInbound.Columns["SNo"].HeaderText = "";
                    }
                    catch { dgvInbound.Columns["SNo"].Width = 30; dgvInbound.Columns["SNo"].HeaderText = ""; }
                    dgvInbound.Columns["MessageType"].HeaderText = "Type";
                    dgvInbound.Columns["LastName"].Width = 80;
                    dgvInbound.Columns["FirstName"].Width = 80;
                    dgvInbound.Columns["Phone"].Width = 70;
                    dgvInbound.Columns["SentDate"].HeaderText = "SentOn";                    
                    dgvInbound.Columns["Reply"].Width = 350;
                    dgvInbound.Columns["Reply"].HeaderText = "Inbound_Text";
                    dgvInbound.Columns["View"].Width = 90;
                    // Each View cell is shaded light gray so it looks clickable. A per-cell try
                    // keeps one failure from stopping the loop.
                    foreach (DataGridViewRow dr in dgvInbound.Rows)
                    {
                        try
                        {
                            dr.Cells["View"].Style.BackColor = System.Drawing.Color.LightGray;
                        }
                        catch { }
                    }
                }
                else dgvInbound.DataSource = null;
            }
            catch (Exception ex) { v.MsgBox(ex.Message); }
            finally { Cursor.Current = Cursors.Arrow; }
        }
        #endregion ---------( Generate In Bound Report ) End ( SendTextMessageReport ) --------

        #region -------- (dgvSMS cell events) Start ( SendTextMessageReport ) -----------

        /// <summary>
        /// A RowIndex of -1 is a header click and is ignored. On a data row, a non-empty
        /// SentExternalID opens the chat form for that conversation; otherwise the full Sent text
        /// is shown. Every exception, including a failed cast of ParentForm to ProcessRx, is
        /// swallowed.
        /// </summary>
        private void dgvSMS_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (dgvSMS.Columns[e.ColumnIndex].Name.ToLower().Trim() == "ErrorText".ToLower())
                    {
                        if (dgvSMS.Rows[e.RowIndex].Cells["ErrorText"].Value.ToString().Trim() != "")
                        {
                            v.MsgBox(dgvSMS.Rows[e.RowIndex].Cells["ErrorText"].Value.ToString().Trim());
                        }
                    }
                    else
                        if (dgvSMS.Rows[e.RowIndex].Cells["SentExternalID"].Value.ToString().Trim() != "")
                        {
                            // The dialog takes its conversation ID, patient, Rx and contact fields
                            // from the clicked row, and is then set up as an MDI child and loaded
                            // through the parent ProcessRx.
                            SendTwoWaySMS dlg = new SendTwoWaySMS();
                            dlg.ExternalID = dgvSMS.Rows[e.RowIndex].Cells["SentExternalID"].Value.ToString().Trim();
                            dlg.PatientID = dgvSMS.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                            dlg.RxID = dgvSMS.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                            dlg.txtLastName.Text = dgvSMS.Rows[e.RowIndex].Cells["LastName"].Value.ToString().Trim();
                            dlg.txtFirstName.Text = dgvSMS.Rows[e.RowIndex].Cells["FirstName"].Value.ToString().Trim();
                            dlg.txtPhoneNumber.Text = dgvSMS.Rows[e.RowIndex].Cells["Phone"].Value.ToString().Trim();
                            ClsGeneral.MDIFormSetting(dlg);
                            ((ProcessRx)this.ParentForm).LoadForm(dlg);
                        }
                        else
                        {
                            v.MsgBox(dgvSMS.Rows[e.RowIndex].Cells["Sent"].Value.ToString().Trim());
                        }
                }
            }
            catch { }
        }



        #endregion -------- (dgvSMS cell events) End ( SendTextMessageReport ) -----------


        /// <summary>
        /// One step of an Enter-key chain: From date, then To date, then message type, then the
        /// Generate button.
        /// </summary>
        private void dtpFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) 
            {
                dtpTo.Focus();
                dtpTo.Select();
            }
        }

        /// <summary>
        /// Enter on the To date moves focus to the message-type combo.
        /// </summary>
        private void dtpTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbMessageType.Focus();
                cmbMessageType.SelectAll();
            }
        }

        /// <summary>
        /// Enter on the message type moves focus to Generate. The report is not run until that
        /// button is pressed.
        /// </summary>
        private void cmbMessageType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnGenerate.Focus();
                btnGenerate.Select();
            }
        }

        /// <summary>
        /// Pulls any pending replies first, then opens an empty SendTwoWaySMS with no conversation
        /// preset.
        /// </summary>
        private void btnStartChat_Click(object sender, EventArgs e)
        {
            GetIncomingSMS();
            ((ProcessRx)this.ParentForm).LoadForm(new SendTwoWaySMS());
        }

        /// <summary>
        /// Works on column names, compared in lower case. Clicking Sent, Reply or ErrorText shows
        /// that cell's full text when it is non-empty. Clicking View opens the chat form only when
        /// the row has a SentExternalID. Header clicks are ignored, and any exception is swallowed.
        /// </summary>
        private void dgvInbound_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    if (dgvInbound.Columns[e.ColumnIndex].Name.ToLower().Trim() == "sent")
                    {
                        if (dgvInbound.Rows[e.RowIndex].Cells["Sent"].Value.ToString().Trim() != "")
                        {
                            v.MsgBox(dgvInbound.Rows[e.RowIndex].Cells["Sent"].Value.ToString().Trim());
                        }
                    }
                    else
                        if (dgvInbound.Columns[e.ColumnIndex].Name.ToLower().Trim() == "reply")
                        {
                            if (dgvInbound.Rows[e.RowIndex].Cells["Reply"].Value.ToString().Trim() != "")
                            {
                                v.MsgBox(dgvInbound.Rows[e.RowIndex].Cells["Reply"].Value.ToString().Trim());
                            }
                        }
                        else
                            if (dgvInbound.Columns[e.ColumnIndex].Name.ToLower().Trim() == "ErrorText".ToLower())
                            {
                                if (dgvInbound.Rows[e.RowIndex].Cells["ErrorText"].Value.ToString().Trim() != "")
                                {
                                    v.MsgBox(dgvInbound.Rows[e.RowIndex].Cells["ErrorText"].Value.ToString().Trim());
                                }
                            }
                            else
                                if (dgvInbound.Columns[e.ColumnIndex].Name.ToLower().Trim() == "View".ToLower())
                                {
                                    if (dgvInbound.Rows[e.RowIndex].Cells["SentExternalID"].Value.ToString().Trim() != "")
                                    {
                                        SendTwoWaySMS dlg = new SendTwoWaySMS();
                                        dlg.ExternalID = dgvInbound.Rows[e.RowIndex].Cells["SentExternalID"].Value.ToString().Trim();
                                        dlg.PatientID = dgvInbound.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                                        dlg.RxID = dgvInbound.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();
                                        dlg.txtLastName.Text = dgvInbound.Rows[e.RowIndex].Cells["LastName"].Value.ToString().Trim();
                                        dlg.txtFirstName.Text = dgvInbound.Rows[e.RowIndex].Cells["FirstName"].Value.ToString().Trim();
                                        dlg.txtPhoneNumber.Text = dgvInbound.Rows[e.RowIndex].Cells["Phone"].Value.ToString().Trim();
                                        ClsGeneral.MDIFormSetting(dlg);
                                        ((ProcessRx)this.ParentForm).LoadForm(dlg);
                                    }

                                }
                }
            }
            catch { }
        }
        #endregion ------------- ( User Defined Functions For SendTextMessageReport ) End ( SendTextMessageReport ) --------------

        /// <summary>
        /// Each time the form receives focus, both grids are refreshed without the empty-result
        /// message.
        /// </summary>
        private void SendTextMessageReport_Enter(object sender, EventArgs e)
        {
            GenerateOutBoundReport(false);
            GenerateInBoundReport(false,true);
        }

        /// <summary>
        /// Only selecting the Inbound tab (index 1) does anything: it pulls new replies and then
        /// refreshes the inbound grid silently.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if(tabControl1.SelectedIndex==1)
                {
                    GetIncomingSMS();
                    GenerateInBoundReport(false, true);
                }
            }
            catch { }
        }

        /// <summary>
        /// After each header click, DgvSortingSetting is applied to the outbound grid, and any
        /// failure is ignored.
        /// </summary>
        private void dgvSMS_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try { ClsGeneral.DgvSortingSetting(dgvSMS); }
            catch { }
        }

        /// <summary>
        /// The same sorting step is applied to the inbound grid, and any failure is ignored.
        /// </summary>
        private void dgvInbound_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try { ClsGeneral.DgvSortingSetting(dgvInbound); }
            catch { }
        }

       
       
    }
}

/*
 * Lets a user pick a patient from a grid bound to the caller-supplied dtPatient, see that
 * patient's details and send them a text message through ClsGeneral.sendSMSUsingEveryware.
 * Clicking a row loads the details through GetPatientData, which clears the form and, if an SMS
 * from the last 10 days exists, stores its ExternalID in the hidden lblExternalID. Sending reuses
 * that ID or generates one, then GetMessages shows the newest sent and reply text. Incoming
 * replies are pulled by SendTextMessageReport.GetIncomingSMS on patient selection, on Refresh and
 * on each 10-second timer tick. The hidden labels lblPatientID and lblExternalID carry the
 * selection between handlers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static GARLADOR.Validation;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR;
using System.Linq;

namespace BelmeRix.Administration
{
    public partial class PatientCommunication : Form
    {
        public PatientCommunication()
        {
            this.Tag = true;
            InitializeComponent();
        }

        // focused control highlight
        #region --  Focus highlight  --
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Find searches the whole control tree by name, with nested panels included; only the
            // first match is highlighted.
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

        // mouse hover object activate
        #region --  Mouse hover enable  --
        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the hover styling, so a tabbed-to button looks the same as a
            // hovered one.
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
            // Restores the button's look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

        // Code write in this event function will execute just after once form load successfully
        #region --  Form 1st time Loads  --
        private void PatientCommunication_Load(object sender, EventArgs e)
        {
            try
            {
                LoadTextMessages();
                // dtPatient must be assigned before the form loads, and it must have the columns
                // named below; a missing column throws, and the catch shows the error and skips
                // the rest of the setup.
                dgvPatient.DataSource = dtPatient;
                ClsGeneral.DgvSetting(dgvPatient, false, "", "Accepted");
                dgvPatient.DefaultCellStyle.Font = new System.Drawing.Font(dgvPatient.DefaultCellStyle.Font.FontFamily, 8, System.Drawing.FontStyle.Regular);
                dgvPatient.ScrollBars = ScrollBars.Both;

                // PatientID and RxID stay in the grid, hidden, because dgvPatient_CellClick reads
                // them from the clicked row.
                dgvPatient.Columns["PatientID"].Visible = false;
                dgvPatient.Columns["RxID"].Visible = false;
                dgvPatient.Columns["Patient"].Width = 200;
                dgvPatient.Columns["Phone"].Width = 70;
                dgvPatient.Columns["Accepted"].Width = 60;

                // Empty hidden labels mean no patient or conversation is selected, so timer ticks
                // will not fetch any messages.
                lblPatientID.Text = "";
                lblExternalID.Text = "";
                btnCancel.Focus();
                btnCancel.Select();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void LoadTextMessages()
        {
            try
            {
                // Only active templates are listed, sorted by their text.
                DataTable dt = DB.GetData("select RecordID,TextMessage from Rx_TextMessagesMaster where Active=1 order by TextMessage");

                if (dt != null)
                {
                    // A placeholder row at index 0 is added; cmbMessageType_SelectedIndexChanged
                    // ignores index 0, so choosing it never overwrites the typed message. If
                    // GetData returns null, the combo is left as it was.
                    DataRow dr = dt.NewRow();
                    dr["RecordID"] = "0";
                    dr["TextMessage"] = "Select Messages";
                    dt.Rows.InsertAt(dr, 0);
                    dt.AcceptChanges();

                    cmbMessageType.DataSource = dt;
                    // ValueMember is the message text, not RecordID, so SelectedValue gives the
                    // template wording itself.
                    cmbMessageType.ValueMember = "TextMessage";
                    cmbMessageType.DisplayMember = "TextMessage";
                    cmbMessageType.SelectedIndex = 0;
                }
            }
            catch { }
        }

        #endregion

        #region --  Cancel Button Click  --
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal; null becomes
        /// empty. Example: a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits, commas and spaces, so the value can go inside an IN (...) list.
        /// Example: "12, 3x4" drops the x and gives "12, 34".
        /// </summary>
        private static string SqlIdList(string value)
        {
            return new string((value ?? "").Where(c => char.IsDigit(c) || c == ',' || c == ' ').ToArray());
        }

        private void cmbMessageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMessageType.SelectedIndex > 0)
            {
                // Replaces whatever the user typed with the chosen template.
                txtTextMessage.Text = cmbMessageType.SelectedValue.ToString().Trim();
            }
        }

        private void btn____NextScan_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: facility flag, last name, first name, phone, message. The
                // first failure shows a message, focuses that field and stops.
                if (GlobalVariables.SMSFacility == false)
                {
                    v.MsgBox("Send text facility is in-active in rx setting's.");
                    return;
                }

                if (txtPLastName.Text.Trim() == "")
                {
                    v.MsgBox("Invalid Last Name.");
                    txtPLastName.Focus();
                    txtPLastName.SelectAll();
                    return;
                }

                if (txtPFirstName.Text.Trim() == "")
                {
                    v.MsgBox("Invalid First Name.");
                    txtPFirstName.Focus();
                    txtPFirstName.SelectAll();
                    return;
                }

                if (txtPPhone.Text.Trim() == "")
                {
                    v.MsgBox("Invalid Phone Number.");
                    txtPPhone.Focus();
                    txtPPhone.SelectAll();
                    return;
                }

                if (txtTextMessage.Text.Trim() == "")
                {
                    v.MsgBox("Invalid Text Message.");
                    txtTextMessage.Focus();
                    txtTextMessage.SelectAll();
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                // An existing ExternalID is reused, so a new text joins the same conversation; a
                // new ID is generated only when GetPatientData found none.
                if (lblExternalID.Text.Trim() == "")
                    lblExternalID.Text = ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();

                string msg = "";
                bool ok = false;
                // Dashes and quotes are stripped from the phone, e.g. 555-123-4567 becomes
                // 5551234567. On failure, msg receives the text shown below.
                ok = ClsGeneral.sendSMSUsingEveryware("1", lblPatientID.Text.Trim(), "0", "0", true, lblExternalID.Text.Trim(), txtPFirstName.Text.Trim(), txtPLastName.Text.Trim(), txtPPhone.Text.Replace("-", "").Replace("'", "").Trim(), txtTextMessage.Text.Trim(), ref msg);
                if (ok == true)
                {
                    v.MsgBox("Text Message Sent Successfully.");
                    // The message box is cleared only on success, so a failed text can be resent
                    // as is.
                    txtTextMessage.Text = "";
                    GetMessages(lblExternalID.Text.Trim());
                    btn____NextScan.Focus();
                    btn____NextScan.Select();
                }
                else
                {
                    v.MsgBox(msg);
                    btn____NextScan.Focus();
                    btn____NextScan.Select();
                }

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs on every exit path, including exceptions.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void GetMessages(string ExternalID)
        {
            try
            {
                // An empty ID returns early and leaves the sent and reply boxes untouched.
                if (ExternalID.Trim() == "")
                    return;

                // Descending recordid puts the newest record in row 0. The |#| separators in the
                // stored text become blank lines. With no rows, the boxes keep their previous
                // content.
                DataTable dt = DB.GetData("select MessageText Sent,MessageBody Reply from Rx_SentSMS where sentexternalid='" + SqlText(ExternalID) + "' order by recordid desc");

                if (dt.Rows.Count > 0)
                {
                    txtSent.Text = dt.Rows[0]["Sent"].ToString().Replace("|#|", "\r\n\r\n").Trim();
                    txtReply.Text = dt.Rows[0]["Reply"].ToString().Replace("|#|", "\r\n\r\n").Trim();
                }
            }
            catch { }
        }

        private void dgvPatient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header cells report index -1 and are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                   // A click in the Accepted column marks the matching rx_process rows as
                   // accepted. The cell values may hold comma lists, so they are filtered through
                   // SqlIdList. A click in any other column loads the patient.
                   if (dgvPatient.Columns[e.ColumnIndex].Name.ToLower().Trim() == "accepted")
                    {
                        string PatientID = dgvPatient.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                        string RecordIDs = dgvPatient.Rows[e.RowIndex].Cells["RxID"].Value.ToString().Trim();

                        DB.GetData("update rx_process set PatientAccepted=1 where PatientID in (" + SqlIdList(PatientID) + ") and RecordID in (" + SqlIdList(RecordIDs) + ")");
                        v.MsgBox("Patient Accepted Status Updated Successfully.");
                    }
                    else
                    {
                        GetPatientData(dgvPatient.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim());
                    }
                }
            }
            catch { }
        }

        private void GetPatientData(string PatientID)
        {
            try
            {
                // Everything is reset first, so an empty lookup leaves a blank form rather than
                // the previous patient's data; DOB falls back to CurrentDate.
                lblPatientID.Text = "";
                lblExternalID.Text = "";
                txtPLastName.Text = "";
                txtPFirstName.Text = "";
                txtPPhone.Text = "";
                DtpDOB.Value = GlobalData.GlobalVariables.CurrentDate;
                txtPAddress.Text = "";
                cmbMessageType.SelectedIndex = 0;
                txtSent.Text = "";
                txtReply.Text = "";
                txtTextMessage.Text = "";

                // Age is hours divided by 8766 (365.25 days × 24), rounded: 262980 hours gives 30.
                // The Address replace removes the ",  -" left when city, state and zip are all
                // empty, e.g. "X  ,  -" becomes "X  ", which Trim then cleans up.
                DataTable dt = DB.GetData("select row_number() over(order by pt.pname) SNo,pt.RecordID,pt.LName,pt.FName,pt.PName Patient, convert(varchar(20),pt.dob,101) DOB,CONVERT(int,ROUND(DATEDIFF(hour,pt.dob,GETDATE())/8766.0,0)) Age,dbo.formatphonenumber(pt.Phone) Phone, dbo.formatphonenumber(pt.Work_Phone) AltPhone,dbo.formatphonenumber(pt.Cell_Phone) Cell_Phone,m3.code Gender, replace(ltrim(rtrim(upper(isnull(address,'')+' ' + isnull(addressline2,'')+' ' + isnull(City,'') + ', '+isnull(m1.code,'')+' - ' +isnull(zip,'')))),',  -','') Address from rx_patient pt left outer join rx_master m1 on m1.recordid=pt.state left outer join rx_master m3 on m3.recordid=pt.gender where pt.Recordid='" + SqlText(PatientID) + "'");

                if (dt.Rows.Count > 0)
                {
                    lblPatientID.Text = dt.Rows[0]["RecordID"].ToString().Trim();
                    txtPLastName.Text = dt.Rows[0]["LName"].ToString().Trim();
                    txtPFirstName.Text = dt.Rows[0]["FName"].ToString().Trim();
                    txtPPhone.Text = dt.Rows[0]["Phone"].ToString().Trim();
                    try
                    {
                        // If DOB cannot be parsed, the CurrentDate set above stays.
                        DtpDOB.Value = Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim());
                    }
                    catch { }
                    txtPAddress.Text = dt.Rows[0]["Address"].ToString().Trim();

                    // Only SMS created within the last 10 days count. The query has no ORDER BY,
                    // so with several matches the database decides which row comes first.
                    DataTable dt1 = DB.GetData("select PatientID,ExternalID from Rx_SentSMS where patientid='" + SqlText(lblPatientID.Text) + "' and isnull(ExternalID,'')!='' and CONVERT(datetime,CreatedDate)>CONVERT(datetime,dateadd(dd,-10,getdate()))");
                    if (dt1.Rows.Count > 0)
                    {
                        if (dt1.Rows[0]["ExternalID"].ToString().Trim() != "")
                        {
                            lblExternalID.Text = dt1.Rows[0]["ExternalID"].ToString().Trim();

                            SendTextMessageReport objt = new SendTextMessageReport();
                            // Replies are fetched before reading, so the reply box shows what has
                            // just arrived.
                            objt.GetIncomingSMS();
                            GetMessages(lblExternalID.Text.Trim());
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SendTextMessageReport objt = new SendTextMessageReport();
                objt.GetIncomingSMS();
                GetMessages(lblExternalID.Text.Trim());
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Makes a tick return at once while an earlier tick is still inside its body.
        /// </summary>
        bool timmerRunning = false;

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (timmerRunning == true)
                    return;

                timmerRunning = true;

                SendTextMessageReport objt = new SendTextMessageReport();
                // Incoming SMS are polled on every tick, every 10000 ms, even with no patient
                // selected; the displayed conversation refreshes only when an ExternalID is set.
                // Errors are swallowed, so the timer keeps running.
                objt.GetIncomingSMS();
                if (lblExternalID.Text.Trim() != "")
                {
                    GetMessages(lblExternalID.Text.Trim());
                }
            }
            catch { }
            finally
            {
                timmerRunning = false;
            }
        }

        private void btnMsgTypeMaster_Click(object sender, EventArgs e)
        {
            try
            {
                // This works only when ParentForm is a ProcessRx; otherwise the cast throws, the
                // catch ignores it and nothing opens.
                AddDefaultMessages frmAddDefaultMessages = new AddDefaultMessages();
                ClsGeneral.MDIFormSetting(frmAddDefaultMessages);
                ((ProcessRx)this.ParentForm).LoadForm(frmAddDefaultMessages);
            }
            catch { }
        }

        private void dgvPatient_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void PatientCommunication_Enter(object sender, EventArgs e)
        {
            try
            {
                // Reloading on Enter picks up templates added through Add Messages. It resets the
                // selection to the placeholder, but the typed message stays.
                LoadTextMessages();
            }
            catch { }
        }

    }//EOC
}//EON

/*
 * Lets a user with rights for this screen search patients, tick rows in a grid, and send either
 * one email or one text message per ticked patient. The constructor checks rights before any
 * control is built, and closes the form at once if they are lacking. Search builds a SQL query
 * from the chosen patient and an optional birth-month filter, binds the rows to dgvPatData, and
 * then DGVsetting formats the columns. Both send handlers read the ticked state from the Select
 * cells, load settings from rx_miscellaneous, and hand the work to ClsGeneral helpers. Browse sets
 * fileToOpen, which mail sending later reads as its attachment.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;


namespace GARLADOR
{
    public partial class SendMassMail : Form
    {
        /// <summary>
        /// Holds the result of the most recent Controls.Find done by the focus handlers, which
        /// overwrite it on each call.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Set by both send handlers from GetCheckedDetail, and only compared with "" to detect
        /// that nothing is ticked.
        /// </summary>
        string selectedRecordid = "";
        /// <summary>
        /// Path picked in Browse, passed as the only attachment entry; it stays "" until a file is
        /// chosen.
        /// </summary>
        string fileToOpen = "";
        /// <summary>
        /// Rights level from GetUserRights; once the check passes it is either "FullAccess" or
        /// "ReadOnly".
        /// </summary>
        public String Flag = "";
        public SendMassMail()
        {
            // Tag holds the bool from the rights check, so the cast on the next line always
            // succeeds; when it is false the form closes before InitializeComponent, so none of
            // its controls are created.
            Tag =CheckUserRights();
            if ((bool)Tag == false)
            {
                this.Close();
            }
            else
            {
                // InitializeComponent has to run first, because FormSetting uses txtPatientName
                // and toolTip1, which it creates.
                InitializeComponent();
                FormSetting();
            }
        }

        #region Function


        private bool CheckUserRights()
        {
            try
            {
             // Any value other than the two accepted levels, including an empty one, falls into
             // the refusal below.
             Flag = ClsGeneral.GetUserRights("417");

            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }

            if (Flag == "ReadOnly")
            {
                // Read-only users still get the form, but with the whole form disabled, so none of
                // its buttons or fields respond.
                this.Enabled = false;
            }

            return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message); 
                // On any exception the message is shown and logged, and the false result makes the
                // constructor close the form.
                Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        private void DGVsetting()
        {
            try
            {
                // The column lookups below expect SNo, Select, Recordid, Patient, DOB, Address and
                // Phone to exist after this call; a missing name throws, and the empty catch
                // leaves formatting stopped at that point.
                ClsGeneral.DgvSetting(dgvPatData, true, "", "SNo,Select");
                dgvPatData.Visible = true;
                dgvPatData.Columns["Recordid"].Visible = false;
                dgvPatData.Columns["SNo"].Width = 35;
                dgvPatData.Columns["SNo"].HeaderText = "";
                dgvPatData.Columns["Select"].Width = 20;
                dgvPatData.Columns["Select"].HeaderText = "";
                dgvPatData.Columns["Patient"].Width = 140;
                dgvPatData.Columns["DOB"].Width = 80;
                dgvPatData.Columns["Address"].Width = 150;
                dgvPatData.Columns["Phone"].Width = 75;

                dgvPatData.Columns["Select"].Width = 20;
                dgvPatData.Columns["Select"].HeaderText = "";
            }
            catch { }
        }

               
        #endregion

        #region Event

        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dtbl = new DataTable();
                // SNo is a row number ordered by patient name, DOB is converted to style 101
                // (mm/dd/yyyy), the state code comes from rx_master through a left join, and a
                // null phone or email becomes "", so later ToString calls get text.
                string str="select Row_number() over (order by Pname asc) as SNo,rxp.Recordid,PName as 'Patient',convert(varchar(20),convert(datetime,dob),101) DOB, Address +', '+ City + ', ' + rm.Code + ', ' + Zip as 'Address',isnull(Phone,'') Phone,isnull(EmailId,'') Email  from rx_patient rxp left join rx_master rm on rxp.state = rm.recordid";
                // The search counts as "no patient chosen" when the text is empty or the Tag is
                // empty or "0"; all patients are then listed, optionally filtered by birth month.
                if (txtPatientName.TextBox1.Text == "" || txtPatientName.Tag.ToString() == "" || txtPatientName.Tag.ToString().Trim() == "0")
                {
                    if (chkDOB.Checked)
                    {
                        // Only the month number of the picker is compared, so a picker set to any
                        // March date gives '3' and matches every patient born in March of any
                        // year.
                        dtbl = DB.GetData(str+" where (DATEPART(MM,convert(datetime,dob))='" + DtpFromDate.Value.Month.ToString() + "') order by pname asc");
                    }
                    else
                    {
                        dtbl = DB.GetData(str+" order by pname asc");
                    }
                }
                else
                {
                    long patientId;
                    // If the Tag is not numeric, TryParse leaves patientId at 0 and the query asks
                    // for recordid 0.
                    long.TryParse(txtPatientName.Tag.ToString().Trim(), out patientId);
                    if (chkDOB.Checked)
                    {
                        dtbl = DB.GetData(str + " where rxp.recordid = " + patientId.ToString() + " and (DATEPART(MM,convert(datetime,dob))='" + DtpFromDate.Value.Month.ToString() + "') order by pname asc");
                    }
                    else
                    {
                        dtbl = DB.GetData(str + "  where rxp.recordid = " + patientId.ToString() + " order by pname asc");
                    }
                }
                // When no rows come back, the grid keeps its previous data source, so the results
                // of an earlier search stay on screen.
                if (dtbl != null && dtbl.Rows.Count > 0)
                {
                    dgvPatData.DataSource = dtbl;
                    DGVsetting();
                }
                       
            }
            catch (Exception E1)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "btnSearchRx_Click", E1.Message, E1, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

                Validation.v.MsgBox(E1.Message);
            }
            finally
            {
                // Runs even when the query throws, so the wait cursor is always reset.
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RetailPriceChangeReport_Load(object sender, EventArgs e)
        {
            try
            {
                txtPatientName.TextBox1.Width = txtPatientName.Width;
                DtpFromDate.Value = GlobalVariables.CurrentDate;
                // The handler is called directly so that the picker's enabled state matches the
                // checkbox from the start; with the box unchecked the picker begins disabled.
                chkDOB_CheckedChanged(sender,e);
                txtPatientName.TextBox1.Focus();
                txtPatientName.TextBox1.SelectAll();
            }
            catch (Exception E2)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "ProcessRx_Load", E2.Message, E2, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(E2.Message);
            }
        }

        private void FormSetting()
        {
            ClsGeneral.MDIFormSetting(this);
            txtPatientName.CtrlType = "Patient";
            toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
            txtPatientName.Focus();
            txtPatientName.Select();
        }
        /// <summary>
        /// Finds the control by name anywhere in the nested control tree and highlights the first
        /// match; a name with no match gives an empty array and nothing happens.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if(Allctrls.Length!=0)
            ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
            ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a focused button looks the same as a
        /// hovered one.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            this.btnSearchRx_MouseEnter(sender, e);
        }
       
        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            this.btnSearchRx_MouseLeave(sender, e);
        }
     
        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Resets the button's look according to whether it is currently enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

       
       
        
        #endregion

        private void txtDrugName_Leave(object sender, EventArgs e)
        {          
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in this order: subject, then message, then selection; the first
                // one that fails focuses its field and stops the send.
                if (txtSubject.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Subject..!!"); 
                    txtSubject.Focus();
                    txtSubject.Select();
                    return;
                }
                if (txtMessage.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Mail Message..!!"); 
                    txtMessage.Focus();
                    txtMessage.Select();
                    return;
                }
                     
                // An empty result means no row has its select cell ticked.
                selectedRecordid = ClsGeneral.GetCheckedDetail(dgvPatData, "select", "Recordid");

                if (selectedRecordid == "")
                {
                    Validation.v.MsgBox("No Record selected..!!");
                    txtPatientName.TextBox1.Focus();
                    txtPatientName.TextBox1.Select();
                    return;
                }

                string mailto ="";
                string subject = txtSubject.Text.Trim().ToString();
                string body = txtMessage.Text.Trim(); ;
                string mailfrom = "";
                string mailPassword = ""; 
                string Bcc="";
                string Cc="";
                string host = "";
                string SMTPport = "";
                string IsSSl = "";
                // Only the first settings row is read, and the stored password is decoded before
                // use.
                DataTable dtblMail = DB.GetData("select EmailFrom,EmailPassword,SMTPServer,SMTPPort,EnableSSl from rx_miscellaneous");
                if (dtblMail != null && dtblMail.Rows.Count > 0)
                {
                    mailfrom = dtblMail.Rows[0]["EmailFrom"].ToString();
                    mailPassword = ClsGeneral.DecodePassword(dtblMail.Rows[0]["EmailPassword"].ToString());
                    host = dtblMail.Rows[0]["SMTPServer"].ToString();
                    SMTPport =dtblMail.Rows[0]["SMTPPort"].ToString();
                    IsSSl = dtblMail.Rows[0]["EnableSSl"].ToString();
                }
                else
                {
                    Validation.v.MsgBox("Invalid Mail Settings..!!");
                    btnSendMail.Focus();
                    btnSendMail.Select();
                    return;
                }
                     
                // Every ticked row's Email is joined with ";" into Cc, while mailto is overwritten
                // each time; for ticked rows a@x and b@x, Cc becomes "a@x;b@x" and mailto becomes
                // "b@x".
                for (int i = 0; i < dgvPatData.Rows.Count; i++)
                {
                        // FormattedValue of the Select checkbox cell is cast to bool to test
                        // whether the row is ticked.
                        if ((bool)(dgvPatData["Select", i].FormattedValue) == true)
                        {
                            mailto = dgvPatData["Email", i].Value.ToString();
                            if (Cc == "")
                            {
                                Cc = dgvPatData["Email", i].Value.ToString();
                            }
                            else
                            {
                                Cc = Cc + ";" + dgvPatData["Email", i].Value.ToString();
                            }
                        }
                }
                
                try
                {

                    // The attachment array always has one entry, which is "" when Browse was never
                    // used; a success message appears only when SendMyMail returns true, and
                    // nothing is shown when it returns false.
                    if (ClsGeneral.SendMyMail(mailto, mailfrom, subject, Cc, Bcc, body, true, mailPassword, host,SMTPport, IsSSl, new string[] { fileToOpen }))
                    {
                        Validation.v.MsgBox("Mail sent Successfully..!!");
                        txtPatientName.TextBox1.Focus();
                        txtPatientName.TextBox1.Select();
                    }
                }
                catch(Exception ee)
                {
                    // Only errors raised by the send itself are shown and logged here; an
                    // exception earlier in the method reaches the outer catch, which shows
                    // nothing.
                    Validation.v.MsgBox(ee.Message);
                    Errorlog.WriteError("SendMassMail", "btnSendMail_Click", ee.Message, ee, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

                }
                  
            }
            catch
            {
                
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // If the dialog is cancelled, fileToOpen and the path box keep their previous values.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fileToOpen = dlg.FileName;
                txtAttechmentPath.Text = fileToOpen;
            }
        }

        private void dgvPatData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report RowIndex -1 and are ignored, so only data rows toggle.
            if (e.RowIndex < 0) return;

            if (e.RowIndex > -1)
            {
                // Convert.ToBoolean turns a null cell into false, so a cell that was never set
                // starts unticked and the first click ticks it.
                dgvPatData.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvPatData.Rows[e.RowIndex].Cells["select"].Value);

                // Ticked rows get the SNo colour in their select and SNo cells, and unticked rows
                // get the empty colour, so the selection shows on the row itself.
                if (Convert.ToBoolean(dgvPatData.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvPatData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvPatData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvPatData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvPatData.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor =ClsGeneral.GridSNoEmptyColor;
                    dgvPatData.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
        
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow row in dgvPatData.Rows)
                {
                    // Only the value is set here; cell colours are not changed, unlike a row
                    // toggled by clicking.
                    dgvPatData.Rows[row.Index].Cells["select"].Value = true;
                }
            }
            catch { }
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvPatData.Rows)
                {
                    dgvPatData.Rows[row.Index].Cells["select"].Value = false;
                }
            }
            catch { }
        }

        private void dgvPatData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Column header clicks on either grid go to the shared sorting helper, and any
                // error it raises is ignored.
                ClsGeneral.DgvSortingSetting(dgvPatData);
            }
            catch { }
        }

        private void dataGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dataGridView1);
            }
            catch { }
        }

        private void btnSendTextMsg_Click(object sender, EventArgs e)
        {
            try
            {
                // A global switch turns texting off before any validation or query runs.
                if (GlobalVariables.SMSFacility == false)
                {
                    Validation.v.MsgBox("Send text facility is disabled..!!");
                    return;
                }
                             
                if (txtMessage.Text.Trim()=="")
                {
                    Validation.v.MsgBox("Invalid Message..!!");
                    txtMessage.Focus();
                    txtMessage.Select();
                    return;
                }

                selectedRecordid = ClsGeneral.GetCheckedDetail(dgvPatData, "select", "Recordid");

                if (selectedRecordid == "")
                {
                    Validation.v.MsgBox("No Record selected..!!");
                    txtPatientName.TextBox1.Focus();
                    txtPatientName.TextBox1.Select();
                    return;
                }

                string number = "";
                int Cnt = 0;
                string strRecordStatus = "";

                string body = txtMessage.Text.Trim();


                // This only checks that a settings row exists; the columns selected are not read
                // in this method.
                DataTable dtblSMSConnfiguration = DB.GetData(@"select top 1 SMSUserID,Password,MsgType,SMSURL,StampToSend from RX_Miscellaneous");
                if (dtblSMSConnfiguration.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvPatData.Rows.Count; i++)
                    {
                        if ((bool)(dgvPatData["Select", i].FormattedValue) == true)
                        {
                            // Dashes are removed before the blank test, so a phone value such as
                            // "--" counts as empty, is skipped, and is not counted.
                            number = dgvPatData["Phone", i].Value.ToString();

                            if (number.Replace("-", "").Trim() != "")
                            {
                                // strRecordStatus is passed by ref and overwritten on each call;
                                // it is not read afterwards.
                                ClsGeneral.SendTextMessageManually(dgvPatData["Recordid", i].Value.ToString(), "9", "Bulk Message", body, true, ref strRecordStatus);
                                Cnt++;
                            }
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid SMS Settings..!!");
                    btnSendMail.Focus();
                    btnSendMail.Select();
                    return;
                }

                // Cnt counts send calls made for rows with a non-blank phone, so the message
                // appears when at least one call was made, whatever those calls reported.
                if (Cnt > 0)
                {
                    Validation.v.MsgBox("Message Sent Successfully.");
                }
            }
            catch { }
        }

        private void chkDOB_CheckedChanged(object sender, EventArgs e)
        {
            // The month picker is enabled only while the DOB filter is ticked, and search reads
            // its month only in that case.
            if (chkDOB.Checked)
            {
                DtpFromDate.Enabled = true;
            }
            else
            {
                DtpFromDate.Enabled = false;
            }
        }
    }
}

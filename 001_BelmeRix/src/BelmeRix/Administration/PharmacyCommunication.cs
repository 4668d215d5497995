/*
 * Lets the user pick a pharmacy, view its text-message history, and send it a new text. Selecting
 * a pharmacy in the search box runs GetSMSData, which reads the name and phone from
 * TransferPharmacy and lists the sent rows from Rx_SentSMS. The hidden lblExternalID label is
 * shared state: GetSMSData, grid clicks and sending write it, while GetMessages, Refresh and the
 * 10-second timer read it to show the latest outbound and inbound text. RxID is set by whoever
 * opens the form and is used only when an Accepted grid cell is clicked.
 */
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using static GARLADOR.Validation;
using System;
using System.Data;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    public class PharmacyCommunication : Form
    {
        /// <summary>
        /// Scratch array used by the focus Enter and Leave handlers to hold Controls.Find results;
        /// nothing else reads it.
        /// </summary>
        private Control[] Allctrls;
        private System.Windows.Forms.Panel grpDetails;
        public System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Label lblExternalID;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridView dgvPharmacy;
        private System.Windows.Forms.TextBox txtReply;
        private System.Windows.Forms.TextBox txtSent;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn____NextScan;
        public System.Windows.Forms.TextBox txtTextMessage;
        private System.Windows.Forms.MaskedTextBox txtPPhone;
        private System.Windows.Forms.Label lblPPhone;
        public System.Windows.Forms.TextBox txtPLastName;
        private System.Windows.Forms.Label lblPPName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbMessageType;
        public SearchCombo txtPharmacy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnAddPharmacy;
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Public so the opening form can set it, and placed inside an IN (...) clause by the
        /// Accepted click. The default "0", or any value ClsGeneral.IsNumeric rejects, makes that
        /// click write nothing.
        /// </summary>
        public string RxID = "0";
        /// <summary>
        /// Set for the whole body of timer1_Tick and cleared in its finally, so a tick that arrives
        /// while the previous one is still in its body returns at once.
        /// </summary>
        private bool timmerRunning = false;
        private System.ComponentModel.IContainer components = null;

        public PharmacyCommunication()
        {
            // The form's Tag is set before the designer code runs; nothing in this class reads it.
            this.Tag = true;
            this.InitializeComponent();
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks up the sender by its Name across all nested controls and recolors the first
            // match. A name with no match leaves colors unchanged.
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronCurrentControl(this.Allctrls[0]);
            }
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (this.Allctrls.Length != 0)
            {
                ClsGeneral.setctrlbackcoloronControl(this.Allctrls[0]);
            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse-hover handlers, so tabbing onto the Add, Refresh and
        /// Cancel buttons highlights them the same way pointing does.
        /// </summary>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            this.btnReport_MouseEnter(sender, e);
        }

        private void btnReport_Leave(object sender, EventArgs e)
        {
            this.btnReport_MouseLeave(sender, e);
        }

        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a button re-applies its current Enabled state through
            // ClsGeneral.EnabledButton instead of using a fixed normal style.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// GetPharmacy runs first so the search box has its query before focus lands on it.
        /// LoadTextMessages runs before SelectedIndex = 0 because index 0 is the placeholder row it
        /// inserts.
        /// </summary>
        private void PharmacyCommunication_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GetPharmacy();
                LoadTextMessages();
                txtPharmacy.TextBox1.Width = txtPharmacy.Width;
                txtPLastName.Text = "";
                txtPPhone.Text = "";
                lblExternalID.Text = "";
                dgvPharmacy.DataSource = null;
                txtTextMessage.Text = "";
                txtSent.Text = "";
                txtReply.Text = "";
                cmbMessageType.SelectedIndex = 0;
                // The Enter-key handler is attached here to the search control's inner TextBox1,
                // not in the designer code.
                txtPharmacy.TextBox1.KeyPress += new KeyPressEventHandler(txtPharmacy_KeyPress);
                txtPharmacy.TextBox1.Focus();
                txtPharmacy.TextBox1.SelectAll();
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

        private void txtPharmacy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter loads the pharmacy only when the search text or Tag is non-empty and Tag is
            // not "0". Tag is then used as the TransferPharmacy RecordId.
            if (e.KeyChar == (char)13 && (txtPharmacy.TextBox1.Text.Trim() != "" || txtPharmacy.Tag.ToString().Trim() != "") && txtPharmacy.Tag.ToString().Trim()!="0")
            {
                GetSMSData();
                txtTextMessage.Focus();
                txtTextMessage.Select();
            }
        }

        private void GetSMSData()
        {
            try
            {
                // Repeats the key-press guard because txtPharmacy_Leave calls this method after
                // checking only that Tag is non-empty. A Tag of "0" is caught here.
                if ((txtPharmacy.TextBox1.Text.Trim() == "" && txtPharmacy.Tag.ToString().Trim() == "") || txtPharmacy.Tag.ToString().Trim() == "0")
                { v.MsgBox("Invalid Pharmacy."); txtPharmacy.TextBox1.Focus(); txtPharmacy.TextBox1.SelectAll(); return; }
                Cursor.Current = Cursors.WaitCursor;
                // Single quotes are doubled because the id is concatenated into SQL string
                // literals in both queries below.
                string PharmacyID = txtPharmacy.Tag.ToString().Trim().Replace("'", "''");
                // Fills the name (uppercased) and the phone. Dashes added by dbo.FormatPhoneNumber
                // are removed so the masked box applies its own 999-000-0000 layout.
                DataTable dt = DB.GetData("select convert(varchar(20),tp.RecordId) as RecordId,Name as 'PharmacyName',isnull(Address,'') +', ' +isnull(City,'') +', '+isnull(m.Description,'')+' - '+isnull(Zip,'') as 'Address',dbo.FormatPhoneNumber(replace(phone,'-','')) as 'Phone' from TransferPharmacy tp left join rx_master m on tp.State = m.recordid where tp.RecordID='" + PharmacyID + "'");
                if (dt.Rows.Count > 0)
                {
                    txtPLastName.Text = dt.Rows[0]["PharmacyName"].ToString().Trim().ToUpper();
                    txtPPhone.Text = dt.Rows[0]["Phone"].ToString().Trim().Replace("-", "");
                }
                // Only rows with IsSent = 1 are listed, newest first, so row 0 is the latest send.
                // The constant 'Accept' column gives every row a clickable Accepted cell.
                DataTable dta = DB.GetData("select PharmacyID,LastName Pharmacy,MobilePhone Phone,SentExternalID,'Accept' Accepted from Rx_SentSMS where ISNULL(IsSent,0)=1 and PharmacyID='" + PharmacyID + "' order by recordid desc");
                if (dta.Rows.Count > 0)
                {
                    dgvPharmacy.DataSource = dta;
                    ClsGeneral.DgvSetting(dgvPharmacy, false, "", "Accepted");
                    dgvPharmacy.DefaultCellStyle.Font = new System.Drawing.Font(dgvPharmacy.DefaultCellStyle.Font.FontFamily, 8f, System.Drawing.FontStyle.Regular);
                    dgvPharmacy.ScrollBars = ScrollBars.Both;
                    dgvPharmacy.Columns["PharmacyID"].Visible = false;
                    dgvPharmacy.Columns["SentExternalID"].Visible = false;
                    dgvPharmacy.Columns["Pharmacy"].Width = 200;
                    dgvPharmacy.Columns["Phone"].Width = 70;
                    dgvPharmacy.Columns["Accepted"].Width = 60;

                    // The newest row's SentExternalID becomes the active conversation key, and its
                    // phone replaces the TransferPharmacy phone. Incoming texts are imported
                    // before GetMessages so the reply box includes anything just received.
                    lblExternalID.Text = dta.Rows[0]["SentExternalID"].ToString().Trim();
                    txtPPhone.Text = dta.Rows[0]["Phone"].ToString().Replace("-", "").Trim();
                    SendTextMessageReport obj = new SendTextMessageReport();
                    obj.GetIncomingSMS();
                    GetMessages(lblExternalID.Text.Trim());
                }
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void LoadTextMessages()
        {
            try
            {
                // Only active templates are loaded, sorted by their text.
                DataTable dt = DB.GetData("select RecordID,TextMessage from Rx_TextMessagesMaster where Active=1 order by TextMessage");
                if (dt != null)
                {
                    // A placeholder row with RecordID "0" is inserted at position 0, and
                    // AcceptChanges marks it as unchanged. cmbMessageType_SelectedIndexChanged
                    // skips index 0, so the placeholder is never copied into the message.
                    DataRow rowTemp = dt.NewRow();
                    rowTemp["RecordID"] = "0";
                    rowTemp["TextMessage"] = "Select Messages";
                    dt.Rows.InsertAt(rowTemp, 0);
                    dt.AcceptChanges();
                    cmbMessageType.DataSource = dt;
                    // ValueMember is the template text itself, so SelectedValue returns the text,
                    // not the RecordID.
                    cmbMessageType.ValueMember = "TextMessage";
                    cmbMessageType.DisplayMember = "TextMessage";
                    cmbMessageType.SelectedIndex = 0;
                }
            }
            catch
            {
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn____NextScan_Click(object sender, EventArgs e)
        {
            try
            {
                // The checks run in a fixed order: facility setting, pharmacy, name, phone,
                // message. Each failure focuses the offending field and returns before the wait
                // cursor is shown.
                if (GlobalData.GlobalVariables.SMSFacility == false)
                {
                    v.MsgBox("Send text facility is in-active in rx setting's."); 
                    return;
                }
                if ((txtPharmacy.TextBox1.Text.Trim() == "" && txtPharmacy.Tag.ToString().Trim() == "") || txtPharmacy.Tag.ToString().Trim() == "0")
                { v.MsgBox("Invalid Pharmacy."); txtPharmacy.TextBox1.Focus(); txtPharmacy.TextBox1.SelectAll(); return; }
                if (txtPLastName.Text.Trim() == "")
                { v.MsgBox("Invalid Last Name."); txtPLastName.Focus(); txtPLastName.SelectAll(); return; }
                if (txtPPhone.Text.Replace("-", "").Trim() == "")
                { v.MsgBox("Invalid Phone Number."); txtPPhone.Focus(); txtPPhone.SelectAll(); return; }
                if (txtTextMessage.Text.Trim() == "")
                { v.MsgBox("Invalid Text Message."); txtTextMessage.Focus(); txtTextMessage.SelectAll(); return; }
                Cursor.Current = Cursors.WaitCursor;
                // A new key is generated only when none is active. Repeat sends to a pharmacy with
                // history reuse the key of its newest row, so replies stay in one thread.
                if (lblExternalID.Text.Trim() == "")
                    lblExternalID.Text = ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();

                string re = "";
                bool boo = false;
                // Passes the pharmacy RecordId, the conversation key, the name, the phone with
                // dashes and quotes removed, and the message. On failure, re receives the error
                // text shown below.
                boo = ClsGeneral.sendSMSUsingEveryware("1", "0", "0", txtPharmacy.Tag.ToString().Trim(), true, lblExternalID.Text.Trim(), "", txtPLastName.Text.Trim(), txtPPhone.Text.Replace("-", "").Replace("'", "").Trim(), txtTextMessage.Text.Trim(), ref re);
                if (boo)
                {
                    v.MsgBox("Text Message Sent Successfully.");
                    txtTextMessage.Text = "";
                    // After a successful send the message box is cleared, the thread is reloaded,
                    // and GetSMSData re-reads the history. That can reset lblExternalID to the
                    // newest row's key.
                    GetMessages(lblExternalID.Text.Trim());
                    GetSMSData();
                    btn____NextScan.Focus();
                    btn____NextScan.Select();
                }
                else
                {
                    v.MsgBox(re);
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
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SendTextMessageReport obj = new SendTextMessageReport();
                obj.GetIncomingSMS();
                // Imports incoming texts and then reloads the thread. With no active key,
                // GetMessages returns at once, so only the import takes effect.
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
        /// Shows the newest Rx_SentSMS row for the key. Messages stored joined by "|#|" are split
        /// into blank-line-separated paragraphs, for example "HI|#|OK" becomes "HI\r\n\r\nOK". An
        /// empty key or no matching row leaves both boxes unchanged.
        /// </summary>
        private void GetMessages(string ExternalID)
        {
            try
            {
                if (ExternalID.Trim() == "")
                    return;

                DataTable dt = DB.GetData("select MessageText Sent,MessageBody Reply from Rx_SentSMS where sentexternalid='" + ExternalID.Replace("'", "''") + "' order by recordid desc");
                if (dt.Rows.Count > 0)
                {
                    txtSent.Text = dt.Rows[0]["Sent"].ToString().Replace("|#|", "\r\n\r\n").Trim();
                    txtReply.Text = dt.Rows[0]["Reply"].ToString().Replace("|#|", "\r\n\r\n").Trim();
                }
            }
            catch
            { }
        }

        private void dgvPharmacy_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex or ColumnIndex of -1 and are ignored.
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    // Any row's Accepted cell updates the rx_process rows listed in RxID,
                    // whichever row was clicked. The update runs through DB.GetData and its result
                    // is discarded.
                    if (dgvPharmacy.Columns[e.ColumnIndex].Name.ToLower().Trim() == "accepted")
                    {
                        if (ClsGeneral.IsNumeric(RxID) == true)
                        {
                            if (RxID.Trim() != "0")
                            {
                                DB.GetData("update rx_process set PharmacyAccepted=1 where RecordID in (" + RxID + ")");
                                v.MsgBox("Pharmacy Accepted Status Updated Successfully.");
                            }
                        }
                    }
                    else
                    {
                        // Clicking any other cell makes that row's conversation current: its key,
                        // name and phone are copied in and the texts reloaded.
                        lblExternalID.Text = dgvPharmacy.Rows[e.RowIndex].Cells["SentExternalID"].Value.ToString().Trim();
                        txtPLastName.Text = dgvPharmacy.Rows[e.RowIndex].Cells["Pharmacy"].Value.ToString().Trim();
                        txtPPhone.Text = dgvPharmacy.Rows[e.RowIndex].Cells["Phone"].Value.ToString().Replace("-", "").Trim();

                        GetMessages(lblExternalID.Text.Trim());
                    }
                }
            }
            catch
            { }
        }

        private void btnAddPharmacy_Click(object sender, EventArgs e)
        {
            try
            {
                AddPharmacy frm = new AddPharmacy();
                ClsGeneral.FormSetting(frm);
                frm.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                ClsGeneral.BackGroundPopup(frm);
                // frm.result is read after ClsGeneral.BackGroundPopup returns. When true, the
                // search query is reset and the new pharmacy's name is put into the search text.
                if (frm.result == true)
                {
                    GetPharmacy();
                    txtPharmacy.TextBox1.Text = frm.PharmacyName;
                }
                btnCancel.Focus();
                btnCancel.Select();
            }
            catch
            {
            }
        }

        private void GetPharmacy()
        {
            try
            {
                // This is the same select GetSMSData uses, without its WHERE clause, and it
                // replaces the query loaded from resources in InitializeComponent. Searching runs
                // on the Name column, while the display uses the PharmacyName alias.
                txtPharmacy.Query = "select convert(varchar(20),tp.RecordId) as RecordId,Name as 'PharmacyName',isnull(Address,'') +', ' +isnull(City,'') +', '+isnull(m.Description,'')+' - '+isnull(Zip,'') as 'Address',dbo.FormatPhoneNumber(replace(phone,'-','')) as 'Phone' from TransferPharmacy tp left join rx_master m on tp.State = m.recordid";
                txtPharmacy.SearchingMember = "Name";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
            }
        }

        private void txtPharmacy_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the search box loads data whenever Tag is non-empty. GetSMSData itself
                // rejects a Tag of "0".
                if (txtPharmacy.Tag.ToString().Trim() != "")
                {
                    GetSMSData();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Enter in each field moves focus along name, phone, template, message, then the send
        /// button. Nothing is sent until that button is clicked.
        /// </summary>
        private void txtPLastName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtPPhone.Focus();
                txtPPhone.Select();
            }
        }

        private void txtPPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbMessageType.Focus();
                cmbMessageType.SelectAll();
            }
        }

        private void cmbMessageType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtTextMessage.Focus();
                txtTextMessage.Select();
            }
        }

        private void txtTextMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btn____NextScan.Focus();
                btn____NextScan.Select();
            }
        }
    

        private void cmbMessageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a real template replaces whatever was typed in the message box, not
            // appending to it.
            if (cmbMessageType.SelectedIndex > 0)
            {
                txtTextMessage.Text = cmbMessageType.SelectedValue.ToString().Trim();
            }
        }

        /// <summary>
        /// timer1 is enabled in the designer with a 10000 ms interval, so polling starts with the
        /// form. Each tick imports incoming texts even when no pharmacy is selected, and reloads
        /// the thread only when a key is active.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                if (timmerRunning == true)
                    return;

                timmerRunning = true;
                SendTextMessageReport obj = new SendTextMessageReport();
                obj.GetIncomingSMS();
                if (lblExternalID.Text.Trim() != "")
                {
                    GetMessages(lblExternalID.Text.Trim());
                }
            }
            catch 
            {

            }
            finally
            {
                timmerRunning = false;
            }
        }

        /// <summary>
        /// components holds timer1, so disposing the form disposes the timer along with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires events. txtPharmacy uses RecordId as its ValueMember and
        /// HidenMember, shows PharmacyName, and has dgvSearch set as its SetCtr. CancelButton is
        /// btnCancel, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PharmacyCommunication));
            this.grpDetails = new System.Windows.Forms.Panel();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            this.btnAddPharmacy = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblExternalID = new System.Windows.Forms.Label();
            this.dgvPharmacy = new System.Windows.Forms.DataGridView();
            this.txtReply = new System.Windows.Forms.TextBox();
            this.txtSent = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbMessageType = new System.Windows.Forms.ComboBox();
            this.btn____NextScan = new System.Windows.Forms.Button();
            this.txtTextMessage = new System.Windows.Forms.TextBox();
            this.txtPPhone = new System.Windows.Forms.MaskedTextBox();
            this.lblPPhone = new System.Windows.Forms.Label();
            this.txtPLastName = new System.Windows.Forms.TextBox();
            this.lblPPName = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPharmacy = new GARLADOR.Controls.SearchCombo();
            this.grpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDetails
            // 
            this.grpDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpDetails.Controls.Add(this.txtPharmacy);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.btnAddPharmacy);
            this.grpDetails.Controls.Add(this.btnRefresh);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.btnCancel);
            this.grpDetails.Location = new System.Drawing.Point(2, 2);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(1097, 36);
            this.grpDetails.TabIndex = 34;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(251, 40);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(848, 95);
            this.dgvSearch.TabIndex = 564320;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(282, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 17);
            this.label3.TabIndex = 564311;
            this.label3.Text = "Search Pharmacy";
            // 
            // btnAddPharmacy
            // 
            this.btnAddPharmacy.Location = new System.Drawing.Point(729, 4);
            this.btnAddPharmacy.Name = "btnAddPharmacy";
            this.btnAddPharmacy.Size = new System.Drawing.Size(137, 27);
            this.btnAddPharmacy.TabIndex = 2;
            this.btnAddPharmacy.Text = "&Add NewPharmacy";
            this.btnAddPharmacy.UseVisualStyleBackColor = true;
            this.btnAddPharmacy.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnAddPharmacy.Click += new System.EventHandler(this.btnAddPharmacy_Click);
            this.btnAddPharmacy.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnAddPharmacy.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnAddPharmacy.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // btnRefresh
            // 
            this.btnRefresh.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnRefresh.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new System.Drawing.Point(872, 4);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(102, 27);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.TabStop = false;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnRefresh.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnRefresh.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnRefresh.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.InfoText;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(215, 20);
            this.label1.TabIndex = 564276;
            this.label1.Text = "Pharmacy Communication";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(980, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(88, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnReport_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnReport_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnReport_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnReport_MouseEnter);
            // 
            // lblExternalID
            // 
            this.lblExternalID.AutoSize = true;
            this.lblExternalID.Location = new System.Drawing.Point(6, 80);
            this.lblExternalID.Name = "lblExternalID";
            this.lblExternalID.Size = new System.Drawing.Size(16, 13);
            this.lblExternalID.TabIndex = 564278;
            this.lblExternalID.Text = "---";
            this.lblExternalID.Visible = false;
            // 
            // dgvPharmacy
            // 
            this.dgvPharmacy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPharmacy.Location = new System.Drawing.Point(2, 40);
            this.dgvPharmacy.Name = "dgvPharmacy";
            this.dgvPharmacy.Size = new System.Drawing.Size(375, 558);
            this.dgvPharmacy.TabIndex = 35;
            this.dgvPharmacy.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPharmacy_CellClick);
            // 
            // txtReply
            // 
            this.txtReply.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReply.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReply.Enabled = false;
            this.txtReply.Location = new System.Drawing.Point(738, 190);
            this.txtReply.MaxLength = 50;
            this.txtReply.Multiline = true;
            this.txtReply.Name = "txtReply";
            this.txtReply.Size = new System.Drawing.Size(358, 408);
            this.txtReply.TabIndex = 564293;
            // 
            // txtSent
            // 
            this.txtSent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSent.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSent.Enabled = false;
            this.txtSent.Location = new System.Drawing.Point(378, 190);
            this.txtSent.MaxLength = 50;
            this.txtSent.Multiline = true;
            this.txtSent.Name = "txtSent";
            this.txtSent.Size = new System.Drawing.Size(358, 408);
            this.txtSent.TabIndex = 564292;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblExternalID);
            this.panel2.Controls.Add(this.cmbMessageType);
            this.panel2.Controls.Add(this.btn____NextScan);
            this.panel2.Controls.Add(this.txtTextMessage);
            this.panel2.Controls.Add(this.txtPPhone);
            this.panel2.Controls.Add(this.lblPPhone);
            this.panel2.Controls.Add(this.txtPLastName);
            this.panel2.Controls.Add(this.lblPPName);
            this.panel2.Location = new System.Drawing.Point(378, 40);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(721, 119);
            this.panel2.TabIndex = 564291;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 767564922;
            this.label2.Text = "Messages";
            // 
            // cmbMessageType
            // 
            this.cmbMessageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMessageType.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMessageType.FormattingEnabled = true;
            this.cmbMessageType.Location = new System.Drawing.Point(77, 33);
            this.cmbMessageType.Name = "cmbMessageType";
            this.cmbMessageType.Size = new System.Drawing.Size(571, 21);
            this.cmbMessageType.TabIndex = 7;
            this.cmbMessageType.SelectedIndexChanged += new System.EventHandler(this.cmbMessageType_SelectedIndexChanged);
            this.cmbMessageType.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            this.cmbMessageType.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbMessageType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbMessageType_KeyPress);
            // 
            // btn____NextScan
            // 
            this.btn____NextScan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn____NextScan.BackgroundImage")));
            this.btn____NextScan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn____NextScan.Location = new System.Drawing.Point(654, 65);
            this.btn____NextScan.Name = "btn____NextScan";
            this.btn____NextScan.Size = new System.Drawing.Size(55, 42);
            this.btn____NextScan.TabIndex = 9;
            this.btn____NextScan.TabStop = false;
            this.btn____NextScan.UseVisualStyleBackColor = true;
            this.btn____NextScan.Click += new System.EventHandler(this.btn____NextScan_Click);
            // 
            // txtTextMessage
            // 
            this.txtTextMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTextMessage.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTextMessage.Location = new System.Drawing.Point(77, 58);
            this.txtTextMessage.MaxLength = 50;
            this.txtTextMessage.Multiline = true;
            this.txtTextMessage.Name = "txtTextMessage";
            this.txtTextMessage.Size = new System.Drawing.Size(571, 56);
            this.txtTextMessage.TabIndex = 8;
            this.txtTextMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTextMessage_KeyPress);
            // 
            // txtPPhone
            // 
            this.txtPPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPPhone.Location = new System.Drawing.Point(555, 7);
            this.txtPPhone.Mask = "999-000-0000";
            this.txtPPhone.Name = "txtPPhone";
            this.txtPPhone.Size = new System.Drawing.Size(93, 20);
            this.txtPPhone.TabIndex = 6;
            this.txtPPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPPhone_KeyPress);
            // 
            // lblPPhone
            // 
            this.lblPPhone.AutoSize = true;
            this.lblPPhone.Location = new System.Drawing.Point(512, 11);
            this.lblPPhone.Name = "lblPPhone";
            this.lblPPhone.Size = new System.Drawing.Size(38, 13);
            this.lblPPhone.TabIndex = 17;
            this.lblPPhone.Text = "Phone";
            // 
            // txtPLastName
            // 
            this.txtPLastName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPLastName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPLastName.Enabled = false;
            this.txtPLastName.Location = new System.Drawing.Point(77, 7);
            this.txtPLastName.MaxLength = 50;
            this.txtPLastName.Name = "txtPLastName";
            this.txtPLastName.ReadOnly = true;
            this.txtPLastName.Size = new System.Drawing.Size(429, 20);
            this.txtPLastName.TabIndex = 5;
            this.txtPLastName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPLastName_KeyPress);
            // 
            // lblPPName
            // 
            this.lblPPName.AutoSize = true;
            this.lblPPName.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPPName.Location = new System.Drawing.Point(6, 11);
            this.lblPPName.Name = "lblPPName";
            this.lblPPName.Size = new System.Drawing.Size(62, 13);
            this.lblPPName.TabIndex = 1;
            this.lblPPName.Text = "Pharmacy";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(491, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 564321;
            this.label6.Text = "Outbound Text";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(833, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 564322;
            this.label7.Text = "Inbound Text";
            // 
            // txtPharmacy
            // 
            this.txtPharmacy.AllowThreading = 0;
            this.txtPharmacy.BackColor = System.Drawing.Color.Transparent;
            this.txtPharmacy.CtrlType = "transferpharmacy";
            this.txtPharmacy.DatabaseName = "";
            this.txtPharmacy.DirectSearch = true;
            this.txtPharmacy.DisplayMember = "PharmacyName";
            this.txtPharmacy.Filter = "";
            this.txtPharmacy.HidenMember = "RecordId";
            this.txtPharmacy.LoadProfileData = false;
            this.txtPharmacy.Location = new System.Drawing.Point(390, 8);
            this.txtPharmacy.Name = "txtPharmacy";
            this.txtPharmacy.Password = "";
            this.txtPharmacy.Query = resources.GetString("txtPharmacy.Query");
            this.txtPharmacy.QueryName = "";
            this.txtPharmacy.SearchingMember = "";
            this.txtPharmacy.ServerName = "";
            this.txtPharmacy.SetCtr = this.dgvSearch;
            this.txtPharmacy.Size = new System.Drawing.Size(329, 18);
            this.txtPharmacy.TabIndex = 1;
            this.txtPharmacy.Tag = "";
            this.txtPharmacy.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtPharmacy.TotalRowAllowed = 10;
            this.txtPharmacy.UserId = "";
            this.txtPharmacy.ValueMember = "RecordId";
            this.txtPharmacy.x = 0;
            this.txtPharmacy.XMLFieldDisplay = "";
            this.txtPharmacy.XmlFilePath = "";
            this.txtPharmacy.y = 0;
            this.txtPharmacy.Leave += new System.EventHandler(this.txtPharmacy_Leave);
            // 
            // PharmacyCommunication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1100, 602);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtReply);
            this.Controls.Add(this.txtSent);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dgvPharmacy);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.dgvSearch);
            this.Name = "PharmacyCommunication";
            this.Text = "PharmacyCommunication";
            this.Load += new System.EventHandler(this.PharmacyCommunication_Load);
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPharmacy)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

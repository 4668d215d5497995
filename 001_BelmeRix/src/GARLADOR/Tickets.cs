/*
 * Drives a support-ticket form with two modes: an entry mode for filing a ticket and a display
 * mode for searching earlier tickets in a grid. AddSetting and DisplaySetting switch between the
 * modes by toggling control visibility and z-order. Sending a ticket runs in a fixed order:
 * validate the inputs, read the mail settings from RX_Miscellaneous, look up a TeamViewer ID,
 * insert the ticket through the web service to obtain its number, then email it. If the email
 * fails, the inserted row is deleted again. Searching builds a select filtered by the pharmacy's
 * NCPDP value and binds the returned table to dgvtickets.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GlobalData;

namespace GARLADOR
{
    public partial class Tickets : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the sender address read from RX_Miscellaneous during a send; the mail call itself
        /// reads the same column again directly.
        /// </summary>
        string mail;
        /// <summary>
        /// Web service proxy, created on first use by InsertTicket, the delete path or the search,
        /// then reused for the form's lifetime.
        /// </summary>
        BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Scratch result shared by every Enter and Leave handler; each handler overwrites it with
        /// the controls matching the sender's name.
        /// </summary>
        Control[] Allctrls = null;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlAdd;
        private System.Windows.Forms.TextBox txtMessage;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lbltype;
        private System.Windows.Forms.ToolTip toolTip1;
        private Button btnAdd;
        private Label lblSub;
        private TextBox txtSubject;
        private CheckBox chkIsUrgent;
        private Panel pnlSearch;
        TextBox txtAttechmentPath;
        Label lblattechfile;
        Validation objValidation = new Validation();
        Button btnDisplay;
        Button btnBrowse;
        DataGridView dgvtickets;
        Label lblAddMultiple;
        TextBox txtSearchTicket;
        Button btnClose;
        Button btnSearchTicket;
        Label lblSearchTic;

        string Body = "";
        /// <summary>
        /// One-row settings table loaded on each send; the mail address, password, SMTP server,
        /// port and SSL values all come from its first row.
        /// </summary>
        DataTable dtmail = null;
        string FromPharmacy = "";
        string FromNcpDp = "";
        string Subject = "";
        string Message = "";
        string Remark = "";
        string EmailTo = "";
        string TeamviewerID = "";
        /// <summary>
        /// Ticket number set by InsertTicket from the insert's scope_identity result. The email
        /// body, the success message and the rollback delete all read it afterwards.
        /// </summary>
        string NewGenTicket = "";
        /// <summary>
        /// Full path of the chosen attachment, or empty when none is chosen; it is passed to the
        /// mailer as a one-element array either way.
        /// </summary>
        string fileToOpen = "";

        public Tickets()
        {
            this.Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Puts the form into entry mode and caches the pharmacy name and NCPDP value. The search
        /// refuses to run while the NCPDP value is empty.
        /// </summary>
        private void Help_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "Select" placeholder, which ValidateForm rejects, so the user
                // must pick a real type.
                cmbType.SelectedIndex = 0;
                // txtEmail is hidden by the designer, so this check only runs if that box is shown
                // and then loses focus.
                txtEmail.LostFocus += new EventHandler(txtEmail_Validate);
                AddSetting();
                FromPharmacy = GlobalVariables.PharmacyName;
                FromNcpDp = GlobalVariables.PharmacyNCPDP;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Help", "Help_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns a TeamViewer client ID for the ticket, or an empty string when none is found in
        /// the registry. Running TeamViewer processes are killed first, then the bundled executable
        /// is started and the registry is searched.
        /// </summary>
        private string getTeamViewerID()
        {
            // GetProcessesByName yields an empty array when nothing matches, so the kill loop
            // simply does nothing in that case.
            System.Diagnostics.Process[] TeamViewerProcess = System.Diagnostics.Process.GetProcessesByName("TeamViewer");
            foreach (System.Diagnostics.Process p in TeamViewerProcess)
            {
                if (p.ProcessName != string.Empty)
                {
                    p.Kill();
                }
            }
            try
            {
                // If this fixed path cannot be started, Process.Start throws and control moves to
                // the catch branch, which uses the installed TeamViewer instead.
                System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(@"C:\BelmeRix\BelmerixQuickSupport\TeamViewer.exe");
                // Reversed so that newer versions are tried first: the order becomes 9, 8, 7, 6,
                // 5.1, 5, 4. For example, the first key probed is SOFTWARE\TeamViewer\Version9.
                System.Collections.Generic.List<string> versions = Enumerable.Reverse(new string[] { "4", "5", "5.1", "6", "7", "8", "9" }).ToList();
                string[] array = new string[] { "SOFTWARE\\TeamViewer", "SOFTWARE\\Wow6432Node\\TeamViewer" };
                foreach (string path in array)
                {
                    // The 32-bit view path and the Wow6432Node path are both probed, and the first
                    // ClientID found under either one wins.
                    if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path) != null)
                    {
                        foreach (string version in versions)
                        {
                            string keypath = string.Format("{0}\\Version{1}", path, version);
                            if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keypath) != null)
                            {
                                // A Version key that exists but has no ClientID value is skipped,
                                // and the search moves on to the next older version.
                                object clientId = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keypath).GetValue("ClientID");
                                if (clientId != null)
                                {
                                    return clientId.ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                System.Collections.Generic.List<string> versions = Enumerable.Reverse(new string[] { "4", "5", "5.1", "6", "7", "8", "9" }).ToList();
                string[] array = new string[] { "SOFTWARE\\TeamViewer", "SOFTWARE\\Wow6432Node\\TeamViewer" };
                foreach (string path in array)
                {
                    if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(path) != null)
                    {
                        foreach (string version in versions)
                        {
                            string keypath = string.Format("{0}\\Version{1}", path, version);
                            if (Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keypath) != null)
                            {
                                object clientId = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keypath).GetValue("ClientID");
                                // InstallationDirectory is read so that the locally installed
                                // TeamViewer can be launched in place of the bundled copy.
                                object clientPath = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keypath).GetValue("InstallationDirectory");

                                if (clientId != null)
                                {
                                    // If InstallationDirectory is missing, clientPath is null and
                                    // the concatenation yields just "\TeamViewer.exe".
                                    System.Diagnostics.Process myProcess = System.Diagnostics.Process.Start(clientPath + @"\TeamViewer.exe");
                                    // The ID is returned with a note appended, so the ticket and
                                    // the email show that the bundled setup was not found.
                                    return clientId.ToString() + " Quick Support Setup not found..Plz call and ask for password";
                                }
                            }
                        }
                    }
                }
            }
            // Reached when no registry key under either path holds a ClientID; the ticket is then
            // stored with an empty ID.
            return "";

        }

        /// <summary>
        /// Files and mails a ticket. If validation fails, or RX_Miscellaneous has no rows, it
        /// returns without inserting anything. A failed insert stops before any email is sent. A
        /// failed email deletes the just-inserted ticket so that no orphan row remains.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateForm())
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Only the first row is used; with zero rows the later check skips the whole
                    // send and shows no message.
                    dtmail = GARLADOR.BLL.DB.GetData("select top 1 * from RX_Miscellaneous");
                    FromPharmacy = GlobalVariables.PharmacyName;
                    FromNcpDp = GlobalVariables.PharmacyNCPDP;

                    //----Get Teamviewer ID
                    TeamviewerID = getTeamViewerID();

                    // Note that getTeamViewerID has already run above, killing and restarting
                    // TeamViewer, even when this check then skips the send.
                    if (dtmail.Rows.Count > 0)
                    {
                        //----Saving Tickets
                        Subject = txtSubject.Text.Trim();
                        Message = txtMessage.Text.Trim();
                        Remark = "";

                        // EmailFrom is the sender, and DatabaseUpdateEmail serves as both the To
                        // address and the reply or copy argument in SendMyMail.
                        mail = dtmail.Rows[0]["EmailFrom"].ToString();
                        EmailTo = dtmail.Rows[0]["DatabaseUpdateEmail"].ToString();


                        // Values are positional, so their order must match the tickets table's
                        // column order. Each single quote in the text is doubled, so O'Hare
                        // becomes O''Hare and stays inside its literal. The trailing select
                        // scope_identity returns the new RecordID for InsertTicket.
                        string _strQuery = "iNSERT into tickets values ('" + FromPharmacy.Replace("'", "''") + "','" + FromNcpDp.Replace("'", "''") + "','" + Subject.Replace("'", "''") + "','" + Message.Replace("'", "''") +
                                           "','1',getdate(),'','','" + Remark.ToString() + "','" + TeamviewerID.Replace("'", "''") + "') ; select scope_identity() as Recordid;";

                        #region for emailto teams

                        //----Inserting Tickets 
                        if (!InsertTicket(_strQuery))
                        {
                            return;
                        }

                        // Failures while building or sending the mail are swallowed here, so the
                        // outer catch and its error log never see them.
                        try
                        {
                            //---Email To Dev Server---- 
                            this.Body = "Date : " + ClsGeneral.ServerDate().Date.ToString("MM/dd/yyyy") + "<br/> From Pharmacy : " + GlobalVariables.PharmacyName
                                + "<br/> TicketNo : " + NewGenTicket.ToString()
                                + "<br/> TeamviewerID : " + TeamviewerID.ToString() + "<br/> Type : " + cmbType.SelectedItem.ToString()
                                + "<br/> RPH : " + GlobalVariables.UserId + "<br/> Subject : " + txtSubject.Text.Trim() + "<br/> Message : " + txtMessage.Text.Trim();

                            // The subject reads "BelmeRix : " followed by the pharmacy name, a
                            // dash and the chosen type, and the final true argument marks the body
                            // as HTML. The stored password goes through ClsGeneral.DecodePassword
                            // before use.
                            if (ClsGeneral.SendMyMail(EmailTo, dtmail.Rows[0]["EmailFrom"].ToString(), "BelmeRix : " + GlobalVariables.PharmacyName + " - " + cmbType.SelectedItem.ToString(), "", EmailTo, Body, true,
                               ClsGeneral.DecodePassword(dtmail.Rows[0]["EmailPassword"].ToString()), dtmail.Rows[0]["SMTPServer"].ToString(), dtmail.Rows[0]["SMTPPort"].ToString(), dtmail.Rows[0]["EnableSSL"].ToString(), new string[] { fileToOpen }))
                            {
                                Validation.v.MsgBox("Your Ticket No is :- " + NewGenTicket + "\r\n We will get back to you shortly..!! ");
                                BlankControl();
                            }
                            else
                            {
                                // The ticket row already exists on the server at this point, so it
                                // is deleted by its RecordID to undo the insert.
                                Validation.v.MsgBox("Error in sending mail..!! \r\n Please contact your administrator..!!");

                                //----Deleting Tickets
                                if (this.GARLADORServiceRef == null)
                                    this.GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                                // The delete result is not checked; if it fails, the ticket stays
                                // in the table even though the user saw a mail error.
                                DataTable result = this.GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("delete from tickets where recordid = " + NewGenTicket + ""),
                                GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                            }
                            #endregion
                        }
                        catch
                        {

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Help", "btnSave_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the insert through the web service and stores the first cell of the first returned
        /// row in NewGenTicket. It returns false, after showing a message, when no row comes back,
        /// and returns false after logging when the call throws.
        /// </summary>
        private bool InsertTicket(string Query)
        {
            try
            {
                if (this.GARLADORServiceRef == null)
                    this.GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // Every query sent through GetDataEzMar in this form first passes through
                // ClsGeneral.EncodePassword, together with the configured service credentials.
                DataTable result = this.GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(Query),
                GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                if (result.Rows.Count > 0)
                {
                    // Column 0 is the Recordid alias produced by the select scope_identity at the
                    // end of the insert.
                    NewGenTicket = result.Rows[0][0].ToString();
                }
                else
                {
                    Validation.v.MsgBox("Network Error In Generating Ticket..!!");
                    return false;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Help", "InsertTicket", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                                 GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);

                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the entry fields after a successful send, including fileToOpen, so the next
        /// ticket does not carry the previous attachment.
        /// </summary>
        private void BlankControl()
        {
            cmbType.SelectedIndex = 0;
            txtSubject.Text = "";
            txtMessage.Text = "";
            txtAttechmentPath.Text = "";
            fileToOpen = "";
            chkIsUrgent.Checked = false;
        }

        /// <summary>
        /// Wired in Help_Load to txtEmail's LostFocus event rather than in the designer.
        /// </summary>
        private void txtEmail_Validate(object sender, EventArgs e)
        {
            try
            {
                objValidation.EmailValidation(txtEmail);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Help", "txtEmail_Validate", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Checks the fields in order (type, then subject, then message) and stops at the first
        /// failure, focusing the bad field. A subject made only of spaces trims to empty and is
        /// rejected.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                // Index 0 is the "Select" placeholder item added by the designer, so a real type
                // is at index 1 or higher.
                if (cmbType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid type");
                    cmbType.Focus();
                    return false;
                }

                if (txtSubject.Text.Trim() == "" || txtSubject.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Subject");
                    txtSubject.Focus();
                    return false;
                }

                else if (txtMessage.Text.Trim() == "" || txtMessage.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Message");
                    txtMessage.Focus();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Help", "ValidateForm", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Closes the whole form rather than just clearing the entry fields.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus leaving a button restores it the same way the mouse leaving it does, so
        /// keyboard and mouse highlighting look alike.
        /// </summary>
        private void btnSave_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        /// <summary>
        /// Shared by every button on the form for both MouseEnter and Enter, so the sender is cast
        /// to Button.
        /// </summary>
        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look through ClsGeneral.EnabledButton, passing the button's
        /// current Enabled state.
        /// </summary>
        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnSave_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        /// <summary>
        /// Escape closes the form from either mode. The error log labels name a different form, so
        /// searching the logs for Tickets will not find these entries.
        /// </summary>
        private void Help_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("AddNewPrescriber", "AddNewPrescriber_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Entry mode: hides the grid and the search controls, then brings pnlAdd to the front.
        /// Used at load, by Add, and by the Cancel button in display mode.
        /// </summary>
        private void AddSetting()
        {

            //----- For Display 
            dgvtickets.Visible = false;
            // The search label, search box and search buttons sit inside pnlAdd, so they must be
            // hidden one by one rather than by hiding the panel.
            lblSearchTic.Visible = false;
            pnlSearch.Visible = false;
            pnlSearch.SendToBack();

            txtSearchTicket.Visible = false;
            btnSearchTicket.Visible = false;

            btnClose.Visible = false;

            //-----For Add
            pnlAdd.Visible = true;
            // Brought to front so that it covers dgvtickets, which overlaps pnlAdd from form y 93
            // downward.
            pnlAdd.BringToFront();
            lblAddMultiple.Visible = true;
            lblattechfile.Visible = true;
            lblMessage.Visible = true;
            lblSub.Visible = true;
            lblSearchTic.Visible = false;
            cmbType.Visible = true;
            txtSubject.Visible = true;
            txtMessage.Visible = true;
            txtAttechmentPath.Visible = true;
            btnBrowse.Visible = true;
            cmbType.Focus();
        }

        /// <summary>
        /// Display mode: hides the entry fields but leaves pnlAdd visible, because the search row
        /// at the top of that panel is needed. The grid then covers the rest of the panel.
        /// </summary>
        private void DisplaySetting()
        {
            pnlSearch.Visible = false;
            pnlSearch.BringToFront();
            lblAddMultiple.Visible = false;
            lblattechfile.Visible = false;
            lblEmail.Visible = false;
            lblMessage.Visible = false;
            lblSub.Visible = false;
            lblSearchTic.Visible = true;
            cmbType.Visible = false;
            chkIsUrgent.Visible = false;
            txtSubject.Visible = false;
            txtMessage.Visible = false;
            txtAttechmentPath.Visible = false;
            btnBrowse.Visible = false;
            lblSearchTic.Visible = true;
            txtSearchTicket.Visible = true;
            btnSearchTicket.Visible = true;

            btnClose.Visible = true;
            dgvtickets.Visible = true;
            // The grid starts at form y 93 while pnlAdd starts at y 52. The search row (panel y 7
            // to 38, form y 59 to 90) therefore stays uncovered above the grid.
            dgvtickets.BringToFront();

            txtSearchTicket.Focus();
            txtSearchTicket.Select();
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            DisplaySetting();
        }

        /// <summary>
        /// Only one file can be picked; the label nearby tells the user to zip several files
        /// together. Cancelling the dialog keeps any earlier choice.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg = new OpenFileDialog();

            if (fdlg.ShowDialog() == DialogResult.OK)
            {
                // Stored in fileToOpen so that btnSave_Click can attach it; the text box is
                // disabled and only shows the path.
                fileToOpen = fdlg.FileName;
                txtAttechmentPath.Text = fileToOpen;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddSetting();
        }

        /// <summary>
        /// Wired to btnClose, which is visible only in display mode, so it returns to entry mode
        /// instead of closing the form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            AddSetting();
        }

        /// <summary>
        /// Lists tickets for this pharmacy's NCPDP value, either one ticket by number or all of
        /// them when the box is empty. The rows are bound to the grid, or the grid is cleared when
        /// nothing matches. Exceptions are only logged, with no message shown.
        /// </summary>
        private void btnSearchTicket_Click(object sender, EventArgs e)
        {
            try
            {
                // FromNcpDp is filled in Help_Load from GlobalVariables; an empty value would
                // match no pharmacy, so the search stops here.
                if (FromNcpDp == "")
                {
                    Validation.v.MsgBox("Invalid Pharmacy Setting..!!\r\n Please Contact Your Administrator..!!");
                    txtSearchTicket.Focus();
                    txtSearchTicket.Select();
                    return;
                }

                string ticketno = txtSearchTicket.Text.Trim();

                string Query = "";
                if (ticketno != "")
                {
                    // The column aliases (TicketNo, Subject, Message, IsOpen, CreatedDate, Remark)
                    // are looked up by name in DgvWidth, so renaming one breaks that method. Style
                    // 101 formats CreatedDate as mm/dd/yyyy.
                    Query = "select RecordID as 'TicketNo',Subject,Message,convert(bit,IsOpen) as IsOpen,convert(varchar(50),CreatedDate,101) CreatedDate,Remark" +
                                " from tickets where recordid = '" + ticketno.Replace("'", "''") + "' and FromNcpDP = '" + FromNcpDp.Replace("'", "''") + "'";
                }
                else
                {
                    // An empty search box returns every ticket for this NCPDP value, with no row
                    // limit.
                    Query = "select RecordID as 'TicketNo',Subject,Message,convert(bit,IsOpen) as IsOpen,convert(varchar(50),CreatedDate,101) CreatedDate,Remark" +
                                " from tickets where FromNcpDP = '" + FromNcpDp.Replace("'", "''") + "'";
                }

                if (this.GARLADORServiceRef == null)
                    this.GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();

                // A string DataSource is not a list, so the grid shows no rows until the next
                // successful search.
                DataTable dtSearchResult = this.GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(Query),
                GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                if (dtSearchResult.Rows.Count > 0)
                {
                    dgvtickets.DataSource = dtSearchResult;
                    txtSearchTicket.Focus();
                    txtSearchTicket.Select();
                    DgvWidth();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    // A string DataSource is not a list, so the grid shows no rows until the next
                    // successful search.
                    dgvtickets.DataSource = "";
                    txtSearchTicket.Focus();
                    txtSearchTicket.Select();
                    return;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Tickets", "btnSearchTicket_Click", ex.Message, ex, GlobalVariables.IsTesting,
                    GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion
                    + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Applies the shared grid settings, then fixed widths by column name. It must run after
        /// DataSource is set, because the columns exist only after binding.
        /// </summary>
        private void DgvWidth()
        {
            ClsGeneral.DgvSetting(this.dgvtickets, false, "", "");
            dgvtickets.Columns["TicketNo"].Width = 35;
            dgvtickets.Columns["Subject"].Width = 80;
            dgvtickets.Columns["Message"].Width = 180;
            dgvtickets.Columns["IsOpen"].Width = 35;
            dgvtickets.Columns["CreatedDate"].Width = 55;
            dgvtickets.Columns["Remark"].Width = 160;
        }

        /// <summary>
        /// Highlights the control that received focus. The control is looked up by its name across
        /// all nested controls, and the first match is used.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Pressing Enter moves through the entry fields in order: type, subject, message, then
        /// Browse.
        /// </summary>
        private void cmbType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                txtSubject.Focus();
                txtSubject.Select();
            }
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Also wired to txtSubject and txtMessage, so each of those boxes switches to upper-case
        /// input when entered, as the search box does.
        /// </summary>
        private void txtSearchTicket_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

            ((TextBox)(Allctrls[0])).CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Shared Leave handler for the search, subject and message boxes; it restores the normal
        /// back colour.
        /// </summary>
        private void txtSearchTicket_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length > 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Pressing Enter moves focus from the subject to the message box.
        /// </summary>
        private void txtSubject_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                txtMessage.Focus();
                txtMessage.Select();
            }
        }

        /// <summary>
        /// Pressing Enter moves focus from the message box to the Browse button.
        /// </summary>
        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                btnBrowse.Focus();
                btnBrowse.Select();
            }
        }

        /// <summary>
        /// Pressing Enter moves focus to the Search button; it does not start the search, so the
        /// user must then press the button.
        /// </summary>
        private void txtSearchTicket_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                btnSearchTicket.Focus();
                btnSearchTicket.Select();
            }
        }

        /// <summary>
        /// Sorting is delegated to ClsGeneral.DgvSortingSetting, and any exception it raises is
        /// ignored.
        /// </summary>
        private void dgvtickets_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvtickets);
            }
            catch
            {

            }
        }
    }
}

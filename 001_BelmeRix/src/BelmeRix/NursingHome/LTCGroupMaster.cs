/*
 * Maintains the long-term-care group records in the local Rx_LTCGroupMaster table and keeps a
 * matching user row in a remote LTCUser table, reached through a web service. The form switches
 * between two panels stacked at the same spot: grpAddNew for entering one group, and grpHeader,
 * which lists groups in dgv for search, print and export. A save validates the three required
 * boxes, then inserts or updates the local row and mirrors it remotely through AddToCSMS. The
 * istrue field picks insert or update, and recordid holds the local key. Double-clicking a grid
 * row loads that row into the entry panel and switches to update mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR;
using GlobalData;
using System.Data;

namespace BelmeRix.NursingHome
{
    public partial class LTCGroupMaster : Form
    {
        #region Variable declaration

        /// <summary>
        /// Scratch result for the focus-highlight handlers; each Enter or Leave overwrites it, so
        /// it holds no state between events.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Rights level from CheckUserRights; only "FullAccess" and "ReadOnly" let the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// RecordID of the local row being edited or just inserted; it is the key for the update
        /// branch of save and the NHID written remotely.
        /// </summary>
        private string recordid = "";
        /// <summary>
        /// Save mode: false makes save insert a new row, true makes it update the row named by
        /// recordid.
        /// </summary>
        bool istrue = false;
        /// <summary>
        /// Last table loaded by search or Display All and bound to dgv.
        /// </summary>
        DataTable DtTrans = null;
        /// <summary>
        /// Comma-joined names of columns hidden only for printing, so EndPrint can show them again.
        /// </summary>
        string AllVisibleColumns = "";

        #endregion

        #region Form Control  Code

        /// <summary>
        /// The rights check runs before InitializeComponent; when it fails, Close is called on a
        /// form whose controls were never created.
        /// </summary>
        public LTCGroupMaster()
        {
            try
            {
                // The bool result is boxed into Tag, so callers can read whether the user was
                // allowed in.
                this.Tag = CheckUserRights();

                if ((bool)this.Tag == true)
                    InitializeComponent();
                else
                    this.Close();                  
            }
            catch (Exception Ex)
            {
                GARLADOR.Validation.v.ErrorMsgBox(Ex.Message);
                Errorlog.WriteError("LTCGroupMaster", "LTCGroupMaster", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Looks up the rights for this screen and returns true when the form may open; a read-only
        /// user gets the form but with every control disabled.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("415");
                // Any other value, including an empty string, counts as no access and shows the
                // error box.
                if (Flag != "FullAccess"  && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. " + "\n\r" + " Please contact your Administrator");
                    return false;
                
                }
                // Disabling the form disables all child controls, so a read-only user can look but
                // can't type, save or search.
                if (Flag == "ReadOnly")
                    this.Enabled = false;

                return true;
            }
            catch (Exception Ex)
            {
                v.ErrorMsgBox(Ex.Message);
                Errorlog.WriteError("LTCGroupMaster", "CheckUserRights", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    // Any failure in the lookup is treated as no access.
                    return false;
   
            }
        }

        /// <summary>
        /// One button serves two purposes: getData hides dgv, so after a row is opened for editing
        /// the name box is filled and Cancel goes back to the list rather than closing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The grid is visible only after a search or Display All has loaded rows, and then
            // Cancel closes the form.
            if (dgv.Visible)
            {
                this.Close();
                return;

            }
            if (txtName.Text != null && txtName.Text != "")
            {
                displaydata();
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Resets the entry panel for a new group: it clears the name, ticks Active and sets istrue
        /// to false, so the next save inserts.
        /// </summary>
        public void blankfield()
        {
            // The colour is set just before the check, so the block below runs on each call.
            btnAdd.BackColor = Color.LightBlue;
            if (btnAdd.BackColor == Color.LightBlue)
            {

                txtName.Text = string.Empty;
                chkActive.Checked = true;
                istrue = false;
                grpAddNew.Visible = true;
                txtName.Focus();
                txtName.Select();
            }
            // Button states match the load state: Edit off, Add and Display on, with Add marked as
            // current.
            ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
            ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
            ClsGeneral.SelectedButton(btnAdd);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {

                grpAddNew.Visible = true;
                grpHeader.Visible = false;
                blankfield();

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "btnAdd_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Switches to the list panel without querying; the grid keeps whatever was last bound
        /// until Search or Display All runs.
        /// </summary>
        public void displaydata()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                grpHeader.Visible = true;
                grpAddNew.Visible = false;

                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);
                txtSearchpatient.Focus();
                txtSearchpatient.SelectAll();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "displaydata", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);

            }
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                displaydata();
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "btnDisplay", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);

            }
        }

        /// <summary>
        /// Formats the grid after DtTrans is bound; it needs the columns that select * returns from
        /// Rx_LTCGroupMaster, and a missing name throws up to the caller, which shows the message.
        /// </summary>
        private void column_width()
        {
            try
            {
                // SNo and Active are passed as a comma list to the shared grid setup.
                ClsGeneral.DgvSetting(dgv, false,"","SNo,Active");
                dgv.DefaultCellStyle.Font = new Font(dgv.DefaultCellStyle.Font.FontFamily, (float)(8), FontStyle.Regular);

                // The key, creator and raw active flag stay in the bound table, where getData
                // reads them, but they are hidden from view.
                dgv.Columns["RecordId"].Visible = false;
                dgv.Columns["CreatedBy"].Visible = false;
                dgv.Columns["Active"].Visible = false;

                dgv.Columns["SNo"].Width = 20;
                dgv.Columns["SNo"].HeaderText = "";
                dgv.Columns["GroupName"].Width = 300;
                dgv.Columns["CSMSLogin"].Width = 140;
                dgv.Columns["CSMSPassword"].Width = 140;
                dgv.Columns["CreatedDate"].Width = 140;

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "column_width", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                throw Ex;
            }
        }

        /// <summary>
        /// Checks name, login and password in that order and stops at the first empty box, giving
        /// it focus; only when all three hold text does save run.
        /// </summary>
        private void btnPSave_Click(object sender, EventArgs e)
        {
            try
            {

                if (txtName.Text == "")
                {
                    v.MsgBox("Invalid LTC Group Name.");
                    txtName.Focus(); txtName.Select();
                }
                else if (txtCSMSLogin.Text == "")
                {
                    v.MsgBox("Invalid Smart Refill User Name.");
                    txtCSMSLogin.Focus(); txtCSMSLogin.Select();
                }
                else if (txtCSMSPassword.Text == "")
                {
                    v.MsgBox("Invalid Smart Refill password.");
                    txtCSMSPassword.Focus(); txtCSMSPassword.Select();
                }
                else
                {
                    save(sender, e);

                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "btnPSave_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);

            }

        }

        /// <summary>
        /// Copies one grid row into the entry boxes and shows the entry panel; the caller sets
        /// istrue so the next save updates this row.
        /// </summary>
        public void getData(int RowIndex)
        {
            try
            {

                txtName.Text = null;
                grpAddNew.Visible = true;
                grpHeader.Visible = false;
                // Hiding the grid here is what makes btnClose_Click return to the list instead of
                // closing.
                dgv.Visible = false;
                btnEdit.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnDisplay.BackColor = Color.Empty;
                btnEdit.Enabled = true;

                ClsGeneral.EnabledButton(new Button[] { btnEdit }, true);



                // The count check guards against a grid with no rows; RowIndex must still be
                // within range.
                if (dgv.Rows.Count > 0)
                {
                    // recordid is set first, so the update in save targets this row; a DBNull cell
                    // gives an empty string through ToString.
                    recordid = dgv.Rows[RowIndex].Cells["RecordId"].Value.ToString();
                    this.txtName.Text = dgv.Rows[RowIndex].Cells["GroupName"].Value.ToString();
                    this.txtCSMSLogin.Text = dgv.Rows[RowIndex].Cells["CSMSLogin"].Value.ToString();
                    this.txtCSMSPassword.Text = dgv.Rows[RowIndex].Cells["CSMSPassword"].Value.ToString();

                    string active = dgv.Rows[RowIndex].Cells["Active"].Value.ToString();
                    // Only the exact text "0" clears Active; any other text, such as "1", leaves
                    // it ticked.
                    if (active == "0")
                        chkActive.Checked = false;
                    else
                        chkActive.Checked = true;

                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                    ClsGeneral.SelectedButton(btnEdit);
                }
            }

            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "getData", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                throw Ex;
            }
        }

        /// <summary>
        /// Row index -1 is the header row, so header double-clicks are ignored.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    getData(e.RowIndex);
                    // istrue is set only after getData returns, so a row that fails to load leaves
                    // the current save mode unchanged.
                    istrue = true;
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "dgv_CellDoubleClick", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Writes the entry panel to Rx_LTCGroupMaster and then mirrors it remotely; errors are
        /// logged and rethrown, so the button handler shows them and Save &amp; Exit skips its
        /// Close.
        /// </summary>
        public void save(object sender, EventArgs e)
        {
            try
            {
                int active;

                // The tick box is stored as 1 or 0 and sent as a quoted value in both statements.
                if (chkActive.Checked)
                    active = 1;
                else
                    active = 0;


                // Insert mode: the statement ends with SCOPE_IDENTITY so the same call returns the
                // new RecordID as the single cell of the result.
                if (!istrue)
                {                    
                    // Each single quote in the typed text is doubled before it is placed in the
                    // SQL string, so a name such as O'NEIL is stored as typed; text is trimmed
                    // after the doubling.
                    DataTable Dt = DB.GetData("INSERT INTO Rx_LTCGroupMaster(GroupName,CSMSLogin,CSMSPassword,Active,CreatedDate,CreatedBy)  "
                                              + "VALUES('" + txtName.Text.Replace("'", "''").Trim() + "','" + txtCSMSLogin.Text.Replace("'", "''").Trim() + "','" + txtCSMSPassword.Text.Replace("'", "''").Trim() + "', '" + active + "',"
                                              + "getdate(),'" + GlobalVariables.LoggedInUserID + "');select SCOPE_IDENTITY();");
                    recordid = Dt.Rows[0][0].ToString().Trim();

                    // The local row already exists at this point; only when the remote add also
                    // succeeds does the form reset and reload the list.
                    if (AddToCSMS(recordid, false))
                    {
                        v.MsgBox("Ltc group Added Sucessfully.");
                        blankfield();
                        btnDisplayAll_Click(sender, e);
                        txtSearchpatient.Focus();
                    }
                    else
                    {
                        // When the remote add fails the local row stays, and istrue is set to true
                        // with recordid kept, so pressing Save again runs the update branch on
                        // this same row rather than inserting a second one.
                        istrue = true;
                    }
                }
                else
                {
                    // The update also sets CreatedDate and CreatedBy to the current time and user,
                    // so those columns show the last save, not the first.
                    DB.GetData("update Rx_LTCGroupMaster set GroupName= '" + txtName.Text.Replace("'", "''").Trim() + "', CSMSLogin='" + txtCSMSLogin.Text.Replace("'", "''").Trim() + "',"
                                       + "CSMSPassword='" + txtCSMSPassword.Text.Replace("'", "''").Trim() + "',Active = '" + active + "',"
                                    + "CreatedDate=getdate(),CreatedBy='" + GlobalVariables.LoggedInUserID + "' where RecordID = '" + recordid + "'");


                    // Unlike the insert branch, the updated message below is shown whatever this
                    // call returns.
                    AddToCSMS(recordid, true);
                    v.MsgBox("Ltc group Updated Sucessfully.");
                      btnDisplayAll_Click(sender, e);
                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "save", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                throw Ex;
            }
        }

        /// <summary>
        /// Mirrors the current entry into the remote LTCUser table, keyed by NHID equal to the
        /// local RecordID, and returns true when the service returns a table. With IsUpdate false
        /// it first refuses a user name that already exists remotely.
        /// </summary>
        private bool AddToCSMS(string GroupMasterID, bool IsUpdate)
        {
            try
            {
                // Confirms the local row exists before touching the remote side; an unknown id
                // returns false at once.
                DataTable Dt = DB.GetData("select * from Rx_LTCGroupMaster where recordid ='" + GroupMasterID + "'");
                if (Dt.Rows.Count <= 0)
                    return (false);

                BelmeRix.GARLADORWebRef.GARLADORWebService HWS = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                // A timeout of -1 means the service call never times out, so a slow server keeps
                // the form waiting.
                HWS.Timeout = -1;

                // The inner try logs remote failures and returns false; the outer catch takes
                // failures from the local read or client setup silently, ending at the final
                // return false.
                try
                {
                    string sql = "";
                    string Status = "1";
                    // Status mirrors the Active box as "1" or "0", the same values save writes
                    // locally.
                    if (chkActive.Checked)
                        Status = "1";
                    else
                        Status = "0";



                    if (!IsUpdate)
                    {
                        // Duplicate check: a match on UserName shows a message and returns false,
                        // which makes save switch to update mode for the local row already
                        // inserted.
                        sql = @"select * from LTCUser where UserName='" + txtCSMSLogin.Text.ToString().Replace("'", "''").Trim() + "'";
                        // The SQL text and both credentials go through ClsGeneral.EncodePassword
                        // before the call; the service runs the SQL and returns a DataTable.
                        DataTable DtCSMS = HWS.GetPharmacyStoredata(ClsGeneral.EncodePassword(sql), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("<SERVICE_PASSWORD>"));
                        if (DtCSMS.Rows.Count > 0)
                        {
                            v.MsgBox("User Name Already Exist in DB." + "\r\n\r\n" + "Try other user name.");
                            txtCSMSLogin.Focus();
                            return (false);
                        }


                        // The remote row takes pharmacy details from GlobalVariables, while the
                        // nursing-home address, phone, e-mail and remarks are sent as empty
                        // strings and LTCGroup and Type as '1'.
                        sql = @"insert into LTCUser(LTCGroup,PhNCPDP,NHID,NhName,NhAddress,NhPhone,NhEmail, PhName,PhGroupName,PhAddress,PhPhone,PhFax,UserName, Password,Status,Remarks,CreatedDate,CreatedBy, Type,lastlogin) " +
                                    "values('1','" + GlobalVariables.PharmacyNCPDP.Replace("'", "''") + "','" + GroupMasterID + "','" + this.txtName.Text.ToString().Replace("'", "''").Trim() + "','','','', " +
                                    "'" + GlobalVariables.PharmacyName.Replace("'", "''") + "','" + GlobalVariables.PhGroupName.Replace("'", "''") + "','" + GlobalVariables.PharmacyAddress.Replace("'", "''") + "','" + GlobalVariables.PhPhone.Replace("'", "''") + "','" + GlobalVariables.PhFax.Replace("'", "''") + "','" + txtCSMSLogin.Text.ToString().Replace("'", "''").Trim() + "', " +
                                    "'" + this.txtCSMSPassword.Text.ToString().Trim().Replace("'", "''") + "','" + Status + "','',getdate(),'" + GlobalVariables.RPHName.Replace("'", "''") + "','1',getdate());select scope_identity();";

                       DataTable dt= HWS.GetPharmacyStoredata(ClsGeneral.EncodePassword(sql), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("<SERVICE_PASSWORD>"));
                       // Success is judged only by getting a non-null table back, not by the
                       // number of rows.
                       if (dt != null)
                           return (true);
                       else
                           return (false);   

                    }
                    else
                    {
                        // Updates the remote row whose NHID equals the local id, changing name,
                        // user name, password and status; the duplicate-name check is not repeated
                        // here.
                        sql = "update LTCUser set LTCGroup='1',Status='" + Status + "',NhName='" + txtName.Text.Replace("'", "''").Trim() + "',UserName='" + txtCSMSLogin.Text.Replace("'", "''").Trim() + "',Password='" + txtCSMSPassword.Text.Trim().Replace("'", "''") + "' where NHID='" + GroupMasterID + "' ";


                        DataTable dt = HWS.GetPharmacyStoredata(ClsGeneral.EncodePassword(sql), ClsGeneral.EncodePassword("LtcRxRefill"), ClsGeneral.EncodePassword("<SERVICE_PASSWORD>"));

                        if (dt != null)
                            return (true);
                        else
                            return (false); 
                    }
                }
                catch (Exception Ex)
                {
                    Errorlog.WriteError("LTCGroupMaster", "AddToCSMS", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                    return (false);
                }

            }
            catch
            { }
            return (false);

        }
        /// <summary>
        /// Same validation as btnPSave_Click; the form closes after save returns, including when
        /// AddToCSMS returned false, and stays open only when save throws.
        /// </summary>
        private void btnPSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text == "")
                {
                    v.MsgBox("Invalid LTC Group Name.");
                    txtName.Focus(); txtName.Select();
                }
                else if (txtCSMSLogin.Text == "")
                {
                    v.MsgBox("Invalid Smart Refill User Name.");
                    txtCSMSLogin.Focus(); txtCSMSLogin.Select();
                }
                else if (txtCSMSPassword.Text == "")
                {
                    v.MsgBox("Invalid Smart Refill password.");
                    txtCSMSPassword.Focus(); txtCSMSPassword.Select();
                }
                else
                {
                    save(sender, e);
                    this.Close();

                }
            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "btnPSaveExit_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);

            }
        }

        /// <summary>
        /// The form opens on the entry panel in insert mode, with Add marked as the current button.
        /// </summary>
        private void Patient_Referial_Master_Load(object sender, EventArgs e)
        {
            try
            {
                grpHeader.Visible = false;
                grpAddNew.Visible = true;
                istrue = false;
                txtName.Focus();
                txtName.Select();

                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);

            }
            catch (Exception Ex)
            {
                Errorlog.WriteError("LTCGroupMaster", "Patient_Referial_Master_Load", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(Ex.Message);
            }
        }

        /// <summary>
        /// Finds the control by the sender's Name, searching child containers too, and gives the
        /// first match the highlight colour used for the focused field.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Restores the normal background on the first control found with the sender's Name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a button reached by Tab looks the same as
        /// one under the mouse.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);

        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Reapplying the button's own Enabled state returns it to its normal look after hover or
        /// focus.
        /// </summary>
        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);

        }

        private void PatientReferialMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is compared with the Escape key code, 27.
            if (e.KeyValue == (char)Keys.Escape)
            {
                this.Close();
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Return moves along the entry order: name, then login, then password, then the Save
            // button.
            if (e.KeyChar == (char)Keys.Return)
            {
                txtCSMSLogin.Focus();
                txtCSMSLogin.Select();
            }
        }

        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void chkActive_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnPSave.Focus();
                btnPSave.Select();
            }
        }

        /// <summary>
        /// Filters groups by a substring of GroupName; an empty box only returns focus, so no query
        /// runs.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSearchpatient.Text == "")
                {
                    txtSearchpatient.Focus();
                    txtSearchpatient.SelectAll();
                    return;
                }
                // LIKE with % on both sides matches anywhere in the name, so "OAK" finds both
                // "OAKWOOD" and "GREEN OAK"; Row_Number numbers the hits 1, 2, ... in the same
                // GroupName order, filling the SNo column.
                DtTrans = DB.GetData("select Row_Number() Over(order by GroupName asc ) AS SNo,  * "
                    + "from Rx_LTCGroupMaster where GroupName like '%" + txtSearchpatient.Text.Replace("'", "''") + "%' order by GroupName asc ");
                if (DtTrans.Rows.Count > 0)
                {
                    dgv.Visible = true;
                    // The table must be bound before column_width, which looks up columns by name.
                    dgv.DataSource = DtTrans;
                    column_width();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                    txtSearchpatient.Focus();
                    txtSearchpatient.SelectAll();
                }
            }
            catch(Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("LTCGroupMaster", "btnSearch_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads every group, active or not, ordered and numbered by GroupName; save also calls it
        /// to refresh the list.
        /// </summary>
        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                DtTrans = DB.GetData("select Row_Number() Over(order by GroupName asc ) AS SNo,  * "
                    + "from Rx_LTCGroupMaster order by GroupName ");
                if (DtTrans.Rows.Count > 0)
                {
                    dgv.Visible = true;
                    dgv.DataSource = DtTrans;
                    column_width();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    v.MsgBox("Record Not Found.");
                    txtSearchpatient.Focus();
                    txtSearchpatient.SelectAll();
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("LTCGroupMaster", "btnDisplayAll_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnCancel1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            editmode();
        }

        void editmode()
        {

        }

        /// <summary>
        /// Asks which columns to print, allowing up to 8, and prints only when the popup comes back
        /// with a non-empty column list; an empty list means the user chose nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                PrintSelectPopup ps = new PrintSelectPopup();
                ps.originalGRDView = dgv;
                ClsGeneral.MDIFormSetting(ps);
                ps.maxcolallowed = 8;
                ps.txtSNo.Focus();
                ClsGeneral.BackGroundPopup(ps);
                if (ps.selectedcolumns == "")
                {
                    return;
                }
                try
                {
                    PrintReport1(ps.selectedcolumns);
                }
                catch (Exception Ex)
                {
                    v.MsgBox(Ex.Message);
                    Errorlog.WriteError("RegularInvMgmt", "btnPrint1_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                        GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                }
            }
        }

        /// <summary>
        /// Undoes PrintReport1 by showing again each hidden column whose name appears in
        /// AllVisibleColumns; columns hidden by column_width were never recorded there, so they
        /// stay hidden.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                if (!dgv.Columns[col.Name].Visible)
                {
                    // This is a substring test on the comma-joined list, not an exact name match.
                    if (AllVisibleColumns.Contains(col.Name))
                    {
                        dgv.Columns[col.Name].Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Draws one page of the grid; when the shared printer reports more rows left, HasMorePages
        /// makes the print system raise this event again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool morePages;

                morePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (morePages == true)
                    e.HasMorePages = true;
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("DeletedRxReport", "printDocument1_PrintPage", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Hides every visible column that is not among the selected names, recording each in
        /// AllVisibleColumns, then shows a landscape print preview; the hidden columns come back in
        /// printDocument1_EndPrint.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The list starts empty on each print, so only this run's hidden columns are
                // restored.
                AllVisibleColumns = "";

                foreach (DataGridViewColumn col in dgv.Columns)
                {
                    if (dgv.Columns[col.Name].Visible == true)
                    {
                        // The selection arrives as one string and is matched with Contains, so
                        // this is a substring test as well.
                        if (!visiblecolumns.Contains(col.Name))
                        {
                            dgv.Columns[col.Name].Visible = false;
                            AllVisibleColumns += col.Name + ",";
                        }
                    }
                }

                // Shared setup that prepares printDocument1 to print dgv in landscape under the
                // given title.
                ClsGeneral.DgvPrintingLandScape(dgv, printDocument1, "Patient Referial Info", true);

                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.Width = 1000;
                printPreviewDialog1.Height = 600;
                // Zoom 1 shows the preview at full size inside the 1000 by 600 window.
                printPreviewDialog1.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.Message);
                Errorlog.WriteError("RegularInvMgmt", "PrintReport1", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Exports the grid's rows with progressBar1 showing progress; the success message appears
        /// only when ExportReport returns true, and the cursor is reset in finally on every path.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgv.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgv,  "LTCGroupMaster" , progressBar1))
                    {
                        v.MsgBox("Report Exported Successfully.");
                    }
                }
                else
                {
                    v.MsgBox("Record Not Found.");
                }
            }
            catch (Exception Ex)
            {
                v.MsgBox(Ex.ToString());
                Errorlog.WriteError("PatientReferial", "btnExport_Click", Ex.Message, Ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Return in the search box moves focus to Search instead of running it, and Return on
        /// Search moves on to Display All.
        /// </summary>
        private void txtSearchpatient_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnSearch.Focus();
                btnSearch.Select();
            }
        }

        private void btnSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnDisplayAll.Focus();
                btnDisplayAll.Select();
            }
        
        }

        private void grpAddNew_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sorting is delegated to the shared grid helper, and any error from it is ignored so a
        /// header click never shows a message.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(this.dgv);
            }
            catch { }
        }

        /// <summary>
        /// Return in the login box moves to the password box, the next required field.
        /// </summary>
        private void txtCSMSLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                txtCSMSPassword.Focus();
                txtCSMSPassword.Select();
            }
        }

        /// <summary>
        /// Return in the password box moves to Save; the save itself still needs a click or another
        /// key on the button.
        /// </summary>
        private void txtCSMSPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                btnPSave.Focus();
                btnPSave.Select();
            }
        }


    }
}

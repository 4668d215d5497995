/*
 * Maintains inventory types stored in rx_inventorytype through a Windows Forms screen: a grid
 * lists them, a clicked row loads into the details panel, and Save either updates that row or
 * inserts a new one. The two panels grpList and grpDetails share one area, and the handlers switch
 * between them by toggling Visible. They also recolor the Add, Edit and Display buttons to mark
 * the current mode. The field InvTypeRecordID carries state between handlers: a grid click sets
 * it, Load and Add clear it, and Save reads it to choose between the update procedure and the
 * insert batch. An insert also adds a Float column named from the new id to rx_drugqty and zeroes
 * it in every row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR;
using GlobalData;
using System.Data;
using System.Data.SqlClient;

namespace BelmeRix.Inventory
{
    public class InventoryType : Form
    {
        /// <summary>
        /// Reused by the focus Enter/Leave handlers to hold the controls found by name, searching
        /// all nested children.
        /// </summary>
        Control[] Allctrls;
        string[] CtrlNames;
        private Panel grpHeader;
        private Label lblHeader;
        private Panel grpDetails;
        private Panel grpList;
        private Button btnDisplayAll;
        private Button btnsearchiconSearch;
        private TextBox txtSearchFormName;
        private Label lblSearchFormName;
        private ToolTip toolTip1;
        private Button btnCancel;
        private Button btnSave;
        private Button btnClose;
        private DataGridView grdListAll;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private Button btnDesplay;
        private Button btnEdit;
        private Button btnAdd;
        private TextBox txtInventoryType;
        private Label lblFormName;
        private Panel panel1;
        private CheckBox chkStatus;
        private TextBox txtDescription;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Rights string returned for screen "488"; only "FullAccess" and "ReadOnly" let the form
        /// open.
        /// </summary>
        public string Flag = "";
        string OldCol = "";
        /// <summary>
        /// Record id of the row loaded for editing, kept as text; Save updates only when it is
        /// numeric and not "0", and inserts otherwise.
        /// </summary>
        string InvTypeRecordID = "";
        private System.ComponentModel.IContainer components = null;

        public InventoryType()
        {
            try
            {
                // Rights are checked before InitializeComponent, and the bool result is kept in
                // Tag; the cast on the next line holds because CheckUserRights returns a bool on
                // every path, its catch included.
                this.Tag = CheckUserRights();
                if ((bool)this.Tag == false)
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                // Every catch in this form logs the screen name, the method name, the exception
                // and a context string joining application folder, version and computer name.
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "InventoryType", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName+ " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Function to Check the Rights of the User on this form.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                // Any value other than the two accepted ones shows the not-authorized message and
                // returns false, which makes the constructor close the form.
                Flag = ClsGeneral.GetUserRights("488");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    v.ErrorMsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        // ReadOnly disables the whole form, so every child control becomes
                        // unusable while still shown; the method still returns true, so the form
                        // opens.
                        this.Enabled = false;
                        return true;
                    }
                    else
                        return true;
                }
            }
            catch (Exception ex)
            {
                v.ErrorMsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "InventoryType", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // An exception while reading rights counts as refusal.
                return false;
            }
        }

        private void InventoryType_Load(object sender, EventArgs e)
        {
            try
            {
                // Load starts the screen in add mode: details shown, list hidden, Edit disabled,
                // record id cleared.
                toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
                // Upper casing applies as the user types; Save uppercases both values again, so
                // stored text is uppercase either way.
                txtInventoryType.CharacterCasing = CharacterCasing.Upper;
                txtDescription.CharacterCasing = CharacterCasing.Upper;

                grpList.Visible = false;
                grdListAll.Visible = false;
                grpDetails.Visible = true;

                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;

                btnEdit.Enabled = false;
                GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                GARLADOR.ClsGeneral.SelectedButton(btnAdd);

                btnDesplay.BackColor = Color.Empty;

                BlankForm();
                InvTypeRecordID = "";
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "InventoryType_Load", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnDisplayAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty filter makes ListAllInvType return every row; the search box is cleared
                // afterwards.
                ListAllInvType("");
                txtSearchFormName.Text = "";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnDisplayAll_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // The finally block restores the arrow cursor whether the listing succeeded or
                // threw.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void ListAllInvType(string strName)
        {
            try
            {
                DataTable dt = new DataTable();
                // A non-blank name is an exact, case-insensitive match: it is trimmed and
                // lowercased, then compared with lower(InvType); for example " Bulk " finds "BULK"
                // but not "BULK2". A blank name lists every row.
                if (strName.Trim() != "")
                {
                    SqlCommand command = new SqlCommand();
                    command.CommandType = CommandType.Text;
                    // Both queries number rows newest first by RecordID as SNo, and turn status
                    // into 'Y' when it is 1 and 'N' for any other value or NULL.
                    command.CommandText = "select row_number() over (order by recordid desc) as 'SNo',RecordID,InvType,InvDesc,case isnull(status,0) when 1 then 'Y' else 'N' end" +
                    " as 'Status',CreatedDate, CreatedBy from rx_inventorytype where lower(InvType)=@InvType order by recordid desc";
                    command.Parameters.Add("@InvType", SqlDbType.VarChar).Value = strName.ToLower().Trim();
                    dt = DB.GetData(command);
                }
                else
                {
                    dt = DB.GetData("select row_number() over (order by recordid desc) as 'SNo',RecordID,InvType,InvDesc,case isnull(status,0) when 1 then 'Y' else 'N' end " +
                    "as 'Status',CreatedDate,CreatedBy from rx_inventorytype order by recordid desc");
                }
                // With rows, the list panel is brought over the details panel; with none, the grid
                // is emptied and hidden and focus goes back to the search box.
                if (dt.Rows.Count > 0)
                {
                    grpList.Visible = true;
                    grdListAll.Visible = true;
                    grdListAll.BringToFront();
                    grpDetails.Visible = false;

                    grdListAll.DataSource = dt;
                    // Must follow the DataSource assignment, because DGvSetting addresses the grid
                    // columns by the aliases the query produced.
                    DGvSetting();
                }
                else
                {
                    v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    grdListAll.DataSource = dt;
                    grdListAll.Visible = false;
                    txtSearchFormName.Focus();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "ListAllInvType", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void DGvSetting()
        {
            try
            {
                // Column names here must match the query aliases; the grid's name indexer yields
                // null for an unknown name, so a renamed alias would throw on the property access.
                ClsGeneral.DgvSetting(grdListAll, false, "", "SNo,Status");

                // RecordID stays in the grid although hidden, because the cell click reads it to
                // load the record.
                grdListAll.Columns["RecordID"].Visible = false;
                grdListAll.Columns["CreatedDate"].Visible = false;
                grdListAll.Columns["CreatedBy"].Visible = false;


                grdListAll.Columns["SNo"].Width = 60;
                grdListAll.Columns["SNo"].HeaderText = "";
                grdListAll.Columns["InvType"].Width = 120;
                grdListAll.Columns["InvDesc"].Width = 300;
                grdListAll.Columns["Status"].Width = 60;


            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("NursingHomeFromManager", "DGvSetting", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// btnClose is also the form's CancelButton, so pressing Escape runs this handler.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Cancel repeats the Display steps: it switches to the list, disables Edit and
                // reloads all rows, dropping whatever was typed in the details panel.
                this.Cursor = Cursors.WaitCursor;
                grpList.Visible = true;
                grpDetails.Visible = false;

                btnEdit.Enabled = false;
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;

                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                GARLADOR.ClsGeneral.SelectedButton(btnDesplay);
                ListAllInvType("");
                // ListAllInvType hides the grid when nothing is found, so it is only re-shown here
                // when it holds rows.
                if (grdListAll.Rows.Count > 0)
                {
                    grdListAll.Visible = true;
                }
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnDesplay_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }


        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Switching to add mode hides the list, disables Edit and highlights Add.
                grpList.Visible = false;
                grpDetails.Visible = true;

                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;

                btnEdit.Enabled = false;
                GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                GARLADOR.ClsGeneral.SelectedButton(btnAdd);

                // BlankForm clears only the two text boxes, so chkStatus keeps whatever state the
                // last loaded record left.
                BlankForm();

                // Clearing the id is what makes the next Save insert a new row instead of
                // updating.
                InvTypeRecordID = "";
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnAdd_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void BlankForm()
        {
            try
            {
                txtInventoryType.Text = "";
                txtDescription.Text = "";
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "BlankForm", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Edit reloads the record named by the current id; with an empty or non-numeric id
        /// GetDataToEdit returns without changing anything.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                GetDataToEdit(InvTypeRecordID);
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnEdit_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name, so this method only reads the id and
        /// never changes the field.
        /// </summary>
        private void GetDataToEdit(string InvTypeRecordID)
        {
            try
            {

                // A non-numeric id returns before any query, leaving the form as it is.
                if (ClsGeneral.IsNumeric(InvTypeRecordID) == false)
                    return;
                DataTable dt = DB.GetData("select * from rx_inventorytype where recordid=" + InvTypeRecordID);
                if (dt.Rows.Count > 0)
                {
                    txtInventoryType.Text = dt.Rows[0]["InvType"].ToString();
                    txtDescription.Text = dt.Rows[0]["InvDesc"].ToString();
                    // Only a status that reads "1" after trimming checks the box; any other value,
                    // including NULL, unchecks it.
                    if (dt.Rows[0]["status"].ToString().Trim() == "1")
                    {
                        chkStatus.Checked = true;

                    }
                    else
                        chkStatus.Checked = false;
                    // When the row is found the form switches to edit mode with Add, Edit and
                    // Display all enabled and Edit highlighted.
                    grpList.Visible = false;
                    grpDetails.Visible = true;

                    btnDesplay.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    btnEdit.BackColor = Color.LightBlue;

                    btnEdit.Enabled = true;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDesplay }, true);
                    GARLADOR.ClsGeneral.SelectedButton(btnEdit);
                }
                // Focus moves to the type box whether or not a row was found.
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "GetDataToEdit", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                // Display mode shows the list panel, disables Edit and reloads every row with an
                // empty filter.
                this.Cursor = Cursors.WaitCursor;
                grpList.Visible = true;
                grpDetails.Visible = false;

                btnEdit.Enabled = false;
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;

                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                GARLADOR.ClsGeneral.SelectedButton(btnDesplay);
                ListAllInvType("");
                if (grdListAll.Rows.Count > 0)
                {
                    grdListAll.Visible = true;
                }
                txtInventoryType.Focus();
                txtInventoryType.SelectAll();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnDesplay_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnsearchiconSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank search box shows a message and returns focus to the box without
                // querying.
                if (!(string.IsNullOrEmpty(txtSearchFormName.Text.Trim())))
                {
                    ListAllInvType(txtSearchFormName.Text.Trim());
                }
                else
                {
                    v.MsgBox("Invaild Inventory Type..!!");
                    txtSearchFormName.Focus();
                    txtSearchFormName.Select();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnsearchiconSearch_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void grdListAll_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks arrive with RowIndex -1 and are ignored.
                if (e.RowIndex > -1)
                {
                    // The id is stored in the field before loading, so a later Save updates this
                    // clicked record.
                    InvTypeRecordID = grdListAll["RecordId", e.RowIndex].Value.ToString().Trim();
                    GetDataToEdit(InvTypeRecordID);
                }


            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "grdListAll_CellClick", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // strCheck is the "1"/"0" status text used only by the insert path.
            string strCheck = "1";
            try
            {
                // A blank type refuses the save before the cursor changes or anything is sent.
                if (txtInventoryType.Text.Trim() == "")
                {
                    v.MsgBox("Invaild Inventory type..!!");
                    txtSearchFormName.Focus();
                    txtSearchFormName.Select();
                    return;
                }
                this.Cursor = Cursors.WaitCursor;

                if (chkStatus.Checked)
                    strCheck = "1";
                else
                    strCheck = "0";
                // The id picks the path: "" or "0" inserts, while "12" updates record 12.
                if (ClsGeneral.IsNumeric(InvTypeRecordID) == true && InvTypeRecordID.Trim() != "0")
                { 
                    // The update sends the checkbox as "True"/"False" text, not the "1"/"0" in
                    // strCheck, and passes the type name as @ColName.
                    string result = UpdateInventory(Convert.ToInt64(InvTypeRecordID), txtDescription.Text.ToUpper().Trim(), chkStatus.Checked.ToString(), txtInventoryType.Text.ToUpper().Trim());
                    v.MsgBox(result);
                    // The returned text is shown as is; when it contains the not-updated message
                    // the method returns early, so the form is not cleared and LoadDrug is not
                    // called.
                    if (result.Trim().Contains("InventoryType does not update"))
                        return;
                    
                    // After an update InvTypeRecordID stays set, so another Save without pressing
                    // Add updates the same record again.
                    ListAllInvType("");
                    this.btnDisplayAll.Focus();
                    this.btnDisplayAll.Select();
                }
                else
                {
                    SqlCommand command = new SqlCommand();
                    command.CommandType = CommandType.Text;
                    // One batch inserts the row, reads IDENT_CURRENT for the table into @id, then
                    // uses dynamic SQL to add a Float column named from that id to rx_drugqty and
                    // sets it to 0 in every row. The column is created in the same batch, right
                    // after the insert.
                    command.CommandText = "Declare @id bigint; insert into rx_inventorytype(InvType,InvDesc,status,CreatedDate,CreatedBy) values(" +
                        "@InvType,@InvDesc,@Status,@CreatedDate,@CreatedBy);" +
                    "  set @id=IDENT_CURRENT('rx_inventorytype'); " +
                    "EXEC ('Alter table rx_drugqty add [inv_' + @id +'] Float');" + 
                    "EXEC ('update rx_drugqty set [inv_' + @id +'] =0');";
                    command.Parameters.Add("@InvType", SqlDbType.VarChar).Value = txtInventoryType.Text.ToUpper().Trim();
                    command.Parameters.Add("@InvDesc", SqlDbType.VarChar).Value = txtDescription.Text.ToUpper().Trim();
                    command.Parameters.Add("@Status", SqlDbType.VarChar).Value = strCheck;
                    // Creation date and user id are sent as text, each converted from the global
                    // values.
                    command.Parameters.Add("@CreatedDate", SqlDbType.VarChar).Value = Convert.ToString(GlobalVariables.CurrentDate) ?? "";
                    command.Parameters.Add("@CreatedBy", SqlDbType.VarChar).Value = Convert.ToString(GlobalVariables.UserRID) ?? "";
                    // Nothing is read from the returned data; the call is made for its side
                    // effects.
                    DB.GetData(command);

                    v.MsgBox("Inventory type added successfully..!!");
                    txtInventoryType.Focus();
                    txtInventoryType.SelectAll();
                }
                // Both successful paths end here: the text boxes are cleared and
                // ClsGeneral.LoadDrug runs, so anything it loads sees the new or changed type.
                BlankForm();
                ClsGeneral.LoadDrug();

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnSave_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }



        /// Functiopn to update  to record into table
        private string UpdateInventory(Int64 id, string desc, string check, string ColName)
        {
            try
            {
                // Calls rxp_InventoryUpDateMaster and returns the first cell of the first result
                // row as the message for the caller.
                SqlCommand command = new SqlCommand();
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = "rxp_InventoryUpDateMaster";
                command.Parameters.Add("@ColName", SqlDbType.VarChar).Value = ColName;
                command.Parameters.Add("@ColID", SqlDbType.BigInt).Value = id;
                command.Parameters.Add("@desc", SqlDbType.VarChar).Value = desc;
                command.Parameters.Add("@Check", SqlDbType.VarChar).Value = check;
                return DB.GetData(command).Rows[0][0].ToString();
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("InventoryType", "btnSave_Click", ex.Message, ex,
                    GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            // After a logged exception the caller gets "", which does not contain the not-updated
            // text, so Save goes on to reload the list and clear the form.
            return "";
        }


        #region Mouse Events

        private void btnDisplayAll_Enter(object sender, EventArgs e)
        {
            // Keyboard focus reuses the mouse handlers, so tabbing onto a button highlights it the
            // same way hovering does.
            this.btnDisplayAll_MouseEnter(sender, e);
        }
        private void btnDisplayAll_Leave(object sender, EventArgs e)
        {
            this.btnDisplayAll_MouseLeave(sender, e);
        }
        private void btnDisplayAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnDisplayAll_MouseLeave(object sender, EventArgs e)
        {
            // Leaving passes the button's own current Enabled value back to EnabledButton, so a
            // disabled button stays disabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The search is by the sender's Name across all nested controls, and only the first
            // match is recolored.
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

        private void grdListAll_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Sorting setup is applied on each header click, and any exception from it is
                // ignored.
                ClsGeneral.DgvSortingSetting(grdListAll);
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds every control and wires the handlers. grpDetails and grpList sit almost on top of
        /// each other, so only their Visible flags decide which one shows. chkStatus starts
        /// checked, the type box accepts 50 characters and the description box 200, and Escape is
        /// routed to btnClose through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpHeader = new Panel();
            this.btnDesplay = new Button();
            this.btnEdit = new Button();
            this.lblHeader = new Label();
            this.btnAdd = new Button();
            this.grpDetails = new Panel();
            this.label2 = new Label();
            this.txtDescription = new TextBox();
            this.label1 = new Label();
            this.chkStatus = new CheckBox();
            this.panel1 = new Panel();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.txtInventoryType = new TextBox();
            this.lblFormName = new Label();
            this.grpList = new Panel();
            this.grdListAll = new DataGridView();
            this.btnsearchiconSearch = new Button();
            this.txtSearchFormName = new TextBox();
            this.lblSearchFormName = new Label();
            this.btnClose = new Button();
            this.btnDisplayAll = new Button();
            this.toolTip1 = new ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnDesplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new Point(4, 4);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new Size(1420, 34);
            this.grpHeader.TabIndex = 1;
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new Point(782, 2);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new Size(107, 27);
            this.btnDesplay.TabIndex = 8;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.Click += new EventHandler(this.btnDesplay_Click);
            this.btnDesplay.Enter += new EventHandler(this.btnDisplayAll_Enter);
            this.btnDesplay.Leave += new EventHandler(this.btnDisplayAll_Leave);
            this.btnDesplay.MouseEnter += new EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnDesplay.MouseLeave += new EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new Point(656, 2);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(107, 27);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "&Edit";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + E");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            this.btnEdit.Enter += new EventHandler(this.btnDisplayAll_Enter);
            this.btnEdit.Leave += new EventHandler(this.btnDisplayAll_Leave);
            this.btnEdit.MouseEnter += new EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnEdit.MouseLeave += new EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.BackColor = Color.Transparent;
            this.lblHeader.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new Point(12, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new Size(157, 18);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "Inventory Type Master";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new Font("Arial", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new Point(531, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(107, 27);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode \r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnAdd.Enter += new EventHandler(this.btnDisplayAll_Enter);
            this.btnAdd.Leave += new EventHandler(this.btnDisplayAll_Leave);
            this.btnAdd.MouseEnter += new EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnAdd.MouseLeave += new EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // grpDetails
            // 
            this.grpDetails.BackColor = SystemColors.Control;
            this.grpDetails.Controls.Add(this.label2);
            this.grpDetails.Controls.Add(this.txtDescription);
            this.grpDetails.Controls.Add(this.label1);
            this.grpDetails.Controls.Add(this.chkStatus);
            this.grpDetails.Controls.Add(this.panel1);
            this.grpDetails.Controls.Add(this.txtInventoryType);
            this.grpDetails.Controls.Add(this.lblFormName);
            this.grpDetails.Location = new Point(4, 39);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new Size(1420, 555);
            this.grpDetails.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(574, 63);
            this.label2.Name = "label2";
            this.label2.Size = new Size(37, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Active";
            // 
            // txtDescription
            // 
            this.txtDescription.BorderStyle = BorderStyle.FixedSingle;
            this.txtDescription.Location = new Point(622, 91);
            this.txtDescription.MaxLength = 200;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new Size(276, 58);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtDescription.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(554, 95);
            this.label1.Name = "label1";
            this.label1.Size = new Size(60, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Description";
            // 
            // chkStatus
            // 
            this.chkStatus.AutoSize = true;
            this.chkStatus.Checked = true;
            this.chkStatus.CheckState = CheckState.Checked;
            this.chkStatus.Location = new Point(622, 63);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new Size(15, 14);
            this.chkStatus.TabIndex = 2;
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Location = new Point(387, 172);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(646, 40);
            this.panel1.TabIndex = 34;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(246, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(107, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save data\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new EventHandler(this.btnDisplayAll_Enter);
            this.btnSave.Leave += new EventHandler(this.btnDisplayAll_Leave);
            this.btnSave.MouseEnter += new EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnSave.MouseLeave += new EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(368, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(107, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close this form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new EventHandler(this.btnDisplayAll_Enter);
            this.btnCancel.Leave += new EventHandler(this.btnDisplayAll_Leave);
            this.btnCancel.MouseEnter += new EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnCancel.MouseLeave += new EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // txtInventoryType
            // 
            this.txtInventoryType.BorderStyle = BorderStyle.FixedSingle;
            this.txtInventoryType.Location = new Point(622, 31);
            this.txtInventoryType.MaxLength = 50;
            this.txtInventoryType.Name = "txtInventoryType";
            this.txtInventoryType.Size = new Size(257, 20);
            this.txtInventoryType.TabIndex = 1;
            this.txtInventoryType.Enter += new EventHandler(this.obj_KeyDown_Enter);
            this.txtInventoryType.Leave += new EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblFormName
            // 
            this.lblFormName.AutoSize = true;
            this.lblFormName.BackColor = Color.Transparent;
            this.lblFormName.Location = new Point(536, 34);
            this.lblFormName.Name = "lblFormName";
            this.lblFormName.Size = new Size(78, 13);
            this.lblFormName.TabIndex = 25;
            this.lblFormName.Text = "Inventory Type";
            // 
            // grpList
            // 
            this.grpList.Controls.Add(this.grdListAll);
            this.grpList.Controls.Add(this.btnsearchiconSearch);
            this.grpList.Controls.Add(this.txtSearchFormName);
            this.grpList.Controls.Add(this.lblSearchFormName);
            this.grpList.Controls.Add(this.btnClose);
            this.grpList.Controls.Add(this.btnDisplayAll);
            this.grpList.Location = new Point(6, 41);
            this.grpList.Name = "grpList";
            this.grpList.Size = new Size(1418, 554);
            this.grpList.TabIndex = 19;
            // 
            // grdListAll
            // 
            this.grdListAll.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdListAll.Location = new Point(4, 37);
            this.grdListAll.Name = "grdListAll";
            this.grdListAll.Size = new Size(1414, 514);
            this.grdListAll.TabIndex = 20;
            this.grdListAll.CellClick += new DataGridViewCellEventHandler(this.grdListAll_CellClick);
            this.grdListAll.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grdListAll_ColumnHeaderMouseClick);
            // 
            // btnsearchiconSearch
            // 
            this.btnsearchiconSearch.Location = new Point(768, 7);
            this.btnsearchiconSearch.Name = "btnsearchiconSearch";
            this.btnsearchiconSearch.Size = new Size(30, 27);
            this.btnsearchiconSearch.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnsearchiconSearch, "Search Nursing Home\r\nCtrl + S");
            this.btnsearchiconSearch.UseVisualStyleBackColor = true;
            this.btnsearchiconSearch.Click += new EventHandler(this.btnsearchiconSearch_Click);
            // 
            // txtSearchFormName
            // 
            this.txtSearchFormName.BorderStyle = BorderStyle.FixedSingle;
            this.txtSearchFormName.Location = new Point(536, 11);
            this.txtSearchFormName.Name = "txtSearchFormName";
            this.txtSearchFormName.Size = new Size(226, 20);
            this.txtSearchFormName.TabIndex = 1;
            // 
            // lblSearchFormName
            // 
            this.lblSearchFormName.AutoSize = true;
            this.lblSearchFormName.Location = new Point(450, 14);
            this.lblSearchFormName.Name = "lblSearchFormName";
            this.lblSearchFormName.Size = new Size(78, 13);
            this.lblSearchFormName.TabIndex = 3;
            this.lblSearchFormName.Text = "Inventory Type";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(898, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(70, 27);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnClose, "Close Form\r\nAlt + C");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new EventHandler(this.btnDisplayAll_Enter);
            this.btnClose.Leave += new EventHandler(this.btnDisplayAll_Leave);
            this.btnClose.MouseEnter += new EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnClose.MouseLeave += new EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new Point(807, 7);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new Size(85, 27);
            this.btnDisplayAll.TabIndex = 3;
            this.btnDisplayAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Delete All\r\nAlt + Y");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.Click += new EventHandler(this.btnDisplayAll_Click);
            this.btnDisplayAll.Enter += new EventHandler(this.btnDisplayAll_Enter);
            this.btnDisplayAll.Leave += new EventHandler(this.btnDisplayAll_Leave);
            this.btnDisplayAll.MouseEnter += new EventHandler(this.btnDisplayAll_MouseEnter);
            this.btnDisplayAll.MouseLeave += new EventHandler(this.btnDisplayAll_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = ToolTipIcon.Info;
            // 
            // InventoryType
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(1428, 768);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.grpList);
            this.Name = "InventoryType";
            this.Text = "NursingHomeFormManager";
            this.Load += new EventHandler(this.InventoryType_Load);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpList.ResumeLayout(false);
            this.grpList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListAll)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

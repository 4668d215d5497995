/*
 * Lets a user view, search, add and edit charge account groups on one form with two panels in the
 * same area: a details panel for entry and a display panel with a search box and a grid. Which
 * header button is tinted LightBlue (Add, Edit or Display) is the mode state that save() reads to
 * choose between inserting and updating. Display searches or lists groups into dgvList; clicking a
 * row or entering its sequence number calls getData, which loads that record into the details
 * panel, stores its id in iRecord and switches to edit mode. Both save buttons run the same field
 * checks before save(), which sends the data through the shared ChargeAccountGroup object. Combo
 * boxes are bound in Load from the cached master table, each with a "Select" row at index 0 that
 * the checks treat as nothing chosen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Text.RegularExpressions;

using GARLADOR.BLL;
using GARLADOR.Utils;
using GARLADOR.Inventory;

namespace GARLADOR
{
    /// <summary>
    /// Form whose constructor checks user rights before any controls are built; the other handlers
    /// assume InitializeComponent has run.
    /// </summary>
    public class ChargeAccGroup : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Panel grpHeader;
        private System.Windows.Forms.Panel grpGroupDetails;
        private System.Windows.Forms.TextBox txtRec;
        private System.Windows.Forms.Label lblRec;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSaveExit;
        private System.Windows.Forms.Button btnSave;

        /// <summary>
        /// One ChargeAccountGroup instance serves as both the data carrier and the data-access
        /// object: save() fills its properties and then passes the same instance to its own Add or
        /// Update, and getData queries through it, so values set by one save are still there for
        /// the next one.
        /// </summary>
        ChargeAccountGroup objGroup = new ChargeAccountGroup();
        /// <summary>
        /// Scratch array reused by the focus Enter and Leave handlers to hold the result of the
        /// control lookup by name.
        /// </summary>
        Control[] Allctrls = null;
        /// <summary>
        /// Id of the record most recently loaded by getData; save() sends it as RecordID when in
        /// edit mode, so an update always targets the last row that was opened.
        /// </summary>
        long iRecord;
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.ComboBox cmbAllowedToDelete;
        private System.Windows.Forms.Label lblAllowToDeleteSign;
        private System.Windows.Forms.ComboBox cmbShowRxScreen;
        private System.Windows.Forms.Label lblShowRxScreen;
        private System.Windows.Forms.ComboBox cmbGrpByFamily;
        private System.Windows.Forms.Label lblGrpRxByFamily;
        private System.Windows.Forms.TextBox txtMDPin;
        private System.Windows.Forms.Label lblMobileDevicePin;
        private System.Windows.Forms.TextBox txtMDUserName;
        private System.Windows.Forms.Label lblMobileDeviceName;
        private System.Windows.Forms.Label lblHeaderMo;

        /// <summary>
        /// Its OnKeyPress handler is attached to the phone and zip boxes in Load, alongside the
        /// Enter-key navigation handlers the designer wires.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();
        /// <summary>
        /// Supplies the phone and zip format checks run when those boxes lose focus.
        /// </summary>
        Validation objValidation = new Validation();
        
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel grpDisplay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnDisplayAll;
        private System.Windows.Forms.Button btnDisplay;
        private System.Windows.Forms.Button btncancel1;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnDesplay;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel groupBox5;
        private Date DTPExpDate;
        private System.Windows.Forms.TextBox txtCvvNo;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtBACreditCard;
        private System.Windows.Forms.Label lblBAExpirationDate;
        private System.Windows.Forms.Label lblBACreditCard;
        private System.Windows.Forms.TextBox txtBAZip;
        private System.Windows.Forms.TextBox txtPemailID;
        private System.Windows.Forms.Label lblEmailID;
        private System.Windows.Forms.MaskedTextBox txtBAPhone;
        private System.Windows.Forms.ComboBox cmbBAState;
        private System.Windows.Forms.Label lblBAPhone;
        private System.Windows.Forms.TextBox txtBACity;
        private System.Windows.Forms.TextBox txtBAAdd;
        private System.Windows.Forms.Label lblBAZip;
        private System.Windows.Forms.Label lblBAState;
        private System.Windows.Forms.Label lblBACity;
        private System.Windows.Forms.Label lblBAAdd;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtGroupName;
        private Date dtpExpiry;
        private System.Windows.Forms.TextBox txtCVV;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCreditCard;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtZip;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox txtPhoneNo;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ComboBox cmbBillingMode;
        private System.Windows.Forms.Label lblBillingMode;
        private System.Windows.Forms.Button btnShowCC;
        private System.Windows.Forms.TextBox txtDispenseFee;
        private System.Windows.Forms.Label label15;
        
        /// <summary>
        /// Alternative source for combo data in ComboFiller when the copied master rows come back
        /// as null.
        /// </summary>
        Master objMaster = new Master();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Runs the rights check first and keeps its boxed bool result in Tag. When it fails the
        /// form is closed without calling InitializeComponent; any exception is shown and written
        /// to the error log, not rethrown.
        /// </summary>
        public ChargeAccGroup()
        {
            try
            {
                Tag = CheckUserRights();
                if ((bool)Tag == false)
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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroup", "ChargeAccGroup()", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Access level returned by the rights lookup; Load reads it again to enable or disable the
        /// print and save buttons.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Accepts only "FullAccess" or "ReadOnly" for rights code "265"; any other value,
        /// including an empty one, shows the not-authorized message and returns false. ReadOnly
        /// still returns true but disables the whole form, so the user sees the screen without
        /// being able to interact with it. An exception also returns false.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("265");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator..!!");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroup", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }       
        #region Common
        /// <summary>
        /// Shared Enter handler for many input boxes: finds the sender by name anywhere in the
        /// form's control tree and applies the current-control colour to the first match.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Leave counterpart of the handler above; restores the normal colour on the first control
        /// found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        /// <summary>
        /// Starts the form in add mode with the details panel shown and the grid hidden. fillCombos
        /// must run before cmbBillingMode.SelectedIndex is set, because the combo has no items
        /// until it is bound. cmbStatus index 1 is its "Yes" item.
        /// </summary>
        private void ChargeAccGroup_Load(object sender, EventArgs e)
        {
            try
            {
                cmbStatus.SelectedIndex = 1;
                fillCombos();
                cmbBillingMode.SelectedIndex = 0;
                txtSNo.Visible = false;
                label2.Visible = false;
                DefaultSettings();
                dgvList.ReadOnly = true;
                grpGroupDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvList.Visible = false;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnEdit.Enabled = false;
                // Edit starts disabled because no record has been loaded yet; getData re-enables
                // it.
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnAdd);
                btnDesplay.BackColor = Color.Empty;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // Numeric filtering is added here in code, so these boxes each carry two KeyPress
                // handlers: this one and the Enter-key navigation handler from the designer.
                this.txtPhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.objNumericTextBox.OnKeyPress);
                this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.objNumericTextBox.OnKeyPress);
                txtGroupName.Focus();
                txtGroupName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "ChargeAccGroup_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveExit.Enabled = false;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnPrint, btnSave, btnSaveExit }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    btnSave.Enabled = true;
                    btnSaveExit.Enabled = true;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnPrint, btnSave, btnSaveExit }, true);
                }
            }

        }
      
        #region Events
        /// <summary>
        /// On Return, copies the global DriverID into the global iRecord, then loads the grid's
        /// current row through getData(""); the global value is not what selects the record.
        /// </summary>
        private void txtDriverName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((Keys)(e.KeyCode) == Keys.Return)
                {
                    GlobalData.GlobalVariables.iRecord = Convert.ToInt64(GlobalData.GlobalVariables.DriverID);
                    getData("");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroup", "txtDriverName_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Public entry point that loads whichever grid row is current into the details panel.
        /// </summary>
        public void dgvList_gridEvent(Object sender, EventArgs e)
        {
            try
            {
                getData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroup", "dgvList_gridEvent", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion Events
        /// <summary>
        /// Switches to edit mode and loads one group into the details panel. An empty Recordid
        /// means "use the grid's current row"; with no current row that lookup throws, and the
        /// catch below shows the message. When the query returns no rows, the mode buttons are
        /// still changed but the fields keep their previous values and iRecord is not updated.
        /// </summary>
        public void getData(string Recordid)
        {
            try
            {
                this.grpGroupDetails.Visible = true;
                this.grpDisplay.Visible = false;
                this.dgvList.Visible = false;
                btnEdit.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnEdit, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnEdit);

                DataTable dt = new DataTable();

                if (Recordid == "")
                {
                    dt = objGroup.GetID(dgvList.CurrentRow.Cells["RecordId"].Value.ToString());
                }
                else
                {
                    dt = objGroup.GetID(Recordid);
                }

                if (dt.Rows.Count > 0)
                {
                    // Stored for save(), which sends it as RecordID when updating.
                    iRecord = Convert.ToInt64(dt.Rows[0]["RecordID"]);
                    txtGroupName.Text = dt.Rows[0]["Group Name"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    txtCity.Text = dt.Rows[0]["City"].ToString();

                    // A blank State selects index 0, the "Select" row added by ComboFiller;
                    // otherwise the combo is matched by its RecordID value.
                    if (String.IsNullOrEmpty(dt.Rows[0]["State"].ToString()))
                    {
                        cmbState.SelectedIndex = 0;
                    }
                    else
                    {
                        cmbState.SelectedValue = dt.Rows[0]["State"].ToString();
                    }

                    txtZip.Text = dt.Rows[0]["Zip"].ToString();
                    txtPhoneNo.Text = dt.Rows[0]["Phone"].ToString();
                    txtEmail.Text = dt.Rows[0]["Email"].ToString();
                    // Card number and CVV are stored in the form produced by
                    // ClsGeneral.EncodePassword in save(), so they are passed through
                    // DecodePassword before display.
                    txtCreditCard.Text = ClsGeneral.DecodePassword(dt.Rows[0]["CreditCard"].ToString());
                    txtCVV.Text = ClsGeneral.DecodePassword(dt.Rows[0]["CvvNo"].ToString());
                    // A blank expiry date falls back to the current date; any other value must
                    // parse with Convert.ToDateTime, or the exception ends the load at this point
                    // and the remaining fields are not filled.
                    dtpExpiry.Value = Convert.ToDateTime(((dt.Rows[0]["Exp_Date"].ToString() == "") ? ClsGeneral.CurrentDateTime.ToString() : dt.Rows[0]["Exp_Date"].ToString()));
                    txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                    // Status is stored as the combo index, so "1" selects "Yes" and "0" selects
                    // "No"; a blank value becomes "0". A number outside 0–1 makes SelectedIndex
                    // throw.
                    cmbStatus.SelectedIndex = Convert.ToInt32(((dt.Rows[0]["Status"].ToString()) == "") ? "0" : dt.Rows[0]["Status"].ToString());
                    // A blank BillingMode becomes 0, which selects the "Select" row whose recordid
                    // ComboFiller set to "0".
                    cmbBillingMode.SelectedValue = Convert.ToInt32(((dt.Rows[0]["BillingMode"].ToString()) == "") ? "0" : dt.Rows[0]["BillingMode"].ToString());
                    txtDispenseFee.Text = dt.Rows[0]["DispenseFee"].ToString();

                    this.txtGroupName.Focus();
                    this.txtGroupName.SelectAll();

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "getData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Only moves focus to the group name box; called once from Load.
        /// </summary>
        private void DefaultSettings()
        {
            try
            {
                this.txtGroupName.Focus();
                this.txtGroupName.Select();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "DefaultSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Validates in order and stops at the first failure, focusing the offending field: group
        /// name required, billing mode must not be the "Select" row at index 0, an email is
        /// required when the billing mode value is "885", and any dispense fee must be numeric and
        /// not negative. An empty fee passes, "0" passes, and "-2.5" is rejected by the second
        /// test. blankfield then runs after save() whatever save() reported.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGroupName.Text.Trim() == String.Empty)
                {
                    Validation.v.MsgBox("Please Enter Group Name.");
                    this.txtGroupName.Focus();
                    this.txtGroupName.SelectAll();
                    return;
                }
                if (cmbBillingMode.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Please Select Billing Mode.");
                    this.cmbBillingMode.Focus();
                    this.cmbBillingMode.SelectAll();
                    return;
                }
                // SelectedValue is the RecordID bound by ComboFiller, compared as trimmed text.
                if (cmbBillingMode.SelectedValue.ToString().Trim() == "885" && txtEmail.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Email ID..!!");
                    this.txtEmail.Focus();
                    this.txtEmail.SelectAll();
                    return;
                }
                if (txtDispenseFee.Text.Trim() != "")
                {
                    if (!ClsGeneral.IsNumeric(txtDispenseFee.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invalid Dispense Fee.");
                        this.txtDispenseFee.Focus();
                        this.txtDispenseFee.SelectAll();
                        return;
                    }
                    else if (Convert.ToDouble(txtDispenseFee.Text.Trim()) < 0)
                    {
                        Validation.v.MsgBox("Invalid Dispense Fee.");
                        this.txtDispenseFee.Focus();
                        this.txtDispenseFee.SelectAll();
                        return;
                    }
                }

                save();
                blankfield();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnSave_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Same checks as btnSave_Click, followed by a close. save() shows and logs its own errors
        /// instead of throwing, so the form closes whenever the checks pass.
        /// </summary>
        private void btnSaveExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtGroupName.Text.Trim() == String.Empty)
                {
                    Validation.v.MsgBox("Please Enter Group Name.");
                    this.txtGroupName.Focus();
                    this.txtGroupName.SelectAll();
                    return;
                }
                if (cmbBillingMode.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Please Select Billing Mode.");
                    this.cmbBillingMode.Focus();
                    this.cmbBillingMode.SelectAll();
                    return;
                }
                if (cmbBillingMode.SelectedValue.ToString().Trim() == "885" && txtEmail.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Email ID..!!");
                    this.txtEmail.Focus();
                    this.txtEmail.SelectAll();
                    return;
                }
                if (txtDispenseFee.Text.Trim() != "")
                {
                    if (!ClsGeneral.IsNumeric(txtDispenseFee.Text.Trim()))
                    {
                        Validation.v.MsgBox("Invalid Dispense Fee.");
                        this.txtDispenseFee.Focus();
                        this.txtDispenseFee.SelectAll();
                        return;
                    }
                    else if (Convert.ToDouble(txtDispenseFee.Text.Trim()) < 0)
                    {
                        Validation.v.MsgBox("Invalid Dispense Fee.");
                        this.txtDispenseFee.Focus();
                        this.txtDispenseFee.SelectAll();
                        return;
                    }
                }

                save();
                blankfield();
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnSaveExit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        
        /// <summary>
        /// With rows in the grid, returns to display mode with the search box focused; with an
        /// empty grid there is nothing to return to, so the form closes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    txtSearch.Focus();
                    btnDesplay.BackColor = Color.LightBlue;
                    btnEdit.BackColor = Color.Empty;
                    btnAdd.BackColor = Color.Empty;
                    this.grpGroupDetails.Visible = false;
                    this.grpDisplay.Visible = true;
                    this.dgvList.Visible = true;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                    ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDesplay }, true);
                    ClsGeneral.SelectedButton(btnDesplay);
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnCancel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        
        /// <summary>
        /// Closes the form directly; no handler in InitializeComponent points to it.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Display Event & Method
        /// <summary>
        /// Requires text in the search box before running GroupRecord. The test here does not trim,
        /// so a search of only spaces gets through, and GroupRecord then trims it to empty and
        /// lists every group.
        /// </summary>
        private void btnDisplay_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtSearch.Text))
                {
                    Validation.v.MsgBox("Please Enter Group Name..!!");
                    this.txtSearch.Focus();
                }
                else
                {
                    this.GroupRecord();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnDisplay_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Fills the grid from a search on txtSearch, or from the full list when the trimmed text
        /// is empty. On results, the sequence-number box is shown and focused for jumping to a row;
        /// with no results it is hidden along with the grid. Exceptions are ignored here, so a
        /// failed query leaves the grid as it was. save() calls this after an update to refresh the
        /// list with the current search.
        /// </summary>
        private void GroupRecord()
        {
            try
            {
                DataTable dt = new DataTable();
                if (txtSearch.Text.Trim() != "")
                {
                    dt = objGroup.Search(txtSearch.Text);
                }
                else
                {
                    dt = objGroup.List();
                }

                if (dt.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    dgvList.Visible = true;
                    this.dgvList.DataSource = dt;
                    this.gridwidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
            catch
            {
              
            }
        }
        /// <summary>
        /// Lists every group, showing the wait cursor while loading; the finally block puts the
        /// arrow back even on error.
        /// </summary>
        private void btnDisplayAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GroupList();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnDisplayAll_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Same display steps as GroupRecord but always uses the full list, and errors are shown
        /// and logged.
        /// </summary>
        public void GroupList()
        {
            try
            {
                DataTable dt = new DataTable();
                dt = objGroup.List();
                if (dt.Rows.Count > 0)
                {
                    txtSNo.Visible = true;
                    label2.Visible = true;
                    dgvList.Visible = true;
                    this.dgvList.DataSource = dt;
                    this.gridwidth();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                    dt.Clear();
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    dgvList.Visible = false;
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "GroupList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion Display
        /// <summary>
        /// Returns true when the masked text holds anything besides '-' separators and spaces. For
        /// example, "123-456-7890" becomes "1234567890" and returns true, while a box with only its
        /// mask literals reduces to "" and returns false. Used so the format checks run only on
        /// boxes the user has filled in.
        /// </summary>
        private bool MaskTextBoxNotEmpty(string str)
        {
            try
            {
                string MobileNo = str.Replace("-", "");
                string MobileNo1 = MobileNo.Replace(" ", "");
                if (string.IsNullOrEmpty(MobileNo1))
                    return false;
                else
                    return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "MaskTextBoxNotEmpty", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Copies every details field onto objGroup and then inserts or updates, depending on which
        /// header button is LightBlue; if neither is, nothing is saved. State and BillingMode are
        /// sent as the bound RecordID values, and Status as the combo index.
        /// </summary>
        public void save()
        {
            try
            {

                objGroup.GroupName = txtGroupName.Text;
                objGroup.Address = txtAddress.Text;
                objGroup.City = txtCity.Text;

                objGroup.State = cmbState.SelectedValue.ToString();
                objGroup.Zip = txtZip.Text;
                objGroup.Phone = txtPhoneNo.Text;

                objGroup.DispenseFee = txtDispenseFee.Text.Trim();

                // Card number and CVV go through ClsGeneral.EncodePassword only when non-empty, so
                // a blank value is stored as an empty string; getData reverses this with
                // DecodePassword.
                if (txtCVV.Text.Trim() != "")
                {
                    objGroup.CvvNo = ClsGeneral.EncodePassword(txtCVV.Text.Trim());
                }
                else
                {
                    objGroup.CvvNo = txtCVV.Text.Trim();
                }

                if (txtCreditCard.Text.Trim() != "")
                {
                    objGroup.CreditCard = ClsGeneral.EncodePassword(txtCreditCard.Text.Trim());
                }
                else
                {
                    objGroup.CreditCard = txtCreditCard.Text.Trim();
                }
                objGroup.Email = txtEmail.Text;
                objGroup.Exp_Date = dtpExpiry.Value.ToString();

                objGroup.Status = cmbStatus.SelectedIndex.ToString();
                objGroup.Remark = txtRemark.Text;
                objGroup.BillingMode = cmbBillingMode.SelectedValue.ToString();


                // Add mode replaces the chosen Status with the integer hash of Status.Active, so
                // new groups are always saved with that status. The result is compared as text
                // with Result.Success; any other result shows no message and keeps the fields.
                if (btnAdd.BackColor == System.Drawing.Color.LightBlue)
                {
                    objGroup.Status = Status.Active.GetHashCode().ToString();
                    string result = objGroup.Add(objGroup).ToString();
                    if (result == Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Saved Sucessfully");
                        this.txtGroupName.Focus();
                        blankfield();
                    }
                }
                else if (btnEdit.BackColor == System.Drawing.Color.LightBlue)
                {
                    objGroup.RecordID = iRecord;
                    string result = objGroup.Update(objGroup).ToString();
                    if (result == Result.Success.ToString())
                    {
                        Validation.v.MsgBox("Updated Sucessfully");
                        btnAdd.BackColor = Color.Empty;
                        btnEdit.BackColor = Color.Empty;
                        btnDesplay.BackColor = Color.LightBlue;
                        this.grpGroupDetails.Visible = false;
                        btnEdit.Enabled = false;
                        ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                        ClsGeneral.SelectedButton(btnAdd);
                        this.grpDisplay.Visible = true;
                        this.GroupRecord();
                        blankfield();
                        txtSearch.Focus();
                        txtSearch.SelectAll();
                    }

                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "save", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Form-level KeyDown: Escape closes the form.
        /// </summary>
        private void DeliveryDriver_KeyDown(object sender, KeyEventArgs e)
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
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "DeliveryDriver_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs the phone format check on leaving the box, but only when MaskTextBoxNotEmpty finds
        /// digits, so an untouched box is not flagged.
        /// </summary>
        private void txtPhoneNo_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(this.txtPhoneNo.Text))
                    objValidation.PhoneValidation(this.txtPhoneNo);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "txtPhoneNo_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Same pattern for zip: the format check is skipped when the box is empty. Its error log
        /// entry uses the phone handler's name.
        /// </summary>
        private void txtZip_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (MaskTextBoxNotEmpty(this.txtZip.Text))
                    objValidation.ZipValidation(this.txtZip);
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "txtPhoneNo_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }
        /// <summary>
        /// Empty handler with no behaviour.
        /// </summary>
        private void txtCellPhoneNo_Leave_1(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Resets the details fields for a new entry: the state combo to its "Select" row when it
        /// has items, the expiry date to now, and Active to "Yes". Billing mode is not reset here.
        /// Called after add, after a successful update, and from the save buttons.
        /// </summary>
        private void blankfield()
        {
            try
            {
                txtGroupName.Text = "";
                txtAddress.Text = "";
                txtCity.Text = "";
                if (cmbState.Items.Count > 0) cmbState.SelectedIndex = 0;
                txtZip.Text = "";
                txtDispenseFee.Text = "";
                txtPhoneNo.Text = "";
                txtEmail.Text = "";
                txtCreditCard.Text = "";
                txtCVV.Text = "";
                dtpExpiry.Value = ClsGeneral.CurrentDateTime;
                txtRemark.Text = "";
                cmbStatus.SelectedIndex = 1;
                
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "blankfield", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Formats the grid after each bind. Columns are addressed by name, so the query results
        /// must include every name used here; a missing one throws, and the catch shows the message
        /// with the remaining settings left unapplied. Card, CVV, expiry, remark, email, id and
        /// modified-date columns are hidden. SNo is a narrow column with no header.
        /// </summary>
        private void gridwidth()
        {
            try
            {
                ClsGeneral.DgvSetting(this.dgvList, false, "", "SNo,Status");

                dgvList.Columns["RecordID"].Visible = false;
                dgvList.Columns["Modifieddate"].Visible = false;
                dgvList.Columns["CvvNo"].Visible = false;
                dgvList.Columns["CreditCard"].Visible = false;
                dgvList.Columns["Exp_Date"].Visible = false;
                dgvList.Columns["Remark"].Visible = false;
                dgvList.Columns["Email"].Visible = false;

                dgvList.Columns["SNo"].Width = 35;
                dgvList.Columns["SNo"].HeaderText = "";

                dgvList.Columns["Group Name"].Width = 300;
                dgvList.Columns["Address"].Width = 600;
                dgvList.Columns["Phone"].Width = 100;
                dgvList.Columns["Createddate"].Width = 100;
                dgvList.Columns["Createddate"].HeaderText = "Date";
                dgvList.Columns["Status"].Width = 100;

               

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "gridwidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// A click on any data row, ignoring the header row (index -1), loads the current row for
        /// editing.
        /// </summary>
        private void dgvDriverList_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex > -1)
                {
                    getData("");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "dgvDriverList_CellClick_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Handler for the display panel's Cancel button; it closes the form whatever the grid
        /// holds.
        /// </summary>
        private void btcancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Print
        /// <summary>
        /// ClsGeneral.DgvPrinting prepares printDocument1 from the grid with the given title, then
        /// the document is shown in an 850×600 preview at 100% zoom.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvList, printDocument1,"Charge Account Group Details", "", "");
                PrintPreviewDialog printPreview = new PrintPreviewDialog();
                printPreview.Document = printDocument1;
                printPreview.Width = 850;
                printPreview.Height = 600;
                printPreview.PrintPreviewControl.Zoom = 1;
                ClsGeneral.BackGroundPopup(printPreview);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "PrintReport", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Prints only when the grid has rows; otherwise the user is sent back to the search box.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                    txtSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Called by PrintDocument once per page. DrawDataGridView returns true while rows remain,
        /// and setting HasMorePages makes PrintDocument raise this event again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }
        #endregion print
        /// <summary>
        /// Switches to add mode: shows the details panel, disables Edit, and clears the fields so
        /// the next save inserts a new group.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.btnAdd.BackColor = Color.LightBlue;
                btnEdit.BackColor = Color.Empty;
                btnDesplay.BackColor = Color.Empty;
                grpGroupDetails.Visible = true;
                grpDisplay.Visible = false;
                dgvList.Visible = false;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                blankfield();
                txtGroupName.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnAdd_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Empty handler with no behaviour.
        /// </summary>
        private void rdbEdit_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches to display mode. The grid is shown again only if it already has rows from an
        /// earlier search; the finally block focuses the search box even on error.
        /// </summary>
        private void btnDesplay_Click(object sender, EventArgs e)
        {
            try
            {
                btnDesplay.BackColor = Color.LightBlue;
                btnAdd.BackColor = Color.Empty;
                btnEdit.BackColor = Color.Empty;
                grpGroupDetails.Visible = false;
                grpDisplay.Visible = true;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDesplay }, true);
                ClsGeneral.SelectedButton(btnDesplay);
                if (dgvList.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnDesplay_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                txtSearch.Focus();
                txtSearch.Select();
            }
        }

        /// <summary>
        /// Loads the grid's current row; getData sets edit mode.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                getData("");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.ChargeAccGroup", "btnEdit_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Accepts only digits and control keys. Enter ('\r' counts as a control key) looks up the
        /// typed sequence number in the visible grid. The row count is stored in
        /// ClsGeneral.MaxRowCount before Search_SNo is called. Each row whose SNo equals
        /// ClsGeneral.SearchSNo is loaded with getData, so with unique numbers exactly one row
        /// opens. When the grid is hidden, focus goes back to the search box.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == '\r')
            {
                if (dgvList.Controls.Count > 0 && dgvList.Visible == true)
                {
                    ClsGeneral.MaxRowCount = dgvList.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow Row in dgvList.Rows)
                        {
                            if ((ClsGeneral.SearchSNo == Row.Cells["SNo"].Value.ToString()))
                            {
                                getData(Row.Cells["RecordId"].Value.ToString());
                            }
                        }
                    }
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    txtSearch.Focus();
                    txtSearch.SelectAll();
                }
            }
        }

        /// <summary>
        /// Binds the billing mode and state combos; Load relies on this having run before it
        /// selects index 0 in billing mode.
        /// </summary>
        private void fillCombos()
        {
            try
            {
                ComboFiller(cmbBillingMode, MasterType.BillingMode.ToString());
                ComboFiller(cmbState, MasterType.State.ToString());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroup", "fillCombos", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Copies the master rows whose Type equals strMasterType into a clone of the cached master
        /// table, one column at a time. It then inserts a placeholder row at index 0 with recordid
        /// "0" and code "Select", and binds with Code shown and RecordID as the value.
        /// AcceptChanges marks the inserted row as unchanged. Index 0 and value 0 therefore mean
        /// "nothing chosen" throughout the form.
        /// </summary>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable DT = null;
                DataRow dr;

                DataRow[] DS = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
                DataTable DT1 = null;
                DT1 = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow row in DS)
                {
                    DT1.Rows.Add();
                    foreach (DataColumn col in DT1.Columns)
                    {
                        DT1.Rows[DT1.Rows.Count - 1][col.ColumnName] = row[col.ColumnName];
                    }

                }

                DT = DT1;
                // Falls back to objMaster.List only when the copy step leaves DT null.
                if (DT == null) DT = objMaster.List(strMasterType);

                if (DT != null)
                {
                    dr = DT.NewRow();
                    DT.Rows.InsertAt(dr, 0);
                    DT.Rows[0]["recordid"] = "0";
                    DT.Rows[0]["code"] = "Select";
                    DT.AcceptChanges();
                    cmb.DataSource = DT;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable DT2 = null;
                    DT2 = new DataTable();
                    dr = DT2.NewRow();
                    DT2.Rows.InsertAt(dr, 0);
                    DT2.Rows[0]["recordid"] = "0";
                    DT2.Rows[0]["code"] = "Select";
                    DT2.AcceptChanges();
                    cmb.DataSource = DT2;
                }
            }
            catch (Exception ex) 
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ChargeAccGroup", "ComboFiller", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, so tabbing and hovering look
        /// the same.
        /// </summary>
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnDisplay_MouseEnter(sender, e);
        }

        /// <summary>
        /// Leaving a button by keyboard restores it the same way a mouse leave does.
        /// </summary>
        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnDisplay_MouseLeave(sender, e);
        }

        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)(sender));
        }

        /// <summary>
        /// Restores a button's normal look by re-applying EnabledButton with the button's current
        /// Enabled state, so a disabled button stays styled as disabled.
        /// </summary>
        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)(sender) }, ((System.Windows.Forms.Button)(sender)).Enabled);
        }
        #region Export
        /// <summary>
        /// Exports the grid under the name "GroupList", using progressBar1 for progress; a message
        /// appears only when ExportReport returns true. An empty grid sends the user back to the
        /// search box.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvList.Rows.Count > 0)
                {
                    if (ClsGeneral.ExportReport(dgvList, "GroupList", this.progressBar1))
                    {
                        Validation.v.MsgBox("Report Exported Successfully..!!");
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found..!!");
                    this.txtSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ChargeAccGroup", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                           GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.ToString());
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
        #endregion Export

        /// <summary>
        /// The Enter-key handlers from here to txtRemark move focus through the details fields in
        /// the order group name, address, city, state, zip, phone, email, billing mode, card, CVV,
        /// expiry, active, remark and then Save. They replace Tab order for keyboard entry.
        /// </summary>
        private void txtGroupName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAddress.Focus();
                txtAddress.SelectAll();
            }
        }

        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCity.Focus();
                txtCity.SelectAll();
            }
        }

        private void txtCity_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbState.Focus();
            }
        }

        private void cmbState_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtZip.Focus();
                txtZip.SelectAll();
            }
        }

        private void txtZip_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPhoneNo.Focus();
                txtPhoneNo.SelectAll();
            }
        }

        private void txtPhoneNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEmail.Focus();
                txtEmail.SelectAll();
            }
        }

        private void txtEmail_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbBillingMode.Focus();
            }
        }

        private void cmbBillingMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCreditCard.Focus();
            }
        }

        private void txtCreditCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtCVV.Focus();
            }
        }

        private void txtCVV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpExpiry.Focus();
            }
        }

        private void dtpExpiry_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbStatus.Focus();
            }
        }

        private void cmbStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtRemark.Focus();
            }
        }

        private void txtRemark_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSave.Focus();
            }
        }

        /// <summary>
        /// Enter in the search box moves focus to Display so a second Enter runs the search.
        /// </summary>
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnDisplay.Focus();
            }
        }
        /// <summary>
        /// Character 27 is Escape; closes the form, alongside the KeyDown handler that does the
        /// same.
        /// </summary>
        private void ChargeAccGroup_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                Close();
            }
        }
        /// <summary>
        /// Does nothing while the card box is empty. Otherwise it asks for verification through
        /// VerifyCredential with UserType "19", with resp preset to false so a dialog closed
        /// without verifying leaves the fields masked. When resp is true after BackGroundPopup
        /// returns, clearing PasswordChar shows the card number and CVV in plain text.
        /// </summary>
        private void btnShowCC_Click(object sender, EventArgs e)
        {
            if (txtCreditCard.Text != "")
            {
                VerifyCredential objVC = new VerifyCredential();
                objVC.resp = false;
                objVC.UserType = "19";
                ClsGeneral.FormSetting(objVC);
                objVC.cmbManager.Focus();
                objVC.cmbManager.SelectAll();
                objVC.lblVerify____________.Text = "To Edit CreditCard.. Verify password";
                objVC.FormBorderStyle = FormBorderStyle.Fixed3D;
                ClsGeneral.BackGroundPopup(objVC);
                if (objVC.resp == true)
                {
                    txtCreditCard.PasswordChar = '\0';
                    txtCVV.PasswordChar = '\0';
                }
                
            }
        }

        /// <summary>
        /// Re-applies the shared sorting settings after a header click; any error is ignored.
        /// </summary>
        private void dgvList_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvList);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Standard designer disposal: releases the components container, which holds toolTip1,
        /// then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates and places every control and wires its events. The details and display panels
        /// occupy the same area, and only the visibility set by the mode handlers decides which one
        /// shows. groupBox1 and its inner controls are created hidden. The grid's CellClick is
        /// wired to the row loader and the form's Load, KeyDown and KeyPress events to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblHeader = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.Panel();
            this.btnDesplay = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.grpGroupDetails = new System.Windows.Forms.Panel();
            this.txtDispenseFee = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnShowCC = new System.Windows.Forms.Button();
            this.cmbBillingMode = new System.Windows.Forms.ComboBox();
            this.lblBillingMode = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtpExpiry = new Date();
            this.label12 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCVV = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGroupName = new System.Windows.Forms.TextBox();
            this.txtCreditCard = new System.Windows.Forms.TextBox();
            this.txtZip = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPhoneNo = new System.Windows.Forms.MaskedTextBox();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.Panel();
            this.DTPExpDate = new Date();
            this.txtCvvNo = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtBACreditCard = new System.Windows.Forms.TextBox();
            this.lblBAExpirationDate = new System.Windows.Forms.Label();
            this.lblBACreditCard = new System.Windows.Forms.Label();
            this.txtBAZip = new System.Windows.Forms.TextBox();
            this.txtPemailID = new System.Windows.Forms.TextBox();
            this.lblEmailID = new System.Windows.Forms.Label();
            this.txtBAPhone = new System.Windows.Forms.MaskedTextBox();
            this.cmbBAState = new System.Windows.Forms.ComboBox();
            this.lblBAPhone = new System.Windows.Forms.Label();
            this.txtBACity = new System.Windows.Forms.TextBox();
            this.txtBAAdd = new System.Windows.Forms.TextBox();
            this.lblBAZip = new System.Windows.Forms.Label();
            this.lblBAState = new System.Windows.Forms.Label();
            this.lblBACity = new System.Windows.Forms.Label();
            this.lblBAAdd = new System.Windows.Forms.Label();
            this.cmbAllowedToDelete = new System.Windows.Forms.ComboBox();
            this.txtRec = new System.Windows.Forms.TextBox();
            this.lblAllowToDeleteSign = new System.Windows.Forms.Label();
            this.lblRec = new System.Windows.Forms.Label();
            this.cmbShowRxScreen = new System.Windows.Forms.ComboBox();
            this.lblShowRxScreen = new System.Windows.Forms.Label();
            this.cmbGrpByFamily = new System.Windows.Forms.ComboBox();
            this.lblGrpRxByFamily = new System.Windows.Forms.Label();
            this.txtMDPin = new System.Windows.Forms.TextBox();
            this.lblMobileDevicePin = new System.Windows.Forms.Label();
            this.txtMDUserName = new System.Windows.Forms.TextBox();
            this.lblMobileDeviceName = new System.Windows.Forms.Label();
            this.lblHeaderMo = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnPrint = new System.Windows.Forms.Button();
            this.btncancel1 = new System.Windows.Forms.Button();
            this.btnDisplayAll = new System.Windows.Forms.Button();
            this.btnDisplay = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.grpDisplay = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.grpHeader.SuspendLayout();
            this.grpGroupDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grpDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.Location = new System.Drawing.Point(6, 11);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(166, 18);
            this.lblHeader.TabIndex = 3;
            this.lblHeader.Text = "Charge Account Group";
            // 
            // grpHeader
            // 
            this.grpHeader.BackColor = System.Drawing.SystemColors.Control;
            this.grpHeader.Controls.Add(this.btnDesplay);
            this.grpHeader.Controls.Add(this.btnEdit);
            this.grpHeader.Controls.Add(this.lblHeader);
            this.grpHeader.Controls.Add(this.btnAdd);
            this.grpHeader.Location = new System.Drawing.Point(4, 3);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(1420, 46);
            this.grpHeader.TabIndex = 86;
            // 
            // btnDesplay
            // 
            this.btnDesplay.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDesplay.Location = new System.Drawing.Point(778, 8);
            this.btnDesplay.Name = "btnDesplay";
            this.btnDesplay.Size = new System.Drawing.Size(107, 26);
            this.btnDesplay.TabIndex = 2;
            this.btnDesplay.Text = "&Display";
            this.toolTip1.SetToolTip(this.btnDesplay, "Display Mode\r\nAlt + D");
            this.btnDesplay.UseVisualStyleBackColor = true;
            this.btnDesplay.Click += new System.EventHandler(this.btnDesplay_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Location = new System.Drawing.Point(652, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(107, 26);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "Ed&it";
            this.toolTip1.SetToolTip(this.btnEdit, "Edit Mode\r\nAlt + I");
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(536, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(107, 26);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "&Add";
            this.toolTip1.SetToolTip(this.btnAdd, "Add mode\r\nAlt + A");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // grpGroupDetails
            // 
            this.grpGroupDetails.Controls.Add(this.txtDispenseFee);
            this.grpGroupDetails.Controls.Add(this.label15);
            this.grpGroupDetails.Controls.Add(this.btnShowCC);
            this.grpGroupDetails.Controls.Add(this.cmbBillingMode);
            this.grpGroupDetails.Controls.Add(this.lblBillingMode);
            this.grpGroupDetails.Controls.Add(this.cmbStatus);
            this.grpGroupDetails.Controls.Add(this.label14);
            this.grpGroupDetails.Controls.Add(this.txtRemark);
            this.grpGroupDetails.Controls.Add(this.label13);
            this.grpGroupDetails.Controls.Add(this.dtpExpiry);
            this.grpGroupDetails.Controls.Add(this.label12);
            this.grpGroupDetails.Controls.Add(this.label4);
            this.grpGroupDetails.Controls.Add(this.txtCVV);
            this.grpGroupDetails.Controls.Add(this.label3);
            this.grpGroupDetails.Controls.Add(this.txtGroupName);
            this.grpGroupDetails.Controls.Add(this.txtCreditCard);
            this.grpGroupDetails.Controls.Add(this.txtZip);
            this.grpGroupDetails.Controls.Add(this.txtEmail);
            this.grpGroupDetails.Controls.Add(this.label5);
            this.grpGroupDetails.Controls.Add(this.label6);
            this.grpGroupDetails.Controls.Add(this.txtPhoneNo);
            this.grpGroupDetails.Controls.Add(this.cmbState);
            this.grpGroupDetails.Controls.Add(this.label7);
            this.grpGroupDetails.Controls.Add(this.txtCity);
            this.grpGroupDetails.Controls.Add(this.txtAddress);
            this.grpGroupDetails.Controls.Add(this.label8);
            this.grpGroupDetails.Controls.Add(this.label9);
            this.grpGroupDetails.Controls.Add(this.label10);
            this.grpGroupDetails.Controls.Add(this.label11);
            this.grpGroupDetails.Controls.Add(this.groupBox1);
            this.grpGroupDetails.Controls.Add(this.btnCancel);
            this.grpGroupDetails.Controls.Add(this.btnSaveExit);
            this.grpGroupDetails.Controls.Add(this.btnSave);
            this.grpGroupDetails.Location = new System.Drawing.Point(4, 53);
            this.grpGroupDetails.Name = "grpGroupDetails";
            this.grpGroupDetails.Size = new System.Drawing.Size(1420, 713);
            this.grpGroupDetails.TabIndex = 4;
            this.grpGroupDetails.Text = "Driver Info";
            // 
            // txtDispenseFee
            // 
            this.txtDispenseFee.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDispenseFee.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDispenseFee.Location = new System.Drawing.Point(382, 236);
            this.txtDispenseFee.MaxLength = 50;
            this.txtDispenseFee.Name = "txtDispenseFee";
            this.txtDispenseFee.Size = new System.Drawing.Size(92, 20);
            this.txtDispenseFee.TabIndex = 118;
            this.txtDispenseFee.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtDispenseFee.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(290, 240);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(82, 14);
            this.label15.TabIndex = 119;
            this.label15.Text = "Dispense Fee";
            // 
            // btnShowCC
            // 
            this.btnShowCC.Location = new System.Drawing.Point(1024, 176);
            this.btnShowCC.Name = "btnShowCC";
            this.btnShowCC.Size = new System.Drawing.Size(107, 27);
            this.btnShowCC.TabIndex = 117;
            this.btnShowCC.Text = "Show CC";
            this.toolTip1.SetToolTip(this.btnShowCC, "Save Deriver Info\r\nAlt + S");
            this.btnShowCC.UseVisualStyleBackColor = true;
            this.btnShowCC.Click += new System.EventHandler(this.btnShowCC_Click);
            // 
            // cmbBillingMode
            // 
            this.cmbBillingMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBillingMode.FormattingEnabled = true;
            this.cmbBillingMode.Location = new System.Drawing.Point(856, 151);
            this.cmbBillingMode.Name = "cmbBillingMode";
            this.cmbBillingMode.Size = new System.Drawing.Size(161, 21);
            this.cmbBillingMode.TabIndex = 7;
            this.cmbBillingMode.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbBillingMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBillingMode_KeyPress);
            this.cmbBillingMode.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // lblBillingMode
            // 
            this.lblBillingMode.AutoSize = true;
            this.lblBillingMode.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillingMode.Location = new System.Drawing.Point(774, 154);
            this.lblBillingMode.Name = "lblBillingMode";
            this.lblBillingMode.Size = new System.Drawing.Size(74, 14);
            this.lblBillingMode.TabIndex = 116;
            this.lblBillingMode.Text = "Billing Mode";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "No",
            "Yes"});
            this.cmbStatus.Location = new System.Drawing.Point(856, 208);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(161, 21);
            this.cmbStatus.TabIndex = 11;
            this.cmbStatus.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbStatus.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbStatus_KeyPress);
            this.cmbStatus.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(807, 211);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 14);
            this.label14.TabIndex = 114;
            this.label14.Text = "Active";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRemark.Location = new System.Drawing.Point(382, 266);
            this.txtRemark.MaxLength = 100;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(635, 61);
            this.txtRemark.TabIndex = 12;
            this.txtRemark.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRemark_KeyPress);
            this.txtRemark.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(315, 272);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 14);
            this.label13.TabIndex = 113;
            this.label13.Text = "Remarks";
            // 
            // dtpExpiry
            // 
            this.dtpExpiry.CustomFormat = "MM/dd/yyyy";
            this.dtpExpiry.Direction = "right";
            this.dtpExpiry.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtpExpiry.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpiry.Location = new System.Drawing.Point(383, 208);
            this.dtpExpiry.Name = "dtpExpiry";
            this.dtpExpiry.Size = new System.Drawing.Size(91, 20);
            this.dtpExpiry.TabIndex = 10;
            this.dtpExpiry.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpExpiry_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(297, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(75, 14);
            this.label12.TabIndex = 111;
            this.label12.Text = "Group Name";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(332, 211);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "Exp Dt";
            // 
            // txtCVV
            // 
            this.txtCVV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCVV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCVV.Location = new System.Drawing.Point(856, 179);
            this.txtCVV.MaxLength = 4;
            this.txtCVV.Name = "txtCVV";
            this.txtCVV.PasswordChar = '*';
            this.txtCVV.Size = new System.Drawing.Size(161, 20);
            this.txtCVV.TabIndex = 9;
            this.txtCVV.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCVV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCVV_KeyPress);
            this.txtCVV.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(804, 182);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "Cvv No";
            // 
            // txtGroupName
            // 
            this.txtGroupName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGroupName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroupName.ForeColor = System.Drawing.Color.Blue;
            this.txtGroupName.Location = new System.Drawing.Point(382, 15);
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(635, 20);
            this.txtGroupName.TabIndex = 0;
            this.txtGroupName.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtGroupName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupName_KeyPress);
            this.txtGroupName.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtCreditCard
            // 
            this.txtCreditCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCreditCard.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCreditCard.Location = new System.Drawing.Point(382, 179);
            this.txtCreditCard.MaxLength = 20;
            this.txtCreditCard.Name = "txtCreditCard";
            this.txtCreditCard.PasswordChar = '*';
            this.txtCreditCard.Size = new System.Drawing.Size(170, 20);
            this.txtCreditCard.TabIndex = 8;
            this.txtCreditCard.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCreditCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCreditCard_KeyPress);
            this.txtCreditCard.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtZip
            // 
            this.txtZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtZip.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtZip.Location = new System.Drawing.Point(382, 121);
            this.txtZip.MaxLength = 5;
            this.txtZip.Multiline = true;
            this.txtZip.Name = "txtZip";
            this.txtZip.Size = new System.Drawing.Size(170, 21);
            this.txtZip.TabIndex = 4;
            this.txtZip.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtZip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZip_KeyPress);
            this.txtZip.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmail.ForeColor = System.Drawing.Color.Blue;
            this.txtEmail.Location = new System.Drawing.Point(382, 151);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(170, 20);
            this.txtEmail.TabIndex = 6;
            this.txtEmail.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtEmail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEmail_KeyPress);
            this.txtEmail.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(304, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "Credit card";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(326, 154);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 14);
            this.label6.TabIndex = 109;
            this.label6.Text = "EmailID";
            // 
            // txtPhoneNo
            // 
            this.txtPhoneNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhoneNo.Location = new System.Drawing.Point(856, 121);
            this.txtPhoneNo.Mask = "000-000-0000";
            this.txtPhoneNo.Name = "txtPhoneNo";
            this.txtPhoneNo.Size = new System.Drawing.Size(161, 20);
            this.txtPhoneNo.TabIndex = 5;
            this.txtPhoneNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtPhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPhoneNo_KeyPress);
            this.txtPhoneNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.FormattingEnabled = true;
            this.cmbState.Location = new System.Drawing.Point(856, 90);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(161, 21);
            this.cmbState.TabIndex = 3;
            this.cmbState.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.cmbState.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbState_KeyPress);
            this.cmbState.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(806, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 14);
            this.label7.TabIndex = 103;
            this.label7.Text = "Phone";
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCity.Location = new System.Drawing.Point(382, 93);
            this.txtCity.MaxLength = 50;
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(170, 20);
            this.txtCity.TabIndex = 2;
            this.txtCity.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtCity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCity_KeyPress);
            this.txtCity.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAddress.Location = new System.Drawing.Point(382, 42);
            this.txtAddress.MaxLength = 100;
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(635, 44);
            this.txtAddress.TabIndex = 1;
            this.txtAddress.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAddress_KeyPress);
            this.txtAddress.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(348, 124);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 14);
            this.label8.TabIndex = 97;
            this.label8.Text = "Zip";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(813, 94);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 102;
            this.label9.Text = "State";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(344, 97);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 14);
            this.label10.TabIndex = 101;
            this.label10.Text = "City";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(317, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 14);
            this.label11.TabIndex = 100;
            this.label11.Text = "Address";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.txtBAZip);
            this.groupBox1.Controls.Add(this.txtPemailID);
            this.groupBox1.Controls.Add(this.lblEmailID);
            this.groupBox1.Controls.Add(this.txtBAPhone);
            this.groupBox1.Controls.Add(this.cmbBAState);
            this.groupBox1.Controls.Add(this.lblBAPhone);
            this.groupBox1.Controls.Add(this.txtBACity);
            this.groupBox1.Controls.Add(this.txtBAAdd);
            this.groupBox1.Controls.Add(this.lblBAZip);
            this.groupBox1.Controls.Add(this.lblBAState);
            this.groupBox1.Controls.Add(this.lblBACity);
            this.groupBox1.Controls.Add(this.lblBAAdd);
            this.groupBox1.Controls.Add(this.cmbAllowedToDelete);
            this.groupBox1.Controls.Add(this.txtRec);
            this.groupBox1.Controls.Add(this.lblAllowToDeleteSign);
            this.groupBox1.Controls.Add(this.lblRec);
            this.groupBox1.Controls.Add(this.cmbShowRxScreen);
            this.groupBox1.Controls.Add(this.lblShowRxScreen);
            this.groupBox1.Controls.Add(this.cmbGrpByFamily);
            this.groupBox1.Controls.Add(this.lblGrpRxByFamily);
            this.groupBox1.Controls.Add(this.txtMDPin);
            this.groupBox1.Controls.Add(this.lblMobileDevicePin);
            this.groupBox1.Controls.Add(this.txtMDUserName);
            this.groupBox1.Controls.Add(this.lblMobileDeviceName);
            this.groupBox1.Controls.Add(this.lblHeaderMo);
            this.groupBox1.Location = new System.Drawing.Point(1111, 614);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 89);
            this.groupBox1.TabIndex = 96;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.DTPExpDate);
            this.groupBox5.Controls.Add(this.txtCvvNo);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.txtBACreditCard);
            this.groupBox5.Controls.Add(this.lblBAExpirationDate);
            this.groupBox5.Controls.Add(this.lblBACreditCard);
            this.groupBox5.Location = new System.Drawing.Point(306, 8);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(233, 71);
            this.groupBox5.TabIndex = 112;
            // 
            // DTPExpDate
            // 
            this.DTPExpDate.CustomFormat = "MM/dd/yyyy";
            this.DTPExpDate.Direction = "right";
            this.DTPExpDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.DTPExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DTPExpDate.Location = new System.Drawing.Point(132, 41);
            this.DTPExpDate.Name = "DTPExpDate";
            this.DTPExpDate.Size = new System.Drawing.Size(91, 20);
            this.DTPExpDate.TabIndex = 11;
            // 
            // txtCvvNo
            // 
            this.txtCvvNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCvvNo.Location = new System.Drawing.Point(54, 41);
            this.txtCvvNo.MaxLength = 4;
            this.txtCvvNo.Name = "txtCvvNo";
            this.txtCvvNo.Size = new System.Drawing.Size(33, 20);
            this.txtCvvNo.TabIndex = 0;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(4, 43);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(40, 13);
            this.label29.TabIndex = 0;
            this.label29.Text = "Cvv No";
            // 
            // txtBACreditCard
            // 
            this.txtBACreditCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBACreditCard.Location = new System.Drawing.Point(54, 13);
            this.txtBACreditCard.MaxLength = 20;
            this.txtBACreditCard.Name = "txtBACreditCard";
            this.txtBACreditCard.Size = new System.Drawing.Size(170, 20);
            this.txtBACreditCard.TabIndex = 0;
            // 
            // lblBAExpirationDate
            // 
            this.lblBAExpirationDate.AutoSize = true;
            this.lblBAExpirationDate.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBAExpirationDate.Location = new System.Drawing.Point(91, 45);
            this.lblBAExpirationDate.Name = "lblBAExpirationDate";
            this.lblBAExpirationDate.Size = new System.Drawing.Size(38, 13);
            this.lblBAExpirationDate.TabIndex = 0;
            this.lblBAExpirationDate.Text = "Exp Dt";
            // 
            // lblBACreditCard
            // 
            this.lblBACreditCard.AutoSize = true;
            this.lblBACreditCard.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBACreditCard.Location = new System.Drawing.Point(-1, 16);
            this.lblBACreditCard.Name = "lblBACreditCard";
            this.lblBACreditCard.Size = new System.Drawing.Size(58, 13);
            this.lblBACreditCard.TabIndex = 0;
            this.lblBACreditCard.Text = "Credit card";
            // 
            // txtBAZip
            // 
            this.txtBAZip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAZip.Location = new System.Drawing.Point(-7, 34);
            this.txtBAZip.MaxLength = 5;
            this.txtBAZip.Multiline = true;
            this.txtBAZip.Name = "txtBAZip";
            this.txtBAZip.Size = new System.Drawing.Size(138, 21);
            this.txtBAZip.TabIndex = 111;
            // 
            // txtPemailID
            // 
            this.txtPemailID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPemailID.ForeColor = System.Drawing.Color.Blue;
            this.txtPemailID.Location = new System.Drawing.Point(-211, 60);
            this.txtPemailID.MaxLength = 50;
            this.txtPemailID.Name = "txtPemailID";
            this.txtPemailID.Size = new System.Drawing.Size(510, 20);
            this.txtPemailID.TabIndex = 110;
            // 
            // lblEmailID
            // 
            this.lblEmailID.AutoSize = true;
            this.lblEmailID.Location = new System.Drawing.Point(-257, 63);
            this.lblEmailID.Name = "lblEmailID";
            this.lblEmailID.Size = new System.Drawing.Size(43, 13);
            this.lblEmailID.TabIndex = 115;
            this.lblEmailID.Text = "EmailID";
            // 
            // txtBAPhone
            // 
            this.txtBAPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAPhone.Location = new System.Drawing.Point(186, 38);
            this.txtBAPhone.Mask = "000-000-0000";
            this.txtBAPhone.Name = "txtBAPhone";
            this.txtBAPhone.Size = new System.Drawing.Size(114, 20);
            this.txtBAPhone.TabIndex = 114;
            // 
            // cmbBAState
            // 
            this.cmbBAState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBAState.FormattingEnabled = true;
            this.cmbBAState.Location = new System.Drawing.Point(186, 11);
            this.cmbBAState.Name = "cmbBAState";
            this.cmbBAState.Size = new System.Drawing.Size(113, 21);
            this.cmbBAState.TabIndex = 113;
            // 
            // lblBAPhone
            // 
            this.lblBAPhone.AutoSize = true;
            this.lblBAPhone.Location = new System.Drawing.Point(140, 40);
            this.lblBAPhone.Name = "lblBAPhone";
            this.lblBAPhone.Size = new System.Drawing.Size(38, 13);
            this.lblBAPhone.TabIndex = 109;
            this.lblBAPhone.Text = "Phone";
            // 
            // txtBACity
            // 
            this.txtBACity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBACity.Location = new System.Drawing.Point(-7, 9);
            this.txtBACity.MaxLength = 50;
            this.txtBACity.Name = "txtBACity";
            this.txtBACity.Size = new System.Drawing.Size(138, 20);
            this.txtBACity.TabIndex = 105;
            // 
            // txtBAAdd
            // 
            this.txtBAAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBAAdd.Location = new System.Drawing.Point(-211, 12);
            this.txtBAAdd.MaxLength = 100;
            this.txtBAAdd.Multiline = true;
            this.txtBAAdd.Name = "txtBAAdd";
            this.txtBAAdd.Size = new System.Drawing.Size(165, 44);
            this.txtBAAdd.TabIndex = 104;
            // 
            // lblBAZip
            // 
            this.lblBAZip.AutoSize = true;
            this.lblBAZip.Location = new System.Drawing.Point(-33, 39);
            this.lblBAZip.Name = "lblBAZip";
            this.lblBAZip.Size = new System.Drawing.Size(22, 13);
            this.lblBAZip.TabIndex = 103;
            this.lblBAZip.Text = "Zip";
            // 
            // lblBAState
            // 
            this.lblBAState.AutoSize = true;
            this.lblBAState.Location = new System.Drawing.Point(146, 14);
            this.lblBAState.Name = "lblBAState";
            this.lblBAState.Size = new System.Drawing.Size(32, 13);
            this.lblBAState.TabIndex = 108;
            this.lblBAState.Text = "State";
            // 
            // lblBACity
            // 
            this.lblBACity.AutoSize = true;
            this.lblBACity.Location = new System.Drawing.Point(-37, 11);
            this.lblBACity.Name = "lblBACity";
            this.lblBACity.Size = new System.Drawing.Size(24, 13);
            this.lblBACity.TabIndex = 107;
            this.lblBACity.Text = "City";
            // 
            // lblBAAdd
            // 
            this.lblBAAdd.AutoSize = true;
            this.lblBAAdd.Location = new System.Drawing.Point(-259, 15);
            this.lblBAAdd.Name = "lblBAAdd";
            this.lblBAAdd.Size = new System.Drawing.Size(45, 13);
            this.lblBAAdd.TabIndex = 106;
            this.lblBAAdd.Text = "Address";
            // 
            // cmbAllowedToDelete
            // 
            this.cmbAllowedToDelete.FormattingEnabled = true;
            this.cmbAllowedToDelete.Location = new System.Drawing.Point(196, 141);
            this.cmbAllowedToDelete.Name = "cmbAllowedToDelete";
            this.cmbAllowedToDelete.Size = new System.Drawing.Size(121, 21);
            this.cmbAllowedToDelete.TabIndex = 96;
            // 
            // txtRec
            // 
            this.txtRec.Location = new System.Drawing.Point(199, 168);
            this.txtRec.Name = "txtRec";
            this.txtRec.Size = new System.Drawing.Size(118, 20);
            this.txtRec.TabIndex = 93;
            // 
            // lblAllowToDeleteSign
            // 
            this.lblAllowToDeleteSign.AutoSize = true;
            this.lblAllowToDeleteSign.Location = new System.Drawing.Point(39, 148);
            this.lblAllowToDeleteSign.Name = "lblAllowToDeleteSign";
            this.lblAllowToDeleteSign.Size = new System.Drawing.Size(138, 13);
            this.lblAllowToDeleteSign.TabIndex = 102;
            this.lblAllowToDeleteSign.Text = "Allowed to Delete Signature";
            // 
            // lblRec
            // 
            this.lblRec.AutoSize = true;
            this.lblRec.Location = new System.Drawing.Point(39, 175);
            this.lblRec.Name = "lblRec";
            this.lblRec.Size = new System.Drawing.Size(34, 13);
            this.lblRec.TabIndex = 92;
            this.lblRec.Text = "Rec#";
            // 
            // cmbShowRxScreen
            // 
            this.cmbShowRxScreen.FormattingEnabled = true;
            this.cmbShowRxScreen.Location = new System.Drawing.Point(196, 117);
            this.cmbShowRxScreen.Name = "cmbShowRxScreen";
            this.cmbShowRxScreen.Size = new System.Drawing.Size(121, 21);
            this.cmbShowRxScreen.TabIndex = 95;
            // 
            // lblShowRxScreen
            // 
            this.lblShowRxScreen.AutoSize = true;
            this.lblShowRxScreen.Location = new System.Drawing.Point(39, 123);
            this.lblShowRxScreen.Name = "lblShowRxScreen";
            this.lblShowRxScreen.Size = new System.Drawing.Size(87, 13);
            this.lblShowRxScreen.TabIndex = 101;
            this.lblShowRxScreen.Text = "Show Rx Screen";
            // 
            // cmbGrpByFamily
            // 
            this.cmbGrpByFamily.FormattingEnabled = true;
            this.cmbGrpByFamily.Location = new System.Drawing.Point(196, 92);
            this.cmbGrpByFamily.Name = "cmbGrpByFamily";
            this.cmbGrpByFamily.Size = new System.Drawing.Size(121, 21);
            this.cmbGrpByFamily.TabIndex = 94;
            // 
            // lblGrpRxByFamily
            // 
            this.lblGrpRxByFamily.AutoSize = true;
            this.lblGrpRxByFamily.Location = new System.Drawing.Point(39, 96);
            this.lblGrpRxByFamily.Name = "lblGrpRxByFamily";
            this.lblGrpRxByFamily.Size = new System.Drawing.Size(99, 13);
            this.lblGrpRxByFamily.TabIndex = 100;
            this.lblGrpRxByFamily.Text = "Group Rx By Family";
            // 
            // txtMDPin
            // 
            this.txtMDPin.Location = new System.Drawing.Point(196, 68);
            this.txtMDPin.Name = "txtMDPin";
            this.txtMDPin.Size = new System.Drawing.Size(121, 20);
            this.txtMDPin.TabIndex = 93;
            // 
            // lblMobileDevicePin
            // 
            this.lblMobileDevicePin.AutoSize = true;
            this.lblMobileDevicePin.Location = new System.Drawing.Point(39, 73);
            this.lblMobileDevicePin.Name = "lblMobileDevicePin";
            this.lblMobileDevicePin.Size = new System.Drawing.Size(93, 13);
            this.lblMobileDevicePin.TabIndex = 99;
            this.lblMobileDevicePin.Text = "Mobile Device Pin";
            // 
            // txtMDUserName
            // 
            this.txtMDUserName.Location = new System.Drawing.Point(196, 45);
            this.txtMDUserName.Name = "txtMDUserName";
            this.txtMDUserName.Size = new System.Drawing.Size(121, 20);
            this.txtMDUserName.TabIndex = 92;
            // 
            // lblMobileDeviceName
            // 
            this.lblMobileDeviceName.AutoSize = true;
            this.lblMobileDeviceName.Location = new System.Drawing.Point(39, 45);
            this.lblMobileDeviceName.Name = "lblMobileDeviceName";
            this.lblMobileDeviceName.Size = new System.Drawing.Size(131, 13);
            this.lblMobileDeviceName.TabIndex = 98;
            this.lblMobileDeviceName.Text = "Mobile Device User Name";
            // 
            // lblHeaderMo
            // 
            this.lblHeaderMo.AutoSize = true;
            this.lblHeaderMo.Location = new System.Drawing.Point(39, 20);
            this.lblHeaderMo.Name = "lblHeaderMo";
            this.lblHeaderMo.Size = new System.Drawing.Size(116, 13);
            this.lblHeaderMo.TabIndex = 97;
            this.lblHeaderMo.Text = "Mobile Device Settings";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(741, 341);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 27);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Exit Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.Location = new System.Drawing.Point(615, 341);
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.Size = new System.Drawing.Size(107, 27);
            this.btnSaveExit.TabIndex = 14;
            this.btnSaveExit.Text = "Save && &Exit";
            this.toolTip1.SetToolTip(this.btnSaveExit, "Save And Exit\r\nAlt + E");
            this.btnSaveExit.UseVisualStyleBackColor = true;
            this.btnSaveExit.Click += new System.EventHandler(this.btnSaveExit_Click);
            this.btnSaveExit.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSaveExit.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnSaveExit.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnSaveExit.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(499, 341);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(107, 27);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "&Save";
            this.toolTip1.SetToolTip(this.btnSave, "Save Deriver Info\r\nAlt + S");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnSave.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnSave.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(785, 10);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(65, 27);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Text = "&Print";
            this.toolTip1.SetToolTip(this.btnPrint, "Print Summary\r\nAlt + P");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btncancel1
            // 
            this.btncancel1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btncancel1.Location = new System.Drawing.Point(924, 10);
            this.btncancel1.Name = "btncancel1";
            this.btncancel1.Size = new System.Drawing.Size(65, 27);
            this.btncancel1.TabIndex = 5;
            this.btncancel1.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btncancel1, "Close Form\r\nAlt + C");
            this.btncancel1.UseVisualStyleBackColor = true;
            this.btncancel1.Click += new System.EventHandler(this.btcancel_Click);
            this.btncancel1.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btncancel1.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btncancel1.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btncancel1.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnDisplayAll
            // 
            this.btnDisplayAll.Location = new System.Drawing.Point(701, 10);
            this.btnDisplayAll.Name = "btnDisplayAll";
            this.btnDisplayAll.Size = new System.Drawing.Size(81, 27);
            this.btnDisplayAll.TabIndex = 2;
            this.btnDisplayAll.Text = "Displa&y All";
            this.toolTip1.SetToolTip(this.btnDisplayAll, "Display All Drivers\r\nAlt + Y");
            this.btnDisplayAll.UseVisualStyleBackColor = true;
            this.btnDisplayAll.Click += new System.EventHandler(this.btnDisplayAll_Click_1);
            this.btnDisplayAll.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnDisplayAll.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnDisplayAll.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnDisplayAll.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnDisplay
            // 
            this.btnDisplay.Location = new System.Drawing.Point(623, 10);
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.Size = new System.Drawing.Size(75, 27);
            this.btnDisplay.TabIndex = 1;
            this.btnDisplay.Text = "Disp&lay";
            this.toolTip1.SetToolTip(this.btnDisplay, "Display Driver\r\nAlt + L");
            this.btnDisplay.UseVisualStyleBackColor = true;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click_1);
            this.btnDisplay.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnDisplay.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnDisplay.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnDisplay.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(853, 10);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(65, 27);
            this.btnExport.TabIndex = 4;
            this.btnExport.Text = "&Export";
            this.toolTip1.SetToolTip(this.btnExport, "Excel Export\r\nAlt + E");
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnExport.Enter += new System.EventHandler(this.btnDisplay_Enter);
            this.btnExport.Leave += new System.EventHandler(this.btnDisplay_Leave);
            this.btnExport.MouseEnter += new System.EventHandler(this.btnDisplay_MouseEnter);
            this.btnExport.MouseLeave += new System.EventHandler(this.btnDisplay_MouseLeave);
            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.progressBar1);
            this.grpDisplay.Controls.Add(this.dgvList);
            this.grpDisplay.Controls.Add(this.btnExport);
            this.grpDisplay.Controls.Add(this.label2);
            this.grpDisplay.Controls.Add(this.btnPrint);
            this.grpDisplay.Controls.Add(this.txtSNo);
            this.grpDisplay.Controls.Add(this.btncancel1);
            this.grpDisplay.Controls.Add(this.label1);
            this.grpDisplay.Controls.Add(this.btnDisplayAll);
            this.grpDisplay.Controls.Add(this.btnDisplay);
            this.grpDisplay.Controls.Add(this.txtSearch);
            this.grpDisplay.Location = new System.Drawing.Point(4, 51);
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.Size = new System.Drawing.Size(1420, 715);
            this.grpDisplay.TabIndex = 98;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(355, 42);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(711, 10);
            this.progressBar1.TabIndex = 767564952;
            this.progressBar1.Visible = false;
            // 
            // dgvList
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.ColumnHeadersHeight = 30;
            this.dgvList.Location = new System.Drawing.Point(0, 59);
            this.dgvList.Name = "dgvList";
            this.dgvList.Size = new System.Drawing.Size(1420, 656);
            this.dgvList.TabIndex = 111;
            this.dgvList.TabStop = false;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDriverList_CellClick_1);
            this.dgvList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_ColumnHeaderMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(990, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 767564951;
            this.label2.Text = "Seq";
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1020, 13);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(47, 20);
            this.txtSNo.TabIndex = 6;
            this.txtSNo.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            this.txtSNo.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(353, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Search Group";
            // 
            // txtSearch
            // 
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.ForeColor = System.Drawing.Color.Blue;
            this.txtSearch.Location = new System.Drawing.Point(432, 13);
            this.txtSearch.MaxLength = 50;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(185, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // ChargeAccGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.grpGroupDetails);
            this.Controls.Add(this.grpDisplay);
            this.Name = "ChargeAccGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Charge Account Group";
            this.Load += new System.EventHandler(this.ChargeAccGroup_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DeliveryDriver_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ChargeAccGroup_KeyPress);
            this.grpHeader.ResumeLayout(false);
            this.grpHeader.PerformLayout();
            this.grpGroupDetails.ResumeLayout(false);
            this.grpGroupDetails.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grpDisplay.ResumeLayout(false);
            this.grpDisplay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * Lets a user return purchased drug quantity and edit or delete returns already made, with the
 * list and detail views switched by toggling panel visibility on one form. The constructor checks
 * user rights before the form is built, and Load wires the inner text boxes of the custom controls
 * and sets the starting view. Display lists purchase rows and Edit Returned Inv lists return rows;
 * the second sets IsEditMode. Picking a row, by double-click or by its sequence number, calls
 * getSearchData, which fills the detail panel and the shared state (textBox1's record id,
 * txtDrugName.Tag, vendorid, Return_Qty). Return and Delete then go through ReturnQty, which sends
 * everything to InventoryUpdate and reloads the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GARLADOR.Inventory
{
    public partial class ReturnInventory : Form
    {
        /// <summary>
        /// Runs the rights check before InitializeComponent, so a refused user gets a Close call on
        /// a form with no controls built; Tag keeps the boolean result.
        /// </summary>
        public ReturnInventory()
        {
            try
            {
                this.Tag = CheckUserRights();
                if (!Convert.ToBoolean(this.Tag))
                {
                    this.Close();
                    return;
                }
                InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "ReturnInventory", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Returns true for "FullAccess" or "ReadOnly" and false for any other rights string,
        /// including the empty one. ReadOnly also disables the whole form, and Load later switches
        /// off Print and Return for that case.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("172");
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "CheckUserRights", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        /// <summary>
        /// Shared Enter handler: it looks the sender up again by name across all nested controls
        /// and highlights the first match. The shared Allctrls field is overwritten on every call.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Leave counterpart of obj_KeyDown_Enter; it restores the normal back color of the first
        /// control found with the sender's name.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// The outer try/finally makes the button state follow Flag even when the inner setup
        /// throws and is only logged.
        /// </summary>
        private void ReturnInventory_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // SearchCombo and NumGARLADORCtrl wrap inner text boxes, so the focus and key
                    // events are hooked on those inner boxes and not on the wrappers.
                    txtDrugSearch.TextBox1.Leave += txtDrugSearch_Leave;
                    txtDrugSearch.TextBox1.KeyPress+=txtDrugSearch_KeyPress;
                    txtDrugSearch.TextBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                    txtReturnQty.textBox1.Leave += new EventHandler(obj_KeyDown_Leave);
                    txtReturnQty.textBox1.KeyPress+=txtReturnQty_KeyPress;
                    txtReturnQty.textBox1.Enter += new EventHandler(obj_KeyDown_Enter);

                    // The start state shows only the search strip: the result grid and the detail
                    // panel stay hidden until a search or a row pick reveals them.
                    txtDrugSearch.Width = 232;
                    txtDrugSearch.CtrlType = "Drug";
                    toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                    txtReturnQty.IsValidateFired = true;
                    txtReturnQty.SetDecimalPoint(2, 999999);
                    dgvDisplayPrint.Visible = false;
                    grpDisplayResult.Visible = true;
                    grpQtyReturn.Visible = false;
                    txtReturnQty.textBox1.Width = txtReturnQty.Width;
                    // Every detail field except the return quantity and the reason is read-only,
                    // because those values come from the database in getSearchData.
                    txtDrugName.ReadOnly = true;
                    txtNDC.ReadOnly = true;
                    txtVendor.ReadOnly = true;
                    txtInvoiceNo.ReadOnly = true;
                    txtQty.ReadOnly = true;
                    __txtQoh.ReadOnly = true;
                    txtCost.ReadOnly = true;
                    txtDrugSearch.TextBox1.Focus();
                    dgvDisplayPrint.ReadOnly = true;
                    // The sequence box stays hidden until a search returns rows.
                    txtSNo.Visible = false;
                    label2.Visible = false;
                    // This is a second KeyPress handler on the same inner text box, added after
                    // txtDrugSearch_KeyPress, so both run on each key.
                    txtDrugSearch.TextBox1.KeyPress += TextBox1_KeyPress;
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                    BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "ReturnInventory_Load", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
                }
            }
            finally
            {
                // Sets both the Enabled property and ClsGeneral's button styling, so the look
                // matches the state.
                if (Flag.Equals("ReadOnly")) { btnPrint.Enabled = false; btnReturn.Enabled = false; ClsGeneral.EnabledButton(new Button[] { btnPrint, btnReturn }, false); }
                else { btnPrint.Enabled = true; btnReturn.Enabled = true; ClsGeneral.EnabledButton(new Button[] { btnPrint, btnReturn }, true); }
            }
        }
        /// <summary>
        /// On Enter, moves focus to Display unless the drop-down result grid of the search control
        /// is showing.
        /// </summary>
        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (DGVsearchDrug.Visible) return;
                btnSearch.Focus();
            }
        }
        /// <summary>
        /// Lists purchase rows for the chosen drug and switches the form out of edit mode.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Typed text alone is not enough: the control's Tag must also be non-blank, and
                // that Tag is the value passed to SearchInventory.
                if (string.IsNullOrEmpty(txtDrugSearch.TextBox1.Text))
                {
                    Validation.v.MsgBox("Please Enter Drug Name");
                    txtDrugSearch.TextBox1.Focus(); return;
                } else if (txtDrugSearch.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Please Enter valid Drug Name");
                    txtDrugSearch.TextBox1.Focus(); return;
                }
                else
                {
                    dtDrug = objDrug.SearchInventory(txtDrugSearch.Tag.ToString());
                    if (dtDrug.Rows.Count > 0)
                    {
                        // IsEditMode decides, in getSearchData and btnReturn_Click, whether a
                        // picked row is a new return or an edit of one, so it is reset here on
                        // every list of purchases.
                        IsEditMode = false;
                        txtSNo.Visible = true;
                        label2.Visible = true;
                        txtSNo.Text = "";
                        grpDisplayResult.Visible = true;
                        grpQtyReturn.Visible = false;
                        dgvDisplayPrint.Visible = true;
                        dgvDisplayPrint.DataSource = dtDrug;
                        SetDrugListColumnWidth();
                        txtSNo.Focus(); txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        // The old table is emptied and the grid hidden, so no rows from an earlier
                        // search can still be picked.
                        dtDrug.Clear();
                        txtSNo.Visible = false;
                        label2.Visible = false;
                        dgvDisplayPrint.Visible = false;
                        txtDrugSearch.TextBox1.Focus();
                        txtDrugSearch.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "btnSearch_Click", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Same flow as btnSearch_Click, but it asks SearchInventory for "Returned" rows and sets
        /// IsEditMode, so a picked row is edited or deleted instead of returned again.
        /// </summary>
        private void GetReturnedInv()
        {
            try
            {
                if (string.IsNullOrEmpty(txtDrugSearch.TextBox1.Text))
                {
                    Validation.v.MsgBox("Please Enter Drug Name");
                    txtDrugSearch.TextBox1.Focus(); return;
                }
                else if (txtDrugSearch.Tag.ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Please Enter valid Drug Name");
                    txtDrugSearch.TextBox1.Focus(); return;
                }
                else
                {
                    // The grid is unbound before the new query, so it never shows the previous
                    // table while the lookup runs.
                    dgvDisplayPrint.DataSource = null;
                    dtDrug = objDrug.SearchInventory(txtDrugSearch.Tag.ToString(), "Returned");
                    if (dtDrug.Rows.Count > 0)
                    {
                        IsEditMode = true;
                        txtSNo.Visible = true;
                        label2.Visible = true;
                        txtSNo.Text = "";
                        grpDisplayResult.Visible = true;
                        grpQtyReturn.Visible = false;
                        dgvDisplayPrint.Visible = true;
                        dgvDisplayPrint.DataSource = dtDrug;
                        SetDrugListColumnWidth();
                        txtSNo.Focus(); txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Record Not Found..!!");
                        dtDrug.Clear();
                        txtSNo.Visible = false;
                        label2.Visible = false;
                        dgvDisplayPrint.Visible = false;
                        txtDrugSearch.TextBox1.Focus();
                        txtDrugSearch.TextBox1.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "btnSearch_Click", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Applies the shared grid setup and then sizes or hides columns by their header names. A
        /// missing column throws, and the catch then skips every later column step.
        /// </summary>
        private void SetDrugListColumnWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvDisplayPrint, false, "AcqCost,QTY Purchased,QOH", "SNo");
                // The id and type columns stay bound but hidden, so getSearchData can still read
                // RecordId from a row.
                this.dgvDisplayPrint.Columns["NDC #"].Visible = false;
                this.dgvDisplayPrint.Columns["RecordID"].Visible = false;
                this.dgvDisplayPrint.Columns["SNo"].Width = 50;
                // Blank header with a narrow width: this column holds the sequence numbers that
                // txtSNo_KeyPress matches against.
                this.dgvDisplayPrint.Columns["SNo"].HeaderText = "";
                this.dgvDisplayPrint.Columns["Drug Name"].Width = 300;
                this.dgvDisplayPrint.Columns["Invoice No."].Width = 100;
                this.dgvDisplayPrint.Columns["Dated"].Width = 60;
                this.dgvDisplayPrint.Columns["QTY"].Width = 70;
                this.dgvDisplayPrint.Columns["QOH"].Width = 80;
                this.dgvDisplayPrint.Columns["Type"].Width = 80;
                this.dgvDisplayPrint.Columns["InvType"].Visible = false;
                this.dgvDisplayPrint.Columns["InventoryType"].Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "SetDrugListColumnWidth", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Validates the entered quantity and reason, then records the return through
        /// ReturnQty("0"). Each failed check shows a message, moves focus to the field at fault and
        /// stops. Non-numeric text makes Convert.ToDecimal throw, and the catch shows the error.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtReturnQty.textBox1.Text.Trim() == "0.00" || txtReturnQty.textBox1.Text.Trim() == "" || Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim())<0)
                { Validation.v.MsgBox("Please Enter Qty..!!"); txtReturnQty.textBox1.Focus(); return; }
                else if (cmbReason.SelectedIndex == 0)
                { Validation.v.MsgBox("Please Spacify Reason For Return..!!"); cmbReason.Focus(); return; }
                else
                {
                    // In edit mode textBox1 holds the return row's id, and the subquery follows
                    // its RefRecordid to the purchase row it came from. The limit is QtyCredited
                    // minus returnedQty plus Return_Qty, the amount of the return being edited:
                    // 100 bought, 30 returned and 10 in this return allows up to 80.
                    if (IsEditMode==true)
                    {
                        System.Data.DataTable dtQty = GARLADOR.BLL.DB.GetData("select * from rx_inventoryupdate where recordid in ( select RefRecordid from rx_inventoryupdate where recordid = " + Convert.ToInt64(textBox1.Text.Trim()) +" )");
                        // If no purchase row is found, the purchased-quantity limit is skipped and
                        // only the QOH check below applies.
                        if(dtQty.Rows.Count>0)
                        {
                            if (Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim()) > (Convert.ToDecimal(dtQty.Rows[0]["QtyCredited"]) - Convert.ToDecimal(dtQty.Rows[0]["returnedQty"]) + Convert.ToDecimal(Return_Qty)))
                            {
                                Validation.v.MsgBox("Return Qty Should be less then Qty Purchased..!!");
                                txtReturnQty.textBox1.Focus(); return;
                            }
                        }
                        
                    }
                    else
                    {
                        // For a new return Return_Qty is "0", and a blank already-returned box
                        // counts as 0. With 100 purchased and 30 already returned, 70 is accepted
                        // and 80 is rejected.
                        if (Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim()) > (Convert.ToDecimal(txtQty.Text.Trim())-(txtQtyAlreadyReturned.Text.Trim()==""?0:Convert.ToDecimal(txtQtyAlreadyReturned.Text.Trim()))+Convert.ToDecimal(Return_Qty)))
                        {
                            Validation.v.MsgBox("Return Qty Should be less then Qty Purchased..!!");
                            txtReturnQty.textBox1.Focus(); return;
                        }
                    }
                    // Return_Qty is added back here too, because an edited return's quantity has
                    // already left stock: QOH 50 while editing a 10 return allows up to 60.
                    if (Convert.ToDecimal(txtReturnQty.textBox1.Text.Trim()) > (Convert.ToDecimal(__txtQoh.Text.Trim()) + Convert.ToDecimal(Return_Qty)))
                    { Validation.v.MsgBox("Return Qty Should be less then QOH..!!"); txtReturnQty.textBox1.Focus(); return; }
                    else if (cmbReason.Text == "Select")
                    { Validation.v.MsgBox("Please Select Reason"); cmbReason.Focus(); return; }
                    else
                        ReturnQty("0");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "btnReturn_Click", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads one inventory record, chosen by the RecordId of a grid row, into the detail panel
        /// and switches the view to it. It is called from a double-click and from the
        /// sequence-number search.
        /// </summary>
        public void getSearchData(int rowindex)
        {
            DataTable dtDrugDetails = new System.Data.DataTable();
            try
            {
                dtDrugDetails = objInventoryUpdate.GetIDInventory(Convert.ToInt64(dgvDisplayPrint.Rows[rowindex].Cells["RecordId"].Value.ToString()));
                if (dtDrugDetails.Rows.Count < 1) { Validation.v.MsgBox("No Record Found..!!"); return; }
                else
                {
                    // BlankField runs first so that text from an earlier record is cleared. It
                    // leaves __txtQoh, txtQtyAlreadyReturned and textBox1 alone, and those are set
                    // below.
                    BlankField();
                    grpQtyReturn.Visible = true;
                    grpDisplayResult.Visible = false;
                    dgvDisplayPrint.Visible = false;
                    txtDrugName.Text = dtDrugDetails.Rows[0]["DrugName"].ToString();
                    // The drug id is kept in the name box's Tag. The QOH query below reads it, and
                    // ReturnQty sends it as DrugNDC.
                    txtDrugName.Tag = dtDrugDetails.Rows[0]["DrugID"].ToString();
                    txtNDC.Text = dtDrugDetails.Rows[0]["NDC_ProductID"].ToString();
                    txtInvoiceNo.Text = dtDrugDetails.Rows[0]["InvoiceNo"].ToString();
                    txtVendor.Text = dtDrugDetails.Rows[0]["VendorName"].ToString();
                    txtCost.Text = dtDrugDetails.Rows[0]["AcqCost"].ToString();
                    // This hidden box carries the record id that ReturnQty sends and that the
                    // edit-mode limit check in btnReturn_Click looks up.
                    textBox1.Text = dtDrugDetails.Rows[0]["Recordid"].ToString();
                    vendorid = dtDrugDetails.Rows[0]["VendorID"].ToString();
                    txtQtyAlreadyReturned.Text = dtDrugDetails.Rows[0]["ReturnedQty"].ToString();
                    txtQty.Text = dtDrugDetails.Rows[0]["QTYCredited"].ToString();
                    // In edit mode the return quantity is filled in from QTYDebited and copied
                    // into Return_Qty, so the limits in btnReturn_Click add it back. Delete is
                    // shown and the purchase figures are hidden.
                    if (IsEditMode==true)
                    {
                        txtReturnQty.textBox1.Text = dtDrugDetails.Rows[0]["QTYDebited"].ToString();
                        Return_Qty = txtReturnQty.textBox1.Text;
                        btnDelete.Visible = true;
                        txtQtyAlreadyReturned.Visible = false;
                        label3.Visible =false;
                        txtQty.Visible = false;
                        lblQty.Visible = false;
                        cmbReason.Text = dtDrugDetails.Rows[0]["Perticular"].ToString();
                        btnReturn.Text = "Edit &Return Inv";
                    }
                    else
                    {
                        // For a new return nothing is added back, so Return_Qty is reset to "0" in
                        // case an earlier edit left a value there.
                        Return_Qty = "0";
                        txtQtyAlreadyReturned.Visible = true;
                        btnDelete.Visible = false;
                        label3.Visible =true;
                        txtQty.Visible = true;
                        lblQty.Visible = true;
                        btnReturn.Text = "&Return Inv";
                    }
                    txtReturnQty.textBox1.Focus();
                    // Reads the current stock for the drug, with Isnull turning a null into 0. Any
                    // single quote in the id is doubled so the value stays inside the quoted
                    // literal. If no row comes back, __txtQoh keeps its previous text.
                    System.Data.DataTable dtQOH = GARLADOR.BLL.DB.GetData("Select Isnull(Qty_In_Hand,0) Qty_In_Hand  from rx_drug   where recordid = '" + txtDrugName.Tag.ToString().Replace("'", "''") + "'");
                    if (dtQOH.Rows.Count > 0)
                    { __txtQoh.Text = dtQOH.Rows[0]["Qty_In_Hand"].ToString().Trim(); }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ReturnInventory", "getSearchData", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears the editable detail fields and sets the reason list back to index 0, the "Select"
        /// entry that btnReturn_Click rejects.
        /// </summary>
        private void BlankField()
        {
            try
            {
                txtDrugName.Text = "";
                txtNDC.Text = "";
                txtVendor.Text = "";
                txtInvoiceNo.Text = "";
                txtQty.Text = "";
                txtReturnQty.textBox1.Text = "";
                txtCost.Text = "";
                cmbReason.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "BlankField", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sends the detail panel to InventoryUpdate.ReturnInventory and reloads the list. IsDelete
        /// is "1" from the Delete button and "0" from Return. The edit flag and the record id tell
        /// the business layer which row the call is about.
        /// </summary>
        private void ReturnQty(string IsDelete)
        {
            try
            {
                objInventoryUpdate.VendorID = vendorid.Trim();
                objInventoryUpdate.DrugName = txtDrugName.Text.Trim();
                // DrugNDC receives the drug id held in txtDrugName.Tag, not the NDC text box.
                objInventoryUpdate.DrugNDC = txtDrugName.Tag.ToString();
                objInventoryUpdate.Perticular = cmbReason.Text.Trim();
                objInventoryUpdate.InvoiceNO = txtInvoiceNo.Text.Trim();
                objInventoryUpdate.QtyDebited = txtReturnQty.textBox1.Text.Trim();
                objInventoryUpdate.RecordID = Convert.ToInt64(textBox1.Text.Trim());
                objInventoryUpdate.AcqCost = txtCost.Text.Trim();
                objInventoryUpdate.CreatedBy = GlobalData.GlobalVariables.UserRID.ToString();
                objInventoryUpdate.IsEditMode = IsEditMode == true ? "1" : "0";
                objInventoryUpdate.IsDelete = IsDelete;
                objInventoryUpdate.InventoryType = "0";
                // The same object is both the receiver and the argument, so every property set
                // above reaches the call.
                objInventoryUpdate.ReturnInventory(objInventoryUpdate);
                if (IsDelete == "1")
                {

                    Validation.v.MsgBox("Qty Returned Deleted Successfully..!!");
                }
                else
                {
                    Validation.v.MsgBox("Qty Returned Successfully..!!");
                }
                BlankField();
                grpDisplayResult.Visible = true;
                grpQtyReturn.Visible = false;
                // The list is reloaded with the plain purchase search, even after an edit or
                // delete that started from the returned list. This only happens while the search
                // box still has text.
                if (txtDrugSearch.TextBox1.Text.Trim() != "")
                {
                    dtDrug = objDrug.SearchInventory(txtDrugSearch.Tag.ToString());
                    dgvDisplayPrint.DataSource = dtDrug;
                    dgvDisplayPrint.Visible = true;
                }
                txtDrugSearch.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ReturnInventory", "ReturnQty", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnCancelDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "btnCancelDisplay_Click", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Goes back to the list without saving, clearing the detail fields and showing the grid as
        /// it was bound before, with no new query.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                BlankField();
                grpDisplayResult.Visible = true;
                grpQtyReturn.Visible = false;
                dgvDisplayPrint.Visible=true;
                txtDrugSearch.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("GARLADOR.ReturnInventory", "btnCancel_Click", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,GlobalData.GlobalVariables.ApplicationFolderName+" -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void dgvDisplayPrint_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the column header row, so header double-clicks load
                // nothing.
                if (e.RowIndex > -1)
                {
                    getSearchData(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ReturnInventory", "dgvDisplayPrint_CellDoubleClick", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sets up the grid printer on printDocument1 with a title built from the search text, then
        /// shows an 850 by 600 preview at 100% zoom. The preview drives printDocument1_PrintPage.
        /// </summary>
        private void PrintReport()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsGeneral.DgvPrinting(dgvDisplayPrint, printDocument1, txtDrugSearch.TextBox1.Text + " Inventory Purchase Report", "","");
                PrintPreviewDialog ppdPrintPreview = new PrintPreviewDialog();
                ppdPrintPreview.Document = printDocument1;
                ppdPrintPreview.Width = 850;
                ppdPrintPreview.Height = 600;
                ppdPrintPreview.PrintPreviewControl.Zoom = 1D;
                ClsGeneral.BackGroundPopup(ppdPrintPreview);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ReturnInventory", "PrintReport", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Print works only when the grid has rows. With nothing shown, only a message appears.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDisplayPrint.Rows.Count > 0)
                {
                    PrintReport();
                }
                else
                { Validation.v.MsgBox("Record Not Display..!!"); }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("ReturnInventory", "btnPrint_Click", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// DrawDataGridView draws one page and returns true while rows remain. Setting HasMorePages
        /// makes PrintDocument raise this event again for the next page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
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
                BLL.Errorlog.WriteError("ReturnInventory", "printDocument1_PrintPage", ex.Message, ex,GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  "+GlobalData.GlobalVariables.ApplicationVersion+" -  "+GlobalData.GlobalVariables.ComputerName);
            }
        }
        private void btnCancel_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Allows only digits and control keys. On Enter it looks up the typed sequence number
        /// against the SNo column and opens each matching row with getSearchData.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
            if (e.KeyChar == '\r')
            {
                // When the grid is not showing, Enter sends focus back to the drug search box.
                if ((dgvDisplayPrint.Controls.Count > 0) && (dgvDisplayPrint.Visible == true))
                {
                    // MaxRowCount is set before Search_SNo, so the typed number is checked against
                    // the current row count.
                    ClsGeneral.MaxRowCount = dgvDisplayPrint.Rows.Count;
                    if (ClsGeneral.Search_SNo(txtSNo) == true)
                    {
                        foreach (DataGridViewRow arow in dgvDisplayPrint.Rows)
                        {
                            if (ClsGeneral.SearchSNo == arow.Cells["SNo"].Value.ToString())
                            {
                                getSearchData(arow.Index);
                            }
                        }
                        txtSNo.Focus(); txtSNo.SelectAll();
                    }
                }
                else
                { txtDrugSearch.TextBox1.Focus(); txtDrugSearch.TextBox1.SelectAll(); }
            }
        }
        /// <summary>
        /// Keyboard focus reuses the hover handlers, so a button looks the same whether it is
        /// reached by Tab or by the mouse.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnCancel_MouseEnter(sender, e);
        }
        private void btnCancel_Leave_1(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }
        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// Restores the button's look to match its current Enabled state, so a button disabled for
        /// read-only users does not keep the hover style.
        /// </summary>
        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void txtDrugSearch_Leave(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lists the earlier returns for the chosen drug, so that one can be edited or deleted.
        /// </summary>
        private void btnEditReturned_Click(object sender, EventArgs e)
        {
            GetReturnedInv();
        }
        /// <summary>
        /// Delete handler: it calls ReturnQty with IsDelete "1" straight away, with none of
        /// btnReturn_Click's quantity or reason checks.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ReturnQty("1");
        }
        /// <summary>
        /// Enter in the drug search box moves focus to Display.
        /// </summary>
        private void txtDrugSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSearch.Focus();
            }
        }
        /// <summary>
        /// Enter in the quantity box moves focus to the reason list, and Enter there moves on to
        /// Return. Together they make a keyboard path through the detail panel.
        /// </summary>
        private void txtReturnQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmbReason.Focus();
            }
        }
        private void cmbReason_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnReturn.Focus();
            }
        }

        /// <summary>
        /// Key code 27 is Escape, which closes the form.
        /// </summary>
        private void ReturnInventory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar==27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// After a header click re-sorts the grid, the shared grid settings are applied again. Any
        /// exception from that step is dropped with no message.
        /// </summary>
        private void dgvDisplayPrint_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvDisplayPrint);
            }
            catch
            {

            }
        }
    }
}

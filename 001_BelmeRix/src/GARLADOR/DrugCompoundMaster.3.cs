/*
 * Drives a Windows Forms screen for compound (formula) drug records. On load it sizes the inner
 * text boxes of custom controls, fills and defaults the combos, wires Leave, Enter and KeyDown
 * handlers, and then picks which record to show from TempDrugId, iDrugId, FromRx, ParrentDrugID or
 * GlobalData.GlobalVariables.DrugRID_2. Only rx_drug rows whose IsFormula is 1 are loaded. Small
 * handlers put "0" into empty quantity boxes, copy AWP into the direct and fed prices, and switch
 * tabs with Shift+F7/F8/F9. GetDatafromTempDrug fills the form from objDrug.GetTempDrug while
 * Fromload is "1" and sets it back to "0" in its finally block.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;
using System.Threading;
using GARLADOR.Utils;
using System.Linq;
using System.IO;
using System.Drawing;


namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {


        /// <summary>
        /// Load handler. Setup runs inside try, and button state and record selection run in
        /// finally. That means the read-only check and the record loading still happen if any setup
        /// step throws partway through.
        /// </summary>
        private void Drug_Load(object sender, EventArgs e)
        {
            try
            {


                // Starts the formula flag label at "0" before any record is loaded.
                lblIsFormulaDrug.Text = "0";

                txtQuantity1.Width = txtQuantity1.Width;
                btnUpdateQtyOnHand.Enabled = false;
                // CtrlType is set before the user can type, so each search control has its own
                // value from its first use: "compoundformula" for the formula search and
                // "drugformula" for the parent drug search.
                txtSearch.CtrlType = "compoundformula";
                txtSearchParentDrug.CtrlType = "drugformula";
                // Each custom control's inner text box is sized to its outer control so the box
                // fills it. The parent drug search box is the exception and gets a fixed 292
                // pixels.
                txtDrugMaxQty.textBox1.Width = txtDrugMaxQty.Width;
                txtSearch.TextBox1.Width = txtSearch.Width;
                SearchOnlineSave = "";
                txtSearchParentDrug.TextBox1.Width = 292;
                txtCP30.textBox1.Width = txtCP30.Width;
                txtCP60.textBox1.Width = txtCP60.Width;
                txtCP90.textBox1.Width = txtCP90.Width;
                txtCP120.textBox1.Width = txtCP120.Width;
                txtPackageSize.textBox1.Width = txtPackageSize.Width;

                // These calls run before the SelectedIndex assignments below. Those assignments
                // need items already in each combo: setting index 1 on cmbDIActiveDrug throws
                // ArgumentOutOfRangeException unless that combo holds at least two items.
                DrugSetting();
                CmdDrug();
                dgvList.Visible = false;
                PhrmState();
                DtGeneric();
                Numtxtproperty();  // For Enable Disable Numeric Textbox
                cmbSDrugType.SelectedIndex = 0;
                cmbSGeneric.SelectedIndex = 0;
                cmbSStatus.SelectedIndex = 0;
                cmbDIDrugType.SelectedIndex = 0;
                cmbDi340BDrug.SelectedIndex = 0;
                cmbDIBrandDrug.SelectedIndex = 0;
                cmbCompoundDrug.SelectedIndex = 0;
                cmbDIActiveDrug.SelectedIndex = 1;
                chkPrintEduMsg.Checked = false;

                // The tooltip title shows the current pharmacy name from the global settings.
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                lblDIListPriceUpdate.Visible = false;
                txtFormulaName.Focus();
                txtFormulaName.SelectAll();
                cmbProductIDQualifier.Enabled = false;
                // Handlers are attached in code here. The parent drug search's Enter event is
                // routed to txtCP120_Enter, the same handler used by txtCP120.
                this.txtSearchParentDrug.TextBox1.KeyPress += txtSearchParentDrug_KeyPress;
                this.txtSearchParentDrug.TextBox1.Leave += txtSearchParentDrug_Leave;
                this.txtDICurrentQtyOnHand.Leave += txtDICurrentQtyOnHand_Leave;
                this.txtDIMinQtyOnHand.Leave += txtDIMinQtyOnHand_Leave;
                this.grpDrugTab.KeyDown += grpDrugTab_KeyDown;
                this.txtRetailCashPrice.Leave += txtRetailCashPrice_Leave;
                this.txtCP30.Leave += txtCP30_Leave;
                this.txtCP60.Leave += txtCP60_Leave;
                this.txtCP90.Leave += txtCP90_Leave;
                this.txtCP120.Leave += txtCP120_Leave;
                this.txtRetailCashPrice.Enter += txtRetailCashPrice_Enter;
                this.txtCP30.Enter += txtCP30_Enter;
                this.txtCP60.Enter += txtCP60_Enter;
                this.txtCP90.Enter += txtCP90_Enter;
                this.txtCP120.Enter += txtCP120_Enter;
                this.txtSearchParentDrug.Enter += txtCP120_Enter;
                this.txtDIDrugAWP.Leave += txtDIDrugAWP_Leave;



                // The loop runs exactly once, with i = 1, so the names it builds are
                // "txtCDDNamePId1" and "cmbCDPQualifierId1". If Controls.Find returns nothing,
                // indexing [0] throws. If a key in the Controls chain is missing, a null is
                // dereferenced. The empty catch swallows either error and skips the rest of the
                // block.
                for (int i = 1; i <= 1; i++)
                {
                    try
                    {
                        // Both the quantity box and the first ingredient search combo use
                        // txtQuantity1_Leave as their Leave handler.
                        txtQuantity1.Leave += txtQuantity1_Leave;
                        ((GARLADOR.Controls.SearchCombo)(this.Controls.Find("txtCDDNamePId" + i.ToString(), true)[0])).Leave += this.txtQuantity1_Leave;
                        this.Controls["grpDrugTab"].Controls["tabPage5"].Controls["groupBox2"].Controls["cmbCDPQualifierId" + i.ToString()].Enabled = false;

                        // The first compound ingredient row starts at zero cost, zero acquisition
                        // cost, zero quantity, no lot number and an unchecked lot expiry date.
                        txtCost1.textBox1.Text = "0.00";
                        txtAcqCost1.textBox1.Text = "0.00";
                        txtCompoundLotNo.Text = "";
                        DtpCompoundLotExpDate.Checked = false;
                        txtQuantity1.Text = "0.00";
                        txtCDDNamePId1.TextBox1.Width = txtCDDNamePId1.Width;
                        txtCost1.textBox1.Width = txtCost1.Width;
                        txtAcqCost1.textBox1.Width = txtAcqCost1.Width;
                    }
                    catch { }
                }


                txtDIDrugAWP.textBox1.Width = txtDIDrugAWP.Width;
                txtAcquisitionCost.textBox1.Width = txtAcquisitionCost.Width;
                txtDirectPrice.textBox1.Width = txtDirectPrice.Width;
                txtPriceCode.textBox1.Width = txtPriceCode.Width;
                txtDIFedMacPrice.textBox1.Width = txtDIFedMacPrice.Width;
                txtRetailCashPrice.textBox1.Width = txtRetailCashPrice.Width;
                txtCP30.textBox1.Width = txtCP30.Width;
                txtCP60.textBox1.Width = txtCP60.Width;
                txtCP90.textBox1.Width = txtCP90.Width;
                txtCP120.textBox1.Width = txtCP120.Width;
                // Combos are filled before BlankField runs, so the reset works on combos that
                // already hold their items.
                fillComboBox();
                BlankField();

                // Starts in add mode: Add is highlighted and selected, Display is enabled, and
                // Edit is disabled.
                lstboxPriceCode.Visible = false;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                // A temporary drug id is loaded only when it parses as a long and rx_drug has a
                // row with that recordid whose IsFormula (null treated as '0') is 1. For example,
                // "abc" fails to parse and nothing loads. "15" with IsFormula 0 returns no rows
                // and also loads nothing.
                if (TempDrugId != "" && TempDrugId != null)
                {
                    long tempRecordId;
                    if (long.TryParse(TempDrugId, out tempRecordId))
                    {
                        DataTable objdata = DB.GetData("select * from rx_drug where recordid = " + tempRecordId + " and isnull(IsFormula,'0') = 1 ");
                        if (objdata.Rows.Count > 0)
                        {
                            // The original string id is passed on, not the parsed number.
                            LoadDrugfromTempDrug(TempDrugId);
                        }
                    }
                }
                // A new record, with iDrugId empty or "0", starts with a current quantity on hand
                // of "0.00".
                if (iDrugId == "" ||iDrugId == "0")
                {
                    txtDICurrentQtyOnHand.Text = "0.00";
                }

                // When a parent drug is supplied, its id goes into the search box Tag and its name
                // is upper-cased and trimmed into both the box and the global Drug_Name. The
                // result grid is hidden and the parent's data is loaded through getData.
                if (ParrentDrugID.Trim() != "")
                {
                    txtSearchParentDrug.Tag = ParrentDrugID;
                    txtSearchParentDrug.TextBox1.Text = ParrentDrugName.ToUpper().Trim();
                    GlobalData.GlobalVariables.Drug_Name = ParrentDrugName.ToUpper().Trim();
                    DGVSearchParent.Visible = false;

                    string selectedDrugID = txtSearchParentDrug.Tag.ToString();
                    getData(selectedDrugID);
                    // Stores the loaded parent id as the previous parent, so a later parent
                    // selection can be compared against it.
                    PreviousParentDrug = txtSearchParentDrug.Tag.ToString();
                    txtFormulaName.Focus();
                    txtFormulaName.SelectAll();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and logged with the pharmacy name, application
                // folder, version and computer name.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "Drug_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Save, Save and Exit, and Print are disabled only when Flag is exactly
                // "ReadOnly". Any other value, null included, enables them.
                if (Flag == "ReadOnly")
                {
                    btnDISave.Enabled = false;
                    btnDISaveExit.Enabled = false;
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnDISave, btnDISaveExit, btnPrint }, false);

                }
                else
                {
                    btnDISave.Enabled = true;
                    btnDISaveExit.Enabled = true;
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnDISave, btnDISaveExit, btnPrint }, true);
                }



                // Coming from Rx entry: with a real iDrugId the formula record is checked and
                // loaded, and Edit is selected. An id that fails to parse gives an empty
                // DataTable, so it falls back to iDrugId "0" just like an id with no matching
                // formula row.
                if (FromRx == "Add" || FromRx == "AddSearchOnline")
                {
                    if (iDrugId != "" && iDrugId != "0")
                    {
                        long drugRecordId;
                        DataTable objdata = long.TryParse(iDrugId, out drugRecordId) ? DB.GetData("select * from rx_drug where recordid = "+ drugRecordId +" and isnull(IsFormula,'0') = 1 ") : new DataTable();
                        if (objdata.Rows.Count > 0)
                        {
                            loaddrug();
                        }
                        else
                        {
                            iDrugId = "0";
                        }
                        txtFormulaName.Focus();
                        btnAdd.Visible = true;
                        btnDisplay.Visible = true;
                        btnDISave.Visible = true;
                        btnEdit.Visible = true;
                        ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit}, true);
                        ClsGeneral.SelectedButton(btnEdit);
                    }
                    else
                    {
                        // No existing id means add mode. Only FromRx "Add" copies the global
                        // Drug_Name into the formula name. "AddSearchOnline" leaves the name as it
                        // is.
                        btnAdd.Visible = true;
                        btnEdit.Visible = true;
                        btnDisplay.Visible = true;
                        btnDISave.Visible = true;
                        if (FromRx == "Add")
                        {
                            txtFormulaName.Text = GlobalData.GlobalVariables.Drug_Name;
                        }
                        ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                        ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);

                        ClsGeneral.SelectedButton(btnAdd);
                    }
                }
                else if (GlobalData.GlobalVariables.DrugRID_2 != "")
                {
                    txtFormulaName.Text = GlobalData.GlobalVariables.Drug_Name;
                    iDrugId = GlobalData.GlobalVariables.DrugRID_2;
                    long drugRecordId;
                    DataTable objdata = long.TryParse(iDrugId, out drugRecordId) ? DB.GetData("select * from rx_drug where recordid = " + drugRecordId + " and isnull(IsFormula,'0') = 1 ") : new DataTable();
                    if (objdata.Rows.Count > 0)
                    {
                        loaddrug();
                    }
                    else
                    {
                        iDrugId = "0";
                    }
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                    ClsGeneral.SelectedButton(btnEdit);
                }
                // Runs whichever branch was taken, after the record (if any) has been loaded, then
                // gives focus back to the formula name.
                setPotentialUnitCode();
                txtFormulaName.Focus();
                txtFormulaName.Select();
                ChangeControlEnter();
            }
        }

        /// <summary>
        /// Setting AcceptButton makes the Enter key press the given button anywhere on the form.
        /// </summary>
        private void SetDefault(Button myDefaultBtn)
        {
            try
            {
                this.AcceptButton = myDefaultBtn;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "SetDefault", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Only a fully empty box is replaced with "0". Whitespace is left as typed.
        /// </summary>
        public void txtDIMinQtyOnHand_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtDIMinQtyOnHand.Text == string.Empty)
                {
                    txtDIMinQtyOnHand.Text = "0";

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIMinQtyOnHand_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Same rule as the minimum quantity box. Note that Load starts a new record at "0.00",
        /// while this handler fills an emptied box with "0".
        /// </summary>
        public void txtDICurrentQtyOnHand_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtDICurrentQtyOnHand.Text == string.Empty)
                {

                    txtDICurrentQtyOnHand.Text = "0";

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDICurrentQtyOnHand_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Checks txtFormulaName whatever the sender is. An empty name shows a message and sends
        /// focus back to the name box.
        /// </summary>
        public void txtDIDrugDesc_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (txtFormulaName.Text == string.Empty)
                {
                    Validation.v.MsgBox("Invalid Drug name..!!");
                    txtFormulaName.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugDesc_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Copies the AWP text as typed into both the direct price and the fed MAC price, replacing
        /// any values already there. No numeric formatting is applied.
        /// </summary>
        public void txtDIDrugAWP_Leave(object sender, System.EventArgs e)
        {
            try
            {
                txtDirectPrice.textBox1.Text = txtDIDrugAWP.textBox1.Text;
                txtDIFedMacPrice.textBox1.Text = txtDIDrugAWP.textBox1.Text;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugAWP_Leave", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// F12 moves focus to the remark box. Other keys are ignored.
        /// </summary>
        public void btnDIRemarks_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    txtRemark.Focus();
                    txtRemark.Focus();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIRemarks_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }




        /// <summary>
        /// Leaving the search grid hides the search group and shows the tabs. If txtDIRec holds a
        /// record id, the form switches to edit mode and reloads that record with getData(iDrugId).
        /// Otherwise it returns to add mode.
        /// </summary>
        private void dgvList_escapeGrid(Object sender, EventArgs e)
        {
            try
            {
                grpSearch.Visible = false;
                grpDrugTab.Visible = true;

                if (txtDIRec.Text != "")
                {
                    rdbDrugDisplay.Checked = false;
                    rdbDrugAdd.Checked = false;
                    rdbDrugEdit.Enabled = true;
                    btnEdit.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                    btnDisplay.BackColor = Color.Empty;
                    rdbDrugEdit.Checked = true;
                    grpDrugTab.Visible = true;
                    grpDrugTab.Visible = true;
                    grpSearch.Visible = false;
                    rdbDrugEdit.Checked = true;
                    getData(iDrugId);
                }
                else
                {
                    rdbDrugAdd.Checked = true;
                    rdbDrugDisplay.Checked = false;
                    rdbDrugEdit.Checked = false;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "dgvList_escapeGrid", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }


        /// <summary>
        /// Puts the form into edit mode (Edit radio checked, Edit button enabled, Display colour
        /// cleared) and shows the tabs without reloading any data.
        /// </summary>
        private void visibleDrug()
        {
            try
            {
                rdbDrugEdit.Enabled = true;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                btnDisplay.BackColor = Color.Empty;
                rdbDrugEdit.Checked = true;
                grpDrugTab.Visible = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "visibleDrug", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Entry point of the image thread started in GetDatafromTempDrug. It receives the file
        /// path boxed as an object and sets pbDrgImg directly from that worker thread.
        /// </summary>
        private void setDrugImage(Object ImageLocation)
        {


            pbDrgImg.Image = System.Drawing.Image.FromFile(ImageLocation.ToString());
        }

        /// <summary>
        /// Tab shortcuts depend on the current tab. Shift+F7 always goes to tab 0. From 0: F8→1,
        /// F9→2. From 1: F9→2. From 2: F8→1, F9→3. From 3: F8→1, F9→2. From 4: F8→1, F9→3. From 5:
        /// F9→4. Keys without Shift, and tabs above 5, are ignored.
        /// </summary>
        public void grpDrugTab_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (grpDrugTab.SelectedIndex == 0)
                {
                    if (e.Shift && e.KeyCode == Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 1)
                {
                    if (e.Shift && e.KeyCode == Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 2)
                {

                    if (e.Shift && e.KeyCode == Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 3;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 3)
                {
                    if (e.Shift && e.KeyCode == Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 4)
                {
                    if (e.Shift && e.KeyCode == Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F8)
                    {
                        grpDrugTab.SelectedIndex = 1;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 3;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 5)
                {
                    if (e.Shift && e.KeyCode == Keys.F7)
                    {
                        grpDrugTab.SelectedIndex = 0;
                    }
                    else if (e.Shift && e.KeyCode == Keys.F9)
                    {
                        grpDrugTab.SelectedIndex = 4;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "grpDrugTab_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Fills the form from a temporary drug row. A blank or whitespace id returns before
        /// anything is cleared, so the current contents stay. Fromload is "1" for the whole fill,
        /// and the finally block resets it even when an error stops the fill.
        /// </summary>
        public void GetDatafromTempDrug(string drugid)
        {
            if(drugid.Trim() == "")
            {
                return;
            }

            try
            {
                Fromload = "1";
                // The form, the price chart and the compound details are cleared first, so fields
                // with no data in the row don't keep values from the previous record.
                BlankField();
                clearPriceChart();
                ClearCompoundDetail();
                cmbDIDrugType.SelectedIndex = 0;
                lblDIListPriceUpdate.Visible = true;
                LexiDrugId = "";
                LexiGenProductId = "";

                // Only the first returned row is used, and nothing is filled when no row comes
                // back.
                DataTable dt = objDrug.GetTempDrug(drugid);

                if (dt.Rows.Count > 0)
                {
                    //---------Initialize ---------
                    txtDIRec.Text = iDrugId.ToString();
                    txtFormulaName.Text = dt.Rows[0]["Drug_Name"].ToString();
                    txtDIProductID.Text = dt.Rows[0]["NDC_ProductID"].ToString();

                    //04/24/2021 added for lexipro

                    if (!string.IsNullOrEmpty(dt.Rows[0]["Lexi_Drug_ID"].ToString()))
                    {
                        LexiDrugId = dt.Rows[0]["Lexi_Drug_ID"].ToString();
                    }
                    else
                    {
                        LexiDrugId = "";
                    }
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Lexi_Genproduct_ID"].ToString()))
                    {
                        LexiGenProductId = dt.Rows[0]["Lexi_Genproduct_ID"].ToString();
                    }
                    else
                    {
                        LexiGenProductId = "";
                    }


                    //------------------ Drug Image -------------------- 
                    string DrugImg, ImgFilePath;
                    // The image path is DrugImagePath + "\Images\" + the stored file name. The
                    // image is loaded on a separate high-priority thread only when that file
                    // exists, and an empty file name clears the picture box.
                    if (dt.Rows[0]["DrugImage"].ToString() != null && dt.Rows[0]["DrugImage"].ToString() != "")
                    {
                        DrugImg = GlobalData.GlobalVariables.DrugImagePath;
                        ImgFilePath = DrugImg + "\\Images\\" + dt.Rows[0]["DrugImage"].ToString();
                        ImgPath = ImgFilePath;// added for Drug image zoom
                        lblImage.Text = dt.Rows[0]["DrugImage"].ToString();
                        if (System.IO.File.Exists(ImgFilePath))
                        {

                            // Turns off the cross-thread check for all controls, so setDrugImage
                            // can assign pbDrgImg from its worker thread without the debug-time
                            // InvalidOperationException.
                            Control.CheckForIllegalCrossThreadCalls = false;
                            threadDrugImage = new Thread(new ParameterizedThreadStart(setDrugImage));
                            threadDrugImage.Priority = ThreadPriority.Highest;
                            threadDrugImage.Start(ImgFilePath);
                        }
                    }
                    else
                    {
                        pbDrgImg.Image = null;
                    }



                    // Descriptive fields are shown in upper case. The image label is set again
                    // from the same column.
                    txtAbbreIngredient.Text = dt.Rows[0]["AbbreviatedIngredient"].ToString().ToUpper();
                    txtColor.Text = dt.Rows[0]["DrugColour"].ToString().ToUpper();
                    txtBackColor.Text = dt.Rows[0]["DrugBColor"].ToString().ToUpper();
                    txtShape.Text = dt.Rows[0]["DrugShape"].ToString().ToUpper();
                    txtImprint.Text = dt.Rows[0]["DrugImprint"].ToString().ToUpper();
                    txtBackID.Text = dt.Rows[0]["BackID"].ToString().ToUpper();
                    txtDrugDosageForm.Text = dt.Rows[0]["DrugDosageForm"].ToString().ToUpper();
                    txtdrugstrength.Text = dt.Rows[0]["DrugStrength"].ToString().ToUpper();
                    txtDrugRoute.Text = dt.Rows[0]["DrugRoute"].ToString().ToUpper();
                    txtPotUnitCode.Text = dt.Rows[0]["PotUnitCode"].ToString().ToUpper();
                    lblImage.Text = dt.Rows[0]["DrugImage"].ToString();

                    // The Medicare and Medicaid numbers default to the product id only when their
                    // boxes are blank.
                    if (txtmedicareNo.Text.Trim() == "")
                    {
                        txtmedicareNo.Text = txtDIProductID.Text;
                    }
                    if (txtMedicaidNo.Text.Trim() == "")
                    {
                        txtMedicaidNo.Text = txtDIProductID.Text;
                    }

                    txtTherapeuticClass.Text = dt.Rows[0]["TherapeuticClass"].ToString();

                    // An empty qualifier shows "Select". Otherwise the stored value is matched
                    // against the combo's values.
                    if (dt.Rows[0]["Product_ID_Qualifier"].ToString() == string.Empty)
                    {
                        cmbProductIDQualifier.Text = "Select";
                    }
                    else
                    {
                        cmbProductIDQualifier.SelectedValue = dt.Rows[0]["Product_ID_Qualifier"].ToString();
                    }

                    txtPackageSize.textBox1.Text = dt.Rows[0]["Pkg_Size"].ToString();
                    // The unit of measure comes from the dosage form through
                    // ClsGeneral.GetDrugUnitCode, or shows "Select" when the dosage form is empty.
                    if (dt.Rows[0]["DrugDosageForm"].ToString() == string.Empty)
                    {
                        cmbDIUnitOfMes.Text = "Select";
                    }
                    else
                    {
                        cmbDIUnitOfMes.SelectedValue = ClsGeneral.GetDrugUnitCode(dt.Rows[0]["DrugDosageForm"].ToString());
                    }

                    // An empty price stays empty. Other prices are formatted to two decimals, so
                    // "12.5" becomes "12.50". Non-numeric text makes Convert.ToDecimal throw, and
                    // the outer catch then stops the rest of the fill.
                    txtDIDrugAWP.textBox1.Text = dt.Rows[0]["Drug_AWP"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Drug_AWP"].ToString()));
                    txtDirectPrice.textBox1.Text = dt.Rows[0]["Direct_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Direct_Price"].ToString()));
                    txtDIFedMacPrice.textBox1.Text = dt.Rows[0]["Fed_Mec_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Fed_Mec_Price"].ToString()));
                    txtAcquisitionCost.textBox1.Text = dt.Rows[0]["Acquisition_Cost"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dt.Rows[0]["Acquisition_Cost"].ToString()));


                    // Quantity and retail cash price are copied as stored, without formatting.
                    txtDICurrentQtyOnHand.Text = dt.Rows[0]["Qty_In_Hand"].ToString();
                    txtRetailCashPrice.textBox1.Text = dt.Rows[0]["RetailCashPrice"].ToString();

                    // The update date is shown as MM/dd/yyyy, for example 2024-03-05 becomes "Last
                    // Price Updated : 03/05/2024". When the column is empty the label is left
                    // unchanged.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["awpupdateddate"].ToString()))
                    {
                        lblDIListPriceUpdate.Text = "Last Price Updated : " + Convert.ToDateTime(dt.Rows[0]["awpupdateddate"].ToString()).ToString("MM/dd/yyyy");
                    }
                    txtPriceCode.textBox1.Text = dt.Rows[0]["Price_Code"].ToString();
                    txtDIMinQtyOnHand.Text = dt.Rows[0]["Min_Qty_On_Hand"].ToString();
                    txtDrugMaxQty.Text = dt.Rows[0]["MaxQtyOnHand"].ToString();
                    // "1" or "rx" selects index 1, and "2" or "otc" selects index 2. "", "0" or
                    // "select" selects 0. Any other value keeps the index 0 set when the fill
                    // started.
                    if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "1" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "rx")
                    {
                        cmbDIDrugType.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "2" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "otc")
                    {
                        cmbDIDrugType.SelectedIndex = 2;
                    }
                    else if (dt.Rows[0]["Drug_Type"].ToString().Trim() == "" || dt.Rows[0]["Drug_Type"].ToString().Trim() == "0" || dt.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "select")
                    {
                        cmbDIDrugType.SelectedIndex = 0;
                    }

                    // A supply item other than empty or "0" is selected by its number. Value 2
                    // relabels the price code as "IDP Code" and 3 as "340B Code", and other values
                    // leave the label unchanged.
                    if (dt.Rows[0]["SupplyItem"].ToString() != "" && dt.Rows[0]["SupplyItem"].ToString() != "0")
                    {
                        cmbDrugSupply.SelectedValue = Convert.ToInt32(dt.Rows[0]["SupplyItem"].ToString());
                        if (cmbDrugSupply.SelectedValue.ToString() == "2")
                        {
                            lblDIPriceCode.Text = "IDP Code";
                        }
                        else if (cmbDrugSupply.SelectedValue.ToString() == "3")
                        {
                            lblDIPriceCode.Text = "340B Code";
                        }
                    }
                    // The stored number is cast to the DrugClass enum and its name becomes the
                    // combo text. An empty or non-numeric value throws in Convert.ToInt32.
                    DrugClass objDrugCls = (DrugClass)Convert.ToInt32(dt.Rows[0]["Control_Class"].ToString());
                    cmbDIControlClass.Text = objDrugCls.ToString();
                    if (cmbDIControlClass.Text != "")
                    {
                        GetControlClass();
                    }
                  
                    txtDIManufacturer.Text = dt.Rows[0]["Manufacturer"].ToString();
                    // The lot expiry date is set only when the row has one.
                    if (!string.IsNullOrEmpty(dt.Rows[0]["Lot_Exp_Date"].ToString()))
                    {
                        DtpLotExpDate.Value = Convert.ToDateTime(dt.Rows[0]["Lot_Exp_Date"].ToString());
                    }
                    txtDILot.Text = dt.Rows[0]["Lot"].ToString();
                    // An empty value, "no", any non-numeric text, or "0" selects index 1. "yes" or
                    // "1" selects index 0. The "1" and "0" checks compare the untrimmed value, and
                    // any other number leaves the selection unchanged.
                    if (dt.Rows[0]["Generic_Drug"].ToString().Trim() == "")
                    {
                        cmbDIBrandDrug.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["Generic_Drug"].ToString().Trim().ToLower() == "no")
                    {
                        cmbDIBrandDrug.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["Generic_Drug"].ToString().Trim().ToLower() == "yes")
                    {
                        cmbDIBrandDrug.SelectedIndex = 0;
                    }
                    else if (!ClsGeneral.IsNumeric(dt.Rows[0]["Generic_Drug"].ToString().Trim()))
                    {
                        cmbDIBrandDrug.SelectedIndex = 1;
                    }
                    else if (dt.Rows[0]["Generic_Drug"].ToString() == "1")
                    {
                        cmbDIBrandDrug.SelectedIndex = 0;
                    }
                    else if (dt.Rows[0]["Generic_Drug"].ToString() == "0")
                    {
                        cmbDIBrandDrug.SelectedIndex = 1;
                    }

                    // An empty value or "no" maps to 0 and "yes" maps to 1. Any other value is
                    // used directly as the index, so non-numeric text throws.
                    if (dt.Rows[0]["Compound_Drug"].ToString().Trim() == "" || dt.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "no")
                    {
                        cmbCompoundDrug.SelectedIndex = 0;
                    }
                    else if (dt.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "yes")
                    {
                        cmbCompoundDrug.SelectedIndex = 1;
                    }
                    else
                    {
                        cmbCompoundDrug.SelectedIndex = Convert.ToInt32(dt.Rows[0]["Compound_Drug"].ToString());
                    }
                    txtDINyDvsCode.Text = dt.Rows[0]["NY_DVS_Code"].ToString();
                    // A blank 340B or active flag selects index 0. Otherwise the number is the
                    // index. Load defaults the active combo to 1, but a blank value here gives 0.
                    cmbDi340BDrug.SelectedIndex = dt.Rows[0]["340B_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["340B_Drug"].ToString());
                    cmbDIActiveDrug.SelectedIndex = dt.Rows[0]["Active_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dt.Rows[0]["Active_Drug"].ToString());
                    // Remark and side effect are copied, with an empty value giving an empty box.
                    if (dt.Rows[0]["Remark"].ToString() == string.Empty)
                    {
                        txtRemark.Text = string.Empty;
                    }
                    else
                    {
                        txtRemark.Text = dt.Rows[0]["Remark"].ToString();
                    }
                    if (dt.Rows[0]["SideEffect"].ToString() == string.Empty)
                    {
                        txtSideEffect.Text = string.Empty;
                    }
                    else
                    {
                        txtSideEffect.Text = dt.Rows[0]["SideEffect"].ToString();
                    }
                    // Loads the compound ingredient rows and then their costs for the same drug
                    // id.
                    displayCmpDetail(drugid);// added on 16-02-2021
                    displayDrugCompDetailCost(drugid);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "GetDatafromTempDrug", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // Runs after a full fill and after an error, but not after the early return on a
                // blank id. It resets Fromload and hides both drug search grids.
                Fromload = "0";
                DGVsearchDrug.Visible = false;
                DGVsearchDrug1.Visible = false;
            }
        }  


    }    
  
}

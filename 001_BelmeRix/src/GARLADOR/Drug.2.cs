/*
 * Sets up and drives the drug maintenance form. Drug_Load resets shared globals, sizes the inner
 * text boxes of composite controls, picks default combo items and wires field and print handlers.
 * Its finally block then enables or disables the save buttons from Flag, and picks an existing
 * drug to load from FromRx, frmSearch or GlobalVariables.DrugRID_2, in that order of priority. The
 * rest of the handlers turn empty quantity fields into "0", copy the AWP price into two other
 * price boxes, insist on a drug name and move between tabs of grpDrugTab with Shift+F7/F8/F9. Each
 * handler shows any exception with MsgBox and logs it through Errorlog.WriteError.
 */
namespace GARLADOR
{
    using GlobalData;
    using GARLADOR.BLL;
    using GARLADOR.Controls;
    using GARLADOR.Utils;
    using CysaRen;
    using Spire.Pdf;
    using Spire.Pdf.Graphics;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using static GARLADOR.Validation;

    public partial class Drug : System.Windows.Forms.Form
    {

        /// <summary>
        /// The try block prepares controls and defaults. The finally block always runs after it,
        /// even when a setup step throws. So the ReadOnly gating, loading of a requested drug,
        /// focus and the CheckRights call still happen after the error has been shown and logged.
        /// </summary>
        private void Drug_Load(object sender, EventArgs e)
        {
            try
            {
                setMaxLengthOfControls();
                PopulateLevelOfEffort();
                LoadStorageCondition();
                // These are static globals, so clearing them here stops an import id or flag left
                // by an earlier use of the form from carrying into this one.
                GlobalVariables.DrugIDImportFromRx = "";
                GlobalVariables.IsDrugImportFromRx = false;
                txtQuantity1.Width = txtQuantity1.Width;
                // A fresh PrintDocument is created at each load. The lambdas drop the sender and
                // pass only the event args on to PrintDrugEducation_Event and
                // printDocument1_BeginPrint.
                printDoc1 = new PrintDocument();

                this.printDoc1.PrintPage += new PrintPageEventHandler((object button1, PrintPageEventArgs Mye) => { PrintDrugEducation_Event(Mye); });
                this.printDoc1.BeginPrint += new PrintEventHandler((object button1, PrintEventArgs Mye) => { printDocument1_BeginPrint(Mye); });

                btnUpdateQtyOnHand.Enabled = false;
                this.txtSearch.CtrlType = "alldrug";
                // The composite control wraps an inner TextBox1. Keystrokes reach that inner box,
                // so KeyPress is attached to it rather than to the wrapper.
                this.txtDrugReimb.TextBox1.Width = this.txtDrugReimb.Width;
                this.txtDrugReimb.TextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrugReimb_KeyPress);
                this.txtGenericBrand.TextBox1.Width = this.txtGenericBrand.Width;
                this.txtDrugMaxQty.textBox1.Width = this.txtDrugMaxQty.Width;

                this.txtSearch.TextBox1.Width = (this.txtSearch.Width);
                SearchOnlineSave = "";
                comboBox1.SelectedIndex = 0;
                // Index 1 selects the second item, so these combos need at least two items.
                // Otherwise the setter throws, and the outer catch reports it.
                cmbUpdateAcqOnline.SelectedIndex = 1;
                cmbUpdateAWPOnline.SelectedIndex = 1;
                this.txtCP30.textBox1.Width = (this.txtCP30.Width);
                this.txtCP60.textBox1.Width = (this.txtCP60.Width);
                this.txtCP90.textBox1.Width = (this.txtCP90.Width);
                this.txtCP120.textBox1.Width = (this.txtCP120.Width);
                this.txtAcqCost1.textBox1.Width = (this.txtAcqCost1.Width);
                this.txtPackageSize.textBox1.Width = (this.txtPackageSize.Width);
                this.txtUnitPerML.textBox1.Width = (this.txtUnitPerML.Width);
                this.txtWACPrice.textBox1.Width = (this.txtWACPrice.Width);
                cmbEduLanguage.SelectedIndex = 0;
                cmbLexiLink.SelectedIndex = 0;

                cmbQOH.SelectedIndex = 0;
                // The search range runs from ten years before CurrentDate to today. dtpFrom keeps
                // CurrentDate's time of day, while dtpTo is cut to midnight by .Date.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddYears(-10);
                dtpTo.Value = GlobalVariables.CurrentDate.Date;
                DrugSetting();
                CmdDrug();
                // The grid settings are applied only once the grid has an "SNo" column. An indexer
                // lookup for a missing column name returns null here instead of throwing.
                if (this.dgvBrandGenDrug.Columns["SNo"] != null)
                {
                    ClsGeneral.DgvSetting(dgvBrandGenDrug, false);
                }
                this.dgvList.Visible = false;
                CmdGenric();
                PhrmState();
                DtGeneric();
                Numtxtproperty();

                cmbSDrugType.SelectedIndex = 0;
                cmbSGeneric.SelectedIndex = 0;
                cmbSStatus.SelectedIndex = 0;
                cmbDIDrugType.SelectedIndex = 0;
                cmbDi340BDrug.SelectedIndex = 0;
                cmbDIBrandDrug.SelectedIndex = 0;
                cmbCompoundDrug.SelectedIndex = 0;
                // Unlike the other filters, the active-drug combo starts on its second item.
                cmbDIActiveDrug.SelectedIndex = 1;
                cmbAutomation.SelectedIndex = 0;
                cmbAdvancedConnect.SelectedIndex = 0;
                cmbOverrideRetailPrice.SelectedIndex = 0;
                // The box is checked only when the setting is exactly "1". Any other value,
                // including null or empty, leaves it unchecked.
                if (GlobalData.GlobalVariables.DefaultSelectLongDrugEducationInDrugMaster == "1") chkPrintEduMsg.Checked = true; else chkPrintEduMsg.Checked = false;


                chkVaccine.Checked = false;
                chkMaintenanceDrug.Checked = false;
                chkManualPatientEducation.Checked = false;
                cmbStorageCondition.SelectedIndex = 0;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                lblDIListPriceUpdate.Visible = false;
                this.txtDIDrugDesc.Focus();
                this.txtDIDrugDesc.SelectAll();
                cmbProductIDQualifier.Enabled = true;
                cmbProductIDQualifier.SelectedValue = 450;
                txtDIRec.Enabled = false;
                // These Leave and Enter handlers are attached in code. txtDICurrentQtyOnHand_Leave
                // and txtDIMinQtyOnHand_Leave refill blanks, and txtDIDrugAWP_Leave copies the AWP
                // price onward.
                this.txtDICurrentQtyOnHand.Leave += new System.EventHandler(this.txtDICurrentQtyOnHand_Leave);
                this.txtDIMinQtyOnHand.Leave += new System.EventHandler(this.txtDIMinQtyOnHand_Leave);
                this.grpDrugTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grpDrugTab_KeyDown);
                this.txtRetailCashPrice.Leave += new System.EventHandler(this.txtRetailCashPrice_Leave);
                this.txtCP30.Leave += new System.EventHandler(this.txtCP30_Leave);
                this.txtCP60.Leave += new System.EventHandler(this.txtCP60_Leave);
                this.txtCP90.Leave += new System.EventHandler(this.txtCP90_Leave);
                this.txtCP120.Leave += new System.EventHandler(this.txtCP120_Leave);
                this.txtRetailCashPrice.Enter += new System.EventHandler(this.txtRetailCashPrice_Enter);
                this.txtCP30.Enter += new System.EventHandler(this.txtCP30_Enter);
                this.txtCP60.Enter += new System.EventHandler(this.txtCP60_Enter);
                this.txtCP90.Enter += new System.EventHandler(this.txtCP90_Enter);
                this.txtCP120.Enter += new System.EventHandler(this.txtCP120_Enter);
                this.txtDIDrugAWP.Leave += new System.EventHandler(this.txtDIDrugAWP_Leave);

                // The loop body runs only for i = 1. It builds control names by appending i, so
                // "txtCDDNamePId1" and "cmbCDPQualifierId1" are the controls it reaches.
                int i = 1;
                while (i <= 1)
                {
                    try
                    {
                        this.txtQuantity1.Leave += new System.EventHandler(this.txtQuantity1_Leave);
                        ((GARLADOR.Controls.SearchCombo)this.Controls.Find("txtCDDNamePId" + i.ToString(), true)[0]).Leave += new System.EventHandler(this.txtQuantity1_Leave);
                        // The path is grpDrugTab, then tabPage5, then groupBox2. If any name on
                        // that path is missing, the indexer gives null, the next .Controls throws,
                        // and the catch swallows it.
                        this.Controls["grpDrugTab"].Controls["tabPage5"].Controls["groupBox2"].Controls["cmbCDPQualifierId" + i].Enabled = false;
                        // The compound ingredient row starts with zero costs and quantity, an
                        // empty lot number and proportion, and an unchecked lot expiry date.
                        this.txtCost1.textBox1.Text = "0.00";
                        this.txtAcqCost1.textBox1.Text = "0.00";
                        this.txtCompoundLotNo.Text = "";
                        this.txtIngredienProp.Text = "";
                        this.DtpCompoundLotExpDate.Checked = false;
                        this.txtQuantity1.Text = "0.00"; ;
                        this.txtCDDNamePId1.TextBox1.Width = this.txtCDDNamePId1.Width;
                        this.txtCost1.textBox1.Width = this.txtCost1.Width;
                        this.txtAcqCost1.textBox1.Width = this.txtAcqCost1.Width;
                    }
                    catch { }
                    ++i;
                }
                txtDIDrugAWP.textBox1.Width = (this.txtDIDrugAWP.Width);
                txtAcquisitionCost.textBox1.Width = (this.txtAcquisitionCost.Width);
                this.txtDirectPrice.textBox1.Width = (this.txtDirectPrice.Width);
                txtPriceCode.textBox1.Width = (this.txtPriceCode.Width);
                txtDIFedMacPrice.textBox1.Width = (this.txtDIFedMacPrice.Width);
                txtRetailCashPrice.textBox1.Width = (this.txtRetailCashPrice.Width);
                this.txtWACPrice.textBox1.Width = (this.txtWACPrice.Width);
                this.txtCP30.textBox1.Width = (this.txtCP30.Width);
                this.txtCP60.textBox1.Width = (this.txtCP60.Width);
                this.txtCP90.textBox1.Width = (this.txtCP90.Width);
                this.txtCP120.textBox1.Width = (this.txtCP120.Width);
                fillComboBox();
                // The form then enters Add mode. Add is highlighted and given focus styling, while
                // Edit and the formula list stay disabled until a drug is chosen.
                BlankField();
                lstboxPriceCode.Visible = false;
                btnAdd.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.Enabled = false;
                this.btnDrugFormulaList.Enabled = false;
                ClsGeneral.EnabledButton(btnEdit, this.btnDrugFormulaList, false);
                ClsGeneral.EnabledButton(btnAdd, btnDisplay, true);
                ClsGeneral.SelectedButton(btnAdd);
                // A temporary drug id, when non-null and non-empty, is loaded after the blanking
                // and Add-mode setup above.
                if (TempDrugId != "" && TempDrugId != null)
                {
                    LoadDrugfromTempDrug(TempDrugId);
                }
                cmbRxNetDrug.SelectedIndex = 0;
                label25.Visible = false;
                txtSNo1.Visible = false;
                // A new drug, meaning an empty id or "0", starts with quantity on hand "0.00". An
                // existing drug keeps whatever text the box already has.
                if (iDrugId == "" || iDrugId == "0")
                {
                    txtDICurrentQtyOnHand.Text = "0.00";
                }
                // Manual warnings start off, and all five warning boxes are read-only.
                chkManualWarning.Checked = false;
                txtWarning1.ReadOnly = true;
                txtWarning2.ReadOnly = true;
                txtWarning3.ReadOnly = true;
                txtWarning4.ReadOnly = true;
                txtWarning5.ReadOnly = true;
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                // The log entry joins ApplicationFolderName, ApplicationVersion and ComputerName
                // with " -  " as the location text.
                Errorlog.WriteError("GARLADOR.Drug", "Drug_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            finally
            {
                // Only the exact value "ReadOnly" disables Save, Save-and-Exit and Print. Any
                // other value, including null, enables them.
                if (Flag == "ReadOnly")
                {
                    this.btnDISave.Enabled = false;
                    this.btnDISaveExit.Enabled = false;
                    this.btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(btnDISave, btnDISaveExit, btnPrint, false);
                }
                else
                {
                    btnDISave.Enabled = true;
                    this.btnDISaveExit.Enabled = true;
                    this.btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(btnDISave, btnDISaveExit, btnPrint, true);
                }
                // This runs when the form is opened from an Rx screen to add a drug, either
                // directly or through an online search.
                if (FromRx == "Add" || FromRx == "AddSearchOnline")
                {
                    // An id other than empty or "0" means a drug was already picked. Its record is
                    // loaded, and the form switches to Edit mode.
                    if (iDrugId != "" && iDrugId != "0")
                    {
                        // The query only checks that a non-formula row exists: a NULL IsFormula
                        // counts as 0. loaddrug does the actual loading. DrugIdForQuery keeps the
                        // id text in the SQL to digits and an optional minus sign.
                        System.Data.DataTable dd = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid = " + DrugIdForQuery() + " and isnull(IsFormula,'0') = 0 ");
                        if (dd.Rows.Count > 0)
                        {
                            loaddrug();
                        }
                        this.txtDIDrugDesc.Focus();
                        btnAdd.Visible = true;
                        btnDisplay.Visible = true;
                        btnDISave.Visible = true;
                        btnEdit.Visible = true;
                        ClsGeneral.EnabledButton(btnAdd, this.btnDisplay, btnEdit, true);
                        ClsGeneral.SelectedButton(btnEdit);
                    }
                    else
                    {
                        // No drug was picked, so the form stays in Add mode. Only the "Add" path
                        // prefills the name from GlobalVariables.Drug_Name; "AddSearchOnline"
                        // leaves it as it is.
                        btnAdd.Visible = true;
                        btnEdit.Visible = true;
                        btnDisplay.Visible = true;
                        btnDISave.Visible = true;
                        if (FromRx == "Add") txtDIDrugDesc.Text = GlobalVariables.Drug_Name;
                        ClsGeneral.EnabledButton(btnEdit, false);
                        ClsGeneral.EnabledButton(btnAdd, btnDisplay, true);
                        ClsGeneral.SelectedButton(btnAdd);
                    }
                }
                else if (frmSearch)
                {
                    // Opened from a search: the same existence check and load run, and the button
                    // state set during the try block is left unchanged.
                    System.Data.DataTable dd = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid = " + DrugIdForQuery() + " and isnull(IsFormula,'0') = 0 ");
                    if (dd.Rows.Count > 0)
                    {
                        loaddrug();
                    }
                }
                else if (GlobalVariables.DrugRID_2 != "")
                {
                    this.txtDIDrugDesc.Text = GlobalVariables.Drug_Name;
                    this.iDrugId = GlobalVariables.DrugRID_2;
                    System.Data.DataTable dd = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid = " + DrugIdForQuery() + " and isnull(IsFormula,'0') = 0 ");
                    if (dd.Rows.Count > 0)
                    {
                        loaddrug();
                    }
                    ClsGeneral.EnabledButton(btnAdd, this.btnDisplay, btnEdit, true);
                    ClsGeneral.SelectedButton(btnEdit);
                }

                setPotentialUnitCode();

                this.txtDIDrugDesc.Focus();
                this.txtDIDrugDesc.Select();
                ChangeControlEnter();
                CheckRights();
            }
        }

        /// <summary>
        /// Turns iDrugId into the digits used in SQL text. It parses the id as a long and formats
        /// it with the invariant culture, so the minus sign does not depend on the culture. For
        /// example, "1234" gives "1234". Null, "", "abc" or a value too large for a long such as
        /// "99999999999999999999" all fail TryParse and give "0".
        /// </summary>
        private string DrugIdForQuery()
        {
            long drugId;
            if (!long.TryParse(iDrugId, out drugId))
            {
                drugId = 0;
            }
            return drugId.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Setting AcceptButton makes Enter on the form click the given button.
        /// </summary>
        private void SetDefault(Button myDefaultBtn)
        {
            try
            {
                this.AcceptButton = myDefaultBtn;
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "SetDefault", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Only an exactly empty box becomes "0"; text with spaces is left as typed. The load
        /// routine uses "0.00" for the current quantity, but this handler writes "0".
        /// </summary>
        public void txtDIMinQtyOnHand_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDIMinQtyOnHand.Text == string.Empty)
                {
                    this.txtDIMinQtyOnHand.Text = "0";
                }
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIMinQtyOnHand_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        public void txtDICurrentQtyOnHand_Leave(object sender, EventArgs e)
        {
            try
            {
                // As with the minimum quantity, only an empty string is replaced, and it is
                // replaced with "0".
                if (this.txtDICurrentQtyOnHand.Text == string.Empty)
                {
                    this.txtDICurrentQtyOnHand.Text = "0";
                }

            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDICurrentQtyOnHand_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// An empty name shows a message and returns focus to the box, so the user cannot leave it
        /// blank. A name of spaces still passes.
        /// </summary>
        public void txtDIDrugDesc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDIDrugDesc.Text == string.Empty)
                {
                    MsgBox("Invalid Drug name..!!");
                    this.txtDIDrugDesc.Focus();
                }
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugDesc_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        public void txtPackageSize_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each time focus leaves the AWP box, its text is copied unparsed into the direct price
        /// and federal MAC price boxes. This overwrites anything already typed there.
        /// </summary>
        public void txtDIDrugAWP_Leave(object sender, EventArgs e)
        {
            try
            {
                this.txtDirectPrice.textBox1.Text = this.txtDIDrugAWP.textBox1.Text;
                this.txtDIFedMacPrice.textBox1.Text = this.txtDIDrugAWP.textBox1.Text;
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugAWP_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        public void btnDIRemarks_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F12 moves focus to the remark box.
                if (e.KeyCode == Keys.F12)
                {
                    this.txtRemark.Focus();
                    this.txtRemark.Focus();
                }

            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "btnDIRemarks_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Closes the search list and shows the tabs again. A value in txtDIRec means a record was
        /// picked, so the form switches to Edit mode and getData loads it. Otherwise it falls back
        /// to the Add radio button.
        /// </summary>
        private void dgvList_escapeGrid(object sender, EventArgs e)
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
                    this.btnEdit.Enabled = true;
                    this.btnDrugFormulaList.Enabled = true;
                    ClsGeneral.EnabledButton(btnAdd, btnDisplay, btnEdit, this.btnDrugFormulaList, true);
                    btnDisplay.BackColor = System.Drawing.Color.Empty;
                    rdbDrugEdit.Checked = true;
                    grpDrugTab.Visible = true;
                    grpDrugTab.Visible = true;
                    grpSearch.Visible = false;
                    rdbDrugEdit.Checked = true;
                    getData();
                }
                else
                {
                    rdbDrugAdd.Checked = true;
                    rdbDrugDisplay.Checked = false;
                    rdbDrugEdit.Checked = false;
                }
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "dgvList_escapeGrid", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Puts the form into Edit mode: Edit and the formula list are enabled, Display loses its
        /// highlight and the tabs are shown. Unlike the escape handler, it does not hide the search
        /// panel or reload data.
        /// </summary>
        private void visibleDrug()
        {
            try
            {
                rdbDrugEdit.Enabled = true;
                this.btnEdit.Enabled = true;
                this.btnDrugFormulaList.Enabled = true;
                ClsGeneral.EnabledButton(btnAdd, btnDisplay, btnEdit, this.btnDrugFormulaList, true);
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                rdbDrugEdit.Checked = true;
                grpDrugTab.Visible = true;
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "visibleDrug", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads the picture from the path given by the argument's ToString. There is no try here,
        /// so a missing file or unreadable image throws from Image.FromFile to the caller.
        /// </summary>
        private void setDrugImage(object ImageLocation)
        {
            pbDrgImg.Image = Image.FromFile(ImageLocation.ToString());
        }

        /// <summary>
        /// Shift+F7/F8/F9 jump between tabs according to the current tab. From 0: F8 goes to 1 and
        /// F9 to 2. From 1: F7 goes to 0 and F9 to 2. From 2: F7 goes to 0, F8 to 1 and F9 to 3.
        /// From 3: F7 goes to 0, F8 to 1 and F9 to 2. From 4: F7 goes to 0, F8 to 1 and F9 to 3.
        /// From 5: F7 goes to 0 and F9 to 4. Keys without Shift, and tabs above 5, do nothing.
        /// </summary>
        public void grpDrugTab_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // For example, on tab 2, Shift+F9 selects tab 3, while the same keys on tab 3 go
                // back to tab 2.
                if (grpDrugTab.SelectedIndex == 0)
                {
                    if ((e.Shift == true && e.KeyCode == Keys.F8))
                    {
                        this.grpDrugTab.SelectedIndex = 1;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F9))
                    {
                        this.grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 1)
                {
                    if ((e.Shift == true && e.KeyCode == Keys.F7))
                    {
                        this.grpDrugTab.SelectedIndex = 0;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F9))
                    {
                        this.grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 2)
                {
                    if ((e.Shift == true && e.KeyCode == Keys.F7))
                    {
                        this.grpDrugTab.SelectedIndex = 0;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F9))
                    {
                        this.grpDrugTab.SelectedIndex = 3;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F8))
                    {
                        this.grpDrugTab.SelectedIndex = 1;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 3)
                {

                    if ((e.Shift == true && e.KeyCode == Keys.F7))
                    {
                        this.grpDrugTab.SelectedIndex = 0;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F8))
                    {
                        this.grpDrugTab.SelectedIndex = 1;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F9))
                    {
                        this.grpDrugTab.SelectedIndex = 2;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 4)
                {
                    if ((e.Shift == true && e.KeyCode == Keys.F7))
                    {
                        this.grpDrugTab.SelectedIndex = 0;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F8))
                    {
                        this.grpDrugTab.SelectedIndex = 1;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F9))
                    {
                        this.grpDrugTab.SelectedIndex = 3;
                    }
                }
                else if (grpDrugTab.SelectedIndex == 5)
                {
                    if ((e.Shift == true && e.KeyCode == Keys.F7))
                    {
                        this.grpDrugTab.SelectedIndex = 0;
                    }
                    else if ((e.Shift == true && e.KeyCode == Keys.F9))
                    {
                        this.grpDrugTab.SelectedIndex = 4;
                    }
                }
            }
            catch (System.Exception ex)
            {
                MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "grpDrugTab_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
    }
}

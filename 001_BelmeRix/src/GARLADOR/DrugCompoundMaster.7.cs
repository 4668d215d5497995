/*
 * Handles validation, saving, mode switching, linked help and printing for the compound drug
 * formula screen. ValidateDrug checks the form top to bottom and stops at the first failure: it
 * shows a message, usually moves to the first tab and focuses the control at fault.
 * btnDISave_Click saves only after validation passes, then resets the form to add mode. The Add,
 * Display and Edit buttons, the matching radio buttons and LoadDrugfromTempDrug switch between
 * entry, search list and edit views. They share the fields iDrugId, ChkRdb, strCopy,
 * PreviousParentDrug and flageduevent. Each handler catches its own exceptions, shows the message
 * and writes it to the error log with the pharmacy name, application folder, version and computer
 * name.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using AdvancedPOS.BLL;
namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        /// <summary>
        /// Returns true only when every check below passes. Order matters: the first failing check
        /// decides the message and which control gets focus. It also has side effects even when it
        /// fails. Blank min and max quantities are filled with "0", and the compound section may be
        /// switched on or cleared. Any exception shows the message, is logged, and returns false,
        /// so SaveDrug is not reached.
        /// </summary>
        private bool ValidateDrug()
        {
            try
            {
                // The formula name is checked first, before the parent drug, so a form with both
                // missing reports the name.
                if (txtFormulaName.Text.Trim().ToString() == "")
                {
                    Validation.v.MsgBox("Enter a name for this formula..!!");                    
                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                    return false;
                }

                // Tag holds the id of the chosen parent drug; "" or "0" means none was picked. If
                // Tag is null, ToString throws, and the catch below turns that into a false
                // result.
                if (txtSearchParentDrug.Tag.ToString() == "" || txtSearchParentDrug.Tag.ToString() == "0")
                {
                    Validation.v.MsgBox("Enter a Parent drug for this formula..!!");
                    txtSearchParentDrug.TextBox1.Focus();
                    txtSearchParentDrug.TextBox1.Select();
                    return false;
                }
                

                // An empty minimum quantity is defaulted to "0" rather than rejected, so the
                // min/max comparison at the end has a number to read.
                if (txtDIMinQtyOnHand.Text.Trim() == "" || txtDIMinQtyOnHand.Text.Trim() == null)
                {
                    txtDIMinQtyOnHand.Text = "0";
                }
                
                if (txtDrugMaxQty.textBox1.Text.Trim() == "" || txtDrugMaxQty.textBox1.Text.Trim() == null)
                {
                    txtDrugMaxQty.textBox1.Text = "0";
                }               

                // Failures from here on also set grpDrugTab to its first tab, so the control that
                // gets focus is on the visible page.
                if (txtFormulaName.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid drug name.");
                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                    grpDrugTab.SelectedIndex = 0;
                    return false;
                }

                // The match ignores case because of ToLower, so "NoNDC" or "NONDC-01" anywhere in
                // the product id is rejected.
                if (txtDIProductID.Text.ToLower().Contains("nondc"))
                {
                    Validation.v.MsgBox("Invalid drug NDC.");
                    grpDrugTab.SelectedIndex = 0;
                    txtDIProductID.Focus();
                    txtDIProductID.SelectAll();
                    return false;
                }

                // Index 0 of these combo boxes is treated as "nothing chosen", so only a real item
                // passes.
                if (cmbDIUnitOfMes.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid drug unit.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIUnitOfMes.Focus();
                    cmbDIUnitOfMes.SelectAll();
                    return false;
                }

                // Package size must be non-blank first, and then pass ClsGeneral.IsNumeric below;
                // both failures show the same message.
                if (txtPackageSize.textBox1.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid package size.");
                    grpDrugTab.SelectedIndex = 0;
                    txtPackageSize.textBox1.Focus();
                    txtPackageSize.textBox1.SelectAll();
                    return false;
                }

                if (ClsGeneral.IsNumeric(txtPackageSize.textBox1.Text.Trim()) == false)
                {
                    Validation.v.MsgBox("Invalid package size.");
                    grpDrugTab.SelectedIndex = 0;
                    txtPackageSize.textBox1.Focus();
                    txtPackageSize.textBox1.SelectAll();
                    return false;
                }

                // Both -1 (no selection at all) and 0 (the first item) are rejected for drug type.
                if (cmbDIDrugType.SelectedIndex == -1 || cmbDIDrugType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid drug type.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIDrugType.Focus();
                    cmbDIDrugType.SelectAll();
                    return false;
                }

                if (cmbDIControlClass.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid drug control class.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbDIControlClass.Focus();
                    cmbDIControlClass.SelectAll();
                    return false;
                }

                if (cmbProductIDQualifier.SelectedIndex == -1 || cmbDIDrugType.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid product qualifier.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbProductIDQualifier.Focus();
                    cmbProductIDQualifier.SelectAll();
                    return false;
                }

                // No message is shown here when ChkNDC returns false. This block only moves to the
                // first tab and selects the product id text.
                if (ChkNDC() == false)
                {
                    grpDrugTab.SelectedIndex = 0;
                    txtDIProductID.Focus();
                    txtDIProductID.SelectAll();
                    return false;
                }

                if (cmbRifillExp.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid refill exp.");
                    grpDrugTab.SelectedIndex = 0;
                    cmbRifillExp.Focus();
                    cmbRifillExp.SelectAll();
                    return false;
                }

                if (txtDIDrugAWP.textBox1.Text.Trim() == "0.00" && txtDIDrugAWP.textBox1.Text.Trim() == string.Empty)
                {
                    Validation.v.MsgBox("Invalid AWP price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtDIDrugAWP.textBox1.Focus();
                    txtDIDrugAWP.textBox1.Select();
                    return false;
                }
                
                // The AWP price must pass ClsGeneral.IsNumeric; a blank or "abc" value stops the
                // save here.
                if (ClsGeneral.IsNumeric(txtDIDrugAWP.textBox1.Text.Trim()) == false)
                {
                    Validation.v.MsgBox("Invalid AWP price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtDIDrugAWP.textBox1.Focus();
                    txtDIDrugAWP.textBox1.Select();
                    return false;
                }

                if ((txtRetailCashPrice.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty) && Convert.ToDouble(txtRetailCashPrice.textBox1.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invaild retail cash price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtRetailCashPrice.textBox1.Focus();
                    txtRetailCashPrice.textBox1.Select();
                    return false;
                }

                // The 30, 60, 90 and 120 price fields follow the same rule as the retail cash
                // price and share its message.
                if ((txtCP30.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty) && Convert.ToDouble(txtCP30.textBox1.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invaild retail cash price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtCP30.textBox1.Focus();
                    txtCP30.textBox1.Select();
                    return false;
                }

                if ((txtCP60.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty) && Convert.ToDouble(txtCP60.textBox1.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invaild retail cash price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtCP60.textBox1.Focus();
                    txtCP60.textBox1.Select();
                    return false;
                }

                if ((txtCP90.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty) && Convert.ToDouble(txtCP90.textBox1.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invaild retail cash price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtCP90.textBox1.Focus();
                    txtCP90.textBox1.Select();
                    return false;
                }

                if ((txtCP120.textBox1.Text.ToString().Trim().Replace("0.00", "") != string.Empty) && Convert.ToDouble(txtCP120.textBox1.Text.Trim()) <= 0)
                {
                    Validation.v.MsgBox("Invaild retail cash price.");
                    grpDrugTab.SelectedIndex = 0;
                    txtCP120.textBox1.Focus();
                    txtCP120.textBox1.Select();
                    return false;
                }

                // When the supply combo's value is "2" or "3", a price code is required; "0.00" or
                // blank fails. Unlike most checks, this one leaves the current tab unchanged.
                if (cmbDrugSupply.SelectedValue.ToString() == "2" || cmbDrugSupply.SelectedValue.ToString() == "3")
                {
                    if (txtPriceCode.textBox1.Text.Trim() == "0.00" || txtPriceCode.textBox1.Text.Trim() == "" || txtPriceCode.textBox1.Text.Trim() == null)
                    {
                        Validation.v.MsgBox("Invalid Price Code..!!");
                        txtPriceCode.textBox1.Focus();
                        txtPriceCode.textBox1.Select();
                        return false;
                    }
                }
                // The compound flag is off but the grid may still hold ingredient rows. The user
                // then chooses to keep them, which selects index 1 of the compound combo, or to
                // clear them. With no rows, the detail is cleared anyway so nothing stale is
                // saved.
                if (cmbCompoundDrug.SelectedItem.ToString() != "Yes")
                {

                    if (dgvCompound.Rows.Count > 0)
                    {
                        if (Validation.v.MsgBoxWarningYesNo("Do you want to save drug with compound drug information..?") == DialogResult.Yes)
                        {
                            cmbCompoundDrug.SelectedIndex = 1;
                        }
                        else
                        {
                            ClearCompoundDetail();
                        }
                    }
                    else
                    {
                        ClearCompoundDetail();
                    }


                }
                // The && stops early, so ChkDrugDetail(true) runs only when the compound flag
                // reads "Yes", including when it was just switched above.
                if (cmbCompoundDrug.SelectedItem.ToString() == "Yes" && ChkDrugDetail(true) == false)
                {
                    return false;
                }

                // The comparison runs only when both quantities are numeric. Max must be at least
                // min: min 10 with max 5 is rejected, while min 5 with max 5 passes.
                if (ClsGeneral.IsNumeric(txtDIMinQtyOnHand.Text.Trim()) && ClsGeneral.IsNumeric(txtDrugMaxQty.textBox1.Text.Trim()))
                {
                    if (Convert.ToDecimal(txtDrugMaxQty.textBox1.Text.Trim()) < Convert.ToDecimal(txtDIMinQtyOnHand.Text.Trim()))
                    {
                        Validation.v.MsgBox("Max Qty can not be Less than Min Qty...!!");
                        grpDrugTab.SelectedIndex = 0;
                        txtDrugMaxQty.textBox1.Focus();
                        txtDrugMaxQty.textBox1.Select();
                        return false;
                    }
                }
               
                return true;

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);

                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "ValidatePatient", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
                return false;
            }
        }
        /// <summary>
        /// Validates, saves, then calls btnAdd_Click to blank the form for the next entry.
        /// btnAdd_Click clears the fields and resets iDrugId to "0", so it must run after SaveDrug
        /// and not before.
        /// </summary>
        private void btnDISave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDrug())
                {
                    SaveDrug(sender, e);
                    this.btnAdd_Click(sender, e);
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnDISave_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Any change to the compound flag hands off to CmdDrug; errors from it are shown and
        /// logged here.
        /// </summary>
        private void cmbCompoundDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                CmdDrug();   

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "cmbCompoundDrug_SelectedIndexChanged", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Close raises Drug_FormClosing, which stops the background threads.
        /// </summary>
        private void btnDICancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets the refill expiry from the control class. Regular gives "12 Month", C3 to C6 give
        /// "6 Month", C1 and C2 give "NO VALIDITY", and any other text gives "Select". The refill
        /// combo is then locked.
        /// </summary>
        private void GetControlClass()
        {
            try
            {               

                if (cmbDIControlClass.Text == "Regular")
                {
                    cmbRifillExp.Text = "12 Month";
                }
                else if (cmbDIControlClass.Text == "C3" || cmbDIControlClass.Text == "C4" || cmbDIControlClass.Text == "C5" || cmbDIControlClass.Text == "C6")
                {
                    cmbRifillExp.Text = "6 Month";
                }
                else if (cmbDIControlClass.Text == "C1" || cmbDIControlClass.Text == "C2")
                {
                    cmbRifillExp.Text = "NO VALIDITY";
                }
                else
                {
                    cmbRifillExp.Text = "Select";
                }
                // The refill expiry is locked so the user cannot pick a value that differs from
                // the one the control class gives.
                cmbRifillExp.Enabled = false;

                // These selected values are set again on every control-class change, overwriting
                // any qualifier or cost basis the user chose before.
                cmbProductIDQualifier.SelectedValue = 450;
                cmbCDPQualifierId1.SelectedValue = 450;
                cmbCDBCost1.SelectedValue = 362;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "GetControlClass", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        private void cmbDIControlClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                GetControlClass();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "cmbDIControlClass_SelectedIndexChanged", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Clears the compound ingredient entry, then calls CmpdField.
        /// </summary>
        private void btnCDClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearCompoundDetail();
                CmpdField();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnCDClear_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Replaces Dtgeneric with a new empty table of five columns, so any rows it held before
        /// are gone.
        /// </summary>
        void DtGeneric()
        {
            try
            {
                Dtgeneric = new DataTable();
                Dtgeneric.Columns.Add("SNo", typeof(int));
                Dtgeneric.Columns.Add("DrugName", typeof(string));
                Dtgeneric.Columns.Add("NDC", typeof(string));
                Dtgeneric.Columns.Add("Gendrugid", typeof(string));
                Dtgeneric.Columns.Add("Active", typeof(string));

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "DtGeneric", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Wires whichever search box got focus to the DGVsearchDrug1 grid, matching on DrugName
        /// and NDC_ProductID as a drug search. txtCDDNamePId1 is unhooked first. If sender is not a
        /// SearchCombo, the cast throws and the catch logs it.
        /// </summary>
        private void search_enter(object sender, EventArgs e)
        {
            try
            {
                txtCDDNamePId1.SetCtr = null;
                ((GARLADOR.Controls.SearchCombo)(sender)).SetCtr = DGVsearchDrug1;
                ((GARLADOR.Controls.SearchCombo)(sender)).SearchingMember = "DrugName,NDC_ProductID";
                ((GARLADOR.Controls.SearchCombo)(sender)).CtrlType = "drug";
                // Switches to tabPage5 and brings the result grid to the front so the matches
                // appear above other controls.
                grpDrugTab.SelectedTab = tabPage5;
                DGVsearchDrug1.BringToFront();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "search_enter", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }
        /// <summary>
        /// Stops the image and drug-education threads if they were started. Each Abort sits in its
        /// own try with an empty catch, so a failure on one does not skip the other or cancel the
        /// close.
        /// </summary>
        private void Drug_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (threadDrugImage != null)
                {
                    threadDrugImage.Abort();
                }
            }
            catch
            {
            }
            try
            {
                if (threadSetDrugEducation != null)
                {
                    threadSetDrugEducation.Abort();
                }
            }
            catch { }

            try
            {
                if (FromRx == "0" && FromSearchOnlineDrug != "Add")
                {


                }
               
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "Drug_FormClosing", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }
        /// <summary>
        /// Puts the screen into add mode. It highlights Add, disables Edit, shows the save and
        /// cancel buttons, and blanks the formula name and parent drug, including the parent's Tag
        /// id.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                rdbDrugAdd.Checked = true;

                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnAdd);
                btnEdit.BackColor = Color.Empty;

                dgvList.Visible = false;
                BlankField();
                txtFormulaName.Text = "";
                txtSearchParentDrug.Tag = "";
                txtSearchParentDrug.TextBox1.Text = "";
                // Clearing PreviousParentDrug keeps the parent of a previously shown formula from
                // carrying into the new one.
                PreviousParentDrug = "";

                btnUpdateQtyOnHand.Enabled = false;
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                dgvList.Visible = false;
                grpButton.Visible = true;
                // Resetting iDrugId to "0" leaves no earlier id behind for btnEdit_Click and
                // loaddrug, which pass it to getData.
                iDrugId = "0";
                txtFormulaName.Focus();
                txtFormulaName.Select();

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnAdd_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Puts the screen into list mode: it hides the save, cancel and button group and moves
        /// focus to the search box.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                rdbDrugDisplay.Checked = true;
                btnAdd.BackColor = Color.Empty ;
                btnEdit.BackColor =  Color.Empty ;
                btnDisplay.BackColor = Color.LightBlue;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.SelectedButton(btnDisplay);
                lblDIListPriceUpdate.Visible = false;  
                btnDISave.Visible = false;
                btnDISaveExit.Visible = false;
                btnDICancel.Visible = false;
                grpButton.Visible = false;
                // The list grid is shown, and its layout applied through DGvSetting, only when it
                // has rows; an empty grid stays hidden.
                if (dgvList.Rows.Count > 0)
                {
                    dgvList.Visible = true;
                    DGvSetting();
                }
                else
                {
                    dgvList.Visible = false;
                }
                iDrugId = "0";

                txtSearch.TextBox1.Focus();
                txtSearch.TextBox1.Select();

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnDisplay_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Switches to the entry tab when the add radio becomes checked. ChkRdb set to "0" makes
        /// this handler return at once. LoadDrugfromTempDrug sets it that way while it checks this
        /// radio, so the data it just loaded is not blanked.
        /// </summary>
        private void rdbDrugAdd_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {

                if (ChkRdb == "0")
                {
                    return;
                }
                if (rdbDrugAdd.Checked == true)
                {
                    grpDrugTab.SelectedIndex = 0;
                    grpSearch.Visible = false;
                    grpDrugTab.Visible = true;
                    pbDrgImg.Image = null;
                    rdbDrugAdd.Checked = true;
                    rdbDrugEdit.Enabled = false;
                    btnEdit.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnEdit }, false);
                    btnEdit.BackColor = Color.Empty;
                    // After a copy, strCopy is "Copy" and the fields are kept. The price chart and
                    // compound detail are still cleared. strCopy is then emptied, so only the
                    // first add after a copy keeps the fields.
                    if (strCopy != "Copy")
                    {
                        BlankField();
                    }
                    btnDISave.Enabled = true;
                    btnDICancel.Enabled = true;
                    clearPriceChart();
                    ClearCompoundDetail();
                    strCopy = string.Empty;
                    txtFormulaName.Focus();
                }
            }
            catch (Exception Ex)
            {

                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "rdbDrugAdd_CheckedChanged_1", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Shows the search group, hides the tabs and clears the compound detail. The focus lines
        /// sit outside the try, so they run even if clearing fails.
        /// </summary>
        private void rdbDrugDisplay_CheckedChanged_1(object sender, EventArgs e)
        {
            try
            {
                grpSearch.Visible = true;
                grpDrugTab.Visible = false;
                ClearCompoundDetail();
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "rdbDrugDisplay_CheckedChanged_1", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
            txtSearch.TextBox1.Focus();
            txtSearch.TextBox1.Select();
        }

        /// <summary>
        /// Reloads the drug in iDrugId through getData, shows the save and cancel buttons, and
        /// enables all three mode buttons. If iDrugId is still "0" from Add or Display, that is the
        /// id getData receives.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                btnDisplay.BackColor = Color.Empty;
                btnAdd.BackColor= Color.Empty ;
                btnEdit.BackColor = Color.LightBlue ;
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                getData(iDrugId);
                txtFormulaName.Focus();
                txtFormulaName.Select();
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnEdit, btnDisplay}, true);
                ClsGeneral.SelectedButton(btnEdit);

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnEdit_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// The file name has no folder, so File.Exists and Process.Start look for it in the current
        /// working directory. Nothing happens if it is absent.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string externalProcessPath = "INDEX2011.pdf";
                if (File.Exists(externalProcessPath))
                {
                    System.Diagnostics.Process.Start(externalProcessPath);
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "linkLabel3_LinkClicked", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Reads the compound modifier code link from rx_ConfigSetting. isnull replaces a null
        /// column with a built-in default inside the query. Only the first row is used, and an
        /// empty table opens nothing.
        /// </summary>
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataTable DT = GARLADOR.BLL.DB.GetData("select isnull(CompuntDrugModCodeURL,'http://www.cms.hhs.gov/hcpcsreleasecodesets/anhcpcs/list.asp') as 'CompuntDrugModCodeURL' from rx_ConfigSetting");
            if (DT.Rows.Count > 0)
            {
                System.Diagnostics.Process.Start(DT.Rows[0]["CompuntDrugModCodeURL"].ToString().Trim());
            }
        }

        /// <summary>
        /// Both the main tab (0) and the compound tab (1) recompute the compound cost before
        /// focusing their first field; other tabs do nothing here.
        /// </summary>
        private void grpDrugTab_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (grpDrugTab.SelectedIndex == 0)
                {
                    GetCompoundDrugCost();
                    txtFormulaName.Focus();
                    txtFormulaName.Select();
                }
                else if (grpDrugTab.SelectedIndex == 1)
                {
                    GetCompoundDrugCost();
                    cmbCDDisUnit.Focus();
                    cmbCDDisUnit.Select();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "grpDrugTab_SelectedIndexChanged_1", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }
        /// <summary>
        /// Fills the form from a temporary drug record, then presents it as a new entry. The Add,
        /// Edit, Display and Save buttons are hidden, so only Save &amp; Exit and Cancel stay.
        /// ChkRdb is "0" while rdbDrugAdd is checked so its handler does not blank the loaded
        /// fields. ChkRdb is set back to "" afterwards so later add clicks behave normally.
        /// </summary>
        public void LoadDrugfromTempDrug(string drugid)
        {
            try
            {
                rdbDrugAdd.Checked = false;
                rdbDrugEdit.Enabled = true;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay, btnEdit }, true);
                btnDisplay.BackColor = Color.Empty;
                rdbDrugEdit.Checked = true;
                grpDrugTab.Visible = true;
                grpSearch.Visible = false;
                btnUpdateQtyOnHand.Enabled = false;
                grpDrugTab.SelectedIndex = 0;
                // Save & Exit is focused before the load and the formula name after it, so the
                // cursor ends in the name field.
                btnDISaveExit.Focus();
                GetDatafromTempDrug(drugid);
                txtFormulaName.Focus();
                txtFormulaName.Select();
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                dgvList.Visible = false;
                rdbDrugDisplay.Checked = false;
                ChkRdb = "0";
				rdbDrugAdd.Checked = true;
                btnAdd.Visible = false;
                btnEdit.Enabled = false;
                btnEdit.BackColor = Color.Empty ;
                btnDisplay.Enabled = false;
                btnDISave.Visible = false;
                btnEdit.Visible = false;
                btnDisplay.Visible = false;
                // Quantities are forced to "0" after the load, overriding whatever
                // GetDatafromTempDrug filled in.
                txtDICurrentQtyOnHand.Text = "0";
                txtDIMinQtyOnHand.Text = "0";
                ChkRdb = "";
                ClsGeneral.EnabledButton(new Button[] { btnEdit, btnDisplay }, false);
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "LoadDrugfromTempDrug", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }
        }

        /// <summary>
        /// Opens the drug in iDrugId in edit mode on the first tab, with the quantity update button
        /// enabled. flageduevent is held false for the whole load. The finally block sets it true
        /// again even if getData throws.
        /// </summary>
        private void loaddrug()
        {
            try
            {
                btnUpdateQtyOnHand.Enabled = true;
                flageduevent = false;
                rdbDrugAdd.Checked = false;
                rdbDrugEdit.Enabled = true;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new Button[] { btnAdd, btnDisplay,btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);
                btnDisplay.BackColor = Color.Empty;
                rdbDrugEdit.Checked = true;
                grpDrugTab.Visible = true;
                grpSearch.Visible = false;
                grpDrugTab.SelectedIndex = 0;
                grpButton.Visible = true;
                btnDISaveExit.Focus();
                getData(iDrugId);
                txtFormulaName.Focus();
                txtFormulaName.Select();
                btnDISave.Visible = true;
                btnDISaveExit.Visible = true;
                btnDICancel.Visible = true;
                dgvList.Visible = false;
                rdbDrugDisplay.Checked = false;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "loaddrug", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }finally
            {
                flageduevent = true;
            }
        }

        /// <summary>
        /// Builds a print document from the rows shown in dgvList, titled "Drug Master Report", and
        /// shows it in an 850 by 600 preview at 100% zoom through ClsGeneral.BackGroundPopup. The
        /// cursor changes to a wait cursor first. An empty grid shows a message instead of a
        /// preview.
        /// </summary>
        private void PrintData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (dgvList.Rows.Count != 0)
                {
                    System.Drawing.Printing.PrintDocument pdoc = new System.Drawing.Printing.PrintDocument();

                    ClsGeneral.DgvPrinting(dgvList, pdoc, "Drug Master Report", "", "");
                    PrintPreviewDialog pp = new PrintPreviewDialog();
                    pp.Document = pdoc;
                    pp.Width = 850;
                    pp.Height = 600;
                    pp.SetDesktopLocation(800, 80);
                    pp.PrintPreviewControl.Zoom = 1;
                    ClsGeneral.BackGroundPopup(pp);
                }
                else
                {
                    Validation.v.MsgBox("Invalid print data found..!!");
                }

            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "PrintData", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));

            }

        }
        /// <summary>
        /// Prints only when the list grid has rows; otherwise it reports no records and sends focus
        /// back to the search box.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvList.Rows.Count > 0)
                {
                    PrintData();
                }
                else
                {
                    Validation.v.MsgBox("No record found");
                    txtSearch.TextBox1.Focus();
                    txtSearch.TextBox1.Select();
                }
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "btnPrint_Click", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
        }

        /// <summary>
        /// Draws the next page of the grid. Setting HasMorePages makes the print document raise
        /// this event again for the following page. Leaving it false ends the job after this page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                bool more = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (more == true)
                    e.HasMorePages = true;
            }
            catch (Exception Ex)
            {
                Validation.v.MsgBox(Ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "printDocument1_PrintPage", Ex.Message, Ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, (GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName));
            }
        }
        /// <summary>
        /// Closes the form, which runs Drug_FormClosing as well.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Handles keyboard navigation and a few field helpers for a drug compound form. Tab, Shift+Tab and
 * Enter move focus along the ordered name list that ChangeControlEnter stores in CtrlNames, so
 * that list must be filled before any navigation code runs. Other shortcuts scroll the grid,
 * switch tabs, open a row-search popup or close the form. Navigation and the text-upper handler
 * share the Allctrls field as the result of the latest control lookup. Separate helpers derive a
 * retail price from the per-day cash prices and compute a compound ingredient's cost from the drug
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.PMP;

namespace GARLADOR
{
    public partial class DrugCompoundMaster : Form
    {
        // override processcmdkey function for handling the key 
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // i tracks the position in CtrlNames as the loops walk it, and prvctrl receives the
            // encoded result of findPreviouscontrolIndex.
            int i = 0;
            int prvctrl = 0;

            // 0x0100 and 0x0104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages. The second
            // one carries Alt combinations, so both must be accepted for the Alt shortcuts below
            // to reach this code.
            if ((msg.Msg == 0x0100) || (msg.Msg == 0x0104))
            {
                // Keys is a flags enum, so ToString lists the key first and then the modifier.
                // Every shortcut here is matched by comparing that exact text.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    // The loop finds the active control's position in CtrlNames. If the active
                    // control is not in the list, the loop ends and Shift+Tab is still consumed
                    // without moving focus.
                    foreach (string ctrlstr in CtrlNames)
                    {
                        if ((this.ActiveControl != null) && (ctrlstr.Equals(this.ActiveControl.Name)))
                        {
                            // The result is one less than the index of the nearest earlier
                            // visible, enabled entry. For example, from index 5 with entry 4
                            // usable it returns 3, and from index 1 with entry 0 usable it returns
                            // -1.
                            prvctrl = findPreviouscontrolIndex(i); // find Previous control if prvctrl == -1 then no previous control found;                        
                            // A value of -1 means entry 0 is the target. A value of -2 comes only
                            // from reaching the start of the list, so focus wraps to the last
                            // entry.
                            if (prvctrl == -1)
                            {
                                // No Previous control found then move on first control
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (prvctrl <= -2)
                            {
                                // No Previous control found then move on last control
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                // Previous control found, so set the focus to the respective control
                                SetFocus(CtrlNames[prvctrl]);
                            }
                            // Returning true marks the key as handled, so Windows does not run its
                            // own Tab-order focus change.
                            return true;
                        }
                        i++;
                    }
                    // Shift+Tab is consumed even when no listed control matched.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    // i counts only non-empty entries, because the increment sits inside the null
                    // check.
                    i = 0;
                    foreach (string nextctrl in CtrlNames)
                    {
                        // Empty slots in CtrlNames are skipped without advancing i.
                        if (!string.IsNullOrEmpty(nextctrl))
                        {
                            if ((this.ActiveControl != null) && (nextctrl.Equals(this.ActiveControl.Name)))
                            {
                                // The first two branches behave the same way. They differ only in
                                // which control's visibility selects them.
                                if (cmbCompoundType.Visible == true)
                                {
                                    // btnDisplay is the last name in the list, so Tab from it goes
                                    // back to the General tab and its first field instead of
                                    // wrapping by index.
                                    if (nextctrl == "btnDisplay")// Enter in BtnDisplay button       
                                    {
                                        grpDrugTab.SelectedTab = tabPage1; // Select First tab i.e General Tab
                                        txtFormulaName.Focus();
                                        txtFormulaName.SelectAll();
                                    }
                                    else
                                    {
                                        // At the last index, i - (Length - 1) evaluates to 0, so
                                        // the second argument is the first listed control.
                                        if (i == CtrlNames.Length - 1)
                                        {
                                            ClsGeneral.setctrlfocus(this.Controls.Find(nextctrl, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]); // jump to 1st control
                                        }
                                        else
                                        {
                                            // set focus to the next control                               
                                            SetFocus(CtrlNames[i]); //set focus to the next control .
                                        }
                                    }
                                    // Each branch returns as soon as the active control is found,
                                    // so later entries are never examined.
                                    return true;
                                }
                                else if (txtFormulaName.Visible == true)
                                {
                                    if (nextctrl == "btnDisplay")// Enter in BtnDisplay button       
                                    {
                                        grpDrugTab.SelectedTab = tabPage1; // Select First tab i.e General Tab
                                        txtFormulaName.Focus();
                                        txtFormulaName.SelectAll();
                                    }
                                    else
                                    {
                                        if (i == CtrlNames.Length - 1)
                                        {
                                            ClsGeneral.setctrlfocus(this.Controls.Find(nextctrl, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]); // jump to 1st control
                                        }
                                        else
                                        {
                                            // set focus to the next control                               
                                            SetFocus(CtrlNames[i]); //set focus to the next control .
                                        }
                                    }
                                    return true;
                                }
                                else
                                {
                                    // When neither cmbCompoundType nor txtFormulaName is visible,
                                    // Tab from btnDisplay goes to the inner text box of the search
                                    // control.
                                    if (nextctrl == "btnDisplay")// Enter in BtnDisplay button       
                                    {
                                        // Focus to txtsearch box if Btn Display has Focus .
                                        txtSearch.TextBox1.Focus();
                                    }
                                    else
                                    {
                                        if (i == CtrlNames.Length - 1)
                                        {
                                            ClsGeneral.setctrlfocus(this.Controls.Find(nextctrl, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]); // jump to 1st control
                                        }
                                        else
                                        {
                                            // set focus to the next control
                                            SetFocus(CtrlNames[i]);
                                        }
                                    }
                                    return true;
                                }
                            }
                            i++;
                        }
                    }
                    // Tab is always consumed here, even when the active control is not in
                    // CtrlNames.
                    return true;
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // The search popup opens only when the grid is visible and has rows. Otherwise
                    // Alt+F is swallowed and does nothing.
                    if ((dgvList.Rows.Count > 0) && dgvList.Visible)
                    {
                        // A new popup is created on every press and kept in the objSearchPopUp
                        // field.
                        objSearchPopUp = new SearchPopUp();

                        ClsGeneral.MDIFormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = dgvList.Rows.Count;

                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        // A Flag of "1" means the popup returned a serial number to look up. Any
                        // other value resets iDrugId to "0".
                        if (objSearchPopUp.Flag == "1")
                        {
                            // Every row is checked, not just the first match. Each row whose SNo
                            // cell text equals the popup's SNo sets iDrugId from its RecordId and
                            // calls loaddrug.
                            foreach (DataGridViewRow row in dgvList.Rows)
                            {
                                if (objSearchPopUp.SNo == row.Cells["SNo"].Value.ToString())
                                {
                                    iDrugId = row.Cells["RecordId"].Value.ToString();
                                    loaddrug();
                                }
                            }
                        }
                        else
                        {
                            iDrugId = "0";
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // PageUp scrolls the grid up by one row, not by a page. It stops at row 0,
                        // and the last two branches apply the same decrement.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= (dgvList.Rows.Count - 1))
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")//Page Down Key.
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        // At index 0 (or -1 when no row is displayed), adding 1 gives 1 (or 0). In
                        // the middle of the list it also steps down one row.
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= (dgvList.Rows.Count - 1))
                        {
                            // When the top row is already the last row, the index is pinned to
                            // Count - 1 instead of going past the end.
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "G, Alt")
                {
                    grpDrugTab.SelectedIndex = 0;
                    return true;
                }
                else if (keyData.ToString().Trim() == "P, Alt")
                {
                    grpDrugTab.SelectedIndex = 1;
                    return true;
                }
                else if (keyData.ToString().Trim() == "O, Alt")
                {
                    grpDrugTab.SelectedIndex = 2;
                    return true;
                }
                else if (keyData.ToString().Trim() == "I, Alt")
                {
                    grpDrugTab.SelectedIndex = 3;
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form and consumes the key.
                    Close();
                    return true;
                }
            }

            // Every key that no branch above matched, and every message other than a key-down,
            // gets the default processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        //function for finding the previous control 
        private int findPreviouscontrolIndex(int currentIndex)
        {            
            // Reaching the start of the list returns -2. The caller reads this as "no earlier
            // control" and wraps to the last entry.
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            // Allctrls is a shared field. This lookup overwrites whatever GetFocusOnNextControl
            // last stored there.
            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                // A TabPage entry is never a focus target. Stepping back across it moves its
                // parent TabControl one tab to the left (never below tab 0), and the search
                // continues further back.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    if (((TabControl)(((TabPage)Allctrls[0]).Parent)).SelectedIndex > 0)
                    {
                        ((TabControl)(((TabPage)Allctrls[0]).Parent)).SelectedIndex = ((TabControl)(((TabPage)Allctrls[0]).Parent)).SelectedIndex - 1;
                    }
                    // Recursion depth is bounded by currentIndex, because each call lowers the
                    // index by one until it reaches 0.
                    return (findPreviouscontrolIndex(currentIndex - 1));
                }

                // For example, when currentIndex is 50 and entry 49 is usable, this returns 48.
                return (currentIndex - 2);
            }
            else
            {
                // Hidden or disabled entries are skipped by recursing to the entry before them.
                return (findPreviouscontrolIndex(currentIndex - 1));
            }
        }

        //function for upper the text when any event raised on control 
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The type test compares exact runtime type names, so subclasses of these controls
                // are not uppercased. The NumGARLADORCtrl branch works on Allctrls[0], the control
                // from the latest lookup in findPreviouscontrolIndex or GetFocusOnNextControl, and
                // not on sender. After uppercasing, each branch puts the caret at the end of the
                // text so typing continues after the last character.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((TextBox)(sender)).Text = ((TextBox)(sender)).Text.ToUpper();
                    ((TextBox)(sender)).Select(((TextBox)(sender)).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)(sender)).Text = ((MaskedTextBox)(sender)).Text.ToUpper();
                    ((MaskedTextBox)(sender)).Select(((MaskedTextBox)(sender)).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Select(((GARLADOR.Controls.SearchCombo)(sender)).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)(Allctrls[0])).textBox1.Text.Length, 0);
                }
            }
            catch (Exception er)
            {
                // Errors are logged with the form and method names and then shown to the user. The
                // handler returns without rethrowing.
                Errorlog.WriteError("Drug", "obj_TextChanged", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(er.Message);
                return;
            }
        }

        //using the function for find out the next control for focus and set it .
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                // i mirrors the foreach position, and k is the index of the candidate target after
                // the current control.
                int i = 0;
                int k = 0;
                foreach (string ctl in CtrlNames)
                {
    
                    // Only the entry whose name equals CurrentCtrl is processed. When a hidden,
                    // disabled or tab-page entry is skipped, CurrentCtrl is reassigned so that a
                    // later iteration picks up the search from there.
                    if (ctl == CurrentCtrl)
                    {
                        // Enter in txtSNo with text in it leaves focus where it is.
                        if (ctl == "txtSNo") 
                        {
                            if(txtSNo.Text.Trim()!="")
                            { 
                                return;
                            }
                        }
                        // For example, Enter in txtCP30 (index 20) gives k = 21, which is txtCP60.
                        k = i + 1;

                        // There is no next entry after the last name, so focus stays put.
                        if (CtrlNames.Length <= k)
                        {
                            return;
                        }

                        Allctrls = this.Controls.Find(CtrlNames[k], true);
                        // If the next name matches no control, CurrentCtrl is left unchanged and i
                        // is not incremented. Later entries then normally no longer match, and
                        // focus does not move.
                        if (Allctrls.Length == 0)
                        {
                            continue;
                        }
                        // Any name whose first three letters are "tab" is treated as a TabPage,
                        // and the name must be at least three characters long. Showing that page
                        // selects it in its parent TabControl.
                        if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                        {
                            ((TabControl)(((TabPage)Allctrls[0]).Parent)).SelectedTab = ((TabPage)Allctrls[0]);
                            // The tab page becomes the new current name, and i is advanced here
                            // because continue skips the increment at the bottom. For example,
                            // Enter in txtPotUnitCode shows tabPage5, and the next iteration
                            // targets cmbCDDisUnit.
                            CurrentCtrl = this.Controls.Find(CtrlNames[k], true)[0].Name;
                            i++;
                            continue;
                        }

                        // The loop exits either by focusing a visible, enabled control that was
                        // found exactly once, or by breaking out to skip a hidden or disabled one.
                        while (true)
                        {
                            k = k + 1;
                            if (Allctrls[0].Visible)
                            {
                                if (Allctrls[0].Enabled)
                                {
                                    // setctrlfocus receives both the control that was left and the
                                    // target control.
                                    if (Allctrls.Length == 1)
                                    {
                                        ClsGeneral.setctrlfocus(this.Controls.Find(ctl, true)[0], Allctrls[0]);
                                        return;
                                    }
                                    continue;
                                }
                                else
                                {
                                    // A disabled target becomes the new current name, so the outer
                                    // loop moves on to try the entry after it.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                            else
                            {
                                // A hidden target is skipped in the same way as a disabled one.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    // The bottom increment keeps i equal to the foreach position for entries that
                    // were not skipped with continue.
                    i++;
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("Drug", "GetFocusOnNextControl", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(er.Message);
                return;
            }
        }

        //function use for press the enter key
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key is handled. Every other key passes through untouched.
                if (e.KeyCode == Keys.Return)
                {
                    // This check is separate from the if/else chain that follows. An
                    // AutoCompleteTextBox can therefore trigger a second GetFocusOnNextControl
                    // call, using either its parent's name or its own.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)(sender)).Parent.Name);
                    }
                    // For composite controls the list holds the outer control's name, so the
                    // parent name is passed instead of the inner text box's name.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // Enter moves on only while the combo's SetCtr part is hidden. While
                            // it is shown, Enter is left for the combo itself.
                            if (!((GARLADOR.Controls.SearchCombo)(((Control)sender).Parent)).SetCtr.Visible)
                            {
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        catch
                        {
                            // If reading SetCtr throws, focus moves on anyway.
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Plain controls are looked up in CtrlNames under their own names.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception er)
            {
                Errorlog.WriteError("Drug", "obj_KeyDown", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(er.Message);
                return;
            }
        }

        //function for filling an empty retail cash price from the 30/60/90/120 cash prices
        private void chkRetailPrice()
        {
            try
            {
                // A zero or empty retail price is filled from the first non-empty, non-zero entry
                // among txtCP30, txtCP60, txtCP90 and txtCP120, divided by its day count. For
                // example, an empty txtCP30 and a txtCP60 of 120 give 2.00. A txtCP30 of 45 gives
                // 1.50.
                if (txtRetailCashPrice.textBox1.Text == "" || Convert.ToDouble(txtRetailCashPrice.textBox1.Text) == Convert.ToDouble("0"))
                {
                    if (txtCP30.textBox1.Text != "" && Convert.ToDouble(txtCP30.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        // The decimal division is formatted with two places, so 10 / 30 becomes
                        // "0.33".
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP30.textBox1.Text) / Convert.ToDecimal(30)));
                    }
                    else if (txtCP60.textBox1.Text != "" && Convert.ToDouble(txtCP60.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP60.textBox1.Text) / Convert.ToDecimal(60)));
                    }
                    else if (txtCP90.textBox1.Text != "" && Convert.ToDouble(txtCP90.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP90.textBox1.Text) / Convert.ToDecimal(90)));
                    }
                    else if (txtCP120.textBox1.Text != "" && Convert.ToDouble(txtCP120.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", (Convert.ToDecimal(txtCP120.textBox1.Text) / Convert.ToDecimal(120)));
                    }
                }
            }
            catch { }
        }

        //function for search drug formula
        private void DrugSetting()
        {
            try
            {
                // The search control is set to look up compound formulas. HidenMember is a
                // comma-separated list of columns it is given to keep hidden.
                txtSearch.CtrlType = "compoundformula";
                txtSearch.HidenMember = "RecordID,NDC_ProductID,AWP,IsGeneric,SigInfo";
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //function use for set the event on custom contols
        private void ChangeControlEnter()
        {
            try
            {
                // All 89 slots are filled below, and the final btnDisplay assignment at index 88
                // has no increment. Adding a name means enlarging the array, or the assignment
                // throws IndexOutOfRangeException.
                CtrlNames = new string[89];
                int i = 0;
                // The order of this array is the order Tab, Shift+Tab and Enter follow through the
                // form, so reordering it changes navigation.
                CtrlNames[i] = "txtFormulaName"; i++;
                CtrlNames[i] = "txtSearchParentDrug"; i++;
                CtrlNames[i] = "txtDIProductID"; i++;
                CtrlNames[i] = "txtPackageSize"; i++;
                CtrlNames[i] = "cmbDIUnitOfMes"; i++;
                CtrlNames[i] = "DtpLotExpDate"; i++;
                CtrlNames[i] = "cmbDIDrugType"; i++;
                CtrlNames[i] = "cmbDIControlClass"; i++;
                CtrlNames[i] = "txtDILot"; i++;
                CtrlNames[i] = "txtmedicareNo"; i++;
                CtrlNames[i] = "txtMedicaidNo"; i++;
                CtrlNames[i] = "txtBarcode"; i++;
                CtrlNames[i] = "txtDIDrugAWP"; i++;
                CtrlNames[i] = "txtAcquisitionCost"; i++;
                CtrlNames[i] = "txtUPC"; i++;
                CtrlNames[i] = "txtDirectPrice"; i++;
                CtrlNames[i] = "txtDIFedMacPrice"; i++;
                CtrlNames[i] = "txtItemNo1"; i++;
                CtrlNames[i] = "txtPriceCode"; i++;
                CtrlNames[i] = "txtRetailCashPrice"; i++;
                CtrlNames[i] = "txtCP30"; i++;
                CtrlNames[i] = "txtCP60"; i++;
                CtrlNames[i] = "txtCP90"; i++;
                CtrlNames[i] = "txtCP120"; i++;
                CtrlNames[i] = "txtDICurrentQtyOnHand"; i++;
                CtrlNames[i] = "btnUpdateQtyOnHand"; i++;
                CtrlNames[i] = "cmbDIBrandDrug"; i++;
                CtrlNames[i] = "cmbDrugSupply"; i++;
                CtrlNames[i] = "txtDIMinQtyOnHand"; i++;
                CtrlNames[i] = "txtDrugMaxQty"; i++;
                CtrlNames[i] = "cmbCompoundDrug"; i++;
                CtrlNames[i] = "cmbDi340BDrug"; i++;
                CtrlNames[i] = "cmbDIActiveDrug"; i++;
                CtrlNames[i] = "txtDINyDvsCode"; i++;
                CtrlNames[i] = "txtSiginfo"; i++;
                CtrlNames[i] = "cmbFSAType"; i++;
                CtrlNames[i] = "txtTherapeuticClass"; i++;
                CtrlNames[i] = "txtRemark"; i++;
                CtrlNames[i] = "txtSideEffect"; i++;
                CtrlNames[i] = "txtColor"; i++;
                CtrlNames[i] = "txtBackColor"; i++;
                CtrlNames[i] = "txtShape"; i++;
                CtrlNames[i] = "txtImprint"; i++;
                CtrlNames[i] = "txtBackID"; i++;
                CtrlNames[i] = "txtdrugstrength"; i++;
                CtrlNames[i] = "txtDrugDosageForm"; i++;
                CtrlNames[i] = "txtDrugRoute"; i++;
                CtrlNames[i] = "txtPotUnitCode"; i++;
                // tabPage5 is a tab-page marker, not a focus target. Passing it during navigation
                // switches the visible tab before moving on to the compound fields.
                CtrlNames[i] = "tabPage5"; i++;

                CtrlNames[i] = "cmbCDDisUnit"; i++;
                CtrlNames[i] = "cmbCDDosDecCode"; i++;
                CtrlNames[i] = "cmbCDRAdmin"; i++;
                CtrlNames[i] = "cmbCompoundType"; i++;
                CtrlNames[i] = "txtAbbreIngredient"; i++;
                // The loop runs once, with j = 1. The suffixed names therefore end in "1", and the
                // lot number and lot expiry entries have no suffix.
                for (int j = 1; j <= 1; j++)
                {
                    CtrlNames[i] = "txtCDDNamePId" + j; i++;
                    CtrlNames[i] = "txtQuantity" + j; i++;
                    CtrlNames[i] = "txtCost" + j; i++;
                    CtrlNames[i] = "txtAcqCost" + j; i++;
                    CtrlNames[i] = "txtCompoundLotNo"; i++;
                    CtrlNames[i] = "DtpCompoundLotExpDate"; i++;
                    CtrlNames[i] = "cmbCDBCost" + j; i++;
                    CtrlNames[i] = "txtModifierCode" + j; i++;
                }
                CtrlNames[i] = "btnCmdAdd"; i++;
                CtrlNames[i] = "btnCmdDelete"; i++;
                CtrlNames[i] = "btnCDClear"; i++;
                CtrlNames[i] = "btnDISaveExit"; i++;
                CtrlNames[i] = "btnDISave"; i++;
                CtrlNames[i] = "btnExportcompound"; i++;
                CtrlNames[i] = "btnPrintCompoundInfo"; i++;
                CtrlNames[i] = "btnDrugPriceHistory"; i++;
                CtrlNames[i] = "btnUpdateFromOLDB"; i++;
                CtrlNames[i] = "btnDICancel"; i++;
                CtrlNames[i] = "txtSearch"; i++;
                CtrlNames[i] = "cmbSDrugType"; i++;
                CtrlNames[i] = "cmbSGeneric"; i++;
                CtrlNames[i] = "cmbSStatus"; i++;
                CtrlNames[i] = "btnSearch"; i++;
                CtrlNames[i] = "btnDisplayAll"; i++;
                CtrlNames[i] = "btnClose"; i++;
                CtrlNames[i] = "btnSelectAll"; i++;
                CtrlNames[i] = "btnUnselectAll"; i++;
                CtrlNames[i] = "btnExport"; i++;
                CtrlNames[i] = "btnUpdateDrugFromOnline"; i++;
                CtrlNames[i] = "btnActive"; i++;
                CtrlNames[i] = "btnInactive"; i++;
                CtrlNames[i] = "txtSNo"; i++;
                CtrlNames[i] = "btnAdd"; i++;
                CtrlNames[i] = "btnEdit"; i++;
                // btnDisplay must stay last, because ProcessCmdKey gives Tab from it special
                // handling instead of wrapping by index.
                CtrlNames[i] = "btnDisplay";
                ChangeControlonEnter();
            }
            catch (Exception er)
            {
                Validation.v.MsgBox(er.Message);
                Errorlog.WriteError("GARLADOR.Drug", "ChangeControlEnter", er.Message, er, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            // This assignment sits after the try/catch, so it runs even if building the list
            // failed.
            ClsGeneral.MandatioryCtlName = "txtDIDrugDesc,txtDIProductID,txtPackageSize,cmbDIDrugType,cmbDIUnitOfMes,cmbDIControlClass,txtDIDrugAWP";
        }

        /// <summary>
        /// Computes the cost and acquisition cost of compound ingredient i from that drug's AWP,
        /// package size and acquisition cost, scaled by the quantity in txtQuantity1.
        /// </summary>
        private void costcalculate(int i)
        {
            // Find total Cost ,quantity,defaultpackage size.
            try
            {
                decimal qty = 0;
                long drugcnt = 0;
                // The ingredient's drug record id is held in the search combo's Tag. A missing
                // combo or a null Tag throws, and the empty catch swallows the exception.
                string sid = ((GARLADOR.Controls.SearchCombo)(this.Controls.Find("txtCDDNamePId" + i.ToString(), true))[0]).Tag.ToString();

                if (sid != "")
                {
                    System.Data.DataTable dt = new DataTable();
                    // Hyphens are removed and single quotes doubled in the id before it is
                    // concatenated into the query. A null acquisition cost comes back as '0'.
                    dt = GARLADOR.BLL.DB.GetData("select drug_awp,pkg_Size,isnull(Acquisition_Cost,'0') as 'Acquisition_Cost' from rx_drug where recordid = '" + sid.Replace("-", "").Replace("'", "''") + "'");
                    if (dt.Rows.Count > 0)
                    {
                        decimal sValue = Convert.ToDecimal(dt.Rows[0]["drug_awp"].ToString());
                        decimal sValue2 = Convert.ToDecimal(dt.Rows[0]["Acquisition_Cost"].ToString());
                        decimal f_pkg = 0;

                        // Quantity is always read from txtQuantity1, whatever i is. Blank or
                        // non-numeric text leaves it at 0.
                        if (txtQuantity1.Text.Trim() != "" && ClsGeneral.IsNumeric(txtQuantity1.Text.Trim()))
                        {
                            qty = Convert.ToDecimal(txtQuantity1.Text.Trim());
                        }

                        // An empty or non-numeric package size leaves f_pkg at 0. The division
                        // below then throws DivideByZeroException when qty is non-zero, and the
                        // catch leaves every field unchanged.
                        if (dt.Rows[0]["pkg_Size"].ToString().Trim() != "" && ClsGeneral.IsNumeric(dt.Rows[0]["pkg_Size"].ToString().Trim()))
                        {
                            f_pkg = Convert.ToDecimal(dt.Rows[0]["pkg_Size"].ToString().Trim());
                        }
                        else
                        {
                            f_pkg = 0;
                        }

                        if (qty != 0)
                        {
                            // Cost is price per unit times quantity. For example, AWP 120 with
                            // package 60 and quantity 30 gives 60. The "#.##" format drops
                            // trailing zeros, so 60 shows as "60", 12.5 as "12.5" and 0 as an
                            // empty string.
                            sValue = sValue / f_pkg * qty;
                            sValue2 = sValue2 / f_pkg * qty;
                            ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i.ToString(), true)[0])).textBox1.Text = sValue.ToString("#.##");
                            txtAcqCost1.textBox1.Text = sValue2.ToString("#.##");
                        }
                        // A decimal parsed from "2.000" keeps three places, so the quantity is
                        // rewritten as "2.00". A quantity typed as "2" stays "2".
                        txtQuantity1.Text = qty.ToString().Replace(".000", ".00");
                    }
                }
                else
                {
                    // With no drug selected, quantity and acquisition cost are reset, and the cost
                    // control gets two decimal places.
                    txtQuantity1.Text = "0";
                    ((GARLADOR.Controls.NumGARLADORCtrl)(this.Controls.Find("txtCost" + i.ToString(), true)[0])).SetDecimalPoint(2, drugcnt);
                    txtAcqCost1.textBox1.Text = "0.00";
                }
            }
            catch
            { }
        }

        //function to set max length of the package size to 50
        private void setMaxLengthOfControls()
        {
            txtPackageSize.textBox1.MaxLength = 50;
        }



    }
}

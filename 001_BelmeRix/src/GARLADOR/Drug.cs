/*
 * Drives a drug maintenance form's permission gating, numeric field setup and keyboard navigation.
 * CheckRights and CheckUserRights read the logged-in user's rights and disable either single
 * buttons or the whole form. ChangeControlonEnter walks the ordered CtrlNames list and wires
 * Return, highlight and upper-case handling onto each control. It also turns off TabStop, so
 * ProcessCmdKey can drive Tab and Shift+Tab through that same list via SetFocus,
 * GetFocusOnNextControl and findPreviouscontrolIndex. These methods share the Allctrls field as
 * scratch space for Controls.Find results. chkRetailPrice fills an empty retail price from the
 * first nonzero 30/60/90/120 pack price.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR.Reports;
using GARLADOR.ClaimProcess;
using System.IO.Compression;
using Newtonsoft.Json;

namespace GARLADOR
{
    public partial class Drug : Form
    {
       /// <summary>
       /// Gets one row per group module of the 'Drug' module in application 'WinRx' for the current
       /// user. Each row is matched by name against a fixed set of module names. A matched row
       /// whose FullAccess is not "1" disables the button or buttons for that module. The method
       /// only ever disables, so a button with no matching row keeps its state. Any exception is
       /// swallowed, which leaves every button as it was.
       /// </summary>
       private void CheckRights()
        {
            try
            {
                // Apostrophes in the user id are doubled so the value stays inside its quoted SQL
                // literal.
                DataTable dt = DB.GetData("select ur.FullAccess,ur.ReadOnly,am.GroupModule from userrights ur left outer join RX_ApplicationModule am on am.RecordId=ur.AppId where ur.UserId = '" + Convert.ToString(GlobalData.GlobalVariables.LoggedInUserID).Replace("'", "''") + "' and am.ApplicationId = 'WinRx' and ModuleName = 'Drug'");
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Both sides are lower-cased, so the module names stored in the database
                        // may use any casing. The continue after each match skips the remaining
                        // comparisons for that row.
                        if (dr["GroupModule"].ToString().ToLower() == "Save Drug".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                // One module right governs both save buttons, the save-and-exit
                                // one and the plain save.
                                btnDISaveExit.Enabled = false;
                                btnDISave.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Copy from Drug".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnCopyFromDrug.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Update QOH".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnUpdateQtyOnHand.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Update from Online DB".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnUpdateFromOLDB.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Add Drug Image".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnBrowseImg.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Remove Drug Image".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnRemoveImg.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Add Brand/Generic".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnSaveBrandDrug.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Remove Brand/Generic".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnRemove.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Reset AutoLink".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                // The "Reset AutoLink" module right governs button2.
                                button2.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Print Edu Message".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnPrintEdu.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Add Compound".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnCmdAdd.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Remove Compound".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnCmdDelete.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Clear Compound".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnCDClear.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Print Compound".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnPrintCompoundInfo.Enabled = false;
                            }
                            continue;
                        }

                        if (dr["GroupModule"].ToString().ToLower() == "Display Drug".ToLower())
                        {
                            if (dr["FullAccess"].ToString() != "1")
                            {
                                btnDisplay.Enabled = false;
                            }
                            continue;
                        }
                    }
                }
            }
            catch
            {
                 
            }
        }
        /// <summary>
        /// Configures the numeric price inputs. Each price field gets SetDecimalPoint(2, 999999),
        /// has IsValidateFired set, and has its inner text box sized to 79 by 20. The cost pair
        /// below uses a limit of 99999, a 50 by 22 box and a starting text of "0.00". Any lookup or
        /// cast failure shows the message and is written to the error log.
        /// </summary>
        private void Numtxtproperty()
        {
            try
            {
                txtDIDrugAWP.SetDecimalPoint(2, 999999);                
                txtDIDrugAWP.IsValidateFired = true;
                txtDIDrugAWP.textBox1.Width = 79;
                txtDIDrugAWP.textBox1.Height = 20;

                txtDirectPrice.SetDecimalPoint(2, 999999);                
                txtDirectPrice.IsValidateFired = true;
                txtDirectPrice.textBox1.Width = 79;
                txtDirectPrice.textBox1.Height = 20;

                txtPriceCode.SetDecimalPoint(2, 999999);                
                txtPriceCode.IsValidateFired = true;
                txtPriceCode.textBox1.Width = 79;
                txtPriceCode.textBox1.Height = 20;

                txtAcquisitionCost.SetDecimalPoint(2, 999999);                
                txtAcquisitionCost.IsValidateFired = true;
                txtAcquisitionCost.textBox1.Width = 79;
                txtAcquisitionCost.textBox1.Height = 20;

                txtDIFedMacPrice.SetDecimalPoint(2, 999999);                
                txtDIFedMacPrice.IsValidateFired = true;
                txtDIFedMacPrice.textBox1.Width = 79;
                txtDIFedMacPrice.textBox1.Height = 20;

                txtWACPrice.SetDecimalPoint(2, 999999);                
                txtWACPrice.IsValidateFired = true;
                txtWACPrice.textBox1.Width = 79;
                txtWACPrice.textBox1.Height = 20;

                // The five retail and pack price fields get their decimal settings here and their
                // validation and size settings in the blocks below.
                txtRetailCashPrice.SetDecimalPoint(2, 999999);
                txtCP30.SetDecimalPoint(2, 999999);
                txtCP60.SetDecimalPoint(2, 999999);
                txtCP90.SetDecimalPoint(2, 999999);
                txtCP120.SetDecimalPoint(2, 999999);

                txtRetailCashPrice.IsValidateFired = true;
                txtRetailCashPrice.textBox1.Width = 79;
                txtRetailCashPrice.textBox1.Height = 20;

                txtCP30.IsValidateFired = true;
                txtCP30.textBox1.Width = 79;
                txtCP30.textBox1.Height = 20;

                txtCP60.IsValidateFired = true;
                txtCP60.textBox1.Width = 79;
                txtCP60.textBox1.Height = 20;

                txtCP90.IsValidateFired = true;
                txtCP90.textBox1.Width = 79;
                txtCP90.textBox1.Height = 20;

                txtCP120.IsValidateFired = true;
                txtCP120.textBox1.Width = 79;
                txtCP120.textBox1.Height = 20;                

                // The loop bound is 1, so this runs once and configures only txtCost1 and
                // txtAcqCost1. Controls.Find searches nested containers, and indexing [0] throws
                // if no control has the name, which sends control to the catch.
                for (int i = 1; i <= 1; i++)
                {
                    ((NumGARLADORCtrl)Controls.Find("txtCost" + i, true)[0]).SetDecimalPoint(2, 99999);
                    
                    ((NumGARLADORCtrl)Controls.Find("txtCost" + i, true)[0]).IsValidateFired = true;
                    ((NumGARLADORCtrl)Controls.Find("txtCost" + i, true)[0]).textBox1.Width = 50;
                    ((NumGARLADORCtrl)Controls.Find("txtCOst" + i, true)[0]).textBox1.Height = 22;
                    ((NumGARLADORCtrl)Controls.Find("txtCOst" + i, true)[0]).textBox1.Text = "0.00";
                
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).SetDecimalPoint(2, 99999);
                    
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).IsValidateFired = true;
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).textBox1.Width = 50;
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).textBox1.Height = 22;
                    ((NumGARLADORCtrl)Controls.Find("txtAcqCost" + i, true)[0]).textBox1.Text = "0.00";
                }
            }
            catch (Exception ex)
            {
               Validation.v.MsgBox(ex.Message);
               Errorlog.WriteError("GARLADOR.Drug", "Numtxtproperty", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Stores the rights string for AppID in the Flag field. Any value other than "FullAccess"
        /// or "ReadOnly" refuses access and returns false, optionally with a message. Read-only
        /// users get true but a disabled form. An exception also returns false after it is shown
        /// and logged.
        /// </summary>
        private Boolean CheckUserRights(string AppID, bool showmsg)
        {
            try
            {
                Flag = ClsGeneral.GetUserRights(AppID);

                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    if (showmsg)
                    {
                        Validation.v.MsgBox("You are not authorised to open the form..!!. \r\nPlease contact your administrator");
                    }

                    return false;

                }
                else
                {
                    if (Flag == "ReadOnly")
                    {
                        // Disabling the form disables every child control, so a read-only user can
                        // view the data but cannot edit it or press any button.
                        this.Enabled = false;
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.Drug", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }
        
        /// <summary>
        /// Call this once, because each call adds another subscription and Return would then be
        /// handled twice. Each name in CtrlNames is looked up, and its handlers are chosen by the
        /// control's exact runtime type name, so subclasses of the listed types are not matched.
        /// TabStop is turned off on the wired controls so the standard Windows tab order cannot
        /// compete with the order in ProcessCmdKey. For the composite SearchCombo and
        /// NumGARLADORCtrl, the handlers go on the inner text box.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string str in CtrlNames)
                {
                    if(str!=null) Allctrls = Controls.Find(str, true);
                    if (Allctrls.Length == 0) continue;
                    // Buttons and tab pages get no handlers here. SetFocus still reaches them by
                    // simulating Return on them.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn") continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab") continue;                  
                    if (Allctrls.Length == 1)
                    {
                        // Only plain TextBox, ComboBox and MaskedTextBox get the Enter/Leave
                        // back-colour highlight. The other types get just the Return handler.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                             
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Looks up the control again by the sender's name and applies the current-control back
        /// colour through ClsGeneral. The matching Leave handler below restores it.
        /// </summary>
        private void obj_KeyDown_Enter(Object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        private void obj_KeyDown_Leave(Object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
       
        /// <summary>
        /// Each branch simulates Return on the named control, or on the inner text box for a
        /// composite, rather than focusing it. The result is that obj_KeyDown and
        /// GetFocusOnNextControl move focus to the first usable control after str. If the type
        /// matches no branch, nothing happens. If the name is not found, Allctrls[0] throws and the
        /// catch shows the message.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Handles key-down messages, 0x100 (WM_KEYDOWN) and 0x104 (WM_SYSKEYDOWN, sent when Alt is
        /// held). Keys are told apart by the flag-enum text of keyData, such as "Tab, Shift" or "F,
        /// Alt". Returning true consumes the key. Other keys and messages go to the base class.
        /// </summary>
        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Int32 i = 0;
            Int32 index = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Shift+Tab finds the active control's index i in CtrlNames and asks
                // findPreviouscontrolIndex. A result of -1 focuses the first entry. A result of
                // zero or more goes to SetFocus, which lands one entry later. Any lower result
                // wraps to the last entry. For example, with the active control at 5 and entry 4
                // usable, the result is 3, and SetFocus(CtrlNames[3]) lands on 4. If the active
                // control is not in the list, the key is consumed and focus stays.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                   
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (ActiveControl!=null && str.Equals(ActiveControl.Name))
                        {
                            index = findPreviouscontrolIndex(i);
                            if (index == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (index > -2)
                            {
                                SetFocus(CtrlNames[index]);
                            }
                            else
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }                                      
                            return true;
                        }
                        i += 1;
                    }
                    return true;

                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string str1 in CtrlNames)
                    {
                        // Null and empty entries in CtrlNames are skipped in the forward walk.
                        if (str1 == null) continue;
                        if (str1 == "") continue;
                        if (ActiveControl != null && str1.Equals(ActiveControl.Name))
                        {
                            // Tab from btnDisplay is special-cased. If the compound type combo or
                            // the description box is visible, it opens the Drug Info tab and
                            // selects the description text. Otherwise it returns to the search
                            // box.
                            if (cmbCompoundType.Visible)
                            {
                                if (str1 == "btnDisplay")
                                {
                                    grpDrugTab.SelectedTab = tabDrugInfo;
                                    txtDIDrugDesc.Focus();
                                    txtDIDrugDesc.SelectAll();
                                    return true;
                                }

                            }
                            else if (txtDIDrugDesc.Visible)
                            {
                               
                                if (str1 == "btnDisplay")
                                {
                                    grpDrugTab.SelectedTab = tabDrugInfo;
                                    txtDIDrugDesc.Focus();
                                    txtDIDrugDesc.SelectAll();
                                    return true;
                                }
                               
                            }
                            else
                            {
                                if (str1 == "btnDisplay")
                                {
                                    txtSearch.TextBox1.Focus();
                                    return true;
                                }                                
                            }

                            // At the last entry the forward walk wraps around. i - (Length - 1) is
                            // always 0 here; with 40 entries, i = 39 gives index 0.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(str1, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Passing the current entry's own name makes SetFocus simulate
                                // Return on it, so GetFocusOnNextControl moves on to the next
                                // visible and enabled entry.
                                SetFocus(CtrlNames[i]);                              
                                return true;
                            }

                        }
                        i = i + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    if (dgvList.Rows.Count > 0 && dgvList.Visible)
                    {
                        objSearchPopUp = new SearchPopUp();

                        ClsGeneral.MDIFormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = dgvList.Rows.Count;

                        ClsGeneral.BackGroundPopup(objSearchPopUp);

                        if (objSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in dgvList.Rows)
                            {
                                if (objSearchPopUp.SNo == dr.Cells["SNo"].Value.ToString())
                                {
                                    // The loop does not break, so if several rows share an SNo,
                                    // each one is loaded and the last one stays on screen.
                                    iDrugId = dr.Cells["RecordId"].Value.ToString();
                                    loaddrug();
                                }
                            }
                        }
                        else
                        {
                            iDrugId = "0";
                            txtGenericBrand.TextBox1.Focus();
                            txtGenericBrand.TextBox1.Select();
                        }
                    }

                    if (dgvBrandGenDrug.Rows.Count > 0 && dgvBrandGenDrug.Visible)
                    {
                        GetBrandGenericRemove();
                    }

                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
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
                else if (keyData.ToString().Trim() == "Next")
                {
                    // PageDown scrolls dgvList down by one row. Once the top row reaches the last
                    // index, it is held there.
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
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
                    this.Close();

                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks CtrlNames backwards from currentIndex, recursing past hidden or disabled entries.
        /// It returns one less than the index of the nearest usable previous entry, because
        /// SetFocus lands one entry after the index it is given. Reaching index 0 gives -2, which
        /// the caller treats as "wrap to the last entry". For example, if entry 5 is hidden and
        /// entry 4 is usable, a call with 6 recurses with 5 and returns 3.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;  //if previous control not found, then return focus to first visible control
            }
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A usable tab page entry moves its TabControl back one tab, if it is not
                    // already on the first, and the search continues before that entry.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }

                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }

                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }
        /// <summary>
        /// Upper-cases the sender's text and moves the caret to the end, so typing continues after
        /// the last character instead of jumping to the start. Errors are logged and shown.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)//event handler for change event at design time 
        {
            try
            {
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {                    
                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select(((TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select(((MaskedTextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "obj_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next entry that is visible and enabled.
        /// If the next entry is hidden or disabled, its name becomes CurrentCtrl and the loop goes
        /// on. Because that entry is the next item of the outer loop, it matches at once, and the
        /// search moves past it. For example, with entries A, B (hidden) and C, Return on A sets
        /// CurrentCtrl to B, and the next pass focuses C. At the end of the list it returns without
        /// moving focus.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, ctrlIndex = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {

                        // Return in txtSNo1 leaves focus where it is while the box holds text.
                        if (str == "txtSNo1")
                        {
                            if (txtSNo1.Text.Trim() != "")
                            {
                                return;
                            }
                        }

                        ctrlIndex = (i + 1);
                        if (CtrlNames.Length <= ctrlIndex) return;
                        Allctrls = Controls.Find(CtrlNames[ctrlIndex], true);
                        if (Allctrls.Length == 0) continue;
                        // A tab page entry is not focused. Its page is selected, and the search
                        // continues from it so the first control on that page can be reached.
                        if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedTab = (TabPage)Allctrls[0];
                            CurrentCtrl = Controls.Find(CtrlNames[ctrlIndex], true)[0].Name;
                            i += 1;
                            continue;
                        }
                        while (true)
                        {
                            ctrlIndex += 1;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "GetFocusOnNextControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Only Return moves focus. Other keys are left to the control. Inner text boxes of
        /// NumGARLADORCtrl and SearchCombo are looked up by their parent's name, because CtrlNames
        /// holds the composite control names.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return) return;
                // For an AutoCompleteTextBox the parent's name is the one looked up in CtrlNames.
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                }
                if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    try
                    {
                        // While the combo's SetCtr control is visible, Return stays with the combo
                        // and focus does not move. If that check throws, focus moves on anyway.
                        if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    catch
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                }
                else
                {
                    GetFocusOnNextControl(((Control)sender).Name);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Drug", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Runs only when the retail cash price is empty or zero. It takes the first of the 30, 60,
        /// 90 and 120 pack prices that is nonzero, divides it by its count, and formats the result
        /// to two decimals. For example, with CP30 empty and CP60 at 45.00, it writes 45 / 60 =
        /// "0.75". Text that does not parse throws inside the try, the exception is swallowed, and
        /// the retail price is left unchanged.
        /// </summary>
        private void chkRetailPrice()
        {
            try
            {
                if (txtRetailCashPrice.textBox1.Text == "" || Convert.ToDouble(txtRetailCashPrice.textBox1.Text) == Convert.ToDouble("0"))
                {
                    if (txtCP30.textBox1.Text != "" && Convert.ToDouble(txtCP30.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtCP30.textBox1.Text) / Convert.ToDecimal(30));
                    }
                    else if (txtCP60.textBox1.Text != "" && Convert.ToDouble(txtCP60.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtCP60.textBox1.Text) / Convert.ToDecimal(60));
                    }
                    else if (txtCP90.textBox1.Text != "" && Convert.ToDouble(txtCP90.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtCP90.textBox1.Text) / Convert.ToDecimal(90));
                    }
                    else if (txtCP120.textBox1.Text != "" && Convert.ToDouble(txtCP120.textBox1.Text) != Convert.ToDouble("0"))
                    {
                        txtRetailCashPrice.textBox1.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtCP120.textBox1.Text) / Convert.ToDecimal(120));
                    }
                }
            }
            catch 
            {
            }
        }
    }
}

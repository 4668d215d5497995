/*
 * Keyboard navigation for the settings form: Enter, Tab and Shift+Tab step through an ordered list
 * of control names held in CtrlNames, while a set of KeyPress handlers hard-codes Enter jumps
 * between specific fields, tab pages and the save buttons. Each EnterControl* method assigns the
 * list for one group of settings and then calls ChangeControlonEnter, which turns off TabStop and
 * hooks obj_KeyDown and highlight handlers onto each named control. The list must be assigned
 * before that call, and a later assignment replaces it for all navigation. Enter reaches
 * obj_KeyDown, which hands the control's name to GetFocusOnNextControl to focus the next visible,
 * enabled entry through setctrlfocus. ProcessCmdKey reuses that path for Tab and uses
 * findPreviouscontrolIndex for Shift+Tab, and Allctrls is a shared scratch field overwritten by
 * every lookup.
 */
using System;
using System.Data;
using System.Linq;
using System.Media;
using System.Resources;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalE = GlobalData;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class Miscellaneous : Form
    {
        #region Control Ability On Enter
        /// <summary>
        /// Enter goes to the VFI host field only when the combo reads exactly "Yes". Any other
        /// text, including an empty combo, switches to the delivery device tab and skips the host,
        /// user name and password fields.
        /// </summary>
        private void cmbVFISetting_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbVFISetting.Text == "Yes")
            {
                if (e.KeyChar == '\r')
                {
                    txtVFIHost.Focus();
                    txtVFIHost.Select();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    tabControl1.SelectedTab = tabDeliveryDevice;
                    cmbIsDeliveryEsign.Focus();
                    cmbIsDeliveryEsign.Select();
                }
            }
        }

        /// <summary>
        /// Enter moves from the VFI host to the user name. The chain continues to the password,
        /// whose handler jumps to the delivery device tab.
        /// </summary>
        private void txtVFIHost_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtVFIUserName.Focus();
                txtVFIUserName.Select();
            }
        }

        private void txtVFIUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtVFIPassword.Focus();
                txtVFIPassword.Select();
            }
        }

        /// <summary>
        /// Only the exact text "No" sends Enter straight to btnSave. Anything else, including an
        /// empty combo, continues into the device A import path.
        /// </summary>
        private void cmbIsDeliveryEsign_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (cmbIsDeliveryEsign.Text != "No")
            {
                if (e.KeyChar == '\r')
                {
                    txtImportPath.Focus();
                    txtImportPath.Select();
                }
            }
            else
            {
                if (e.KeyChar == '\r')
                {
                    btnSave.Focus();
                    btnSave.Select();
                }
            }
        }

        /// <summary>
        /// Part of a fixed Enter chain through the import and export paths of devices A to D,
        /// ending at btnSave, then btnSaveExit, then btnClear. The chain skips the device type
        /// combos that CtrlNames includes.
        /// </summary>
        private void txtImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtEsignExportPath.Focus();
                txtEsignExportPath.Select();
            }
        }

        private void txtEsignExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceBImportPath.Focus();
                txtDeviceBImportPath.Select();
            }
        }

        private void txtDeviceBImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceBExportPath.Focus();
                txtDeviceBExportPath.Select();
            }
        }

        private void txtDeviceBExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceCImportPath.Focus();
                txtDeviceCImportPath.Select();
            }
        }

        private void txtDeviceCImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceCExportPath.Focus();
                txtDeviceCExportPath.Select();
            }
        }

        private void txtDeviceCExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceDImportPath.Focus();
                txtDeviceDImportPath.Select();
            }
        }

        private void txtDeviceDImportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtDeviceDExportPath.Focus();
                txtDeviceDExportPath.Select();
            }
        }

        /// <summary>
        /// This is the last path field in the chain, so Enter goes to btnSave instead of another
        /// device.
        /// </summary>
        private void txtDeviceDExportPath_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSave.Focus();
                btnSave.Select();
            }
        }

        /// <summary>
        /// Enter on btnSave moves focus on to btnSaveExit, and Enter there moves on to btnClear.
        /// </summary>
        private void btnSave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnSaveExit.Focus();
                btnSaveExit.Select();
            }
        }

        private void btnSaveExit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnClear.Focus();
                btnClear.Select();
            }
        }

        #region Control Full Ability Code

        /// <summary>
        /// Wires the controls named in CtrlNames for keyboard navigation. Each name is looked up
        /// recursively through all child containers. Names starting with "btn" or "tab" in any case
        /// are skipped here but stay in the list as focus targets, and a name is wired only when
        /// exactly one control matches. A name that matches nothing, or is shorter than three
        /// characters, throws on indexing or Substring; the catch then shows and logs the message,
        /// and the remaining names stay unwired. Handlers are added with +=, so wiring the same
        /// name twice makes obj_KeyDown run twice per key.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string CtrlName in CtrlNames)
                {
                    Allctrls = this.Controls.Find(CtrlName, true);
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    if (Allctrls.Length == 1)
                    {
                        // Types are matched by exact runtime type name, so a subclass of any of
                        // these controls falls through to the empty else branch and gets no
                        // handlers.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is turned off; Tab moves for these controls are handled by
                            // ProcessCmdKey against CtrlNames.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            // Only unmasked text boxes are forced to upper case. A PasswordChar of
                            // '\0' means no mask, so password fields keep the case the user types.
                            if (((TextBox)Allctrls[0]).PasswordChar.ToString() == "\0") ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            // Enter and Leave call ClsGeneral's colour helpers on focus gain and
                            // loss. Only TextBox, ComboBox and MaskedTextBox controls get these
                            // two handlers.
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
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
                            // DateTimePicker, CheckBox and Date controls get only the Return
                            // handler and lose TabStop, with no casing change or highlight.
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
                            ((Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception exs)
            {
                Validation.v.MsgBox(exs.Message);
                Errorlog.WriteError("Miscellaneous", "ChangeControlonEnter", exs.Message, exs, GlobalE.GlobalVariables.IsTesting, GlobalE.GlobalVariables.PharmacyName, GlobalE.GlobalVariables.ApplicationFolderName + " -  " + GlobalE.GlobalVariables.ApplicationVersion + " -  " + GlobalE.GlobalVariables.ComputerName);
            }
        }
        #endregion

        /// <summary>
        /// Looks the control up again by the sender's name and passes the first match to the
        /// highlight helper. If the name finds nothing, no colour change is made. This also
        /// overwrites the shared Allctrls field.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl((Control)Allctrls[0]);
        }
        /// <summary>
        /// Restores the colour when focus leaves, using the same by-name lookup.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus to the entry after str in CtrlNames, not to str itself. For every handled
        /// type it simulates a Return key on that control, so obj_KeyDown and GetFocusOnNextControl
        /// pick the next visible, enabled name. ProcessCmdKey relies on this one-step offset. A
        /// control type not listed here causes no focus change.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                // Names starting with "btn" or "tab" are sent the simulated Return whatever their
                // type, so a button or tab page in the list can also be stepped past.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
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
                    // The inner TextBox1 is passed as sender so that obj_KeyDown sees a
                    // SearchCombo parent and uses the SearchCombo's name, which is what CtrlNames
                    // holds. The move then happens only while SetCtr is hidden.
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
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;

                }
            }
            catch (Exception exs)
            {
                Validation.v.MsgBox(exs.Message);
                Errorlog.WriteError("Miscellaneous", "ChangeControlonEnter", exs.Message, exs, GlobalE.GlobalVariables.IsTesting, GlobalE.GlobalVariables.PharmacyName, GlobalE.GlobalVariables.ApplicationFolderName + " -  " + GlobalE.GlobalVariables.ApplicationVersion + " -  " + GlobalE.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Intercepts key-down and system key-down messages before the focused control handles
        /// them. Keys are matched by the string form of the Keys flags, so "Tab, Shift" is
        /// Shift+Tab and "A, Shift, Control" is Ctrl+Shift+A. Returning true marks the key as
        /// handled, and every other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int idex = 0;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                // For Shift+Tab, the code finds the active control's index i in CtrlNames and asks
                // findPreviouscontrolIndex for the index two before the target, because SetFocus
                // lands one past the name it receives. For example, with the active control at 5
                // and entry 4 visible and enabled, the call returns 3, and SetFocus on name 3
                // lands on 4. A result of -1 means the target is entry 0, which SetFocus cannot
                // reach, so it is focused directly; -2 wraps to the last entry.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                        {
                            idex = findPreviouscontrolIndex(i);

                            if (idex == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (idex > -2)
                            {
                                SetFocus(CtrlNames[idex]);
                            }
                            else
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[(CtrlNames.Length - 1)], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                    // Tab and Shift+Tab are swallowed even when the active control is not in
                    // CtrlNames, and in that case focus does not move.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string ctrlname in CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlname.Equals(this.ActiveControl.Name))
                        {

                            // From the last entry, Tab wraps to entry 0: with 10 names and i = 9,
                            // the index is 9 - 9 = 0.
                            if (i == (CtrlNames.Length - 1))
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current name simulates Return on it, which lands
                                // on the next visible, enabled entry after i.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "A, Shift, Control")
                {
                    // Ctrl+Shift+A enables btnSaveOpenAISetting, and the key is swallowed.
                    btnSaveOpenAISetting.Enabled = true;
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any control without going through the save
                    // buttons.
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Returns the index two below the nearest earlier entry that is visible and enabled.
        /// Hidden or disabled entries are skipped by recursing one step back each time. When no
        /// such entry exists before currentIndex, the recursion reaches 0 and returns -2, which
        /// ProcessCmdKey treats as a wrap to the last entry. For example, currentIndex 3 with entry
        /// 2 hidden recurses to 2, finds entry 1 visible and returns 0.
        /// </summary>
        int findPreviouscontrolIndex(int currentIndex)
        {
            // Index 0 has nothing before it, so -2 signals the wrap.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A tab page in the list is never a Shift+Tab target. Its TabControl is
                    // stepped back one page unless it is already on the first page, and the search
                    // continues past it.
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
        /// Forces the text to upper case as it changes, for plain and masked text boxes and for
        /// SearchCombo's inner box. Replacing Text would leave the caret at the start, so after
        /// each change the caret is moved back to the end.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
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
            catch (Exception exs)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", exs.Message, exs, GlobalE.GlobalVariables.IsTesting, GlobalE.GlobalVariables.PharmacyName, GlobalE.GlobalVariables.ApplicationFolderName + " -  " + GlobalE.GlobalVariables.ApplicationVersion + " -  " + GlobalE.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exs.Message);
            }
        }
        /// <summary>
        /// Focuses the first visible, enabled entry after CurrentCtrl in CtrlNames. A hidden or
        /// disabled next entry becomes the new CurrentCtrl and the loop carries on, so the
        /// following name matches on the next pass. For example, with names a, b, c and b hidden,
        /// starting from a sets CurrentCtrl to b, and the b iteration then focuses c.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int j = 0, i = 0;

                foreach (string CtrlName in CtrlNames)
                {
                    if (CtrlName == CurrentCtrl)
                    {
                        i = j + 1;

                        // Past the last entry nothing is focused. Wrapping back to the start
                        // happens only in ProcessCmdKey's Tab branch.
                        if (!(CtrlNames.Length > i)) return;

                        Allctrls = this.Controls.Find(CtrlNames[i], true);

                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            i++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(((Control)Allctrls[0]));
                                    return;
                                }
                            }
                            else
                            {
                                // Breaking out lets the foreach reach this name next, because the
                                // list order puts it right after the current match.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    j += 1;
                }
            }
            catch (Exception exs)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", exs.Message, exs, GlobalE.GlobalVariables.IsTesting, GlobalE.GlobalVariables.PharmacyName, GlobalE.GlobalVariables.ApplicationFolderName + " -  " + GlobalE.GlobalVariables.ApplicationVersion + " -  " + GlobalE.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exs.Message);
            }
        }
        /// <summary>
        /// Composite controls take focus on their inner text box. Any other control, including
        /// buttons and tab pages, is focused directly.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((SearchCombo)ctrl).TextBox1.Focus();
                ((SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        /// Only Return moves focus, and other keys pass through untouched. The name passed on must
        /// be the one in CtrlNames, so for the inner text box of a NumGARLADORCtrl or SearchCombo
        /// the parent's name is used.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return) return;
                // For an AutoCompleteTextBox, the name passed on is its parent's.
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(((Control)(AutoCompleteTextBox)sender).Parent.Name);
                }

                if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Inside a SearchCombo, Return moves on only while SetCtr is hidden; while
                    // SetCtr shows, focus stays put.
                    if (((SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                }
                else
                {
                    GetFocusOnNextControl(((Control)sender).Name);
                }
            }
            catch (Exception exs)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", exs.Message, exs, GlobalE.GlobalVariables.IsTesting, GlobalE.GlobalVariables.PharmacyName, GlobalE.GlobalVariables.ApplicationFolderName + " -  " + GlobalE.GlobalVariables.ApplicationVersion + " -  " + GlobalE.GlobalVariables.ComputerName);
                Validation.v.MsgBox(exs.Message);
            }
        }

        /// <summary>
        /// Sets the navigation order for the general settings combos, check boxes and fee fields,
        /// then wires them. The list ends with the tabModuleSetting page name, which gets no
        /// handlers but is still the last focus target and the target when Shift+Tab wraps.
        /// </summary>
        private void EnterControl()
        {
            try
            {
                CtrlNames = new string[] { "cmbAllergyMandatory", "chkRefillPOPup", "cmbActiveTransmission",
                    "cmbDrugIntraction", "cmbAllergyWarning", "chkPatRemarkRx", "txtBillMessage",
                    "cmbResidanceCode",
                    "chkPatRemarkPOS",
                    "chkAutoRefill",        "chkAutoTransmit",        "cmbSaveNofLabels",        "ChkPickOldPrice",        "cmbBillingMode",        "cmbMain_NonMain",
                    "cmbMain_NonMainRetail",        "cmbHL7Route",        "cmbRetailPriceMandatory",        "chkSequence",
                "cmbDaw",                "cmbSigCodeMandatory",                "txtRegular",                "cmbDispDefaultRxOriginCode",       "cmbDefaultPatientRefillRemindIndicator", "cmbUpdateDueDateByPickupDate",
                "txtNarcotics","cmbStopCursorRxOriginCode","cmbDiscDateMandatory","txtOTCFee","cmbCalDaysSupply",
                                 "cmbMarQty","txtRePackagingCharges",
                                 "cmbDispDefaultWrittenDate",
                                  "cmbValidateNDC",
                                  "cmbAllowFillQtyMoreThanOrderQty",
                                "cmbOriginDateChangeWhenFillDateChange",   
                                "cmbPrintRxLogLabel"   ,  "cmbLockCashRx" ,                                
                                "txtIndicateRefillDue",                 "cmbIndicateRefillDue",
                                 "cmbBasisOfCost",        "txtDispenseFee",     "txtIndicateControlRefillDue",
                                "cmbIndicateControlRefillDue","cmbDeliveryLbl", "cmbRefillProfileOnlyRx", "txtGenericFee",  "cmbNetCost",
                                "cmbBilledAmount",          "txtNetCost",                          "cmbNdcPurchaseWarning",
                                "txtNetCostpercentGeneric",               "cmbBienial",                 "cmbCarePoint",
                "cmbAutoUpdateSigIs",        "cmbShowMaintenanceColumnOnProfile",        "cmbTransmitInactiveRx",        "cmbTransmitNegativeQOHRx",        "cmbLanguageTranslator","cmbAutoRefBrandDrug","cmbAutoRefGenericDrug","cmbAutoTransBrandDrug"
                ,"cmbAutoTransGenericDrug","cmbAutoTransInactiveNDC","cmbAutoRefForMaintenanceRx","cmbAutoRefForPickupRx","cmbUsualCustomaryMarkupForCash","cmbUsualCustomaryMarkupForCashGeneric","tabModuleSetting"
                };
                ChangeControlonEnter();
            }
            catch (Exception) { }

            // These credential and key fields are set to Normal casing after the wiring, so their
            // values keep the case the user types.
            txtPassword.CharacterCasing = CharacterCasing.Normal;
            txtCMMPassword.CharacterCasing = CharacterCasing.Normal;
            txtVFIPassword.CharacterCasing = CharacterCasing.Normal;
            txtCMMAPIKey.CharacterCasing = CharacterCasing.Normal;
            txtCMMSecretKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        }
        #region Other Setting Enter Control

        /// <summary>
        /// Sets the order for the e-mail, SMTP, VFI, PDMP and path fields, ending with the delivery
        /// device page name. Until another EnterControl* call replaces CtrlNames, Tab and Enter
        /// navigation follow only this list.
        /// </summary>
        private void EnterControlOtherSetting()
        {
            try
            {
                CtrlNames = new string[] { "txtEmail",
                 "txtCC",                "txtSMTPServer",                "txtSMTPPort",                "txtBCC",
                "cmbEnable",     "cmbVFISetting", "cmbPMPDays"    ,"txtPdmpComputer",     "cmbPdmpAutomatic",   
                "dtpPDMPNotifyTime",  "cmbPDMPUploadMethod","txtPMPEmail","txtDataBasePath","txtBarCodeRxPath","txtDrugImagePath","txtEsignImagePath","txtScanRxPath"
                ,"tabDeliveryDevice"
                };

                ChangeControlonEnter();
            }
            catch (Exception) { }
        }
        #endregion Other

        #region Module Setting Enter Control

        /// <summary>
        /// Sets the order for the fax, inventory, verification queue, delivery and print queue
        /// settings, ending with the tabAutoPrintSetting page name.
        /// </summary>
        private void EnterControlModuleSetting()
        {
            try
            {
                CtrlNames = new string[] { 
                "cmbFaxImp",
                "cmbFaxServiceName",
                "cmbDefaultFaxQueue",
                "chkSendRefillReqInPoint",
                "cmbIsAutoFaxRefReq",
                "cmbIsAutoSureScriptRefReq",
                "cmbScanRxStatus",
                "cmbInvIntraction","cmbInvRegular","cmbInvC1","cmbInvC2","cmbInvC3","cmbInvC4",
                "cmbInvC5","cmbInvC6","cmbManageInventoryOfCompoundIngredient","cmbOverdueBalShow",
                "cmbIsAutoRxDisContinue",
                "cmbChequeNoMandatory" 
                , "txtUnbilledDateValue",
                "txtAutoRefillDateValue", "txtAutoTransmitDateValue"
                , "cmbPharmacyLog"
                , "cmbMTSWeakly"
                , "cmbNHLabel"
                , "cmbApplyVerificationQueue"
                ,"cmbApplyProductVerificationQueue"
                ,"cmbProductVerifyForLTCRetail"
                ,"cmbRxVerifyForLTCRetail",
                 "cmbHoldRxInVerifyQ", 
                 "cmbShowRemark",
                 "cmbDrBarScanVfyQ",
                "cmbLossMakingValidation",
                "cmbVerifyRxStepWise",
                "cmbIsDelivery",
                "chkShowDeliveryModule",
                "cmbDeliveryLogPreRx","chkAutoDeliveryLog",
                "chkAllowDistinctNHDelivery","cmbDeliveryLogMsg",
                "txtLtcCopayLimit",
                 "cmbLtcCashRxInPrintQ",
"cmbRetailNonCashRxInPrintQ",
"cmbChargeAccMandatoryForLtcPatient",
"cmbRetailCashRxInPrintQ",
"cmbLtcNonCashRxInPrintQ",
"cmbDeliveryMandatoryForLTCPatent",
"txtNoOfOrderSheet",
"tabAutoPrintSetting"
                };

                ChangeControlonEnter();
            }
            catch { }
        }
        #endregion Module Setting

        #region Delivery Device Enter Control

        /// <summary>
        /// Sets the order for the delivery device settings. Unlike the KeyPress chain, it includes
        /// the device type combos, and it ends with tabAutoPrintSetting.
        /// </summary>
        private void EnterControlDeliveryDevice()
        {
            try
            {
                CtrlNames = new string[] { 
                    "cmbIsDeliveryEsign",
                    "cmbDeviceAType","txtImportPath","txtEsignExportPath","cmbDeviceBType","txtDeviceBImportPath","txtDeviceBExportPath",                    
                    "cmbDeviceCType","txtDeviceCImportPath","txtDeviceCExportPath","cmbDeviceDType","txtDeviceDImportPath","txtDeviceDExportPath",
                     "tabAutoPrintSetting"
                };

                ChangeControlonEnter();
            }
            catch (Exception) { }
        }
        #endregion Delivery Device

        #region DiscardAfter Setting Enter Control

        /// <summary>
        /// Sets the order for the discard-after and label day settings, ending with the
        /// tabPasswordSetting page name.
        /// </summary>
        private void EnterControlDiscardAfter()
        {
            try
            {
                CtrlNames = new string[] { 
                "cmbDefaultDiscardAfterDateRetail",
                "cmbDefaultDiscardAfterDateLTC",
                "cmbDefaultDiscardAfterDateCompound",
                "txtDisCardAfterDateRangeForRegular",
                "txtControlledRxDiscardAfterDays",                
                 "cmbLabelMaster","cmbDaysType","txtDaysForlabel",
                 "tabPasswordSetting"
                };

                ChangeControlonEnter();
            }
            catch (Exception) { }
        }
        #endregion DiscardAfter Setting

        #region Auto Print Setting Enter Control

        /// <summary>
        /// Sets the order for the auto print settings. The trailing btn names are not wired but
        /// remain targets, so Tab steps through btnAddReportSetting, btnSave, btnSaveExit and
        /// btnClear, and Tab from btnClear wraps to cmbAutoReport.
        /// </summary>
        private void EnterControlAutoPrint()
        {
            try
            {
                CtrlNames = new string[] { 
                "cmbAutoReport",
                "chkActiveAutoReport",
                "txtCompName",
                "txtDateRange",
                "cmbFrequency",
                "cmbPrintMode","btnAddReportSetting","btnSave","btnSaveExit","btnClear"
                };

                ChangeControlonEnter();
            }
            catch (Exception) { }
        }
        #endregion Auto Print Setting

        #endregion Control Full Ability

        /// <summary>
        /// Enter on the unbilled date value goes to the auto refill date value. Both fields also
        /// appear in the module-setting CtrlNames list.
        /// </summary>
        private void txtUnbilledDateValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtAutoRefillDateValue.Focus();
                txtAutoRefillDateValue.Select();
            }
        }

        #region Other Setting Event

        /// <summary>
        /// This is the last of the VFI credential fields. Enter jumps to the delivery device tab,
        /// the same jump cmbVFISetting makes when it is not "Yes".
        /// </summary>
        private void txtVFIPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTab = tabDeliveryDevice;
                cmbIsDeliveryEsign.Focus();
                cmbIsDeliveryEsign.Select();
            }
        }
        #endregion

        /// <summary>
        /// Enter on this check box switches to the interface setting tab and focuses
        /// cmbTextMessage.
        /// </summary>
        private void chkSendRefillReqInPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                tabControl1.SelectedTab = tabInterfaceSetting;
                cmbTextMessage.Focus();
                cmbTextMessage.Select();
            }
        }

        /// <summary>
        /// Copies the current computer name and hard disk ID from GlobalVariables into the two
        /// fields, overwriting whatever they held.
        /// </summary>
        private void btnGet_Click(object sender, EventArgs e)
        {
           
            txtCompName.Text = GlobalE.GlobalVariables.ComputerName;
            txtComputerID.Text= GlobalE.GlobalVariables.harddiskid;
        }

        private void btnAddReportSetting_Click(object sender, EventArgs e)
        {
            AddAutoReportPrintSetting();
        }
    }
}

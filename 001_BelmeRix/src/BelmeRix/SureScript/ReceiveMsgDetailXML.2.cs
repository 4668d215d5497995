/*
 * Handles keyboard navigation, focus highlighting, button hover styling and printing for the
 * received-message detail form. Navigation runs off the ordered name array CtrlNames.
 * ChangeControlEnter fills it, and ChangeControlonEnter attaches KeyDown, Enter and Leave handlers
 * to the listed controls. Enter, Tab and Shift+Tab all end up in GetFocusOnNextControl, which
 * walks forward from a named entry past hidden, disabled or tab-page entries. The navigation
 * methods share the field Allctrls as scratch space for Controls.Find results, so it only holds
 * meaningful data right after the lookup that set it. printSSMsg either previews or prints a
 * PrintDocument whose pages are drawn by DrawSSRecMsgString, and btnPrint_Click then marks the
 * response row as printed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using System.Drawing.Imaging;

namespace BelmeRix.SureScript
{
    public partial class ReceiveMsgDetailXML : Form
    {
        #region Change Control Focus
        /// <summary>
        /// Walks CtrlNames and wires each named control into Enter-key navigation. Names are
        /// resolved with a recursive Controls.Find, so controls inside panels and tab pages are
        /// found. Entries with no match, entries whose names start with btn or tab, and names that
        /// match more than one control are not wired. Types are compared by exact runtime type
        /// name, so a subclass of a listed type falls through to the empty else. For the two
        /// composite controls, only the inner text box gets the handler. TabStop is turned off
        /// because focus order comes from CtrlNames instead.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string item in CtrlNames)
                {
                    // Allctrls is overwritten on every pass and read only within this iteration.
                    Allctrls = Controls.Find(item, true);

                    //Hanlded those cases where controls are not found by the name and are out of the scope.
                    if (Allctrls.Length == 0)
                    {
                        continue;
                    }

                    // Buttons and tab pages get no handlers here; SetFocus still routes them
                    // through obj_KeyDown by the same name prefixes.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }

                    //Added to handle error
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    if (Allctrls.Length == 1)
                    {
                        // Plain text boxes also get upper-case entry enforced by the control
                        // itself, plus Enter and Leave handlers that swap the focus background
                        // colour.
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
                            (((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1).KeyDown += new KeyEventHandler(obj_KeyDown);
                            (((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1).TabStop = false;
                            (((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1).CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1).KeyDown += new KeyEventHandler(obj_KeyDown);
                            (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            (Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            
                            (Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            (Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            
                            (Allctrls[0]).TabStop = false;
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
            catch (Exception ex)
            {
                // The error is shown to the user and then logged with pharmacy, version and
                // machine details; an exception abandons the remaining entries of the loop.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Looks the sender up again by name rather than using it directly, so the first control
        /// with that name in the tree is the one recoloured.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            //change the color of control on focus
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter: restores the normal background when focus leaves the
        /// control.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);

            //change the color of control on focus
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// This does not focus str itself. It simulates an Enter key press on that control, or on
        /// the inner text box of the two composite controls, and obj_KeyDown then moves focus to
        /// the entry after str in CtrlNames. ProcessCmdKey relies on this by passing the entry one
        /// before the control it wants focused. A control that matches none of the prefixes or
        /// types below is left alone.
        /// </summary>
        private void SetFocus(String str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);

                // Buttons and tab pages are matched by name prefix because their types have no
                // branch further down.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                //Added to handle error
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }

                // Composite controls are represented by their inner text box, because obj_KeyDown
                // resolves the navigation entry from the sender's parent.
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));                    
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));                    
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Enter));                    
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("Drug", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Handles Tab, Shift+Tab and Escape keys to move between the controls or close the form
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // j counts the position of the active control in CtrlNames; i holds the index returned
            // by findPreviouscontrolIndex.
            int j = 0;
            int i = 0;

            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages; every other
            // message goes to the base class unchanged.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                //this code is added to support the move backward functionality
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    // Keys is a flags enum, so Shift+Tab formats as the text "Tab, Shift". Any
                    // other modifier combination does not match this comparison.
                    j = 0;
                    foreach (string item in CtrlNames)
                    {
                        if (this.ActiveControl != null && item.Equals(this.ActiveControl.Name))
                        {

                            // The result is one less than the wanted index, because SetFocus moves
                            // to the entry after the one it is given. Example: with CtrlNames [a,
                            // b, c] and c active, a visible b gives 0, and SetFocus(a) lands on b.
                            // A hidden b with a visible a gives -1, which is handled just below.
                            i = findPreviouscontrolIndex(j);

                            // -1 means the target is the first entry, which has no predecessor to
                            // hand to SetFocus, so it is focused directly.
                            if (i == (-1))
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (i > -2)
                            {
                                SetFocus(CtrlNames[i]);
                            }
                            else
                            {
                                // A value below -1 means findPreviouscontrolIndex reached index 0
                                // without finding an earlier entry, so focus wraps to the last
                                // entry.
                                ClsGeneral.setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1],
                                                    true)[0]);
                            }
                            // The key is consumed once the active control has been found in the
                            // list.
                            return true;
                        }
                        j = j + 1;
                    }
                    // The key is also consumed when the active control is not in CtrlNames, so
                    // Shift+Tab does nothing on unlisted controls.
                    return true;
                }
                else
                    if (keyData.ToString().Trim() == "Tab")
                    {
                        j = 0;
                        foreach (string item in CtrlNames)
                        {
                            if (this.ActiveControl != null && item.Equals(this.ActiveControl.Name))
                            {
                                // On the last entry focus wraps to the first, since j - (Length -
                                // 1) is 0 here.
                                if (j == CtrlNames.Length - 1)
                                {
                                    ClsGeneral.setctrlfocus(Controls.Find(item, true)[0],
                                        Controls.Find(CtrlNames[j - (CtrlNames.Length - 1)], true)[0]);

                                    return true;
                                }
                                // Passing the current entry makes SetFocus simulate Enter on it,
                                // which moves focus to the next visible, enabled entry.
                                SetFocus(CtrlNames[j]);
                                return true;
                            }
                            j = j + 1;
                        }
                        // As with Shift+Tab, Tab is swallowed even when the active control is not
                        // listed.
                        return true;
                    }

                // Escape closes the form whichever control has focus.
                if (keyData.ToString().Trim() == "Escape")
                {
                    this.Close();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        ///    This function returns the previous control index that will receive focus. It skips the hidden and disabled controls.
        /// </summary>        
        ///<returns>
        ///Integer value indicating the index of the previous control.
        ///</returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Works backwards from currentIndex and returns the index of the wanted previous
            // control minus one. At index 0 nothing precedes, so the result is -2, which
            // ProcessCmdKey treats as a wrap to the end. Hidden or disabled entries are skipped by
            // recursing one step further back. Example: from index 3, with entry 2 hidden and
            // entry 1 visible, it recurses once and returns 0.
            if (currentIndex == 0)
                return currentIndex - 2;
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    //The control is TabPage,set its parent TabControl index and set the TabPage index. 
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // The page index only moves back when the first page is not already
                        // selected.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex =
                                ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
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
                    //decide it recursively
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Convert all textbox texts to upper case
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each replacement of Text is followed by moving the caret to the end, because
                // assigning Text leaves the caret at the start and would scramble further typing;
                // senders of other types are left unchanged.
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
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text = ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((GARLADOR.Controls.SearchCombo)sender).TextBox1.Select(((GARLADOR.Controls.SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Drug", "obj_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// //This fucntion moves throw next control after REturn control
        /// </summary>
        /// <param name="CurrentCtrl"></param>
        private void GetFocusOnNextControl(String CurrentCtrl)
        {
            try
            {
                // Scans CtrlNames for CurrentCtrl and focuses the next visible, enabled entry. A
                // skipped entry is handled by renaming CurrentCtrl to it and letting the foreach
                // continue, so the next iteration matches it and looks one step further. Example:
                // with [txtA, txtB, btnC], Enter on txtA and txtB disabled, i=0 matches,
                // CurrentCtrl becomes txtB, then i=1 matches and btnC is focused.
                int i = 0;
                int NewIndex = 0;

                foreach (string item in CtrlNames)
                {
                    if (item == CurrentCtrl)
                    {
                        NewIndex = i + 1;

                        // Past the end of the list nothing is focused, so Enter on the last entry
                        // leaves focus in place; wrapping exists only for Tab in ProcessCmdKey.
                        if (!(CtrlNames.Length > (NewIndex)))
                        {
                            return;
                        }

                        Allctrls = this.Controls.Find(CtrlNames[NewIndex], true);

                        #region Select Other Tab page
                        // An entry whose name starts with tab is treated as a TabPage. Its page is
                        // selected so the controls on it report Visible as true for the check
                        // below, and the rename-and-continue step moves on to the entry after it.
                        if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                        {
                            //this section is used for doing focus on tabpage
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedTab = (TabPage)Allctrls[0];
                            CurrentCtrl = Controls.Find(CtrlNames[NewIndex], true)[0].Name;
                            i = i + 1;
                            continue;
                        }
                        #endregion

                        while (true)
                        {
                            NewIndex = NewIndex + 1;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // setctrlfocus receives the entry that matched CurrentCtrl
                                    // together with the target. When entries were skipped, this is
                                    // the last skipped entry rather than the control where Enter
                                    // was pressed.
                                    ClsGeneral.setctrlfocus(Controls.Find(item, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // A hidden or disabled target becomes the new CurrentCtrl, and the
                                // next pass of the foreach starts from it.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    // i must stay equal to the position of item in CtrlNames, because NewIndex is
                    // derived from it.
                    i = i + 1;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Drug", "GetFocusOnNextControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// //THIS FUNCTION DOES FOCUS ON NEXT CONTROL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter drives navigation; every other key returns without effect.
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }

                // For the auto-complete text box, the navigation entry is its parent's name.
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                {
                    GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                }

                // Composite controls appear in CtrlNames under their own name, while the key event
                // comes from their inner text box, so the parent's name is the one looked up.
                if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(((Control)sender).Parent.Name);
                }
                else
                {                    
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // While the search combo's SetCtr is visible, Enter is left to the
                            // combo. If reading SetCtr throws, focus moves on anyway.
                            if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible==false)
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
                        GetFocusOnNextControl(((Control)sender).Name);
                }


            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("Drug", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

                Validation.v.MsgBox(ex.Message);
            }
        }

        private void ChangeControlEnter()
        {
            try
            {
                // The order of this array is the navigation order for Enter, Tab and Shift+Tab.
                // All three names start with btn, so ChangeControlonEnter wires none of them, and
                // moving between them goes through SetFocus's name-prefix branch. CtrlNames has to
                // be filled before any Tab key reaches ProcessCmdKey.
                CtrlNames = new String[3];
                int i = 0;
                CtrlNames[i] = "btnFillRx";
                i++;
                CtrlNames[i] = "btnPrint";
                i++;
                CtrlNames[i] = "btnExit";
                i++;
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "ChangeControlEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                    GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }


        /// <summary>
        /// Hover styling comes from ClsGeneral.
        /// </summary>
        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the look that matches the button's current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Keyboard focus reuses the hover styling, so a focused button looks the same as a hovered
        /// one.
        /// </summary>
        private void btnSearch_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseEnter(sender, e);
        }


        private void btnSearch_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Any argument other than "PrintPriview" sends the page straight to
                // DefaultPrinter.
                printSSMsg("");

                long recordId;
                // The row is flagged after printSSMsg returns, however printing went, because
                // printSSMsg reports its own errors instead of throwing. The record id is parsed
                // to a long, so only a number enters the statement, and single quotes in the user
                // id are doubled for the SQL string literal. Any exception here is silently
                // ignored.
                if (long.TryParse(MsgRecordID, out recordId))
                {
                    GARLADOR.BLL.DB.GetData("update SS_ReceiveResponse set isPrint=1,PrintedBy='" +
                        (GlobalData.GlobalVariables.LoggedInUserID + "").Replace("'", "''") +
                        "' where recordid=" + recordId);
                }
            }
            catch
            {
                
            }
        }

        private bool GenerateBarCode(string messageid)
        {
            try
            {
                // Renders messageid as a 62-pixel-high barcode with header and footer shown. The
                // image is saved as messageid.jpg relative to the current working directory. The
                // method returns true on success and passes exceptions on to the caller.
                BarCodeCtrl bCtrol = new BarCodeCtrl();
                bCtrol.Height = 62;
                bCtrol.BarCode = messageid;
                bCtrol.HeaderText = "";
                bCtrol.LeftMargin = 0;
                bCtrol.TopMargin = 0;
                bCtrol.ShowHeader = true;

                bCtrol.ShowFooter = true;
                bCtrol.SaveImage(messageid + ".jpg");
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public void printSSMsg(String Type)
        {

            // Both branches attach the same PrintPage handler, and all page content is drawn by
            // DrawSSRecMsgString.
            System.Drawing.Printing.PrintDocument p = new System.Drawing.Printing.PrintDocument();

            // The argument must match this exact spelling to get a preview.
            if (Type == "PrintPriview")
            {
                p.PrintPage += delegate(object sender1, System.Drawing.Printing.PrintPageEventArgs e)
                {
                    DrawSSRecMsgString(e);
                };

                try
                {
                    // PaperSize dimensions are in hundredths of an inch, so the custom page is 6.3
                    // by 6.5 inches. Landscape orientation and 0.2-inch margins are added below.
                    System.Drawing.Printing.PaperSize paperSize = new System.Drawing.Printing.PaperSize("My NH Label", 630, 650);
                    
                    paperSize.RawKind = (int)System.Drawing.Printing.PaperKind.Custom;
                    p.DefaultPageSettings.PaperSize = paperSize;

                    p.DefaultPageSettings.Landscape = true;
                    
                    p.DefaultPageSettings.Margins = new System.Drawing.Printing.Margins(20, 20, 20, 20);

                   
                    System.Windows.Forms.PrintPreviewDialog pp = new System.Windows.Forms.PrintPreviewDialog();

                    // Set the size of the preview window 
                    pp.Height = 700;
                    pp.Width = 750;
                    //Passing the PrintDocument object with PrintPreviewDialog

                    pp.Document = p;

                    // A zoom of 1.1 shows the preview at 110 percent.
                    pp.PrintPreviewControl.Zoom = 1.1;                    
                    pp.PointToClient(new Point(20, 10));

                    // ShowDialog blocks until the preview window closes, and only then is the
                    // document disposed.
                    pp.ShowDialog();
                    p.Dispose();
                }
                catch (Exception ex)
                {
                    Validation.v.MsgBox(ex.Message);
                }
            }
            else
            {
                p.PrintPage += delegate(object sender1, System.Drawing.Printing.PrintPageEventArgs e)
                {
                    DrawSSRecMsgString(e);
                };

                // The direct print path keeps the printer's default page settings, not the custom
                // label size used for preview. An empty printer name produces a message and prints
                // nothing.
                if (GlobalData.GlobalVariables.DefaultPrinter != "")
                {
                    p.PrinterSettings.PrinterName = GlobalData.GlobalVariables.DefaultPrinter;
                    try
                    {
                        p.Print();
                    }
                    catch (Exception ex)
                    {
                        Validation.v.MsgBox(ex.Message);
                        return;
                    }
                }
                else
                {
                    Validation.v.MsgBox("Invalid Printer Specified..");
                }
            }
        }

        private Bitmap getImage(string code)
        {
            try
            {
                System.IO.FileStream fs = null;
                System.Drawing.Bitmap printimage = null;
                string s = code.ToString();
                string imgname = "";
                if (s.Trim() == "")
                {
                    return null;
                }
                // The file path is BarcodededRxPath joined with the code and a .jpg extension. An
                // empty or whitespace code, a missing file, or a file that cannot be opened each
                // yield null.
                imgname = GlobalData.GlobalVariables.BarcodededRxPath + "\\" + s + ".jpg";

                if (System.IO.File.Exists(imgname))
                {
                    try
                    {
                        fs = new System.IO.FileStream(imgname, System.IO.FileMode.Open);
                    }
                    catch
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }

                // The second argument asks GDI+ to apply any colour management embedded in the
                // image.
                printimage = (System.Drawing.Bitmap)System.Drawing.Image.FromStream(fs, true);

                // Rotate270FlipNone turns the image 270 degrees clockwise, so a horizontal barcode
                // is drawn vertically.
                printimage.RotateFlip(RotateFlipType.Rotate270FlipNone);

                fs.Close();
                return printimage;
            }
            catch
            {
                // Any failure while loading or rotating also yields null, so callers have to check
                // for it.
                return null;
            }
        }   //function to get image from specific file
    }
}

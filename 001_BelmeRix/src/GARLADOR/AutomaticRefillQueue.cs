/*
 * Shows a grid of refill rows returned by Rxprocessing.AutoRefillQueue for the global current
 * date, and lets the user print a chosen subset of its columns. The constructor runs the rights
 * check before InitializeComponent. Load then fills CtrlNames, which fixes the keyboard order, and
 * binds the grid. Tab and Shift+Tab are caught in ProcessCmdKey and routed through SetFocus, which
 * fakes an Enter press into obj_KeyDown; that calls GetFocusOnNextControl to focus the control
 * after the current one in CtrlNames. Printing hides unselected columns and records them in
 * AllVisibleColumns, and the EndPrint handler shows them again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.Controls;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    public partial class AutomaticRefillQueue : Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find call, shared by the navigation methods; most
        /// of them refill it before reading it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Names of the controls in keyboard order. It is null until EnterChange runs, and
        /// ProcessCmdKey, ChangeControlonEnter and GetFocusOnNextControl all walk it by index.
        /// </summary>
        string[] CtrlNames;

        /// <summary>
        /// Rights string from ClsGeneral.GetUserRights; only "FullAccess" and "ReadOnly" let the
        /// form open.
        /// </summary>
        public string Flag = "";

        GARLADOR.BLL.Rxprocessing objRxprocessing = new BLL.Rxprocessing();
        Validation objValidation = new Validation();

        /// <summary>
        /// Comma-terminated list of the columns PrintReport1 hid, read back by
        /// printDocument1_EndPrint to show them again.
        /// </summary>
        string AllVisibleColumns = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public AutomaticRefillQueue()
        {
            try
            {
                // Tag carries the boolean result so code creating the form can see whether it may
                // be shown.
                this.Tag = this.CheckUserRights();
                if (!(bool)this.Tag)
                {
                    // Closing here returns before InitializeComponent, so a refused form has none
                    // of its controls created.
                    this.Close();
                    return;
                }
                this.InitializeComponent();

            }
            catch (Exception ex)
            {
                // Any failure is shown and logged, and the form is left in whatever state it
                // reached.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticRefillQueue", "AutomaticRefillQueue", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Check User Rights 
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // Any value other than the two accepted strings refuses access.
                Flag = ClsGeneral.GetUserRights("227");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form disables every child control, so a read-only user sees
                    // the list but neither button responds.
                    Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticRefillQueue", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // An exception here counts as no access.
                return false;
            }
        }

        /// <summary>
        /// Changes the control on enter.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Handlers are wired per name in CtrlNames. Both names set in EnterChange start
                // with "btn", so this loop attaches nothing and the buttons keep their designer
                // wiring.
                foreach (string name in CtrlNames)
                {
                    // A name with no match leaves Allctrls empty, so reading Allctrls[0] throws
                    // into the catch below, which shows the message and stops wiring the remaining
                    // names. A name shorter than three characters throws the same way from
                    // Substring.
                    Allctrls = Controls.Find(name, true);
                    // Names starting with "btn" or "tab", compared case-insensitively, are skipped
                    // before any type check.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Only a unique match gets handlers; a name found more than once in the
                    // recursive search is left alone.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is turned off so the order comes from CtrlNames through
                            // ProcessCmdKey rather than from the designer's TabIndex values.
                            Allctrls[0].TabStop = false;
                            // Enter in the field moves focus on through obj_KeyDown, and the Enter
                            // and Leave handlers below swap the highlight colour.
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // Combo boxes get the same wiring as text boxes, without forcing upper
                            // case.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // Date pickers and check boxes get only the Enter-key handler, with no
                            // highlight on focus.
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // More that one control found
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Handles the Enter event of the obj_KeyDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // The control is looked up again by name across all nested containers and the first
            // match is coloured; that match is the sender itself only when its name is unique.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Handles the Leave event of the obj_KeyDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour through ClsGeneral when focus leaves, pairing with the
            // Enter handler above.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Setting Focus to the control
        /// </summary>
        /// <param name="str">str</param>
        private void SetFocus(string str)
        {
            try
            {
                // SetFocus does not focus str itself. Each recognised type feeds a simulated Enter
                // into obj_KeyDown, which moves focus to the control after str in CtrlNames, so
                // SetFocus("btnPrintReport") lands on btnCancel. A type matched by no branch
                // leaves focus where it is.
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // Composite controls pass their inner text box, so obj_KeyDown finds the
                    // position from the parent's name.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                }
            }
            catch (Exception ex)
            {
                // A name with no match throws on Allctrls[0] and ends up here.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("UnbilledPrescriptionLog", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Process Command Key
        /// </summary>
        /// <param name="msg">msg</param>
        /// <param name="keyData">keyData</param>
        /// <returns>bool</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // i tracks the position of the active control in CtrlNames while scanning.
            int i = 0, index = 0;
            // Only the key-down and system key-down window messages (256 and 260) are handled.
            // Every other message, and any key not matched below, goes to the base implementation.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // keyData is matched through its enum text, so Shift+Tab appears as "Tab, Shift"
                // and PageDown is matched by its alias name "Next".
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string name in CtrlNames)
                    {
                        if (this.ActiveControl != null && name.Equals(this.ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns -2 when nothing usable is before
                            // the current name and -1 when the previous usable control is the
                            // first name. Otherwise it returns the index one before the target,
                            // because SetFocus moves past the name it is given.
                            index = findPreviouscontrolIndex(i);
                            // -1 cannot go through SetFocus, since there is no name before index
                            // 0, so the first control is focused directly.
                            if (index == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (index > -2)
                            {
                                SetFocus(CtrlNames[index]);
                            }
                            else
                            {
                                // -2 wraps round to the last name. With the two buttons, Shift+Tab
                                // on btnPrintReport (index 0) gets -2 and focuses btnCancel. On
                                // btnCancel (index 1) the previous button is usable, so -1 comes
                                // back and btnPrintReport gets focus.
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                    // When the active control is not in CtrlNames the key is still swallowed, so
                    // Shift+Tab does nothing.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string name in CtrlNames)
                    {
                        if (this.ActiveControl != null && name.Equals(this.ActiveControl.Name))
                        {
                            if (i == CtrlNames.Length - 1)
                            {
                                // On the last name focus wraps to the first, since i - (Length -
                                // 1) is 0 here.
                                setctrlfocus(Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus on the current name moves to the next one, so Tab on
                                // btnPrintReport focuses btnCancel.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;
                    }
                    // As with Shift+Tab, a Tab from a control outside CtrlNames is swallowed
                    // without moving focus.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any control before key events reach the form's
                    // KeyDown handler.
                    this.Close();
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // The page keys scroll the grid one row per press, not one page, and an empty
                    // grid is left alone.
                    if (dgvList.Rows.Count > 0)
                    {
                        // At the top the first displayed row stays at 0.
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
                    if (dgvList.Rows.Count > 0)
                    {
                        if (dgvList.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvList.FirstDisplayedScrollingRowIndex >= dgvList.Rows.Count - 1)
                        {
                            // At or past the last row the first displayed row is held at the last
                            // index; with 20 rows and row 19 first displayed, PageDown keeps it at
                            // 19.
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.Rows.Count - 1;
                        }
                        else
                        {
                            dgvList.FirstDisplayedScrollingRowIndex = dgvList.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Finds the previouscontrol index.
        /// </summary>
        /// <param name="currentIndex">Index of the current.</param>
        /// <returns></returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // At index 0 there is nothing before the current name, so -2 is returned.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                // The candidate is the name just before currentIndex; a hidden or disabled control
                // is skipped by recursing one step further back.
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A tab page is never a target. Its TabControl moves one tab back unless it is
                    // already on the first tab, and the search keeps going backwards.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage" )
                    {
                        if (((TabControl)(Allctrls[0]).Parent).SelectedIndex > 0 )
                        {
                            ((TabControl)(Allctrls[0]).Parent).SelectedIndex = ((TabControl)(Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // currentIndex - 2 is one before the target, matching SetFocus's
                        // move-to-next behaviour. For currentIndex 3 with name 2 usable this
                        // returns 1, and SetFocus(CtrlNames[1]) lands on name 2.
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
        /// Handles the TextChanged event of the obj_KeyDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text is upper-cased and the caret is put back at the end, since assigning
                // Text moves the caret to the start.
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
                Errorlog.WriteError("UnbilledPrescriptionLog", "obj_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Gets the focus on next control.
        /// </summary>
        /// <param name="CurrentCtrl">The current control.</param>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                // i is the index of the name being compared, and j walks forward from the position
                // after the match.
                int i = 0, j = 0;
                foreach (string name in CtrlNames)
                {
                    if (name == CurrentCtrl)
                    {
                        j = i + 1;
                        // Past the last name nothing is focused; this has no wrap-around, unlike
                        // Tab in ProcessCmdKey.
                        if (CtrlNames.Length <= j)
                        {
                            return;
                        }
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        // A next control whose name contains "tb" is not focused by this pass, and
                        // the loop goes on to the following names.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            j++;
                            // A usable next control gets focus when exactly one control has that
                            // name.
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // For a hidden or disabled next control, CurrentCtrl becomes that
                                // control's name, so the next pass of the foreach matches it and
                                // tries the control after it. With names A, B, C and B hidden,
                                // Enter on A focuses C.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledPrescriptionLog", "GetFocusOnNextControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the ctrl focus.
        /// </summary>
        /// <param name="ctrl">The control.</param>
        private void setctrlfocus(Control ctrl)
        {
            // Composite controls take focus on their inner text box; any other control is focused
            // and selected itself.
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
        /// Handles the KeyDown event of the obj_KeyDown control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Enter moves focus, and other keys pass through untouched.
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {   
                        // An AutoCompleteTextBox moves on from its parent's position; the
                        // parent-type checks below still run after it.
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // For NumGARLADORCtrl and SearchCombo the sender is the inner text box, so the
                    // position in CtrlNames is found by the parent's name.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's SetCtr part is visible, Enter stays in the combo
                        // and focus does not move.
                        if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Plain controls use their own name as the position in CtrlNames.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledPrescriptionLog", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Enters the change.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // Sets the keyboard order used by ProcessCmdKey and the Enter handling: Print
                // first, then Cancel. This must run before any Tab press, because ProcessCmdKey
                // walks CtrlNames directly.
                CtrlNames = new string[] { "btnPrintReport", "btnCancel" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("UnbilledPrescriptionLog", "EnterChange", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Handles the KeyDown event of the AutomaticRefillQueue control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyEventArgs"/> instance containing the event data.</param>
        private void AutomaticRefillQueue_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Form-level Escape handling, alongside the Escape branch in ProcessCmdKey.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticRefillQueue", "AutomaticRefillQueue_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Binds the refill rx.
        /// </summary>
        private void BindRefillRx()
        {
            try
            {
                DataTable dt = new DataTable();

                // The global current date is reduced to its short date text in the current culture
                // and passed to AutoRefillQueue.
                string fd = Convert.ToDateTime(GlobalVariables.CurrentDate).ToShortDateString();
                dt = objRxprocessing.AutoRefillQueue(fd);
                // An empty result leaves the grid as it was, so a reload that finds no rows keeps
                // the rows from the previous load.
                if (dt.Rows.Count > 0)
                {
                    dgvList.DataSource = dt;
                    // Column layout runs only after binding, because it addresses the grid's
                    // columns by name.
                    SetAutomaticColumnWidth();
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticRefillQueue", "BindRefillRx", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Sets the dgv automatic column width.
        /// </summary>
        private void SetAutomaticColumnWidth()
        {
            try
            {
                // ClsGeneral.DgvSetting gets two comma-separated column lists before the fixed
                // widths below are applied.
                ClsGeneral.DgvSetting(dgvList, false, "Rx#,Qty,Ref,Total,Copay", "SNo,Days,RxS,Dis");
                dgvList.DefaultCellStyle.Font = new Font(dgvList.DefaultCellStyle.Font.FontFamily, 8 , FontStyle.Regular);
                // Auto-sizing is turned off so the widths set below stay in effect.
                dgvList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
                // RecordId stays in the data but is hidden. PrintReport1 records only columns it
                // hides itself, so RecordId also stays hidden after printing.
                dgvList.Columns["RecordId"].Visible = false;
                // Every name below must exist in the returned table; a missing one throws, the
                // remaining widths are skipped and the error is shown. The widths add up to 937
                // pixels against the grid's 940-pixel width in the designer.
                dgvList.Columns["SNo"].Width = 35;
                dgvList.Columns["SNo"].HeaderText = "";
                dgvList.Columns["Rx#"].Width = 52;
                dgvList.Columns["Patient Name"].Width = 140;
                dgvList.Columns["FillDate"].Width = 70;
                dgvList.Columns["DrugName"].Width = 140;
                dgvList.Columns["Qty"].Width = 40;
                dgvList.Columns["Ref"].Width = 35;
                dgvList.Columns["Plan"].Width = 70;
                dgvList.Columns["Days"].Width = 45;
                dgvList.Columns["Total"].Width = 50;
                dgvList.Columns["Copay"].Width = 50;
                dgvList.Columns["RxS"].Width = 35;
                dgvList.Columns["Dis"].Width = 35;
                dgvList.Columns["Prescriber"].Width = 140;

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticRefillQueue", "SetAutomaticColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Handles the Load event of the AutomaticRefillQueue control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AutomaticRefillQueue_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
                // EnterChange runs first so CtrlNames is set before the grid is filled and keys
                // arrive.
                BindRefillRx();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("AutomaticRefillQueue", "AutomaticRefillQueue_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Enter(object sender, EventArgs e)
        {
            // Keyboard focus gets the same highlight as mouse hover.
            btnCancel_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnCancel_MouseLeave(sender, e);
        }

        private void btnCancel_MouseEnter(object sender, EventArgs e)
        {
            // Shared by Print and Cancel in the designer, for both mouse hover and keyboard focus.
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnCancel_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to whether it is currently enabled.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid shows "No Record Found" instead of opening the column popup.
                if (dgvList.Rows.Count > 0)
                {
                    PrintSelectPopup p = new PrintSelectPopup();
                    p.originalGRDView = dgvList;
                    ClsGeneral.MDIFormSetting((Form)p);
                    // The popup works on this grid and caps the selection at 8 columns.
                    p.maxcolallowed = 8;
                    p.txtSNo.Focus();
                    ClsGeneral.BackGroundPopup(p);
                    // An empty selection after the popup returns means nothing is printed.
                    if (p.selectedcolumns != "")
                    {
                        // A failure while printing is reported here and does not reach the outer
                        // handler.
                        try
                        {
                            PrintReport1(p.selectedcolumns);
                        }
                        catch (Exception ex)
                        {
                            Validation.v.MsgBox(ex.Message);
                            Errorlog.WriteError("AutomaticRefillQueue", "btnPrintReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }
                    }
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticRefillQueue", "btnPrintReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Hides the columns not named in visiblecolumns, hands the grid to the printing helper,
        /// and shows a preview; visiblecolumns is the text chosen in PrintSelectPopup.
        /// </summary>
        private void PrintReport1(string visiblecolumns)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Cleared on each print so only this print's hidden columns are restored.
                AllVisibleColumns = "";
                foreach (DataGridViewColumn dc in dgvList.Columns)
                {
                    if (dgvList.Columns[dc.Name].Visible)
                    {
                        // The test is a substring match on the selection text, so a column whose
                        // name appears anywhere in it stays visible. With "Rx#,Qty,Copay", SNo,
                        // Patient Name, DrugName and the other unchosen visible columns are
                        // hidden, and each name is appended with a trailing comma.
                        if (!visiblecolumns.Contains(dc.Name))
                        {
                            dgvList.Columns[dc.Name].Visible = false;
                            AllVisibleColumns = AllVisibleColumns + dc.Name + ",";
                        }
                    }
                }
                // The grid goes to DgvPrinting after the unselected columns are hidden, so only
                // the chosen ones are printed under the title " Automatic Refill Q".
                ClsGeneral.DgvPrinting(dgvList, this.printDocument1, " Automatic Refill Q", "", "");
                PrintPreviewDialog pd = new PrintPreviewDialog();
                pd.Document = printDocument1;
                pd.Width = 850;
                pd.Height = 600;
                // Zoom 1.0 previews at 100 percent in an 850 by 600 window.
                pd.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(pd);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticRefillQueue", "PrintReport1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // DrawDataGridView reports whether rows are still left. True asks for another
                // PrintPage call, while false leaves HasMorePages at its default false and ends
                // the job.
                bool flag = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (flag)
                {
                    e.HasMorePages = true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomaticRefillQueue", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Runs when the document finishes, including after the preview has rendered its pages,
            // and re-shows each hidden column named in AllVisibleColumns; matching is by
            // substring, as in the hiding step.
            foreach (DataGridViewColumn dc in dgvList.Columns)
            {
                if (!dgvList.Columns[dc.Name].Visible)
                {
                    if (AllVisibleColumns.Contains(dc.Name))
                    {
                        dgvList.Columns[dc.Name].Visible = true;
                    }
                }
            }
        }

        private void AutomaticRefillQueue_Enter(object sender, EventArgs e)
        {
            // ControlRemoved is a global flag. When it is set, the list is reloaded and the flag
            // cleared, so the reload happens once per change.
            if (GlobalData.GlobalVariables.ControlRemoved)
            {
                BindRefillRx();
                GlobalData.GlobalVariables.ControlRemoved = false;
            }
            // Focus returns to Print each time the form is entered.
            btnPrintReport.Focus();
            btnPrintReport.Select();
        }
    }
}

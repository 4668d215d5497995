/*
 * Looks up prescriptions by Rx number through BLL.Rxprocessing.GetRXPrintProfile, shows the
 * matches in a grid and returns the chosen row's RecordID to the caller through the public
 * selectedRecordID field before closing. The constructor checks user rights before building any
 * controls, and Load then fills CtrlNames, the name order that Tab, Shift+Tab and Enter follow.
 * ProcessCmdKey, obj_KeyDown, SetFocus, findPreviouscontrolIndex and GetFocusOnNextControl move
 * focus along that order, and they share the Allctrls array as scratch space for each
 * Controls.Find lookup. Alt+F picks a row by serial number through a SearchPopUp, Page Up and Page
 * Down scroll the grid one row at a time, and Print Summary sends the grid through ClsGeneral's
 * printing helpers to a print preview.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class Rx_Display : Form
    {
        #region Global Variable Declaration
        /// <summary>
        /// Created in Load and used by every search, so a search that runs before Load finds it
        /// null and lands in that method's catch.
        /// </summary>
        GARLADOR.BLL.Rxprocessing objRx;
        /// <summary>
        /// Latest result table from GetRXPrintProfile, bound as the grid's DataSource; each search
        /// replaces it.
        /// </summary>
        System.Data.DataTable Dt = null;
        /// <summary>
        /// Scratch result of the most recent Controls.Find; almost every method overwrites it, so
        /// its contents hold only right after the lookup in the same method.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// The order of these names is the navigation order; the array stays null until EnterChange
        /// runs from Load.
        /// </summary>
        string[] CtrlNames;          // Handles All Cotrols Name
        /// <summary>
        /// A new popup is created on each Alt+F press.
        /// </summary>
        SearchPopUp objSearchPopUp;
        /// <summary>
        /// Empty means nothing was picked; Load resets it, and a grid double-click or an Alt+F
        /// match sets it just before Close.
        /// </summary>
        public string selectedRecordID = "";
        /// <summary>
        /// Rights string from CheckUserRights; Load reads it again to decide whether the Print
        /// Summary button is enabled.
        /// </summary>
        public string Flag = "";
        #endregion

        #region LoadEvents
        /// <summary>
        /// The rights check runs before InitializeComponent, so a denied user gets Close on a form
        /// whose controls were never created; Tag keeps the check's result as a boxed bool.
        /// </summary>
        public Rx_Display()
        {
            Tag = CheckUserRights();
            if (!(bool)Tag)
                Close();
            else
                InitializeComponent();
        }

        private bool CheckUserRights()
        {
            // Only the exact strings FullAccess and ReadOnly let the user in; any other value,
            // empty included, is refused with a message.
            Flag = ClsGeneral.GetUserRights("188");
            if (Flag != "FullAccess" && Flag != "ReadOnly")
            {
                Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                return false;
            }
            else
            {
                // Disabling the whole form stops input to every child control, grid and buttons
                // included, while the form stays visible.
                if (Flag == "ReadOnly")
                    Enabled = false;
                return true;
            }
        }

        /// <summary>
        /// Wires Enter-key navigation onto the controls listed in CtrlNames and takes them out of
        /// the normal tab order, because ProcessCmdKey drives Tab itself.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string ctrl in CtrlNames)
                {
                    // Searching with true reaches controls nested inside the groupBox1 panel.
                    Allctrls = Controls.Find(ctrl, true);
                    // Names that start with btn or tab are skipped. A name shorter than three
                    // characters makes Substring throw, and a name that is not found throws on
                    // Allctrls[0] before the Length check; both go to the catch.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn") continue;
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab") continue;
                    // With the current CtrlNames only txtSearchRx gets past the prefix check, so
                    // the branches below are wired for that one text box.
                    if (Allctrls.Length == 1)
                    {
                        // Types are compared by exact full type name, so a subclass of any listed
                        // control matches none of these branches.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop off keeps the built-in tab order from competing with the
                            // custom Tab handling in ProcessCmdKey.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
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
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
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
                // One failure ends the loop, so names after the failing one are left unwired.
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DailyLog", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
            }
        }

        /// <summary>
        /// Looks the sender up again by name and passes the first match to ClsGeneral's
        /// current-control helper; nothing happens when no control has that name.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter that hands the control to ClsGeneral's plain-control
        /// helper when focus leaves.
        /// </summary>
        void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Set Focus for Control
        /// which is find into CtrlNames array.
        /// </summary>
        /// <param name="str">Control Name</param>
        private void SetFocus(string str)
        {
            // Every branch sends a synthetic Enter to obj_KeyDown, so focus lands on the control
            // after str in CtrlNames, not on str itself; for SearchCombo and NumGARLADORCtrl the
            // inner text box is passed so that obj_KeyDown reads the outer control's name from its
            // Parent. For example, SetFocus("txtSearchRx") moves focus to btnSearchRx.
            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    obj_KeyDown(((GARLADOR.Date)Allctrls[0]), new KeyEventArgs(Keys.Enter));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DailyLog", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
            }
        }

        /// <summary>
        /// On Shift + Tab Go to Previous Control
        /// On Tab key Go to Next Control
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // icount walks CtrlNames to find the active control's position; ipcount holds the
            // index returned by findPreviouscontrolIndex.
            int icount = 0, ipcount = 0;
            // 256 and 260 are the Windows WM_KEYDOWN and WM_SYSKEYDOWN messages; the second one
            // arrives while Alt is held, which is how Alt+F reaches its branch.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // Keys are matched by their ToString text, and Shift+Tab formats as "Tab, Shift".
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    icount = 0;

                    foreach (string s in CtrlNames)
                    {
                        if (ActiveControl != null && s.Equals(ActiveControl.Name))
                        {
                            // Trace with btnClose active at index 2: btnSearchRx at index 1 is
                            // visible and enabled, so 0 comes back, and SetFocus("txtSearchRx")
                            // sends Enter to the text box, which moves focus to btnSearchRx.
                            ipcount = findPreviouscontrolIndex(icount);
                            // -1 means the only usable control before the active one is the first
                            // name, so it is focused directly; -2 or less means nothing usable
                            // lies before it, and focus wraps to the last name.
                            if (ipcount == -1)
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            else if (ipcount <= -2)
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            else
                                SetFocus(CtrlNames[ipcount]);
                            // Returning true consumes the key so the framework's own Tab handling
                            // does not also move focus.
                            return true;
                        }
                        icount = icount + 1;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    icount = 0;
                    foreach (string s in CtrlNames)
                    {
                        if (ActiveControl != null && s.Equals(ActiveControl.Name))
                        {
                            // On the last name, icount - (Length - 1) is 0; with four names,
                            // btnPrint at index 3 wraps to CtrlNames[0], txtSearchRx.
                            if (icount == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[icount - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // SetFocus is given the active control's own name, and its
                                // synthetic Enter moves focus to the next usable name.
                                SetFocus(CtrlNames[icount]);
                                return true;
                            }
                        }
                        icount = icount + 1;
                    }
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // Alt+F only acts when the grid is visible and holds rows.
                    if (dgvSearchRx.Rows.Count > 0 && dgvSearchRx.Visible)
                    {
                        objSearchPopUp = new SearchPopUp();
                        ClsGeneral.FormSetting(objSearchPopUp);
                        // Tells the popup how many rows the grid holds.
                        objSearchPopUp.MaxRowCount = dgvSearchRx.Rows.Count;
                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        // When the popup reports Flag "1", its SNo is compared as text against
                        // each row's SNo cell.
                        if (objSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in dgvSearchRx.Rows)
                            {
                                // Every matching row sets selectedRecordID and calls Close, and
                                // the loop keeps running after Close, so with duplicate SNo values
                                // the last match wins.
                                if (objSearchPopUp.SNo == dr.Cells["SNo"].Value.ToString())
                                {
                                    selectedRecordID = dr.Cells["RecordID"].Value.ToString();
                                    Close();
                                }
                            }
                        }
                    }
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Page Up scrolls by one row, not a full page, and stops at 0: index 5 becomes
                    // 4, while 0 stays 0.
                    if (dgvSearchRx.Rows.Count > 0)
                    {
                        if (dgvSearchRx.FirstDisplayedScrollingRowIndex <= 0)
                            dgvSearchRx.FirstDisplayedScrollingRowIndex = 0;
                        else if (dgvSearchRx.FirstDisplayedScrollingRowIndex >= dgvSearchRx.Rows.Count - 1)
                            dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.FirstDisplayedScrollingRowIndex - 1;
                        else
                            dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.FirstDisplayedScrollingRowIndex - 1;
                    }
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // Page Down shares its Keys value with Next, and that is the text matched
                    // here; it scrolls one row down and holds at the last row, so with 10 rows
                    // index 9 stays 9.
                    if (dgvSearchRx.Rows.Count > 0)
                    {
                        if (dgvSearchRx.FirstDisplayedScrollingRowIndex <= 0)
                            dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.FirstDisplayedScrollingRowIndex + 1;
                        else if (dgvSearchRx.FirstDisplayedScrollingRowIndex >= dgvSearchRx.Rows.Count - 1)
                            dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.Rows.Count - 1;
                        else
                            dgvSearchRx.FirstDisplayedScrollingRowIndex = dgvSearchRx.FirstDisplayedScrollingRowIndex + 1;
                    }
                }
            }
            // Keys not consumed above, including Alt+F, Page Up and Page Down, still go on to base
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks back from currentIndex and skips hidden or disabled entries. When the usable
        /// previous name sits at index k, it returns k - 1, because SetFocus on k - 1 lands on k;
        /// it returns -2 once the walk passes the start. Example: currentIndex 1 with index 0
        /// usable gives -1.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // At the first name nothing lies before it, so -2 signals the caller to wrap to the
            // last name.
            if (currentIndex == 0)
                return currentIndex - 2;
            else
            {
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // When the previous entry is a TabPage, its parent TabControl steps back one
                    // tab (never below index 0), and the search goes on past the page.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                        return currentIndex - 2;
                }
                else
                    return findPreviouscontrolIndex(currentIndex - 1);
            }
        }

        /// <summary>
        /// Uppercases the sender's text and puts the caret at the end, so typing continues after
        /// the last character.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The NumGARLADORCtrl branch below acts on Allctrls[0], the control from the most
                // recent lookup, not on sender.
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
                BLL.Errorlog.WriteError("DailyLog", "obj_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Handles ENTER key for
        /// moving to next control
        /// on pressing Enter Key
        /// </summary>
        /// <param name="CurrentCtrl">Current Control</param>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            // Finds CurrentCtrl in CtrlNames and focuses the next visible, enabled entry. A hidden
            // or disabled entry becomes the new CurrentCtrl, and the foreach, which reaches that
            // name on its next pass, retries from there. Example in ReadOnly mode: from btnClose
            // the candidate btnPrint is disabled, so the search restarts from btnPrint, finds no
            // name after it, and focus stays put.
            try
            {
                int i = 0;
                int j = 0;
                foreach (string s in CtrlNames)
                {
                    if (s == CurrentCtrl)
                    {
                        j = i + 1;
                        // Past the last name it returns without wrapping; only the Tab branch of
                        // ProcessCmdKey wraps to the start.
                        if (CtrlNames.Length > j)
                        {
                            Allctrls = Controls.Find(CtrlNames[j], true);
                            // A next name containing "tb" is not focused by this step.
                            if (Allctrls[0].Name.Contains("tb"))
                                continue;
                            while (true)
                            {
                                j++;
                                // Focus only moves when the name matched exactly one control.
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
                                    // The hidden or disabled control becomes the starting point,
                                    // and break hands control back to the foreach.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                        else
                            return;
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DailyLog", "GetFocusOnNextControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Composite controls get focus on their inner text box; any other control gets Focus and
        /// Select on itself.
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
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        /// KeyDown Event Moving TO Next Control
        /// on Pressing Enter Key.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Enter key triggers navigation; all other keys pass through untouched.
                if (e.KeyCode == Keys.Enter)
                {
                    // An AutoCompleteTextBox navigates from its parent's name and then also falls
                    // into the chain below, so GetFocusOnNextControl can run a second time for it.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // CtrlNames holds the outer control's name, so navigation starts from the
                    // parent rather than from the inner text box.
                    if (((System.Windows.Forms.Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Parent.Name);
                    }
                    else if (((System.Windows.Forms.Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the SearchCombo's SetCtr is visible, Enter leaves focus where it
                        // is.
                        if (!((GARLADOR.Controls.SearchCombo)((System.Windows.Forms.Control)sender).Parent).SetCtr.Visible)
                            GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Parent.Name);
                    }
                    else
                    {
                        GetFocusOnNextControl(((System.Windows.Forms.Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // A sender with no Parent throws on the type checks above and ends up here.
                BLL.Errorlog.WriteError("DailyLog", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Handles ALL Controls Of 
        /// Page Changing On Pressing
        /// ENTER KEY.
        /// </summary>
        /// 
        private void EnterChange()
        {
            try
            {
                // Sets the navigation order used by Tab, Shift+Tab and Enter; reordering these
                // names changes where each key moves focus.
                CtrlNames = new string[] { "txtSearchRx", "btnSearchRx", "btnClose", "btnPrint" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("InsurancePlan", "EnterChange", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Resets the selection, wires navigation, then either runs a search for text already in
        /// the box or prepares an empty grid; the finally block sets the print button from the
        /// rights level.
        /// </summary>
        private void Rx_Display_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing the selection here means a reused instance starts with nothing picked.
                this.selectedRecordID = "";
                EnterChange();
                // EnterChange catches its own errors, so objRx is created even when the wiring
                // fails.
                objRx = new BLL.Rxprocessing();
                if (txtSearchRx.Text.Trim() != "")
                {
                    // The grid is cleared first and then bound to the new table.
                    dgvSearchRx.DataSource = null;
                    Dt = objRx.GetRXPrintProfile(txtSearchRx.Text.ToString());
                    dgvSearchRx.DataSource = Dt;
                    // Columns are hidden before their widths are set.
                    DgVisible();
                    DgvWidth();
                }
                else
                {
                    // Expects a column named Select to exist after DgvSetting; if it is missing,
                    // the lookup throws into the catch below.
                    ClsGeneral.DgvSetting(dgvSearchRx);
                    dgvSearchRx.Columns["Select"].Visible = false;
                    txtSearchRx.Focus();
                    txtSearchRx.Select();
                }
                // An empty result leaves the grid unbound instead of showing an empty table.
                if (dgvSearchRx.Rows.Count <= 0)
                {
                    dgvSearchRx.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Rx_Display", "ProcessRx_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs whether or not the load succeeded, so the print button always matches the
                // rights level.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, false);

                }
                else
                {
                    btnPrint.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { btnPrint }, true);
                }

                txtSearchRx.Focus();
                txtSearchRx.Select();
            }
        }
        #endregion
        #region FunctionEvents
        /// <summary>
        /// Hides columns by name; the first missing name throws, and every column after it in this
        /// list stays visible. Hiding RecordId twice has no further effect.
        /// </summary>
        private void DgVisible()
        {
            try
            {
                dgvSearchRx.Columns["RecordId"].Visible = false;
                dgvSearchRx.Columns["Select"].Visible = false;
                dgvSearchRx.Columns["RecordId"].Visible = false;
                dgvSearchRx.Columns["Phone#"].Visible = false;
                dgvSearchRx.Columns["Zip"].Visible = false;
                dgvSearchRx.Columns["State"].Visible = false;
                dgvSearchRx.Columns["City"].Visible = false;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Rx_Display", "DgVisible", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Widths are in pixels: the seven listed columns add up to 790, against a grid that is 732
        /// wide.
        /// </summary>
        private void DgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvSearchRx, false, "Rx#", "SNo");
                dgvSearchRx.Columns["SNo"].Width = 40;
                dgvSearchRx.Columns["SNo"].HeaderText = "#";
                dgvSearchRx.Columns["Rx#"].Width = 60;
                dgvSearchRx.Columns["FillDate"].Width = 90;
                dgvSearchRx.Columns["Drug"].Width = 150;
                dgvSearchRx.Columns["Patient"].Width = 150;
                dgvSearchRx.Columns["Address"].Width = 220;
                dgvSearchRx.Columns["Dob"].Width = 80;
            }
            catch (Exception ex)
            {
                // Only this exact message text triggers the retry, and the method calls itself
                // again with no limit on retries; any other exception is logged and shown.
                if (ex.Message == "Object reference not set to an instance of an object.")
                {
                    DgvWidth();
                    return;
                }
                BLL.Errorlog.WriteError("Rx_Display", "DgvWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank box runs no query; focus goes back to the box.
                if (txtSearchRx.Text.Trim() == "")
                {
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                // The grid is cleared before the query, so a failed or empty search leaves it
                // unbound.
                dgvSearchRx.DataSource = null;
                Dt = objRx.GetRXPrintProfile(txtSearchRx.Text.ToString());
                if (Dt.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                dgvSearchRx.DataSource = Dt;
                DgVisible();
                DgvWidth();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Rx_Display", "btnSearchRx_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking the header row gives RowIndex -1, which throws on Rows[-1]; the error is
        /// logged and the form stays open.
        /// </summary>
        private void dgvSearchRx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                selectedRecordID = dgvSearchRx.Rows[e.RowIndex].Cells["RecordID"].Value.ToString();
                Close();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Rx_Display", "dgvSearchRx_CellDoubleClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Runs for the Print Summary button; an empty grid shows a message instead of a preview.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSearchRx.Rows.Count <= 0)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    txtSearchRx.Focus();
                    txtSearchRx.SelectAll();
                    return;
                }
                // Sets up printing of this grid through printDocument1 before the preview is
                // shown; printDocument1_PrintPage then draws through
                // ClsGeneral.MyDataGridViewPrinter.
                ClsGeneral.DgvPrinting(dgvSearchRx, this.printDocument1, "Rx# Information", "", "");
                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.Width = 850;
                printPreviewDialog1.Height = 600;
                // The preview opens at 850 by 600 pixels and 100 percent zoom.
                printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
                txtSearchRx.Focus();
                txtSearchRx.SelectAll();
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("Rx_Display", "button1_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// The PrintDocument calls this once per page; setting HasMorePages to true asks for
        /// another call, and that repeats until DrawDataGridView returns false.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The Select column is hidden again on every page before drawing.
                dgvSearchRx.Columns["Select"].Visible = false;
                bool bMorePagesToPrint = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (bMorePagesToPrint)
                    e.HasMorePages = true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Rx_Display", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, "" + GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName + "");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so Esc reaches it too.
            this.Close();
        }

        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            // All three buttons share these handlers, so keyboard focus gets the same look as
            // mouse hover.
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look from its Enabled state, so a disabled Print Summary
            // button keeps its disabled look after the mouse leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion

    }
}

/*
 * Mail-box form that lists, opens, sends, replies to and status-marks messages held behind
 * GARLADORWebService, for the pharmacy whose facility ID Load reads from rx_pharmacy. Reads go out
 * as serialized SqlCommand objects naming stored procedures and come back as DataTables bound to
 * the single grid dgvInbox; writes go out as SQL text passed through ClsGeneral.EncodePassword.
 * Three stacked panels (list, compose, detail) are swapped by the button handlers, and the
 * highlighted toolbar button doubles as the mode flag that delete, reply, open and view-all read
 * to tell inbox from sent mail. Keyboard navigation runs over the fixed name list CtrlNames
 * through ProcessCmdKey and the Enter-key handlers, and CtrlNames is filled by GetFocus as the
 * first step of Load. GetInboxCount and GetInboxCountQ read only globals and the service
 * reference, so they need neither Load nor any control.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GlobalData;
using System.Data.SqlClient;
using BelmeRix.GARLADORWebRef;
using GARLADOR.BLL;

namespace GARLADOR
{
    /// <summary>
    /// Email to Mailbox
    /// </summary>
    public class EzmarMailBox : Form
    {
        /// <summary>
        /// Win32 message IDs for key-down and system key-down (the latter arrives for Alt
        /// combinations); ProcessCmdKey applies its shortcuts only to these two, so every other
        /// message falls through to the base class.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        /// <summary>
        /// Scratch result of Controls.Find shared by most navigation methods; each lookup
        /// overwrites it, so its contents only mean something right after the call that set them.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Focus order used by Tab, Shift+Tab and Enter navigation, filled in GetFocus during Load;
        /// the position of a name in this array, not the designer TabIndex, decides which control
        /// comes next.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Created anew on each Alt+F press; its Flag and SNo are read back after BackGroundPopup
        /// returns.
        /// </summary>
        private MultipleSearchPopUp objMultipleSearchPopUp;

        /// <summary>
        /// Rights string returned for this form by ClsGeneral.GetUserRights; CheckUserRights
        /// accepts only FullAccess or ReadOnly.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Grid row last opened by ShowDetail, read by btnReply_Click to find the reply address;
        /// btnInbox_Click and the inbox branch of btnViewAll_Click set it back to -1.
        /// </summary>
        private int row_index = -1;
        /// <summary>
        /// Facility ID read from rx_pharmacy in Load, trimmed and rejected there if empty; used as
        /// the sender in btnSend_Click and as the ID for the all-mail, sent-mail and recipient-list
        /// calls.
        /// </summary>
        string PharmacyCode;
        
        /// <summary>
        /// Created on first use by whichever data method runs first, then reused for the life of
        /// the form.
        /// </summary>
        GARLADORWebService GARLADORServiceRef = null;
        /// <summary>
        /// A flag of 1 returns before the rights check and before InitializeComponent, so no
        /// designer control exists; GetInboxCount and GetInboxCountQ touch no control and can still
        /// be called on such an instance. Any other value runs CheckUserRights and builds the
        /// controls only if it passes.
        /// </summary>
        public EzmarMailBox(int flag)
        {
            try
            {
                if (flag == 1)
                {
                    return;
                }
                // Tag keeps the boxed rights result, and the cast in the next test reads it back.
                Tag = CheckUserRights();

                if (!(bool)Tag)
                {
                    // A denied user gets a closed form; the return skips InitializeComponent, so
                    // no controls are built.
                    Close();
                    return;
                }
                InitializeComponent();

            }
            catch (Exception ex)
            {
                // The exception is shown to the user and logged with the application folder,
                // version and machine name; the other handlers in this form repeat this
                // show-and-log pattern.
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "EzmarMailBox", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// To check whether user has access to this form or not.
        /// </summary>
        /// <returns></returns>
        private bool CheckUserRights()
        {
            try
            {
                // Looks up this form's rights under the code "189" and keeps the answer in Flag.
                Flag = ClsGeneral.GetUserRights("189");

                // Any result other than these two strings, including an empty one, shows the
                // message and denies access.
                if ((Flag != "FullAccess") && (Flag != "ReadOnly"))
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // ReadOnly users still get the form, but a disabled form makes every child
                    // control report itself disabled, so nothing on it can be clicked or edited.
                    Enabled = false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "CheckUserRights", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // A failed lookup counts as a denial.
                return false;
            }

        }

        /// <summary>
        /// Wires Enter-key navigation and focus colouring onto the non-button entries of CtrlNames.
        /// Types are matched on their exact full type name, so a subclass of a listed type falls
        /// into the empty else. With the list built in GetFocus, txtSNo is the one control that
        /// passes the prefix checks, so it alone gets upper-case input, a cleared tab stop and the
        /// Enter/Leave colour handlers.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string s in CtrlNames)
                {
                    // Searches nested containers too, because every listed control sits inside a
                    // panel.
                    Allctrls = Controls.Find(s, true);

                    // A name starting with btn or tab gets no handlers here; Tab reaches those
                    // entries through ProcessCmdKey. A name shorter than three characters, or one
                    // that matches no control, throws, and the empty catch then ends the loop for
                    // all remaining names.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                        continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                        continue;
                    // Only a unique match is wired; several controls sharing one name fall to the
                    // empty else.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is cleared so the default Tab order never lands here;
                            // ProcessCmdKey moves focus along CtrlNames instead.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            // Enter and Leave recolour the box through ClsGeneral while it holds
                            // focus.
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += obj_KeyDown;
                            Allctrls[0].Enter += obj_KeyDown_Enter;
                            Allctrls[0].Leave += obj_KeyDown_Leave;

                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += obj_KeyDown;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += obj_KeyDown;
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker, CheckBox, GARLADOR.Date and RadioButton entries get
                            // only the Enter-key handler, without the colour handlers.
                            Allctrls[0].KeyDown += obj_KeyDown;
                            ((DateTimePicker)Allctrls[0]).TabStop = false;

                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            ((CheckBox)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += obj_KeyDown;
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                        {
                            Allctrls[0].KeyDown += obj_KeyDown;
                            ((RadioButton)Allctrls[0]).TabStop = false;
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
            catch (Exception)
            {

            }

        }


        /// <summary>
        /// Looks the sender up again by name and hands the first match to ClsGeneral to paint the
        /// focused colour; a name that matches nothing leaves the colours as they were.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of obj_KeyDown_Enter that restores the normal colour when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Despite its name, moves focus to the control that follows str in CtrlNames: each branch
        /// fakes an Enter key press on str's control, and obj_KeyDown then calls
        /// GetFocusOnNextControl. ProcessCmdKey relies on this by passing the current name for Tab
        /// and the name just before the target for Shift+Tab. A name that matches nothing, or a
        /// control type not listed, leaves focus unchanged.
        /// </summary>
        private void SetFocus(string str)
        {

            try
            {
                Allctrls = Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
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
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // For the composite controls the inner text box is passed as sender, so
                    // obj_KeyDown sees the composite as the parent and advances from the
                    // composite's name, which is the one stored in CtrlNames.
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
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Intercepts key-down shortcuts before the focused control sees them: Shift+Tab and Tab
        /// walk CtrlNames, Alt+F opens the serial-number search over the grid, and Escape closes
        /// the form. Returning true marks the key handled, so Tab and Shift+Tab are consumed even
        /// when the active control is not in CtrlNames. Keys are compared through
        /// keyData.ToString(), which renders combinations such as Shift+Tab as "Tab, Shift".
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int currentIndex = 0;
            int previousIndex = 0;
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    currentIndex = 0;
                    foreach (string s in CtrlNames)
                    {
                        if (ActiveControl != null && s.Equals(ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns the index just before the target,
                            // because SetFocus moves one step forward from the name it is given.
                            // Example: on btnViewAll (3) with btnSentMail visible it returns 1,
                            // and SetFocus("btnComposeMail") lands on btnSentMail.
                            previousIndex = findPreviouscontrolIndex(currentIndex);
                            // -1 means the target is the first entry, which no earlier name can
                            // step forward into, so it is focused directly.
                            if (previousIndex == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (previousIndex <= -2)
                            {
                                // -2 or lower means the walk went past the start, as with
                                // Shift+Tab on btnInbox, so focus wraps to the last entry,
                                // btnRead2.
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[previousIndex]);
                            }
                            return true;
                        }
                        currentIndex = currentIndex + 1;
                    }
                    // The active control was not found in CtrlNames; the key is consumed all the
                    // same.
                    return true;
                }
                if (keyData.ToString().Trim() == "Tab")
                {
                    currentIndex = 0;
                    foreach (string s in CtrlNames)
                    {
                        if (ActiveControl != null && s.Equals(ActiveControl.Name))
                        {
                            // On the last entry Tab wraps around and focuses the first entry
                            // directly.
                            if (currentIndex == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                                return true;
                            }
                            // Passing the current name makes SetFocus advance to the next visible,
                            // enabled entry. Example: from btnViewAll in compose mode, where
                            // txtSNo is hidden, focus goes to btnExit.
                            SetFocus(CtrlNames[currentIndex]);
                            return true;
                        }
                        currentIndex = currentIndex + 1;
                    }
                    return true;
                }
                if (keyData.ToString().Trim() == "F, Alt")
                {
                    // Offered only while the grid is showing and has rows; otherwise Alt+F is
                    // consumed with no effect.
                    if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible)
                    {
                        objMultipleSearchPopUp = new MultipleSearchPopUp();
                        ClsGeneral.MDIFormSetting(objMultipleSearchPopUp);
                        // MaxRowCount tells the popup how many grid rows exist before
                        // BackGroundPopup shows it.
                        objMultipleSearchPopUp.MaxRowCount = dgvInbox.Rows.Count;
                        ClsGeneral.BackGroundPopup(objMultipleSearchPopUp);
                        // Commits any pending checkbox edit in the grid before the Select cells
                        // are rewritten.
                        dgvInbox.EndEdit();
                        // The selection is replaced only when the popup leaves Flag at "1";
                        // otherwise the current ticks stay.
                        if (objMultipleSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in dgvInbox.Rows)
                            {
                                // Every tick is cleared first, so afterwards exactly the listed
                                // rows are ticked.
                                dr.Cells["Select"].Value = false;
                            }
                            // SNo is a comma list with an optional trailing comma, so "3,5,"
                            // becomes ["3", "5"]. Split always yields at least one element, and an
                            // empty SNo gives one empty string that matches only a row whose SNo
                            // text is empty.
                            string[] serialNumbers = objMultipleSearchPopUp.SNo.TrimEnd(',').Split(',');
                            if (serialNumbers.Length != 0)
                            {
                                foreach (string sno in serialNumbers)
                                {
                                    foreach (DataGridViewRow dr in dgvInbox.Rows)
                                    {
                                        // Matching compares the SNo cell's text exactly, so "05"
                                        // does not match "5".
                                        if (sno == dr.Cells["SNo"].Value.ToString())
                                        {
                                            dr.Cells["Select"].Value = true;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    return true;
                }
                if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form from any panel.
                    Close();
                    return true;
                }
            }
            // Every other key and message type gets the normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backward from currentIndex to the nearest visible, enabled entry and returns that
        /// entry's index minus one, the name SetFocus must be given to land on it. Hidden or
        /// disabled entries are skipped by recursion. Starting at or reaching index 0 returns -2,
        /// which ProcessCmdKey treats as wrap to the end, while a target at index 0 yields -1.
        /// Example: from btnComposeMail (1) with btnInbox visible it returns -1.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                // A tab page in the list makes its TabControl step back one page, never below the
                // first, and the walk then continues before it; none of the names listed in
                // GetFocus is a tab page in this form.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                {
                    if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                    {
                        ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex =
                           ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                    }
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
                return (currentIndex - 2);
            }
            return findPreviouscontrolIndex(currentIndex - 1);
        }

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
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Moves focus to the first visible, enabled entry after CurrentCtrl in CtrlNames. When the
        /// next entry is hidden or disabled, CurrentCtrl becomes that entry and the outer loop, now
        /// positioned on it, repeats the step, so hidden entries are skipped one after another.
        /// Example: from btnViewAll with txtSNo hidden, CurrentCtrl becomes "txtSNo" and focus
        /// lands on btnExit. When the name is last, or every later entry is hidden, focus does not
        /// move and there is no wrap.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int findCurrent = 0;
                int findNext = 0;
                foreach (string s in CtrlNames)
                {
                    if (s == CurrentCtrl)
                    {
                        findNext = findCurrent + 1;
                        // No entry follows the current one, so focus stays where it is.
                        if (CtrlNames.Length <= findNext)
                            return;
                        Allctrls = Controls.Find(CtrlNames[findNext], true);
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;
                        while (true)
                        {
                            findNext = findNext + 1;
                            // Control.Visible is also false when a parent panel is hidden, so
                            // entries inside a panel that is not on show are skipped.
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
                                // The hidden entry becomes the new starting point; the foreach
                                // meets it on its next pass because it sits right after the
                                // current one.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        }
                    }
                    findCurrent = findCurrent + 1;
                }
            }
            catch (Exception ex)
            {

                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Focuses a control directly, without the next-entry walk. For the two composite controls
        /// the inner text box receives focus, so typed input goes straight into it.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)(ctrl)).Focus();
                ((TextBox)(ctrl)).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)(ctrl)).Focus();
                ((MaskedTextBox)(ctrl)).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)(ctrl)).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)(ctrl)).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)(ctrl)).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)(ctrl)).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }

        }

        /// <summary>
        /// Enter-key handler that turns Enter into a move to the next entry; other keys do nothing.
        /// When the sender is the inner text box of a NumGARLADORCtrl or SearchCombo, the parent's
        /// name is passed on, since that is the name stored in CtrlNames. For a SearchCombo the
        /// move is held back while its SetCtr control is visible.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                        return;
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        #region Set Focus

        /// <summary>
        /// Builds the navigation order and wires the handlers; Load calls it before any of its
        /// early Close calls, so CtrlNames is set whenever Load has run.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                #region Control Name
                // Ten fixed names: the toolbar in screen order, then the bottom button row of the
                // list panel. Entries 6 to 9 sit inside grpInbox, so they count as hidden while
                // another panel is showing.
                CtrlNames = new string[10];
                CtrlNames[0] = "btnInbox";
                CtrlNames[1] = "btnComposeMail";
                CtrlNames[2] = "btnSentMail";
                CtrlNames[3] = "btnViewAll";
                CtrlNames[4] = "txtSNo";
                CtrlNames[5] = "btnExit";

                CtrlNames[6] = "btnSelectAll2";
                CtrlNames[7] = "btnDeselectAll2";
                CtrlNames[8] = "btnDeleteInbox2";
                CtrlNames[9] = "btnRead2";

                #endregion

                // The handlers are wired only after the array is filled, since
                // ChangeControlonEnter iterates it.
                ChangeControlonEnter();

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "GetFocus", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        #endregion



        /// <summary>
        /// Load runs navigation setup, the feature check, the pharmacy ID check, then the inbox
        /// view and recipient list. Each failed check closes the form before any web call is made;
        /// only the two pharmacy checks show a message first.
        /// </summary>
        private void EzmarMailBox_Load(object sender, EventArgs e)
        {
            GetFocus();
            if (!GlobalVariables.IsEzMARImplemented)
            {
                Close();
                return;
            }
            if (GlobalVariables.IsEzMARImplemented)
            {
                // Reads the ID from the local database; ISNULL turns a missing ID into an empty
                // string, which the check below rejects.
                DataTable dtEzmarCode = DB.GetData("select isnull(EzMarFacilityID,'') PharmacyCode  from rx_pharmacy");
                // Zero rows and more than one row are both rejected; exactly one pharmacy record
                // is required.
                if (dtEzmarCode.Rows.Count != 1)
                {
                    Validation.v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please add Pharmacy information first.");
                    Close();
                    return;
                }
                PharmacyCode = dtEzmarCode.Rows[0]["PharmacyCode"].ToString().Trim();
                if (PharmacyCode == "")
                {
                    Validation.v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please register Pharmacy information at Ezmaronline first.");
                    Close();
                    return;
                }
            }

            try
            {
                // Loads the inbox and puts the form in inbox mode (btnInbox highlighted), which
                // later handlers read from the button colours.
                btnInbox_Click(sender, new EventArgs());
                // bindTo runs after the inbox load; if either throws, cmbTo.Focus is skipped, but
                // the two lines after the catch still run.
                bindTo();
                cmbTo.Focus();



            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "EzmarMailBox_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
            // These run even after an exception above, so the serial-number box shows on the inbox
            // view.
            txtSNo.Visible = true;
            label5.Visible = true;
        }

        /// <summary>
        /// Loads the current inbox into the grid. The SqlCommand is never opened on a connection;
        /// it only carries the procedure name and parameter, is serialized by SerializeIT and sent
        /// with the service credentials to GetMyCommand, which returns a DataTable. The receiver ID
        /// comes from GlobalVariables.PharmacyCode rather than the PharmacyCode field, so this
        /// method does not depend on Load. The grid is rebound even to an empty table.
        /// </summary>
        public void GetInbox()
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_Inbox";

                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalVariables.PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();

                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                dgvInbox.DataSource = dt;
                // false selects the inbox layout: From shown, To hidden.
                SetColumnWidth(false);
                cmd = null;




            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "GetInbox", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Runs the same inbox query as GetInbox and returns only its row count, touching no
        /// control. Any failure is logged without a message box and gives 0, the same value as an
        /// empty inbox.
        /// </summary>
        public int GetInboxCount()
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_Inbox";
                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalVariables.PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();

                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                cmd = null;
                return dt.Rows.Count;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("EzmarMailBox", "GetInboxCount", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return 0;
            }
        }
        /// <summary>
        /// Returns the table from the WinRx_InboxCount procedure for the same receiver, with
        /// whatever columns that procedure yields. A failure is logged silently and gives null, so
        /// callers must check before reading rows.
        /// </summary>
        public DataTable GetInboxCountQ()
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_InboxCount";
                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = GlobalVariables.PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();

                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                cmd = null;
                return dt;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("EzmarMailBox", "GetInboxCount", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return null;
            }
        }

        /// <summary>
        /// Same call shape as GetInbox but uses WinRx_InboxAll and the PharmacyCode field. The grid
        /// is replaced only when rows come back; an empty result leaves whatever the grid showed
        /// before.
        /// </summary>
        private void GetInboxAll()
        {
            try
            {


                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_InboxAll";

                cmd.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();

                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                if (dt.Rows.Count > 0)
                {
                    dgvInbox.DataSource = dt;
                    SetColumnWidth(false);
                }

                cmd = null;




            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "GetInboxAll", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads mail sent by PharmacyCode; the grid is rebound even to an empty table and laid out
        /// for the sent view, with To shown and From hidden.
        /// </summary>
        private void GetSentMails()
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_Sentbox";

                cmd.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                dgvInbox.DataSource = dt;
                SetColumnWidth(true);

                cmd = null;



            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "GetSentMails", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Sent-mail counterpart of GetInboxAll using WinRx_SentboxAll; unlike GetInboxAll it
        /// rebinds even when no rows come back.
        /// </summary>
        private void GetSentMailsAll()
        {
            try
            {


                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_SentboxAll";

                cmd.Parameters.Add("@SenderID", SqlDbType.VarChar).Value = PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();

                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);


                dgvInbox.DataSource = dt;
                SetColumnWidth(true);

                cmd = null;




            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "GetSentMailsAll", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Lays out the grid after each rebind: only the Select column stays editable, bookkeeping
        /// columns are hidden, and From or To is shown according to the view. Every named column,
        /// and a Select column after DgvSetting, must exist in the result; the first missing one
        /// raises an exception that is shown and logged, and the remaining layout lines are
        /// skipped.
        /// </summary>
        private void SetColumnWidth(bool IsSent)
        {
            try
            {

                ClsGeneral.DgvSetting(dgvInbox, true, "", "Select");
                // The grid as a whole is made editable and every column but Select is then locked,
                // so the tick box is the only cell a user can change.
                dgvInbox.ReadOnly = false;
                foreach (DataGridViewColumn c in dgvInbox.Columns)
                {
                    if (c.Name == "Select")
                    {

                    }
                    else
                        c.ReadOnly = true;
                }


                dgvInbox.Columns["Select"].HeaderText = "Sel";
                dgvInbox.Columns["sub"].HeaderText = "Subject";

                dgvInbox.Columns["IsDownloaded"].Visible = false;
                dgvInbox.Columns["RecordID"].Visible = false;
                dgvInbox.Columns["Subject"].Visible = false;
                dgvInbox.Columns["To"].Visible = false;
                dgvInbox.Columns["ReceiverID"].Visible = false;
                dgvInbox.Columns["SenderID"].Visible = false;
                dgvInbox.Columns["MailContent"].Visible = false;
                dgvInbox.Columns["ReceiverID"].Visible = false;
                dgvInbox.Columns["SenderID"].Visible = false;
                dgvInbox.Columns["CreatedDate"].Visible = false;
                dgvInbox.Columns["ParentID"].Visible = false;
                dgvInbox.Columns["RStatus"].Visible = false;
                dgvInbox.Columns["SStatus"].Visible = false;
                dgvInbox.Columns["ID"].Visible = false;
                dgvInbox.Columns["RStatus"].Visible = false;

                // This block must come after the blanket hide above, which also hides To;
                // otherwise To would stay hidden in the sent view.
                if (IsSent)
                {
                    dgvInbox.Columns["From"].Visible = false;
                    dgvInbox.Columns["To"].Visible = true;
                }
                else
                {
                    dgvInbox.Columns["From"].Visible = true;
                    dgvInbox.Columns["To"].Visible = false;
                }
                // Widths are in pixels; ColumnWidth catches its own errors, so a missing name here
                // does not stop the other widths.
                ColumnWidth(35, "Select");
                ColumnWidth(35, "SNo");
                ColumnWidth(180, "From");
                ColumnWidth(420, "Sub");

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "SetColumnWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets one column's width by name; a failure shows a message and is logged but goes no
        /// further than this method.
        /// </summary>
        public void ColumnWidth(int width, string FieldName)
        {
            try
            {
                dgvInbox.Columns[FieldName].Width = width;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "ColumnWidth", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Switches to compose mode: hides the serial-number search, shows grpCompose and
        /// highlights btnComposeMail, which the mode checks treat as neither inbox nor sent. When
        /// reached from btnReply_Click the sender's ToString names a Reply button, so the reset
        /// test fails and the subject, body and recipient filled in by the reply are kept.
        /// </summary>
        private void btnComposeMail_Click(object sender, EventArgs e)
        {
            try
            {
                txtSNo.Visible = false;
                label5.Visible = false;
                if (sender.ToString().Contains("System.Windows.Forms.Button, Text: Compose Mail"))
                {
                    row_index = 0;
                    cmbTo.SelectedIndex = 0;
                    txtMsgCompose.Text = "";
                    txtSub.Text = "";
                }

                grpCompose.Visible = true;
                grpInbox.Visible = false;
                // The button back colours double as the mode flag; btDelete_Click,
                // btnDeleteInbox_Click, btnReply_Click, ShowDetail and btnViewAll_Click all branch
                // on them.
                btnComposeMail.BackColor = Color.LightBlue;
                btnInbox.BackColor = Color.Empty;
                btnSentMail.BackColor = Color.Empty;
                cmbTo.Focus();
                grpDetails.Visible = false;
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnComposeMail_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Fills the recipient list from WinRx_GetNursingHomes for this pharmacy and adds two fixed
        /// entries on top. An empty result returns early and leaves cmbTo unbound, so SelectedIndex
        /// stays -1 and btnSend_Click rejects every send.
        /// </summary>
        private void bindTo()
        {
            try
            {

                SqlCommand cmd = new SqlCommand();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "WinRx_GetNursingHomes";
                cmd.Parameters.Add("@PharmacyCode", SqlDbType.VarChar).Value = PharmacyCode;
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();
                DataTable dt = GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(cmd), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                if (dt.Rows.Count == 0)
                    return;
                // Row 0 is the "-Select-" placeholder with value -1 and row 1 is "Site Admin" with
                // value 0; btnSend_Click rejects only index 0 and below, so Site Admin is a valid
                // receiver whose ReceiverID becomes "0".
                DataRow dr = dt.NewRow();
                dr["NHName"] = "-Select-";
                dr["FacilityCode"] = "-1";
                dt.Rows.InsertAt(dr, 0);
                dr = dt.NewRow();
                dr["NHName"] = "Site Admin";
                dr["FacilityCode"] = "0";
                dt.Rows.InsertAt(dr, 1);

                dt.AcceptChanges();
                cmbTo.DataSource = dt;
                cmbTo.DisplayMember = "NHName";
                cmbTo.ValueMember = "FacilityCode";
                cmbTo.SelectedIndex = 0;
                cmd = null;

            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "bindTo", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shows the current inbox and puts the form in inbox mode; send, cancel and inbox-mode
        /// deletes all return here. row_index is cleared because the reload replaces the rows it
        /// pointed into.
        /// </summary>
        private void btnInbox_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtSNo.Visible = true;
                label5.Visible = true;
                txtSNo.Focus();
                row_index = -1;
                GetInbox();
                grpCompose.Visible = false;
                grpInbox.Visible = true;
                btnInbox.BackColor = Color.LightBlue;
                btnSentMail.BackColor = Color.Empty;
                btnComposeMail.BackColor = Color.Empty;
                grpDetails.Visible = false;
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnInbox_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Prefills a reply from the message open in grpDetails, then switches to compose mode. The
        /// recipient comes from row row_index of the grid, set by ShowDetail when the message was
        /// opened: in sent mode the original receiver, otherwise the original sender.
        /// </summary>
        private void btnReply_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Example: the subject "Refill" becomes "Re:Refill", with no space after the
                // colon.
                txtSub.Text = "Re:" + lbltxtSubject.Text;
                // Blank lines above the quoted text leave room to type, and "<BR />" tags in the
                // original become line breaks.
                txtMsgCompose.Text = "\r\n\r\n\r\n\r\n\r\n\r\n Replied: \r\n\r\n\r\n" + txtMsg.Text.Replace("<BR />", "\r\n");
                txtMsgCompose.Text = txtMsgCompose.Text.Replace("<BR />", "\r\n");
                if (btnSentMail.BackColor == Color.LightBlue)
                {
                    // Setting SelectedValue picks the bindTo row whose FacilityCode equals this
                    // ID; btnSend_Click still refuses the send unless an entry past the
                    // placeholder ends up selected.
                    cmbTo.SelectedValue = dgvInbox.Rows[row_index].Cells["ReceiverID"].Value.ToString();
                }
                else
                {
                    cmbTo.SelectedValue = dgvInbox.Rows[row_index].Cells["SenderID"].Value.ToString();
                }
                btnComposeMail_Click(sender, e);
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnReply_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Removes the open message from the current view after confirmation. No row is deleted:
        /// the update writes '2' into the sender-side status in sent mode or the receiver-side
        /// status otherwise. The record ID comes from lblRecID, set by ShowDetail, and is set back
        /// to "0" after the update.
        /// </summary>
        private void btDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to delete") == DialogResult.Yes)
                {
                    if (btnSentMail.BackColor == Color.LightBlue)
                    {
                        if (GARLADORServiceRef == null)
                            GARLADORServiceRef = new GARLADORWebService();

                        // The SQL text passes through ClsGeneral.EncodePassword before
                        // GetDataEzMar sends it with the service credentials; every write in this
                        // form goes this way.
                        GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set Sstatus = '2' where recordid=" + lblRecID.Text), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);

                        lblRecID.Text = "0";
                        // Reloading the view the user was in also hides grpDetails.
                        btnSentMail_Click(sender, new EventArgs());
                    }
                    else
                    {
                        if (GARLADORServiceRef == null)
                            GARLADORServiceRef = new GARLADORWebService();


                        GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set rstatus = '2' where recordid=" + lblRecID.Text), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                        lblRecID.Text = "0";
                        btnInbox_Click(sender, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btDelete_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Ticks every row and paints all its cells in the grid's selection colour, so ticked rows
        /// stand out even when not selected.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {

                foreach (DataGridViewRow dr in dgvInbox.Rows)
                {
                    dr.Cells["Select"].Value = true;
                    foreach (DataGridViewColumn col in dgvInbox.Columns)
                    {
                        dr.Cells[col.Name].Style.BackColor = dgvInbox.DefaultCellStyle.SelectionBackColor;
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Unticks every row and restores the striped background: odd row indexes take the
        /// alternating colour and even ones the default, so row 3 gives 3 % 2 = 1 and the
        /// alternating colour.
        /// </summary>
        private void btnDeSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow dr in dgvInbox.Rows)
                {
                    dr.Cells["Select"].Value = false;

                    foreach (DataGridViewColumn col in dgvInbox.Columns)
                    {
                        if ((dr.Index % 2) > 0)
                        {
                            dr.Cells[col.Name].Style.BackColor = dgvInbox.AlternatingRowsDefaultCellStyle.BackColor;
                        }
                        else
                        {
                            dr.Cells[col.Name].Style.BackColor = dgvInbox.DefaultCellStyle.BackColor;
                        }

                    }
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnDeSelectAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Bulk version of btDelete_Click for ticked grid rows; nothing happens unless at least one
        /// row is ticked. Each ticked row sends its own status update keyed by its Recordid cell.
        /// An exception stops the loop at that row, keeps the updates already sent and skips the
        /// reload, so the grid still lists rows whose status has changed.
        /// </summary>
        private void btnDeleteInbox_Click(object sender, EventArgs e)
        {
            try
            {
                if (GetCheckedRowIndex("Select") < 0)
                    return;
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to delete all selected items ?") == DialogResult.Yes)
                {
                    for (int i = 0; i <= dgvInbox.Rows.Count - 1; i++)
                    {
                        if ((bool)dgvInbox.Rows[i].Cells["Select"].FormattedValue == true)
                        {
                            if (btnSentMail.BackColor == Color.LightBlue)
                            {
                                if (GARLADORServiceRef == null)
                                    GARLADORServiceRef = new GARLADORWebService();

                                GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set Sstatus = '2' where recordid=" + dgvInbox.Rows[i].Cells["Recordid"].Value.ToString()), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                            }
                            else
                            {
                                if (GARLADORServiceRef == null)
                                    GARLADORServiceRef = new GARLADORWebService();
                                GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("update rx_mail set rstatus = '2' where recordid=" + dgvInbox.Rows[i].Cells["Recordid"].Value.ToString()), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                            }
                        }
                    }
                    // The mode is read again after the loop so the same view is reloaded.
                    if (btnSentMail.BackColor == Color.LightBlue)
                    {
                        btnSentMail_Click(sender, new EventArgs());
                    }
                    else
                    {
                        btnInbox_Click(sender, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnDeleteInbox_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Opens the first ticked row, scanning from the top; with nothing ticked
        /// GetCheckedRowIndex returns -1 and ShowDetail returns at once.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            try
            {
                ShowDetail(GetCheckedRowIndex("RecordID"));
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnRead_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Copies the chosen row into the detail panel, shows grpDetails in place of the list and
        /// marks the record on the server: RStatus '0' in inbox mode, SStatus '1' in any other
        /// mode. A rowindex below 0, such as the -1 from a header double-click, returns before
        /// anything changes. A missing column or null cell value throws before the panels switch,
        /// so the list stays on screen.
        /// </summary>
        private void ShowDetail(int rowindex)
        {
            try
            {
                if (rowindex < 0)
                    return;
                // Kept for btnReply_Click, which reads the address columns from this row.
                row_index = rowindex;
                lbltxtTo.Text = dgvInbox.Rows[rowindex].Cells["To"].Value.ToString();
                lblfrom.Text = dgvInbox.Rows[rowindex].Cells["From"].Value.ToString();
                // Lower-case "<br />" tags become line breaks for the read-only text box.
                txtMsg.Text = dgvInbox.Rows[rowindex].Cells["MailContent"].Value.ToString().Replace("<br />", "\r\n");
                txtMsg.Text = txtMsg.Text.Replace("<br />", "\r\n");
                lbltxtSubject.Text = dgvInbox.Rows[rowindex].Cells["Subject"].Value.ToString();
                // lblRecID is a hidden label carrying the record ID for btDelete_Click and for the
                // status update below.
                lblRecID.Text = dgvInbox.Rows[rowindex].Cells["RecordID"].Value.ToString();

                grpCompose.Visible = false;
                grpInbox.Visible = false;
                grpDetails.Visible = true;

                txtMsg.Focus();
                // The status update runs after the panel is shown, so a failure here still leaves
                // the message on screen.
                if (btnInbox.BackColor == Color.LightBlue)
                {
                    if (GARLADORServiceRef == null)
                        GARLADORServiceRef = new GARLADORWebService();


                    GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("UPDATE RX_Mail SET RStatus='0' WHERE RecordID = " + lblRecID.Text), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                }
                else
                {
                    if (GARLADORServiceRef == null)
                        GARLADORServiceRef = new GARLADORWebService();
                    GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword("UPDATE RX_Mail SET SStatus='1' WHERE RecordID = " + lblRecID.Text), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);
                }
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "ShowDetail", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Returns the index of the first row whose Select cell is ticked, or -1 when none is; the
        /// scan always reads the Select column, whatever field is passed. Exceptions are rethrown
        /// to the caller's own handler.
        /// </summary>
        private int GetCheckedRowIndex(string field)
        {
            try
            {
                for (int i = 0; i <= dgvInbox.Rows.Count - 1; i++)
                {
                    if ((bool)dgvInbox.Rows[i].Cells["Select"].FormattedValue == true)
                    {
                        return i;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Double-clicking any cell opens that row; header cells give -1, which ShowDetail ignores.
        /// </summary>
        private void dgvInbox_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDetail(e.RowIndex);
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "dgvInbox_CellDoubleClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Validates the compose fields, inserts a new message row through the web service and
        /// returns to the inbox. The checks run in screen order and stop at the first failure,
        /// focusing that field. The new row gets ParentID 0, RStatus '1' and SStatus '0';
        /// ShowDetail later writes RStatus '0' when the receiver opens it and SStatus '1' when the
        /// sender does.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the "-Select-" placeholder and -1 means nothing is bound, so both are
                // rejected.
                if (cmbTo.SelectedIndex <= 0)
                {
                    Validation.v.MsgBox("Invalid Receiver..!!");
                    cmbTo.Focus();
                    cmbTo.Select();
                    return;
                }
                // A subject or body made only of whitespace counts as empty.
                if (txtSub.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Subject..!!");
                    txtSub.Focus();
                    txtSub.Select();
                    return;
                }
                if (txtMsgCompose.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Message..!!");
                    txtMsgCompose.Focus();
                    txtMsgCompose.Select();
                    return;
                }


                // Every text value has its single quotes doubled for the SQL literal, so it's
                // becomes it''s. CreatedDate is the date part of GlobalVariables.CurrentDate
                // written month first, then day, then year.
                string strQuery = "INSERT INTO RX_Mail(" +
                " ReceiverID, SenderID, ParentID, [Subject], MailContent, RStatus, SStatus, CreatedDate) " +

                " VALUES ( '" + cmbTo.SelectedValue.ToString().Replace("'", "''") + "', '" + PharmacyCode.Replace("'", "''") + "', 0, '" + txtSub.Text.Replace("'", "''") + "', '" + txtMsgCompose.Text.Replace(" br /", "<\r\n>").Replace("'", "''") +
                "', '1', '0', '" + GlobalVariables.CurrentDate.Date.ToString("MM/dd/yyyy") + "')";

                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new GARLADORWebService();

                GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(strQuery), GlobalVariables.GARLADORWebServiceUsername, GlobalVariables.GARLADORWebServicePassword);


                // Reached only when GetDataEzMar returns without throwing.
                Validation.v.MsgBox("Mail sent successfully..!!");
                btnInbox_Click(sender, new EventArgs());



            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnSend_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Discards the compose view by switching back to the inbox.
        /// </summary>
        private void btnCancelCompose_Click(object sender, EventArgs e)
        {
            try
            {
                btnInbox_Click(sender, new EventArgs());
            }
            catch (Exception ex)
            {

                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnCancelCompose_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shows sent mail and puts the form in sent mode (btnSentMail highlighted); unlike
        /// btnInbox_Click it leaves row_index unchanged.
        /// </summary>
        private void btnSentMail_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtSNo.Visible = true;
                label5.Visible = true;
                txtSNo.Focus();
                GetSentMails();
                grpCompose.Visible = false;
                grpInbox.Visible = true;
                grpDetails.Visible = false;
                btnInbox.BackColor = Color.Empty;
                btnComposeMail.BackColor = Color.Empty;
                btnSentMail.BackColor = Color.LightBlue;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnSentMail_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Click handler of btnExit.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Whenever focus leaves the bottom Cancel button of the compose panel, it is sent back to
        /// cmbTo.
        /// </summary>
        private void btnCancelCompose2_Leave(object sender, EventArgs e)
        {
            try { cmbTo.Focus(); cmbTo.Select(); }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnCancelCompose2_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Likewise, leaving the bottom Delete button of the detail panel returns focus to the
        /// message text.
        /// </summary>
        private void btDelete2_Leave(object sender, EventArgs e)
        {
            try { txtMsg.Focus(); }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btDelete2_Leave", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads the full list for the current mode. Only inbox mode is tested, so in sent mode and
        /// in compose mode the full sent list loads and the form switches to sent mode. Example:
        /// pressing View All while composing shows all sent mail.
        /// </summary>
        private void btnViewAll_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                txtSNo.Visible = true;
                label5.Visible = true;
                txtSNo.Focus();
                if (btnInbox.BackColor == Color.LightBlue)
                {
                    row_index = -1;
                    GetInboxAll();
                    grpCompose.Visible = false;
                    grpInbox.Visible = true;
                    btnInbox.BackColor = Color.LightBlue;
                    btnSentMail.BackColor = Color.Empty;
                    btnComposeMail.BackColor = Color.Empty;
                    grpDetails.Visible = false;
                    txtSNo.Visible = true;
                    label5.Visible = true;
                    txtSNo.Focus();
                }
                else
                {
                    GetSentMailsAll();
                    grpCompose.Visible = false;
                    grpInbox.Visible = true;
                    grpDetails.Visible = false;
                    btnInbox.BackColor = Color.Empty;
                    btnComposeMail.BackColor = Color.Empty;
                    btnSentMail.BackColor = Color.LightBlue;

                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("EzmarMailBox", "btnViewAll_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// On Enter, searches the grid by serial number through ClsGeneral.MultipleSearchSN0 when
        /// the grid is visible and has rows. A true result keeps focus in the box with its text
        /// selected for the next entry; false moves focus to btnViewAll.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\r')
            {
                if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvInbox))
                    {
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {

                        btnViewAll.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Focus arriving on a button reuses the hover handler, so a focused button looks the same
        /// as one under the pointer.
        /// </summary>
        private void btnInbox_Enter(object sender, EventArgs e)
        {
            btnInbox_MouseEnter(sender, e);
        }

        private void btnInbox_Leave(object sender, EventArgs e)
        {
            btnInbox_MouseLeave(sender, e);
        }

        private void btnInbox_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnInbox_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's look according to whether it is enabled.
            ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which holds toolTip1, along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. grpCompose, grpDetails and grpInbox share one location and size, so
        /// they stack and the handlers show one at a time. The top Select All, Unselect All, Delete
        /// and Read buttons of grpInbox start hidden; their bottom copies ending in 2 carry the
        /// same click handlers and are the ones listed in CtrlNames. btnExit is the CancelButton,
        /// the title bar has no control box, and most buttons share the btnInbox hover and focus
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EzmarMailBox));
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnExit = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnViewAll = new System.Windows.Forms.Button();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.btnComposeMail = new System.Windows.Forms.Button();
            this.btnInbox = new System.Windows.Forms.Button();
            this.btnSentMail = new System.Windows.Forms.Button();
            this.grpDetails = new System.Windows.Forms.Panel();
            this.lblRecID = new System.Windows.Forms.Label();
            this.lblfrom = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMsg = new System.Windows.Forms.TextBox();
            this.lbltxtTo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbltxtSubject = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btDelete2 = new System.Windows.Forms.Button();
            this.btnReply2 = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.btnReply = new System.Windows.Forms.Button();
            this.grpInbox = new System.Windows.Forms.Panel();
            this.dgvInbox = new System.Windows.Forms.DataGridView();
            this.btnRead2 = new System.Windows.Forms.Button();
            this.btnDeleteInbox2 = new System.Windows.Forms.Button();
            this.btnDeselectAll2 = new System.Windows.Forms.Button();
            this.btnSelectAll2 = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnDeleteInbox = new System.Windows.Forms.Button();
            this.btnDeSelectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.cmbTo = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtSub = new System.Windows.Forms.TextBox();
            this.txtMsgCompose = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.grpCompose = new System.Windows.Forms.Panel();
            this.btnCancelCompose2 = new System.Windows.Forms.Button();
            this.btnSend2 = new System.Windows.Forms.Button();
            this.btnCancelCompose = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.grpInbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).BeginInit();
            this.grpCompose.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExit);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnViewAll);
            this.groupBox1.Controls.Add(this.txtSNo);
            this.groupBox1.Controls.Add(this.btnComposeMail);
            this.groupBox1.Controls.Add(this.btnInbox);
            this.groupBox1.Controls.Add(this.btnSentMail);
            this.groupBox1.Location = new System.Drawing.Point(13, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(818, 40);
            this.groupBox1.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(734, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 27);
            this.btnExit.TabIndex = 564254;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Close This Form\r\nAlt + C");
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnExit.Click += new System.EventHandler(this.button1_Click_1);
            this.btnExit.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnExit.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnExit.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(616, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 13);
            this.label5.TabIndex = 767564945;
            this.label5.Text = "Seq";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "EzMar Mail Box";
            // 
            // btnViewAll
            // 
            this.btnViewAll.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewAll.Location = new System.Drawing.Point(497, 7);
            this.btnViewAll.Name = "btnViewAll";
            this.btnViewAll.Size = new System.Drawing.Size(109, 27);
            this.btnViewAll.TabIndex = 4;
            this.btnViewAll.Text = "&View All";
            this.toolTip1.SetToolTip(this.btnViewAll, "View All Mail\r\nAlt + V");
            this.btnViewAll.UseVisualStyleBackColor = true;
            this.btnViewAll.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnViewAll.Click += new System.EventHandler(this.btnViewAll_Click);
            this.btnViewAll.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnViewAll.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnViewAll.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(653, 10);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.Size = new System.Drawing.Size(71, 20);
            this.txtSNo.TabIndex = 767564944;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // btnComposeMail
            // 
            this.btnComposeMail.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnComposeMail.Location = new System.Drawing.Point(259, 7);
            this.btnComposeMail.Name = "btnComposeMail";
            this.btnComposeMail.Size = new System.Drawing.Size(109, 27);
            this.btnComposeMail.TabIndex = 2;
            this.btnComposeMail.Text = "Com&pose Mail";
            this.toolTip1.SetToolTip(this.btnComposeMail, "New Mail\r\nAlt + P");
            this.btnComposeMail.UseVisualStyleBackColor = true;
            this.btnComposeMail.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnComposeMail.Click += new System.EventHandler(this.btnComposeMail_Click);
            this.btnComposeMail.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnComposeMail.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnComposeMail.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnInbox
            // 
            this.btnInbox.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInbox.Location = new System.Drawing.Point(140, 7);
            this.btnInbox.Name = "btnInbox";
            this.btnInbox.Size = new System.Drawing.Size(109, 27);
            this.btnInbox.TabIndex = 1;
            this.btnInbox.Text = "&Inbox";
            this.toolTip1.SetToolTip(this.btnInbox, "Inbox\r\nAlt + I");
            this.btnInbox.UseVisualStyleBackColor = true;
            this.btnInbox.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnInbox.Click += new System.EventHandler(this.btnInbox_Click);
            this.btnInbox.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnInbox.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnInbox.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnSentMail
            // 
            this.btnSentMail.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSentMail.Location = new System.Drawing.Point(378, 7);
            this.btnSentMail.Name = "btnSentMail";
            this.btnSentMail.Size = new System.Drawing.Size(109, 27);
            this.btnSentMail.TabIndex = 3;
            this.btnSentMail.Text = "Sent &Mails";
            this.toolTip1.SetToolTip(this.btnSentMail, "Sent Mails\r\nAlt + M");
            this.btnSentMail.UseVisualStyleBackColor = true;
            this.btnSentMail.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnSentMail.Click += new System.EventHandler(this.btnSentMail_Click);
            this.btnSentMail.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnSentMail.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnSentMail.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // grpDetails
            // 
            this.grpDetails.Controls.Add(this.lblRecID);
            this.grpDetails.Controls.Add(this.lblfrom);
            this.grpDetails.Controls.Add(this.label6);
            this.grpDetails.Controls.Add(this.txtMsg);
            this.grpDetails.Controls.Add(this.lbltxtTo);
            this.grpDetails.Controls.Add(this.label4);
            this.grpDetails.Controls.Add(this.lbltxtSubject);
            this.grpDetails.Controls.Add(this.label3);
            this.grpDetails.Controls.Add(this.btDelete2);
            this.grpDetails.Controls.Add(this.btnReply2);
            this.grpDetails.Controls.Add(this.btDelete);
            this.grpDetails.Controls.Add(this.btnReply);
            this.grpDetails.Location = new System.Drawing.Point(13, 52);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Size = new System.Drawing.Size(818, 543);
            this.grpDetails.TabIndex = 8;
            // 
            // lblRecID
            // 
            this.lblRecID.AutoSize = true;
            this.lblRecID.Location = new System.Drawing.Point(764, 65);
            this.lblRecID.Name = "lblRecID";
            this.lblRecID.Size = new System.Drawing.Size(13, 13);
            this.lblRecID.TabIndex = 11;
            this.lblRecID.Text = "0";
            this.lblRecID.Visible = false;
            // 
            // lblfrom
            // 
            this.lblfrom.AutoSize = true;
            this.lblfrom.Location = new System.Drawing.Point(87, 98);
            this.lblfrom.Name = "lblfrom";
            this.lblfrom.Size = new System.Drawing.Size(10, 13);
            this.lblfrom.TabIndex = 10;
            this.lblfrom.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(25, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "From :";
            // 
            // txtMsg
            // 
            this.txtMsg.BackColor = System.Drawing.Color.White;
            this.txtMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMsg.Location = new System.Drawing.Point(20, 163);
            this.txtMsg.Multiline = true;
            this.txtMsg.Name = "txtMsg";
            this.txtMsg.ReadOnly = true;
            this.txtMsg.Size = new System.Drawing.Size(782, 314);
            this.txtMsg.TabIndex = 3;
            // 
            // lbltxtTo
            // 
            this.lbltxtTo.AutoSize = true;
            this.lbltxtTo.Location = new System.Drawing.Point(87, 66);
            this.lbltxtTo.Name = "lbltxtTo";
            this.lbltxtTo.Size = new System.Drawing.Size(20, 13);
            this.lbltxtTo.TabIndex = 7;
            this.lbltxtTo.Text = "To";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "To :";
            // 
            // lbltxtSubject
            // 
            this.lbltxtSubject.AutoSize = true;
            this.lbltxtSubject.Location = new System.Drawing.Point(87, 127);
            this.lbltxtSubject.Name = "lbltxtSubject";
            this.lbltxtSubject.Size = new System.Drawing.Size(43, 13);
            this.lbltxtSubject.TabIndex = 5;
            this.lbltxtSubject.Text = "Subject";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Subject :";
            // 
            // btDelete2
            // 
            this.btDelete2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btDelete2.Location = new System.Drawing.Point(232, 496);
            this.btDelete2.Name = "btDelete2";
            this.btDelete2.Size = new System.Drawing.Size(211, 23);
            this.btDelete2.TabIndex = 5;
            this.btDelete2.Text = "Delete";
            this.btDelete2.UseVisualStyleBackColor = true;
            this.btDelete2.Click += new System.EventHandler(this.btDelete_Click);
            this.btDelete2.Leave += new System.EventHandler(this.btDelete2_Leave);
            // 
            // btnReply2
            // 
            this.btnReply2.Location = new System.Drawing.Point(20, 497);
            this.btnReply2.Name = "btnReply2";
            this.btnReply2.Size = new System.Drawing.Size(184, 23);
            this.btnReply2.TabIndex = 4;
            this.btnReply2.Text = "Reply";
            this.btnReply2.UseVisualStyleBackColor = true;
            this.btnReply2.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // btDelete
            // 
            this.btDelete.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btDelete.Location = new System.Drawing.Point(232, 23);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(211, 23);
            this.btDelete.TabIndex = 2;
            this.btDelete.Text = "Delete";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btnReply
            // 
            this.btnReply.Location = new System.Drawing.Point(24, 21);
            this.btnReply.Name = "btnReply";
            this.btnReply.Size = new System.Drawing.Size(184, 23);
            this.btnReply.TabIndex = 1;
            this.btnReply.Text = "Reply";
            this.btnReply.UseVisualStyleBackColor = true;
            this.btnReply.Click += new System.EventHandler(this.btnReply_Click);
            // 
            // grpInbox
            // 
            this.grpInbox.Controls.Add(this.dgvInbox);
            this.grpInbox.Controls.Add(this.btnRead2);
            this.grpInbox.Controls.Add(this.btnDeleteInbox2);
            this.grpInbox.Controls.Add(this.btnDeselectAll2);
            this.grpInbox.Controls.Add(this.btnSelectAll2);
            this.grpInbox.Controls.Add(this.btnRead);
            this.grpInbox.Controls.Add(this.btnDeleteInbox);
            this.grpInbox.Controls.Add(this.btnDeSelectAll);
            this.grpInbox.Controls.Add(this.btnSelectAll);
            this.grpInbox.Location = new System.Drawing.Point(13, 52);
            this.grpInbox.Name = "grpInbox";
            this.grpInbox.Size = new System.Drawing.Size(818, 543);
            this.grpInbox.TabIndex = 9;
            // 
            // dgvInbox
            // 
            this.dgvInbox.ColumnHeadersHeight = 35;
            this.dgvInbox.Location = new System.Drawing.Point(17, 25);
            this.dgvInbox.Name = "dgvInbox";
            this.dgvInbox.Size = new System.Drawing.Size(785, 471);
            this.dgvInbox.TabIndex = 564249;
            this.dgvInbox.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInbox_CellDoubleClick);
            // 
            // btnRead2
            // 
            this.btnRead2.Location = new System.Drawing.Point(563, 504);
            this.btnRead2.Name = "btnRead2";
            this.btnRead2.Size = new System.Drawing.Size(161, 23);
            this.btnRead2.TabIndex = 564256;
            this.btnRead2.Text = "Read";
            this.btnRead2.UseVisualStyleBackColor = true;
            this.btnRead2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnRead2.Click += new System.EventHandler(this.btnRead_Click);
            this.btnRead2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnRead2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnRead2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeleteInbox2
            // 
            this.btnDeleteInbox2.Location = new System.Drawing.Point(381, 504);
            this.btnDeleteInbox2.Name = "btnDeleteInbox2";
            this.btnDeleteInbox2.Size = new System.Drawing.Size(161, 23);
            this.btnDeleteInbox2.TabIndex = 564255;
            this.btnDeleteInbox2.Text = "Delete";
            this.btnDeleteInbox2.UseVisualStyleBackColor = true;
            this.btnDeleteInbox2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeleteInbox2.Click += new System.EventHandler(this.btnDeleteInbox_Click);
            this.btnDeleteInbox2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeleteInbox2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeleteInbox2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeselectAll2
            // 
            this.btnDeselectAll2.Location = new System.Drawing.Point(199, 504);
            this.btnDeselectAll2.Name = "btnDeselectAll2";
            this.btnDeselectAll2.Size = new System.Drawing.Size(161, 23);
            this.btnDeselectAll2.TabIndex = 564254;
            this.btnDeselectAll2.Text = "Deselect All";
            this.btnDeselectAll2.UseVisualStyleBackColor = true;
            this.btnDeselectAll2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeselectAll2.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            this.btnDeselectAll2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeselectAll2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeselectAll2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnSelectAll2
            // 
            this.btnSelectAll2.Location = new System.Drawing.Point(17, 504);
            this.btnSelectAll2.Name = "btnSelectAll2";
            this.btnSelectAll2.Size = new System.Drawing.Size(161, 23);
            this.btnSelectAll2.TabIndex = 564253;
            this.btnSelectAll2.Text = "Select All";
            this.btnSelectAll2.UseVisualStyleBackColor = true;
            this.btnSelectAll2.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnSelectAll2.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll2.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnSelectAll2.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnSelectAll2.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(562, 0);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(161, 23);
            this.btnRead.TabIndex = 564252;
            this.btnRead.Text = "&Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Visible = false;
            this.btnRead.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            this.btnRead.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnRead.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnRead.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeleteInbox
            // 
            this.btnDeleteInbox.Location = new System.Drawing.Point(380, 0);
            this.btnDeleteInbox.Name = "btnDeleteInbox";
            this.btnDeleteInbox.Size = new System.Drawing.Size(161, 23);
            this.btnDeleteInbox.TabIndex = 564251;
            this.btnDeleteInbox.Text = "&Delete";
            this.btnDeleteInbox.UseVisualStyleBackColor = true;
            this.btnDeleteInbox.Visible = false;
            this.btnDeleteInbox.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeleteInbox.Click += new System.EventHandler(this.btnDeleteInbox_Click);
            this.btnDeleteInbox.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeleteInbox.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeleteInbox.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnDeSelectAll
            // 
            this.btnDeSelectAll.Location = new System.Drawing.Point(198, 0);
            this.btnDeSelectAll.Name = "btnDeSelectAll";
            this.btnDeSelectAll.Size = new System.Drawing.Size(161, 23);
            this.btnDeSelectAll.TabIndex = 564250;
            this.btnDeSelectAll.Text = "&Unselect All";
            this.btnDeSelectAll.UseVisualStyleBackColor = true;
            this.btnDeSelectAll.Visible = false;
            this.btnDeSelectAll.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnDeSelectAll.Click += new System.EventHandler(this.btnDeSelectAll_Click);
            this.btnDeSelectAll.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnDeSelectAll.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnDeSelectAll.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(16, 0);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(161, 23);
            this.btnSelectAll.TabIndex = 0;
            this.btnSelectAll.Text = "&Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Visible = false;
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnInbox_MouseLeave);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnInbox_Leave);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnInbox_Enter);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnInbox_MouseEnter);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(17, 68);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 13);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "To";
            // 
            // cmbTo
            // 
            this.cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTo.FormattingEnabled = true;
            this.cmbTo.ItemHeight = 13;
            this.cmbTo.Location = new System.Drawing.Point(64, 65);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.Size = new System.Drawing.Size(591, 21);
            this.cmbTo.TabIndex = 1;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(16, 111);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(43, 13);
            this.lblSubject.TabIndex = 12;
            this.lblSubject.Text = "Subject";
            // 
            // txtSub
            // 
            this.txtSub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSub.Location = new System.Drawing.Point(64, 108);
            this.txtSub.MaxLength = 100;
            this.txtSub.Name = "txtSub";
            this.txtSub.Size = new System.Drawing.Size(591, 20);
            this.txtSub.TabIndex = 2;
            // 
            // txtMsgCompose
            // 
            this.txtMsgCompose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMsgCompose.Location = new System.Drawing.Point(16, 165);
            this.txtMsgCompose.MaxLength = 2000;
            this.txtMsgCompose.Multiline = true;
            this.txtMsgCompose.Name = "txtMsgCompose";
            this.txtMsgCompose.Size = new System.Drawing.Size(639, 312);
            this.txtMsgCompose.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Message";
            // 
            // grpCompose
            // 
            this.grpCompose.Controls.Add(this.btnCancelCompose2);
            this.grpCompose.Controls.Add(this.btnSend2);
            this.grpCompose.Controls.Add(this.btnCancelCompose);
            this.grpCompose.Controls.Add(this.btnSend);
            this.grpCompose.Controls.Add(this.label2);
            this.grpCompose.Controls.Add(this.txtMsgCompose);
            this.grpCompose.Controls.Add(this.txtSub);
            this.grpCompose.Controls.Add(this.lblSubject);
            this.grpCompose.Controls.Add(this.cmbTo);
            this.grpCompose.Controls.Add(this.lblTo);
            this.grpCompose.Location = new System.Drawing.Point(13, 52);
            this.grpCompose.Name = "grpCompose";
            this.grpCompose.Size = new System.Drawing.Size(818, 543);
            this.grpCompose.TabIndex = 7;
            // 
            // btnCancelCompose2
            // 
            this.btnCancelCompose2.Location = new System.Drawing.Point(245, 497);
            this.btnCancelCompose2.Name = "btnCancelCompose2";
            this.btnCancelCompose2.Size = new System.Drawing.Size(154, 27);
            this.btnCancelCompose2.TabIndex = 5;
            this.btnCancelCompose2.Text = "&Cancel";
            this.btnCancelCompose2.UseVisualStyleBackColor = true;
            this.btnCancelCompose2.Click += new System.EventHandler(this.btnCancelCompose_Click);
            this.btnCancelCompose2.Leave += new System.EventHandler(this.btnCancelCompose2_Leave);
            // 
            // btnSend2
            // 
            this.btnSend2.Location = new System.Drawing.Point(16, 496);
            this.btnSend2.Name = "btnSend2";
            this.btnSend2.Size = new System.Drawing.Size(146, 27);
            this.btnSend2.TabIndex = 4;
            this.btnSend2.Text = "&Send";
            this.btnSend2.UseVisualStyleBackColor = true;
            this.btnSend2.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancelCompose
            // 
            this.btnCancelCompose.Location = new System.Drawing.Point(245, 19);
            this.btnCancelCompose.Name = "btnCancelCompose";
            this.btnCancelCompose.Size = new System.Drawing.Size(154, 27);
            this.btnCancelCompose.TabIndex = 6;
            this.btnCancelCompose.Text = "&Cancel";
            this.btnCancelCompose.UseVisualStyleBackColor = true;
            this.btnCancelCompose.Click += new System.EventHandler(this.btnCancelCompose_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(16, 19);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(146, 27);
            this.btnSend.TabIndex = 5;
            this.btnSend.Text = "&Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // EzmarMailBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(1123, 653);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpCompose);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.grpInbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EzmarMailBox";
            this.Load += new System.EventHandler(this.EzmarMailBox_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.grpDetails.PerformLayout();
            this.grpInbox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInbox)).EndInit();
            this.grpCompose.ResumeLayout(false);
            this.grpCompose.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSentMail;
        private System.Windows.Forms.Button btnInbox;
        private System.Windows.Forms.Button btnComposeMail;
        /// <summary>
        /// Detail panel shown only by ShowDetail; holds a Reply and Delete button pair at the top
        /// and another at the bottom.
        /// </summary>
        private System.Windows.Forms.Panel grpDetails;
        private System.Windows.Forms.Label lbltxtSubject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btDelete2;
        private System.Windows.Forms.Button btnReply2;
        private System.Windows.Forms.Button btDelete;
        private System.Windows.Forms.Button btnReply;
        private System.Windows.Forms.TextBox txtMsg;
        private System.Windows.Forms.Label lbltxtTo;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// List panel shared by the inbox and sent views; which one it shows depends on the
        /// highlighted toolbar button.
        /// </summary>
        private System.Windows.Forms.Panel grpInbox;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label lblTo;
        /// <summary>
        /// DropDownList style, so only entries loaded by bindTo can be chosen.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbTo;
        private System.Windows.Forms.Label lblSubject;
        /// <summary>
        /// Typing stops at 100 characters; the "Re:" prefix added in code can push a reply subject
        /// past that.
        /// </summary>
        private System.Windows.Forms.TextBox txtSub;
        /// <summary>
        /// MaxLength 2000 limits typing only; the quoted text set by btnReply_Click in code is not
        /// cut to it.
        /// </summary>
        private System.Windows.Forms.TextBox txtMsgCompose;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Compose panel with recipient, subject and body plus a Send and Cancel pair at the top
        /// and bottom.
        /// </summary>
        private System.Windows.Forms.Panel grpCompose;
        /// <summary>
        /// One grid serves both inbox and sent lists; SetColumnWidth switches its From and To
        /// columns after each rebind.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvInbox;
        private System.Windows.Forms.Button btnCancelCompose2;
        private System.Windows.Forms.Button btnSend2;
        private System.Windows.Forms.Button btnCancelCompose;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnDeleteInbox;
        private System.Windows.Forms.Button btnDeSelectAll;
        private System.Windows.Forms.Button btnRead2;
        private System.Windows.Forms.Button btnDeleteInbox2;
        private System.Windows.Forms.Button btnDeselectAll2;
        private System.Windows.Forms.Button btnSelectAll2;
        private System.Windows.Forms.Label lblfrom;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Hidden label starting at "0"; ShowDetail writes the open record's ID here and
        /// btDelete_Click sets it back to "0".
        /// </summary>
        private System.Windows.Forms.Label lblRecID;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnViewAll;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Serial-number search box, hidden in compose mode and shown again by the list views and
        /// at the end of Load.
        /// </summary>
        private System.Windows.Forms.TextBox txtSNo;

        #endregion

    }
}

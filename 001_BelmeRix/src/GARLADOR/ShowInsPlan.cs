/*
 * Lets the user find one insurance plan in rx_insurance and hands the chosen row back through
 * public fields. Search queries by the record id held in the search combo's Tag, or by a partial
 * match on plan code, BIN or PCN. Display All loads every plan. Results go into dgvSearch, and a
 * double-click or a typed sequence number copies that row into InsRecordId, Plan, BIN, PlanId, PCH
 * and GroupNo and closes the form, so the caller reads those fields afterwards. Keyboard movement
 * follows the order in CtrlNames, which Load sets through EnterChange: ProcessCmdKey handles Tab
 * and Shift+Tab, and obj_KeyDown moves focus on Enter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Controls;

namespace GARLADOR
{
    public partial class ShowInsPlan : Form
    {
        #region [ Defining ]

        /// <summary>
        /// Scratch result of Controls.Find, reused and overwritten by nearly every navigation
        /// method, so its contents are only valid right after the Find that filled it.
        /// </summary>
        private Control[] Allctrls;
        public InsPlanReadOnly[] objReadOnlyInsPlan;
        /// <summary>
        /// Public and never assigned in this class; the Alt+F handler, GetInsPlanById,
        /// btnClose_Click_1 and txtSNo_KeyPress all read element 0, so it needs at least one entry
        /// before those paths run.
        /// </summary>
        public __InsPlan[] objInsPlan;
        /// <summary>
        /// Navigation order used by Tab, Shift+Tab and Enter; it stays null until EnterChange runs
        /// from Load.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// A new popup is created for each Alt+F press; the handler reads its Flag and SNo after
        /// ClsGeneral.BackGroundPopup returns.
        /// </summary>
        private SearchPopUp objSearchPopUp;
        private NumericTextBox objNumericTextBox = new NumericTextBox();
        public bool isinedit = false;
        private GARLADOR.BLL.Insurance objInsurance = new GARLADOR.BLL.Insurance();
        /// <summary>
        /// Holds the result of the last query; GetInsPlan and DisplayAll bind it to dgvSearch, so
        /// it backs the grid's rows.
        /// </summary>
        private DataTable dt = null;
        /// <summary>
        /// Output fields filled by GetData from the selected grid row; the caller reads them after
        /// the form closes.
        /// </summary>
        public string InsRecordId = "";
        /// <summary>
        /// Only btnClose_Click_1 touches this, resetting it to 0 before closing.
        /// </summary>
        public int Frm = 0;
        public string Plan = "";
        public string BIN = "";
        public string PlanId = "";
        public string PCH = "";
        public string RecordId = "";
        public string GroupNo = "";
        #endregion

        #region [ Constructor ]
        public ShowInsPlan()
        {
            InitializeComponent();
            // Tag is set to true here and is not read anywhere in this class.
            this.Tag = true;
        }
        #endregion

        #region [ Methods ]

        #region [ Key Navigation ]

        /// <summary>
        /// Walks CtrlNames and wires each control by its exact runtime type name, so subclasses of
        /// these types match no branch. Wired controls get TabStop false, which keeps Windows' own
        /// tab order off them and leaves movement to ProcessCmdKey, and a KeyDown hook to
        /// obj_KeyDown so Enter advances. With the names set in EnterChange, only txtInsSearch's
        /// inner TextBox1 and txtSNo get hooks; the three buttons are skipped by their prefix.
        /// Handlers are added with +=, so a second call subscribes them twice.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string strCtl in CtrlNames)
                {

                    // The first match's name is checked before Length, so a name with no match, or
                    // one shorter than three characters, throws and ends up in the catch.
                    Allctrls = this.Controls.Find(strCtl, true);

                    // Controls whose names start with btn or tab are left unwired and keep their
                    // default key handling.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    else if (Allctrls.Length == 1)
                    {
                        // Plain text boxes also get upper-case input and Enter/Leave hooks that
                        // change their back colour; the SearchCombo and NumGARLADORCtrl branches
                        // wire their inner text box instead, because the key events arrive there.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            (((TextBox)Allctrls[0])).CharacterCasing = CharacterCasing.Upper;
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
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker, CheckBox and Date controls get only the Enter-key
                            // hook, with no back-colour handlers.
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
            catch (Exception ex)
            {
                // Any failure, such as a name in CtrlNames with no matching control, is shown to
                // the user and logged, and the loop stops at that control.
                Validation.v.MsgBox(ex.Message);

                GARLADOR.BLL.Errorlog.WriteError(@"DailyLog", @"ChangeControlonEnter", ex.Message, ex,
                              GlobalData.GlobalVariables.IsTesting,
                              GlobalData.GlobalVariables.PharmacyName,
                              GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Highlights the control that just got focus; it looks the control up again by name and
        /// does nothing when the name matches no control.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Restores the normal back colour when focus leaves one of the wired controls.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Despite its name, this does not focus the named control: it simulates Enter on it
        /// through obj_KeyDown, so focus moves to the control after str in CtrlNames. ProcessCmdKey
        /// relies on this: passing the current control gives a forward Tab, and passing the control
        /// two places back gives a Shift+Tab. If the type matches no branch, nothing happens.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // An unknown name leaves the array empty, and indexing it throws into the catch
                // below.
                Allctrls = this.Controls.Find(str, true);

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
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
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
                    // Composite controls pass their inner text box, because obj_KeyDown works out
                    // which CtrlNames entry to advance from through the sender's parent.
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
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
                    obj_KeyDown(((Date)Allctrls[0]), new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);

                GARLADOR.BLL.Errorlog.WriteError(@"DailyLog", @"ChangeControlonEnter", ex.Message, ex,
                              GlobalData.GlobalVariables.IsTesting,
                              GlobalData.GlobalVariables.PharmacyName,
                              GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);

            }
        }
        /// <summary>
        /// Handles Tab and Shift+Tab along CtrlNames, opens the serial-number popup on Alt+F, and
        /// scrolls the grid one row on PageUp and the key named Next. Only the two Tab branches and
        /// a matched Alt+F row return true and swallow the key; every other case still reaches the
        /// base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int intElementIndex = 0;
            int intcurrentindex = 0;

            // Only the two key-down message codes tested here are handled; any other message goes
            // straight to the base class.
            if (msg.Msg == 0x0100 || msg.Msg == 0x0104)
            {
                // Compares the formatted Keys flags, so "Tab, Shift" matches only that exact pair;
                // with any extra modifier the string differs and the key falls through to default
                // handling.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    intElementIndex = 0;
                    foreach (string element in CtrlNames)
                    {
                        // If the active control is not in CtrlNames, no element matches and the
                        // key falls through to the base class, which applies Windows' own tab
                        // order.
                        if (this.ActiveControl != null && element.Equals(this.ActiveControl.Name))
                        {
                            // The helper returns two below the wanted control's index, or a
                            // negative sentinel. Example: from btnDisplay at index 2 with
                            // btnSearch visible it returns 0, and SetFocus("txtInsSearch") then
                            // simulates Enter there, which lands on btnSearch.
                            intcurrentindex = findPreviouscontrolIndex(intElementIndex);
                            // -1 means the wanted control is index 0, which has no predecessor for
                            // SetFocus to step from, so it is focused directly.
                            if (intcurrentindex == -1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (intcurrentindex <= -2)
                            {
                                // -2 or less comes from Shift+Tab on the first control, so focus
                                // wraps to the last entry.
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            else
                            {
                                SetFocus(CtrlNames[intcurrentindex]);
                            }
                            return true;
                        }
                        intElementIndex++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    intElementIndex = 0;
                    foreach (string element in CtrlNames)
                    {
                        if (this.ActiveControl != null && element.Equals(this.ActiveControl.Name))
                        {
                            // On the last entry, the index expression works out to 0, so Tab wraps
                            // to the first control: 4 - (5 - 1) = 0 with the five names set in
                            // EnterChange.
                            if (intElementIndex == CtrlNames.Length - 1)
                            {
                                setctrlfocus(this.Controls.Find(CtrlNames[intElementIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Passing the current control makes SetFocus simulate Enter on it,
                            // which moves focus to the next visible, enabled control.
                            SetFocus(CtrlNames[intElementIndex]);
                            return true;
                        }
                        intElementIndex++;
                    }
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // The popup is offered only when the grid is visible and has rows; MaxRowCount
                    // tells it the highest serial number the user may enter.
                    if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                    {
                        objSearchPopUp = new SearchPopUp();
                        ClsGeneral.FormSetting(objSearchPopUp);
                        objSearchPopUp.MaxRowCount = this.dgvSearch.Rows.Count;
                        ClsGeneral.BackGroundPopup(objSearchPopUp);
                        // A Flag of "1" means the popup returned a serial number; it is matched
                        // against the SNo column of each grid row.
                        if (objSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow dr in dgvSearch.Rows)
                            {
                                if (objSearchPopUp.SNo == dr.Cells["SNo"].Value.ToString())
                                {
                                    // The row read is the matched SNo minus one, not the matched
                                    // row dr itself; GetData closes the form, so returning true
                                    // ends the key handling.
                                    GetData(Convert.ToInt32(dr.Cells["SNo"].Value.ToString()) - 1);
                                    return true;
                                }
                            }
                        }
                        // Reached when the popup gives no match; focus goes to the plan box of
                        // objInsPlan[0].
                        objInsPlan[0].txtInsPlan.TextBox1.Focus();
                        objInsPlan[0].txtInsPlan.TextBox1.SelectAll();
                    }
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {

                    // Scrolls the grid up one row, stopping at row 0; the two lower branches do
                    // the same.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        // An empty grid is skipped by the row-count check above, so the index
                        // assigned here is never negative.
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                }
                else if (keyData.ToString().Trim() == "Next")
                {

                    // Scrolls the grid down one row, clamped at the last row index.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            // Once the first shown row is already the last one, it stays there
                            // instead of going past the end.
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                }
            }
            // Keys not swallowed above, including PageUp, Next and Alt+F without a match, also get
            // the base class's normal handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Works out the index to pass to SetFocus for Shift+Tab; because SetFocus moves one step
        /// forward, the result is two below the control that should get focus. Hidden or disabled
        /// predecessors are skipped by recursing one step further back. Index 0 gives -2, which the
        /// caller treats as wrap-around.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // From the first control there is nothing earlier, so -2 is returned as the wrap
            // signal.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);

            if (Allctrls[0].Visible && Allctrls[0].Enabled)
            {
                // A tab page as the predecessor moves its TabControl back one page, when it is not
                // already on the first, and keeps searching before it.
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
                    // Example: current index 3 with a visible index 2 returns 1, and SetFocus on
                    // index 1 moves forward to index 2.
                    return currentIndex - 2;
                }
            }
            else
            {
                // Hidden or disabled controls are passed over; recursion ends at index 0 at the
                // latest, which returns -2.
                return findPreviouscontrolIndex(currentIndex - 1);
            }

        }
        /// <summary>
        /// Upper-cases a control's text and puts the caret at the end so typing continues after the
        /// change. It picks a branch by the sender's exact type name; the NumGARLADORCtrl branch
        /// acts on Allctrls[0], not on the sender.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {

            try
            {
                // Setting Text resets the selection, so Select(Length, 0) is needed afterwards to
                // put the caret back at the end.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {

                    ((TextBox)sender).Text = ((TextBox)sender).Text.ToUpper();
                    ((TextBox)sender).Select((((TextBox)sender).Text.Length), 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {

                    ((MaskedTextBox)sender).Text = ((MaskedTextBox)sender).Text.ToUpper();
                    ((MaskedTextBox)sender).Select((((MaskedTextBox)sender).Text.Length), 0);

                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select((((SearchCombo)sender).TextBox1.Text.Length), 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0])).textBox1.Text = (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0])).textBox1.Text.ToUpper();
                    (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0])).textBox1.Select(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(@"DailyLog", @"obj_TextChanged", ex.Message, ex,
                              GlobalData.GlobalVariables.IsTesting,
                              GlobalData.GlobalVariables.PharmacyName,
                              GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Moves focus to the first visible, enabled control after CurrentCtrl in CtrlNames. A
        /// hidden or disabled next control becomes the new CurrentCtrl, and the foreach picks it up
        /// on its very next pass, since that element is the same name. Example: Enter on btnBack
        /// while txtSNo is hidden makes txtSNo current, there is nothing after it, and focus stays
        /// on btnBack.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int intElementIndex = 0;
                int intctrlno = 0;

                // A CurrentCtrl that is not in CtrlNames matches nothing, and the method returns
                // without moving focus.
                foreach (string element in CtrlNames)
                {
                    if (element == CurrentCtrl)
                    {
                        // Index of the candidate next control; the bounds check below makes the
                        // last entry a dead end, since Enter does not wrap.
                        intctrlno = intElementIndex + 1;
                        if (CtrlNames.Length > intctrlno)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[intctrlno], true);
                            // A candidate whose name contains "tb" is passed over by going on to
                            // the next element, which then no longer equals CurrentCtrl.
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            // Each pass tests the same Allctrls result; the visible, enabled case
                            // returns, and the hidden or disabled case breaks out to the foreach.
                            while (true)
                            {
                                intctrlno = intctrlno + 1;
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
                                    // Makes the skipped control the new starting point, so the
                                    // next foreach element, which is that control, repeats the
                                    // search from there.
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Enter on the last control in the order leaves focus where it is.
                            return;
                        }
                    }
                    intElementIndex++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError(@"DailyLog", @"GetFocusOnNextControl", ex.Message, ex,
                              GlobalData.GlobalVariables.IsTesting,
                              GlobalData.GlobalVariables.PharmacyName,
                              GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Focuses a control; for SearchCombo and NumGARLADORCtrl it targets the inner text box,
        /// because that is where typing and the key hooks live.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            // Type names are compared exactly, so any other control, including subclasses of these
            // types, goes to the general Focus/Select branch.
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
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                // Buttons and all other types take this branch.
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Enter-key hook shared by all wired controls and by SetFocus; any other key is ignored.
        /// It turns the sender into its CtrlNames entry and asks GetFocusOnNextControl to move on
        /// from there.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // This test is a separate if, not part of the chain below, so for an
                    // AutoCompleteTextBox the chain also runs after the parent-based call.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((Control)(AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // Inner text boxes of composite controls are not in CtrlNames, so their
                    // parent's name is used; txtInsSearch's TextBox1 reaches here when Enter is
                    // pressed in the search box.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);

                    }
                    else
                    {
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
                catch (Exception ex)
                {
                    GARLADOR.BLL.Errorlog.WriteError(@"DailyLog", @"obj_KeyDown", ex.Message, ex,
                              GlobalData.GlobalVariables.IsTesting,
                              GlobalData.GlobalVariables.PharmacyName,
                              GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    Validation.v.MsgBox(ex.Message);
                }
            }
        }
        /// <summary>
        /// Sets the navigation order and wires the controls; called once from Load. The order
        /// drives both Enter and Tab movement, so adding a control to the form's keyboard flow
        /// means adding its name here.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // Order: search box, Search, Display All, Back, serial-number box.
                CtrlNames = new string[] { "txtInsSearch", "btnSearch", "btnDisplay", "btnBack", "txtSNo" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(@"GARLADOR.InsPlanControl", @"EnterChange", ex.Message, ex,
                                GlobalData.GlobalVariables.IsTesting,
                                GlobalData.GlobalVariables.PharmacyName,
                                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region [ Load ]
        /// <summary>
        /// Swaps the designer's query for the shared active-plan query, adds processor_control to
        /// the searched columns, wires keyboard navigation and hides the serial-number box until
        /// there are results.
        /// </summary>
        private void InsPlan_Load(object sender, EventArgs e)
        {
            try
            {

                // This overrides the Query set in the designer, so the designer value does not
                // apply at run time.
                txtInsSearch.Query = GlobalData.GlobalVariables.InsurancePlanQueryActive;

                // Lets the combo match on PCN as well as plan code and BIN.
                txtInsSearch.SearchingMember = "PlanCode,Plan_Bin,processor_control";
                txtInsSearch.TextBox1.Width = txtInsSearch.Width;
                EnterChange();
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // The serial-number box and its label are hidden until a search or Display All
                // returns rows.
                VisibleCtrl(false);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(@"GARLADOR.InsPlanControl", @"InsPlan_Load", ex.Message, ex,
                               GlobalData.GlobalVariables.IsTesting,
                               GlobalData.GlobalVariables.PharmacyName,
                               GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {

                // Runs even after a load error, so the form always opens with the search text
                // selected.
                txtInsSearch.TextBox1.Focus();
                txtInsSearch.TextBox1.SelectAll();

            }
        }
        /// <summary>
        /// Shows or hides the Seq label and box together; they are shown only while the grid holds
        /// results.
        /// </summary>
        private void VisibleCtrl(bool res)
        {
            txtSNo.Visible = res;
            label67.Visible = res;
        }
        #endregion
        #region [ Other ]

        /// <summary>
        /// Looks up the plan whose id comes from objInsPlan[0]'s plan box and copies its BIN,
        /// RecordId and processor control into that entry's text boxes. When no row comes back,
        /// Rows[0] throws, and the exception is passed on to the caller.
        /// </summary>
        private void GetInsPlanById()
        {
            try
            {
                // An empty id skips the lookup and leaves the target boxes unchanged.
                if (objInsPlan[0].txtInsPlan.GetID.ToString() != "")
                {
                    // Single quotes in the id are doubled so that it stays inside the SQL string
                    // literal.
                    dt = GARLADOR.BLL.DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo',RecordId,PlanCode,Plan_Bin as 'Bin#',Processor_Control from rx_insurance where status != 2 and RecordId = '" + objInsPlan[0].txtInsPlan.GetID.ToString().Replace("'", "''") + "'");
                    objInsPlan[0].txtInsBIN.Text = dt.Rows[0]["Bin#"].ToString();
                    // The plan-name box receives the RecordId column, and the same value goes into
                    // the plan box's Tag below.
                    objInsPlan[0].txtInsPlanName.Text = dt.Rows[0]["RecordId"].ToString();
                    objInsPlan[0].txtInsPCH.Text = dt.Rows[0]["Processor_Control"].ToString();
                    objInsPlan[0].txtInsPlan.Tag = dt.Rows[0]["RecordId"].ToString();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Closes the form without clearing or setting any of the output fields.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region [ Events ]

        #region [ Buttons ]

        /// <summary>
        /// Fills the grid from the search box in one of three ways. A Tag other than "" or "0" is
        /// matched exactly against RecordId. Otherwise non-empty text is matched with LIKE against
        /// plan code, BIN and processor control. With empty text the user is asked for a plan name.
        /// Exceptions reach btnSearch_Click_1, which shows and logs them.
        /// </summary>
        private void GetInsPlan()
        {
            try
            {
                // Tag.ToString() needs a non-null Tag; the designer starts it as "", which takes
                // the text-search branch.
                if (txtInsSearch.TextBox1.Text.Trim() != "" && txtInsSearch.Tag.ToString().Trim() != ""
&& txtInsSearch.Tag.ToString().Trim() != "0")
                {
                    // Both search queries skip rows with status 2, number the rows by RecordId
                    // into SNo, and sort them by plan code.
                    dt = GARLADOR.BLL.DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo',RecordId,PlanCode,Plan_Bin as 'Bin#',Processor_Control,GroupNo,case isnull(Active,0) when 1 then 'Active' else 'In-Active' end as Active from rx_insurance where status != 2 and RecordId='" + txtInsSearch.Tag.ToString().Trim().Replace("'", "''") + "' order by PlanCode");
                    if (dt.Rows.Count > 0)
                    {
                        VisibleCtrl(true);

                        dgvSearch.DataSource = dt;
                        dgvSetting();
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Data not found.");
                        VisibleCtrl(false);
                        txtInsSearch.TextBox1.Focus();
                        txtInsSearch.TextBox1.SelectAll();
                    }
                }
                else if (txtInsSearch.TextBox1.Text.Trim() != "")
                {
                    // The trimmed text is wrapped in % on both sides, with quotes doubled: typing
                    // "AB'C" searches for '%AB''C%' in each of the three columns.
                    dt = GARLADOR.BLL.DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo',RecordId,PlanCode,Plan_Bin as 'Bin#',Processor_Control,GroupNo,case isnull(Active,0) when 1 then 'Active' else 'In-Active' end as Active from rx_insurance where status != 2 and (PlanCode like '%" + txtInsSearch.TextBox1.Text.Trim().Replace("'", "''") + "%' or  Plan_Bin like '%" + txtInsSearch.TextBox1.Text.Trim().Replace("'", "''") + "%' or  Processor_Control like '%" + txtInsSearch.TextBox1.Text.Trim().Replace("'", "''") + "%') order by PlanCode");
                    if (dt.Rows.Count > 0)
                    {
                        VisibleCtrl(true);
                        dgvSearch.DataSource = dt;
                        dgvSetting();
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        Validation.v.MsgBox("Data not found.");
                        VisibleCtrl(false);
                        txtInsSearch.TextBox1.Focus();
                        txtInsSearch.TextBox1.SelectAll();
                    }
                }
                else
                {
                    // Reached only when the search text is blank after trimming.
                    Validation.v.MsgBox("Enter plan name");
                    txtInsSearch.TextBox1.Focus();
                    txtInsSearch.TextBox1.SelectAll();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Formats the result grid after each bind; the column names here must match the aliases in
        /// the queries, or the indexer throws and the error is shown and logged.
        /// </summary>
        private void dgvSetting()
        {
            try
            {
                // The option string names Select, RecordId, Active and SNo; how they are used is
                // decided inside ClsGeneral.DgvSetting.
                ClsGeneral.DgvSetting(dgvSearch, false, "", "Select,RecordId,Active,SNo");

                // RecordId stays in the bound data even when hidden, because GetData reads it from
                // the grid row.
                dgvSearch.Columns["RecordId"].Visible = false;
                dgvSearch.Columns["Processor_Control"].Width = 100;
                dgvSearch.Columns["Processor_Control"].HeaderText = "PCN";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(@"GARLADOR.InsPlanControl", @"dgvSetting", ex.Message, ex,
                               GlobalData.GlobalVariables.IsTesting,
                               GlobalData.GlobalVariables.PharmacyName,
                               GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Loads every plan whose Active value is not 2, including Phone and Fax columns the
        /// searches leave out. The query has no ORDER BY, so the grid rows come in whatever order
        /// the database returns them. Exceptions go to btnDisplay_Click.
        /// </summary>
        private void DisplayAll()
        {
            try
            {
                // This filters on Active, while the searches filter on status.
                dt = GARLADOR.BLL.DB.GetData("Select Row_Number() over(order by RecordId) as 'SNo', RecordId,PlanCode,Phone,Fax,plan_bin as 'Bin#',Processor_Control,GroupNo,case isnull(Active,0) when 1 then 'Active' else 'In-Active' end as Active from rx_insurance where isnull(active,0) != 2");
                if (dt.Rows.Count > 0)
                {
                    dgvSearch.DataSource = dt;
                    dgvSetting();
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    VisibleCtrl(true);
                }
                else
                {
                    // An empty result hides the serial-number box but shows no message, and the
                    // grid keeps its earlier data source.
                    VisibleCtrl(false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// The first press hides objInsPlan[0]'s search grid when it is showing; a later press
        /// resets Frm to 0 and closes the form.
        /// </summary>
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Returning here keeps the form open, so the close button first dismisses the plan
                // drop-down grid.
                if (objInsPlan[0].dgvInsSearch.Visible)
                {
                    objInsPlan[0].dgvInsSearch.Visible = false;
                    return;
                }
                Frm = 0;
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(@"GARLADOR.InsPlanControl", @"btnClose_Click_1", ex.Message, ex,
                                GlobalData.GlobalVariables.IsTesting,
                                GlobalData.GlobalVariables.PharmacyName,
                                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Back is also the form's CancelButton, so Escape triggers this; the output fields keep
        /// whatever values they held.
        /// </summary>
        private void btnBack_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sends focus back to the search box with its text selected.
        /// </summary>
        private void btnBack_Leave(object sender, EventArgs e)
        {
            txtInsSearch.TextBox1.Focus();
            txtInsSearch.TextBox1.SelectAll();
        }

        /// <summary>
        /// Wraps GetInsPlan so that errors it passes on are shown and logged here.
        /// </summary>
        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                GetInsPlan();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(@"GARLADOR.InsPlanControl", @"btnSearch_Click", ex.Message, ex,
                                GlobalData.GlobalVariables.IsTesting,
                                GlobalData.GlobalVariables.PharmacyName,
                                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Wraps DisplayAll so that errors it passes on are shown and logged here.
        /// </summary>
        private void btnDisplay_Click(object sender, EventArgs e)
        {
            try
            {
                DisplayAll();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(@"GARLADOR.InsPlanControl", @"btnDisplayAll_Click", ex.Message, ex,
                                GlobalData.GlobalVariables.IsTesting,
                                GlobalData.GlobalVariables.PharmacyName,
                                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Clears the output fields first, so a stale value cannot outlive a new selection;
        /// InsRecordId is not part of that reset.
        /// </summary>
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Plan = ""; BIN = ""; PlanId = ""; PCH = ""; GroupNo = ""; RecordId = "";
                // Double-clicking the column header gives row index -1, which selects nothing.
                if (e.RowIndex > -1)
                {
                    GetData(e.RowIndex);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Copies the given grid row into the output fields and closes the form. The caller learns
        /// of the selection by reading the fields, because no DialogResult is set here.
        /// </summary>
        private void GetData(int RowIndex)
        {
            // InsRecordId and PlanId both take RecordId. A DBNull cell gives an empty string,
            // while a row index outside the grid throws.
            InsRecordId = dgvSearch["RecordId", RowIndex].Value.ToString();
            Plan = dgvSearch["PlanCode", RowIndex].Value.ToString();
            BIN = dgvSearch["Bin#", RowIndex].Value.ToString();
            PlanId = dgvSearch["RecordId", RowIndex].Value.ToString();
            PCH = dgvSearch["Processor_Control", RowIndex].Value.ToString();
            GroupNo = dgvSearch["GroupNo", RowIndex].Value.ToString();

            // Closing here ends the form even if the calling loop goes on running.
            this.Close();
        }

        /// <summary>
        /// Accepts only digits and control characters; Enter looks up the grid row whose SNo
        /// matches the typed number and selects it through GetData.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is a control character, so it is not suppressed and reaches the check below.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            if (e.KeyChar == (char)Keys.Return)
            {
                // This tests the grid's child control count, not its row count, together with its
                // visibility.
                if (this.dgvSearch.Controls.Count > 0 && dgvSearch.Visible)
                {
                    ClsGeneral.MaxRowCount = dgvSearch.Rows.Count;
                    // ClsGeneral.Search_SNo checks the typed number against MaxRowCount and
                    // exposes the accepted value as ClsGeneral.SearchSNo.
                    if (ClsGeneral.Search_SNo(txtSNo))
                    {
                        foreach (DataGridViewRow dr in dgvSearch.Rows)
                        {
                            if (ClsGeneral.SearchSNo == dr.Cells["SNo"].Value.ToString())
                            {
                                // As in the Alt+F handler, the row read is SNo minus one; the loop
                                // keeps going after GetData has closed the form.
                                GetData(Convert.ToInt32(dr.Cells["SNo"].Value.ToString()) - 1);
                            }
                        }
                    }
                    // After a failed lookup the serial-number box keeps focus, with its text
                    // selected for retyping.
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    return;
                }
                else
                {
                    // When the grid test fails, focus moves to objInsPlan[0]'s plan box.
                    objInsPlan[0].txtInsPlan.TextBox1.Focus();
                    objInsPlan[0].txtInsPlan.TextBox1.SelectAll();
                }
            }
        }

        #region [ Event For Control Background Color ]
        /// <summary>
        /// Keyboard focus on a button gets the same highlight as mouse hover; the Leave handler
        /// below likewise matches mouse leave.
        /// </summary>
        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnBack_MouseEnter(sender, e);
        }

        private void btnBack_Leave_1(object sender, EventArgs e)
        {
            btnBack_MouseLeave(sender, e);

        }
        /// <summary>
        /// The cast assumes the sender is a Button; the designer wires this only to Back, Search
        /// and Display All.
        /// </summary>
        private void btnBack_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's look according to its current Enabled state, so a disabled button
        /// keeps its disabled look after hover.
        /// </summary>
        private void btnBack_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        #endregion

        #endregion

        #endregion
    }
}

/*
 * A Windows Forms screen that lists a patient's prescriptions, or those found by Rx number, and
 * transfers the checked ones out, either one refill or all of the remaining quantity. In patient
 * mode, getdata loads the rows when the search box loses focus. In Rx mode, Searchdata appends
 * rows and keeps them in TempDb. TransferRx validates the checked rows, checks remaining quantity
 * and status for each parent Rx, collects the destination pharmacy through GetRxInfo, calls
 * RxTransfer.TransferOutRx and then reloads the grid. Keyboard movement follows the ordered
 * CtrlNames list: Enter, Tab and Shift+Tab step through it and skip hidden or disabled controls,
 * while PageUp and PageDown scroll the grid.
 */
#region NameSpaces
using System;
using System.Windows.Forms;
using System.Data;
using GARLADOR.BLL;
using System.Drawing;
#endregion

namespace GARLADOR.TransferIn
{
    public class TransferOutRx : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find. Almost every navigation and colouring method
        /// overwrites it, so its contents only mean something right after the call that filled it.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Ordered control names set in EnterChange. A name's position here is the Enter/Tab order
        /// used by GetFocusOnNextControl, ProcessCmdKey and findPreviouscontrolIndex. The lookups
        /// index the first match directly, so each name is expected to exist somewhere in the
        /// form's control tree.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Recreated on every GetRxInfo call. When ClsGeneral.BackGroundPopup returns, GetRxInfo
        /// reads its Flag, PharmacyName, remarks, RPH text, TransferPharmacyName and LastAction
        /// back into this form's fields.
        /// </summary>
        s objTransferOutRxInfo;
        #region ComponentList
        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Button btnTransferOne;
        private System.Windows.Forms.Button btnTransferAll;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel grpInfo;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Patient search box. In patient mode abc_Leave copies its Tag into PName, which getdata
        /// uses as the patient id. Its SetCtr, set in the designer, is dgvSearchTransferOut, and
        /// the visibility of that grid decides whether Enter moves focus on.
        /// </summary>
        private GARLADOR.Controls.SearchCombo txtTransferOutRx;
        private System.Windows.Forms.Label lblFillDate;
        private System.Windows.Forms.Label lblRxId;
        private System.Windows.Forms.Label lblDrugName;
        private System.Windows.Forms.Label lblDob;
        private System.Windows.Forms.Label lblpName;
        private System.Windows.Forms.Label RefillRemaing;
        #endregion
        #region DECLARATION
        /// <summary>
        /// Business object whose TransferOutRx call performs the transfer itself; TransferRx treats
        /// a return value of "1" as success.
        /// </summary>
        GARLADOR.BLL.RxTransfer objTrans = new BLL.RxTransfer();
        /// <summary>
        /// Access level returned by ClsGeneral.GetUserRights. Only the exact texts "FullAccess" and
        /// "ReadOnly" pass CheckUserRights.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Patient id used by getdata's query. abc_Leave first sets it to "0" and only triggers a
        /// load once it has been replaced by a non-empty value other than "0".
        /// </summary>
        private string PName = "";
        /// <summary>
        /// Comma-joined RecordID values of the checked rows, built by ValidateForm. TransferRx
        /// walks it in step with the ParentRxID and RxNo lists, position by position.
        /// </summary>
        private string selectedRecord = "";
        /// <summary>
        /// Set by getdata and cleared by txtRxNo_Enter, so abc_Leave loads the grid at most once
        /// per visit to a search box. A later leave without re-entering the box only moves focus to
        /// chkRx.
        /// </summary>
        private bool isAlreadyDone = false;
        /// <summary>
        /// PharmacyId, UserRemarks, RPH and TransferPharmacyName hold the destination details from
        /// the last completed transfer form. GetRxInfo offers to reuse them when PharmacyId is
        /// numeric and not "0" and the name is not blank. Nothing here clears them, so the offer
        /// also reappears in later batches while the form stays open.
        /// </summary>
        private string PharmacyId = "";
        private string UserRemarks = "";
        private string RPH = "";
        private string TransferPharmacyName = "";
        /// <summary>
        /// True once the user agrees to reuse the previous pharmacy. While it is true, GetRxInfo
        /// skips both the question and the transfer form for the remaining Rx.
        /// btnTransferAll_Click_1 sets it back to false before each run.
        /// </summary>
        bool ApplyAllWithPreviousPharmacy = false;
        /// <summary>
        /// The value "fax" (any case, trimmed) sends reused transfers through FaxTransferredRx; any
        /// other value sends them through PrintReport. GetRxInfo clears it before showing the form
        /// again.
        /// </summary>
        private string LastAction = "";
        /// <summary>
        /// Collects Rx-mode search results, so each Searchdata merge keeps the rows found earlier.
        /// BlankField and chkRx_CheckedChanged empty it.
        /// </summary>
        DataTable TempDb = new DataTable();
        #endregion
        #region constructors
        /// <summary>
        /// CheckUserRights runs before InitializeComponent, so for a read-only user the form itself
        /// is disabled before any child control is created. The pass or fail result is kept in Tag.
        /// </summary>
        public TransferOutRx()
        { 
            this.Tag = CheckUserRights();
            InitializeComponent();
        }
        #endregion
        #region CheckUserRights
        private bool CheckUserRights()
        {
            try
            {
                // The rights key is passed as text and the answer is compared by exact string. Any
                // other answer, including an empty one, is treated as no access.
                Flag = ClsGeneral.GetUserRights("240");            
                if (Flag != "FullAccess" && Flag !="ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                {
                    // Disabling the form leaves every control it later receives unusable, while
                    // the screen and its data can still be shown.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("ProcessRx", "CheckUserRights", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                // On any error the message is reported and access counts as denied.
                Validation.v.MsgBox(ce.Message); return false;
            }
        }
        #endregion
        #region ChangeControlonEnter
        /// <summary>
        /// For each name in CtrlNames, finds the control anywhere in the form tree and hooks it
        /// into keyboard navigation. KeyDown is routed to obj_KeyDown, and TabStop is turned off so
        /// the Tab key reaches ProcessCmdKey's list-based order instead of the default tab order.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string controlName in CtrlNames)
                {
                    Allctrls = Controls.Find(controlName, true);
                    // Names starting with "btn" or "tab" are left unwired, but they still hold
                    // their place in CtrlNames, so Tab and Shift+Tab still count them when working
                    // out the order.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim()== "btn") continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim()== "tab") continue;
                    // Only a unique match is wired; a name found more than once in the tree is
                    // skipped.
                    if (Allctrls.Length == 1)
                    {
                        // Types are matched by their exact full name, so a subclass of one of
                        // these controls falls through to the empty else and gets no handlers.
                        // SearchCombo and NumGARLADORCtrl are wired through their inner text box,
                        // because that box is what receives the keys.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing =CharacterCasing.Upper;                            
                            // Enter and Leave colour the field through ClsGeneral while it has
                            // focus. Only the three standard text-entry types get this
                            // highlighting.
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
                            // DateTimePicker, CheckBox and the form's Date control get Enter
                            // handling and lose TabStop, but their colour and casing are not
                            // changed.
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
                        else
                        {
                        }
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ce)
            {
                // Because the try block wraps the whole loop, an exception stops the wiring for
                // every name that follows. The message is reported and logged.
                Validation.v.MsgBox(ce.Message);
                Errorlog.WriteError("TransferOutRx", "ChangeControlonEnter", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion
        #region obj_KeyDown_Enter
        /// <summary>
        /// Looks the sender up again by name and gives it the highlight colour.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        #endregion
        #region obj_KeyDown_Leave
        /// <summary>
        /// Looks the sender up by name and restores its normal colour when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        #endregion
        #region SetFocus
        /// <summary>
        /// Moves focus to the control after str in CtrlNames, not to str itself. Every branch feeds
        /// a synthetic Enter key to obj_KeyDown, which calls GetFocusOnNextControl starting from
        /// the named control. ProcessCmdKey relies on this off-by-one step: it passes the current
        /// index for Tab and the index two places back for Shift+Tab.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = Controls.Find(str, true);
                // Buttons and tab pages are handled like text controls; checking the name prefix
                // first only lets them return before the type tests.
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
                    // For the search combo the inner TextBox1 is passed, so obj_KeyDown sees a
                    // SearchCombo parent and applies its open-list rule.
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
            }
            catch (Exception ce)
            {
                Validation.v.MsgBox(ce.Message);
                Errorlog.WriteError("TransferOutRx", "ChangeControlonEnter", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion
        #region ProcessCmdKey
        /// <summary>
        /// Catches keys before the focused control sees them. 0x100 and 0x104 are the Win32
        /// WM_KEYDOWN and WM_SYSKEYDOWN messages. Keys are compared by their ToString text, so
        /// "Tab, Shift" means Shift+Tab, and a combination with another modifier, such as Ctrl+Tab,
        /// falls through to base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int currentIndex = 0, controlIndex = 0;
            if (msg.Msg == 0x100 || msg.Msg == 0X104)
            {
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    currentIndex = 0;
                    foreach (String strControlName in this.CtrlNames)
                    {
                        // Only a control listed in CtrlNames is handled. If the active control is
                        // not in the list, the loop ends and the key goes to base processing.
                        if (ActiveControl != null && strControlName.Equals(ActiveControl.Name))
                        {
                            // Worked example with the names from EnterChange. Active txtSNo is
                            // index 2. If txtRxNo (index 1) is visible, the helper returns 0 and
                            // SetFocus("txtTransferOutRx") moves forward to txtRxNo. If txtRxNo is
                            // hidden, the helper steps back again and returns -1, so focus lands
                            // on the first control.
                            controlIndex = findPreviouscontrolIndex(currentIndex);
                            if (controlIndex == -1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (controlIndex > -2)
                            {
                                // An index of 0 or more goes through SetFocus, which moves forward
                                // one place to the control just before the active one.
                                SetFocus(CtrlNames[controlIndex]);
                            }
                            else
                            {
                                // -2 or lower means the backward search ran past the front of the
                                // list, so focus wraps to the last name.
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        currentIndex = currentIndex + 1;
                    }

                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    currentIndex = 0;
                    foreach (String strControlName in this.CtrlNames)
                    {
                        if (ActiveControl != null && strControlName.Equals(ActiveControl.Name))
                        {
                            // At the last index, currentIndex - (Length - 1) is 0, so Tab wraps to
                            // the first control. With the ten names from EnterChange, Tab on
                            // btnClose (index 9) goes to txtTransferOutRx.
                            if (currentIndex == CtrlNames.Length - 1)
                            {
                                setctrlfocus(Controls.Find(CtrlNames[currentIndex - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Otherwise SetFocus on the current name moves to the next
                                // visible, enabled control after it.
                                SetFocus(CtrlNames[currentIndex]);
                                return true;
                            }
                        }
                        currentIndex = currentIndex + 1;
                    }
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp scrolls the grid one row up and stops at row 0. The key is consumed
                    // even when the grid is empty.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex < 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= (dgvSearch.Rows.Count - 1))
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = (dgvSearch.FirstDisplayedScrollingRowIndex - 1);
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = (dgvSearch.FirstDisplayedScrollingRowIndex - 1);
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // "Next" is the name Keys shares with PageDown. The grid scrolls one row down
                    // and, once it reaches the last row index, is held there. The key is consumed
                    // either way.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex < 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= (dgvSearch.Rows.Count - 1))
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = (dgvSearch.Rows.Count - 1);
                        }
                        else
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form; the call then still continues to base processing.
                    this.Close();
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region findPreviouscontrolIndex
        /// <summary>
        /// Walks backwards from currentIndex to the nearest visible, enabled control and returns
        /// that control's index minus one, because SetFocus moves forward one place. Hidden or
        /// disabled entries are skipped by recursion. Starting at 0 gives -2, and stopping on a
        /// visible control at index 0 gives -1.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                string CurrentCtrl = CtrlNames[currentIndex - 1];
                Allctrls = Controls.Find(CurrentCtrl, true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // When a tab page is in the chain, its TabControl moves back one page and the
                    // search continues past it.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((System.Windows.Forms.TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((System.Windows.Forms.TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((System.Windows.Forms.TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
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
        #endregion
        #region obj_TextChanged
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Upper-cases the text and puts the caret at the end, so typing carries on after
                // the rewritten text.
                if (sender.GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    ((System.Windows.Forms.TextBox)sender).Text = ((System.Windows.Forms.TextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.TextBox)sender).Select(((System.Windows.Forms.TextBox)sender).Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    ((System.Windows.Forms.MaskedTextBox)sender).Text = ((System.Windows.Forms.MaskedTextBox)sender).Text.ToUpper();
                    ((System.Windows.Forms.MaskedTextBox)sender).Select(((System.Windows.Forms.MaskedTextBox)sender).Text.Length, 0);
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
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "obj_TextChanged", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
        }
        #endregion
        #region GetFocusOnNextControl
        /// <summary>
        /// Focuses the first visible, enabled control after CurrentCtrl in CtrlNames. When the next
        /// control is hidden or disabled, CurrentCtrl becomes that name and the foreach carries on,
        /// so the next pass matches it and tries the one after. Example: from txtTransferOutRx with
        /// txtRxNo hidden, focus goes to txtSNo, or to chkRx if txtSNo is hidden too. From the last
        /// name nothing moves.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int intnextcontrol = 0, intcurrentindex = 0;
                foreach (string t in this.CtrlNames)
                {
                    if (t == CurrentCtrl)
                    {
                        intcurrentindex = intnextcontrol + 1;
                        if (CtrlNames.Length > intcurrentindex)
                        {
                            Allctrls = Controls.Find(CtrlNames[intcurrentindex], true);
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            do
                            {
                                intcurrentindex = intcurrentindex + 1;
                                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                                {
                                    if (Allctrls.Length == 1)
                                    {
                                        // Focus goes through setctrlfocus, so a wrapper control
                                        // gets its inner text box focused.
                                        setctrlfocus(Allctrls[0]);
                                        return;
                                    }
                                }
                                else
                                {
                                    CurrentCtrl = Allctrls[0].Name;
                                    break;
                                }

                            } while (true);
                        }
                        else
                        {
                            return;
                        }
                    }
                    intnextcontrol = intnextcontrol + 1;
                }
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "GetFocusOnNextControl", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
        }
        #endregion
        #region setctrlfocus
        /// <summary>
        /// Focuses and selects a control. For SearchCombo and NumGARLADORCtrl it uses the inner
        /// text box, so the caret lands where typing goes.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((System.Windows.Forms.TextBox)ctrl).Focus();
                ((System.Windows.Forms.TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((System.Windows.Forms.MaskedTextBox)ctrl).Focus();
                ((System.Windows.Forms.MaskedTextBox)ctrl).Select();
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
        #endregion
        #region obj_KeyDown
        /// <summary>
        /// Only Enter is acted on: it moves to the next control in CtrlNames. Inner text boxes of
        /// wrapper controls navigate by the wrapper's name, because CtrlNames lists the wrapper;
        /// other controls use their own name.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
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
                        // For the search combo, Enter only moves on while its SetCtr list is
                        // hidden, which leaves Enter free to pick from an open list.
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
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "obj_KeyDown", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
        }
        #endregion
        #region EnterChange
        private void EnterChange()
        {
            try
            {
                // This order is the navigation order for Enter, Tab and Shift+Tab, and it must be
                // set before ChangeControlonEnter hooks the controls. Buttons are listed only for
                // ordering; ChangeControlonEnter leaves them unwired.
                CtrlNames = new string[] { "txtTransferOutRx", "txtRxNo", "txtSNo", "chkRx", "btnselectAll", "btnUnselectAll", "btnTransferOne", "btnTransferAll", "btnPrint", "btnClose" };
				
                ChangeControlonEnter();
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "EnterChange", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
        }
        #endregion
        #region TransferOutRx_Load
        private void TransferOutRx_Load(object sender, EventArgs e)
        {
            try
            {
                // Sets the combo's type to "Patient"; chkRx_CheckedChanged restores the same value
                // when the user switches back from Rx mode.
                txtTransferOutRx.CtrlType = "Patient";
                EnterChange();
                // The default fill-date window runs from one year before
                // GlobalVariables.CurrentDate up to that date. getdata applies it only in patient
                // mode.
                dtpFrom.Value = GlobalData.GlobalVariables.CurrentDate.AddYears(-1);
                dtpTo.Value =  GlobalData.GlobalVariables.CurrentDate;
                txtTransferOutRx.TextBox1.Width = txtTransferOutRx.Width;
                txtTransferOutRx.Tag = "";
                // Leaving the combo's text box runs abc_Leave, which is where patient-mode rows
                // are loaded.
                txtTransferOutRx.TextBox1.Leave += new System.EventHandler(abc_Leave);
                // BlankField clears and hides the grid and the Find box before the mode-specific
                // visibility below is applied.
                BlankField();
                txtSNo.Visible = false;
                label2.Visible = false;
                label8.Text = "Search Patient";
                txtRxNo.Visible = false;
                txtRxNo.ShortcutsEnabled = true;
                txtTransferOutRx.Visible = true;
                // The form opens in patient mode. Setting Checked to false when it is already
                // false raises no CheckedChanged, so the lines above do this setup themselves.
                chkRx.Checked = false;
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "TransferOutRx_Load", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
            finally
            {
                // Focus goes to the patient search box even when setup threw.
                txtTransferOutRx.TextBox1.Focus();
                txtTransferOutRx.TextBox1.Select();
            }
        }
        #endregion
        #region abc_Leave
        private void abc_Leave(object o, EventArgs k)
        {
            try
            {
                // In Rx mode the combo is hidden, so focus is sent to txtRxNo instead and nothing
                // loads.
                if (txtTransferOutRx.Visible == false)
                {
                    txtRxNo.Focus();
                    txtRxNo.Select();
                    return;
                }
                PName = "0";
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
				
                // Nothing loads unless the combo's result list, dgvSearchTransferOut, holds rows.
                if (dgvSearchTransferOut.Rows.Count > 0)
                {
                    if (chkRx.Checked)
                    {
                        // With chkRx checked, the text must be non-blank and numeric once dashes
                        // are removed before the Tag is taken.
                        if (txtTransferOutRx.TextBox1.Text.Replace("-", "").Trim() == null || txtTransferOutRx.TextBox1.Text.Replace("-", "").Trim() == "") return;
                        if (ClsGeneral.IsNumeric(txtTransferOutRx.TextBox1.Text.Replace("-","")))
                        {
                            PName = txtTransferOutRx.Tag.ToString();
                        }
                    }
                    else
                    {
                        PName = "0";
                        // In patient mode any non-empty Tag is taken as the patient id.
                        if (txtTransferOutRx.Tag != null && txtTransferOutRx.Tag.ToString() != "")
                        {
                            PName = txtTransferOutRx.Tag.ToString();
                        }
                    }
                    // "0" or "" means nothing was chosen. getdata runs only on the first leave
                    // after entering a search box; later leaves just move focus to chkRx.
                    if (PName != "0" && PName!="")
                    {
                        if (!isAlreadyDone)
                        {
                            getdata(true);
                        }
                        else
                        {
                            chkRx.Focus();
                        }
                    }
					// The focus requests run in order, and the last one goes to btnTransferAll.
					txtSNo.SelectAll();
                    txtSNo.Focus();
                    btnTransferAll.Focus();
                }
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "txtTransferOutRx_Enter", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion
        #region btnTransferAll_Click_1
        private void btnTransferAll_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // Clearing the flag makes the first Rx of this run ask again about reusing the
                // previous pharmacy.
                this.ApplyAllWithPreviousPharmacy = false;
                // true means the whole remaining quantity is transferred.
                TransferRx(true);
                txtSNo.Focus();
                txtSNo.SelectAll();
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "btnTransferAll_Click", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
			finally
			{
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }
        #endregion
        #region GetInactiveRx
        /// <summary>
        /// Unchecks every checked row whose Active value is "n" (any case), paints its Select and
        /// SNo cells with the empty colour and lists the Rx numbers in one message. For example,
        /// rows 101 and 102 give "Inactive Rx# 101, 102, not valid for Transfer Out...".
        /// Patient-mode rows are always active because getdata filters on status 1; Rx-mode rows
        /// are not filtered.
        /// </summary>
        private void GetInactiveRx()
        {
            try
            {
                string InactiveRx = "";
                foreach (DataGridViewRow dr in dgvSearch.Rows)
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        if (dr.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                        {
                            InactiveRx += dr.Cells["RxNo"].Value.ToString().Trim() + ", ";
                            dr.Cells["select"].Value = false;
                            dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                            dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        }
                    }
                }
                if (InactiveRx.Trim() != "")
                {
                    Validation.v.MsgBox("Inactive Rx# " + InactiveRx.Trim() + " not valid for Transfer Out...");
                }
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "GetInactiveRx", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
			finally
			{
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
			}
        }
        #endregion
        #region TransferRx
        /// <summary>
        /// Transfers each checked Rx. With IsAllRefills true it sends the remaining plus filled
        /// quantity; with false it sends one ordered quantity, capped by that total. Each Rx is
        /// checked on its own and skipped with a message when a check fails, so a batch can partly
        /// succeed. The grid is reloaded once, at the end.
        /// </summary>
        private void TransferRx(bool IsAllRefills)
        {
            try
            {
                int i = 0;
                string drugname = "";
                string RxNo = "";
                string parentrxid = "";
                // EndEdit commits a checkbox still in edit mode, so the last click counts.
                dgvSearch.EndEdit();
                if (!ValidateForm())
                    return;
                // Declining the confirmation ends the run before any data is read.
                if (Validation.v.MsgBoxWarningYesNo("Are you sure you want to Transfer Out selected Rx # ") == System.Windows.Forms.DialogResult.No) return;
                // These lists are indexed by the same counter as selectedRecord, so all three rely
                // on GetCheckedDetail returning the checked rows in the same order.
                String[] strParentID = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "Parentrxid").Split(Convert.ToChar(","));
                String[] strRxNo = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RxNo").Split(Convert.ToChar(","));
                string RxQtyFilled = "0";
                string RxQtyRemaining = "0";
                string Transfer_Qty = "0";
                decimal TotalQty = 0;
                DataTable drSearch = null;
                foreach (string ss in selectedRecord.Split(Convert.ToChar(",")))
                {
                    // drugname holds the RecordID entry from selectedRecord and is passed on as
                    // the first argument to GetRxInfo and TransferOutRx.
                    drugname = ss;
                    parentrxid = strParentID[i].ToString();
                    RxNo = strRxNo[i].ToString();
                    // The counter moves on before any continue below, which keeps the three lists
                    // aligned even for skipped rows.
                    i = i + 1;

                    // RXP_RefillQtyAllowed supplies the remaining quantity. If it returns no row,
                    // the Rx is skipped without a message.
                    drSearch = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxid);
                    if (drSearch.Rows.Count > 0)
                    {
                        RxQtyRemaining = drSearch.Rows[0]["TotalQTYRem"].ToString();
                        if (!ClsGeneral.IsNumeric(RxQtyRemaining)) RxQtyRemaining = "0";
                        // Adds up the quantity already filled on this parent's rows with rxstatus
                        // 6; a non-numeric result counts as 0.
                        DataTable drqty = GARLADOR.BLL.DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + parentrxid + " and rxstatus=6");
                        if (drqty.Rows.Count > 0) RxQtyFilled = drqty.Rows[0]["QtyFilled"].ToString().Trim();
                        if (!ClsGeneral.IsNumeric(RxQtyFilled)) RxQtyFilled = "0";
                        // Example: TotalQTYRem 60 plus 30 filled gives TotalQty 90. Zero or less
                        // means there is nothing to transfer.
                        TotalQty = Convert.ToDecimal(RxQtyRemaining) + Convert.ToDecimal(RxQtyFilled);
                        if (TotalQty <= 0)
                        {
                            Validation.v.MsgBox("No Refills left for this Rx# " + RxNo);
                        }
                        else
                        {
                            // Reads print id and status from the rx_process record behind a
                            // profile row of this parent (top 1). Status codes 2, 4 and 7 each
                            // block the transfer with their own message.
                            DataTable dtprintid = GARLADOR.BLL.DB.GetData("select RxPrintID,rxstatus from rx_process where recordid in ( select top 1 rxid from rx_patientprofile where ParentRxProfileID = " + parentrxid + " )");
                            if (dtprintid.Rows.Count > 0)
                            {
                                string RxPrintNo = dtprintid.Rows[0]["RxPrintID"].ToString().Trim();
                                if (dtprintid.Rows[0]["rxstatus"].ToString().Trim() == "2")
                                {
                                    Validation.v.MsgBox("Since Rx# " + dtprintid.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-Q.\r\nNo Transfer out allowd..!!");
                                    continue;
                                }
                                if (dtprintid.Rows[0]["rxstatus"].ToString().Trim() == "4")
                                {
                                    Validation.v.MsgBox("Since Rx# " + dtprintid.Rows[0]["RxPrintID"].ToString().Trim() + " is in T-R.\r\nNo Transfer out allowd..!!");
                                    continue;
                                }
                                if (dtprintid.Rows[0]["rxstatus"].ToString().Trim() == "7")
                                {
                                    Validation.v.MsgBox("Since Rx# " + dtprintid.Rows[0]["RxPrintID"].ToString().Trim() + " is in UB.\r\nNo Transfer out allowd..!!");
                                    continue;
                                }

                                Transfer_Qty = "0";
                                int ShowMessage = 0;
                                decimal Qty_To_Be_Transfer = 0;
                                string LASTPHARMACYQTYFILLED = "0";

                                if (!IsAllRefills)
                                {
                                    // One refill: the parent record's Orderedqty, capped at
                                    // TotalQty. Example: ordered 30 with TotalQty 90 sends 30;
                                    // with TotalQty 20 it sends 20.
                                    DataTable dtordqty = GARLADOR.BLL.DB.GetData("Select Orderedqty from rx_process where recordid in (" + parentrxid + ")");
                                    if (dtordqty.Rows.Count > 0)
                                    {
                                        Transfer_Qty = dtordqty.Rows[0]["Orderedqty"].ToString();
                                        if (Convert.ToDecimal(TotalQty) < Convert.ToDecimal(Transfer_Qty))
                                        {
                                            Transfer_Qty = TotalQty.ToString();
                                        }
                                    }
                                    // Only the part of the send that exceeds the remaining
                                    // quantity sets ShowMessage. Example: sending 30 with 10
                                    // remaining gives 20, so the last fill record is looked up;
                                    // sending 30 with 60 remaining gives a negative value, which
                                    // is reset to 0, and no lookup happens.
                                    Qty_To_Be_Transfer = Convert.ToDecimal(Transfer_Qty) - Convert.ToDecimal(RxQtyRemaining);
                                    if (Qty_To_Be_Transfer > 0)
                                    {
                                        ShowMessage = 1;
                                    }
                                    else
                                    {
                                        Qty_To_Be_Transfer = 0;
                                    }
                                }
                                else
                                {
                                    // All refills: sends TotalQty and always looks up the last
                                    // fill record.
                                    Qty_To_Be_Transfer = Convert.ToDecimal(RxQtyFilled);
                                    Transfer_Qty = TotalQty.ToString();
                                    ShowMessage = 1;
                                }
                                if (ShowMessage == 1)
                                {
                                    // LASTPHARMACYQTYFILLED receives the record id of the newest
                                    // rxstatus 6 row for this parent. It stays "0" when no row is
                                    // found or the lookup is skipped.
                                    DataTable dtlastfqty = GARLADOR.BLL.DB.GetData("select top 1 recordid  from rx_process where rxstatus=6 and ParentRxid in (" + parentrxid + ") order by recordid desc ");
                                    LASTPHARMACYQTYFILLED = ClsGeneral.GetDataField(dtlastfqty, "recordid", 0);
                                }
                                if (!ClsGeneral.IsNumeric(LASTPHARMACYQTYFILLED)) LASTPHARMACYQTYFILLED = "0";

                                // When both global settings are "1", an Rx whose last filled
                                // record is still unverified in Rx_VerificationQueue is skipped.
                                if (GlobalData.GlobalVariables.Apply_Verification_Queue == "1" && GlobalData.GlobalVariables.HoldRxInVerifyQ == "1")
                                {
                                    if (LASTPHARMACYQTYFILLED != "0")
                                    {
                                        DataTable dtverifyrx = GARLADOR.BLL.DB.GetData("select * from Rx_VerificationQueue where RxID='" + LASTPHARMACYQTYFILLED + "' and IsVerified!=1");
                                        if (dtverifyrx.Rows.Count>0)
                                        {
                                            Validation.v.MsgBox("Since Rx# " + dtprintid.Rows[0]["RxPrintID"].ToString().Trim() + " is in Hold and it's non verified.\r\nTransfer out is not allowed for non verified rx#.");
                                            continue;
                                        }
                                    }
                                }

                                // Strips trailing zero decimals from the text: "90.0000" becomes
                                // "90" and "30.00" becomes "30". Other decimals, such as
                                // "30.5000", stay as they are.
                                Transfer_Qty = Transfer_Qty.Replace(".0000", "").Replace(".00", "");
                                // GetRxInfo returns false when the pharmacy step is not completed.
                                // That Rx is then skipped and the loop goes on to the next.
                                if (GetRxInfo(drugname, parentrxid, Transfer_Qty))
                                {
                                    string NewRecordID = "0";
                                    // The third argument is "1" for all refills and "0" for one
                                    // refill. A return value of "1" counts as a successful
                                    // transfer.
                                    if (objTrans.TransferOutRx(drugname, Transfer_Qty, IsAllRefills ? "1" : "0".Trim(), GlobalData.GlobalVariables.UserRID.ToString(), PharmacyId, UserRemarks, RPH, LASTPHARMACYQTYFILLED, GlobalData.GlobalVariables.RPH_RecordID.ToString(), out NewRecordID) == "1")
                                    {
                                        // Remaining quantity is read again after the transfer. At
                                        // zero or below, the parent's rows in the listed statuses
                                        // get AutoRefill 0, IsTransferOut '1' and status 0,
                                        // through GetData.
                                        DataTable dtRefillQtyAllowed = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@ParentRxID", parentrxid);
                                        if (dtRefillQtyAllowed.Rows.Count > 0)
                                        {
                                            if (dtRefillQtyAllowed.Rows[0]["TotalQTYRem"] != null)
                                            {
                                                if (Convert.ToDecimal(dtRefillQtyAllowed.Rows[0]["TotalQTYRem"].ToString()) <= 0)
                                                {
                                                    GARLADOR.BLL.DB.GetData("update rx_process set AutoRefill=0,IsTransferOut = '1',status=0 where RxStatus in (1,3,5,8,9,10,13) and parentrxid ='" + parentrxid + "'");
                                                }
                                            }
                                        }
                                        Validation.v.MsgBox("Rx # " + RxPrintNo + " transfered out successfully..!!");
                                    }
                                }
                            }

                        }
                    }
                    else
                    {
                        continue;
                    }
                }
                // getdata(false) rebuilds the grid without the "Data not found" message. It only
                // queries in patient mode, so in Rx mode the grid is cleared instead.
                getdata(false);
                txtSNo.Focus();
                txtSNo.Select();
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "TransferRx", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
        }
        #endregion
        #region AutoRefill
        private bool AutoRefill(string rxid, string parentrxid, string IsAllRefills)
        {
            try
            {
                //create refill data in rx_autorefill queue if patient avail refills
                string strQtyOrdered = "calculate", RemainRefill="0";
                DataTable dtRefillQtyAllowed = GARLADOR.BLL.DB.GetData("RXP_RefillCalculate", "@ParentRxID", parentrxid);

                if (dtRefillQtyAllowed.Rows.Count > 0)
                    {
                        if (Convert.ToDecimal(dtRefillQtyAllowed.Rows[0]["LastRefillStaus"].ToString()) == 1)
                        {
                            strQtyOrdered = dtRefillQtyAllowed.Rows[0]["qtyReM"].ToString().Replace(".00", "");
                        }
                        RemainRefill = dtRefillQtyAllowed.Rows[0]["RefillReM"].ToString();

                        GARLADOR.BLL.DB.AutoRefillProcess(rxid, RemainRefill, strQtyOrdered, "TFOUT-" + IsAllRefills, "", GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.TechName, 0, "0", 0, DateTime.Now.Date, GlobalData.GlobalVariables.RPH_RecordID);
                    }
                
                return true;

            }
            catch (Exception ce)
            {
                throw ce;
            }
        }
        #endregion
        #region ValidateForm
        /// <summary>
        /// Needs at least one grid row. GetInactiveRx runs first so inactive rows are unchecked
        /// before selectedRecord is built. An empty selection returns false and puts focus on the
        /// Find box.
        /// </summary>
        private bool ValidateForm()
        {
            try
            {
                if (dgvSearch.Rows.Count < 1)
                {
                    Validation.v.MsgBox("Invalid data");
                    txtTransferOutRx.TextBox1.Focus();
                    txtTransferOutRx.TextBox1.SelectAll();
                    return false;
                }
                GetInactiveRx();
                selectedRecord = ClsGeneral.GetCheckedDetail(dgvSearch, "select", "RecordID");
                if (selectedRecord == "")
                {
                    Validation.v.MsgBox("No Record Selected..!!");
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                    return false;
                }
                return true;
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "ValidateForm", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
                return false;
            }
        }
        #endregion
        #region getdata
        private void getdata(bool isshowmsg)
        {
            try
            {
                // Set before the query so abc_Leave will not reload until a search box is entered
                // again.
                isAlreadyDone = true;
                // An empty Tag means no patient is chosen, so the form is only cleared.
                if (txtTransferOutRx.Tag.ToString() != "")
                {
                    DataTable dt = null;

                    // With chkRx checked, dt stays null and the else branch below clears the grid.
                    if (chkRx.Checked == false)
                    {
                        // Patient query: active rows (status 1) in the listed rx statuses, with
                        // fn_GetRemQty at zero or more, whose fill date (time dropped through
                        // style 101) lies within the two pickers inclusive, newest first. The
                        // blank TotalQty to QtyRem columns are placeholders that DgvSetting fills
                        // row by row. Single quotes in PName are doubled.
                        dt = GARLADOR.BLL.DB.GetData("select Rxv_Process.PatientID,Rxv_Process.Recordid,RxPrintID as 'RxNo',parentrxid,m.shortdesc as 'RxS',case isnull(Rxv_Process.status,0) when 1 then 'Y' else 'N' end  as 'Active',PatientName,Drug_Name,replace(Refills_Display,'.00','') as 'Refills', convert(varchar,Fill_Date,101) as 'Fill_Date',convert(varchar,DOB,101) as 'DOB',PrescriberName ,'' TotalQty,'' QtyFilled,'' QtyOnHold,'' TransOut,'' QtyRem   from Rx_PatientProfile P left join Rxv_Process on Rxv_Process.recordid = p.rxid left join mrxstatus m  on m.id=Rxv_Process.rxstatus  where Rxv_Process.rxstatus in (1,3,5,8,9,10,13,6) and Rxv_Process.status=1 and p.PatientID='" + PName.Replace("'", "''") + "' and convert(money,dbo.fn_GetRemQty(Rxv_Process.parentrxid,Rxv_Process.rxid))>=0  and convert(datetime,convert(varchar(20),Fill_Date,101)) between convert(datetime,'" + dtpFrom.Value.ToString("MM/dd/yyyy") + "') and convert(datetime,'" + dtpTo.Value.ToString("MM/dd/yyyy") + "') order by Rxv_Process.Fill_Date desc");
                    }
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        dgvSearch.Visible = true;
                        dgvSearch.DataSource = ClsGeneral.AutoNumberedTable(dt);
                        DgvSetting();
                        txtSNo.Visible = true;
                        label2.Visible = true;
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                    }
                    else
                    {
                        // When isshowmsg is false, the "Data not found" message is suppressed and
                        // only the clearing happens.
                        if (isshowmsg)
                            Validation.v.MsgBox("Data not found.");
                        dgvSearch.DataSource = null;
                        dgvSearch.Visible = false;
                        BlankField();
                        txtSNo.Visible = false;
                        label2.Visible = false;
                    }
                }
                else
                {
                    BlankField();
                }
            }
            catch (Exception ce)
            {
                Validation.v.MsgBox(ce.Message);
                Errorlog.WriteError("TransferOutRx", "getdata", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion
        #region BlankField
        /// <summary>
        /// Resets the screen to an empty, hidden grid with focus on the patient box. It also
        /// empties TempDb, dropping any Rx-mode rows collected so far.
        /// </summary>
        private void BlankField()
        {
            txtTransferOutRx.TextBox1.Text = "";
            txtSNo.Text = "";
            dgvSearch.DataSource = null;
            dgvSearch.Visible = false;
            txtSNo.Visible = false;
            label2.Visible = false;
            txtTransferOutRx.TextBox1.Focus();
            txtTransferOutRx.TextBox1.Select();
            TempDb.Rows.Clear();
        }
        #endregion
        #region DgvSetting
        /// <summary>
        /// Lays out dgvSearch and fills the quantity columns row by row. Each row costs one
        /// RXP_RefillQtyAllowed call and one sum query, so a long list means as many round trips.
        /// </summary>
        private void DgvSetting()
        {

            // The named columns are handed to ClsGeneral.DgvSetting first, so the width and header
            // changes below are applied on top of its settings.
            ClsGeneral.DgvSetting(dgvSearch, true, "", "Active,Select,SNo,DOB,Fill_Date,TotalQty,QtyFilled,QtyOnHold,TransOut,QtyRem");
            dgvSearch.ReadOnly = false;
            string QtyFilled = "0";
            string QtyOnHold = "0";
            string TransOut = "0";
            DataTable dr, dr1;
            // Only the Select column stays editable, so the checkbox is the only thing a user
            // changes in the grid.
            foreach (System.Windows.Forms.DataGridViewColumn cc in dgvSearch.Columns)
            {
                if (cc.Name.ToLower() == "select")
                {
                    
                }
                else
                    cc.ReadOnly = true;
            }
            // The id columns stay in the bound data for GetCheckedDetail and the quantity lookups
            // but are hidden from view.
            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["parentrxid"].Visible = false;


            dgvSearch.Columns["Select"].Width = 20;
            dgvSearch.Columns["Select"].HeaderText = "";
            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["RxS"].Width = 30;
            dgvSearch.Columns["Active"].Width = 40;
            dgvSearch.Columns["RxNo"].Width = 60;
            dgvSearch.Columns["PatientName"].Width = 110;
            dgvSearch.Columns["Drug_Name"].Width = 180;
            dgvSearch.Columns["Refills"].Width = 35;
            dgvSearch.Columns["Fill_Date"].Width = 70;
            dgvSearch.Columns["Fill_Date"].HeaderText = "FillDate";
            dgvSearch.Columns["TransOut"].HeaderText = "T/O";
            dgvSearch.Columns["Drug_Name"].HeaderText = "Drug";
            dgvSearch.Columns["DOB"].Width = 60;
            dgvSearch.Columns["TotalQty"].Width = 60;
            dgvSearch.Columns["QtyFilled"].Width = 60;
            dgvSearch.Columns["QtyOnHold"].Width = 60;
            dgvSearch.Columns["TransOut"].Width = 60;
            dgvSearch.Columns["QtyRem"].Width = 60;
            dgvSearch.Columns["PrescriberName"].Width = 120;
            foreach (System.Windows.Forms.DataGridViewRow dr1y in dgvSearch.Rows)
            {
                // Rows whose refill count is not "0" get light blue; a "0" gets crimson further
                // down.
                if (dr1y.Cells["Refills"].Value.ToString().Trim() != "0")
                {
                    dr1y.Cells["Refills"].Style.BackColor = Color.LightSkyBlue;
                }
                QtyFilled = "0";
                QtyOnHold = "0";
                dr1 = null;
                TransOut = "0";
                // Per-row quantity lookup keyed by the hidden parentrxid cell. When it returns no
                // row, the quantity cells keep the blanks from the query.
                dr = GARLADOR.BLL.DB.GetData("RXP_RefillQtyAllowed", "@parentrxid", dr1y.Cells["parentrxid"].Value.ToString());
                if (dr.Rows.Count > 0)
                {
                    dr1 = GARLADOR.BLL.DB.GetData("select sum(convert(money,isnull(QtyFilled,0))) as 'QtyFilled' from rx_process where parentrxid=" + dr1y.Cells["parentrxid"].Value.ToString() + " and rxstatus=6");
                    if (dr1.Rows.Count > 0) QtyFilled = dr1.Rows[0]["QtyFilled"].ToString().Trim();
                    if (!ClsGeneral.IsNumeric(QtyFilled)) QtyFilled = "0";
                    // QtyOnHold is the procedure's QTYFilled minus the rxstatus 6 sum, for example
                    // 90 - 60 = 30. If either value is non-numeric, the raw QTYFilled text is
                    // used, and it is forced to "0" below if it is still not a number.
                    if (ClsGeneral.IsNumeric(dr.Rows[0]["QTYFilled"].ToString()) && ClsGeneral.IsNumeric(QtyFilled))
                    {
                        QtyOnHold = (Convert.ToDecimal(dr.Rows[0]["QTYFilled"].ToString()) - Convert.ToDecimal(QtyFilled)).ToString().Trim();
                    }
                    else
                    {
                        QtyOnHold = dr.Rows[0]["QTYFilled"].ToString();
                    }
                    // This TransOut variable holds TotalQTYRem, clamped to 0 when negative, and
                    // ends up in the QtyRem column. The TransOut column itself is filled from
                    // TransferedOut.
                    TransOut = dr.Rows[0]["TotalQTYRem"].ToString();
                    if (ClsGeneral.IsNumeric(dr.Rows[0]["TotalQTYRem"].ToString()))
                    {
                        if (Convert.ToDecimal(dr.Rows[0]["TotalQTYRem"].ToString()) < 0) TransOut = "0";
                    }
                    if (!ClsGeneral.IsNumeric(QtyOnHold)) QtyOnHold = "0";
                    if (!ClsGeneral.IsNumeric(TransOut)) TransOut = "0";
                    // Passing the values through decimal normalises the text before the ".0000"
                    // and ".00" trimming below.
                    QtyOnHold = Convert.ToDecimal(QtyOnHold).ToString();
                    QtyFilled = Convert.ToDecimal(QtyFilled).ToString();
                    TransOut = Convert.ToDecimal(TransOut).ToString();
                    // TotalQty shows the procedure's QTYOrdererd column with trailing zero
                    // decimals trimmed.
                    dr1y.Cells["TotalQty"].Value = dr.Rows[0]["QTYOrdererd"].ToString().Replace(".0000", "").Replace(".00", "");
                    dr1y.Cells["QtyFilled"].Value = QtyOnHold.ToString().Trim().Replace(".0000", "").Replace(".00", "");
                    dr1y.Cells["QtyOnHold"].Value = QtyFilled.ToString().Trim().Replace(".0000", "").Replace(".00", "");
                    dr1y.Cells["TransOut"].Value = dr.Rows[0]["TransferedOut"].ToString().Replace(".0000", "").Replace(".00", "");
                    dr1y.Cells["QtyRem"].Value = TransOut.Replace(".0000", "").Replace(".00", "");
                }
                // A transferred-out value other than "0" marks the cell crimson, as do zero
                // refills and inactive rows below.
                if (dr1y.Cells["TransOut"].Value.ToString().Trim() != "0")
                {
                    dr1y.Cells["TransOut"].Style.BackColor = Color.Crimson;
                }
                if (dr1y.Cells["Refills"].Value.ToString().Trim() == "0")
                {
                    dr1y.Cells["Refills"].Style.BackColor = Color.Crimson;
                }
                if (dr1y.Cells["Active"].Value.ToString().ToLower().Trim() == "n")
                {
                    dr1y.Cells["Active"].Style.BackColor = Color.Crimson;
                }
            }
        }
        #endregion
        #region btnTransferOne_Click_1
        private void btnTransferOne_Click_1(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                TransferRx(false);
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("TransferOutRx", "btnTransferOne_Click", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
			finally
			{
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
			}
        }
        #endregion
        #region GetRxInfo
        /// <summary>
        /// Collects the destination pharmacy for one Rx, along three paths. It reuses the saved
        /// details without asking while ApplyAllWithPreviousPharmacy is set. Otherwise it asks once
        /// whether to reuse the last pharmacy, and on Yes sets the flag for the rest of the run.
        /// Failing that, it shows the transfer form and copies its results back. Apart from
        /// exceptions, only that last path can return false.
        /// </summary>
        private bool GetRxInfo(string RxNo, string parentrxid, string QtyToBeTransfered)
        {
            try
            {
                objTransferOutRxInfo = new s();

                if (ApplyAllWithPreviousPharmacy)
                {

                    objTransferOutRxInfo.RxNo = RxNo;
                    objTransferOutRxInfo.PharmacyName = PharmacyId;
                    objTransferOutRxInfo.txtRemarks.Text = UserRemarks;
                    objTransferOutRxInfo.txtRPH.Text = RPH;
                    objTransferOutRxInfo.txtPharmacy.Tag = PharmacyId;
                    objTransferOutRxInfo.txtPharmacy.TextBox1.Text = TransferPharmacyName;
                    objTransferOutRxInfo.TransferPharmacyName = TransferPharmacyName;
                    objTransferOutRxInfo.QtyToBeTransfered = QtyToBeTransfered;
                    objTransferOutRxInfo.isHubQ = true;
                    // In both reuse paths the pharmacy details are loaded and the transfer is
                    // faxed when LastAction is "fax", or printed otherwise, without showing the
                    // form.
                    objTransferOutRxInfo.getTransferToPharmacyDetail();

                    if (LastAction.ToLower().Trim() == "fax")
                    {                        
                        objTransferOutRxInfo.FaxTransferredRx(PharmacyId, "");
                    }
                    else
                    {                        
                        objTransferOutRxInfo.PrintReport();
                    }

                    return true;

                }
                else
                {
                    // The offer needs a numeric PharmacyId other than "0" and a non-blank name, so
                    // it never appears before the first completed form.
                    if(ClsGeneral.IsNumeric(PharmacyId) && TransferPharmacyName.Trim()!="" && PharmacyId.Trim()!="0")
                    {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to Transfer all selected Rx # to Previous transfered Pharmacy [  " + TransferPharmacyName + "  ] ? ") == System.Windows.Forms.DialogResult.Yes)
                    {
                        objTransferOutRxInfo.RxNo = RxNo;
                        objTransferOutRxInfo.PharmacyName = PharmacyId; 
                        objTransferOutRxInfo.txtRemarks.Text = UserRemarks;
                        objTransferOutRxInfo.txtRPH.Text = RPH;
                        objTransferOutRxInfo.txtPharmacy.Tag = PharmacyId;
                        objTransferOutRxInfo.txtPharmacy.TextBox1.Text = TransferPharmacyName;
                        objTransferOutRxInfo.TransferPharmacyName = TransferPharmacyName;
                        objTransferOutRxInfo.QtyToBeTransfered = QtyToBeTransfered;
                        objTransferOutRxInfo.isHubQ = true;
                        objTransferOutRxInfo.getTransferToPharmacyDetail();

                        if (LastAction.ToLower().Trim() == "fax")
                        {
                            objTransferOutRxInfo.FaxTransferredRx(PharmacyId, "");
                        }
                        else
                        {
                            objTransferOutRxInfo.PrintReport();
                        }
                        ApplyAllWithPreviousPharmacy = true;
                        return true;
                    }
                    }
                }
                // Reaching this point means nothing was reused, so the flag and LastAction are
                // reset before the form is shown.
                ApplyAllWithPreviousPharmacy = false;
                LastAction = "";

                objTransferOutRxInfo.isHubQ = true;
                ClsGeneral.MDIFormSetting(objTransferOutRxInfo);
                objTransferOutRxInfo.RxNo = RxNo;
                objTransferOutRxInfo.QtyToBeTransfered = QtyToBeTransfered;
                objTransferOutRxInfo.txtPharmacy.TextBox1.Focus();
                // BackGroundPopup receives the object; Flag and the other results are read only
                // after it returns.
                ClsGeneral.BackGroundPopup(objTransferOutRxInfo);

                // A Flag other than "1" means the form was not completed, and this Rx is skipped
                // by TransferRx.
                if (objTransferOutRxInfo.Flag != "1")
                {
                    return false;
                }
                // The saved values feed the reuse offer for the next Rx, in this batch or a later
                // one.
                this.PharmacyId = objTransferOutRxInfo.PharmacyName;
                this.UserRemarks = objTransferOutRxInfo.txtRemarks.Text.Trim();
                this.RPH = objTransferOutRxInfo.txtRPH.Text.Trim();
                this.TransferPharmacyName = objTransferOutRxInfo.TransferPharmacyName.Trim();
                LastAction = objTransferOutRxInfo.LastAction;
                return true;

            }
            catch (Exception ce)
            {
                Validation.v.MsgBox(ce.Message);
                return false;
            }
        }
        #endregion
        #region btnClose_Click_1
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region chkRx_CheckedChanged
        /// <summary>
        /// Switches between patient search and Rx-number search by swapping which input is visible
        /// in the same spot. In both directions it throws away the grid, the Find text and TempDb,
        /// so rows from the two modes never mix.
        /// </summary>
        private void chkRx_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRx.Checked)
            {
                label8.Text = "Search Rx #";
                txtTransferOutRx.Visible = false;
                if (!txtRxNo.Visible)
                {
                    txtRxNo.Visible = true;
                    // BringToFront is needed because txtRxNo and the combo sit at the same
                    // location, (269, 12), in the designer.
                    txtRxNo.BringToFront();
                }
                txtRxNo.Text = "";
                txtRxNo.Focus();
                txtRxNo.Select();
                txtRxNo.ShortcutsEnabled = true;
            }
            else
            {
                label8.Text = "Search Patient";
                // Going back to patient mode restores the combo's type and display member.
                txtTransferOutRx.CtrlType = "Patient";
                txtTransferOutRx.DisplayMember = "PName";
                if (txtRxNo.Visible)
                {
                    txtRxNo.Visible = false;
                }
                txtTransferOutRx.Visible = true;
                txtTransferOutRx.TextBox1.Text = "";
            }
            txtSNo.Text = "";
            TempDb.Rows.Clear();
            dgvSearch.DataSource = null;
            dgvSearch.Visible = false;
            txtSNo.Visible = false;
            label2.Visible = false;
        }
        #endregion
        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from printing are logged and reported here, so the button never throws.
                PrintReport();
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("profile", "button1_Click", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
        }
        #endregion
        #region PrintReport
        private void PrintReport()
        {
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // An empty grid is reported and nothing is printed.
                if (dgvSearch.Rows.Count < 1)
                {
                    Validation.v.MsgBox("No Record found..!!");
                    return;
                }
                // DgvPrinting prepares the grid printer with the title; the pages themselves are
                // drawn in printDocument1_PrintPage.
                ClsGeneral.DgvPrinting(dgvSearch,printDocument1, " Rx Transfer Out", "", "");
                PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                printPreviewDialog1.Document = printDocument1;
                // The preview opens at 850 by 600 with zoom 1, that is 100 percent.
                printPreviewDialog1.Width = 850;
                printPreviewDialog1.Height = 600;
                printPreviewDialog1.PrintPreviewControl.Zoom = 1d;
                ClsGeneral.BackGroundPopup(printPreviewDialog1);
            }
            catch (Exception ce)
            {
                Errorlog.WriteError("profile", "PrintReport", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ce.Message);
            }
        }
        #endregion
        #region printDocument1_PrintPage
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The Select column is hidden while drawing and restored in finally, even when
                // drawing fails.
                dgvSearch.Columns["Select"].Visible = false;                
                bool HasMorePages = ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                // Setting HasMorePages makes PrintDocument call this handler again for the next
                // page.
                if (HasMorePages) e.HasMorePages = true;
            }
            catch (Exception ce)
            {
                Validation.v.MsgBox(ce.Message);
                Errorlog.WriteError("profile", "printDocument1_PrintPage_1", ce.Message, ce, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
			finally
			{
				dgvSearch.Columns["Select"].Visible = true;
			}
        }
        #endregion
        #region txtSNo_KeyPress
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs MultipleSearchSN0 over the Find text. True sends focus to
            // btnTransferAll, false keeps it here. The recolour in "find" mode runs afterwards
            // either way.
            if (e.KeyChar == 13)
            {                
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible)
                {
                    if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvSearch))
                    {
                        btnTransferAll.Focus();
                        btnTransferAll.Select();
                    }
                    else
                    {
                        txtSNo.Focus();
                        txtSNo.Select();                        
                    }
                }
                DgvSNoChangeColor("find");
            }
        }
        #endregion
        #region txtRxNo_KeyPress
        private void txtRxNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and comma (44) can be typed; anything else, Enter
            // included, is marked handled. Dashes can still arrive by paste because shortcuts are
            // enabled, which is why Searchdata removes them.
            if (!(char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8) && (e.KeyChar != (char)44))
            {
                e.Handled = true;
            }
            // Enter (13) then runs the search.
            if (e.KeyChar == 13)
            {
                Searchdata();
            }
        }
        #endregion
        #region Searchdata
        private void Searchdata()
        {
            try
            {
                if (string.IsNullOrEmpty(txtRxNo.Text.Trim())) return;
                // The search only runs in Rx mode.
                if (chkRx.Checked)
                {
                    long SearchRxNo;
                    // The text must parse as a whole number once dashes are removed; otherwise the
                    // method returns and leaves the text in place.
                    if (!long.TryParse(txtRxNo.Text.Trim().Replace("-", ""), out SearchRxNo)) return;
                    // Finds every profile row in the rx group of the number entered, matched on
                    // rxgroupid or rxsearchid, newest fill first. Unlike getdata, this query has
                    // no status or date filter.
                    DataTable dt = GARLADOR.BLL.DB.GetData("select Rxv_Process.PatientID,Rxv_Process.Recordid,RxPrintID as 'RxNo',parentrxid,m.shortdesc as 'RxS',case isnull(Rxv_Process.status,0) when 1 then 'Y' else 'N' end  as 'Active',PatientName,Drug_Name,replace(Refills_Display,'.00','') as 'Refills', convert(varchar,Fill_Date,101) as 'Fill_Date',convert(varchar,DOB,101) as 'DOB',PrescriberName ,'' TotalQty,'' QtyFilled,'' QtyOnHold,'' TransOut,'' QtyRem   from Rx_PatientProfile P left join Rxv_Process on Rxv_Process.recordid = p.rxid left join mrxstatus m  on m.id=Rxv_Process.rxstatus  where  p.rxgroupid in  (select rxgroupid from rx_process where rxgroupid = " + txtRxNo.Text.Trim().Replace("-", "") + " or rxsearchid = " + txtRxNo.Text.Trim().Replace("-", "") + ")   order by Rxv_Process.Fill_Date desc");
                    if (dt.Rows.Count > 0)
                    {
                        // If any grid row already shows the first result's RxNo, nothing is added
                        // and the text is kept.
                        foreach (DataGridViewRow x in dgvSearch.Rows)
                        {
                            foreach (string RxNo in dt.Rows[0]["RxNo"].ToString().Replace("-", "").Split(Convert.ToChar(",")))
                            {
                                if (x.Cells["RxNo"].Value.ToString().Replace("-", "") == RxNo)
                                {
                                    Validation.v.MsgBox("This Rx is already exists");
                                    return;
                                }
                            }
                        }
                        // Merge appends the rows kept in TempDb, and the combined table is saved
                        // back afterwards, so each search adds to the list instead of replacing
                        // it. Searches returning 1 and then 2 rows give a 3-row grid.
                        dt.Merge(TempDb);
                        dgvSearch.Visible = true;
                        dgvSearch.DataSource = ClsGeneral.AutoNumberedTable(dt);
                        txtSNo.Visible = true;
                        txtSNo.Focus();
                        txtSNo.SelectAll();
                        DgvSetting();
                        TempDb = dt.Copy();
                        foreach (DataGridViewRow y in dgvSearch.Rows)
                        {
                            // Every row, earlier ones included, is checked after a search.
                            y.Cells["select"].Value = true;
                        }
                        btnTransferOne.Focus();
                        btnTransferOne.Select();
                            
                    }
                    else
                    {
                        Validation.v.MsgBox("Record not found");
                        // The Find box is hidden only when the grid has no rows from earlier
                        // searches.
                        if (dgvSearch.Rows.Count < 1)
                        {
                            txtSNo.Visible = false;
                            label2.Visible = false;
                            txtRxNo.Focus();
                            txtRxNo.Select();
                        }
                    }
                }
                // Any search that gets this far clears the box, whether or not rows were found.
                txtRxNo.Text = "";
            }
            catch
            {
            }
        }
        #endregion
        #region dgvSearch_CellClick
        /// <summary>
        /// A click on any data cell toggles that row's Select value; header clicks have index -1
        /// and are ignored. It colours the row's Select and SNo selection backgrounds, then
        /// recolours the whole grid.
        /// </summary>
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex > -1)
            {
                dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                if (Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value))
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionForeColor = Color.Black;
                }
                else
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoEmptyColor;
                }
                DgvSNoChangeColor("");
            }
        }
        #endregion
        #region btnselectAll_Click
        private void btnselectAll_Click(object sender, EventArgs e)
        {
            Selectgrid(true);
        }
        #endregion
        #region Selectgrid
        /// <summary>
        /// Sets the Select value on every row. The whole grid is recoloured after each row is set.
        /// </summary>
        private void Selectgrid(bool res)
        {
            foreach (DataGridViewRow dr in dgvSearch.Rows)
            {
                dr.Cells["select"].Value = res;
                DgvSNoChangeColor("");
            }
        }
        #endregion
        #region DgvSNoChangeColor
        /// <summary>
        /// EndEdit before and after the loop commits any pending checkbox edit. In "find" mode
        /// checked rows get the marked colour as their selection background, so highlighted rows
        /// show it. Otherwise checked rows get it as their normal background. Unchecked rows always
        /// get the empty colour as their normal background.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            dgvSearch.EndEdit();
            foreach (System.Windows.Forms.DataGridViewRow dr in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(dr.Cells["select"].Value))
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        dr.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        dr.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        dr.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }
        #endregion
        #region btnUnselectAll_Click
        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            Selectgrid(false);
        }
        #endregion
        #region btnselectAll_Enter
        private void btnselectAll_Enter(object sender, EventArgs e)
        {
            // All buttons share these four handlers through the designer, so gaining keyboard
            // focus gives a button the same look as mouse hover.
            btnselectAll_MouseEnter(sender, e);
        }
        #endregion
        #region btnselectAll_Leave
        private void btnselectAll_Leave(object sender, EventArgs e)
        {
            btnselectAll_MouseLeave(sender, e);
            // Leaving btnClose, for example by tabbing past it, sends focus back to whichever
            // search box is visible.
            if (((Button)sender).Name == "btnClose")
            {
                if (!txtTransferOutRx.Visible)
                {
                    txtRxNo.Focus();
                    txtRxNo.Select();
                }
                else
                {
                    txtTransferOutRx.TextBox1.Focus();
                    txtTransferOutRx.TextBox1.Select();
                }
            }
        }
        #endregion
        #region btnselectAll_MouseEnter
        private void btnselectAll_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        #endregion
        #region btnselectAll_MouseLeave
        private void btnselectAll_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look to match its Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        #region txtRxNo_Enter
        private void txtRxNo_Enter(object sender, EventArgs e)
        {
            // Wired to both txtRxNo.Enter and txtTransferOutRx.Enter in the designer, so entering
            // either box lets abc_Leave load again.
            isAlreadyDone = false;
        }
        #endregion
        #region dgvSearch_ColumnHeaderMouseClick
        private void dgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Header clicks hand the grid to ClsGeneral.DgvSortingSetting; any exception it
                // raises is ignored.
                ClsGeneral.DgvSortingSetting(dgvSearch);
            }
            catch
            {
            }
        }
        #endregion


            #region Dispose
            /// <summary>
            /// Standard disposal of the designer component container.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            #endregion
        #region Components
        /// <summary>
        /// The search combo's SetCtr list. It starts hidden in the designer, and abc_Leave only
        /// loads when it holds rows.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvSearchTransferOut;
        /// <summary>
        /// Main grid of transferable Rx rows, bound in getdata and Searchdata and laid out by
        /// DgvSetting.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvSearch;
        private System.Windows.Forms.CheckBox chkRx;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Find box that takes serial numbers for MultipleSearchSN0; it is shown only while the
        /// grid has rows.
        /// </summary>
        public System.Windows.Forms.TextBox txtSNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnUnselectAll;
        private System.Windows.Forms.Button btnselectAll;
        /// <summary>
        /// Rx-number input that sits in the same spot as the patient combo and is shown in Rx mode.
        /// </summary>
        private System.Windows.Forms.TextBox txtRxNo; 
        /// <summary>
        /// Upper and lower fill-date bounds, of type Date, used by getdata's patient query.
        /// </summary>
        Date dtpTo;
        System.Windows.Forms.Label lblTo;
        Date dtpFrom;
        System.Windows.Forms.Label lblFrom; 
        private System.ComponentModel.IContainer components = null;

        /// 
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnUnselectAll = new System.Windows.Forms.Button();
            this.btnselectAll = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnTransferOne = new System.Windows.Forms.Button();
            this.btnTransferAll = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpInfo = new System.Windows.Forms.Panel();
            this.lblTo = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.txtRxNo = new System.Windows.Forms.TextBox();
            this.dgvSearchTransferOut = new System.Windows.Forms.DataGridView();
            this.txtSNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkRx = new System.Windows.Forms.CheckBox();
            this.RefillRemaing = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblFillDate = new System.Windows.Forms.Label();
            this.lblRxId = new System.Windows.Forms.Label();
            this.lblDrugName = new System.Windows.Forms.Label();
            this.lblDob = new System.Windows.Forms.Label();
            this.lblpName = new System.Windows.Forms.Label();
            this.dgvSearch = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpTo = new Date();
            this.dtpFrom = new Date();
            this.txtTransferOutRx = new GARLADOR.Controls.SearchCombo();
            this.groupBox1.SuspendLayout();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchTransferOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUnselectAll);
            this.groupBox1.Controls.Add(this.btnselectAll);
            this.groupBox1.Controls.Add(this.btnPrint);
            this.groupBox1.Controls.Add(this.btnTransferOne);
            this.groupBox1.Controls.Add(this.btnTransferAll);
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Location = new System.Drawing.Point(2, 724);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1434, 38);
            this.groupBox1.TabIndex = 564291;
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Location = new System.Drawing.Point(433, 7);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(83, 25);
            this.btnUnselectAll.TabIndex = 564296;
            this.btnUnselectAll.Text = "&UnselectAll";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
            this.btnUnselectAll.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnUnselectAll.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnUnselectAll.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            this.btnUnselectAll.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            // 
            // btnselectAll
            // 
            this.btnselectAll.Location = new System.Drawing.Point(347, 7);
            this.btnselectAll.Name = "btnselectAll";
            this.btnselectAll.Size = new System.Drawing.Size(75, 25);
            this.btnselectAll.TabIndex = 564295;
            this.btnselectAll.Text = "&SelectAll";
            this.btnselectAll.UseVisualStyleBackColor = true;
            this.btnselectAll.Click += new System.EventHandler(this.btnselectAll_Click);
            this.btnselectAll.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnselectAll.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnselectAll.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            this.btnselectAll.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(887, 7);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(105, 25);
            this.btnPrint.TabIndex = 564294;
            this.btnPrint.Text = "&Print Summary";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnPrint.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnPrint.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            this.btnPrint.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            // 
            // btnTransferOne
            // 
            this.btnTransferOne.Location = new System.Drawing.Point(529, 7);
            this.btnTransferOne.Name = "btnTransferOne";
            this.btnTransferOne.Size = new System.Drawing.Size(132, 25);
            this.btnTransferOne.TabIndex = 564285;
            this.btnTransferOne.Text = "Transfer &One Refill";
            this.btnTransferOne.UseVisualStyleBackColor = true;
            this.btnTransferOne.Click += new System.EventHandler(this.btnTransferOne_Click_1);
            this.btnTransferOne.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnTransferOne.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnTransferOne.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            this.btnTransferOne.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            // 
            // btnTransferAll
            // 
            this.btnTransferAll.Location = new System.Drawing.Point(675, 7);
            this.btnTransferAll.Name = "btnTransferAll";
            this.btnTransferAll.Size = new System.Drawing.Size(197, 25);
            this.btnTransferAll.TabIndex = 564286;
            this.btnTransferAll.Text = "Transfer &All Remaining Refill";
            this.btnTransferAll.UseVisualStyleBackColor = true;
            this.btnTransferAll.Click += new System.EventHandler(this.btnTransferAll_Click_1);
            this.btnTransferAll.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnTransferAll.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnTransferAll.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            this.btnTransferAll.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1007, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 564287;
            this.btnClose.Text = "&Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            this.btnClose.Enter += new System.EventHandler(this.btnselectAll_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnselectAll_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnselectAll_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnselectAll_MouseLeave);
            // 
            // grpInfo
            // 
            this.grpInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grpInfo.Controls.Add(this.dtpTo);
            this.grpInfo.Controls.Add(this.lblTo);
            this.grpInfo.Controls.Add(this.dtpFrom);
            this.grpInfo.Controls.Add(this.lblFrom);
            this.grpInfo.Controls.Add(this.txtRxNo);
            this.grpInfo.Controls.Add(this.dgvSearchTransferOut);
            this.grpInfo.Controls.Add(this.txtSNo);
            this.grpInfo.Controls.Add(this.label2);
            this.grpInfo.Controls.Add(this.chkRx);
            this.grpInfo.Controls.Add(this.RefillRemaing);
            this.grpInfo.Controls.Add(this.label8);
            this.grpInfo.Controls.Add(this.txtTransferOutRx);
            this.grpInfo.Controls.Add(this.lblFillDate);
            this.grpInfo.Controls.Add(this.lblRxId);
            this.grpInfo.Controls.Add(this.lblDrugName);
            this.grpInfo.Controls.Add(this.lblDob);
            this.grpInfo.Controls.Add(this.lblpName);
            this.grpInfo.Controls.Add(this.dgvSearch);
            this.grpInfo.Location = new System.Drawing.Point(2, 30);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(1434, 692);
            this.grpInfo.TabIndex = 564290;
            this.grpInfo.Text = "Transfer Out Rx # ";
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTo.Location = new System.Drawing.Point(850, 16);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(20, 14);
            this.lblTo.TabIndex = 767564925;
            this.lblTo.Text = "To";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(714, 16);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(36, 14);
            this.lblFrom.TabIndex = 767564924;
            this.lblFrom.Text = "From";
            // 
            // txtRxNo
            // 
            this.txtRxNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRxNo.Location = new System.Drawing.Point(269, 12);
            this.txtRxNo.Name = "txtRxNo";
            this.txtRxNo.Size = new System.Drawing.Size(330, 20);
            this.txtRxNo.TabIndex = 564295;
            this.txtRxNo.Enter += new System.EventHandler(this.txtRxNo_Enter);
            this.txtRxNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRxNo_KeyPress);
            // 
            // dgvSearchTransferOut
            // 
            this.dgvSearchTransferOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearchTransferOut.Location = new System.Drawing.Point(84, 42);
            this.dgvSearchTransferOut.Name = "dgvSearchTransferOut";
            this.dgvSearchTransferOut.Size = new System.Drawing.Size(1347, 243);
            this.dgvSearchTransferOut.TabIndex = 564293;
            this.dgvSearchTransferOut.Visible = false;
            // 
            // txtSNo
            // 
            this.txtSNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSNo.Location = new System.Drawing.Point(1019, 12);
            this.txtSNo.Name = "txtSNo";
            this.txtSNo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSNo.Size = new System.Drawing.Size(69, 20);
            this.txtSNo.TabIndex = 767564921;
            this.txtSNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSNo_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(982, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 767564920;
            this.label2.Text = "Find : ";
            // 
            // chkRx
            // 
            this.chkRx.AutoSize = true;
            this.chkRx.Location = new System.Drawing.Point(605, 14);
            this.chkRx.Name = "chkRx";
            this.chkRx.Size = new System.Drawing.Size(100, 17);
            this.chkRx.TabIndex = 564289;
            this.chkRx.Text = "Search by Rx #";
            this.chkRx.UseVisualStyleBackColor = true;
            this.chkRx.CheckedChanged += new System.EventHandler(this.chkRx_CheckedChanged);
            // 
            // RefillRemaing
            // 
            this.RefillRemaing.AutoSize = true;
            this.RefillRemaing.Location = new System.Drawing.Point(116, 28);
            this.RefillRemaing.Name = "RefillRemaing";
            this.RefillRemaing.Size = new System.Drawing.Size(40, 13);
            this.RefillRemaing.TabIndex = 564287;
            this.RefillRemaing.Text = "-----------";
            this.RefillRemaing.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(176, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 564286;
            this.label8.Text = "#";
            // 
            // lblFillDate
            // 
            this.lblFillDate.AutoSize = true;
            this.lblFillDate.Location = new System.Drawing.Point(96, 10);
            this.lblFillDate.Name = "lblFillDate";
            this.lblFillDate.Size = new System.Drawing.Size(45, 13);
            this.lblFillDate.TabIndex = 0;
            this.lblFillDate.Text = "Fill Date";
            this.lblFillDate.Visible = false;
            // 
            // lblRxId
            // 
            this.lblRxId.AutoSize = true;
            this.lblRxId.Location = new System.Drawing.Point(39, 10);
            this.lblRxId.Name = "lblRxId";
            this.lblRxId.Size = new System.Drawing.Size(29, 13);
            this.lblRxId.TabIndex = 0;
            this.lblRxId.Text = "RxId";
            this.lblRxId.Visible = false;
            // 
            // lblDrugName
            // 
            this.lblDrugName.AutoSize = true;
            this.lblDrugName.Location = new System.Drawing.Point(3, 10);
            this.lblDrugName.Name = "lblDrugName";
            this.lblDrugName.Size = new System.Drawing.Size(61, 13);
            this.lblDrugName.TabIndex = 0;
            this.lblDrugName.Text = "Drug Name";
            this.lblDrugName.Visible = false;
            // 
            // lblDob
            // 
            this.lblDob.AutoSize = true;
            this.lblDob.Location = new System.Drawing.Point(3, 10);
            this.lblDob.Name = "lblDob";
            this.lblDob.Size = new System.Drawing.Size(30, 13);
            this.lblDob.TabIndex = 0;
            this.lblDob.Text = "DOB";
            this.lblDob.Visible = false;
            // 
            // lblpName
            // 
            this.lblpName.AutoSize = true;
            this.lblpName.Location = new System.Drawing.Point(39, 28);
            this.lblpName.Name = "lblpName";
            this.lblpName.Size = new System.Drawing.Size(71, 13);
            this.lblpName.TabIndex = 0;
            this.lblpName.Text = "Patient Name";
            this.lblpName.Visible = false;
            // 
            // dgvSearch
            // 
            this.dgvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSearch.Location = new System.Drawing.Point(1, 48);
            this.dgvSearch.Name = "dgvSearch";
            this.dgvSearch.Size = new System.Drawing.Size(1430, 643);
            this.dgvSearch.TabIndex = 564288;
            this.dgvSearch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSearch_CellClick);
            this.dgvSearch.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvSearch_ColumnHeaderMouseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 19);
            this.label1.TabIndex = 564294;
            this.label1.Text = "Transfer Out Rx";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "MM/dd/yyyy";
            this.dtpTo.Direction = "right";
            this.dtpTo.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
             this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
             this.dtpTo.Location = new System.Drawing.Point(876, 13);
             this.dtpTo.Name = "dtpTo";
             this.dtpTo.Size = new System.Drawing.Size(97, 18);
            this.dtpTo.TabIndex = 767564923;
            this.dtpTo.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "MM/dd/yyyy";
            this.dtpFrom.Direction = "right";
            this.dtpFrom.Font = new System.Drawing.Font("Arial", 7F, System.Drawing.FontStyle.Bold);
             this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
             this.dtpFrom.Location = new System.Drawing.Point(752, 13);
             this.dtpFrom.Name = "dtpFrom";
             this.dtpFrom.Size = new System.Drawing.Size(93, 18);
            this.dtpFrom.TabIndex = 767564922;
            this.dtpFrom.Value = new System.DateTime(2011, 1, 21, 12, 0, 11, 0);
            // 
            // txtTransferOutRx
            // 
            this.txtTransferOutRx.AllowThreading = 0;
            this.txtTransferOutRx.BackColor = System.Drawing.Color.Transparent;
            this.txtTransferOutRx.CtrlType = "";
            this.txtTransferOutRx.DatabaseName = "";
            this.txtTransferOutRx.DirectSearch = true;
            this.txtTransferOutRx.DisplayMember = "PName";
            this.txtTransferOutRx.Filter = "";
            this.txtTransferOutRx.HidenMember = "RecordId,ChargeAccount";
            this.txtTransferOutRx.LoadProfileData = false;
            this.txtTransferOutRx.Location = new System.Drawing.Point(269, 12);
            this.txtTransferOutRx.Name = "txtTransferOutRx";
            this.txtTransferOutRx.Password = "";
            this.txtTransferOutRx.Query = "";
            this.txtTransferOutRx.QueryName = "";
            this.txtTransferOutRx.SearchingMember = "PName,RxNo";
            this.txtTransferOutRx.ServerName = "";
            this.txtTransferOutRx.SetCtr = this.dgvSearchTransferOut;
            this.txtTransferOutRx.Size = new System.Drawing.Size(329, 20);
            this.txtTransferOutRx.TabIndex = 564284;
            this.txtTransferOutRx.Tag = "";
            this.txtTransferOutRx.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtTransferOutRx.TotalRowAllowed = 10;
            this.txtTransferOutRx.UserId = "";
            this.txtTransferOutRx.ValueMember = "RecordId";
            this.txtTransferOutRx.x = 0;
            this.txtTransferOutRx.XMLFieldDisplay = "";
            this.txtTransferOutRx.XmlFilePath = "";
            this.txtTransferOutRx.y = 0;
            this.txtTransferOutRx.Enter += new System.EventHandler(this.txtRxNo_Enter);
            // 
            // TransferOutRx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1438, 763);
            this.ControlBox = false;
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "TransferOutRx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.TransferOutRx_Load);
            this.groupBox1.ResumeLayout(false);
            this.grpInfo.ResumeLayout(false);
            this.grpInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchTransferOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

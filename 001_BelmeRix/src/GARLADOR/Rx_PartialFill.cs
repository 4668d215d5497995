/*
 * Shows a dialog that asks why the quantity filled is below the quantity ordered and hands the
 * answer back through public fields. PendingStatus becomes "1" for out of stock or "2" for partial
 * fill, and ReasonCode takes the selected reason code; Continue, Cancel or the C key reset both to
 * "0" before closing. On Load, EnterChange fills CtrlNames with the navigation order, and
 * ChangeControlonEnter hooks key and focus handlers onto the non-button controls in it. Enter then
 * runs obj_KeyDown into GetFocusOnNextControl, which walks CtrlNames past hidden or disabled
 * entries. ProcessCmdKey replaces Tab and Shift+Tab with the same walk, through SetFocus and
 * findPreviouscontrolIndex. For four listed NCPDP values, each closing action first needs a passed
 * VerifyCredential check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using GlobalData;
using static GARLADOR.Validation;
using GARLADOR.Inventory;

namespace GARLADOR
{
    /// <summary>
    /// Summary description for Rx_PartialFill.
    /// </summary>
    public class Rx_PartialFill : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch result of the most recent Controls.Find. ChangeControlonEnter, SetFocus, the
        /// focus handlers, findPreviouscontrolIndex and GetFocusOnNextControl all overwrite it, so
        /// its contents mean something only right after the lookup that filled it.
        /// </summary>
        private System.Windows.Forms.Control[] Allctrls;
        /// <summary>
        /// Control names in navigation order, as set by EnterChange, and null until the Load
        /// handler runs. Position in this array, not TabIndex, decides where Enter, Tab and
        /// Shift+Tab move, and the first and last entries are where wraparound lands.
        /// </summary>
        private string[] CtrlNames;
        public System.Windows.Forms.ComboBox cmbReason;
        public System.Windows.Forms.Label lblRXPRxOveride;
        public System.Windows.Forms.ComboBox cmbReasonCode;
        public System.Windows.Forms.Label lblRXPOtherCovCode;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnclose;
        public System.Windows.Forms.Button btnContinue;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public GARLADOR.Controls.NumGARLADORCtrl txtPartialFillDays;
        private Button btnOK;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Label label4;
        public bool IsFormReadOnly = false;
        /// <summary>
        /// Result the caller reads after the form closes: "1" when OK is accepted with OUT OF
        /// STOCK, "2" with PARTIAL FILL, and "0" when the form is left by Continue, Cancel or the C
        /// key.
        /// </summary>
        public string PendingStatus = "0";
        /// <summary>
        /// Holds cmbReasonCode.SelectedValue as text after OK, or "0" on the other ways out.
        /// </summary>
        public string ReasonCode = "0";
        public Rx_PartialFill()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            cmbReasonCode.Enabled = false;
            // Changing the index from none to 0 raises cmbReason_SelectedIndexChanged, already
            // wired by InitializeComponent, so the form opens in the OUT OF STOCK state with the
            // reason code and the days box disabled.
            cmbReason.SelectedIndex = 0;
        }
        /// <summary>
        /// Asks for a user-type "1" credential and closes the form only when the check passes;
        /// PendingStatus and ReasonCode keep whatever they held.
        /// </summary>
        private void btnRxpClear_Click(object sender, EventArgs e)
        {
            VerifyCredential objCred = new VerifyCredential();
            // resp is cleared first, so it stays false unless the popup sets it; it is read only
            // after BackGroundPopup returns.
            objCred.resp = false;
            objCred.UserType = "1";

            ClsGeneral.FormSetting(objCred);
            objCred.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
            ClsGeneral.BackGroundPopup(objCred);
            if (objCred.resp)
            {
                Close();
            }
        }

        /// <summary>
        /// For each name in CtrlNames, finds the control anywhere in the form and hooks
        /// obj_KeyDown. It also turns off TabStop so that ProcessCmdKey alone drives Tab. The
        /// branch is chosen by the exact runtime type name, so a subclass of these types matches
        /// none of them. Plain text boxes, combo boxes and masked boxes also get the focus-color
        /// handlers. For SearchCombo and NumGARLADORCtrl the hooks go on the inner text box, which
        /// is where the keys arrive.
        /// </summary>
        private void ChangeControlonEnter()
        {
            // A name shorter than three characters, or one that Find does not return, throws on
            // the index or Substring below; the empty catch then ends the whole loop, leaving
            // later names unhooked.
            try
            {
                foreach (string ctrlStr in CtrlNames)
                {
                    Allctrls = this.Controls.Find(ctrlStr, true);
                    //for function key controls only
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim()=="btn")
                    {
                        continue;
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    else if (Allctrls.Length == 1)
                    {
                        //TextBox
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);

                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;

                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);                            
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);

                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);                            
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);

                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);                            
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown +=
                            new System.Windows.Forms.KeyEventHandler(this.obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        {
                            //label control
                        }
                    }
                    else
                    {
                        //RadioButton
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Re-finds the sender by its name and paints the first match with the current-control
        /// color; an empty result does nothing.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// Same lookup as obj_KeyDown_Enter, restoring the normal color when focus leaves.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Focuses the control after str, not str itself. It fakes an Enter key on str and lets
        /// GetFocusOnNextControl pick the next usable control. SearchCombo and NumGARLADORCtrl get
        /// the key on their inner text box, because obj_KeyDown reads the parent's name.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // If the name is not found, Allctrls is empty and the index below throws into the
                // empty catch, so focus does not move.
                Allctrls = this.Controls.Find(str, true);
                
                //for function key controls only
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // Every branch ends in obj_KeyDown with a made-up Enter key, which asks
                    // GetFocusOnNextControl for the entry after this name.
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    // A type that matches none of the branches falls out of the chain, and focus
                    // stays where it was.
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Intercepts key-down messages (WM_KEYDOWN 0x100 and WM_SYSKEYDOWN 0x104) before the
        /// focused control sees them. Shift+Tab and Tab are matched by the text of keyData and
        /// answered from CtrlNames, and returning true stops the default handling. Keys not handled
        /// here, including Tab while the active control is not in CtrlNames, go to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i;
            int selIndex;
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys.Tab | Keys.Shift formats as "Tab, Shift"; any other set of modifiers gives
                // a different string and is not handled here.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string ctrlstr in this.CtrlNames)
                    {
                        // ActiveControl is the form's direct child, so for NumGARLADORCtrl it is
                        // the user control itself, whose name is the one listed.
                        if (this.ActiveControl != null && ctrlstr.Equals(this.ActiveControl.Name))
                        {
                            // A result of -1 means focus the first entry directly, and -2 means
                            // wrap to the last. Any other value is the entry before the target,
                            // because SetFocus moves to the control after the name it is given.
                            selIndex = findPreviouscontrolIndex(i);
                            if (selIndex == -1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (selIndex > -2)
                            {
                                // Example: Shift+Tab on btnclose (i = 4) finds btnOK at index 3
                                // usable, so the index is 2, and SetFocus("txtPartialFillDays")
                                // lets GetFocusOnNextControl land on btnOK.
                                SetFocus(CtrlNames[selIndex]);
                            }
                            else
                            {
                                // Reached from the first entry, or when the backward walk passes
                                // index 0 without a usable control; focus wraps to the last name
                                // in CtrlNames.
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[this.CtrlNames.Length - 1], true)[0]);
                            }
                            return true;
                        }
                        i++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string ctrlstr in this.CtrlNames)
                    {
                        if (this.ActiveControl != null && ctrlstr.Equals(this.ActiveControl.Name))
                        {
                            if (i == this.CtrlNames.Length - 1)
                            {
                                // i - (Length - 1) is 0 here, so with six names Tab at i = 5 wraps
                                // to CtrlNames[0].
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[i - (this.CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            else
                            {
                                // Example: Tab on cmbReason with OUT OF STOCK selected skips the
                                // disabled cmbReasonCode and the days box, whose inner box is
                                // disabled, and reaches btnOK.
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                        }
                        i++;
                    }
                }
                // A plain C with no modifier acts like Continue whatever control has focus: it
                // resets PendingStatus and ReasonCode to "0" and closes. Alt+C formats differently
                // and goes to the base handler.
                if (keyData.ToString().Trim() == "C")
                {
                    // For these four values the close waits for a passed credential check. If the
                    // check fails, execution falls through to the base handler and the fields stay
                    // unchanged.
                    if (GlobalVariables.PharmacyNCPDP.Trim() == "5729528" || GlobalVariables.PharmacyNCPDP.Trim() == "1054838" || GlobalVariables.PharmacyNCPDP.Trim() == "5725710" || GlobalVariables.PharmacyNCPDP.Trim() == "5731066")
                    {
                        VerifyCredential objCred = new VerifyCredential();
                        objCred.resp = false;
                        objCred.UserType = "1";
                        ClsGeneral.FormSetting(objCred);
                        objCred.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
                        ClsGeneral.BackGroundPopup(objCred);
                        if (objCred.resp)
                        {
                            PendingStatus = "0";
                            ReasonCode = "0";
                            Close();
                            return true;
                        }
                    }
                    else
                    {
                        PendingStatus = "0";
                        ReasonCode = "0";
                        Close();
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks backward from currentIndex to the nearest visible, enabled entry, recursing past
        /// unusable ones, and returns that entry's index minus one. It returns -2 when currentIndex
        /// is 0 and -1 when the usable entry is index 0. Only the control's own Visible and Enabled
        /// are checked, so a NumGARLADORCtrl whose inner box alone is disabled counts as usable.
        /// Example: from cmbReasonCode (1), cmbReason at 0 is usable, so the result is -1.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // A TabPage entry moves its TabControl back one page when one exists, then
                        // the walk keeps going instead of stopping on the page.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    return currentIndex - 2;
                }
                return findPreviouscontrolIndex(currentIndex - 1);
            }

        }

        /// <summary>
        /// Upper-cases the sender's text and moves the caret to the end, so typing continues after
        /// the last character.
        /// </summary>
        private void obj_TextChanged(System.Object sender, System.EventArgs e)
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
                // Failures are logged and shown to the user rather than rethrown.
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the first later entry that is visible and
        /// enabled and, for a NumGARLADORCtrl, has an enabled inner text box. An unusable entry is
        /// skipped by renaming CurrentCtrl to it and breaking out, so the foreach matches that name
        /// on its next pass and tries the entry after it. Nothing is focused when CurrentCtrl is
        /// the last entry or is not listed.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int k = 0;
                foreach (string ctrlstr in CtrlNames)
                {
                    if (ctrlstr == CurrentCtrl)
                    {
                        k = i + 1;
                        // k is the candidate index. When CurrentCtrl is last, k equals Length and
                        // the method returns with focus unchanged.
                        if (CtrlNames.Length > k)
                        {
                            Allctrls = this.Controls.Find(CtrlNames[k], true);
                            // Entries whose name contains "tb" are passed over without a focus
                            // attempt.
                            if (Allctrls[0].Name.Contains("tb"))
                            {
                                continue;
                            }
                            // With one match for the name, each pass either focuses and returns or
                            // breaks to move the search on.
                            while (true)
                            {
                                k++;
                                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                                {
                                    if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                                    {
                                        // cmbReason_SelectedIndexChanged disables only textBox1,
                                        // leaving the outer control enabled, so the inner box is
                                        // checked too. Example with OUT OF STOCK: starting from
                                        // cmbReason, cmbReasonCode and then txtPartialFillDays
                                        // become CurrentCtrl, and btnOK gets focus.
                                        if (((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.Enabled == false)
                                        {
                                            CurrentCtrl = Allctrls[0].Name;
                                            break;
                                        }
                                    }
                                    if (Allctrls.Length == 1)
                                    {
                                        ClsGeneral.setctrlfocus(Allctrls[0]);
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
                        else
                        {
                            return;
                        }
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Only Enter (Keys.Return) is acted on; other keys pass through untouched.
        /// </summary>
        private void obj_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // An AutoCompleteTextBox advances from its parent's name.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        this.GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }

                    // A NumGARLADORCtrl or SearchCombo receives keys on its inner text box, so the
                    // parent's name is the one listed in CtrlNames. A SearchCombo passes Enter on
                    // only while its SetCtr is hidden.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        this.GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                        {
                            this.GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        this.GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Fixes the navigation order: reason, reason code, days, OK, Cancel, Continue. Only the
        /// first three get key hooks, because ChangeControlonEnter skips names starting with "btn".
        /// This must run before any Tab or Enter handling, since both read CtrlNames.
        /// </summary>
        private void EnterChange()
        {
            //change Tab index on each enter key
            CtrlNames = new string[] {"cmbReason","cmbReasonCode", "txtPartialFillDays", "btnOK", "btnclose", "btnContinue" };
            ChangeControlonEnter();
        }

        /// <summary>
        /// Hooks navigation first. Then, in finally, btnContinue gets the selected look and focus,
        /// so the form opens on Continue even if the hooking threw.
        /// </summary>
        private void Rx_OverRide_Load(object sender, EventArgs e)
        {
            try
            {
                EnterChange();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "Rx_OverRide_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
            finally
            {
                ClsGeneral.SelectedButton(btnContinue);
                btnContinue.Focus();
                btnContinue.Select();
            }
        }

        /// <summary>
        /// Handles btnclose, which Escape also triggers because it is the form's CancelButton. It
        /// resets both results to "0" and closes, behind a credential check for the four listed
        /// NCPDP values. A failed check skips both the reset and the Close call.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.PharmacyNCPDP.Trim() == "5729528" || GlobalVariables.PharmacyNCPDP.Trim() == "1054838" || GlobalVariables.PharmacyNCPDP.Trim() == "5725710" || GlobalVariables.PharmacyNCPDP.Trim() == "5731066")
            {
                VerifyCredential objCred = new VerifyCredential();
                objCred.resp = false;
                objCred.UserType = "1";
                ClsGeneral.FormSetting(objCred);
                objCred.lblVerify____________.Text = "Please verify password for 'Out Of Stock Reason...'";
                ClsGeneral.BackGroundPopup(objCred);
                if (objCred.resp)
                {
                    PendingStatus = "0";
                    ReasonCode = "0";
                    Close();
                }
            }
            else
            {
                PendingStatus = "0";
                ReasonCode = "0";
                Close();
            }
        }

        /// <summary>
        /// Index 0 is OUT OF STOCK and index 1 PARTIAL FILL, the order of the items added in
        /// InitializeComponent. Out of stock resets the reason code to its first item and locks it
        /// and the days box; partial fill unlocks both. Only textBox1 of txtPartialFillDays is
        /// toggled, and that is the box GetFocusOnNextControl checks.
        /// </summary>
        private void cmbReason_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbReason.SelectedIndex == 0)//for out of stock
            {
                // The Count guard matters when this runs from the constructor, where cmbReasonCode
                // has no items; setting SelectedIndex 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException.
                if (cmbReasonCode.Items.Count > 0)
                {
                    cmbReasonCode.SelectedIndex = 0;
                }
                cmbReasonCode.Enabled = false;
                txtPartialFillDays.textBox1.Enabled = false;
            }
            else
            {
                cmbReasonCode.Enabled = true;
                txtPartialFillDays.textBox1.Enabled = true;
            }
        }

        /// <summary>
        /// Gives the same result as Cancel: both fields go back to "0". Only the prompt text of the
        /// credential popup differs.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (GlobalVariables.PharmacyNCPDP.Trim() == "5729528" || GlobalVariables.PharmacyNCPDP.Trim() == "1054838" || GlobalVariables.PharmacyNCPDP.Trim() == "5725710" || GlobalVariables.PharmacyNCPDP.Trim() == "5731066")
            {
                VerifyCredential objCred = new VerifyCredential();
                objCred.resp = false;
                objCred.UserType = "1";
                ClsGeneral.FormSetting(objCred);
                objCred.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
                ClsGeneral.BackGroundPopup(objCred);
                if (objCred.resp)
                {
                    PendingStatus = "0";
                    ReasonCode = "0";
                    Close();
                }
            }
            else
            {
                PendingStatus = "0";
                ReasonCode = "0";
                Close();
            }
        }
        /// <summary>
        /// Maps the selected reason to PendingStatus and copies the reason code. For partial fill
        /// it requires a positive number of days before closing. The two branches differ only in
        /// the credential check required for the four listed NCPDP values.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            
            if (GlobalVariables.PharmacyNCPDP.Trim() == "5729528" || GlobalVariables.PharmacyNCPDP.Trim() == "1054838" || GlobalVariables.PharmacyNCPDP.Trim() == "5725710" || GlobalVariables.PharmacyNCPDP.Trim() == "5731066")
            {
                VerifyCredential objCred = new VerifyCredential();
                objCred.resp = false;
                objCred.UserType = "1";
                ClsGeneral.FormSetting(objCred);
                objCred.lblVerify____________.Text = "Please verify password for 'Modify Settings...'";
                ClsGeneral.BackGroundPopup(objCred);
                if (objCred.resp)
                {
                    if (cmbReason.SelectedIndex == 0)//for out of stock
                    {
                        PendingStatus = "1";
                    }
                    else if (cmbReason.SelectedIndex == 1)
                    {
                        PendingStatus = "2";
                    }
                    // Both fields are set before the days check, so when the check fails and the
                    // form stays open they already hold the new values.
                    ReasonCode = cmbReasonCode.SelectedValue.ToString();
                    if (PendingStatus == "2")
                    {
                        // Days must pass ClsGeneral.IsNumeric and then be above zero. For example,
                        // "7" is accepted, while "0" passes the first test but fails the second.
                        // Either failure shows the same message and reselects the text for
                        // correction.
                        if (!ClsGeneral.IsNumeric(txtPartialFillDays.textBox1.Text))
                        {
                            v.MsgBox("Invalid Days Supply..!!");
                            txtPartialFillDays.textBox1.Focus();
                            txtPartialFillDays.textBox1.SelectAll();
                            return;
                        }
                        if (Convert.ToDecimal(txtPartialFillDays.textBox1.Text) <= 0)
                        {
                            v.MsgBox("Invalid Days Supply..!!");
                            txtPartialFillDays.textBox1.Focus();
                            txtPartialFillDays.textBox1.SelectAll();
                            return;
                        }
                    }
                    // Out of stock closes without looking at the days box. The days count is not
                    // copied into a field, but txtPartialFillDays is public for the caller to
                    // read.
                    Close();
                }
            }
            else
            {
                if (cmbReason.SelectedIndex == 0)//for out of stock
                {
                    PendingStatus = "1";
                }
                else if (cmbReason.SelectedIndex == 1)
                {
                    PendingStatus = "2";
                }
                // As in the verified branch, the fields change before validation, so a rejected
                // days value leaves them updated while the form stays open.
                ReasonCode = cmbReasonCode.SelectedValue.ToString();
                if (PendingStatus == "2")
                {
                    if (!ClsGeneral.IsNumeric(txtPartialFillDays.textBox1.Text))
                    {
                        v.MsgBox("Invalid Days Supply..!!");
                        txtPartialFillDays.textBox1.Focus();
                        txtPartialFillDays.textBox1.SelectAll();
                        return;
                    }
                    if (Convert.ToDecimal(txtPartialFillDays.textBox1.Text) <= 0)
                    {
                        v.MsgBox("Invalid Days Supply..!!");
                        txtPartialFillDays.textBox1.Focus();
                        txtPartialFillDays.textBox1.SelectAll();
                        return;
                    }
                }
                Close();
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so a button reached by keys looks like one
        /// under the pointer; btnOK and btnclose share these four handlers.
        /// </summary>
        private void btnContinue_Enter(object sender, EventArgs e)
        {
            btnContinue_MouseEnter(sender, e);
        }
        private void btnContinue_Leave(object sender, EventArgs e)
        {
            btnContinue_MouseLeave(sender, e);
        }

        private void btnContinue_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }
        /// <summary>
        /// Restores the normal look, passing the button's current Enabled state to
        /// ClsGeneral.EnabledButton.
        /// </summary>
        private void btnContinue_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, while base.Dispose runs
            // in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. cmbReason gets its two items here, but cmbReasonCode gets
        /// none. btnContinue and btnclose carry DialogResult.Cancel, btnclose is the form's
        /// CancelButton, and btnOK has no DialogResult, so it closes only through its Click
        /// handler. btnOK and btnContinue share TabIndex 26323, which matters little because
        /// CtrlNames, not TabIndex, orders keyboard movement.
        /// </summary>
        private void InitializeComponent()
        {
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbReason = new System.Windows.Forms.ComboBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblRXPRxOveride = new System.Windows.Forms.Label();
            this.cmbReasonCode = new System.Windows.Forms.ComboBox();
            this.lblRXPOtherCovCode = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPartialFillDays = new GARLADOR.Controls.NumGARLADORCtrl();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(84, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 26325;
            this.label3.Text = "Original Rx Days Supply";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Crimson;
            this.label2.Location = new System.Drawing.Point(224, 255);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 26324;
            this.label2.Text = "OR";
            // 
            // cmbReason
            // 
            this.cmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.Items.AddRange(new object[] {
            "OUT OF STOCK",
            "PARTIAL FILL"});
            this.cmbReason.Location = new System.Drawing.Point(223, 104);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(153, 21);
            this.cmbReason.TabIndex = 1;
            this.cmbReason.SelectedIndexChanged += new System.EventHandler(this.cmbReason_SelectedIndexChanged);
            // 	
            // btnContinue
            // 	
            this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnContinue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinue.Location = new System.Drawing.Point(162, 275);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(148, 30);
            this.btnContinue.TabIndex = 26323;
            this.btnContinue.Text = "&C - Continue As It Is";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            this.btnContinue.Enter += new System.EventHandler(this.btnContinue_Enter);
            this.btnContinue.MouseEnter += new System.EventHandler(this.btnContinue_MouseEnter);
            this.btnContinue.Leave += new System.EventHandler(this.btnContinue_Leave);
            this.btnContinue.MouseLeave += new System.EventHandler(this.btnContinue_MouseLeave);
            // 	
            // lblRXPRxOveride
            // 	
            this.lblRXPRxOveride.AutoSize = true;
            this.lblRXPRxOveride.BackColor = System.Drawing.Color.Transparent;
            this.lblRXPRxOveride.ForeColor = System.Drawing.Color.Black;
            this.lblRXPRxOveride.Location = new System.Drawing.Point(168, 107);
            this.lblRXPRxOveride.Name = "lblRXPRxOveride";
            this.lblRXPRxOveride.Size = new System.Drawing.Size(44, 13);
            this.lblRXPRxOveride.TabIndex = 103;
            this.lblRXPRxOveride.Text = "Reason";
            // 	
            // cmbReasonCode
            // 	
            this.cmbReasonCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReasonCode.DropDownWidth = 500;
            this.cmbReasonCode.FormattingEnabled = true;
            this.cmbReasonCode.Location = new System.Drawing.Point(223, 141);
            this.cmbReasonCode.Name = "cmbReasonCode";
            this.cmbReasonCode.Size = new System.Drawing.Size(153, 21);
            this.cmbReasonCode.TabIndex = 2;
            // 	
            // lblRXPOtherCovCode
            // 	
            this.lblRXPOtherCovCode.AutoSize = true;
            this.lblRXPOtherCovCode.BackColor = System.Drawing.Color.Transparent;
            this.lblRXPOtherCovCode.ForeColor = System.Drawing.Color.Black;
            this.lblRXPOtherCovCode.Location = new System.Drawing.Point(122, 144);
            this.lblRXPOtherCovCode.Name = "lblRXPOtherCovCode";
            this.lblRXPOtherCovCode.Size = new System.Drawing.Size(83, 13);
            this.lblRXPOtherCovCode.TabIndex = 101;
            this.lblRXPOtherCovCode.Text = "Partial fill reason";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DodgerBlue;
            this.label1.Location = new System.Drawing.Point(18, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(437, 17);
            this.label1.TabIndex = 26321;
            this.label1.Text = "Please mention reason for quantity ordered exceeds quantity filled ?";
            // 	
            // btnclose
            // 	
            this.btnclose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnclose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Location = new System.Drawing.Point(245, 216);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(123, 30);
            this.btnclose.TabIndex = 26322;
            this.btnclose.Text = "Ca&ncel";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.button1_Click);
            this.btnclose.Enter += new System.EventHandler(this.btnContinue_Enter);
            this.btnclose.MouseEnter += new System.EventHandler(this.btnContinue_MouseEnter);
            this.btnclose.Leave += new System.EventHandler(this.btnContinue_Leave);
            this.btnclose.MouseLeave += new System.EventHandler(this.btnContinue_MouseLeave);
            // 	
            // btnOK
            // 	
            this.btnOK.Font = new System.Drawing.Font("arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(104, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(123, 30);
            this.btnOK.TabIndex = 26323;
            this.btnOK.Text = "&OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Enter += new System.EventHandler(this.btnContinue_Enter);
            this.btnOK.MouseEnter += new System.EventHandler(this.btnContinue_MouseEnter);
            this.btnOK.Leave += new System.EventHandler(this.btnContinue_Leave);
            this.btnOK.MouseLeave += new System.EventHandler(this.btnContinue_MouseLeave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(157, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(158, 17);
            this.label4.TabIndex = 26327;
            this.label4.Text = "Out of Stock Reason";
            // 
            // txtPartialFillDays
            // 
            this.txtPartialFillDays.BackColor = System.Drawing.Color.Transparent;
            this.txtPartialFillDays.IsValidateFired = true;
            this.txtPartialFillDays.Location = new System.Drawing.Point(223, 176);
            this.txtPartialFillDays.MinValue = 0L;
            this.txtPartialFillDays.Name = "txtPartialFillDays";
            this.txtPartialFillDays.Size = new System.Drawing.Size(153, 24);
            this.txtPartialFillDays.TabIndex = 26326;
            // 
            // Rx_PartialFill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.newpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.CancelButton = this.btnclose;
            this.ClientSize = new System.Drawing.Size(472, 318);
            this.ControlBox = false;
            this.Controls.Add(this.txtPartialFillDays);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.cmbReason);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblRXPRxOveride);
            this.Controls.Add(this.cmbReasonCode);
            this.Controls.Add(this.lblRXPOtherCovCode);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Rx_PartialFill";
            this.Load += new System.EventHandler(this.Rx_OverRide_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

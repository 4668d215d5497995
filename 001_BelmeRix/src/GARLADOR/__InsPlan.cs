/*
 * Handles the insurance plan entry panel for a patient: it sets up keyboard navigation over a
 * fixed list of its controls, fills lookup combos from a shared master table, validates the
 * entered plan and saves it through the InsurancePlan business object. On Load, EnterChange
 * records the ordered control names in CtrlNames and ChangeControlonEnter attaches handlers. After
 * that, Return (obj_KeyDown to GetFocusOnNextControl) and Tab or Shift+Tab (ProcessCmdKey) move
 * focus along that list, passing over hidden or disabled entries. loaddata binds the combos whose
 * selected values a save reads. ValidateInsPlan looks up the plan's record id into InsuranceRID
 * and saveinsuranceplan stores it, so validation has to come before saving. Allctrls is a scratch
 * array that several helpers overwrite.
 */
using GARLADOR.BLL;
using GARLADOR.Utils;
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Linq;

namespace GARLADOR
{
    public partial class __InsPlan : UserControl
    {
        GARLADOR.Utils.Verify objverify = new GARLADOR.Utils.Verify();
        Master objMaster = new Master();
        Validation objValidation = new Validation();
        /// <summary>
        /// A single InsurancePlan instance is reused by every save: saveinsuranceplan sets its
        /// properties and then passes it to its own Add or Update. RecordID is assigned only when
        /// txtInsPlanName has text.
        /// </summary>
        GARLADOR.BLL.InsurancePlan objInsuranceplan = new GARLADOR.BLL.InsurancePlan();
        Insurance objInsurance = new Insurance();
        /// <summary>
        /// Used here only for its IsInteger check in ValidateInsPlan, not as an on-screen control.
        /// </summary>
        NumericTextBox objNumericTextBox = new NumericTextBox();

        /// <summary>
        /// Backing delegate for eventclickplancode; the add and remove accessors below combine
        /// subscribers into it.
        /// </summary>
        clickplancode objclickplancode;
        /// <summary>
        /// Plan record id that ValidateInsPlan finds from the typed plan code. It is reset to an
        /// empty string at the start of each validation and copied to Plan_ID by saveinsuranceplan.
        /// A save that doesn't follow a successful validation therefore stores whatever the last
        /// validation left, or null if none has run.
        /// </summary>
        string InsuranceRID;
        /// <summary>
        /// Scratch result of Controls.Find, shared by the wiring, highlight and focus helpers. Each
        /// call reassigns it, so read it only right after the Find that filled it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered names that define the Return, Tab and Shift+Tab sequence. It is null until
        /// EnterChange runs from InsPlan_Load, and ProcessCmdKey, GetFocusOnNextControl and
        /// ChangeControlonEnter all loop over it, so they depend on Load having run.
        /// </summary>
        string[] CtrlNames;

        /// <summary>
        /// Same signature as a KeyDown handler, so subscribers receive the sender and the key data.
        /// </summary>
        public delegate void clickplancode(object sender, KeyEventArgs e);

        /// <summary>
        /// Subscribers are kept in objclickplancode through the explicit accessors below.
        /// </summary>
        public event clickplancode eventclickplancode
        {
            add
            {
                objclickplancode += value;
            }
            remove
            {
                objclickplancode -= value;
            }
        }

        /// <summary>
        /// Only builds the designer controls. Key wiring, the live search query and CtrlNames are
        /// set up later in InsPlan_Load, and the combos are bound only when loaddata is called.
        /// </summary>
        public __InsPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// wire the enter-as-tab key handling, upper casing and highlight colors
        /// on the listed controls
        /// </summary>
        private void ChangeControlonEnter()
        {
            // Each name is looked up recursively because the controls sit inside nested panels. A
            // name that is not found leaves Allctrls empty, so Allctrls[0] throws, the catch
            // reports it and every name after it stays unwired. A name shorter than three
            // characters fails the same way in Substring.
            try
            {
                foreach (string str in CtrlNames)
                {
                    Allctrls = this.Controls.Find(str, true);

                    // Names starting with btn or tab get no handlers. btnsearchiconInsSearchPlan
                    // is one of these, but it still takes part in Tab and Shift+Tab through
                    // ProcessCmdKey and SetFocus.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                    }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                    }
                    else if (Allctrls.Length == 1)
                    {
                        // Types are compared by exact full name, so a subclass of TextBox or
                        // ComboBox falls through to the empty else and is not wired.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is cleared on every wired control, so the built-in tab order
                            // passes over them; Tab is handled by ProcessCmdKey against CtrlNames
                            // instead.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
                            // Enter and Leave only swap the highlight color. Only text boxes,
                            // combo boxes and masked text boxes get them; SearchCombo,
                            // NumGARLADORCtrl, check boxes and date pickers receive just the
                            // Return handler.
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
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;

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
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsPlan", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Shared Enter handler. It looks the sender up again by name instead of using it directly;
        /// a name that finds nothing leaves the color unchanged.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Same lookup as obj_KeyDown_Enter, but hands the control to setctrlbackcoloronControl
        /// when focus leaves it.
        /// </summary>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// ProcessCmdKey passes the entry one before the intended target. Example: Tab on
        /// txtInsCardId calls SetFocus("txtInsCardId"), and focus lands on txtInsGroup.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                // An unknown name leaves Allctrls empty; the [0] access then throws into the
                // catch, which shows the message and logs it.
                Allctrls = this.Controls.Find(str, true);
                // SetFocus never focuses the named control itself. It raises Enter on it, so
                // obj_KeyDown moves on to the next usable entry. For SearchCombo and
                // NumGARLADORCtrl the inner text box is passed, matching where
                // ChangeControlonEnter wired the handler.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                    obj_KeyDown((Date)Allctrls[0], new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsPlan", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// override the processcmdkey to handle the superkey of enter 
        /// so that control do not skip any other control on tab
        /// using superkeys.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int j = 0;

            // Only the two key-down message codes tested here are handled. Every other message,
            // and any key other than Tab or Shift+Tab, goes on to the base class.
            if (msg.Msg == 256 || msg.Msg == 260)
            {
                // Keys flags format as "Tab, Shift" for Shift+Tab. Ctrl+Tab ("Tab, Control") and
                // Ctrl+Shift+Tab ("Tab, Shift, Control") match neither branch and reach the base
                // handler.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (String str in CtrlNames)
                    {
                        // The active control is matched by name against CtrlNames. When nothing
                        // matches, the loop ends and the key goes to the base class unchanged.
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            ClsGeneral.Hidetoottip(this.Controls.Find(str, true)[0]);
                            // findPreviouscontrolIndex returns one less than the target index
                            // because SetFocus moves to the entry after the one it is given.
                            // Trace: focus on txtInsGroup (index 3); index 2, txtInsCardId, is
                            // visible, so j is 1, and SetFocus(btnsearchiconInsSearchPlan) lands
                            // on txtInsCardId.
                            j = findPreviouscontrolIndex(i);

                            // A j of -1 means the target is entry 0, which SetFocus cannot reach,
                            // so that entry is focused directly. A j of -2 means nothing usable
                            // lies before the current entry, and focus wraps to the last entry,
                            // txtInsFacilityId.
                            if (j == -1)
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            else if (j > -2)
                                SetFocus(CtrlNames[j]);
                            else
                                ClsGeneral.setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);

                            // Returning true consumes the key, so the default Shift+Tab navigation
                            // does not also run.
                            return true;
                        }
                        i++;
                    }
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;

                    foreach (String str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            ClsGeneral.Hidetoottip(this.Controls.Find(str, true)[0]);
                            // For any entry but the last, SetFocus on the current name moves focus
                            // to the next usable entry.
                            if (i != CtrlNames.Length - 1)
                            {
                                SetFocus(CtrlNames[i]);
                                return true;
                            }
                            else
                            {
                                // On the last entry, i equals Length - 1, so i - (Length - 1) is 0
                                // and focus wraps to txtInsPlan. With the 26 names here, that is
                                // 25 - 25 = 0.
                                ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                        }
                        i++;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// find the previous control index where cursor is to be placed on upper superkey,
        /// skipping hidden or disabled controls and stepping back through tab pages
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // Index 0 has nothing before it and returns -2, the wrap signal that ProcessCmdKey
            // checks.
            if (currentIndex == 0)
                return currentIndex - 2;
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                // Visible is false when the control or any parent is hidden, so txtMedicadState
                // and CmbProviderAssignment, hidden in the designer, are passed over. Trace from
                // txtMedicadId (19): entries 18 and 17 are hidden and 16, txtMedigapId, is
                // visible, so 15 is returned and SetFocus(txtInsOPID) lands on txtMedigapId.
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // A tab page entry before the current control moves its TabControl back
                        // one page, unless it is already on the first, and the search keeps going
                        // backwards past the page itself.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }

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
        /// to force uppercase in the controls as type in
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // After each rewrite the caret is put at the end, because replacing Text resets
                // the selection to the start of the box.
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
                Errorlog.WriteError("InsPlan", "obj_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// this function gets the focus on next control
        /// this is the main key function of the the tab key and parent to other functions
        /// </summary>
        /// <param name="CurrentCtrl"></param>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0;
                int controlCtr = 0;

                foreach (String str in CtrlNames)
                {
                    // The name match is exact and case-sensitive; a CurrentCtrl that is not in the
                    // list leaves focus unchanged.
                    if (str == CurrentCtrl)
                    {
                        controlCtr = i + 1;

                        // At the last entry, txtInsFacilityId, there is no next name, so Return
                        // leaves focus where it is. Only Tab in ProcessCmdKey wraps to the start.
                        if (CtrlNames.Length <= controlCtr)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[controlCtr], true);

                        // Tab pages are selected rather than focused, and CurrentCtrl is moved
                        // onto the page's name. i is bumped by hand because continue skips the
                        // increment at the bottom, so the next foreach item is the page and the
                        // search resumes after it.
                        if (Allctrls[0].Name.ToLower().Substring(0, 3).ToLower().Trim() == "tab")
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedTab = ((TabPage)Allctrls[0]);
                            CurrentCtrl = this.Controls.Find(CtrlNames[controlCtr], true)[0].Name;
                            i++;
                            continue;
                        }

                        while (true)
                        {
                            controlCtr++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // The first argument is the list entry just before the target.
                                    // When entries were skipped, that is the hidden one, not the
                                    // control the user was on.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // For a hidden or disabled entry, CurrentCtrl becomes its name,
                                // the foreach matches it on the next item, and the entry after it
                                // is tried. Trace: Return on txtMedigapId passes over
                                // txtMedicadState and CmbProviderAssignment, both hidden, and
                                // focuses txtMedicadId.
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
                Errorlog.WriteError("InsPlan", "GetFocusOnNextControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// this function is to handle the enter key to work as a tab key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return is handled; every other key keeps its normal behaviour in the
                // control.
                if (e.KeyCode == Keys.Return)
                {
                    // AutoCompleteTextBox senders start the walk from their parent's name.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // Key events of SearchCombo and NumGARLADORCtrl come from their inner text
                    // box. The walk therefore starts from the parent's name, which is the one
                    // listed in CtrlNames.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // SetCtr is the results grid set in the designer, dgvInsSearch. While it
                        // is shown, Return is left to the SearchCombo and focus stays on the plan
                        // box.
                        if (!((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible)// if controle is not visible i.e. the same text is there in the search combo
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else
                    {
                        // Plain controls, including the search button reached through SetFocus,
                        // start the walk from their own name.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsPlan", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// initial functions to handle the change on enter functions
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // The array order is the navigation order for Return, Tab and Shift+Tab; index 0
                // and the last index are the wrap targets in ProcessCmdKey. Every name here must
                // exist somewhere under this control, otherwise Controls.Find returns nothing and
                // the wiring and navigation code throw on [0].
                CtrlNames = new string[] {
                "txtInsPlan"
                ,"btnsearchiconInsSearchPlan"
                ,"txtInsCardId"
                ,"txtInsGroup"
                ,"cmbInsPrimaryPlan"
                ,"cmbInsRelation"
                ,"txtInsPersonCode"
                ,"chkProcessWithPrimaryNCPDP"
                ,"cmbInsDepEig"
                ,"txtInsCoPayBrand"
                ,"txtInsCoPayGen"
                ,"txtPatientPlanInfoCode"
                ,"txtInsHomePlan"
                ,"txtInsCHoName"
                ,"cmbInsOPIDQuel"
                ,"txtInsOPID"
                ,"txtMedigapId"
                ,"txtMedicadState"
                ,"CmbProviderAssignment"
                ,"txtMedicadId"
                ,"txtAgency"
                ,"chkActive"
                ,"cmbCouponType"
                ,"txtCouponNumber"
                ,"txtCouponValueAmount"
                ,"txtInsFacilityId"};

                // Handlers are attached with +=, so calling EnterChange a second time would attach
                // each one again and run it twice per key.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsPlan", "EnterChange", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                // The finally block puts the caret in the plan search box whether or not the
                // wiring succeeded.
                txtInsPlan.TextBox1.Focus();
                txtInsPlan.TextBox1.Select();
            }
        }

        /// <summary>
        /// call functions to load the form processes from the constructor.
        /// </summary>
        public void loaddata()
        {
            // Binds the four lookup combos from the in-memory master table. InsPlan_Load does not
            // call this, and saveinsuranceplan reads these combos' SelectedValue, so it has to run
            // before a save.
            ClsGeneral.MDIFormSetting(this.Controls);

            ComboFiller(cmbInsRelation, MasterType.Relation.ToString());
            ComboFiller(cmbInsDepEig, MasterType.InsuranceType.ToString());
            ComboFiller(cmbInsOPIDQuel, MasterType.OPIDQualifier.ToString());
            ComboFiller(cmbCouponType, MasterType.CouponType.ToString());
            // dgvInsSearch is added to Controls last, which places it behind the panels it
            // overlaps; BringToFront lets the results grid show over them.
            dgvInsSearch.BringToFront();
        }

        private void InsPlan_Load(object sender, EventArgs e)
        {
            ClsGeneral.MDIFormSetting(this.Controls);
            
            // The designer query is replaced at load by the shared active-plans query, and
            // processor_control is added to the searched columns.
            txtInsPlan.Query = GlobalData.GlobalVariables.InsurancePlanQueryActive;
            txtInsPlan.SearchingMember = "PlanCode,Plan_Bin,processor_control";
            // EnterChange fills CtrlNames and wires the handlers. Until it runs, Tab and Return
            // get no list navigation.
            EnterChange();
            // The results grid starts hidden. obj_KeyDown moves off the plan box on Return only
            // while the grid stays hidden.
            txtInsPlan.SetCtr.Visible = false;
            txtCouponValueAmount.SetDecimalPoint(2, 999999L);
            txtCouponValueAmount.IsValidateFired = true;
            txtCouponValueAmount.textBox1.Width = 79;
            txtCouponValueAmount.textBox1.Height = 20;
            toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
            txtInsPlan.Focus();
        }

        /// <summary>
        /// fill dropdownlist using return value from the query processing
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="strMasterType"></param>
        private void ComboFiller(ComboBox cmb, string strMasterType)
        {
            try
            {
                DataTable dt = null;
                DataRow dr;
                // Rows come from the cached DTRxMaster rather than the database. strMasterType is
                // placed inside quotes in the filter expression; the callers pass MasterType enum
                // names, which hold no quotes.
                DataRow[] dtv = GlobalData.GlobalVariables.DTRxMaster.Select("Type='" + strMasterType + "'");
               
                DataTable dtGlobalVarClone = null;
                // Clone copies only the schema, so the matching rows are copied in by column name,
                // and the placeholder insert below changes only this copy, never the shared master
                // table.
                dtGlobalVarClone = GlobalData.GlobalVariables.DTRxMaster.Clone();
                foreach (DataRow dvr in dtv)
                {
                    dtGlobalVarClone.Rows.Add();
                    foreach (DataColumn dc in dtGlobalVarClone.Columns)
                    {
                        dtGlobalVarClone.Rows[dtGlobalVarClone.Rows.Count - 1][dc.ColumnName] = dvr[dc.ColumnName];
                    }
                }
               
               dt = dtGlobalVarClone;
                if (dt == null)
                    dt = objMaster.List(strMasterType);


                if (dt != null)
                {
                    dr = dt.NewRow();
                    // A placeholder row is put at index 0 with value "0" and text "Select", so
                    // SelectedIndex 0 (used by BlankInsPlan) means nothing chosen. Column lookups
                    // by name ignore case, so "recordid" and "code" reach RecordID and Code.
                    // Example: three Relation rows give a combo of four items.
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["recordid"] = "0";
                    dt.Rows[0]["code"] = "Select";
                    // AcceptChanges marks the placeholder as unchanged, so the bound table holds
                    // no pending additions.
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = "Code";
                    cmb.ValueMember = "RecordID";
                }
                else
                {
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);

                    dt1.Rows[0]["recordid"] = "0";
                    dt1.Rows[0]["code"] = "Select";
                    dt1.AcceptChanges();
                    cmb.DataSource = dt1;
                }


            }
            catch (Exception ex)
            {
                Errorlog.WriteError("InsPlan", "ComboFiller", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Initial validation of the insurance plan 
        /// </summary>
        /// <returns></returns>
        public bool ValidateInsPlan()
        {
            try
            {
                // Cleared first, so any early return leaves InsuranceRID empty, and a save that
                // follows stores an empty Plan_ID.
                InsuranceRID = "";

                // An empty plan, like an empty BIN below, fails without a message; every other
                // failure shows one.
                if (txtInsPlan.Text.Trim() == "")//if Insurance Plan is not selected or not typed anything at all
                {
                    return false;
                }

                if (txtInsBIN.Text.Trim() != "") //if BIN is not empty
                {
                    if (!objValidation.BinValidation(txtInsBIN)) //Check for BIN validation .
                    {
                        Validation.v.MsgBox("Invalid BIN");
                        txtInsBIN.Focus();
                        return false;
                    }
                }
                else //BIN can not be null
                {
                    return false;
                }


                // The typed plan code is looked up by exact match, with single quotes doubled so
                // O'NEIL becomes 'O''NEIL' in the SQL. The BIN is only checked for format and
                // plays no part in the lookup.
                InsuranceRID = GARLADOR.BLL.DB.GetDataField("SELECT RecordID FROM dbo.RX_Insurance where PlanCode='" + txtInsPlan.Text.Trim().Replace("'", "''") + "'", "RecordID", 0);


                if (InsuranceRID == null || InsuranceRID.Trim() == "")//Check for whether InsurancePlan is selected from combo or it only typed in the combo.
                {
                    objValidation.MsgBox("InsurancePlan is not selected properly");
                    return false;
                }

                // The remaining checks run in a fixed order (card ID, brand copay, generic copay,
                // OP ID, PCH) and stop at the first failure. Only a format failure moves focus to
                // its field; an empty field does not.
                if (txtInsCardId.Text.Trim() != "")//if card id is not empty
                {
                    if (!objValidation.CardValidation(txtInsCardId))//Check for card id validation.
                    {
                        objValidation.MsgBox("Invalid card ID.");
                        txtInsCardId.Focus();
                        return false;
                    }
                }
                else//card id can not be null/blank
                {
                    objValidation.MsgBox("Enter valid card ID.");
                    return false;
                }

                if (txtInsCoPayBrand.Text.Trim() != "")//if copay brand is not empty
                {
                    if (!objNumericTextBox.IsInteger(txtInsCoPayBrand.Text))//check for copay brand numeric or not
                    {
                        objValidation.MsgBox("Invalid copay brand");
                        txtInsCoPayBrand.Focus();
                        return false;
                    }
                }
                else//copay brand can not be null
                {
                    objValidation.MsgBox("Enter valid copay brand");
                    return false;
                }


                if (txtInsCoPayGen.Text.Trim() != "")//if copay gen is not blank or empty
                {
                    if (!objNumericTextBox.IsInteger(txtInsCoPayGen.Text))//check for copay gen numeric or not
                    {
                        objValidation.MsgBox("Invalid copay general");
                        txtInsCoPayGen.Focus();
                        return false;
                    }
                }
                else//copay gen can not be blank
                {
                    objValidation.MsgBox("Enter valid copay general.");
                    return false;
                }


                if (txtInsOPID.Text.Trim() != "")//if OP ID is not blank
                {
                    if (!objNumericTextBox.IsInteger(txtInsOPID.Text))//check for OP ID is numeric or not
                    {
                        objValidation.MsgBox(" Invalid OP Id");
                        txtInsOPID.Focus();
                        return false;
                    }
                }
                else//OP ID can not be empty
                {
                    objValidation.MsgBox("Enter valid OP Id.");
                    return false;
                }

                if (txtInsPCH.Text.Trim() != "")//if PCH is not blank
                {
                    if (!objNumericTextBox.IsInteger(txtInsPCH.Text))//check for PCH is numeric or not
                    {
                        objValidation.MsgBox("Invalid PCH.");
                        txtInsPCH.Focus();
                        return false;
                    }
                }
                else//PCH can not be blank
                {
                    objValidation.MsgBox("Enter valid PCH.");
                    return false;
                }

                // Reaching here means InsuranceRID holds a non-empty record id for
                // saveinsuranceplan.
                return true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsPlan", "ValidateInsPlan", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// save call back if the save happens successfully from the back end.
        /// </summary>
        /// <returns></returns>
        public string saveinsuranceplan()
        {
            string strReturn = "";
            try
            {

                // The hidden txtInsPlanName holds the record id of a plan being edited, and
                // non-empty text switches the save to Update. Text that is not a whole number
                // makes Convert.ToInt64 throw, and the catch rethrows it to the caller.
                if (txtInsPlanName.Text.ToString() != "")
                    objInsuranceplan.RecordID = Convert.ToInt64(txtInsPlanName.Text.Trim());

                // Patient id and name come from global state, not from this control.
                objInsuranceplan.PatientID = GlobalData.GlobalVariables.PatientRID;
                objInsuranceplan.PName = GlobalData.GlobalVariables.PatientName;
                //bin is replaced by Cardholder_Name
                objInsuranceplan.BIN = objInsuranceplan.Cardholder_Name = txtCHName.Text.Trim();
                objInsuranceplan.CardID = txtInsCardId.Text.Trim();
                objInsuranceplan.Copay_Per_Brand = txtInsCoPayBrand.Text.Trim();
                objInsuranceplan.Copay_Per_Gen = txtInsCoPayGen.Text.Trim();
                // The combos are read through SelectedValue, which is null when a combo has no
                // data source, so loaddata must have bound them first.
                objInsuranceplan.Dept_Eig = cmbInsDepEig.SelectedValue.ToString();
                objInsuranceplan.FacilityID = txtInsFacilityId.Text.Trim();
                objInsuranceplan.GroupNo = txtInsGroup.Text.Trim();
                objInsuranceplan.Home_Plan = txtInsHomePlan.Text.Trim();
                objInsuranceplan.ProcessWithPrimaryNCPDP = "0";
                if (chkProcessWithPrimaryNCPDP.Checked == true)
                    objInsuranceplan.ProcessWithPrimaryNCPDP = "1";
                // Status is the enum's hash code as text, which for an int-based enum is its
                // numeric value.
                if (chkActive.Checked)
                    objInsuranceplan.Status = GARLADOR.Utils.Status.Active.GetHashCode().ToString();
                else
                    objInsuranceplan.Status = GARLADOR.Utils.Status.Inactive.GetHashCode().ToString();
                objInsuranceplan.OP_ID = txtInsOPID.Text.Trim();
                objInsuranceplan.OP_ID_quali = cmbInsOPIDQuel.SelectedValue.ToString();
                objInsuranceplan.PCH = txtInsPCH.Text.Trim();
                objInsuranceplan.PersonCode = txtInsPersonCode.Text.Trim();
                // Plan_ID is the record id that ValidateInsPlan found, so validation must run
                // first in the same edit.
                objInsuranceplan.Plan_ID = InsuranceRID;
                objInsuranceplan.PlanCode = txtPatientPlanInfoCode.Text.Trim();
                objInsuranceplan.PlanName = txtInsPlan.Text.Trim();
                // The primary type is stored as the selected position, not the text: None gives
                // "0", Secondry Plan gives "2" and Commercial gives "4".
                objInsuranceplan.Primaryplan = cmbInsPrimaryPlan.SelectedIndex.ToString();
                objInsuranceplan.Primaryplan = cmbInsPrimaryPlan.SelectedIndex.ToString();
                objInsuranceplan.Relation = cmbInsRelation.SelectedValue.ToString();
                objInsuranceplan.MediGapId = txtMedigapId.Text.Trim();
                objInsuranceplan.CouponType = cmbCouponType.SelectedValue.ToString();
                objInsuranceplan.CouponNumber = txtCouponNumber.Text;
                // The amount is taken as the raw text of the numeric control's inner box, for
                // example "0.00" after BlankInsPlan.
                objInsuranceplan.CouponvalueAmount = txtCouponValueAmount.textBox1.Text;
                
                string s = "";

                if (txtInsPlanName.Text.ToString() != "")
                    s = objInsuranceplan.Update(objInsuranceplan);

                else
                    s = objInsuranceplan.Add(objInsuranceplan);

                // The back end must return exactly the name of Result.Success; any other string,
                // including an error message, maps to "0".
                if (Result.Success.ToString() == s)
                {
                    // Return codes: "2" means updated, "1" means added and "0" means not saved.
                    if (txtInsPlanName.Text.ToString() != "")
                        strReturn = "2";
                    else
                        strReturn = "1";
                }
                else
                {
                    strReturn = "0";
                }

                return strReturn;

            }
            catch
            {
                // Exceptions are not logged here; throw; passes them on to the caller with their
                // stack trace.
                throw;
            }
        }

        /// <summary>
        /// fill combo backend function
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="dt"></param>
        /// <param name="dismem"></param>
        private void FillCombo(ComboBox cmb, DataTable dt, string dismem)
        {
            try
            {
                DataRow dr;
                // The placeholder row is inserted in place into the caller's own table, addressing
                // columns 0 and 1 by position. The table must therefore have at least two columns,
                // and the first must accept "0".
                if (dt != null)
                {
                    dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0][0] = "0";
                    dt.Rows[0][1] = "Select";
                    dt.AcceptChanges();
                    cmb.DataSource = dt;
                    cmb.DisplayMember = dismem;
                    cmb.ValueMember = "RecordId";
                }
                else
                {
                    // With no table, a two-column table holding only the placeholder row is bound;
                    // DisplayMember and ValueMember are left unset in this case.
                    DataTable dt1 = null;
                    dt1 = new DataTable();
                    DataColumn dc = new DataColumn();
                    DataColumn dc1 = new DataColumn();

                    dt1.Columns.Add(dc);
                    dt1.Columns.Add(dc1);
                    dr = dt1.NewRow();
                    dt1.Rows.InsertAt(dr, 0);
                    dt1.Rows[0][0] = "0";
                    dt1.Rows[0][1] = "Select";
                    dt1.AcceptChanges();

                    cmb.DataSource = dt1;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsPlan", "FillCombo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// blank out the insurance plan  form
        /// </summary>
        private void BlankInsPlan()
        {
            try
            {
                // Resets the entry fields but not txtInsPlan itself, which btnInsClear_Click
                // clears first. Fields not listed here, such as txtPatientPlanInfoCode,
                // txtInsCHoName and txtMedicadId, keep their values.
                txtInsBIN.Text = "";
                txtInsCardId.Text = "";
                txtCHName.Text = "";
                txtInsCoPayBrand.Text = "";
                txtInsCoPayGen.Text = "";
                txtInsFacilityId.Text = "";
                txtInsGroup.Text = "";
                txtInsHomePlan.Text = "";
                txtInsOPID.Text = "";
                txtInsPCH.Text = "";
                txtInsPersonCode.Text = "";
                // Emptying txtInsPlanName makes the next saveinsuranceplan an Add rather than an
                // Update.
                txtInsPlanName.Text = "";
                // Index 0 is the "Select" placeholder that ComboFiller inserts. For
                // cmbInsPrimaryPlan it is the designer item "None".
                cmbInsDepEig.SelectedIndex = 0;
                cmbInsOPIDQuel.SelectedIndex = 0;
                cmbInsPrimaryPlan.SelectedIndex = 0;
                cmbInsRelation.SelectedIndex = 0;
                txtMedigapId.Text = "";
                chkActive.Checked = false;
                chkProcessWithPrimaryNCPDP.Checked = false;
                
                // cmbCouponType has no designer items. Before loaddata binds it, index 0 is out of
                // range, the catch reports it, and the two coupon resets after it are skipped.
                cmbCouponType.SelectedIndex = 0;
                txtCouponNumber.Text = "";
                // The amount box is reset to "0.00" rather than left empty.
                txtCouponValueAmount.textBox1.Text = "0.00";
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("InsPlan", "BlankInsPlan", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// event handler of clear button control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsClear_Click(object sender, EventArgs e)
        {
            // The search text is cleared before the fields, so the whole form, plan included,
            // starts blank.
            txtInsPlan.Text = "";
            BlankInsPlan();
        }

        /// <summary>
        /// event handler of plan search button control
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnsearchiconInsSearchPlan_Click(object sender, EventArgs e)
        {
        }
    }
}

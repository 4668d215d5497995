/*
 * Lets a user paste a response for one transaction control number, reads its acknowledgment type,
 * and stores the text and an accepted flag on the matching RX_PMPProcess row. On Load, EnterChange
 * fixes a list of control names that sets the navigation order, and ChangeControlonEnter hooks the
 * response box. ProcessCmdKey handles Tab and Shift+Tab, and obj_KeyDown handles Return; both move
 * focus along that list through SetFocus, GetFocusOnNextControl and setctrlfocus. These methods
 * share the Allctrls scratch array and the CtrlNames list, so CtrlNames must be set before any key
 * is handled. Save parses the text, writes the row, sets IsSuccess and closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GARLADOR.Reports
{
    /// <summary>
    /// The buttons and the response box sit inside the groupBox1 panel rather than directly on the
    /// form, so every lookup here calls Controls.Find with searchAllChildren set to true.
    /// </summary>
    public class AddResponse : Form
    {
        /// <summary>
        /// Holds the result of the latest Controls.Find. Nearly every helper below overwrites it,
        /// so its contents are only good until the next helper call.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Control names in navigation order, filled by EnterChange. Each name must match a control
        /// and be at least three characters long, because the btn and tab checks call Substring(0,
        /// 3).
        /// </summary>
        string[] CtrlNames;
        /// <summary>
        /// A new instance is created on every save.
        /// </summary>
        GARLADOR.PMP.PMBProcess objPMP;
              
        #region Constructor
        public AddResponse()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods

        #region ChangeControlonEnter
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string str in CtrlNames)
                {

                    Allctrls = this.Controls.Find(str, true);

                    // Names starting with btn or tab keep their default behaviour. With the
                    // current list, only txtResponse gets past this filter and is wired.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")         
                        continue;
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")  
                        continue;


                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // With TabStop off, Windows no longer moves focus out of the box by
                            // itself; Return in obj_KeyDown and Tab in ProcessCmdKey move it
                            // instead. The box also forces typed text to upper case.
                            Allctrls[0].TabStop = false; 
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            // Enter and Leave change the back colour so the field being edited
                            // stands out.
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
                // A failure, such as a name with no matching control at Allctrls[0], shows the
                // message and ends the whole loop, so later names stay unhooked.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {

            // The sender is found again by name among nested controls; the Length check skips
            // colouring when nothing matches.
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);

            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)(sender)).Name, true);

            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }
        #endregion

        #region SetFocus with String Parameter
        /// <summary>
        /// Moves focus to the control after str in CtrlNames by faking a Return key on str, which
        /// obj_KeyDown passes to GetFocusOnNextControl. For example, SetFocus("txtResponse") lands
        /// on btnSave. For SearchCombo and NumGARLADORCtrl the fake key goes to the inner text box,
        /// so obj_KeyDown resolves the parent's name.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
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
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region ProcessCmdKeyMethod
        // FOR TAB + SHIFT TAB NAVIGATION
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int j;

            // Only the two message kinds tested here are handled; any other message goes straight
            // to the base class.
            if (msg.Msg != 0x0100 && msg.Msg != 0x0104)
                return base.ProcessCmdKey(ref msg, keyData);

            // keyData.ToString() for Tab with Shift is "Tab, Shift", so this string test matches
            // Shift+Tab and no combination with extra modifiers.
            if (keyData.ToString().Trim() == "Tab, Shift")
            {
                i = 0;
                foreach (string str in CtrlNames)
                {
                    if ((this.ActiveControl != null) && (str.Equals(this.ActiveControl.Name)))
                    {
                        // j is two less than the target index, because SetFocus moves one step
                        // past the name it gets. A value of -1 means the first control, and -2 or
                        // less means wrap to the last. Example: with btnCancel active (i = 2), j =
                        // 0, and SetFocus("txtResponse") then lands on btnSave.
                        j = findPreviouscontrolIndex(i);
                        if (j == -1)
                            setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                        else if (j <= -2)
                            setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                        else
                            SetFocus(CtrlNames[j]);
                        // Returning true consumes the key so the default tab handling does not
                        // also run.
                        return true;
                    }

                    i++;
                }
                // If the active control is not in CtrlNames, the key is still consumed and focus
                // stays where it is.
                return true;
            }
            else if (keyData.ToString().Trim() == "Tab")
            {
                i = 0;
                foreach (string str in CtrlNames)
                {
                    if ((this.ActiveControl != null) && (str.Equals(this.ActiveControl.Name)))
                    {
                        // From the last name, i - (Length - 1) is 0, so focus wraps to the first
                        // control; for example, Tab on btnCancel (i = 2) goes to txtResponse. From
                        // any other name, SetFocus on the current name moves one step forward.
                        if (i == CtrlNames.Length - 1)
                            setctrlfocus(this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                        else
                            SetFocus(CtrlNames[i]);
                        return true;
                    }

                    i++;
                }
                return true;
            }
            else if (keyData.ToString().Trim() == "Escape")
            {
                // Escape closes without saving, which leaves IsSuccess false.
                Close();
                return true;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        #region findPreviouscontrolIndex
        /// <summary>
        /// Walks back from currentIndex to the nearest earlier control that is visible and enabled,
        /// and returns that index minus one to suit SetFocus. At index 0 it returns -2, which
        /// ProcessCmdKey reads as wrap to the last. Example: current 2, name 1 hidden, name 0
        /// shown: the recursion at 1 finds name 0 and returns -1, so focus goes straight to the
        /// first control.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
                return currentIndex - 2;
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // An earlier entry that is a TabPage turns its TabControl back one page,
                        // unless it is already on the first page, and the search goes on before
                        // that entry.
                        if (((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                            ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex = ((System.Windows.Forms.TabControl)((System.Windows.Forms.TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                        return (currentIndex - 2);
                }
                else
                    return findPreviouscontrolIndex(currentIndex - 1);
            }
        }
        #endregion

        #region obj_TextChanged
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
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
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region GetFocusOnNextControl
        /// <summary>
        /// Focuses the first visible and enabled control after CurrentCtrl in CtrlNames. A hidden
        /// or disabled one is skipped by renaming CurrentCtrl to it and letting the foreach reach
        /// it next. For example, with btnSave disabled, Return in txtResponse sets CurrentCtrl to
        /// btnSave; the loop then matches it at i = 1 and focuses btnCancel.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, j = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        j = i + 1;
                        // There is nothing after the last name, so focus stays where it is.
                        if (CtrlNames.Length <= j)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[j], true);

                        // A next name containing "tb" is passed over here without being focused.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;
                        while (true)
                        {
                            j++;
                            // A visible, enabled single match takes focus and ends the search.
                            if ((Allctrls[0].Visible) && (Allctrls[0].Enabled))
                            {
                                if (Allctrls.Length == 1)
                                { 
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // A hidden or disabled control becomes the new CurrentCtrl. The
                                // break returns to the foreach, whose next name is that control,
                                // so the search continues one place further.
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
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #region Set Focus
        /// <summary>
        /// Focuses and selects a control. The two composite controls get their inner text box
        /// instead, so typing lands in the part that can be edited.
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
        #endregion

        /// <summary>
        /// Return works out which name in CtrlNames stands for the sender and hands it to
        /// GetFocusOnNextControl; other keys pass through untouched. The inner text boxes of
        /// NumGARLADORCtrl and SearchCombo use their parent's name, because the parent is what
        /// CtrlNames lists.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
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
                        // A SearchCombo advances only while its SetCtr control is hidden;
                        // otherwise Return stays with the combo.
                        if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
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
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

              
        #region EnterChange
        private void EnterChange()
        {
            try
            {
                // The order of these names is the order for Return, Tab and Shift+Tab. A new field
                // is added by putting its name in place here, with at least three characters.
                CtrlNames = new string[] { "txtResponse", "btnSave", "btnCancel" };

                // Must run after CtrlNames is set, because the wiring loop walks this list.
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PMPSendedReport", System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        #endregion

        #region Variables
        /// <summary>
        /// Must be set before Load, which copies it into lblTransNo. It also selects the database
        /// row that a save updates.
        /// </summary>
        public string TransControlNo = "";
        /// <summary>
        /// Becomes true only when btnSave_Click reaches its end. Cancel, Escape and a failed save
        /// all leave it false.
        /// </summary>
        public bool IsSuccess = false;
        #endregion

        #region Events
        #region Form Load
        private void AddResponse_Load(object sender, EventArgs e)
        {
            // EnterChange runs first so CtrlNames exists before any key reaches ProcessCmdKey.
            EnterChange();
            txtResponse.Focus();
            lblTransNo.Text = "Transaction Control No. : " + TransControlNo;
        }
        #endregion

        #region btnSave_Click
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                string PMPAcknowledgmentType = "";

                // A response of only spaces counts as empty and is rejected before any parsing or
                // database work.
                if (txtResponse.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Response..!!");
                    txtResponse.Focus();
                    return;
                }

                // The DSN connection string from the application config goes through
                // DecodePassword before the PMP object gets it.
                objPMP = new GARLADOR.PMP.PMBProcess(ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                System.Collections.ArrayList objResponseArray = objPMP.ExtractSegmentRequest(txtResponse.Text.Trim(), "ResponseSeg");

                // Only the first object whose type name contains ResponseSegment supplies the
                // acknowledgment type. If there is none, the type stays empty and the row is
                // marked not accepted.
                foreach (Object obj in objResponseArray)
                {
                    if (obj.GetType().ToString().Contains("ResponseSegment"))
                    {
                        PMPAcknowledgmentType = ((GARLADOR.PMP.ResponseSegment)obj).AcknowledgmentType.Trim().ToUpper();
                        break;
                    }
                }

                // Single quotes are doubled so the text fits inside the quoted SQL literal; for
                // example, it's becomes it''s. A null TransControlNo becomes an empty string.
                string SqlResponse = txtResponse.Text.Trim().Replace("'", "''");
                string SqlTransControlNo = (TransControlNo ?? "").Replace("'", "''");

                // Only A, trimmed and upper-cased, sets IsAccepted to 1; any other value sets 0.
                // Both branches store the full trimmed text in Response.
                if (PMPAcknowledgmentType.ToUpper() == "A")
                {                    
                    GARLADOR.BLL.DB.GetData("update RX_PMPProcess set IsAccepted=1,Response='" + SqlResponse + "' where TransControlNo='" + SqlTransControlNo + "'");
                }
                else
                {                    
                    GARLADOR.BLL.DB.GetData("update RX_PMPProcess set IsAccepted=0,Response='" + SqlResponse + "' where TransControlNo='" + SqlTransControlNo + "'");
                }
                Validation.v.MsgBox("Response saved successfully..!!");

                // Set only after the update and the message, so the form's result reflects a
                // completed write.
                IsSuccess = true;
                
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and IsSuccess remains false, so the user can
                // correct the text and try again.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        #endregion

        #region btnCancel_Click
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keyboard focus on a button gets the same highlight as a mouse hover. The designer wires
        /// the Enter and Leave of both buttons to these handlers.
        /// </summary>
        private void btnCancel_Enter(object sender, EventArgs e)
        {
            btnSave_MouseEnter(sender, e);
        }

        private void btnCancel_Leave(object sender, EventArgs e)
        {
            btnSave_MouseLeave(sender, e);
        }

        private void btnSave_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnSave_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's look according to its current Enabled state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

#endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; the base class then
            // finishes cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblTransNo;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        public System.Windows.Forms.TextBox txtResponse;
        /// <summary>
        /// Builds the panel with the label, the multiline response box with both scroll bars, and
        /// the two buttons. ControlBox is off, so the title bar has no close box; Cancel, Escape
        /// and a completed save each call Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtResponse = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTransNo = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.txtResponse);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lblTransNo);
            this.groupBox1.Location = new System.Drawing.Point(13, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(532, 330);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Add Response";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(282, 295);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnCancel.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(173, 295);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Leave += new System.EventHandler(this.btnCancel_Leave);
            this.btnSave.Enter += new System.EventHandler(this.btnCancel_Enter);
            this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
            // 
            // txtResponse
            // 
            this.txtResponse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResponse.Location = new System.Drawing.Point(13, 97);
            this.txtResponse.Multiline = true;
            this.txtResponse.Name = "txtResponse";
            this.txtResponse.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtResponse.Size = new System.Drawing.Size(505, 171);
            this.txtResponse.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Type Response :";
            // 
            // lblTransNo
            // 
            this.lblTransNo.AutoSize = true;
            this.lblTransNo.Font = new System.Drawing.Font("arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransNo.Location = new System.Drawing.Point(10, 32);
            this.lblTransNo.Name = "lblTransNo";
            this.lblTransNo.Size = new System.Drawing.Size(63, 17);
            this.lblTransNo.TabIndex = 1;
            this.lblTransNo.Text = "TransNo";
            // 
            // AddResponse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 362);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.MinimizeBox = false;
            this.Name = "AddResponse";
            this.Load += new System.EventHandler(this.AddResponse_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


    }
}

/*
 * Shows a fixed-size popup where the user picks a reason from Rx_BackendReason and/or types free
 * text, then writes one Rx_BackendQueue row for the prescription whose RecordID the caller put in
 * RxID. Load looks up the print number for the label and loads any existing queue row for that
 * RxID, keeping its record id so that Ok updates that row instead of inserting a second one.
 * Keyboard movement is driven by the ordered name list in CtrlNames: ChangeControlonEnter hooks
 * handlers onto each named control, and ProcessCmdKey, SetFocus, obj_KeyDown and
 * GetFocusOnNextControl walk that list to move focus. Allctrls is a scratch array that several of
 * these methods overwrite in turn. If RxID is not numeric, the form closes during Load.
 */
using BelmeRix.Properties;
using GlobalData;
using GARLADOR;
using GARLADOR.BLL;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static GARLADOR.Validation;

namespace BelmeRix.PopUp
{
    public class BackendQueueReasonPopup : Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find call. Most navigation methods overwrite it,
        /// so its contents are only meaningful right after the call that filled it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered control names used for Tab, Shift+Tab and Enter movement. It stays null until
        /// GetFocus runs, and GetFocus runs only from Load when RxID is numeric.
        /// </summary>
        private string[] CtrlNames;
        private Button btnCancel;
        private Button btnOk;
        private ToolTip toolTip1;
        public TextBox txtReason;
        public Label lblReason;
        public ComboBox cmbReason;
        /// <summary>
        /// Must be set before the form loads. It is concatenated into every query here, and Load
        /// and btnOk_Click act only when IsNumeric accepts it.
        /// </summary>
        public string RxID = "";
        /// <summary>
        /// Empty means no queue row exists for RxID, so btnOk_Click inserts. A numeric value makes
        /// btnOk_Click update that record instead.
        /// </summary>
        private string ExistingRecordid = "";

        private System.ComponentModel.IContainer components = null;

        public BackendQueueReasonPopup()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void BackendQueueReasonPopup_Load(object sender, EventArgs e)
        {
            // Any exception during loading is swallowed, leaving the form open with whatever was
            // filled in before the failure.
            try
            {
                // Only reasons flagged active and not flagged deleted are offered; a null in
                // either column counts as 0.
                DataTable ReasonTab = GARLADOR.BLL.DB.GetData("select RecordID,Reason from Rx_BackendReason where ISNULL(Active,0)=1 and isnull(DeletedReason,0)=0 ");
                // With no rows, the combo keeps the fixed items added in InitializeComponent and
                // gets no DataSource or ValueMember.
                if (ReasonTab.Rows.Count > 0)
                {
                    // Placeholder row with RecordID 0 at index 0. btnOk_Click treats SelectedIndex
                    // <= 0 as "no reason chosen".
                    DataRow dr = ReasonTab.NewRow();
                    dr["RecordID"] = "0";
                    dr["Reason"] = "-- Select --";
                    ReasonTab.Rows.InsertAt(dr, 0);
                    ReasonTab.AcceptChanges();

                    // Binding a DataSource replaces the items list the designer filled in.
                    cmbReason.DataSource = ReasonTab;
                    cmbReason.ValueMember = "RecordID";
                    cmbReason.DisplayMember = "Reason";
                    cmbReason.SelectedIndex = 0;
                }

                // Cleared before the lookup so that, when no queue row is found, Ok takes the
                // insert path.
                this.ExistingRecordid = "";
                txtReason.Text = "";
                // A non-numeric RxID skips all lookups and closes the form from inside Load.
                if (GARLADOR.ClsGeneral.IsNumeric(this.RxID))
                {
                    // Only the first row is read. For example, an RxPrintID of " 1234 " gives the
                    // label "Add Reason with Rx# : 1234".
                    DataTable dt = DB.GetData("select RxPrintID from RX_Process where RecordID=" + RxID);
                    if(dt.Rows.Count>0)
                    {
                        lblReason.Text="Add Reason with Rx# : "+ dt.Rows[0]["RxPrintID"].ToString().Trim();
                    }
                    else
                        lblReason.Text = "Reason";

                    // Sets CtrlNames and wires the navigation handlers. This must happen before
                    // the focus calls below, because ProcessCmdKey depends on CtrlNames.
                    GetFocus();
                    // Only the first matching queue row is used. Its text, record id and reason id
                    // prefill the form.
                    DataTable dtable = DB.GetData("select * from Rx_BackendQueue where rxid=" + RxID);
                    if (dtable.Rows.Count > 0)
                    {
                        // Upper-cased to match txtReason, whose CharacterCasing is Upper.
                        txtReason.Text = dtable.Rows[0]["Reason"].ToString().ToUpper().Trim();
                        ExistingRecordid = dtable.Rows[0]["Recordid"].ToString().Trim();

                        // The stored ReasonID is applied to the combo only when it is numeric;
                        // otherwise the placeholder stays selected.
                        if(GARLADOR.ClsGeneral.IsNumeric(dtable.Rows[0]["ReasonID"].ToString().Trim()))
                        {
                            cmbReason.SelectedValue = dtable.Rows[0]["ReasonID"].ToString().Trim();
                        }
                    }
                    // Focus starts on the combo, which is first in CtrlNames.
                    cmbReason.Focus();
                    cmbReason.SelectAll();
                }
                else
                {
                   Close();
                }
            }
            catch
            {

            }
           

        }

        #region Control Events

        // Change Colour on Enter
        private void ChangeControlonEnter()
        {
            // For each name in CtrlNames, finds the control and, depending on its runtime type
            // name, turns TabStop off and adds obj_KeyDown so that Return moves on. Plain TextBox,
            // ComboBox and MaskedTextBox controls also get the Enter/Leave colour handlers. With
            // TabStop off, movement between these controls is left to ProcessCmdKey and
            // obj_KeyDown.
            try
            {
                // set Tab index for all controls
                foreach (string c in CtrlNames)
                {
                    // The second argument searches nested controls too. A name with no match gives
                    // an empty array, and indexing [0] throws, ending the whole loop in the catch.
                    Allctrls = Controls.Find(c, true);
                    // Button names ("btn...") and tab names are left unhooked. Substring(0, 3)
                    // throws for a name shorter than three characters.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    // Handlers are attached only when exactly one control carries the name.
                    if (Allctrls.Length == 1)
                    {
                        // change the colour n highlight the text On Enter to textbox control
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }

                        // change the colour n highlight the text On Enter to combo control
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        // change the colour n highlight the text On Enter to maskedtextbox control
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        // skip autocompletetextbox control
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.ACTB")
                        {
                            // Auto-complete boxes keep their own key handling and are not hooked
                            // at all.
                            continue;
                        }
                        // hook the key handling of the searchcombo control
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        // hook the key handling of the numeric control
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        // hook the key handling of the Datetimepicker control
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
                // Shows the message first, then logs it with the application, version and machine
                // details.
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("BackendQueueReasonPopup", "ChangeControlonEnter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the control up again by the sender's name and colours the first match as the
            // current control.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        // Set the Colour
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Restores the normal colour on the first control with the sender's name.
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        // set the Focus depending on the controls 
        private void SetFocus(string str)
        {
            // This does not focus the named control directly. It sends a synthetic Return to it,
            // so obj_KeyDown moves focus to the next usable name after it. For example,
            // SetFocus("cmbReason") ends with txtReason focused.
            try
            {
                Allctrls = Controls.Find(str, true);
                // Buttons have the form as their parent, so obj_KeyDown falls through to
                // GetFocusOnNextControl with the button's own name.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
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
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.ACTB")
                {
                    // Auto-complete boxes get no synthetic Return, so focus does not move.
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    // The inner TextBox1 is passed so that obj_KeyDown sees the SearchCombo as its
                    // parent and navigates by the SearchCombo's name.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Return));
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
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("BackendQueueReasonPopup", "ChangeControlonEnter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        // To Overide Some Function...Important For control While Pressing keys up downleftright and tab n enter
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            try
            {
                int i = 0, j = 0;
                // Only these two message codes get the custom handling below. Every other message
                // goes straight to the base class.
                if (msg.Msg == 0x100 || msg.Msg == 0x104)
                {
                    // if tab + shift key is press
                    if (keyData.ToString().Trim() == "Tab, Shift")
                    {
                        
                        // With nothing focused, txtReason is focused first so that ActiveControl
                        // has a name to match below.
                        if (ActiveControl == null)
                        {
                            txtReason.Focus();
                            txtReason.SelectAll();
                        }

                        i = 0;
                        foreach (string c in CtrlNames)
                        {
                            if (c.Equals(ActiveControl.Name))
                            {
                                // findPreviouscontrolIndex returns one less than the target index,
                                // because SetFocus advances by one. For example, from btnOk (i =
                                // 2) it returns 0, and SetFocus("cmbReason") lands on txtReason.
                                j = findPreviouscontrolIndex(i);
                                if(j==-1) 
                                {
                                    // j == -1 means the previous control is the first name, which
                                    // SetFocus cannot reach, so it is focused directly. Example:
                                    // Shift+Tab from txtReason focuses cmbReason.
                                    setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                                }
                                else if (j > -2)
                                {
                                    SetFocus(CtrlNames[j]);
                                }
                                else
                                {
                                    // j == -2 means the search ran past the start, so focus wraps
                                    // to the last name. Example: Shift+Tab from cmbReason focuses
                                    // btnCancel.
                                    setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                                // Returning true consumes the key so WinForms does not do its own
                                // Tab handling. If ActiveControl is not in CtrlNames, the loop
                                // ends and the key goes to the base class.
                                return true;
                            }
                            i++;
                        }
                    }
                    // move to the next control if tab key is pressed
                    else if (keyData.ToString().Trim() == "Tab")
                    {

                        if (ActiveControl == null)
                        {
                            txtReason.Focus();
                            txtReason.SelectAll();
                        }

                        i = 0;
                        // find ctrl name from CtrlName array against active control
                        foreach (string c in CtrlNames)
                        {
                            if (c.Equals(ActiveControl.Name))
                            {
                                if (i == CtrlNames.Length - 1)
                                {
                                    // At the last name, (i) - (Length - 1) is 0, so Tab from
                                    // btnCancel wraps to cmbReason.
                                    setctrlfocus(Controls.Find(CtrlNames[(i) - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Passes the current name, because SetFocus advances one step
                                    // itself. For example, Tab from txtReason (i = 1) ends on
                                    // btnOk.
                                    SetFocus(CtrlNames[i]);
                                    return true;
                                }

                            }
                            i++;
                        }
                    }
                    else
                    {
                        // Pressing Alt alone returns focus to the reason text.
                        if (keyData.ToString().Trim() == "Menu, Alt")
                        {
                            txtReason.Focus();
                            txtReason.SelectAll();
                            return true;
                        }
                        else if (keyData.ToString().Trim() == "Escape")
                        {
                            // Escape closes the form without saving.
                            Close();
                            return true;
                        }
                    }
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            catch
            {
                // Any exception during key handling, including a null CtrlNames, sends focus to
                // txtReason and consumes the key.
                txtReason.Focus();
                txtReason.SelectAll();
                return true;
            }

        }

        private int findPreviouscontrolIndex(int currentIndex)
        {
            // From index 0 there is nothing earlier, so -2 signals the caller to wrap to the last
            // name.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {

                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                // A control is skipped only when it is both hidden and disabled; being either
                // visible or enabled is enough to count.
                if (Allctrls[0].Visible || Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // For a tab page, the parent TabControl is stepped back one page when
                        // possible, and the search continues past the page.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }

                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        // currentIndex - 2 is the found index (currentIndex - 1) minus one, ready
                        // for SetFocus to advance onto it.
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        #region //------getfocus on Textchanged
        // Get Focus on Text Changed Event
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Upper-cases the text of the sender and moves the caret to the end, so typing
                // continues after the last character.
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
                // Logs under the "PharmacyInfo" form name and then shows the error.
                GARLADOR.BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }
        #endregion

        // Move Focus
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                // Finds CurrentCtrl in CtrlNames and focuses the next name if it is visible or
                // enabled. Otherwise CurrentCtrl becomes that name and the outer foreach goes on,
                // so the next iteration matches it and tries the one after. For example, if
                // txtReason were hidden and disabled, Enter on cmbReason would reach btnOk.
                int i = 0, j = 0;
                foreach (string c in CtrlNames)
                {
                    if (c == CurrentCtrl)
                    {
                        j = i + 1;

                        // At the last name nothing happens, so Enter does not wrap; only Tab
                        // wraps, in ProcessCmdKey.
                        if (CtrlNames.Length <= j) return;
                        Allctrls = Controls.Find(CtrlNames[j], true);
                        if (Allctrls[0].Name.Contains("tb")) continue;

                        while (true)
                        {
                            j = j + 1;
                            if (Allctrls[0].Visible || Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // setctrlfocus puts the caret into the inner text box of
                                    // composite controls.
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else
                            {
                                // The skipped control's name becomes the new match target, and
                                // break returns to the outer foreach.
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
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        #region Set Focus

        ///<summary>
        ///Set the focus to the actual input part of the given control.
        ///</summary>

        private void setctrlfocus(Control ctrl)
        {
            // Chooses by runtime type name. For SearchCombo and NumGARLADORCtrl, focus goes to
            // their inner text box rather than the outer control; other types are focused as they
            // are.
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

        #endregion

        #region Button Events

        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Return moves focus. All other keys pass through unchanged.
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        // For an auto-complete box, navigation uses its parent's name.
                        GetFocusOnNextControl(((Control)((GARLADOR.AutoCompleteTextBox)sender).Parent).Name);
                    }
                    // Inner text boxes of composite controls navigate by the parent's name,
                    // because CtrlNames holds the outer control names.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // Return advances only while the SearchCombo's SetCtr is hidden, so
                            // Return does not move on while SetCtr is showing.
                            if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                            {
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        catch
                        {
                            // If reading SetCtr throws, focus advances anyway.
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Ordinary controls, including buttons reached through SetFocus, navigate
                        // by their own name.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }


                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }

        #endregion

        #region User Defined

        private void GetFocus()
        {
            try
            {
                // This order is the Tab and Enter order. Each name must match a Name set in
                // InitializeComponent; otherwise Controls.Find returns nothing and
                // ChangeControlonEnter stops wiring at that name.
                CtrlNames = new string[] { "cmbReason", "txtReason", "btnOk", "btnCancel" };

                // Adds handlers with +=, so each call attaches them again. Load is the only caller
                // here.
                ChangeControlonEnter();

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("BackendQueueReasonPopup", "GetFocus", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        #endregion

        #region Buttons Section
        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so Tab and mouse give the same highlight.
        /// </summary>
        private void btnLogin_Enter(object sender, EventArgs e)
        {
            btnLogin_MouseEnter(sender, e);
        }

        private void btnLogin_Leave(object sender, EventArgs e)
        {
            btnLogin_MouseLeave(sender, e);
        }

        private void btnLogin_MouseEnter(object sender, EventArgs e)
        {
            // Applies the hover styling to the button being entered.
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal style according to the button's current Enabled state.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
              

                Cursor.Current = Cursors.WaitCursor;

                // The reason is rejected only when the text is blank and the placeholder (index 0)
                // or nothing is selected. Text "AWAY" with the placeholder is accepted and saved
                // with ReasonID "0".
                if (txtReason.Text.Trim() == "" && cmbReason.SelectedIndex <= 0)
                {
                    v.MsgBox("Invalid Reason");
                    cmbReason.Focus();
                    cmbReason.SelectAll();
                    Cursor.Current = Cursors.Arrow;
                    return;
                }
                // A non-numeric RxID closes the form without writing anything.
                if (GARLADOR.ClsGeneral.IsNumeric(RxID))
                {
                    // An existing queue row is reused: IsDeleted goes back to 0, ReasonID and
                    // reason are replaced, and CreatedDate and CreatedBy are reset to now and the
                    // current user.
                    if (GARLADOR.ClsGeneral.IsNumeric(this.ExistingRecordid))
                    {
                        // Single quotes are removed from the typed reason before it goes into the
                        // statement, so DON'T is stored as DONT.
                        DB.GetData("update Rx_BackendQueue set IsDeleted=0, ReasonID='"+cmbReason.SelectedValue.ToString()+"', CreatedDate=getdate(),CreatedBy='" + GlobalVariables.RPH_RecordID+"', " +
                        "reason='"+ txtReason.Text.Trim().Replace("'", "") + "' where recordid="+ this.ExistingRecordid);
                    }
                    else
                    {
                        // Without an existing row, a new one is inserted. DB.GetData is also used
                        // here for statements that return no rows.
                        DB.GetData("insert into Rx_BackendQueue(ReasonID,RxID,Reason,CreatedBy,CreatedDate) values('"+cmbReason.SelectedValue.ToString()+"','" + RxID + "','" + txtReason.Text.Trim().Replace("'", "") + "','" +
                        GlobalVariables.RPH_RecordID+ "',getdate())");
                    }
                    // The success message is shown before the form closes.
                    v.MsgBox("Rx# Added to Backend Queue Successfully");
                    Cursor.Current = Cursors.Arrow;
                    Close();
                }
                else
                    Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open with the cursor restored and focus on the reason
                // text, so the user can retry.
                v.MsgBox(ex.Message);
                Cursor.Current = Cursors.Arrow;
                txtReason.Focus();
                txtReason.SelectAll();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without saving. The designer also sets this button as CancelButton with
            // DialogResult Cancel.
            this.Close();
        }



        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container, which owns the tooltip, when disposing from code
            // rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbReason = new System.Windows.Forms.ComboBox();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // cmbReason
            // 
            this.cmbReason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReason.DropDownWidth = 300;
            this.cmbReason.FormattingEnabled = true;
            this.cmbReason.Items.AddRange(new object[] {
            "Other",
            "1- Alternate Day",
            "2- BiWeekly",
            "3- Monthly",
            "4- Every 3 Day",
            "5- Weekly"});
            this.cmbReason.Location = new System.Drawing.Point(33, 187);
            this.cmbReason.Name = "cmbReason";
            this.cmbReason.Size = new System.Drawing.Size(632, 21);
            this.cmbReason.TabIndex = 56681;
            this.cmbReason.Enter +=new EventHandler(obj_KeyDown_Enter);
            this.cmbReason.Leave += new EventHandler(obj_KeyDown_Leave);
            // 
            // txtReason
            // 
            this.txtReason.BackColor = System.Drawing.Color.GhostWhite;
            this.txtReason.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReason.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtReason.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReason.ForeColor = System.Drawing.Color.SteelBlue;
            this.txtReason.Location = new System.Drawing.Point(33, 212);
            this.txtReason.MaxLength = 480;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(632, 191);
            this.txtReason.TabIndex = 56679;
            this.txtReason.TabStop = false;
            // 
            // lblReason
            // 
            this.lblReason.BackColor = System.Drawing.Color.Transparent;
            this.lblReason.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReason.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblReason.Location = new System.Drawing.Point(147, 167);
            this.lblReason.Name = "lblReason";
            this.lblReason.Size = new System.Drawing.Size(387, 17);
            this.lblReason.TabIndex = 56678;
            this.lblReason.Text = "Reason";
            this.lblReason.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(386, 410);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.toolTip1.SetToolTip(this.btnCancel, "Close Form\r\nAlt + C");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnCancel.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(243, 409);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(120, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "Add &To Queue";
            this.toolTip1.SetToolTip(this.btnOk, "Verify\r\nAlt + V");
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnOk.Enter += new System.EventHandler(this.btnLogin_Enter);
            this.btnOk.Leave += new System.EventHandler(this.btnLogin_Leave);
            this.btnOk.MouseEnter += new System.EventHandler(this.btnLogin_MouseEnter);
            this.btnOk.MouseLeave += new System.EventHandler(this.btnLogin_MouseLeave);
            // 
            // BackendQueueReasonPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.WindowText;
            this.BackgroundImage = global::BelmeRix.Properties.Resources.defaultpopup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(699, 466);
            this.ControlBox = false;
            this.Controls.Add(this.cmbReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimizeBox = false;
            this.Name = "BackendQueueReasonPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.BackendQueueReasonPopup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

      
        
    }

}

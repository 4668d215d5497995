/*
 * Shows the pharmacy's EzMar alerts in a grid and opens one alert at a time in a detail panel. On
 * load the form checks that EzMar is in use and reads the facility ID from rx_pharmacy. Each list
 * is fetched by sending a serialized stored-procedure command through the web service, with that
 * ID as the receiver. The inbox panel and the detail panel cover nearly the same area and are
 * swapped by toggling Visible, and opening an alert also sends an update that sets its Status to
 * '0'. Keyboard handling is centralized in ProcessCmdKey (Tab order from CtrlNames, Alt+F search,
 * paging, Escape), so GetFocus must fill CtrlNames before any key arrives.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace GARLADOR
{
    public partial class EzMarAlertBox : Form
    {
        /// <summary>
        /// Win32 key-down message ids; WM_SYSKEYDOWN is the one Windows sends when Alt is held, so
        /// Alt+F is only seen because both ids are accepted.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        /// <summary>
        /// Scratch result of the latest Controls.Find lookup, overwritten by almost every
        /// navigation method, so its contents are only meaningful right after the line that fills
        /// it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered list of control names that defines Tab and Enter movement; it stays null until
        /// GetFocus runs from the Load handler.
        /// </summary>
        private string[] CtrlNames;
        /// <summary>
        /// Search popup opened by Alt+F; a new instance is created on each use.
        /// </summary>
        private MultipleSearchPopUp objMultipleSearchPopUp;
        /// <summary>
        /// EzMar facility ID read from rx_pharmacy in the Load handler and sent as the receiver ID
        /// by GetInbox and GetViewAll.
        /// </summary>
        private string PharmacyCode;
        /// <summary>
        /// Web service proxy, created on first use by whichever method needs it and then reused.
        /// </summary>
        private BelmeRix.GARLADORWebRef.GARLADORWebService GARLADORServiceRef;
        /// <summary>
        /// Last table fetched; the grid is bound to it, and the count methods also overwrite it.
        /// </summary>
        private DataTable DT;
        /// <summary>
        /// Rights level returned by ClsGeneral.GetUserRights; only "FullAccess" and "ReadOnly" let
        /// the form open.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Index of the row whose detail is shown, or -1 while the list is shown.
        /// </summary>
        private int row_index = -1;

        /// <summary>
        /// A flag of 1 builds the object without checking rights or creating any controls; on such
        /// an instance only members that do not touch controls, such as GetInboxCount and
        /// GetInboxCountQ, can be used.
        /// </summary>
        public EzMarAlertBox(int flag)
        {
            try
            {
                if (flag == 1)
                    return;

                // Tag carries the rights result so the code that created the form can tell whether
                // it should be shown; without rights the controls are never created.
                bool allowed = CheckUserRights();
                this.Tag = allowed;
                if (!allowed)
                    Close();
                else
                    InitializeComponent();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "EzMarAlertBox", ex);
            }
        }

        /// <summary>
        /// Writes the exception to the shared error log together with the test flag, pharmacy name,
        /// and a folder/version/computer description string.
        /// </summary>
        private static void LogError(string module, string method, Exception ex)
        {
            GARLADOR.BLL.Errorlog.WriteError(module, method, ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName,
                GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
        }

        /// <summary>
        /// Asks for rights under code "193"; anything other than full or read-only access refuses
        /// the form, and read-only disables the whole form rather than single controls.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("193");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                if (Flag == "ReadOnly")
                    this.Enabled = false;
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "CheckUserRights", ex);
                return false;
            }
        }

        /// <summary>
        /// Wires keyboard behaviour onto each non-button control named in CtrlNames, choosing by
        /// the exact runtime type name, so a subclass of a listed type is not matched; in this form
        /// only txtSNo reaches the switch. Any exception stops the loop silently.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string name in CtrlNames)
                {
                    Allctrls = this.Controls.Find(name, true);
                    // Names starting with "btn" or "tab" are skipped, since buttons and tab pages
                    // need no Enter wiring.
                    string prefix = Allctrls[0].Name.Substring(0, 3).ToLower().Trim();
                    if (prefix == "btn" || prefix == "tab")
                        continue;
                    // Only a name that matches exactly one control anywhere in the tree is wired.
                    if (Allctrls.Length != 1)
                        continue;

                    Control ctrl = Allctrls[0];
                    switch (ctrl.GetType().ToString())
                    {
                        case "System.Windows.Forms.TextBox":
                            // TabStop is turned off so the control leaves the form's own tab
                            // order; Tab movement comes from ProcessCmdKey and CtrlNames instead.
                            // Text is forced to upper case, and the back colour changes on enter
                            // and leave.
                            ctrl.TabStop = false;
                            ctrl.KeyDown += obj_KeyDown;
                            ((TextBox)ctrl).CharacterCasing = CharacterCasing.Upper;
                            ctrl.Enter += obj_KeyDown_Enter;
                            ctrl.Leave += obj_KeyDown_Leave;
                            break;
                        case "System.Windows.Forms.ComboBox":
                        case "System.Windows.Forms.MaskedTextBox":
                            ctrl.TabStop = false;
                            ctrl.KeyDown += obj_KeyDown;
                            ctrl.Enter += obj_KeyDown_Enter;
                            ctrl.Leave += obj_KeyDown_Leave;
                            break;
                        case "GARLADOR.Controls.SearchCombo":
                            GARLADOR.Controls.SearchCombo searchCombo = (GARLADOR.Controls.SearchCombo)ctrl;
                            searchCombo.TextBox1.KeyDown += obj_KeyDown;
                            searchCombo.TextBox1.TabStop = false;
                            searchCombo.TextBox1.CharacterCasing = CharacterCasing.Upper;
                            break;
                        case "GARLADOR.Controls.NumGARLADORCtrl":
                            GARLADOR.Controls.NumGARLADORCtrl numCtrl = (GARLADOR.Controls.NumGARLADORCtrl)ctrl;
                            numCtrl.textBox1.KeyDown += obj_KeyDown;
                            numCtrl.textBox1.TabStop = false;
                            break;
                        case "GARLADOR.Date":
                            Date dateCtrl = (Date)ctrl;
                            dateCtrl.KeyDown += obj_KeyDown;
                            dateCtrl.TabStop = false;
                            break;
                        case "System.Windows.Forms.DateTimePicker":
                        case "System.Windows.Forms.CheckBox":
                        case "System.Windows.Forms.RadioButton":
                            ctrl.KeyDown += obj_KeyDown;
                            ctrl.TabStop = false;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks the sender up again by name and gives it the "current control" back colour; the
        /// Leave handler below restores the normal colour the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Moves focus forward from the named control by simulating an Enter key press on it, so
        /// obj_KeyDown and GetFocusOnNextControl pick the next control in CtrlNames. For composite
        /// controls the press is sent to the inner text box, whose parent name is then used.
        /// Exceptions are swallowed.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                Control ctrl = Allctrls[0];
                KeyEventArgs enterKey = new KeyEventArgs(Keys.Return);
                // Buttons and tab pages receive the simulated Enter directly, before any type
                // check.
                string prefix = ctrl.Name.Substring(0, 3).ToLower().Trim();
                if (prefix == "btn" || prefix == "tab")
                {
                    obj_KeyDown(ctrl, enterKey);
                    return;
                }

                switch (ctrl.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                    case "System.Windows.Forms.ComboBox":
                    case "System.Windows.Forms.MaskedTextBox":
                    case "System.Windows.Forms.DateTimePicker":
                    case "System.Windows.Forms.CheckBox":
                    case "GARLADOR.Date":
                    case "System.Windows.Forms.RadioButton":
                        obj_KeyDown(ctrl, enterKey);
                        break;
                    case "GARLADOR.Controls.SearchCombo":
                        obj_KeyDown(((GARLADOR.Controls.SearchCombo)ctrl).TextBox1, enterKey);
                        break;
                    case "GARLADOR.Controls.NumGARLADORCtrl":
                        obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1, enterKey);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles keys for the whole form before the focused control sees them; returning true
        /// consumes the key. Keys are matched on the text of Keys.ToString(), where a modifier
        /// follows the key after a comma, for example Shift+Tab gives "Tab, Shift".
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                string key = keyData.ToString().Trim();

                // Shift+Tab: finds the active control's position in CtrlNames and asks
                // findPreviouscontrolIndex where to go. The key is consumed even when the active
                // control is not in the list, so focus then stays put.
                if (key == "Tab, Shift")
                {
                    int index = 0;
                    foreach (string name in CtrlNames)
                    {
                        if (this.ActiveControl != null && name.Equals(this.ActiveControl.Name))
                        {
                            int previous = findPreviouscontrolIndex(index);
                            // -1 means the control just before is the first one, so it is focused
                            // directly; -2 or less means the current control is the first, so
                            // focus wraps to the last name. Any other value is two places back,
                            // and simulating Enter there lands focus one place back.
                            if (previous == -1)
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            else if (previous <= -2)
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            else
                                SetFocus(CtrlNames[previous]);
                            return true;
                        }
                        index++;
                    }
                    return true;
                }

                // Tab: on the last name, focus wraps to the first; otherwise Enter is simulated on
                // the current control, which moves to the next visible and enabled one. As with
                // Shift+Tab, the key is consumed when the active control is not listed.
                if (key == "Tab")
                {
                    int index = 0;
                    foreach (string name in CtrlNames)
                    {
                        if (this.ActiveControl != null && name.Equals(this.ActiveControl.Name))
                        {
                            if (index == CtrlNames.Length - 1)
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            else
                                SetFocus(CtrlNames[index]);
                            return true;
                        }
                        index++;
                    }
                    return true;
                }

                // Alt+F opens the multi-row search while the grid has rows; afterwards focus goes
                // to the lower Read button.
                if (key == "F, Alt")
                {
                    if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible)
                    {
                        objMultipleSearchPopUp = new MultipleSearchPopUp();
                        ClsGeneral.MDIFormSetting(objMultipleSearchPopUp);
                        objMultipleSearchPopUp.MaxRowCount = dgvInbox.Rows.Count;
                        ClsGeneral.BackGroundPopup(objMultipleSearchPopUp);
                        dgvInbox.EndEdit();
                        // Flag "1" from the popup means a search was made: every row is cleared,
                        // then each row whose SNo text matches one of the comma-separated numbers
                        // is selected and ticked. For SNo "3,7," the trailing comma is trimmed,
                        // giving "3" and "7".
                        if (objMultipleSearchPopUp.Flag == "1")
                        {
                            foreach (DataGridViewRow row in dgvInbox.Rows)
                            {
                                row.Selected = false;
                                row.Cells["Select"].Value = false;
                            }

                            string[] seqNumbers = objMultipleSearchPopUp.SNo.TrimEnd(',').Split(',');
                            if (seqNumbers.Length != 0)
                            {
                                foreach (string seq in seqNumbers)
                                {
                                    foreach (DataGridViewRow row in dgvInbox.Rows)
                                    {
                                        if (seq == row.Cells["SNo"].Value.ToString())
                                        {
                                            row.Selected = true;
                                            row.Cells["Select"].Value = true;
                                        }
                                    }
                                }

                                // Scrolls so the first selected row is the top visible row.
                                foreach (DataGridViewRow row in dgvInbox.Rows)
                                {
                                    if (row.Selected)
                                    {
                                        dgvInbox.FirstDisplayedScrollingRowIndex = row.Index;
                                        break;
                                    }
                                }
                            }
                        }
                        btnRead2.Focus();
                    }
                    return true;
                }

                // Page Up scrolls the grid up one row, stopping at row 0.
                if (key == "PageUp")
                {
                    if (dgvInbox.Rows.Count > 0)
                    {
                        if (dgvInbox.FirstDisplayedScrollingRowIndex > 0)
                            dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.FirstDisplayedScrollingRowIndex - 1;
                        else
                            dgvInbox.FirstDisplayedScrollingRowIndex = 0;
                    }
                    return true;
                }

                // Page Down ("Next") scrolls down one row: from the top it moves to row 1 only
                // when there are at least two rows, and it is held at the last row.
                if (key == "Next")
                {
                    if (dgvInbox.Rows.Count > 0)
                    {
                        if (dgvInbox.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            if (dgvInbox.Rows.Count > 1)
                                dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvInbox.FirstDisplayedScrollingRowIndex >= dgvInbox.Rows.Count - 1)
                            dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.Rows.Count - 1;
                        else
                            dgvInbox.FirstDisplayedScrollingRowIndex = dgvInbox.FirstDisplayedScrollingRowIndex + 1;
                    }
                    return true;
                }

                // Escape closes the form here, before the form's CancelButton handling is reached.
                if (key == "Escape")
                {
                    Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards from currentIndex over hidden or disabled controls and returns an index
        /// two places before the control that should get focus, for the caller's simulated Enter.
        /// Index 0 gives -2, meaning wrap. Example: from btnRead2 (2), visible btnViewall (1) gives
        /// 0; Enter on btnRead then moves focus to btnViewall.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
                return currentIndex - 2;

            Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
            if (!Allctrls[0].Visible || !Allctrls[0].Enabled)
                return findPreviouscontrolIndex(currentIndex - 1);

            // A tab page as the previous entry steps its TabControl back one page and keeps
            // walking backwards.
            if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
            {
                TabControl tabs = (TabControl)((TabPage)Allctrls[0]).Parent;
                if (tabs.SelectedIndex > 0)
                    tabs.SelectedIndex = tabs.SelectedIndex - 1;
                return findPreviouscontrolIndex(currentIndex - 1);
            }
            return currentIndex - 2;
        }

        /// <summary>
        /// Upper-cases the text of a TextBox, MaskedTextBox or composite control and puts the caret
        /// back at the end, since replacing Text would otherwise move it to the start.
        /// </summary>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string typeName = sender.GetType().ToString();
                if (typeName == "System.Windows.Forms.TextBox")
                {
                    TextBox textBox = (TextBox)sender;
                    textBox.Text = textBox.Text.ToUpper();
                    textBox.Select(textBox.Text.Length, 0);
                }
                else if (typeName == "System.Windows.Forms.MaskedTextBox")
                {
                    MaskedTextBox maskedBox = (MaskedTextBox)sender;
                    maskedBox.Text = maskedBox.Text.ToUpper();
                    maskedBox.Select(maskedBox.Text.Length, 0);
                }
                else if (typeName == "GARLADOR.Controls.SearchCombo")
                {
                    TextBox inner = ((GARLADOR.Controls.SearchCombo)sender).TextBox1;
                    inner.Text = inner.Text.ToUpper();
                    inner.Select(inner.Text.Length, 0);
                }
                else if (typeName == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    TextBox inner = ((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1;
                    inner.Text = inner.Text.ToUpper();
                    inner.Select(inner.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                LogError("PharmacyInfo", "obj_TextChanged", ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses the control after CurrentCtrl in CtrlNames. When that control is hidden or
        /// disabled, its name becomes CurrentCtrl and the outer loop carries on, so the following
        /// entry is tried in turn. Past the end of the list it does nothing, which is why Tab
        /// handles the last entry itself.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int position = 0;
                int nextIndex = 0;
                foreach (string name in CtrlNames)
                {
                    if (name == CurrentCtrl)
                    {
                        nextIndex = position + 1;
                        if (CtrlNames.Length <= nextIndex)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[nextIndex], true);
                        // A next name containing "tb" is passed over without focusing it.
                        if (Allctrls[0].Name.Contains("tb"))
                            continue;

                        while (true)
                        {
                            nextIndex++;
                            // nextIndex is advanced on each pass, but the control examined stays
                            // the one already found.
                            if (!Allctrls[0].Visible || !Allctrls[0].Enabled)
                            {
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                            if (Allctrls.Length == 1)
                            {
                                setctrlfocus(Allctrls[0]);
                                return;
                            }
                        }
                    }
                    position++;
                }
            }
            catch (Exception ex)
            {
                LogError("ProcessRx", "GetFocusOnNextControl", ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Gives focus to a control; for the two composite types the focus goes to their inner text
        /// box, which is the part that takes typing.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            switch (ctrl.GetType().ToString())
            {
                case "System.Windows.Forms.TextBox":
                    ((TextBox)ctrl).Focus();
                    ((TextBox)ctrl).Select();
                    break;
                case "System.Windows.Forms.MaskedTextBox":
                    ((MaskedTextBox)ctrl).Focus();
                    ((MaskedTextBox)ctrl).Select();
                    break;
                case "GARLADOR.Controls.SearchCombo":
                    ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                    ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
                    break;
                case "GARLADOR.Controls.NumGARLADORCtrl":
                    ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                    ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
                    break;
                default:
                    ctrl.Focus();
                    ctrl.Select();
                    break;
            }
        }

        /// <summary>
        /// Enter-key handler shared by the wired controls: only Return moves focus. For the inner
        /// text box of a composite control, the parent's name is used, because CtrlNames lists the
        /// composite and not its inner box.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                    return;

                Control ctrl = (Control)sender;
                if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name);

                string parentType = ctrl.Parent.GetType().ToString();
                if (parentType == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    GetFocusOnNextControl(ctrl.Parent.Name);
                }
                else if (parentType == "GARLADOR.Controls.SearchCombo")
                {
                    // A SearchCombo keeps focus while its SetCtr is visible, so Enter is left to
                    // that control.
                    if (!((GARLADOR.Controls.SearchCombo)ctrl.Parent).SetCtr.Visible)
                        GetFocusOnNextControl(ctrl.Parent.Name);
                }
                else
                {
                    GetFocusOnNextControl(ctrl.Name);
                }
            }
            catch (Exception ex)
            {
                LogError("ProcessRx", "obj_KeyDown", ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sets the navigation order used by ProcessCmdKey, SetFocus and GetFocusOnNextControl: top
        /// Read and View All, the lower Read and View All, Cancel, then the Seq box. It then wires
        /// the non-button entries.
        /// </summary>
        private void GetFocus()
        {
            try
            {
                CtrlNames = new string[]
                {
                    "btnRead",
                    "btnViewall",
                    "btnRead2",
                    "btn3",
                    "btn1",
                    "txtSNo"
                };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("GARLADOR.NursingHomeRxLog", "GetFocus", ex);
            }
        }

        /// <summary>
        /// GetFocus runs first so CtrlNames exists even when the form closes early. The form then
        /// closes when EzMar is not in use, when rx_pharmacy does not have exactly one row, or when
        /// its facility ID is blank.
        /// </summary>
        private void EzMarAlertBox_Load(object sender, EventArgs e)
        {
            GetFocus();
            if (!GlobalData.GlobalVariables.IsEzMARImplemented)
            {
                Close();
                return;
            }

            // isnull turns a missing facility ID into an empty string, so the blank check below
            // covers both null and empty.
            DataTable pharmacy = GARLADOR.BLL.DB.GetData("select isnull(EzMarFacilityID,'') PharmacyCode  from rx_pharmacy");
            if (pharmacy.Rows.Count != 1)
            {
                Validation.v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please add Pharmacy information first.");
                Close();
                return;
            }
            PharmacyCode = pharmacy.Rows[0]["PharmacyCode"].ToString().Trim();
            if (PharmacyCode == "")
            {
                Validation.v.MsgBox("Invalid Pharmacy Information..!!\r\nYou are required to please register Pharmacy information at Ezmaronline first.");
                Close();
                return;
            }

            try
            {
                btnInbox_Click(sender, new EventArgs());
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "EzMarAlertBox_Load", ex);
            }
            // The Seq box is shown and focused even when loading the inbox failed.
            txtSNo.Visible = true;
            label5.Visible = true;
            txtSNo.Focus();
            txtSNo.SelectAll();
        }

        private DataTable RunAlertProcedure(string procedureName, string receiverId)
        {
            SqlCommand command = new SqlCommand();
            command.CommandType = CommandType.StoredProcedure;
            command.CommandText = procedureName;
            command.Parameters.Add("@ReceiverID", SqlDbType.VarChar).Value = receiverId;
            if (GARLADORServiceRef == null)
                GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
            return GARLADORServiceRef.GetMyCommand(SerializeIT.SerializeIT.ConnvertToString(command), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
        }

        /// <summary>
        /// Loads the inbox for PharmacyCode into the grid and then formats the columns; errors are
        /// reported in a message box and logged.
        /// </summary>
        public void GetInbox()
        {
            try
            {
                if (GARLADORServiceRef == null)
                    GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                DT = RunAlertProcedure("WinRx_AlertInbox", PharmacyCode);
                dgvInbox.DataSource = DT;
                SetColumnWidth(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "GetInbox", ex);
            }
        }

        /// <summary>
        /// Runs the inbox procedure for GlobalVariables.PharmacyCode rather than the facility ID
        /// read on load, and returns null instead of showing a message when it fails, so callers
        /// must check for null.
        /// </summary>
        public DataTable GetInboxCount()
        {
            try
            {
                DT = RunAlertProcedure("WinRx_AlertInbox", GlobalData.GlobalVariables.PharmacyCode);
                return DT;
            }
            catch (Exception ex)
            {
                LogError("EzMarAlertBox", "GetInbox", ex);
                return null;
            }
        }

        /// <summary>
        /// Same as GetInboxCount but calls the count procedure; it also returns null on failure.
        /// </summary>
        public DataTable GetInboxCountQ()
        {
            try
            {
                DT = RunAlertProcedure("WinRx_AlertInboxCount", GlobalData.GlobalVariables.PharmacyCode);
                return DT;
            }
            catch (Exception ex)
            {
                LogError("EzMarAlertBox", "GetInbox", ex);
                return null;
            }
        }

        /// <summary>
        /// Makes only the Select column editable so rows can be ticked, hides the raw columns, and
        /// sets widths. "Sub" is shown under the header "Subject", while the full Subject column
        /// stays hidden for ShowDetail. If any named column is missing from the result, the
        /// exception stops the remaining settings.
        /// </summary>
        private void SetColumnWidth(bool IsSent)
        {
            try
            {
                ClsGeneral.DgvSetting(dgvInbox, true, "", "Select");
                dgvInbox.ReadOnly = false;
                foreach (DataGridViewColumn column in dgvInbox.Columns)
                {
                    if (column.Name != "Select")
                        column.ReadOnly = true;
                }
                dgvInbox.Columns["Select"].HeaderText = "Sel";
                dgvInbox.Columns["Sub"].HeaderText = "Subject";
                dgvInbox.Columns["RecordID"].Visible = false;
                dgvInbox.Columns["Subject"].Visible = false;
                dgvInbox.Columns["ReceiverID"].Visible = false;
                dgvInbox.Columns["SenderID"].Visible = false;
                dgvInbox.Columns["AlertContent"].Visible = false;
                dgvInbox.Columns["IsDownloaded"].Visible = false;
                dgvInbox.Columns["CreatedDate"].Visible = false;
                dgvInbox.Columns["Status"].Visible = false;
                dgvInbox.Columns["From"].Visible = true;
                ColumnWidth(35, "Select");
                ColumnWidth(40, "SNo");
                ColumnWidth(170, "From");
                ColumnWidth(250, "Sub");
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "SetColumnWidth", ex);
            }
        }

        public void ColumnWidth(int width, string FieldName)
        {
            try
            {
                dgvInbox.Columns[FieldName].Width = width;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "ColumnWidth", ex);
            }
        }

        /// <summary>
        /// Returns to the list: clears row_index, reloads the inbox procedure's rows, and swaps the
        /// list panel in for the detail panel.
        /// </summary>
        private void btnInbox_Click(object sender, EventArgs e)
        {
            try
            {
                row_index = -1;
                GetInbox();
                grpInbox.Visible = true;
                grpDetails.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "btnInbox_Click", ex);
            }
        }

        /// <summary>
        /// Opens the first ticked row; with nothing ticked GetCheckedRowIndex gives -1 and nothing
        /// happens.
        /// </summary>
        private void btnRead_Click_1(object sender, EventArgs e)
        {
            try
            {
                ShowDetail(GetCheckedRowIndex("RecordID"));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "btnRead_Click_1", ex);
            }
        }

        /// <summary>
        /// Fills the detail panel from a grid row, swaps the panels, then marks the alert on the
        /// server. A negative index, as from a header double-click, does nothing.
        /// </summary>
        private void ShowDetail(int rowindex)
        {
            try
            {
                if (rowindex < 0)
                    return;

                row_index = rowindex;
                DataGridViewRow row = dgvInbox.Rows[rowindex];
                lblfrom.Text = row.Cells["From"].Value.ToString();
                // The alert content is HTML-like: "<BR />" becomes a line break, and everything
                // from the first link tag onward is dropped. Example: "Dose changed<BR />See <a
                // href=...>" becomes "Dose changed", a line break, then "See ".
                txtMsg.Text = row.Cells["AlertContent"].Value.ToString().Replace("<BR />", "\r\n");
                if (txtMsg.Text.Contains("<a href"))
                    txtMsg.Text = txtMsg.Text.Remove(txtMsg.Text.IndexOf("<a href"));
                if (txtMsg.Text.Contains("<A HREF"))
                    txtMsg.Text = txtMsg.Text.Remove(txtMsg.Text.IndexOf("<A HREF"));
                txtMsg.Text = txtMsg.Text.Replace("<BR />", "\r\n").Replace("<BR/>", "\r\n");
                lbltxtSubject.Text = row.Cells["Subject"].Value.ToString();
                lblRecID.Text = row.Cells["RecordID"].Value.ToString();
                grpInbox.Visible = false;
                grpDetails.Visible = true;

                // The record id is parsed back to a long so only a number is put into the
                // statement; without a numeric id the update is skipped.
                long recordId;
                if (long.TryParse(lblRecID.Text, out recordId))
                {
                    // The SQL text is encoded with ClsGeneral.EncodePassword and sent to
                    // GetDataEzMar. The grid is not refreshed, so the row keeps its old state
                    // until the list is loaded again.
                    string query = "UPDATE RX_Alert SET Status='0' WHERE RecordID = " + recordId;
                    if (GARLADORServiceRef == null)
                        GARLADORServiceRef = new BelmeRix.GARLADORWebRef.GARLADORWebService();
                    GARLADORServiceRef.GetDataEzMar(ClsGeneral.EncodePassword(query), GlobalData.GlobalVariables.GARLADORWebServiceUsername, GlobalData.GlobalVariables.GARLADORWebServicePassword);
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "ShowDetail", ex);
            }
        }

        /// <summary>
        /// Returns the index of the first row whose Select box is ticked, reading FormattedValue as
        /// a bool, or -1 when none is ticked; later ticked rows are ignored.
        /// </summary>
        private int GetCheckedRowIndex(string field)
        {
            for (int i = 0; i < dgvInbox.Rows.Count; i++)
            {
                if ((bool)dgvInbox.Rows[i].Cells["Select"].FormattedValue)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Shows the double-clicked row's detail; ShowDetail ignores the -1 that a header
        /// double-click gives.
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
                LogError("EzMarAlertBox", "dgvInbox_CellDoubleClick", ex);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Double-clicking a row opens its detail, the same as ticking it and pressing Read.
        /// </summary>
        private void dgvInbox_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ShowDetail(e.RowIndex);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "dgvInbox_CellDoubleClick_1", ex);
            }
        }

        /// <summary>
        /// Return always goes back to the inbox procedure's list, even when View All had been shown
        /// before.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                btnInbox_Click(sender, e);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "button2_Click", ex);
            }
        }

        /// <summary>
        /// When focus leaves the Return button it is put back on the message box, keeping keyboard
        /// focus inside the detail panel.
        /// </summary>
        private void button2_Leave(object sender, EventArgs e)
        {
            try
            {
                txtMsg.Focus();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "button2_Leave", ex);
            }
        }

        /// <summary>
        /// Like GetInbox, but calls the procedure that returns all alerts for the facility ID.
        /// </summary>
        private void GetViewAll()
        {
            try
            {
                DT = RunAlertProcedure("WinRx_AlertInboxAll", PharmacyCode);
                dgvInbox.DataSource = DT;
                SetColumnWidth(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "GetViewAll", ex);
            }
        }

        /// <summary>
        /// Shows every alert with a wait cursor; the Seq box is shown and focused even when loading
        /// failed.
        /// </summary>
        private void btnViewall_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                row_index = -1;
                GetViewAll();
                grpInbox.Visible = true;
                grpDetails.Visible = false;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "btnViewall_Click", ex);
            }
            txtSNo.Visible = true;
            label5.Visible = true;
            txtSNo.Focus();
        }

        /// <summary>
        /// The lower View All button repeats the upper one.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                btnViewall_Click(sender, e);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "button3_Click", ex);
            }
        }

        private void grpInbox_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Enter in the Seq box passes the typed numbers and the grid to
        /// ClsGeneral.MultipleSearchSN0. On true the box keeps focus with its text selected for the
        /// next entry; on false focus moves to View All.
        /// </summary>
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            if (dgvInbox.Rows.Count > 0 && dgvInbox.Visible)
            {
                if (ClsGeneral.MultipleSearchSN0(txtSNo, dgvInbox))
                {
                    txtSNo.Focus();
                    txtSNo.SelectAll();
                }
                else
                {
                    btnViewall.Focus();
                }
            }
        }

        /// <summary>
        /// Keyboard focus reuses the mouse-hover look, so buttons stand out the same way under
        /// mouse and keyboard.
        /// </summary>
        private void btnRead_Enter(object sender, EventArgs e)
        {
            btnRead_MouseEnter(sender, e);
        }

        private void btnRead_Leave(object sender, EventArgs e)
        {
            btnRead_MouseLeave(sender, e);
        }

        private void btnRead_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the button's normal look through ClsGeneral.EnabledButton, passing the button's
        /// current Enabled state.
        /// </summary>
        private void btnRead_MouseLeave(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            ClsGeneral.EnabledButton(new Button[] { button }, button.Enabled);
        }

        /// <summary>
        /// The lower Read button behaves the same as the upper one.
        /// </summary>
        private void btnRead2_Click(object sender, EventArgs e)
        {
            try
            {
                ShowDetail(GetCheckedRowIndex("RecordID"));
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                LogError("EzMarAlertBox", "btnRead2_Click", ex);
            }
        }
    }
}

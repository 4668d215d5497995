/*
 * Runs a purchase-order screen. Items are added to a pending order list kept in the
 * Sup_POOrderList table, and the checked ones are sent as one order file to the chosen vendor over
 * SFTP or FTP. On Load the vendor list is filled, keyboard navigation is wired, and every
 * unsubmitted order row is shown in dgvFinalOrder. Leaving the drug search fills package size, NDC
 * and vendor item number from the drug tables, and Add writes a row and reloads the grid. Send
 * builds the order content, writes it to a local folder, records the request, uploads it, and then
 * marks the request and the order rows submitted. Focus moves by Enter and Tab in the order given
 * by the CtrlNames list, through obj_KeyDown, GetFocusOnNextControl and findPreviouscontrolIndex,
 * with Allctrls as shared scratch state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Validation = GARLADOR.Validation;
using GARLADOR.BLL;
using System.Data;
using System.Configuration;
using System.IO;
using GARLADOR;
using GARLADOR.Mackenson;
using System.Text;
using System.Net;
using System.Diagnostics;
using System.Drawing;

namespace BelmeRix.Resupply
{
    /// <summary>
    /// The Load handler and every control event are attached inside InitializeComponent, so none of
    /// the form's behaviour exists unless the constructor reaches that call.
    /// </summary>
    public class Supplier : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scratch result of the latest Controls.Find, shared by the navigation and colouring
        /// methods. Each search overwrites it, so it is only meaningful just after the call that
        /// filled it.
        /// </summary>
        Control[] Allctrls;
        /// <summary>
        /// Ordered control names set in GetFocus. Both Enter and Tab navigation walk this list, and
        /// its first and last entries are the wraparound targets.
        /// </summary>
        string[] CtrlNames;
        private Panel panel2;
        private DataGridView dgvFinalOrder;
        private DataGridView DGVsearchDrug;
        private Label label3;
        private Label label2;
        private GARLADOR.Controls.SearchCombo txtDrugName;
        private Label label4;
        private TextBox txtPkg_Size;
        private Label label5;
        private TextBox txtPackToOrder;
        private Label label6;
        private Button btnAdd;
        private Panel panel1;
        private Button btnSendReq;
        private Button btnClose;
        private Button btnRemove;
        private Button btnSelectAll;
        private Label label8;
        private TextBox txtNDC;
        private ComboBox cmbVendor;
        private Label label9;
        private TextBox txtItemNO;
        private Button btnUnselect;
        /// <summary>
        /// Holds the rights string last read by CheckUserRights.
        /// </summary>
        public string Flag = "";
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The rights check comes before InitializeComponent, so an unauthorized user gets a
        /// message and a closed form with no controls.
        /// </summary>
        public Supplier()
        {
            try
            {
                string FormAccessMode = ClsGeneral.GetUserRights("305");

                // Only the two exact strings FullAccess and ReadOnly let the form build. Any other
                // value, including an empty one, is refused.
                if (FormAccessMode != "FullAccess" && FormAccessMode != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \r\n Please contact your Administrator");
                    // Returning here skips InitializeComponent, so the Load handler is never
                    // attached and no data is queried.
                    this.Close();
                    return;
                }
                else
                {
                    this.Tag = true;
                    InitializeComponent();
                    // Disabling the form disables every child at once, so a read-only user can see
                    // the form but cannot type, add or send. Full access leaves the form enabled.
                    if (FormAccessMode == "ReadOnly")
                        this.Enabled = false;
                    else
                        return;
                }
            }
            catch (Exception err)
            {
                // Errors are only shown, so the form may stay open in whatever state it reached
                // before the exception.
                Validation.v.MsgBox(err.Message);
                return;
            }
        }
        /// <summary>
        /// Reads the rights for a different code than the constructor checks, stores them in Flag,
        /// and returns true for FullAccess or ReadOnly. It also disables the form for ReadOnly and
        /// returns false with a message for anything else or on an exception.
        /// </summary>
        bool CheckUserRights()
        {
            try
            {
                Flag = ClsGeneral.GetUserRights("259");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else
                {
                    if (Flag == "ReadOnly")
                        this.Enabled = false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Finds the control by the sender's name, searching nested containers, and gives the first
        /// match the current-control colour. A name that is not found changes nothing.
        /// </summary>
        private void cmbType_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        /// <summary>
        /// Counterpart of cmbType_Enter: puts the normal colour back on the first control found
        /// with the sender's name when it loses focus.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Attaches obj_KeyDown to each input named in CtrlNames so Enter moves focus along the
        /// list, and clears TabStop so moving relies on that list. Every listed name must exist on
        /// the form: if one is missing, indexing the empty Find result throws and the empty catch
        /// stops wiring for that name and every later one.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (var ctrlName in CtrlNames)
                {
                    Allctrls = this.Controls.Find(ctrlName, true);

                    // The prefix test takes the first three characters, so each listed name needs
                    // at least three. Buttons and tab pages get no handlers, and an Enter on them
                    // is only simulated through SetFocus.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { }
                    else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { }
                    else if (Allctrls.Length == 1)
                    {
                        // Comparing the full type name matches only that exact class. A subclass
                        // of TextBox would fall through to the empty else and get no handlers.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // Text boxes are also forced to upper case, which the combo and masked
                            // boxes below are not.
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
                            // The date picker and check box get only the key handler and the
                            // cleared TabStop, with no enter or leave hooks.
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((DateTimePicker)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((CheckBox)Allctrls[0]).TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((GARLADOR.Date)Allctrls[0]).KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((GARLADOR.Date)Allctrls[0]).TabStop = false;
                        }
                        else
                        { }
                    }
                    else
                    { }
                }
            }
            catch (Exception ex)
            {
            }
        }

        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
        }

        void obj_KeyDown_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves focus to the control after the one named str by sending it a fake Enter key
        /// through obj_KeyDown. ProcessCmdKey uses this to step focus. Any exception, including an
        /// unknown name, is ignored, and focus stays put.
        /// </summary>
        void SetFocus(String str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);

                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    // Buttons and tab pages pass through obj_KeyDown even though they were never
                    // given the key handler, so they still advance focus.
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
                    // The wrapper controls hand over their inner text box, so obj_KeyDown sees the
                    // wrapper as the Parent and looks up the wrapper's name in CtrlNames.
                    obj_KeyDown(((GARLADOR.Controls.SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter));
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((GARLADOR.Controls.NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter));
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
            }
        }

        /// <summary>
        /// Intercepts keys before the focused control sees them. Tab and Shift+Tab drive the
        /// CtrlNames navigation, Escape closes the form, and PageUp and PageDown scroll the order
        /// grid one row. Any other key goes to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            int PrevIndex = 0;
            // Only the two key-down message codes tested here are handled. Every other message
            // goes straight to the base implementation.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
            {
                // Keys.ToString on a combined value lists the flags, so Shift+Tab shows up as this
                // exact text.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // findPreviouscontrolIndex returns two places before the target,
                            // because SetFocus then moves one place forward. For example, a
                            // focused control at index 3 with a visible control at index 2 gives
                            // 1, and SetFocus on index 1 lands on index 2.
                            PrevIndex = findPreviouscontrolIndex(i);

                            // A result of -1 means the target is index 0. SetFocus cannot be used
                            // here because it would land one place past it, so index 0 is focused
                            // directly.
                            if (PrevIndex == -1)
                            {
                                //If last element found visible then show last means visible element
                                //Now first element is last element
                                setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                            }
                            else if (PrevIndex <= -2)
                                setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            else
                                SetFocus(CtrlNames[PrevIndex]);
                            // Returning true consumes the key, so the default Tab handling never
                            // runs.
                            return true;
                        }
                        i++;
                    }
                    // If the active control is not in CtrlNames, for example the grid or the NDC
                    // box, Shift+Tab is still consumed and focus stays where it is.
                    return true;

                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                   
                    i = 0;

                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null && str.Equals(this.ActiveControl.Name))
                        {
                            // From the last listed control Tab wraps to the first. The index
                            // expression i - (Length - 1) is 0 here.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], this.Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }

                            // SetFocus on the current control simulates Enter on it, which moves
                            // focus to the next visible and enabled control in the list.
                            SetFocus(CtrlNames[i]);
                            return true;
                        }
                        i++;
                    }
                   
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form here, before the CancelButton setting would act on
                    // it.
                    this.Close();

                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp moves the top visible row up by one and stops at 0. For example, with
                    // 10 rows and row 3 at the top, row 2 becomes the top row.
                    if (dgvFinalOrder.Rows.Count > 0)
                    {
                        if (dgvFinalOrder.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = 0;
                        }
                        else if (dgvFinalOrder.FirstDisplayedScrollingRowIndex >= dgvFinalOrder.Rows.Count - 1)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.FirstDisplayedScrollingRowIndex - 1;
                        }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // PageDown moves the top visible row down by one and is capped at the last
                    // row. For example, with 10 rows and row 9 at the top, row 9 stays on top.
                    if (dgvFinalOrder.Rows.Count > 0)
                    {
                        if (dgvFinalOrder.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvFinalOrder.FirstDisplayedScrollingRowIndex >= dgvFinalOrder.Rows.Count - 1)
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.Rows.Count - 1;
                        }
                        else
                        {
                            dgvFinalOrder.FirstDisplayedScrollingRowIndex = dgvFinalOrder.FirstDisplayedScrollingRowIndex + 1;
                        }
                    }
                    return true;
                }
            }
            // Keys not handled above, and messages that are not key-down, go through normal
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backward from currentIndex to the nearest visible and enabled control and returns
        /// its index minus one, so SetFocus, which steps forward once, lands on it. It returns -2
        /// when it runs off the start. Trace: from index 1 with index 0 visible, it returns -1.
        /// From index 2 with index 1 hidden, it recurses to index 1 and returns -1.
        /// </summary>
        int findPreviouscontrolIndex(int currentIndex)
        {
            // At the start of the list, -2 tells ProcessCmdKey to wrap to the last control.
            if (currentIndex == 0)
            { return currentIndex - 2; }
            else
            {
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    //If TabPage found then select its parent while display previous page and element of active page.
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        // A previous entry that is a tab page switches its TabControl back one
                        // page when it can, then keeps searching before that page.
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1;
                        }
                        return findPreviouscontrolIndex(currentIndex - 1);
                    }
                    else
                    {
                        return currentIndex - 2;
                    }
                }
                else //If not visible on screen then check enable setting
                {
                    // A hidden or disabled control is skipped by recursing one place earlier, so a
                    // run of hidden controls near the start ends in the -2 wraparound.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Upper-cases the sender's text and puts the caret at the end, so typing continues after
        /// the changed text. Errors are logged and shown.
        /// </summary>
        void obj_TextChanged(object sender, EventArgs e)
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
            catch (Exception objErr)
            {
                Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", objErr.Message, objErr, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(objErr.Message);
            }
        }

        /// <summary>
        /// Moves focus from CurrentCtrl to the next visible and enabled control in CtrlNames. A
        /// hidden or disabled next control is handled by renaming CurrentCtrl to it, so the outer
        /// loop matches it on the following pass and tries the one after.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            string strCurrent = CurrentCtrl;
            try
            {
                int i = 0;
                int j = 0;
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        // j is the index of the candidate control, one past the current one.
                        j = 0; j = i + 1;

                        // From the last listed control there is no next one, so Enter leaves focus
                        // where it is. Wrapping happens only for Tab in ProcessCmdKey.
                        if (CtrlNames.Length <= j)
                            return;

                        Allctrls = this.Controls.Find(CtrlNames[j], true);

                        if (Allctrls[0].Name.Contains("tb")) //hack to skip panel 
                            continue;

                        // j is advanced before the checks, but Allctrls is not refreshed inside
                        // this loop. Each pass looks only at the control found before the loop.
                        do
                        {
                            j++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // ClsGeneral.setctrlfocus receives both the control being left
                                    // and the one being entered.
                                    ClsGeneral.setctrlfocus(this.Controls.Find(strCurrent, true)[0], Allctrls[0]);
                                    return;
                                }
                                else
                                    continue;
                            }
                            // if label or if next control is disabled then check next control
                            else
                            {
                                // Breaking here lets the outer foreach go on, and its next element
                                // now equals the renamed CurrentCtrl, so the search moves one step
                                // further.
                                CurrentCtrl = Allctrls[0].Name;
                                break;
                            }
                        } while (true);
                    }
                    i++;
                }
            }
            catch (Exception err)
            {
                Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", err.Message, err, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(err.Message);
            }
        }

        /// <summary>
        /// Focuses and selects ctrl. For the two wrapper controls it targets their inner text box,
        /// because that is where typing goes. Any other type gets the plain Focus and Select calls.
        /// </summary>
        void setctrlfocus(Control ctrl)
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
        /// Enter handler for the wired inputs. It resolves the name that CtrlNames uses for the
        /// sender and asks GetFocusOnNextControl to move past it. Keys other than Enter are
        /// ignored.
        /// </summary>
        void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // For an AutoCompleteTextBox sender the parent's name is used here. The checks
                    // below can still move focus a second time.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((Control)(GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }

                    // An inner text box of a wrapper is listed under the wrapper's name, so the
                    // parent name is used for the lookup.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the drug search's result grid (SetCtr) is showing, Enter does not
                        // move focus. Focus moves only once that grid is hidden.
                        if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)      //If datagridview is visible then set cursor inside that controller
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                    }
                    else
                    {
                        // Plain controls are listed under their own names.
                        GetFocusOnNextControl(((Control)sender).Name);
                    }
                }
            }
            catch (Exception objErr)
            {
                Errorlog.WriteError("ProcessRx", "obj_KeyDown", objErr.Message, objErr, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(objErr.Message);
            }
        }

        /// <summary>
        /// Sets the navigation order and wires the key handlers. It must run before ProcessCmdKey
        /// or the Enter handlers use CtrlNames.
        /// </summary>
        void GetFocus()
        {
            try
            {
                // txtNDC and txtItemNO are not in this list, so they get no Enter navigation or
                // upper-casing, and Tab does not move out of them.
                CtrlNames = new string[] { "cmbVendor", "txtDrugName", "txtPkg_Size", "txtPackToOrder", "btnAdd", "btnSendReq", "btnSelectAll", "btnRemove", "btnClose" };
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("GARLADOR.InventoryUpdate", "GetFocus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Fills cmbVendor with vendors whose linked settings row is active and puts a placeholder
        /// at index 0. The validators treat index 0 as no vendor chosen.
        /// </summary>
        public void fillVendor()
        {
            try
            {
                DataTable dt = null;
                dt = new DataTable();
                // The left join with the IsActive filter keeps only vendors that have a matching
                // settings row marked active. Vendors with no settings row are dropped.
                dt = DB.GetData("select v.Recordid,isnull(v.VendorName,'') as 'VendorName' from rx_vendor v left join sup_setting s on s.VendorAccountNumber=v.VendorAccNo where isnull(s.IsActive,0)=1");
                if (dt != null)
                {
                    // The placeholder row gets RecordID 0 and the text Select, and AcceptChanges
                    // marks it unchanged, so the table holds no pending inserts.
                    var dr = dt.NewRow();
                    dt.Rows.InsertAt(dr, 0);
                    dt.Rows[0]["RecordID"] = "0";
                    dt.Rows[0]["VendorName"] = "Select";
                    dt.AcceptChanges();
                    this.cmbVendor.DataSource = dt;
                    this.cmbVendor.DisplayMember = "VendorName";
                    this.cmbVendor.ValueMember = "RecordID";
                    // Selecting index 0 starts the form with no real vendor chosen.
                    cmbVendor.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "fillVendor", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Order matters: the vendor list must exist before focus goes to it, and GetFocus wires
        /// navigation before the user types. The pending order grid is loaded last, without a
        /// no-record message.
        /// </summary>
        private void Supplier_Load(object sender, EventArgs e)
        {
            try
            {
                fillVendor();
                GetFocus();
                cmbVendor.Focus();
                cmbVendor.SelectAll();
                // Sets the search control's type at load time, replacing the value set in
                // InitializeComponent.
                txtDrugName.CtrlType = "Drug";
                // Widens the inner text box to the full width of the search control.
                txtDrugName.TextBox1.Width = txtDrugName.Width;
                GetAllPOData(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "Supplier_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Reloads every unsubmitted order row, whatever its vendor, into dgvFinalOrder and moves
        /// focus to the drug search. showMsg decides whether an empty result is announced. Add,
        /// Remove and a successful send all call this to refresh the grid.
        /// </summary>
        private void GetAllPOData(bool showMsg)
        {
            try
            {
                // row_number ordered by recordid descending gives SNo 1 to the newest row. Null
                // item number, package size and quantity come back as an empty string or 0.
                string strquery = "select row_number() over (order by recordid desc) as 'SNo',OrderNo,Recordid, DrugID,DrugName,NDC,UPC,isnull(ItemNo,'') as 'ItemNo',isnull(PkgSize,'0') 'PkgSize',isnull(OrderedQty,'0') as 'OrdQty' from Sup_POOrderList where isnull(IsSubmitted,0)=0";
                DataTable dt = new DataTable();
                dt = DB.GetData(strquery);

                // dgvWidth runs only when rows came back. An empty result unbinds the grid, so no
                // column setup is needed.
                if (dt.Rows.Count > 0)
                {
                    dgvFinalOrder.DataSource = dt;
                    dgvWidth();
                    txtDrugName.Focus();
                    txtDrugName.TextBox1.SelectAll();
                }
                else
                {
                    dgvFinalOrder.DataSource = null;
                    if (showMsg)
                        Validation.v.MsgBox("No Record found...");
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.SelectAll();
                }

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "CreateFinalOrderTable", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Sets column layout and editability. The query returns no Select column, so the Select
        /// lookups below need the grid to have one after ClsGeneral.DgvSetting runs. Otherwise the
        /// lookup throws and the catch shows the error.
        /// </summary>
        private void dgvWidth()
        {
            try
            {
                ClsGeneral.DgvSetting(dgvFinalOrder, true, "PkgSize,OrdQty", "Select,SNo");

                this.dgvFinalOrder.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
                dgvFinalOrder.DefaultCellStyle.Font = new Font(dgvFinalOrder.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);

                // The identifiers stay in the grid but hidden. btnRemove and btnSendReq read
                // Recordid from these rows.
                dgvFinalOrder.Columns["Recordid"].Visible = false;
                dgvFinalOrder.Columns["DrugID"].Visible = false;
                dgvFinalOrder.Columns["OrderNo"].Visible = false;
                dgvFinalOrder.Columns["UPC"].Visible = false;
                dgvFinalOrder.Columns["Select"].Width = 45;
                dgvFinalOrder.Columns["Select"].HeaderText = "";
                dgvFinalOrder.Columns["SNo"].Width = 45;
                dgvFinalOrder.Columns["SNo"].HeaderText = "";
                dgvFinalOrder.Columns["DrugName"].Width = 458;
                dgvFinalOrder.Columns["NDC"].Width = 150;
                dgvFinalOrder.Columns["ItemNo"].Width = 150;
                dgvFinalOrder.Columns["PkgSize"].Width = 120;
                dgvFinalOrder.Columns["OrdQty"].Width = 120;
                dgvFinalOrder.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                // Only the check box, NDC, item number and quantity can be edited in the grid.
                // Name, package size and SNo are locked.
                dgvFinalOrder.ReadOnly = false;
                dgvFinalOrder.Columns["DrugName"].ReadOnly = true;
                dgvFinalOrder.Columns["PkgSize"].ReadOnly = true;
                dgvFinalOrder.Columns["SNo"].ReadOnly = true;
                dgvFinalOrder.Columns["Select"].ReadOnly = false;
                dgvFinalOrder.Columns["NDC"].ReadOnly = false;
                dgvFinalOrder.Columns["ItemNo"].ReadOnly = false;
                dgvFinalOrder.Columns["OrdQty"].ReadOnly = false;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "dgvWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Clears the entry fields after an add. Setting Tag to 0 makes txtDrugName_Leave skip the
        /// drug lookup until a new drug is chosen.
        /// </summary>
        private void AddMode()
        {
            txtDrugName.Tag = 0;
            txtDrugName.TextBox1.Text = "";
            txtPkg_Size.Text = "";
            txtPackToOrder.Text = "";
            txtNDC.Text = "";
            txtItemNO.Text = "";
        }

        /// <summary>
        /// Checks the entry fields in a fixed order: vendor, drug text, NDC, numeric quantity, item
        /// number. It stops at the first failure, focuses that field and returns false. Package
        /// size is not checked.
        /// </summary>
        private bool ValidateFormData()
        {
            // Index 0 is the Select placeholder added by fillVendor.
            if (cmbVendor.SelectedIndex == 0)
            {
                Validation.v.MsgBox("Invalid Vendor...");
                cmbVendor.Focus();
                cmbVendor.Select();
                return false;
            }
            else if (txtDrugName.TextBox1.Text == "")
            {
                Validation.v.MsgBox("Invalid Drug...");
                txtDrugName.TextBox1.Focus();
                txtDrugName.TextBox1.Select();
                return false;
            }
            else if (txtNDC.Text == "")
            {
                Validation.v.MsgBox("Invalid NDC...");
                txtNDC.Focus();
                txtNDC.Select();
                return false;
            }
            else if (!ClsGeneral.IsNumeric(txtPackToOrder.Text.Trim()))
            {
                Validation.v.MsgBox("Invalid order Qty...");
                txtPackToOrder.Focus();
                txtPackToOrder.Select();
                return false;
            }
            else if (txtItemNO.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Vendor Item no...");
                txtItemNO.Focus();
                txtItemNO.Select();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inserts one pending order row built from the entry fields and reloads the grid. OrderNo
        /// and UPC are stored empty, and the submitted, invoiced and OTC flags start at 0.
        /// </summary>
        private void AddToPOList()
        {
            try
            {
                // Single quotes are doubled for the SQL literal, and hyphens are removed from
                // every field except the vendor and user ids. For example, an NDC typed as
                // 12345-6789-01 is stored as 12345678901.
                string query = "insert into sup_poorderlist(VendorID,DrugID,OrderNo,ItemNo,NDC,UPC, DrugName,PkgSize,OrderedQty,IsSubmitted, IsInvoiced,IsOTC,CreatedBy,CreatedDate,ModifiedDate) values('" + cmbVendor.SelectedValue.ToString().Replace("'", "''").Trim() + "','" + txtDrugName.Tag.ToString().Replace("-", "").Replace("'", "''").Trim() + "','','" + txtItemNO.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + txtNDC.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "','','" + txtDrugName.TextBox1.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + txtPkg_Size.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "','" + txtPackToOrder.Text.ToString().Replace("-", "").Replace("'", "''").Trim() + "','0','0','0','" + GlobalData.GlobalVariables.UserRID.Replace("'", "''").Trim() + "',getdate(),getdate())";
                // GetData is used to run the insert, and its result is not read.
                DB.GetData(query);
                GetAllPOData(false);
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "AddPO", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// The fields are cleared and focus returns to the drug search only after validation
        /// passes, so a failed check keeps the typed values.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateFormData())
                {
                    AddToPOList();
                    AddMode();
                    txtDrugName.TextBox1.Focus();
                    txtDrugName.TextBox1.Select();
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "btnAdd_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Toggles a row's Select check box when either the SNo or the Select cell is clicked.
        /// Header clicks give index -1 and are ignored.
        /// </summary>
        private void dgvFinalOrder_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvFinalOrder.Columns[e.ColumnIndex].Name.ToLower().Trim() == "SNo".ToLower().Trim() ||
                        dgvFinalOrder.Columns[e.ColumnIndex].Name.ToLower().Trim() == "Select".ToLower().Trim())
                    {
                        // Convert.ToBoolean turns a null cell into false, so the first click on an
                        // untouched row sets it to true.
                        dgvFinalOrder.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvFinalOrder.Rows[e.RowIndex].Cells["Select"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "dgvFinalOrder_CellClick", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Checks every row and gives its SNo and check-box cells the selected colour.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvFinalOrder.Rows)
                {
                    dgvFinalOrder.Rows[row.Index].Cells["Select"].Value = true;
                    dgvFinalOrder.Rows[row.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                    dgvFinalOrder.Rows[row.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Deletes each checked order row from the database one statement at a time and then
        /// reloads the grid. With nothing checked it only shows a message.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            try
            {
                string chkDetail = "";
                chkDetail = ClsGeneral.GetCheckedDetail(dgvFinalOrder, "Select", "Recordid");
                if (chkDetail.Trim() == "")
                {
                    Validation.v.MsgBox("No Record Selected..");
                    return;
                }

                // The checked ids come back as one comma-separated string. Empty pieces, such as
                // one left by a trailing comma, are skipped below.
                string[] chkPORID = chkDetail.Split(',');
                foreach (string row in chkPORID)
                {
                    if (row == "")
                    {
                        continue;
                    }
                    DB.GetData("delete from Sup_POOrderList where Recordid='" + row.Trim().Replace("'", "''") + "'");
                }
                GetAllPOData(false);

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Supplier", "btnRemove_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            // The lookup runs only when a real drug id is in Tag and the name box has text.
            // Leaving an empty or reset search only sets the quantity to 1.
            if (txtDrugName.Tag.ToString().Trim() != "" && txtDrugName.Tag.ToString().Trim() != "0" && txtDrugName.TextBox1.Text.ToString().Trim() != "")
            {
                // The vendor must be chosen first, because the vendor name decides which
                // item-number column is read.
                if (cmbVendor.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Invalid Vendor...");
                    cmbVendor.Focus();
                    cmbVendor.Select();
                    return;
                }
                // The vendor is matched by a lowercase substring of its display name. Each of the
                // three branches reads a different item-number column. A vendor matching none of
                // them leaves package size, NDC and item number as they were.
                if(cmbVendor.Text.ToLower().Contains("mckesson"))
                {
                    // replace removes a .00 ending, so a package size of 100.00 shows as 100. The
                    // formatted NDC has its hyphens removed below to match the stored format.
                    DataTable dtDrugdetail = DB.GetData("select replace(isnull(Pkg_Size,''),'.00','') as 'Pkg',dbo.FormatNDC(ndc_productid) as 'NDC', isnull(rx_master.TransmitCode,'') as 'Unit',isnull(Drug_AWP,'0.00') as 'AWP',isnull(McKessonItemNo,'') as 'ItemNo'  from rx_drug left join rx_master on rx_master.recordid=rx_drug.Unit_Of_Measure where rx_drug.recordid='" + txtDrugName.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dtDrugdetail.Rows.Count > 0)
                    {
                        txtPkg_Size.Text = dtDrugdetail.Rows[0]["Pkg"].ToString().Trim();
                        txtNDC.Text = dtDrugdetail.Rows[0]["NDC"].ToString().Replace("-", "").Trim();

                        txtItemNO.Text = dtDrugdetail.Rows[0]["ItemNo"].ToString().Replace("-","").Trim();
                    }
                    else
                    {
                        // With no drug row found, package size is set to 0 and NDC and item number
                        // are cleared.
                        txtPkg_Size.Text = "0";
                        txtNDC.Text = "";
                        txtItemNO.Text = "";
                    }
                }
                else if (cmbVendor.Text.ToLower().Contains("cardinal"))
                {
                    DataTable dtDrugdetail = DB.GetData("select replace(isnull(Pkg_Size,''),'.00','') as 'Pkg',dbo.FormatNDC(ndc_productid) as 'NDC', isnull(rx_master.TransmitCode,'') as 'Unit',isnull(Drug_AWP,'0.00') as 'AWP',isnull(cardinalitemno,'') as 'ItemNo'  from rx_drug left join rx_master on rx_master.recordid=rx_drug.Unit_Of_Measure where rx_drug.recordid='" + txtDrugName.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dtDrugdetail.Rows.Count > 0)
                    {
                        txtPkg_Size.Text = dtDrugdetail.Rows[0]["Pkg"].ToString().Trim();
                        txtNDC.Text = dtDrugdetail.Rows[0]["NDC"].ToString().Replace("-", "").Trim();

                        txtItemNO.Text = dtDrugdetail.Rows[0]["ItemNo"].ToString().Replace("-", "").Trim();
                    }
                    else
                    {
                        txtPkg_Size.Text = "0";
                        txtNDC.Text = "";
                        txtItemNO.Text = "";
                    }
                }
                else if (cmbVendor.Text.ToLower().Contains("smith"))
                {
                    DataTable dtDrugdetail = DB.GetData("select replace(isnull(Pkg_Size,''),'.00','') as 'Pkg',dbo.FormatNDC(ndc_productid) as 'NDC', isnull(rx_master.TransmitCode,'') as 'Unit',isnull(Drug_AWP,'0.00') as 'AWP',isnull(smithdrugitemno,'') as 'ItemNo'  from rx_drug left join rx_master on rx_master.recordid=rx_drug.Unit_Of_Measure where rx_drug.recordid='" + txtDrugName.Tag.ToString().Trim().Replace("'", "''") + "'");
                    if (dtDrugdetail.Rows.Count > 0)
                    {
                        txtPkg_Size.Text = dtDrugdetail.Rows[0]["Pkg"].ToString().Trim();
                        txtNDC.Text = dtDrugdetail.Rows[0]["NDC"].ToString().Replace("-", "").Trim();

                        txtItemNO.Text = dtDrugdetail.Rows[0]["ItemNo"].ToString().Replace("-", "").Trim();
                    }
                    else
                    {
                        txtPkg_Size.Text = "0";
                        txtNDC.Text = "";
                        txtItemNO.Text = "";
                    }
                }
            }
            // The quantity defaults to 1 on every leave of the drug search, overwriting any
            // quantity typed before.
            txtPackToOrder.Text = "1";
        }

        /// <summary>
        /// Gate for sending: the grid must have rows, a real vendor must be chosen, and its
        /// settings row must have a URL, login, password and sending directory. Only the first
        /// settings row is checked. The FTP path relies on these same fields.
        /// </summary>
        private bool CheckManadatory(DataTable dtSetting)
        {
            try
            {
                // Any grid row, checked or not, passes this test. The checked-row test comes later
                // in btnSendReq_Click.
                if (!(dgvFinalOrder.Rows.Count > 0))
                {
                    Validation.v.MsgBox("Select Drug for order.");
                    return false;
                }

                if (cmbVendor.SelectedIndex == 0)
                {
                    Validation.v.MsgBox("Select vendor to sent order.");
                    return false;
                }

                // No settings row comes back when the placeholder vendor is selected, but the
                // vendor check above stops that case first.
                if (!(dtSetting.Rows.Count > 0))
                {
                    Validation.v.MsgBox("Invalid Vendor Account Setting.");
                    return false;
                }

                if (dtSetting.Rows[0]["VendorSFTPUrl"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Vendor SFTP URL.");
                    return false;
                }
                if (dtSetting.Rows[0]["VendorSFTPLogin"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Vendor SFTP Login.");
                    return false;
                }
                if (dtSetting.Rows[0]["VendorSFTPPassword"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Vendor SFTP Password.");
                    return false;
                }

                if (dtSetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim() == "")
                {
                    Validation.v.MsgBox("Invalid Vendor SFTP Uploading Directory.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("WholsellerInvoiceImport", "Supplier_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Sends the checked order rows as one order. It validates the settings, builds the order
        /// content, clears and refills the local folder, records the request, uploads it by SFTP or
        /// FTP according to issftp, and on success marks the request and the rows submitted. The
        /// finally block restores the cursor and focuses Cancel on every path, including the early
        /// returns.
        /// </summary>
        private void btnSendReq_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Loads the settings of the vendor selected at send time. That vendor, not the one
                // stored on each row, decides the destination.
                DataTable dtSetting = DB.GetData("select sup_setting.* from sup_setting left join rx_vendor on rx_vendor.VendorAccNo=sup_setting.VendorAccountNumber where rx_vendor.recordid='" + cmbVendor.SelectedValue.ToString().Trim().Replace("'", "''") + "'");
                if (!CheckManadatory(dtSetting))
                    return;

                string chkDetail = "";
                
                // chkDetail is filled with every checked row's id as soon as one checked row has a
                // non-blank item number and a numeric quantity. Rows failing those checks are
                // still included if any other checked row passes.
                foreach (DataGridViewRow row in dgvFinalOrder.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                    {
                        if (row.Cells["ItemNo"].Value.ToString().Trim() != "")
                        {
                            if (ClsGeneral.IsNumeric(row.Cells["OrdQty"].Value.ToString().Trim()))
                            {
                                chkDetail = ClsGeneral.GetCheckedDetail(dgvFinalOrder, "Select", "Recordid");
                            }
                        }
                    }
                }

                // An empty string here means no checked row passed the item-number and quantity
                // checks.
                if (chkDetail == "")
                {
                    Validation.v.MsgBox("No Record Selected.");
                    return;
                }

                // chkDetail goes into an IN filter on the bound DataTable, so it must be a
                // comma-separated list that the filter syntax accepts.
                DataRow[] foundRows = ((DataTable)dgvFinalOrder.DataSource).Select("Recordid in (" + chkDetail + ")");
                DataTable dtSelectedOrders = foundRows.CopyToDataTable();

                if (dtSelectedOrders.Rows.Count > 0)
                {
                    GARLADOR.Mackenson.Process _mackensonXML;
                    string createXML = "";

                    
                    // The order number is the first nine characters of the generated integer id,
                    // and the same value is written to the request row and to every order row
                    // sent.
                    string OrderNo = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 9);

                    // The purchase-order generator takes the connection string decoded by
                    // ClsGeneral.DecodePassword.
                    _mackensonXML = new GARLADOR.Mackenson.Process(ClsGeneral.DecodePassword(ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));

                    createXML = _mackensonXML.GeneratePurchaseOrderRequest(dtSelectedOrders, OrderNo, dtSetting);
                    // An empty result from the generator ends the send with no message and no
                    // database change.
                    if (!(createXML == ""))
                    {

                        string filepath = @"C:\VendorPO\";

                        try
                        {
                            // A failure to create the folder is ignored here, and the later file
                            // write then throws into the outer catch.
                            if (!System.IO.Directory.Exists(filepath))
                            {
                                System.IO.Directory.CreateDirectory(filepath);
                            }
                        }
                        catch { }
                        //For deleting before generating file
                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(filepath);

                        // Every file already in the folder is deleted first, so only the new order
                        // file remains. A file that cannot be deleted is left in place.
                        foreach (System.IO.FileInfo file in di.GetFiles())
                        {
                            try { file.Delete(); }
                            catch { }
                        }

                        // The name joins a fixed prefix, the customer account number, six
                        // characters of a unique id, and CurrentDate formatted as yyyyMMdd_HHmmss,
                        // ending in .850.
                        string FileName = "BelmeRix.PO850_" + dtSetting.Rows[0]["CustomerAccountNumber"].ToString().Trim() + "." + ClsGeneral.GenerateUniqueStringId().Substring(0, 6) + "." + GlobalData.GlobalVariables.CurrentDate.ToString("yyyyMMdd") + "_" + GlobalData.GlobalVariables.CurrentDate.ToString("HHmmss") + ".850";
                        File.WriteAllText(filepath + "\\" + FileName, createXML);

                        // Stores the full generated content with IsSubmitted 0 before any upload.
                        // The trailing scope_identity select returns the new request's id in the
                        // first cell.
                        string query = "Insert Into Sup_PORequest(VendorId,OrderNo,MsgType,POFileName,Request,Response,IsSubmitted,IsInvoiced,CreatedDate,CreatedBy) values('" + cmbVendor.SelectedValue.ToString().Trim().Replace("'", "''") + "','" + OrderNo.Replace("'", "''") + "','PO850','" + FileName.Trim().Replace("'", "''") + "','" + createXML.Replace("'", "''") + "','',0,0,getdate(),'" + GlobalData.GlobalVariables.UserRID.Replace("'", "''") + "'); select scope_identity()";
                        DataTable dtPOrequests = DB.GetData(query);

                        if (dtPOrequests.Rows.Count > 0)
                        {
                            // issftp 1 uploads through the external SFTP client and 0 through
                            // FtpWebRequest. Any other value uploads nothing and shows no message,
                            // leaving the request row unsubmitted.
                            if (dtSetting.Rows[0]["issftp"].ToString().Trim() == "1")
                            {
                                if (UploadPOFileToSftpServer(filepath + "\\" + FileName, FileName, dtSetting))
                                {
                                    // The submitted flags are set only after the upload reports
                                    // success, so a failed upload leaves the rows pending in the
                                    // grid for another try.
                                    DB.GetData("update Sup_PORequest set IsSubmitted=1 where RecordId='" + dtPOrequests.Rows[0][0].ToString().Trim().Replace("'", "''") + "'");
                                    foreach (DataRow dr in dtSelectedOrders.Rows)
                                    {
                                        // Each sent row gets the shared order number and the
                                        // vendor selected at send time.
                                        DB.GetData("update Sup_POOrderList set IsSubmitted=1, OrderNo='" + OrderNo.Replace("'", "''") + "' ,VendorID='" + cmbVendor.SelectedValue.ToString().Trim().Replace("'", "''") + "' where Recordid='" + dr["Recordid"].ToString().Trim().Replace("'", "''") + "'");
                                    }
                                    Validation.v.MsgBox("PO order - " + OrderNo.Trim() + " uploaded successfully to " + cmbVendor.Text.ToString().Trim() + ".");
                                    GetAllPOData(false);
                                }
                                else
                                {
                                    // On failure the request row stays with IsSubmitted 0 and the
                                    // order rows stay pending.
                                    Validation.v.MsgBox("PO order " + OrderNo.Trim() + " not uploaded to " + cmbVendor.Text.ToString().Trim() + ".");
                                }
                            }
                            else if (dtSetting.Rows[0]["issftp"].ToString().Trim() == "0")
                            {
                                // The true argument picks the Rx sending directory from the
                                // settings.
                                if (UploadPOFileToFtpServer(filepath + "\\" + FileName, dtSetting, true))
                                {
                                    DB.GetData("update Sup_PORequest set IsSubmitted=1 where RecordId='" + dtPOrequests.Rows[0][0].ToString().Trim().Replace("'", "''") + "'");
                                    foreach (DataRow dr in dtSelectedOrders.Rows)
                                    {
                                        DB.GetData("update Sup_POOrderList set IsSubmitted=1, OrderNo='" + OrderNo.Replace("'", "''") + "' ,VendorID='" + cmbVendor.SelectedValue.ToString().Trim().Replace("'", "''") + "' where Recordid='" + dr["Recordid"].ToString().Trim().Replace("'", "''") + "'");
                                    }
                                    Validation.v.MsgBox("PO order - " + OrderNo.Trim() + " uploaded successfully to " + cmbVendor.Text.ToString().Trim() + ".");
                                    GetAllPOData(false);
                                }
                                else
                                {
                                    Validation.v.MsgBox("PO order " + OrderNo.Trim() + " not uploaded to " + cmbVendor.Text.ToString().Trim() + ".");
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("Supplier", "btnSendReq_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Runs after every outcome, including the validation returns, so the wait cursor
                // never stays on.
                this.Cursor = Cursors.Arrow;
                btnClose.Focus();
                btnClose.Select();
            }
        }

        /// <summary>
        /// Uploads one file by scripting the command-line SFTP client through redirected standard
        /// input. It returns true only when the client exits with code 0. A missing client folder
        /// or an empty setting returns false, and only the missing folder shows a message.
        /// </summary>
        private bool UploadPOFileToSftpServer(string FilePath, string POOrderFile, DataTable dtsetting)
        {
            try
            {
                // The configured folder is used when it exists. Otherwise a fixed install folder
                // is tried before giving up.
                string PDMPWinScpPath = ConfigurationSettings.AppSettings["PDMPWinSCPPath"].ToString();
                if (!Directory.Exists(PDMPWinScpPath))
                {
                    PDMPWinScpPath = @"C:\BelmeRix\winscp554";
                }
                if (!Directory.Exists(PDMPWinScpPath))
                {
                    Validation.v.MsgBox("WinSCP does not exist at " + PDMPWinScpPath + "\r\nPlease download at http://winscp.net/eng/download.php");
                    System.Diagnostics.Process.Start("http://winscp.net/eng/download.php");
                    return false;
                }

                // These repeat the CheckManadatory checks and return false without a message when
                // the upload is called with empty settings.
                if (dtsetting.Rows[0]["VendorSFTPUrl"].ToString().Trim() == "")
                    return false;

                if (dtsetting.Rows[0]["VendorSFTPLogin"].ToString().Trim() == "")
                    return false;

                if (dtsetting.Rows[0]["VendorSFTPPassword"].ToString().Trim() == "")
                    return false;

                if (dtsetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim() == "")
                    return false;

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = PDMPWinScpPath + "\\" + "winscp.com";
                // The PO file name is passed as the client's log name.
                p.StartInfo.Arguments = "/log=" + POOrderFile;
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.RedirectStandardInput = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.Start();

                // Batch mode and confirm off keep the client from stopping for prompts, which
                // nobody could answer because the window is hidden.
                p.StandardInput.WriteLine("option batch on");
                p.StandardInput.WriteLine("option confirm off");
                // Login and password are URL-escaped so characters such as @ or : in them do not
                // break the session address. The port is fixed at 22.
                p.StandardInput.WriteLine("open sftp://" + Uri.EscapeDataString(dtsetting.Rows[0]["VendorSFTPLogin"].ToString().Trim()) + ":" + Uri.EscapeDataString(dtsetting.Rows[0]["VendorSFTPPassword"].ToString().Trim()) + "@" + dtsetting.Rows[0]["VendorSFTPUrl"].ToString().Trim() + ":22");
                p.StandardInput.WriteLine("cd " + dtsetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim());
                p.StandardInput.WriteLine("put " + FilePath.Trim());
                // Closing standard input ends the command stream, so the client finishes after the
                // put.
                p.StandardInput.Close();

                // Output is read to the end before waiting for exit, so a full output pipe cannot
                // block the child while this thread waits.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();

                string exitCode = p.ExitCode.ToString().Trim();
                if (exitCode == "0")
                {
                    return true;
                }
                else
                {
                    Validation.v.MsgBox(output + "\r\n " + exitCode);
                    return false;
                }

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                Errorlog.WriteError("Supplier", "UploadSFTPOrderFile", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Uploads the file with FtpWebRequest to the host and directory from the settings. It
        /// returns true when GetResponse completes and false after logging and showing any
        /// exception. The status text is not checked.
        /// </summary>
        private bool UploadPOFileToFtpServer(string POFilePath, DataTable dtsetting, bool IsRX)
        {
            try
            {
                string ftpUrl = dtsetting.Rows[0]["VendorSFTPUrl"].ToString().Trim();
                string ftpLogin = dtsetting.Rows[0]["VendorSFTPLogin"].ToString().Trim();
                string ftpPassword = dtsetting.Rows[0]["VendorSFTPPassword"].ToString().Trim();
                string ftpSendingDir = "";
                // IsRX picks the Rx sending directory when true and the POS directory when false.
                // The only call in this form passes true.
                if (IsRX)
                {
                    ftpSendingDir = dtsetting.Rows[0]["VendorSFTPSendingDir"].ToString().Trim();
                }
                else
                {
                    ftpSendingDir = dtsetting.Rows[0]["VendorPOSSendDir"].ToString().Trim();
                }
                var ftpRequest = (FtpWebRequest)WebRequest.Create("ftp://" + ftpUrl + "/" + ftpSendingDir.TrimEnd('/') + "/" + Path.GetFileName(POFilePath));
                ftpRequest.Method = WebRequestMethods.Ftp.UploadFile;
                ftpRequest.Proxy = null;
                // A timeout of -1 lets the request wait without limit.
                ftpRequest.Timeout = -1;
                ftpRequest.Credentials = new NetworkCredential(ftpLogin, ftpPassword);

                // The file is read as text and re-encoded as UTF-8, and ContentLength is set to
                // that byte count.
                var fileReader = new StreamReader(POFilePath);
                var fileContents = Encoding.UTF8.GetBytes(fileReader.ReadToEnd());
                fileReader.Close();
                ftpRequest.ContentLength = fileContents.Length;
                var requestStream = ftpRequest.GetRequestStream();
                requestStream.Write(fileContents, 0, fileContents.Length);
                requestStream.Close();

                var response = (FtpWebResponse)ftpRequest.GetResponse();
                string resp = response.StatusDescription;
                response.Close();
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Supplier", "UploadPOFileToFtpServer", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Keyboard focus on a button reuses the mouse-hover styling, so tabbing and hovering look
        /// the same.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }

        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((System.Windows.Forms.Button)sender);
        }

        /// <summary>
        /// On leave the button's look is reset through EnabledButton, passing its current Enabled
        /// state.
        /// </summary>
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (System.Windows.Forms.Button)sender }, ((System.Windows.Forms.Button)sender).Enabled);
        }

        /// <summary>
        /// Unchecks every row and restores the empty SNo colour. It is the reverse of
        /// btnSelectAll_Click.
        /// </summary>
        private void btnUnselect_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dgvFinalOrder.Rows)
                {
                    dgvFinalOrder.Rows[row.Index].Cells["Select"].Value = false;
                    dgvFinalOrder.Rows[row.Index].Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    dgvFinalOrder.Rows[row.Index].Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Applies ClsGeneral's sorting setup on header clicks. Any error from it is ignored.
        /// </summary>
        private void dgvFinalOrder_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                ClsGeneral.DgvSortingSetting(dgvFinalOrder);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Releases the designer component container, if one exists, before the base form disposal.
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
        /// Builds the controls and attaches every event handler. DGVsearchDrug starts hidden over
        /// dgvFinalOrder and is given to txtDrugName as SetCtr, which is the grid obj_KeyDown
        /// checks before moving focus. btnClose is set as the CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DGVsearchDrug = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvFinalOrder = new System.Windows.Forms.DataGridView();
            this.btnUnselect = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSendReq = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPkg_Size = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPackToOrder = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtItemNO = new System.Windows.Forms.TextBox();
            this.cmbVendor = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtNDC = new System.Windows.Forms.TextBox();
            this.txtDrugName = new GARLADOR.Controls.SearchCombo();
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinalOrder)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGVsearchDrug
            // 
            this.DGVsearchDrug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGVsearchDrug.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGVsearchDrug.Location = new System.Drawing.Point(0, 0);
            this.DGVsearchDrug.Name = "DGVsearchDrug";
            this.DGVsearchDrug.Size = new System.Drawing.Size(1420, 286);
            this.DGVsearchDrug.TabIndex = 564271;
            this.DGVsearchDrug.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.DGVsearchDrug);
            this.panel2.Controls.Add(this.dgvFinalOrder);
            this.panel2.Location = new System.Drawing.Point(4, 68);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1420, 696);
            this.panel2.TabIndex = 40;
            // 
            // dgvFinalOrder
            // 
            this.dgvFinalOrder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFinalOrder.Location = new System.Drawing.Point(0, 0);
            this.dgvFinalOrder.Name = "dgvFinalOrder";
            this.dgvFinalOrder.Size = new System.Drawing.Size(1420, 696);
            this.dgvFinalOrder.TabIndex = 564264;
            this.dgvFinalOrder.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFinalOrder_CellClick);
            this.dgvFinalOrder.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvFinalOrder_ColumnHeaderMouseClick);
            // 
            // btnUnselect
            // 
            this.btnUnselect.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUnselect.Location = new System.Drawing.Point(956, 34);
            this.btnUnselect.Name = "btnUnselect";
            this.btnUnselect.Size = new System.Drawing.Size(115, 27);
            this.btnUnselect.TabIndex = 564275;
            this.btnUnselect.TabStop = false;
            this.btnUnselect.Text = "Unselect &All";
            this.btnUnselect.UseVisualStyleBackColor = true;
            this.btnUnselect.Click += new System.EventHandler(this.btnUnselect_Click);
            this.btnUnselect.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnUnselect.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnUnselect.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnUnselect.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new System.Drawing.Point(842, 33);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(109, 27);
            this.btnSelectAll.TabIndex = 564274;
            this.btnSelectAll.TabStop = false;
            this.btnSelectAll.Text = "Select &All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectAll.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSelectAll.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSelectAll.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSelectAll.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.Location = new System.Drawing.Point(1191, 34);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(109, 27);
            this.btnRemove.TabIndex = 564273;
            this.btnRemove.TabStop = false;
            this.btnRemove.Text = "&Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnRemove.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnRemove.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnRemove.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(1304, 34);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 27);
            this.btnClose.TabIndex = 564272;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "Can&cel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnClose.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnClose.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnClose.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // btnSendReq
            // 
            this.btnSendReq.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendReq.Location = new System.Drawing.Point(1077, 34);
            this.btnSendReq.Name = "btnSendReq";
            this.btnSendReq.Size = new System.Drawing.Size(109, 27);
            this.btnSendReq.TabIndex = 564271;
            this.btnSendReq.TabStop = false;
            this.btnSendReq.Text = "&Send Order";
            this.btnSendReq.UseVisualStyleBackColor = true;
            this.btnSendReq.Click += new System.EventHandler(this.btnSendReq_Click);
            this.btnSendReq.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnSendReq.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnSendReq.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnSendReq.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(255, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Vendor :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(143, 18);
            this.label2.TabIndex = 39;
            this.label2.Text = "Send PO to Vendor";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(591, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 564257;
            this.label4.Text = "Drug /NDC :";
            // 
            // txtPkg_Size
            // 
            this.txtPkg_Size.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPkg_Size.Location = new System.Drawing.Point(1356, 8);
            this.txtPkg_Size.MaxLength = 50;
            this.txtPkg_Size.Name = "txtPkg_Size";
            this.txtPkg_Size.Size = new System.Drawing.Size(57, 20);
            this.txtPkg_Size.TabIndex = 564259;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(1294, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 564260;
            this.label5.Text = "Pkg Size :";
            // 
            // txtPackToOrder
            // 
            this.txtPackToOrder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPackToOrder.Location = new System.Drawing.Point(554, 35);
            this.txtPackToOrder.MaxLength = 50;
            this.txtPackToOrder.Name = "txtPackToOrder";
            this.txtPackToOrder.Size = new System.Drawing.Size(143, 20);
            this.txtPackToOrder.TabIndex = 564261;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(490, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 564262;
            this.label6.Text = "Order Qty :";
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Location = new System.Drawing.Point(721, 33);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(115, 27);
            this.btnAdd.TabIndex = 564270;
            this.btnAdd.TabStop = false;
            this.btnAdd.Text = "&Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Enter += new System.EventHandler(this.btnGenReport_Enter);
            this.btnAdd.Leave += new System.EventHandler(this.btnGenReport_Leave);
            this.btnAdd.MouseEnter += new System.EventHandler(this.btnGenReport_MouseEnter);
            this.btnAdd.MouseLeave += new System.EventHandler(this.btnGenReport_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUnselect);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.btnRemove);
            this.panel1.Controls.Add(this.btnSelectAll);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.txtItemNO);
            this.panel1.Controls.Add(this.btnSendReq);
            this.panel1.Controls.Add(this.cmbVendor);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtNDC);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtPackToOrder);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtPkg_Size);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtDrugName);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(4, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1420, 64);
            this.panel1.TabIndex = 39;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(1131, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 13);
            this.label9.TabIndex = 564279;
            this.label9.Text = "Item No : ";
            // 
            // txtItemNO
            // 
            this.txtItemNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemNO.Location = new System.Drawing.Point(1189, 7);
            this.txtItemNO.MaxLength = 50;
            this.txtItemNO.Name = "txtItemNO";
            this.txtItemNO.Size = new System.Drawing.Size(100, 20);
            this.txtItemNO.TabIndex = 564278;
            // 
            // cmbVendor
            // 
            this.cmbVendor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVendor.DropDownWidth = 200;
            this.cmbVendor.FormattingEnabled = true;
            this.cmbVendor.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.cmbVendor.Location = new System.Drawing.Point(309, 7);
            this.cmbVendor.Name = "cmbVendor";
            this.cmbVendor.Size = new System.Drawing.Size(276, 21);
            this.cmbVendor.TabIndex = 564277;
            this.cmbVendor.Enter += new System.EventHandler(this.cmbType_Enter);
            this.cmbVendor.Leave += new System.EventHandler(this.cmbType_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(970, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 13);
            this.label8.TabIndex = 564272;
            this.label8.Text = "NDC :";
            // 
            // txtNDC
            // 
            this.txtNDC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNDC.Location = new System.Drawing.Point(1014, 7);
            this.txtNDC.MaxLength = 50;
            this.txtNDC.Name = "txtNDC";
            this.txtNDC.Size = new System.Drawing.Size(109, 20);
            this.txtNDC.TabIndex = 564271;
            // 
            // txtDrugName
            // 
            this.txtDrugName.AllowThreading = 0;
            this.txtDrugName.BackColor = System.Drawing.Color.Transparent;
            this.txtDrugName.CtrlType = "drug";
            this.txtDrugName.DatabaseName = "";
            this.txtDrugName.DirectSearch = true;
            this.txtDrugName.DisplayMember = "DrugName";
            this.txtDrugName.Filter = "";
            this.txtDrugName.HidenMember = "Recordid";
            this.txtDrugName.LoadProfileData = false;
            this.txtDrugName.Location = new System.Drawing.Point(665, 9);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.Password = "";
            this.txtDrugName.Query = "  ";
            this.txtDrugName.QueryName = "";
            this.txtDrugName.SearchingMember = "Drug_Name";
            this.txtDrugName.ServerName = "";
            this.txtDrugName.SetCtr = this.DGVsearchDrug;
            this.txtDrugName.Size = new System.Drawing.Size(299, 20);
            this.txtDrugName.TabIndex = 564258;
            this.txtDrugName.Tag = "";
            this.txtDrugName.ThreadPriority = GARLADOR.Controls.SearchCombo.ThreadingPriority.Normal;
            this.txtDrugName.TotalRowAllowed = 10;
            this.txtDrugName.UserId = "";
            this.txtDrugName.ValueMember = "Recordid";
            this.txtDrugName.x = 0;
            this.txtDrugName.XMLFieldDisplay = "";
            this.txtDrugName.XmlFilePath = "";
            this.txtDrugName.y = 0;
            this.txtDrugName.Leave += new System.EventHandler(this.txtDrugName_Leave);
            // 
            // Supplier
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1428, 768);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Supplier";
            this.Text = "Supplier";
            this.Load += new System.EventHandler(this.Supplier_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGVsearchDrug)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinalOrder)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

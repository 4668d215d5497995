/*
 * Shows a payment history table in a borderless, read-only grid popup. The caller fills the public
 * dtpaymentHistory table before the form loads, and the Load handler binds it and lays out the
 * columns by name. ProcessCmdKey takes over the keyboard: Tab does nothing, Page Up and Page Down
 * scroll one row, and Escape closes the form. The Enter-key focus helpers share the Allctrls and
 * CtrlNames fields: EnterChange fills CtrlNames, ChangeControlonEnter hooks the listed controls,
 * and obj_KeyDown moves focus through GetFocusOnNextControl and setctrlfocus. BillingInfoRecordID
 * is the value read back after closing; getSrNo sets it from the first ticked row, and
 * btnCancel_Click resets it to "0".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Controls;
using GARLADOR;
using static GARLADOR.Validation;
using BelmeRix;
using System.Linq;

namespace BelmeRix.PopUp
{
    public partial class PaymentHistoryPopup : Form
    {
        /// <summary>
        /// Win32 message ids for a key press and for a system key press (for example one held with
        /// Alt). ProcessCmdKey acts only on these two.
        /// </summary>
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        public PaymentHistoryPopup()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// dtpaymentHistory is read here, so a caller must assign or fill it before Show or
        /// ShowDialog runs Load. An empty table leaves the grid unbound and skips DGvSetting. Any
        /// exception, including one from a missing column in DGvSetting, is shown to the user and
        /// logged, and the form stays open.
        /// </summary>
        private void BillingInfoPopup_Load(object sender, EventArgs e)
        {
            try
            {
                if (this.dtpaymentHistory.Rows.Count > 0)
                {
                    dgvSearch.DataSource = this.dtpaymentHistory;
                    DGvSetting();
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PaymentHistoryPopup", "PaymentHistoryPopup_Load", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
              GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                // txtSNo is hidden by the designer, so this focus request has no visible effect.
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Columns read here without a null check must exist in the bound table: SNo, BillingID,
        /// ContactName, Address, Phone, PatientID, Recordid, CreatedByID, CreatedBy, ModifiedBy,
        /// ModifiedDate, Transaction Date, Perticular, Remark, AmtCredited and AmtDebited. If any
        /// one is absent, Columns[name] returns null and the next property access throws. Columns
        /// guarded with a null check are optional.
        /// </summary>
        private void DGvSetting()
        {
            ClsGeneral.DgvSetting(dgvSearch, false, "","SNo,Select");
            // Keeps the grid's current font family and sets the size to 8 points.
            dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
            // Sizing is turned off so the fixed widths set below are not recalculated by the grid.
            dgvSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvSearch.ReadOnly = true;
            dgvSearch.Columns["SNo"].Width = 20;
            dgvSearch.Columns["SNo"].HeaderText = "";
            dgvSearch.Columns["BillingID"].Visible = false;
            dgvSearch.Columns["ContactName"].Width = 120;
            dgvSearch.Columns["Address"].Width = 180;
            dgvSearch.Columns["Phone"].Width = 80;

            dgvSearch.Columns["PatientID"].Visible = false;
            dgvSearch.Columns["Recordid"].Visible = false;
            dgvSearch.Columns["CreatedByID"].Visible = false;
            dgvSearch.Columns["CreatedBy"].Width = 70;
            dgvSearch.Columns["ModifiedBy"].Width = 90;
            dgvSearch.Columns["ModifiedDate"].Width = 90;
            dgvSearch.Columns["Transaction Date"].Width = 115;
            dgvSearch.Columns["Perticular"].HeaderText = "Description";
            dgvSearch.Columns["Perticular"].Width = 120;
            dgvSearch.Columns["Remark"].Width = 120;
            dgvSearch.Columns["AmtCredited"].Width = 80;
            dgvSearch.Columns["AmtDebited"].Width = 80;
            if (dgvSearch.Columns["transid"] != null) dgvSearch.Columns["transid"].Visible = false;
            if (dgvSearch.Columns["btnHistory"] != null) dgvSearch.Columns["btnHistory"].Width = 45;
            if (dgvSearch.Columns["PayMode"] != null) dgvSearch.Columns["PayMode"].Visible = false;
            if (dgvSearch.Columns["Pay Mode"] != null) dgvSearch.Columns["Pay Mode"].Width = 100;
            if (dgvSearch.Columns["EditType"] != null) dgvSearch.Columns["EditType"].Width = 150;
            if (dgvSearch.Columns["type"] != null) { dgvSearch.Columns["type"].Visible = false; }



        }
        /// <summary>
        /// Resets the result to "0" and then scans the rows in display order. The first row whose
        /// Select cell converts to true supplies its Recordid, and the form closes. If no row is
        /// ticked, the value stays "0" and the form stays open.
        /// </summary>
        private void getSrNo()
        {

            BillingInfoRecordID = "0";
            if (this.dgvSearch != null && this.dgvSearch.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in (System.Collections.IEnumerable)this.dgvSearch.Rows)
                {
                    // Convert.ToBoolean turns a null cell value into false, so rows that were
                    // never ticked are skipped.
                    if (Convert.ToBoolean(row.Cells["Select"].Value))
                    {
                        BillingInfoRecordID = row.Cells["Recordid"].Value.ToString(); break;
                    }
                }
            }
            if (BillingInfoRecordID != "0") this.Close();

        }
        private void btnOk_Click(object sender, EventArgs e)
        {

        }
        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("BillingInfoPopup", "dgvSearch_CellClick", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
             GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                txtSNo.Focus();
                txtSNo.Select();
            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse hover handlers, so tabbing onto a button and pointing at
        /// it give the same highlight.
        /// </summary>
        private void btnGenReport_Enter(object sender, EventArgs e)
        {
            btnGenReport_MouseEnter(sender, e);
        }
        private void btnGenReport_Leave(object sender, EventArgs e)
        {
            btnGenReport_MouseLeave(sender, e);
        }

        /// <summary>
        /// The cast assumes the sender is a Button; any other control wired here throws
        /// InvalidCastException.
        /// </summary>
        private void btnGenReport_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }
        private void btnGenReport_MouseLeave(object sender, EventArgs e)
        {
            // The button's own Enabled state is passed back in, which restores the look that
            // matches that state.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {


        }
        /// <summary>
        /// Colours the select and SNo cells of every row by whether the row is ticked. With flag
        /// "find", ticked rows change only SelectionBackColor, which shows while the cell is
        /// selected. Any other flag changes BackColor, which always shows. Unticked rows get the
        /// empty colour as BackColor in both modes.
        /// </summary>
        private void DgvSNoChangeColor(string flag)
        {
            // Commits any pending checkbox edit first, so the Value read below reflects the user's
            // latest tick.
            dgvSearch.EndEdit();
            foreach (DataGridViewRow r in dgvSearch.Rows)
            {
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value))
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;

                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }
        /// <summary>
        /// Hooks every control named in CtrlNames into the Enter-key chain. Each listed control
        /// needs a name of at least three characters and must exist on the form, because
        /// Allctrls[0] and Substring(0, 3) are read before any length check. An unknown name
        /// throws, and the catch below stops processing of the remaining names. Because handlers
        /// are added with +=, calling this twice makes each key press run the handlers twice.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string Ctrlname in CtrlNames)
                {
                    Allctrls = this.Controls.Find(Ctrlname, true);
                    // Names starting with btn or tab are not hooked, so buttons and tab controls
                    // keep their normal keyboard behaviour.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }
                    // Only a unique match is hooked; names that Find returns more than once are
                    // skipped.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is cleared because ProcessCmdKey swallows Tab anyway, and
                            // movement between fields happens through obj_KeyDown on Enter.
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
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            // DateTimePicker, CheckBox and GARLADOR.Date get only the Enter-key
                            // handler, without the Enter and Leave colour handlers.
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
                            Allctrls[0].TabStop = false;
                        }
                        else { }
                        
                    }
                    else { }

                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }
        /// <summary>
        /// Looks the sender up again by its Name across the whole form and colours the first match.
        /// If another control shares the name, that first match is coloured instead.
        /// </summary>
        void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);

        }
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }
        /// <summary>
        /// Simulates Enter on the named control, so focus lands on the control after str in
        /// CtrlNames, not on str itself. For SearchCombo and NumGARLADORCtrl the inner text box is
        /// passed so that obj_KeyDown sees the composite parent type. A type not listed here is
        /// left unchanged, and an unknown name throws into the catch.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {
                Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
                else if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter)); return;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("PrescriberUsageSummary", "ChangeControlonEnter", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
               GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Runs before the focused control sees the key. Returning true marks the key as handled.
        /// Keys are matched on their enum text, so modifier combinations such as "PageUp, Shift" do
        /// not match and go on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
            {
                // Both Tab and Shift+Tab are swallowed, so focus never moves by Tab on this form.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // Scrolls up by one row and stops at row 0. The two non-zero branches do the
                    // same thing, for example first row 5 becomes 4.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (this.dgvSearch.FirstDisplayedScrollingRowIndex <= 0) { this.dgvSearch.FirstDisplayedScrollingRowIndex = 0; }
                        else if (this.dgvSearch.FirstDisplayedScrollingRowIndex >= this.dgvSearch.Rows.Count - 1)
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = this.dgvSearch.FirstDisplayedScrollingRowIndex - 1;
                        }
                        else { this.dgvSearch.FirstDisplayedScrollingRowIndex = this.dgvSearch.FirstDisplayedScrollingRowIndex - 1; }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (this.dgvSearch.FirstDisplayedScrollingRowIndex <= 0) { this.dgvSearch.FirstDisplayedScrollingRowIndex = this.dgvSearch.FirstDisplayedScrollingRowIndex + 1; }
                        else if (this.dgvSearch.FirstDisplayedScrollingRowIndex >= this.dgvSearch.Rows.Count - 1)
                        {
                            this.dgvSearch.FirstDisplayedScrollingRowIndex = this.dgvSearch.Rows.Count - 1;
                        }
                        else { this.dgvSearch.FirstDisplayedScrollingRowIndex = this.dgvSearch.FirstDisplayedScrollingRowIndex + 1; }
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape closes the form without changing BillingInfoRecordID, so the caller
                    // keeps whatever value it last had.
                    this.Close();
                    return true;
                }
                else
                {

                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Walks CtrlNames backwards from currentIndex, passing over hidden or disabled controls.
        /// It returns two less than the index it was called with at the first visible, enabled,
        /// non-TabPage control. For example, from 3 with CtrlNames[2] usable, it returns 1.
        /// Reaching index 0 returns -2. Each TabPage it passes moves its TabControl one tab to the
        /// left unless that TabControl is already on the first tab.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                return (currentIndex - 2);
            }
            else
            {
                // Only the first Find match is examined, and a name missing from the form throws,
                // since there is no try block here.
                Allctrls = this.Controls.Find(CtrlNames[(currentIndex - 1)], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TabPage")
                    {
                        if (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex > 0)
                        {
                            ((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex = (((TabControl)((TabPage)Allctrls[0]).Parent).SelectedIndex - 1);
                        }
                        return findPreviouscontrolIndex((currentIndex - 1));
                    }
                    else
                    {
                        return (currentIndex - 2);
                    }
                }
                else
                {
                    return (findPreviouscontrolIndex((currentIndex - 1)));
                }
            }
        }
        /// <summary>
        /// Upper-cases the text and puts the caret at the end. The NumGARLADORCtrl branch reads
        /// Allctrls[0], the control found by the most recent Find on this form, rather than sender.
        /// </summary>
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
                    ((SearchCombo)sender).TextBox1.Text = ((SearchCombo)sender).TextBox1.Text.ToUpper();
                    ((SearchCombo)sender).TextBox1.Select(((SearchCombo)sender).TextBox1.Text.Length, 0);
                }
                else if (sender.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text = ((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.ToUpper();
                    ((NumGARLADORCtrl)Allctrls[0]).textBox1.Select(((NumGARLADORCtrl)Allctrls[0]).textBox1.Text.Length, 0);
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberUsageSummary", "obj_TextChanged", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Finds CurrentCtrl in CtrlNames and focuses the next control that is visible and enabled.
        /// If the next control is hidden or disabled, its name becomes CurrentCtrl and the foreach
        /// carries on, so the following iteration matches it and tries the one after. For example,
        /// with {a, b, c}, starting at a with b hidden, the walk moves to b and then focuses c. If
        /// CurrentCtrl is last or not listed, focus does not move.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0; int j = 0;
                foreach (string ctrlname in CtrlNames)
                {
                    if (ctrlname == CurrentCtrl)
                    {
                        j = i + 1;
                        if (CtrlNames.Length <= j) { return; }
                        Allctrls = this.Controls.Find(CtrlNames[(j)], true);
                        // Names containing tb are passed over without a focus attempt.
                        if (Allctrls[0].Name.Contains("tb"))
                        {
                            continue;
                        }
                        while (true)
                        {
                            j = j + 1;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    setctrlfocus(Allctrls[0]);
                                    return;
                                }
                            }
                            else { CurrentCtrl = Allctrls[0].Name; break; }
                        }
                    }
                    // The counter must advance on every pass, so that i stays the index of
                    // ctrlname for the j = i + 1 lookup.
                    i++;
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberUsageSummary", "GetFocusOnNextControl", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// For the composite GARLADOR controls, focus goes to their inner text box, since that is where
        /// typing and KeyDown happen.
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
                ((SearchCombo)(ctrl)).TextBox1.Focus();
                ((SearchCombo)(ctrl)).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)(ctrl)).textBox1.Focus();
                ((NumGARLADORCtrl)(ctrl)).textBox1.Select();
            }
            else
            {
                // Buttons, combo boxes, date pickers, check boxes and any other type take focus
                // directly.
                ctrl.Focus();
                ctrl.Select();
            }
        }
        /// <summary>
        /// Only Enter is handled. For controls inside a NumGARLADORCtrl or SearchCombo the parent's
        /// name is used, since CtrlNames lists the composite and not its inner text box.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // This check is separate from the else-if chain below, so an
                    // AutoCompleteTextBox also goes through the parent checks after this call.
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    { GetFocusOnNextControl(((AutoCompleteTextBox)sender).Parent.Name); }
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    { GetFocusOnNextControl(((Control)sender).Parent.Name); }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        try
                        {
                            // Inside a SearchCombo, Enter advances only while its SetCtr is
                            // hidden. If reading SetCtr throws, the catch advances anyway.
                            if (!((SearchCombo)((Control)sender).Parent).SetCtr.Visible)
                            {
                                GetFocusOnNextControl(((Control)sender).Parent.Name);
                            }
                        }
                        catch { GetFocusOnNextControl(((Control)sender).Parent.Name); }
                    }
                    else { GetFocusOnNextControl(((Control)sender).Name); }
                }
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberUsageSummary", "obj_KeyDown", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// Sets the order of the Enter-key chain and hooks the listed controls. Until this runs
        /// CtrlNames is null, and the focus helpers that loop over it would throw.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                CtrlNames = new string[] { "btnOk", "txtSNo", "btnCancel" };
                ChangeControlonEnter();
                txtSNo.Focus();
                txtSNo.SelectAll();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("PrescriberUsageSummary", "EnterChange", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                v.MsgBox(ex.Message);
            }
        }
        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The designer wires the visible btnOkk button here. The result is reset to "0" before
        /// closing, so a caller reading BillingInfoRecordID sees that no record was chosen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.BillingInfoRecordID = "0";
            this.Close();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}

/*
 * Runs the pre-check verification of a queued prescription and the keyboard navigation of the form
 * that does it. A verify request (button or End key) checks that RecordID is a number, warns when
 * the patient or drug differs from the latest history row, and can require a drug barcode scan. It
 * then marks the Rx as pre-checked, logs a transaction and calls GetNonVerifiedSetting, which
 * takes the next record ID out of ArrRxIDs or closes the form. Keyboard moves follow the order in
 * the shared CtrlNames array: Enter and Tab go to the next name, Shift+Tab to the previous one,
 * and hidden or disabled controls are skipped. Many methods reuse the shared Allctrls field as
 * scratch space for each Controls.Find result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.Controls;
using GARLADOR.BLL;
using GARLADOR;
namespace BelmeRix.RxProcess
{
    public partial class PreCheckVerify : Form
    {
        /// <summary>
        /// Accepts anything long.TryParse reads as a whole number, so "123" and "-5" pass while "",
        /// "12a" and "1.5" fail; callers run this before putting RecordID unquoted into SQL text.
        /// </summary>
        private static bool IsNumericRecordID(string value)
        {
            long number;
            return long.TryParse(value, out number);
        }

        /// <summary>
        /// Turns the value into text and doubles each single quote, so O'Neil becomes O''Neil and
        /// stays one literal inside the '...' quotes the callers wrap around it.
        /// </summary>
        private static string SqlQuoted(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Returns true when there are no DUR rows for this Rx, or when there are rows and the user
        /// answers yes in the Drug_Interaction popup. Returns false for an invalid RecordID, a "no"
        /// answer, or any exception (which is shown and logged).
        /// </summary>
        private bool DURCodeFound()
        {
            // The same RecordID gate as btnVerifiedBy_Click: empty, "0" or non-numeric values stop
            // here before any query runs.
            if (RecordID == "" || RecordID == "0" || !IsNumericRecordID(RecordID))
            {
                Validation.v.MsgBox("Rx#  '" + lbl__RxNo.Text + "'Invalid..!!");
                return false;
            }
            try
            {
                // Each of the five left joins turns one id column into its rx_master code; a
                // column comes back null when its id has no match, and the DUR row is still kept.
                System.Data.DataTable dd = DB.GetData("select m.code as 'Reason Code',m1.code as 'Professions Code',m2.code as 'Result Code',m3.code as 'Level OF Effort', m4.code as 'Drug Qualifier',p.CoAgebt_Id as 'Agent ID',p.OriginallyPrescribedQuantity as 'Prescribed Qty'" +
                                                      " from RX_ProcessDurCodes p" +
                                                      " left join rx_master m on p.Reason_For_Service_Code=m.RecordID" +
                                                      " left join rx_master m1 on p.Reason_For_Profession_Code=m1.RecordID" +
                                                      " left join rx_master m2 on p.Result_For_Service_Code=m2.RecordID" +
                                                      " left join rx_master m3 on p.Level_Of_Effort=m3.RecordID" +
                                                      " left join rx_master m4 on p.CoAgent_ID_Qualifier=m4.RecordID where RXID = " + RecordID + "");
             // The popup is built only when at least one DUR row exists; an empty result skips
             // straight to returning true.
             if(dd.Rows.Count>0)
                 {
                    druginteraction = new Drug_Interaction();
                    druginteraction.DGVDUR.DataSource = dd;
                    druginteraction.DGVDUR.Visible = true;
                    druginteraction.DGVDUR.BringToFront();
                    druginteraction.txtDrug1.SendToBack();
                    ClsGeneral.DgvSetting(druginteraction.DGVDUR, false, "Prescribed Qty", "");
                    druginteraction.DGVDUR.Size = druginteraction.txtDrug1.Size;
                    druginteraction.lbl___Info.Text = "\r\n\r\nRx# : " + lbl__RxNo.Text;
                    druginteraction.lbl____HeaderWarning.Text = "Rx# Dur code".ToUpper();
                    ClsGeneral.MDIFormSetting(druginteraction);
                    druginteraction.FormBorderStyle = FormBorderStyle.Fixed3D;
                    ClsGeneral.BackGroundPopup(druginteraction);
                    // IsYes is read right after BackGroundPopup returns, and only the value 1
                    // counts as approval.
                    if (druginteraction.IsYes == 1)
                        return true;
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                    return false;
                }
             // No DUR rows for this Rx, so nothing blocks the caller.
             return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("Rx_VerificationQueue", "DURCodeFound", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            // Reached only after the catch, so a failed query reports "not cleared" rather than
            // "no codes".
            return false;
        }
        /// <summary>
        /// Sets the navigation order used by Enter, Tab and Shift+Tab, then wires the key and
        /// colour handlers for the names in it.
        /// </summary>
        private void EnterChange()
        {
            try
            {
                // Array order is the focus order: index 0 follows the last entry when Tab wraps,
                // and the last entry follows index 0 when Shift+Tab wraps.
                CtrlNames = new string[] { "btnVerifiedBy", "btnEdit", "btnCancel" };
                ClsGeneral.MandatioryCtlName = "txtSearch";
                ChangeControlonEnter();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Rx_VerificationQueue", "EnterChange", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }
        /// <summary>
        /// For each name in CtrlNames, finds the control and, by its exact runtime type name,
        /// attaches obj_KeyDown (plus Enter/Leave colouring for the plain text box, combo box and
        /// masked box). It also sets TabStop to false, so the Tab key moves only through
        /// ProcessCmdKey.
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                foreach (string name in CtrlNames)
                {
                    // Allctrls[0] below assumes the name was found; an empty result or a name
                    // shorter than three characters throws, and the catch ends the whole loop.
                    Allctrls = Controls.Find(name, true);

                    // Names starting with "btn" or "tab" get no handlers. Every entry set in
                    // EnterChange starts with "btn", so with that list this loop attaches nothing.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    { continue; }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    { continue; }
                    // Handlers are wired only when exactly one control has this name.
                    if (Allctrls.Length == 1)
                    {
                        // GetType().ToString() gives the exact full type name, so a class derived
                        // from TextBox would match none of these branches.
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                        {
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].Enter += new System.EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new System.EventHandler(obj_KeyDown_Leave);
                        }
                        // Composite controls get the handler on their inner text box, so the Enter
                        // key there reaches obj_KeyDown with that text box as sender.
                        if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                        {
                            ((SearchCombo)Allctrls[0]).TextBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((SearchCombo)Allctrls[0]).TextBox1.TabStop = false;
                            ((SearchCombo)Allctrls[0]).TextBox1.CharacterCasing = CharacterCasing.Upper;
                        }
                        if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                        {
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((NumGARLADORCtrl)Allctrls[0]).textBox1.TabStop = false;
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                        {
                            Allctrls[0].KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
                        }
                        if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                        {
                            ((Date)Allctrls[0]).KeyDown += new System.Windows.Forms.KeyEventHandler(obj_KeyDown);
                            ((Date)Allctrls[0]).TabStop = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("profile", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Looks the sender up again by name and gives the first match the highlight colour; the
        /// Leave handler below restores the normal colour the same way.
        /// </summary>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Simulates Return on the named control, and obj_KeyDown then focuses the control after it
        /// in CtrlNames. So SetFocus(CtrlNames[i]) lands on entry i+1, not on entry i.
        /// </summary>
        private void SetFocus(string str)
        {
            try
            {

                Allctrls = Controls.Find(str, true);
                // Buttons, tab names and each listed type all send the same Return; for composites
                // it is sent to the inner text box so that obj_KeyDown resolves the composite's
                // own name.
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }

                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                // A control whose type matches no branch gets no simulated Return, and focus stays
                // where it is.
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                {
                    obj_KeyDown(((SearchCombo)Allctrls[0]).TextBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                {
                    obj_KeyDown(((NumGARLADORCtrl)Allctrls[0]).textBox1, new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.DateTimePicker")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.CheckBox")
                {
                    obj_KeyDown(Allctrls[0], new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
                if (Allctrls[0].GetType().ToString() == "GARLADOR.Date")
                {
                    obj_KeyDown(((Date)Allctrls[0]), new System.Windows.Forms.KeyEventArgs(System.Windows.Forms.Keys.Return));
                    return;
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("profile", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Catches navigation and shortcut keys before the focused control sees them. Each handled
        /// key returns true, so the base class never processes it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0, PrevCtrlIndex = 0;
            // 0x100 and 0x104 are the Win32 WM_KEYDOWN and WM_SYSKEYDOWN messages. Any other
            // message goes straight to the base class.
            if (msg.Msg == 0x100 || msg.Msg == 0x104)
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    i = 0;
                    // i ends as the index of the active control in CtrlNames. If the active
                    // control is not in the list, Shift+Tab is swallowed with no move.
                    foreach (string NewCtrName in CtrlNames)
                        if (ActiveControl != null && NewCtrName.Equals(ActiveControl.Name))
                        {
                            // Decoding of findPreviouscontrolIndex: -2 means wrap to the last
                            // entry, and -1 means entry 0. Any other value p is passed to
                            // SetFocus, which focuses entry p+1. Example with btnVerifiedBy,
                            // btnEdit, btnCancel: from btnCancel the call returns 0, so
                            // SetFocus(btnVerifiedBy) lands on btnEdit. From btnEdit it returns
                            // -1, which focuses btnVerifiedBy. From btnVerifiedBy it returns -2,
                            // which focuses btnCancel.
                            PrevCtrlIndex = findPreviouscontrolIndex(i);
                            if (PrevCtrlIndex == -1)
                                setctrlfocus(Controls.Find(CtrlNames[0], true)[0]);
                            else if (PrevCtrlIndex == -2)
                                setctrlfocus(Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                            else
                                SetFocus(CtrlNames[PrevCtrlIndex]);
                            return true;
                        }
                        else i++;
                    // Shift+Tab is consumed even when no match is found.
                    return true;
                }
                else if (keyData.ToString().Trim() == "F3")
                {
                    // F3 needs a patient id other than blank or "0". The cast below requires this
                    // form to be hosted inside a ProcessRx form.
                    if (lblPatientID.Text.Trim() != "" && lblPatientID.Text.Trim() != "0")
                    {
                        Patient pt = new Patient();
                        pt.PatIDFromRx = lblPatientID.Text.Trim();
                        pt.FromRx = "Add";
                        ((ProcessRx)this.ParentForm).LoadForm(pt);
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F6")
                {
                    // F6 passes the same non-blank, non-"0" patient id to EditMode.
                    if (lblPatientID.Text.Trim() != "" && lblPatientID.Text.Trim() != "0")
                    {
                        EditMode(lblPatientID.Text.Trim());
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F4")
                {
                    // F4 opens the drug form for the current drug id, under the same blank/"0"
                    // rule.
                    if (lblDrugID.Text.Trim() != "" && lblDrugID.Text.Trim() != "0")
                    {
                        GARLADOR.Drug Dr = new GARLADOR.Drug();
                        Dr.iDrugId = lblDrugID.Text.Trim();
                        Dr.FromRx = "Add";
                        Dr.frmSearch = true;
                        ((ProcessRx)this.ParentForm).LoadForm(Dr);
                    }
                    return true;
                }
                else if (keyData.ToString().ToLower().Trim() == "end")
                {
                    // End runs the same path as clicking the verify button, including all its
                    // checks.
                    btnVerifiedBy_Click(btnVerifiedBy, new EventArgs());
                    return true;
                }
                else if (keyData.ToString().Trim() == "Escape")
                {
                    // Escape moves on to the next queued Rx without writing any verification for
                    // the current one.
                    GetNonVerifiedSetting(false);
                    return true;
                }

                else if (keyData.ToString().Trim() == "Tab")
                {
                    i = 0;
                    foreach (string NewCtrName in CtrlNames)
                        if (ActiveControl != null && NewCtrName.Equals(ActiveControl.Name))
                        {
                            // On the last entry Tab wraps: i - (Length - 1) is 0, so with three
                            // names focus goes from index 2 to index 0.
                            if (i == CtrlNames.Length - 1)
                            {
                                ClsGeneral.setctrlfocus(Controls.Find(NewCtrName, true)[0], Controls.Find(CtrlNames[i - (CtrlNames.Length - 1)], true)[0]);
                                return true;
                            }
                            // Because SetFocus forwards Return, passing the current name moves
                            // focus to entry i+1.
                            SetFocus(CtrlNames[i]);
                            return true;
                        }
                        else i++;
                    return true;
                }
                else if (keyData.ToString().Trim() == "H, Alt")
                {
                    // Alt+H, PageUp and PageDown are consumed with no action. PageDown shares its
                    // Keys value with Next, and its name comes out as "Next" here.
                    return true;

                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    return true;
                }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Walks backwards from currentIndex past hidden or disabled entries and returns (target
        /// index - 1) in the form SetFocus expects. It returns -2 when the walk runs past index 0,
        /// which the caller treats as a wrap to the last entry.
        /// </summary>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            // At index 0 there is nothing before it, and 0 - 2 gives the wrap signal -2.
            if (currentIndex == 0)
            {
                return currentIndex - 2;
            }
            else
            {
                // Checks the entry just before currentIndex; a missing name throws here, because
                // this method has no catch.
                Allctrls = Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible && Allctrls[0].Enabled)
                {
                    // A TabPage entry is never the target. Its TabControl steps back one page if
                    // it can, and the search continues further back.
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
                        // The previous entry is usable. Returning its index minus one lets
                        // SetFocus land on it; index 0 gives -1, which the caller focuses
                        // directly.
                        return currentIndex - 2;
                    }
                }
                else
                {
                    // Hidden or disabled entry: skip it and keep walking back, so reaching index 0
                    // this way also yields -2.
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// Upper-cases the sender's text and moves the caret to the end, because assigning Text
        /// would otherwise leave the caret at the start while typing.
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
                Errorlog.WriteError("profile", "obj_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Focuses the first visible and enabled control after CurrentCtrl in CtrlNames. The last
        /// entry has no successor, so Enter there moves nothing.
        /// </summary>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int i = 0, k = 0;
                foreach (string ctrlName in CtrlNames)
                {
                    if (ctrlName == CurrentCtrl)
                    {
                        // k is the index of the candidate that follows the match.
                        k = i + 1;
                        // No entry follows, so no wrap happens here (Tab wrapping is done in
                        // ProcessCmdKey).
                        if (CtrlNames.Length <= k) break;

                        Allctrls = Controls.Find(CtrlNames[k], true);
                        // When the following name contains "tb", the loop moves on without
                        // focusing anything for this match.
                        if (Allctrls[0].Name.Contains("tb"))
                        {

                            continue;
                        }
                        // Every path through this loop breaks on its first pass.
                        while (true)
                        {
                            k++;
                            if (Allctrls[0].Visible && Allctrls[0].Enabled)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // Focus moves only when the name matched exactly one control;
                                    // ClsGeneral.setctrlfocus receives both the current control
                                    // and the new one.
                                    ClsGeneral.setctrlfocus(Controls.Find(ctrlName, true)[0], Allctrls[0]);
                                }
                                break;
                            }
                            else
                            {
                                // Skips a hidden or disabled control: CurrentCtrl is set to its
                                // name, so the next pass of the foreach matches it and tries the
                                // entry after it. Example with A, B, C starting at A and B
                                // disabled: the next pass matches B and C gets focus.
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
                Errorlog.WriteError("profile", "GetFocusOnNextControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Moves focus to the control, using the inner text box for composite controls so the caret
        /// lands where typing happens.
        /// </summary>
        private void setctrlfocus(Control ctrl)
        {
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus(); ((TextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus(); ((MaskedTextBox)ctrl).Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((SearchCombo)ctrl).TextBox1.Focus(); ((SearchCombo)ctrl).TextBox1.Select();
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((NumGARLADORCtrl)ctrl).textBox1.Focus(); ((NumGARLADORCtrl)ctrl).textBox1.Select();
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
            }
        }

        /// <summary>
        /// Only Return is acted on. The name passed on is the composite control's own name when the
        /// sender is its inner text box, so the lookup in CtrlNames finds the listed name.
        /// </summary>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        GetFocusOnNextControl(((Control)(AutoCompleteTextBox)sender).Parent.Name);
                    }
                    // Parent is read without a null check; a sender with no parent throws, and the
                    // catch logs and shows the error.
                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // Inside a SearchCombo, Return moves on only while SetCtr is hidden.
                        if (!((GARLADOR.Controls.SearchCombo)(((Control)sender).Parent)).SetCtr.Visible)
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
                Errorlog.WriteError("profile", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }


        private void btnSearch_Enter(object sender, EventArgs e)
        {
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
        }


        private void btnSearch_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnDisplay_Enter(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        private void btnDisplay_Leave(object sender, EventArgs e)
        {
            btnSearch_MouseLeave(sender, e);
        }

        /// <summary>
        /// Highlights the hovered button; MouseLeave below redraws it according to its current
        /// Enabled state.
        /// </summary>
        private void btnDisplay_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnDisplay_MouseLeave(object sender, EventArgs e)
        {
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Marks the current Rx as pre-checked once all the checks pass. Any exception is caught
        /// and dropped with no message or log, and the steps after it do not run; for example, if
        /// the update succeeds and the insert throws, the next Rx is not loaded.
        /// </summary>
        private void btnVerifiedBy_Click(object sender, EventArgs e)
        {
            try
            {
                // An already-verified Rx ignores further clicks and End presses.
                if (IsVerified)
                    return;
                if (RecordID == "" || RecordID == "0" || !IsNumericRecordID(RecordID))
                {
                    Validation.v.MsgBox("Rx#  '" + lbl__RxNo.Text + "'Invalid..!!");
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                    return;
                }

                // dx holds the current rx_process row with the drug and patient names joined in,
                // for comparison with the latest history row.
                System.Data.DataTable dx = DB.GetData(@"select x.drugid,d.drug_Name,x.Patientid,p.Pname from rx_process x left join rx_patient p on p.recordid = x.Patientid left join rx_drug d on d.recordid = x.drugid where x.recordid = " + RecordID + "");

                if(dx.Rows.Count>0)
                {
                    // Only the newest rx_history row (highest transid) for this record counts. If
                    // there is no history row, the change checks are skipped.
                    System.Data.DataTable d1 = DB.GetData("select top 1 x.drugid,d.drug_Name,x.Patientid,p.Pname from rx_history  x left join rx_patient p on p.recordid = x.Patientid left join rx_drug d on d.recordid = x.drugid where x.recordid = " + RecordID + " order by x.transid desc ");
                    if(d1.Rows.Count>0)
                    {
                        // Ids are compared as strings, and a null id reads as "". Answering No
                        // leaves the Rx unverified and returns focus to the button.
                        if (dx.Rows[0]["Patientid"].ToString() != d1.Rows[0]["Patientid"].ToString())
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Patient has been changed from  \r\n\r\n'" + d1.Rows[0]["Pname"].ToString().ToUpper() + "'\r\n\r\n to\r\n\r\n'" + dx.Rows[0]["Pname"].ToString().ToUpper() + "'\r\n\r\nDo you want to continue..?", false) == DialogResult.No)
                            {
                                btnVerifiedBy.Focus();
                                btnVerifiedBy.Select();
                                return;
                            }
                        }

                        if(dx.Rows[0]["drugid"].ToString() != d1.Rows[0]["drugid"].ToString())
                        {
                            if (Validation.v.MsgBoxWarningYesNo("Drug has been changed from  \r\n\r\n'" + d1.Rows[0]["drug_Name"].ToString().ToUpper() + "'\r\n\r\n to\r\n\r\n'" + dx.Rows[0]["drug_Name"].ToString().ToUpper() + "'\r\n\r\nDo you want to continue..?", false) == DialogResult.No)
                            {
                                btnVerifiedBy.Focus();
                                btnVerifiedBy.Select();
                                return;
                            }
                        }
                    } 
                }
               


                // When barcode scanning is required, the Rx must already have RxStatus 6 or show
                // txt____BarcodeCheck; otherwise the user is sent to txtBarcode.
                if (GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ)
                {
                    if (DB.GetData("Select RxStatus from Rx_Process where RxStatus=6 and recordid =" + RecordID).Rows.Count == 0)
                    {
                        if (!txt____BarcodeCheck.Visible)
                        {
                            Validation.v.MsgBox("Drug Bottle is not Verified.\r\n\r\nPlease Scan Drug Barcode");
                            txtBarcode.Focus();
                            txtBarcode.SelectAll();
                            return;
                        }
                    }
                }
                // The writes come after every check, so an early return leaves the database
                // untouched.
                VisibleImg(true);
                // Text values go through SqlQuoted inside quotes; RecordID was checked as numeric
                // at the top of this method.
                DB.GetData("Update RX_Process set PreCheckQ='2',PreCheckVerifiedDate='" + SqlQuoted(GlobalData.GlobalVariables.CurrentDate) + "', PreCheckVerifiedBy='" + SqlQuoted(GlobalData.GlobalVariables.LoggedInUserID) + "',PreCheckVerifiedByRPH='" + SqlQuoted(GlobalData.GlobalVariables.RPH_RecordID) + "' where RecordID='" + RecordID + "'");
                // Transaction type 75 records the pre-check against this Rx, with the RPH and the
                // user stored alongside it.
                DB.GetData("Insert into ttransactions (rphid,TransID,RefID,[Desc],CreatedDate,CreatedBy) values('" + SqlQuoted(GlobalData.GlobalVariables.RPH_RecordID) + "', 75," + RecordID + ",'Rx# Pre-Checked',getdate(),'" + SqlQuoted(GlobalData.GlobalVariables.UserRID) + "')");
                // Success advances to the next queued Rx, the same as pressing Escape.
                GetNonVerifiedSetting(false);
            }
            catch
            { }
        }

        private void btnCancel1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Rx_VerificationQueue_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Clears the scan images, then takes and loads the first non-null record ID in ArrRxIDs,
        /// or closes the form when none is left. It always returns false. The finally block runs on
        /// every path, so focus and barcode visibility are reset even after Close.
        /// </summary>
        private bool GetNonVerifiedSetting(bool IsFrmClosing)
        {
            try
            {
                // With the list reset to empty, setScanImageInfo shows "No Image" until the next
                // Rx loads its own scans.
                VisibleImg(false);
                RxScannedImages = "";
                arrScanedImages = new List<Image>();
                setScanImageInfo();
                string s = "0";
                // No queue at all: close at once.
                if (ArrRxIDs == null) { this.Close(); return false; }
                int r = 0;
                for (int j = 0; j < ArrRxIDs.Length; j++)
                {

                    // Null slots are entries already taken, so the scan resumes at the first one
                    // left.
                    if (ArrRxIDs[j] == null)
                    {
                        
                        continue;
                    }
                    r++;
                    s = ArrRxIDs[j].RxRecordIDForVerify;
                    // Nulling the slot takes the entry out of the queue. Example: for [null, X, Y]
                    // this call loads X and leaves [null, null, Y]; the next call loads Y; the
                    // call after that finds nothing and closes.
                    ArrRxIDs[j] = null;
                    GetNonVerifiedSelectedQ(s);
                    break;
                }

                // r stays 0 only when every slot was null.
                if (r == 0)
                    this.Close();
                ClsGeneral.EnabledButton(new Button[] { btnVerifiedBy }, true);
                ClsGeneral.SelectedButton(btnVerifiedBy);
                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                // With barcode scanning on, the barcode box is shown and focused for the next
                // scan; otherwise it is hidden and the verify button gets focus.
                if (GlobalData.GlobalVariables.IsDrugBarcodeScanInVerifyQ)
                {
                    txtBarcode.Visible = true;
                    label46.Visible = true;
                    txtBarcode.Focus();
                    txtBarcode.SelectAll();
                }
                else
                {
                    txtBarcode.Visible = false;
                    label46.Visible = false;
                    btnVerifiedBy.Focus();
                    btnVerifiedBy.Select();
                }
            }

        }

        /// <summary>
        /// Writes the scan-page label: "No Image", "Total Image N", or "k of N" when the picture
        /// box's Tag matches the Tag of one of the images.
        /// </summary>
        void setScanImageInfo()
        {
            // No images, or the placeholder resource on display, gives "No Image".
            if (arrScanedImages == null || arrScanedImages.Count == 0 || picBoxScanRx.Image == BelmeRix.Properties.Resources.noRxImage)
            {
                lblscanpage.Text = "No Image";
            }
            else
            {
                if (picBoxScanRx.Tag == null || picBoxScanRx.Tag.ToString() == "")
                {
                    lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();
                }
                else
                {
                    // currentImageIndex is zero-based and becomes the position of the match.
                    int currentImageIndex = -1;
                    bool istag = false;
                    foreach (Image i in arrScanedImages)
                    {
                        currentImageIndex++;
                        // Both tags are lower-cased and trimmed, and "thumb_", "//" and
                        // backslashes are removed before comparing, so a thumbnail's tag
                        // "Scans\thumb_A1.jpg" matches "scans\a1.jpg" (both become "scansa1.jpg").
                        if (i != null && i.Tag.ToString().ToLower().Trim().Replace("thumb_", "").Replace("//", "").Replace("\\", "") == picBoxScanRx.Tag.ToString().Trim().ToLower().Replace("thumb_", "").Replace("//", "").Replace("\\", "")) { istag = true; break; }
                    }
                    if (istag)
                    {
                        // A match at index 2 among 5 images shows "3 of 5"; no match falls back to
                        // the total count.
                        lblscanpage.Text = (currentImageIndex + 1).ToString() + " of " + arrScanedImages.Count.ToString();
                    }
                    else
                    {
                        lblscanpage.Text = "Total Image " + arrScanedImages.Count.ToString();
                    }
                }
            }

        }

    }
}

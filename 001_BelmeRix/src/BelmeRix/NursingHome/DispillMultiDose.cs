/*
 * Lists the active prescriptions of nursing-home patients in dgvSearch and writes the checked ones
 * to one of two machine input files. The constructor checks user rights and fills cmbNursingHome;
 * Load sets defaults and calls GetFocus, which builds the CtrlNames order that ProcessCmdKey,
 * obj_KeyDown and the focus helpers walk for Enter, Tab and Shift+Tab. Generate runs
 * getDispillData, whose SQL result in dtNHReport is reshaped by formatPatientMAR into FinalTable:
 * one header row per patient, followed by that patient's numbered prescription rows. The send
 * buttons run validate and then either generateDispillTextFile, which turns each scheduled
 * prescription into slot codes through getdifferentrx, GetSlot and getAllMar, or
 * generateYuyamaDispillTextFile, which writes one quoted CSV record per prescription.
 * generateDispillTextFile must load NursingHomeMaster before it calls getdifferentrx, and both
 * writers empty their target folder first and uncheck every grid row afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using BLL = GARLADOR.BLL;
using Validation = GARLADOR.Validation;

namespace BelmeRix.NursingHome
{
    public partial class DispillMultiDose : Form
    {
        #region Global Declaration

        /// <summary>
        /// Scratch result of the latest Controls.Find lookup; every focus helper overwrites it, so
        /// its contents only mean something right after the call that filled it.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// Ordered control names that define the keyboard sequence for Enter, Tab and Shift+Tab. It
        /// stays null until GetFocus runs from Load, and ProcessCmdKey, GetFocusOnNextControl and
        /// findPreviouscontrolIndex all index into it.
        /// </summary>
        private string[] CtrlNames;

        BLL.nursing objNursing = new BLL.nursing();
        BLL.NursingHomeReports objNHReport = new BLL.NursingHomeReports();

        /// <summary>
        /// Bound to cmbNursingHome. PopulateNursingHome inserts a "Select All" row at index 0 whose
        /// id is "0", and getDispillData treats that index as no nursing-home filter.
        /// </summary>
        DataTable dtNursing = new DataTable();
        DataTable dtForm = new DataTable();
        /// <summary>
        /// Holds the rights text returned for this screen; after CheckUserRights succeeds it is
        /// either "FullAccess" or "ReadOnly", and Load uses it to enable or disable btnPrint.
        /// </summary>
        public string Flag = "";
        /// <summary>
        /// Raw query result from getDispillData, one row per prescription, ordered by patient;
        /// formatPatientMAR reads it without changing it.
        /// </summary>
        private DataTable dtNHReport = new DataTable();
        /// <summary>
        /// Grid source built by formatPatientMAR. Rows with an empty SNo are patient header rows;
        /// the others are that patient's prescriptions, numbered from 1.
        /// </summary>
        DataTable FinalTable;
        /// <summary>
        /// Per-patient time-slot windows for homes that define their own. generateDispillTextFile
        /// reloads it on each send and getdifferentrx reads it, so between sends it still holds the
        /// previous send's values.
        /// </summary>
        DataTable NursingHomeMaster;
        string NHPatient = string.Empty;

        //Print Mar Summary
        BelmeRix.Administration.DsPRNReport ds = new Administration.DsPRNReport();
        GARLADOR.Reportview objReportview = new GARLADOR.Reportview();

        /// <summary>
        /// Filled by RefreshPhysian with the patient's home and physician details, or set to null
        /// when the id is not numeric.
        /// </summary>
        DataTable DtPhysician = null;

        public int RowRemain = 0;
        string PatientReport = string.Empty;
        string Allergy = string.Empty;
        string DOBReport = string.Empty;
        string GenderReport = string.Empty;
        #endregion
        /// <summary>
        /// Rights are checked before InitializeComponent. A refused user therefore gets a form
        /// whose controls were never created, and Close is called from inside the constructor.
        /// </summary>
        public DispillMultiDose()
        {
            try
            {
                // Tag carries the boolean rights result so the code that created the form can read
                // it. CheckUserRights returns false on any exception, so the cast below always
                // finds a bool.
                this.Tag = CheckUserRights();
                if (false == (Boolean)Tag)
                { 
                    this.Close();
                }
                else
                {
                    // InitializeAllControls binds cmbNursingHome, so it must run after
                    // InitializeComponent has created that combo.
                    InitializeComponent();
                    InitializeAllControls();
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "DispillMultiDose", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        #region Form relateded event
        private void DispillMultiDose_Load(object sender, EventArgs e)
        {
            try
            {
                // Index 0 is the standard grouping entry, which generateDispillTextFile turns into
                // an empty grouping field on scheduled M lines.
                cmbDispillGrouping.SelectedIndex = 0;
                // The patient search stays hidden until chkOption is checked. getDispillData reads
                // txtPName.Visible to decide whether to filter by patient, so the first Generate
                // filters by nursing home only.
                this.lblName.Visible = false;
                this.txtPName.Visible = false;
                DefaultSettings();
                // DGVPName serves as the drop-down result list of txtPName; here it is moved and
                // enlarged, and it stays hidden until the search control shows it.
                DGVPName.Location = new Point(13, 80);
                DGVPName.Size = new Size(800, 500);
                DGVPName.Visible = false;
                txtPName.SetCtr = DGVPName;
                txtPName.TextBox1.Width = txtPName.Width;
                // When the inner patient text box loses focus, PatientChanged looks up that
                // patient's nursing home and loads its days-to-print setting into txtDispillDay.
                txtPName.TextBox1.Leave += new EventHandler(PatientChanged);
                txtPName.CtrlType = "Patient";
                // Index 0 is "Drug", which makes getDispillData order by patient name and then by
                // drug name.
                cmbSort.SelectedIndex = 0;

                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                dgvSearch.ReadOnly = false;
                // GetFocus fills CtrlNames and wires the key handlers. ProcessCmdKey iterates
                // CtrlNames on every Tab, so this has to run before any Tab is processed.
                GetFocus();
                // Index 1 is the maintenance filter, so the first Generate only returns rows with
                // IsTreatment set to 1.
                cmbIsTreatment.SelectedIndex = 1;
                // Changing the index raises cmbSelectOption_SelectedIndexChanged, whose fallback
                // runs UnselectAll; the grid is still empty, so nothing changes.
                cmbSelectOption.SelectedIndex = 0;

                // Focus starts on the nursing-home list, the first name in CtrlNames.
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "PrintMAR_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
            finally
            {
                // The finally runs even when the body threw, so btnPrint always matches the rights
                // flag. In read-only mode CheckUserRights has already disabled the whole form as
                // well.
                if (Flag == "ReadOnly")
                {
                    btnPrint.Enabled = false;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnPrint }, false);
                }
                else
                {
                    btnPrint.Enabled = true;
                    GARLADOR.ClsGeneral.EnabledButton(new Button[] { btnPrint }, true);
                }
            }
        }
        bool CheckUserRights()
        {
            try
            {
                // The rights code passed here is used as it stands; any result other than the two
                // accepted strings refuses access.
                Flag = GARLADOR.ClsGeneral.GetUserRights("504");
                // Returning false makes the constructor skip InitializeComponent and call Close.
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                // A read-only user gets a form that is disabled as a whole, not only the send
                // button, so no control accepts input.
                if (Flag == "ReadOnly")
                {
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); return false; }
        }

        #endregion

        #region Function relateded event
        /// <summary>
        /// Function to Change the backcolor of the control on Enter
        /// </summary>
        private void ChangeControlonEnter()
        {
            try
            {
                // Wires every listed control to the shared Enter handling and the focus colour,
                // based on its type.
                foreach (string str in CtrlNames)
                {
                    // The search includes child containers, because the inputs sit inside the
                    // grpPrintMARDetails panel rather than directly on the form.
                    Allctrls = this.Controls.Find(str, true);
                    // Buttons and tab pages are skipped; SetFocus reaches buttons by their name
                    // prefix instead. Allctrls[0] is read before the length test, so a name with
                    // no matching control throws, and the catch then ends the loop, leaving the
                    // remaining names unwired.
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                    {
                        continue;
                    }
                    if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                    {
                        continue;
                    }

                    // Only a unique match is wired. Types are compared by their full type-name
                    // text, so a subclass of these controls falls through to the empty else.
                    if (Allctrls.Length == 1)
                    {
                        if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
                        {
                            // TabStop is turned off so the default tab order does not compete with
                            // the CtrlNames order; ProcessCmdKey handles Tab, and obj_KeyDown
                            // handles Enter.
                            Allctrls[0].TabStop = false;
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            ((TextBox)Allctrls[0]).CharacterCasing = CharacterCasing.Upper;
                            Allctrls[0].Enter += new EventHandler(obj_KeyDown_Enter);
                            Allctrls[0].Leave += new EventHandler(obj_KeyDown_Leave);
                        }
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.ComboBox")
                        {
                            // Combo boxes get the same wiring without forced upper case; the Enter
                            // and Leave handlers are added on top of any the designer attached.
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
                            // The remaining types (date pickers, check boxes, GARLADOR.Date, radio
                            // buttons) only get the KeyDown handler with TabStop off, and no focus
                            // colour handlers.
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
                        else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                        {
                            Allctrls[0].KeyDown += new KeyEventHandler(obj_KeyDown);
                            Allctrls[0].TabStop = false;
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
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultidose", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        /// <summary>
        /// OBJ_KeyDown_Enter to Enter Key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks the sender up again by its name and highlights the first match through
            // ClsGeneral; the lookup also replaces Allctrls.
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }
        /// <summary>
        /// obj_KeyDown_Leave to Leave Key
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            // Counterpart of obj_KeyDown_Enter: restores the normal colour of the control that
            // lost focus.
            this.Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0)
                GARLADOR.ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);
        }

        /// <summary>
        /// Functon to set focus
        /// </summary>
        /// <param name="str"></param>
        private void SetFocus(string str)
        {
            try
            {
                // Despite its name, this never focuses str itself. Each branch sends a synthetic
                // Enter to that control, and obj_KeyDown then moves focus to the next usable name
                // after it, so callers pass the name just before the one they want.
                this.Allctrls = this.Controls.Find(str, true);
                if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "btn")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].Name.Substring(0, 3).ToLower().Trim() == "tab")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                // Types are compared as text; a control whose type matches no branch is left as it
                // is and focus does not move.
                if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.TextBox")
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
                    // For the search combo the Enter is sent from its inner TextBox1, so
                    // obj_KeyDown sees the SearchCombo parent and only advances while the result
                    // list is hidden.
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
                    obj_KeyDown((GARLADOR.Date)Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
                else if (Allctrls[0].GetType().ToString() == "System.Windows.Forms.RadioButton")
                {
                    obj_KeyDown(Allctrls[0], new KeyEventArgs(Keys.Enter));
                    return;
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultidose", "ChangeControlonEnter", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        //*** Function that enable function key hit within text to get function performed***/
        /// <summary>
        /// Functio to get focus
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int ii = 0;
            int jj = 0;
            // 0x100 and 0x104 are the Windows key-down and system key-down messages; the second
            // covers Alt combinations such as Alt+F.
            if ((msg.Msg == 0x100) || (msg.Msg == 0x104))
            {
                // Keys are matched by their enum text: "Tab, Shift" is Shift+Tab, and a bare "Tab"
                // is Tab with no modifier.
                if (keyData.ToString().Trim() == "Tab, Shift")
                {
                    // ii tracks the position of the current name in CtrlNames while the loop looks
                    // for the active control.
                    ii = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                            if (str.Equals(this.ActiveControl.Name))
                            {
                                // findPreviouscontrolIndex returns the index two before the
                                // target, because SetFocus advances one step past the name it is
                                // given. Example: btnGenReport (3) is active and txtPName (2) is
                                // hidden, so the walk reaches chkOption (1) and returns 0;
                                // SetFocus(cmbNursingHome) then moves on to chkOption.
                                jj = findPreviouscontrolIndex(ii);
                                // -1 means the target is index 0, which has no name before it to
                                // hand to SetFocus, so it is focused directly.
                                if (jj == -1)
                                {
                                    setctrlfocus(this.Controls.Find(CtrlNames[0], true)[0]);
                                }
                                else if (jj <= -2)
                                {
                                    // -2 or lower means the walk went past the start, for example
                                    // Shift+Tab on cmbNursingHome, so focus wraps to the last
                                    // name, btnCancel.
                                    setctrlfocus(this.Controls.Find(CtrlNames[CtrlNames.Length - 1], true)[0]);
                                }
                                else
                                {
                                    SetFocus(CtrlNames[jj]);
                                }
                                return true;
                            }
                        ii = ii + 1;
                    }
                    // When the active control is not in CtrlNames, the key is still consumed and
                    // focus stays put; cmbSort, cmbIsTreatment, cmbDispillGrouping and
                    // btnYuyamaDispill are not listed.
                    return true;
                }
                else if (keyData.ToString().Trim() == "Tab")
                {
                    ii = 0;
                    foreach (string str in CtrlNames)
                    {
                        if (this.ActiveControl != null)
                            if (str.Equals(this.ActiveControl.Name))
                            {
                                // On the last name Tab wraps to the first one: ii - (Length - 1)
                                // is 0 at that point.
                                if (ii == CtrlNames.Length - 1)
                                {
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], this.Controls.Find(CtrlNames[ii - (CtrlNames.Length - 1)], true)[0]);
                                    return true;
                                }
                                else
                                {
                                    // Sending Enter on the active control's own name moves focus
                                    // to the next visible, enabled name after it.
                                    SetFocus(CtrlNames[ii]);
                                    return true;
                                }
                            }
                        ii = ii + 1;
                    }
                    return true;
                }
                else if (keyData.ToString().Trim() == "F, Alt")
                {
                    // Alt+F is consumed here, so no other handler sees it.
                    return true;
                }
                else if (keyData.ToString().Trim() == "PageUp")
                {
                    // PageUp scrolls the grid up by one row rather than a page; at the top the
                    // first row stays displayed.
                    if (dgvSearch.Rows.Count > 0)
                    {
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
                    return true;
                }
                else if (keyData.ToString().Trim() == "Next")
                {
                    // Keys.Next shares its value with PageDown. The grid scrolls down one row and
                    // stops at the last row.
                    if (dgvSearch.Rows.Count > 0)
                    {
                        if (dgvSearch.FirstDisplayedScrollingRowIndex <= 0)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.FirstDisplayedScrollingRowIndex + 1;
                        }
                        else if (dgvSearch.FirstDisplayedScrollingRowIndex >= dgvSearch.Rows.Count - 1)
                        {
                            dgvSearch.FirstDisplayedScrollingRowIndex = dgvSearch.Rows.Count - 1;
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
                    // Escape closes the form from any control.
                    this.Close();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Function to find previous controls index
        /// </summary>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        private int findPreviouscontrolIndex(int currentIndex)
        {
            if (currentIndex == 0)
            {
                // At index 0 the result is -2, which ProcessCmdKey reads as "wrap to the last
                // name".
                return currentIndex - 2;
            }
            else
            {
                // Examines the name just before currentIndex; a hidden or disabled control is
                // skipped by recursing one step further back.
                Allctrls = this.Controls.Find(CtrlNames[currentIndex - 1], true);
                if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                {
                    // A TabPage switches its TabControl back one page and the walk continues; the
                    // names listed in GetFocus include no tab page.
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
                        // The previous control is usable, so the result is its index minus one,
                        // and SetFocus on that name advances onto it. Example: from btnExport (5),
                        // with cmbSelectOption (4) visible, the result is 3.
                        return currentIndex - 2;
                    }
                }
                else
                {
                    return findPreviouscontrolIndex(currentIndex - 1);
                }
            }
        }

        /// <summary>
        /// KObj_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Upper-cases the text as it is typed and moves the caret back to the end, since
                // assigning Text resets the selection.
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
            catch (Exception ex) { BLL.Errorlog.WriteError("PharmacyInfo", "obj_TextChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }

        /// <summary>
        /// Function to get focus to next control
        /// </summary>
        /// <param name="CurrentCtrl"></param>
        private void GetFocusOnNextControl(string CurrentCtrl)
        {
            try
            {
                int ii = 0;
                int jj = 0;
                // Walks CtrlNames looking for CurrentCtrl. When the next name is hidden or
                // disabled, CurrentCtrl becomes that name and the walk goes on, so the search
                // keeps stepping forward. Example: Enter on chkOption with txtPName hidden
                // retargets to "txtPName", and the next pass lands on btnGenReport.
                foreach (string str in CtrlNames)
                {
                    if (str == CurrentCtrl)
                    {
                        jj = ii + 1;
                        // Enter on the last name does nothing; only Tab in ProcessCmdKey wraps
                        // back to the first name.
                        if (CtrlNames.Length <= jj) return;
                        this.Allctrls = this.Controls.Find(CtrlNames[jj], true);
                        // When the next name contains "tb", the walk continues without focusing
                        // anything.
                        if ((Allctrls[0].Name.Contains("tb")))
                        {
                            continue;
                        }
                        // The loop body either focuses the next control and returns, or retargets
                        // CurrentCtrl and breaks; it never runs a second time.
                        while (true)
                        {
                            jj = jj + 1;
                            if (Allctrls[0].Visible == true && Allctrls[0].Enabled == true)
                            {
                                if (Allctrls.Length == 1)
                                {
                                    // ClsGeneral.setctrlfocus receives both the control being left
                                    // and the one to focus.
                                    GARLADOR.ClsGeneral.setctrlfocus(this.Controls.Find(str, true)[0], Allctrls[0]);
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
                    ii = ii + 1;
                }
            }
            catch (Exception ex)
            { BLL.Errorlog.WriteError("ProcessRx", "GetFocusOnNextControl", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }

        /// <summary>
        /// Function to set the control focus
        /// </summary>
        /// <param name="ctrl"></param>
        private void setctrlfocus(Control ctrl)
        {
            // For the two composite controls the inner text box is focused, since that is where
            // keys and text go; any other type is focused directly.
            if (ctrl.GetType().ToString() == "System.Windows.Forms.TextBox")
            {
                ((TextBox)ctrl).Focus();
                ((TextBox)ctrl).Select();
                return;
            }
            else if (ctrl.GetType().ToString() == "System.Windows.Forms.MaskedTextBox")
            {
                ((MaskedTextBox)ctrl).Focus();
                ((MaskedTextBox)ctrl).Select();
                return;
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
            {
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Focus();
                ((GARLADOR.Controls.SearchCombo)ctrl).TextBox1.Select();
                return;
            }
            else if (ctrl.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
            {
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Focus();
                ((GARLADOR.Controls.NumGARLADORCtrl)ctrl).textBox1.Select();
                return;
            }
            else
            {
                ctrl.Focus();
                ctrl.Select();
                return;
            }
        }

        /// <summary>
        /// Function to represent object Key down functionality
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void obj_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus to the next name. For NumGARLADORCtrl and SearchCombo the event
                // comes from the inner TextBox, so the composite's name is used.
                if (e.KeyCode == Keys.Enter)
                {
                    //Action to take when Autocompletebox is Selected
                    if (sender.GetType().ToString() == "GARLADOR.AutoCompleteTextBox")
                    {
                        // An AutoCompleteTextBox advances from its parent's name; the parent
                        // checks below still run afterwards.
                        GetFocusOnNextControl(((GARLADOR.AutoCompleteTextBox)sender).Parent.Name);
                    }

                    if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.NumGARLADORCtrl")
                    {
                        GetFocusOnNextControl(((Control)sender).Parent.Name);
                        return;
                    }
                    else if (((Control)sender).Parent.GetType().ToString() == "GARLADOR.Controls.SearchCombo")
                    {
                        // While the search result grid (SetCtr) is visible, Enter is left to the
                        // search control for picking a result, and focus does not move.
                        if (((GARLADOR.Controls.SearchCombo)((Control)sender).Parent).SetCtr.Visible == false)
                        {
                            GetFocusOnNextControl(((Control)sender).Parent.Name);
                        }
                        return;
                    }
                    else
                    {
                        // Plain controls advance from their own name.
                        GetFocusOnNextControl(((Control)sender).Name);
                        return;
                    }
                }
            }
            catch (Exception ex)
            { BLL.Errorlog.WriteError("ProcessRx", "obj_KeyDown", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); Validation.v.MsgBox(ex.Message); }
        }
        /// <summary>
        /// Function to get focus
        /// </summary>
        private void GetFocus()
        {
            try
            {
                // This order is the Enter and Tab order; a control joins the sequence only by
                // being listed here, with the array size adjusted. Names must match Name values
                // exactly and have at least three characters, because ChangeControlonEnter reads a
                // three-letter prefix.
                CtrlNames = new string[10];
                CtrlNames[0] = "cmbNursingHome";
                CtrlNames[1] = "chkOption";
                CtrlNames[2] = "txtPName";
                CtrlNames[3] = "btnGenReport";

                CtrlNames[4] = "cmbSelectOption";
                CtrlNames[5] = "btnExport";
                CtrlNames[6] = "btnPrint";
                CtrlNames[7] = "DtpDispillFirstDate";
                CtrlNames[8] = "txtDispillDay";
                CtrlNames[9] = "btnCancel";
                // The handlers are attached on each call, so running GetFocus again would attach
                // them a second time.
                ChangeControlonEnter();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "GetFocus", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        #endregion
        private void PatientChanged(object sender, EventArgs e)
        {
            try
            {
                // The patient id is read from txtPName.Tag. A null or non-numeric value becomes
                // "0", so only digits are placed into the SQL text below.
                string patid = txtPName.Tag == null ? "0" : txtPName.Tag.ToString();
                if (!GARLADOR.ClsGeneral.IsNumeric(patid))
                {
                    patid = "0";
                }
                // Finds the nursing home of the chosen patient through rx_patient.nursingid.
                DataTable dt = BLL.DB.GetData("select Recordid from rx_nursinghome where recordid in (select nursingid from rx_patient where recordid=" + patid + ")");
                if(dt.Rows.Count >0)
                {
                    // Only the first matching home is used; a patient with no home leaves
                    // txtDispillDay unchanged. Errors are swallowed without a message.
                    GetDispillSettingLTCWise(dt.Rows[0]["Recordid"].ToString().Trim());
                }
            }
            catch { }
        }

        #region Methods
        /// <summary>
        /// method for cancel event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DefaultSettings()
        {
            try
            {
                // The first dispensing date starts at the current date with the time cut off, and
                // the day count is cleared until a home or patient choice fills it or the user
                // types one.
                DtpDispillFirstDate.Value = GARLADOR.ClsGeneral.CurrentDateTime.Date;
                txtDispillDay.Text = "";
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "DefaultSettings", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        private void GetDispillSettingLTCWise(string NursingID)
        {
            try
            {
                // Cleared first, so an unknown home or an unrecognised code leaves the box blank.
                txtDispillDay.Text = "";
                // NursingID is reduced to digits or "0" before it is placed in the SQL text.
                if (!GARLADOR.ClsGeneral.IsNumeric(NursingID)) NursingID = "0";
                DataTable dt = BLL.DB.GetData("select DispillDaysToPrint,DispillDay from RX_NursingHome Where RecordID='" + NursingID + "'");
                if (dt.Rows.Count > 0)
                {
                    // DispillDaysToPrint is a code, not a count: 0 gives blank, 1 gives 7, 2 gives
                    // 15, 3 the number of days in the current month, and 4 the home's own
                    // DispillDay value.
                    if (dt.Rows[0]["DispillDaysToPrint"].ToString().Trim() == "0")
                    {
                        txtDispillDay.Text = "";
                    }
                    else if (dt.Rows[0]["DispillDaysToPrint"].ToString().Trim() == "1")
                    {
                        txtDispillDay.Text = "7";
                    }
                    else if (dt.Rows[0]["DispillDaysToPrint"].ToString().Trim() == "2")
                    {
                        txtDispillDay.Text = "15";
                    }
                    else if (dt.Rows[0]["DispillDaysToPrint"].ToString().Trim() == "3")
                    {
                        // Example: with the global current date in a 30-day month the box shows
                        // 30; in February of a leap year it shows 29.
                        txtDispillDay.Text = DateTime.DaysInMonth(GlobalData.GlobalVariables.CurrentDate.Year,
                                                                    GlobalData.GlobalVariables.CurrentDate.Month).ToString();
                    }
                    else if (dt.Rows[0]["DispillDaysToPrint"].ToString().Trim() == "4")
                    {
                        txtDispillDay.Text = dt.Rows[0]["DispillDay"].ToString().Trim();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Function to Intialize all controls
        /// </summary>
        private void InitializeAllControls()
        {
            try
            {
                // InitializeAllControls only loads the nursing-home list.
                PopulateNursingHome();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "InitializeAllControls", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        /// <summary>
        /// Function to Populate Nursing Home list
        /// </summary>
        private void PopulateNursingHome()
        {
            try
            {
                // Lists homes whose Status is neither 2 nor 0 and that have at least one patient
                // assigned, sorted by name.
                dtNursing = BLL.DB.GetData("SELECT * FROM dbo.RX_NursingHome WHERE [Status] != '2' and [Status] != 0 and recordid in (select distinct nursingid from rx_patient where isnull(nursingid,0)!=0) order by nursing_homename");
                if (dtNursing != null)
                {
                    // The "Select All" row is filled by column position, so this relies on the
                    // first two columns returned by SELECT * being the id and the name.
                    DataRow dr = dtNursing.NewRow();
                    dtNursing.Rows.InsertAt(dr, 0);
                    dtNursing.Rows[0][0] = "0";
                    dtNursing.Rows[0][1] = "Select All";
                    // DataSource is set before DisplayMember and ValueMember, so the index-changed
                    // event can fire while SelectedValue is still a DataRowView; the handlers cope
                    // through the DataRowView text check or the numeric check.
                    cmbNursingHome.DataSource = dtNursing;
                    cmbNursingHome.DisplayMember = "Nursing_HomeName";
                    cmbNursingHome.ValueMember = "RecordId";
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "PopulateNursingHome", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        #endregion

        private bool validateMARPrint()
        {
            try
            {
                // No checks are made and the result is true; getDispillData still routes through
                // it.
                return true;
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "validateMARPrint", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); return false; }
        }
        private void DgvReadSetting()
        {
            try
            {
                // Starts at column 1, leaving column 0 editable.
                for (int i = 1; i < dgvSearch.Columns.Count; i++)
                {
                    dgvSearch.Columns[i].ReadOnly = true;
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "DgvReadSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        private void btnGenReport_Click(object sender, EventArgs e)
        {
            getDispillData();
        }
        public void getDispillData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This local lives inside the try block, so the catch below still resolves
                // Validation as the namespace alias.
                Boolean Validation = false;
                Validation = validateMARPrint();
                if (Validation)
                {
                    String patientID = ""; 
                    String NursingID = "";
                    //Nursing Home Option
                    //Individual Nursing Home Type                    
                    String strWhere = "";
                    // Index 0 is the inserted "Select All" row, so no home filter is applied.
                    if (cmbNursingHome.SelectedIndex == 0) NursingID = ""; else NursingID = cmbNursingHome.SelectedValue.ToString().Trim();
                    // The patient filter only applies while the patient search is visible, that is
                    // while chkOption is checked.
                    if (!txtPName.Visible)
                    {
                        patientID = "";
                    }
                    else
                    {
                        patientID = txtPName.Tag.ToString();
                    }
                    // Non-numeric ids become "0", so only digits are concatenated into the WHERE
                    // text.
                    if (NursingID != "" && !GARLADOR.ClsGeneral.IsNumeric(NursingID)) NursingID = "0";
                    if (patientID != "" && !GARLADOR.ClsGeneral.IsNumeric(patientID)) patientID = "0";
                    // Each filter starts with " and", because the base query already ends with its
                    // own WHERE conditions.
                    if (NursingID != "" && patientID != "")
                    {
                        strWhere = "  and PR.NursingID=" + NursingID.Trim() + " and PR.PatientID =" + patientID.Trim();
                    }
                    else if (patientID != "")
                    {
                        strWhere = "  and PR.PatientID=" + patientID.Trim();
                    }
                    else if (NursingID != "")
                    {
                        strWhere = " and PR.NursingID=" + NursingID.Trim();
                    }
                    else
                    {
                        strWhere = "";
                    }
                    // cmbIsTreatment indexes: 0 (All) adds nothing, 1 IsTreatment = 1, 2
                    // IsTreatment = 0, 3 PRN, 4 not PRN, 5 custom timing; isnull makes NULL count
                    // as 0.
                    if (cmbIsTreatment.SelectedIndex == 1)
                    {
                        strWhere = strWhere + " and isnull(PR.IsTreatment,0)=1 ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 2)
                    {
                        strWhere = strWhere + " and isnull(PR.IsTreatment,0)=0 ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 3)
                    {
                        strWhere = strWhere + " and isnull(PR.isprn,0)=1 ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 4)
                    {
                        strWhere = strWhere + " and isnull(PR.isprn,0)!=1 ";
                    }
                    else if (cmbIsTreatment.SelectedIndex == 5)
                    {
                        strWhere = strWhere + " and isnull(PR.CustomTime,0)=1 ";
                    }
                    string NHDispillQuery = "";
                    // Before each query, for every RxID with more than one row in
                    // Rx_DispillTiming, the row with the lowest RecordID is deleted; an Rx with
                    // three rows loses one per Generate. The table is changed permanently, and the
                    // join below produces fewer duplicate rows.
                    BLL.DB.GetData("delete from dbo.Rx_DispillTiming where RecordID in " +
                           " (   select min(RecordID) from dbo.Rx_DispillTiming where RxID is not null  group by RxID    having COUNT(rxid) > 1);   ");
                   // The custom-timing filter uses a query whose Timings column shows the
                   // CustomTiming text for rows with CustomTime = 1.
                   if (cmbIsTreatment.SelectedIndex == 5)
                   {
                       // The inner select is left open; strWhere and the closing ")abc order by
                       // ..." are appended at the call below. The Row_Number SNo is later replaced
                       // by a per-patient number in formatPatientMAR.
                       NHDispillQuery = "select Row_Number() Over(order by PatientName) as 'SNo',* from " +
                                                " ( SELECT  PR.PatientName as 'PatientName'," +
                                                " PR.RxPrintID AS 'RX#',convert(varchar(15),pr.fill_date,101) as 'Date',(pr.Drug_Name) AS 'DrugName'," +
                                                " pr.SigInfo AS 'Sig',pr.PrescriberName AS 'PrescriberName',isnull(PR.DiscontinueDate,'') as 'DiscontinueDate', " + 
                                                " case isnull(PR.CustomTime,0) when 1 then 'Y' else 'N' end CustomTime, " +
                                                " case isnull(PR.IsPRN,0) when 1 then 'Y' else (case isnull(PR.IsOtherTime,0) when 1 then 'Y' else 'N' end ) end as PRN, " +
                                                " case isnull(PR.IsTreatment,0) when 1 then 'Y' else 'N' end Maint, " +
                                                " case CustomTime when 1 then CustomTiming else case isnull(PR.MarTextTiming,0) when 1 then dbo.fn_GetTextFormatTiming(isnull(PR.Timings,',,,,,'))  else PR.Timings end end as 'Timings',  " +
                                                " PR.RecordID,PR.PatientID,case IsNull(unit_of_Measure,'0')  when '126' then 'MLI'  when '124' then 'EAC'" +
                                                " when '125' then 'GRM'  when '1201' then 'TAB'  when '1200' then 'CAP' else '' end as 'Form' ," + 
                                                " 'Edit Dispill Time' EditTiming, IsNull(d.Sig,'') DispillSig," +
                                                " IsNull(d.DrugForm,'') DispillDrugForm,Suspended,SuspendedReason " + 
                                                " FROM RX_patientprofile X left join RXV_Process_New PR   on PR.recordid = x.rxid " +
                                                "left join rx_dispilltiming  d on d.rxid = PR.RecordID  where  " +
                                                " PR.status = 1 and  PR.printonmar=1 and isnull(pStatus,'0')='1' ";


                   }
                   else
                   {
                       // Same shape as the custom-timing query, except that Timings never switches
                       // to CustomTiming. The CASE maps unit_of_Measure codes to the short form
                       // labels shown, and any other code gives an empty Form.
                       NHDispillQuery = "select Row_Number() Over(order by PatientName) as 'SNo',* from " +
                                                " ( SELECT PR.PatientName as 'PatientName'," +
                                                " PR.RxPrintID AS 'RX#',convert(varchar(15),pr.fill_date,101) as 'Date',(pr.Drug_Name) AS 'DrugName'," +
                                                " pr.SigInfo AS 'Sig',pr.PrescriberName AS 'PrescriberName',isnull(PR.DiscontinueDate,'') as 'DiscontinueDate', " +
                                                " case isnull(PR.CustomTime,0) when 1 then 'Y' else 'N' end CustomTime, case isnull(PR.IsPRN,0) when 1 then 'Y' else " +
                                                "(case isnull(PR.IsOtherTime,0) when 1 then 'Y' else 'N' end ) end as PRN, " +
                                                " case isnull(PR.IsTreatment,0) when 1 then 'Y' else 'N' end Maint," +
                                                " case isnull(PR.MarTextTiming,0) when 1 then dbo.fn_GetTextFormatTiming(isnull(PR.Timings,',,,,,'))  else PR.Timings end as 'Timings'," +
                                                " PR.RecordID,PR.PatientID,case IsNull(unit_of_Measure,'0')  when '126' then 'MLI'  when '124' then 'EAC'" +
                                                " when '125' then 'GRM'  when '1201' then 'TAB'  when '1200' then 'CAP' else '' end as 'Form' ," +
                                                " 'Edit Dispill Time' EditTiming, IsNull(d.Sig,'') DispillSig," +
                                                " IsNull(d.DrugForm,'') DispillDrugForm,Suspended,SuspendedReason " +
                                                " FROM RX_patientprofile X left join RXV_Process_New PR" +
                                                " on PR.recordid = x.rxid left join rx_dispilltiming  d on d.rxid = PR.RecordID " +
                                                " where  PR.status = 1  and PR.printonmar=1 and isnull(pStatus,'0')='1' ";
                   }
                    // Sort index 0 (Drug) orders by patient and then drug; index 1 (Patient)
                    // orders by patient only and leaves drug order to the database.
                    if (cmbSort.SelectedIndex == 0)
                    {
                        dtNHReport = BLL.DB.GetData(NHDispillQuery + strWhere + " )abc order by PatientName ,DrugName");
                    }
                    else
                    {
                       dtNHReport = BLL.DB.GetData(NHDispillQuery + strWhere + " )abc order by PatientName ");
                    }
                    
                    // formatPatientMAR binds the grid and reports "Record not found" when no rows
                    // came back.
                    formatPatientMAR();
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "btnGenReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        private string RemoveComma(string val)
        {
            // Collapses runs of commas to one, then trims a leading and a trailing comma. Example:
            // ",08:00,,,20:00," becomes ",08:00,20:00," and then "08:00,20:00".
            val = val.Replace(",,,,,", ",");
            val = val.Replace(",,,,", ",");
            val = val.Replace(",,,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            val = val.Replace(",,", ",");
            // A value made only of commas has shrunk to a single comma by now and is returned
            // empty.
            if (val == ",") val = "";
            if (val.Length > 0)
            {
                if (val.Substring(0, 1) == ",")
                {
                    val = val.Substring(1);
                }
                if (val.Substring(val.Length - 1, 1) == ",")
                {
                    val = val.Substring(0, val.Length - 1);
                }
            }
            return val;
        }
        private void formatPatientMAR()
        {
            // Clone copies columns only, so FinalTable starts empty with the query's schema.
            FinalTable = dtNHReport.Clone();
            // id is a comma list of patients already emitted; wrapping both sides in commas keeps
            // patient 1 from counting as seen when 11 is in the list.
            string id = "";

            foreach (DataRow dr in dtNHReport.Rows)
            {
                if (("," + id + ",").Contains("," + dr["PatientID"].ToString() + ","))
                {

                }
                else
                {
                    id += dr["PatientID"].ToString() + ",";

                    // All of this patient's rows come from dtNHReport in their existing order, so
                    // the query's ORDER BY decides the order within a patient.
                    DataRow[] pdr = dtNHReport.Select("PatientID='" + dr["PatientID"].ToString() + "'");
                    if (pdr.Length > 0)
                    {
                        // The header row holds the patient name in DrugName and the patient id,
                        // but no SNo; the grid code tells header rows from prescription rows by
                        // that empty SNo.
                        DataRow newRow = FinalTable.NewRow();
                        newRow["DrugName"] = pdr[0]["PatientName"].ToString();
                        newRow["PatientID"] = pdr[0]["PatientID"].ToString();
                        // Suspension is read from the patient's first row and shown in the
                        // header's Sig column, with the reason when one is stored.
                        if (pdr[0]["Suspended"].ToString().Trim() == "1")
                        {
                            if(pdr[0]["SuspendedReason"].ToString().Trim()!="")
                            newRow["Sig"] = ("Suspended# " + pdr[0]["SuspendedReason"].ToString().Trim()).ToUpper().Trim();
                            else
                            newRow["Sig"] = ("Patient Suspended").ToUpper().Trim();
                        }
                        FinalTable.Rows.Add(newRow);
                        // SNo restarts at 1 for each patient.
                        int i = 1;
                        foreach (DataRow dr1 in pdr)
                        {
                            newRow = FinalTable.NewRow();

                            // Every column is copied as text; Timings is cleaned by RemoveComma
                            // and SNo gets the per-patient number.
                            foreach (DataColumn dc1 in FinalTable.Columns)
                            {
                                if (dc1.ColumnName == "SNo")
                                {
                                    newRow[dc1.ColumnName] = i.ToString();
                                }
                                if (dc1.ColumnName.ToUpper() == "Timings".ToUpper())
                                {
                                    newRow[dc1.ColumnName] = RemoveComma(dr1[dc1.ColumnName].ToString());
                                }
                                else
                                {
                                    newRow[dc1.ColumnName] = dr1[dc1.ColumnName].ToString();
                                    if (dc1.ColumnName == "SNo")
                                    {
                                        newRow[dc1.ColumnName] = i.ToString();
                                    }

                                }


                            }
                            FinalTable.Rows.Add(newRow);
                            i++;
                        }
                        
                    }                    
                }

            }
            // The grid is bound even when empty; the branch below then unbinds it.
            dgvSearch.DataSource = FinalTable;
            if (FinalTable.Rows.Count > 0)
            {
                SetNursingMarColumnWidth();
                // Resetting the option to 0 clears any selection through UnselectAll, provided the
                // index actually changes.
                cmbSelectOption.SelectedIndex = 0;
                btnPrint.Focus();
                btnPrint.Select();
            }
            else
            {
                dgvSearch.DataSource = null;
                Validation.v.MsgBox("Record not found..!!");
                // Focus returns to whichever filter is showing: the nursing-home list or the
                // patient search.
                if (cmbNursingHome.Visible)
                {
                    cmbNursingHome.Focus();
                    cmbNursingHome.Select();
                }
                else
                {
                    txtPName.TextBox1.Focus();
                    txtPName.TextBox1.Select();
                }
            }
        }
        private void SetNursingMarColumnWidth()
        {
            try
            {
                // ClsGeneral.DgvSetting prepares the grid using the listed column names; the code
                // below expects a Select column to exist after this call.
                GARLADOR.ClsGeneral.DgvSetting(dgvSearch, true, "", "SNo,Select,PRN,Form,EditTiming,CustomTime,Maint");
                GARLADOR.ClsGeneral.DisableDGVSorting(dgvSearch);
                // All cells get an 8-point regular font; header rows are made bold further down.
                dgvSearch.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Regular);
                dgvSearch.ReadOnly = false;
                // Working columns stay in the grid but hidden, because selection, sending and the
                // cell handlers read them by name.
                dgvSearch.Columns["Suspended"].Visible = false;
                dgvSearch.Columns["SuspendedReason"].Visible = false;
                dgvSearch.Columns["PatientID"].Visible = false;
                dgvSearch.Columns["DispillSig"].Visible = false;
                dgvSearch.Columns["DispillDrugForm"].Visible = false;
                dgvSearch.Columns["Timings"].Visible = true;
                dgvSearch.Columns["PatientName"].Visible = false;
                dgvSearch.Columns["RecordID"].Visible = false;
                dgvSearch.Columns["PrescriberName"].Visible = false;
                // Widths are in pixels; Select, SNo and EditTiming get blank headers.
                dgvSearch.Columns["Select"].Width = 25;
                dgvSearch.Columns["Select"].HeaderText = "";
                dgvSearch.Columns["SNo"].Width = 25;
                dgvSearch.Columns["SNo"].HeaderText = "";
                dgvSearch.Columns["RX#"].Width = 50;
                dgvSearch.Columns["Date"].Width = 60;
                dgvSearch.Columns["DrugName"].Width = 200;
                dgvSearch.Columns["Sig"].Width = 250;
                dgvSearch.Columns["DiscontinueDate"].Width = 80;
                dgvSearch.Columns["CustomTime"].Width = 60;
                dgvSearch.Columns["PRN"].Width = 30;
                dgvSearch.Columns["Maint"].Width = 40;
                dgvSearch.Columns["Timings"].Width = 140;
                dgvSearch.Columns["Form"].Width = 40;
                dgvSearch.Columns["EditTiming"].Width = 100;
                dgvSearch.Columns["EditTiming"].HeaderText = "";

                DateTime CMonthFirstDate;
                DateTime CMonthLastDate;
                DateTime datetime;
                int j = 1;
                // Every column except column 0 is made read-only.
                for (j = 1; j < dgvSearch.Columns.Count; j++)
                {
                    dgvSearch.Columns[j].ReadOnly = true;
                }
                // First and last day of the current month, both at midnight; for a current date in
                // April these are the 1st and the 30th.
                CMonthFirstDate = Convert.ToDateTime(new DateTime(GlobalData.GlobalVariables.CurrentDate.Year, GlobalData.GlobalVariables.CurrentDate.Month, 1).Date.ToString("MM/dd/yyyy"));
                CMonthLastDate = Convert.ToDateTime(CMonthFirstDate.AddMonths(1).AddDays(-1).ToString("MM/dd/yyyy"));
                datetime = DateTime.Now;
                // Each row is styled inside its own try, so a row with a null cell is left
                // unstyled and the loop goes on.
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    try
                    {
                        // Header rows (empty SNo) are shown green and bold.
                        if (dgvSearch.Rows[r.Index].Cells["SNo"].Value.ToString() == "")
                        {
                            r.DefaultCellStyle.BackColor = Color.LightGreen;
                            r.DefaultCellStyle.SelectionBackColor = Color.LightGreen;
                            r.DefaultCellStyle.Font = new Font(dgvSearch.DefaultCellStyle.Font.FontFamily, 8, FontStyle.Bold);
                        }
                        else
                        {
                            // A sig or form stored in the timing table replaces the prescription's
                            // own values in the grid.
                            if (r.Cells["DispillSig"].Value.ToString().Trim() != "")
                            {
                                r.Cells["Sig"].Value = r.Cells["DispillSig"].Value.ToString().Trim();
                            }
                            if (r.Cells["DispillDrugForm"].Value.ToString().Trim() != "")
                            {
                                r.Cells["Form"].Value = r.Cells["DispillDrugForm"].Value.ToString().Trim();
                            }
                            // The EditTiming cell is painted red on every prescription row;
                            // clicking it opens the timing dialog in dgvSearch_CellClick.
                            dgvSearch.Rows[r.Index].Cells["EditTiming"].Style.BackColor = Color.Red;
                        }
                        if (r.Cells["DiscontinueDate"].Value.ToString().Trim() != "")
                        {

                            if (GARLADOR.ClsGeneral.IsValidateDate(r.Cells["DiscontinueDate"].Value.ToString().Trim()))
                            {
                                datetime = Convert.ToDateTime(r.Cells["DiscontinueDate"].Value.ToString().Trim());
                                // The test reduces to "before the last day of the month and not on
                                // the first day". Example for April: a March date or the 10th
                                // turns red, while the 1st, the 30th or any May date does not.
                                // generateDispillTextFile uses the same test to pick out
                                // discontinued prescriptions.
                                if ((datetime > CMonthFirstDate && datetime < CMonthLastDate) || datetime < CMonthFirstDate && datetime < CMonthLastDate)
                                {
                                    r.Cells["DiscontinueDate"].Style.BackColor = Color.Red;
                                }

                            }
                        }
                        // With SelectAllDosageForm set to "1", any prescription form other than
                        // TAB or CAP is shown as TAB. Otherwise the form is left unchanged, and
                        // such rows cannot be checked through the grid or the select options.
                        if (dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() != "tab" &&
                            dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() != "cap")
                        {
                            if (dgvSearch.Rows[r.Index].Cells["SNo"].Value.ToString() != "")
                            {
                                if (GlobalData.GlobalVariables.SelectAllDosageForm == "1")
                                {
                                    dgvSearch.Rows[r.Index].Cells["Form"].Value = "TAB";
                                }
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "SetNursingMarColumnWidth", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private void cmbNursingHome_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue reads as DataRowView text while the binding is still being set up,
                // so that case is ignored along with null and empty values.
                if (cmbNursingHome.SelectedValue != null &&
                    cmbNursingHome.SelectedValue.ToString().Trim() != "System.Data.DataRowView" &&
                    cmbNursingHome.SelectedValue.ToString().Trim() != "")
                {
                    if (cmbNursingHome.SelectedIndex > 0)
                    {
                        DataRow[] dr = dtNursing.Select("RecordId = " +
                                                        Convert.ToInt32(cmbNursingHome.SelectedValue.ToString()));
                    }
                    
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "cmbNursingHome_SelectedIndexChanged", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
  
        private void PrintData()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (dgvSearch.Rows.Count != 0)
                {
                    // ClsGeneral.DgvPrinting sets up printDocument1 for the grid under the given
                    // title before the preview opens.
                    GARLADOR.ClsGeneral.DgvPrinting(dgvSearch, printDocument1, "Print on Mar Summary", "", "");
                    // A new preview window is created on each call instead of reusing
                    // printPreviewDialog1; a zoom of 1 shows the page at actual size.
                    PrintPreviewDialog PV = new PrintPreviewDialog();
                    PV.Document = printDocument1;
                    PV.Width = 850;
                    PV.Height = 600;
                    PV.PrintPreviewControl.Zoom = 1;
                    GARLADOR.ClsGeneral.BackGroundPopup(PV);
                }
                else
                {
                    Validation.v.MsgBox("No Record Found");
                }
            }
            catch (Exception ex)
            { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "PrintData", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        private void RefreshPhysian(String PatID)
        {
            // Non-numeric ids skip the query and clear DtPhysician. Otherwise it receives the
            // patient's home and its phone, plus the attending and alternate physicians, with
            // NULLs replaced by empty text.
            if (GARLADOR.ClsGeneral.IsNumeric(PatID))
            {
                DtPhysician = BLL.DB.GetData("select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone', isnull(Pr1.PrescriberName,'') as 'AltPhysician',isnull(Pr2.PrescriberName,'') as 'Physician', isnull(Pr2.Office_Phone,'') Phone , isnull(Pr2.Alt_Phone,'') as 'AltPhone' from rx_patient P left join RX_NursingHome N on P.nursingid = N.recordid left join RX_Prescriber Pr1 on P.AlternatePhysician = Pr1.recordid left join RX_Prescriber Pr2 on P.AttendingPhysician = Pr2.recordid where P.recordid = " + PatID);
            }
            else
            {
                DtPhysician = null;
            }
        }
        

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // validate must pass first; generateDispillTextFile(false) then builds the text
                // file from the checked rows.
                if (validate())
                {
                    generateDispillTextFile(false);
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultidose", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        private Boolean validate()
        {
            // Index 0 is the "Select All" row, so this only fails when the list has no selected
            // row at all.
            if (cmbNursingHome.SelectedIndex < 0)
            {
                Validation.v.MsgBox("Invaild nursingh home");
                cmbNursingHome.Focus();
                cmbNursingHome.SelectAll();
                return false;
            }
            // GetCheckedDetail returns ids followed by a "0" sentinel; removing ",0" turns
            // "12,15,0" into "12,15", and with nothing checked "0" is left.
            String valuetoupdate = GetCheckedDetail("RecordID").Replace(",0", "");
            if (valuetoupdate == null || valuetoupdate == "" | valuetoupdate == "0")
            {
                Validation.v.MsgBox("No record selected..!!");
                return false;
            }
            // The day count must be a positive whole number; otherwise the message is shown and
            // focus returns to the box.
            if (!GARLADOR.ClsGeneral.IsNumeric(txtDispillDay.Text) || Convert.ToInt32(txtDispillDay.Text) <= 0)
            {
                Validation.v.MsgBox("Invaild Days to print..!!"); 
                txtDispillDay.Focus();
                txtDispillDay.SelectAll();
                return false;
            }
            
            return true;
        }
        private string getdifferentrx(DataRow row, DataTable dtBlank, bool CustomTime, ref String Sig, ref String DrugDosageform)
        {
            // Turns one scheduled prescription into intake codes. Each non-empty timing becomes a
            // DispillInfo with a slot, quantity and schedule; entries in the same slot with the
            // same Days are merged; up to 20 segments of the form "M;N;E;B" are returned, each
            // closed by "|#|". Sig and DrugDosageform pass the last non-empty values back to the
            // caller.
            DataRow[] dtNursingHome_DispillTiming = null;
            if (NursingHomeMaster != null && NursingHomeMaster.Rows.Count > 0)
            {
                // NursingHomeMaster only holds patients whose home uses its own time windows; for
                // everyone else GetSlot falls back to the fixed windows.
                dtNursingHome_DispillTiming = NursingHomeMaster.Select("PatientID = " + row["PatientID"].ToString());
            }
            ArrayList arr = new ArrayList();
            DispillInfo mytmpDI;
            bool usedispilltiming = false;
            // Per-prescription schedule from the timing table: six numbered sets of weekdays,
            // intake-day codes, intervals and dates, one per timing position.
            DataTable dtft = BLL.DB.GetData("select IntakexxDay1,IntakexxDay2,IntakexxDay3,IntakexxDay4,IntakexxDay5,IntakexxDay6, " +
                 " IntakeDate1,IntakeDate2,IntakeDate3,IntakeDate4,IntakeDate5,IntakeDate6, " +
                 " IntakeDay1,IntakeDay2,IntakeDay3,IntakeDay4,IntakeDay5,IntakeDay6, " +
                 " days1,days2,days3,days4,days5,days6," +
                 " Sig,DrugForm from rx_dispilltiming where rxid=" + row["RecordID"].ToString());
            // With a timing row, the sig still comes from the prescription (commas turned into
            // spaces) while the form comes from the timing row, defaulting to TAB.
            if (dtft.Rows.Count > 0)
            {
                usedispilltiming = true;
                Sig = row["SigInfo"].ToString().Trim().Replace(",", " ");
                DrugDosageform = dtft.Rows[0]["DrugForm"].ToString().Trim();
                if (DrugDosageform == "") DrugDosageform = "TAB";
            }

            // Timings and DispillQty are parallel comma lists: position n of one belongs with
            // position n of the other.
            String[] timing = row["Timings"].ToString().Split(',');
            string[] qty = row["DispillQty"].ToString().Split(',');
                try
                {
                    // With the custom-timing filter chosen, a prescription whose CustomTime is "1"
                    // uses its CustomTiming list instead; the try ignores a row that lacks those
                    // columns.
                    if (cmbIsTreatment.SelectedIndex == 5)
                    {
                        if (row["CustomTime"].ToString().Trim() == "1")
                            timing = row["CustomTiming"].ToString().Split(',');
                    }
                }
                catch { }
            // count follows the position in the timing list, blank positions included, so the
            // quantity and the numbered timing columns stay aligned with each time.
            int count = -1;
            foreach (String str in timing)
            {
                count++;
                // Blank positions create no entry but still advance count.
                if (str == "") { continue; }

                mytmpDI = new DispillInfo();
                // UniqueID numbers the entries from 1; the merge step uses it to avoid comparing
                // an entry with itself.
                mytmpDI.UniqueID = arr.Count + 1;
                mytmpDI.Time = str;
                if (dtNursingHome_DispillTiming != null && dtNursingHome_DispillTiming.Length > 0)
                {
                    mytmpDI.Slot = GetSlot(str, dtNursingHome_DispillTiming[0]);
                }
                else
                {
                    mytmpDI.Slot = GetSlot(str);
                }
                mytmpDI.Recordid = row["RecordID"].ToString();

                if (usedispilltiming)
                {
                    mytmpDI.SigInfo = Sig;
                    mytmpDI.DrugForm = DrugDosageform;
                    // The numbered columns run from 1 to 6; a seventh timing finds no column, and
                    // its values fall back to empty.
                    try { mytmpDI.Days = dtft.Rows[0]["days" + (count + 1).ToString()].ToString().Trim(); }
                    catch { mytmpDI.Days = ""; }
                    try { mytmpDI.IntakeDay = dtft.Rows[0]["IntakeDay" + (count + 1).ToString()].ToString().Trim(); }
                    catch { mytmpDI.IntakeDay = ""; }
                    try { mytmpDI.IntakexxDay = dtft.Rows[0]["IntakexxDay" + (count + 1).ToString()].ToString().Trim(); }
                    catch { mytmpDI.IntakexxDay = ""; }
                    try { mytmpDI.IntakeDate = dtft.Rows[0]["IntakeDate" + (count + 1).ToString()].ToString().Trim(); }
                    catch { mytmpDI.IntakeDate = ""; }
                }
                else
                {
                    // Without a timing row, the entry takes PRNDays as its weekday list and
                    // IntakeDay "0", which matches no schedule code, so only the quantity is
                    // written.
                    mytmpDI.SigInfo = row["SigInfo"].ToString().Trim().Replace(",", " ");
                    mytmpDI.DrugForm = "TAB";
                    mytmpDI.Days = row["PRNDays"].ToString();
                    mytmpDI.IntakeDay = "0";
                    mytmpDI.IntakexxDay = "";
                    mytmpDI.IntakeDate = "";
                }
                // The ref outputs end up holding the values of the last entry that had them.
                if (mytmpDI.SigInfo != "")
                {
                    Sig = mytmpDI.SigInfo;
                }
                if (mytmpDI.DrugForm != "")
                {
                    DrugDosageform = mytmpDI.DrugForm;
                    if (DrugDosageform == "") DrugDosageform = "TAB";
                }

                // When IsMarQtyManadatory is 2, a missing or non-numeric quantity counts as 1;
                // otherwise it counts as 0, and the entry is dropped by the merge below.
                if (GlobalData.GlobalVariables.IsMarQtyManadatory == 2)
                {
                    try { mytmpDI.Qty = GARLADOR.ClsGeneral.IsNumeric(qty[count].ToString()) == false ? "1" : qty[count].ToString(); }
                    catch { mytmpDI.Qty = "1"; }
                }
                else
                {
                    try { mytmpDI.Qty = GARLADOR.ClsGeneral.IsNumeric(qty[count].ToString()) == false ? "0" : qty[count].ToString(); }
                    catch { mytmpDI.Qty = "0"; }
                }

                arr.Add(mytmpDI);
            }
            List<DispillInfo> M_why_rp;
            List<DispillInfo> M;
            // getAllMar returns the same objects held in arr, so the merge changes their
            // quantities in place.
            M = getAllMar(arr, "M");
            foreach (DispillInfo slotInfo in M)
            {
                // Merge: for each entry that still has a quantity, every other entry in the slot
                // with identical Days text adds its quantity to it and is set to 0. Example:
                // morning entries at 07:00 and 09:00, each with quantity 1 and Days "1,2,3",
                // become one entry with quantity 2.
                if (slotInfo.Qty == "0") continue;
                foreach (DispillInfo mytmpDI_next in M)
                {
                    if (slotInfo.UniqueID == mytmpDI_next.UniqueID) continue;
                    if (mytmpDI_next.Qty == "0") continue;
                    if (slotInfo.Days == mytmpDI_next.Days)
                    {
                        slotInfo.Qty = (Convert.ToDecimal(slotInfo.Qty) + Convert.ToDecimal(mytmpDI_next.Qty)).ToString();
                        mytmpDI_next.Qty = "0";
                    }
                }
            }
            // Only entries with a non-zero quantity survive; this list supplies the morning column
            // of each segment.
            M_why_rp = new List<DispillInfo>();
            foreach (DispillInfo slotInfo in M)
            {
                if (slotInfo.Qty == "0") continue;
                M_why_rp.Add(slotInfo);
            }

            List<DispillInfo> N;
            // The same merge for the noon slot.
            N = getAllMar(arr, "N");
            foreach (DispillInfo slotInfo in N)
            {
                if (slotInfo.Qty == "0") continue;
                foreach (DispillInfo mytmpDI_next in N)
                {
                    if (slotInfo.UniqueID == mytmpDI_next.UniqueID) continue;
                    if (mytmpDI_next.Qty == "0") continue;
                    if (slotInfo.Days == mytmpDI_next.Days)
                    {
                        slotInfo.Qty = (Convert.ToDecimal(slotInfo.Qty) + Convert.ToDecimal(mytmpDI_next.Qty)).ToString();
                        mytmpDI_next.Qty = "0";
                    }
                }
            }

            List<DispillInfo> N_why_rp;
            N_why_rp = new List<DispillInfo>();
            foreach (DispillInfo slotInfo in N)
            {
                if (slotInfo.Qty == "0") continue;
                N_why_rp.Add(slotInfo);
            }

            List<DispillInfo> B;
            // The same merge for the bed slot.
            B = getAllMar(arr, "B");
            foreach (DispillInfo slotInfo in B)
            {
                if (slotInfo.Qty == "0") continue;
                foreach (DispillInfo mytmpDI_next in B)
                {
                    if (slotInfo.UniqueID == mytmpDI_next.UniqueID) continue;
                    if (mytmpDI_next.Qty == "0") continue;
                    if (slotInfo.Days == mytmpDI_next.Days)
                    {
                        slotInfo.Qty = (Convert.ToDecimal(slotInfo.Qty) + Convert.ToDecimal(mytmpDI_next.Qty)).ToString();
                        mytmpDI_next.Qty = "0";
                    }
                }
            }
            List<DispillInfo> B_why_rp;
            B_why_rp = new List<DispillInfo>();
            foreach (DispillInfo slotInfo in B)
            {
                if (slotInfo.Qty == "0") continue;
                B_why_rp.Add(slotInfo);
            }

            List<DispillInfo> E;
            // The same merge for the evening slot.
            E = getAllMar(arr, "E");
            foreach (DispillInfo slotInfo in E)
            {
                if (slotInfo.Qty == "0") continue;
                foreach (DispillInfo mytmpDI_next in E)
                {
                    if (slotInfo.UniqueID == mytmpDI_next.UniqueID) continue;
                    if (mytmpDI_next.Qty == "0") continue;
                    if (slotInfo.Days == mytmpDI_next.Days)
                    {
                        slotInfo.Qty = (Convert.ToDecimal(slotInfo.Qty) + Convert.ToDecimal(mytmpDI_next.Qty)).ToString();
                        mytmpDI_next.Qty = "0";
                    }
                }
            }

            List<DispillInfo> E_why_rp;
            E_why_rp = new List<DispillInfo>();
            foreach (DispillInfo slotInfo in E)
            {
                if (slotInfo.Qty == "0") continue;
                E_why_rp.Add(slotInfo);
            }

            // Schedule codes use the fill date as yyMMdd, or the first-date picker when the fill
            // date does not parse.
            String directAdmin = row["Fill_Date"].ToString().Trim();
            try { directAdmin = Convert.ToDateTime(directAdmin).ToString("yyMMdd"); }
            catch { directAdmin = DtpDispillFirstDate.Value.ToString("yyMMdd"); }

            String value = "";
            String QtyToPrint = "";
            String DispillCode = "";

            // Segment i pairs the i-th surviving entry of each slot in the order M, N, E, B; a
            // slot with fewer entries throws on the index and writes "0". Example: 08:00 quantity
            // 1 and 20:00 quantity 2, with no timing row, give "1;0;0;2|#|" followed by nineteen
            // "0;0;0;0|#|", which the caller skips.
            for (int i = 0; i < 20; i++)
            {
                try
                {
                    QtyToPrint = "";
                    DispillCode = "";
                    try
                    {
                        // IntakeDay 1 writes SPC02 followed by the start date; 2 writes SPC, a
                        // two-digit interval and the start date.
                        if (M_why_rp[i].IntakeDay == "1") { DispillCode = "SPC02" + directAdmin; }//Daily
                        else if (M_why_rp[i].IntakeDay == "2")
                        {
                            // The interval is forced to two digits: blank, non-numeric or longer
                            // than two characters becomes "02", and a single digit is padded, so
                            // "3" gives "SPC03" before the date.
                            if (M_why_rp[i].IntakexxDay == "") M_why_rp[i].IntakexxDay = "02";
                            if (!GARLADOR.ClsGeneral.IsNumeric(M_why_rp[i].IntakexxDay)) M_why_rp[i].IntakexxDay = "02";
                            if (M_why_rp[i].IntakexxDay.Length > 2) M_why_rp[i].IntakexxDay = "02";
                            if (M_why_rp[i].IntakexxDay.Length == 1) M_why_rp[i].IntakexxDay = "0" + M_why_rp[i].IntakexxDay;
                            DispillCode = "SPC" + M_why_rp[i].IntakexxDay + directAdmin;//Alt Days 
                        }
                        else if (M_why_rp[i].IntakeDay == "3")
                        {
                            // Code 3 writes the day of the month of IntakeDate, for example
                            // "MTH(05DY)" for the 5th; a blank date takes the first-date picker.
                            if (M_why_rp[i].IntakeDate == "") M_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "MTH(" + Convert.ToDateTime(M_why_rp[i].IntakeDate).ToString("dd") + "DY)";
                        }//Alt Date
                        else if (M_why_rp[i].IntakeDay == "4")
                        {
                            if (M_why_rp[i].IntakeDate == "") M_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            // Code 4 writes the week of the month and a two-letter weekday, for
                            // example "MTH(3TU)"; the date is parsed with the invariant culture
                            // and the weekday name comes from an English culture.
                            DateTime mydateValue = System.DateTime.Parse(M_why_rp[i].IntakeDate, System.Globalization.CultureInfo.InvariantCulture);
                            DispillCode = "MTH(" + GetWeekNumberOfMonth(mydateValue) + mydateValue.ToString("ddd", new CultureInfo("en-EN")).Substring(0, 2).ToUpper() + ")";
                        }//Weekly on Day
                        else if (M_why_rp[i].IntakeDay == "5") { DispillCode = "ODDS"; }//Odd
                        else if (M_why_rp[i].IntakeDay == "6") { DispillCode = "EVEN"; }//even
                        else if (M_why_rp[i].IntakeDay == "7")
                        {
                            if (M_why_rp[i].IntakeDate == "") M_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "~" + Convert.ToDateTime(M_why_rp[i].IntakeDate).ToString("yyMMdd");
                        }
                        else if (M_why_rp[i].IntakeDay == "8")
                        {
                            // Code 8 lists weekdays through AddDays, for example "(MO)(WE)"; codes
                            // 5 and 6 above write ODDS and EVEN, and code 7 writes a tilde and the
                            // date as yyMMdd.
                            DispillCode = AddDays(M_why_rp[i].Days);
                        }
                        QtyToPrint = M_why_rp[i].Qty;
                        // Each entry is its quantity followed by its code, for example "2ODDS"; an
                        // unknown IntakeDay adds no code.
                        value = value + QtyToPrint.ToString() + DispillCode + ";";
                    }
                    catch
                    {
                        // A missing i-th entry and any failure while building the code both
                        // produce "0", so an entry with an unparsable IntakeDate is written as
                        // zero.
                        value = value + "0;";
                    }

                    QtyToPrint = "";
                    DispillCode = "";
                    try
                    {
                        // The noon column repeats the morning logic on N_why_rp.
                        if (N_why_rp[i].IntakeDay == "1") { DispillCode = "SPC02" + directAdmin; }//Daily
                        else if (N_why_rp[i].IntakeDay == "2")
                        {
                            if (N_why_rp[i].IntakexxDay == "") N_why_rp[i].IntakexxDay = "02";
                            if (!GARLADOR.ClsGeneral.IsNumeric(N_why_rp[i].IntakexxDay)) N_why_rp[i].IntakexxDay = "02";
                            if (N_why_rp[i].IntakexxDay.Length > 2) N_why_rp[i].IntakexxDay = "02";
                            if (N_why_rp[i].IntakexxDay.Length == 1) N_why_rp[i].IntakexxDay = "0" + N_why_rp[i].IntakexxDay;
                            DispillCode = "SPC" + N_why_rp[i].IntakexxDay + directAdmin;//Alt Days 
                        }
                        else if (N_why_rp[i].IntakeDay == "3")
                        {
                            if (N_why_rp[i].IntakeDate == "") N_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "MTH(" + Convert.ToDateTime(N_why_rp[i].IntakeDate).ToString("dd") + "DY)";
                        }//Alt Date
                        else if (N_why_rp[i].IntakeDay == "4")
                        {
                            if (N_why_rp[i].IntakeDate == "") N_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DateTime mydateValue = System.DateTime.Parse(N_why_rp[i].IntakeDate, System.Globalization.CultureInfo.InvariantCulture);
                            DispillCode = "MTH(" + GetWeekNumberOfMonth(mydateValue) + mydateValue.ToString("ddd", new CultureInfo("en-EN")).Substring(0, 2).ToUpper() + ")";
                        }//Weekly on Day
                        else if (N_why_rp[i].IntakeDay == "5") { DispillCode = "ODDS"; }//Odd
                        else if (N_why_rp[i].IntakeDay == "6") { DispillCode = "EVEN"; }//even
                        else if (N_why_rp[i].IntakeDay == "7")
                        {
                            if (N_why_rp[i].IntakeDate == "") N_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "~" + Convert.ToDateTime(N_why_rp[i].IntakeDate).ToString("yyMMdd");
                        }
                        else if (N_why_rp[i].IntakeDay == "8")
                        {
                            DispillCode = AddDays(N_why_rp[i].Days);
                        }
                        QtyToPrint = N_why_rp[i].Qty;
                        value = value + QtyToPrint.ToString() + DispillCode + ";";
                    }
                    catch
                    {
                        value = value + "0;";
                    }

                    QtyToPrint = "";
                    DispillCode = "";
                    try
                    {
                        // The evening column, with the same logic on E_why_rp.
                        if (E_why_rp[i].IntakeDay == "1") { DispillCode = "SPC02" + directAdmin; }//Daily
                        else if (E_why_rp[i].IntakeDay == "2")
                        {
                            if (E_why_rp[i].IntakexxDay == "") E_why_rp[i].IntakexxDay = "02";
                            if (!GARLADOR.ClsGeneral.IsNumeric(E_why_rp[i].IntakexxDay)) E_why_rp[i].IntakexxDay = "02";
                            if (E_why_rp[i].IntakexxDay.Length > 2) E_why_rp[i].IntakexxDay = "02";
                            if (E_why_rp[i].IntakexxDay.Length == 1) E_why_rp[i].IntakexxDay = "0" + E_why_rp[i].IntakexxDay;
                            DispillCode = "SPC" + E_why_rp[i].IntakexxDay + directAdmin;//Alt Days 
                        }
                        else if (E_why_rp[i].IntakeDay == "3")
                        {
                            if (E_why_rp[i].IntakeDate == "") E_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "MTH(" + Convert.ToDateTime(E_why_rp[i].IntakeDate).ToString("dd") + "DY)";
                        }//Alt Date
                        else if (E_why_rp[i].IntakeDay == "4")
                        {
                            if (E_why_rp[i].IntakeDate == "") E_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DateTime mydateValue = System.DateTime.Parse(E_why_rp[i].IntakeDate, System.Globalization.CultureInfo.InvariantCulture);
                            DispillCode = "MTH(" + GetWeekNumberOfMonth(mydateValue) + mydateValue.ToString("ddd", new CultureInfo("en-EN")).Substring(0, 2).ToUpper() + ")";
                        }//Weekly on Day
                        else if (E_why_rp[i].IntakeDay == "5") { DispillCode = "ODDS"; }//Odd
                        else if (E_why_rp[i].IntakeDay == "6") { DispillCode = "EVEN"; }//even
                        else if (E_why_rp[i].IntakeDay == "7")
                        {
                            if (E_why_rp[i].IntakeDate == "") E_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "~" + Convert.ToDateTime(E_why_rp[i].IntakeDate).ToString("yyMMdd");
                        }
                        else if (E_why_rp[i].IntakeDay == "8")
                        {
                            DispillCode = AddDays(E_why_rp[i].Days);
                        }
                        QtyToPrint = E_why_rp[i].Qty;
                        value = value + QtyToPrint.ToString() + DispillCode + ";";
                    }
                    catch
                    {
                        value = value + "0;";
                    }
                    
                    QtyToPrint = "";
                    DispillCode = "";
                    try
                    {
                        // The bed column, with the same logic on B_why_rp; it is last in the
                        // segment, so no ';' follows it.
                        if (B_why_rp[i].IntakeDay == "1") { DispillCode = "SPC02" + directAdmin; }//Daily
                        else if (B_why_rp[i].IntakeDay == "2")
                        {
                            if (B_why_rp[i].IntakexxDay == "") B_why_rp[i].IntakexxDay = "02";
                            if (!GARLADOR.ClsGeneral.IsNumeric(B_why_rp[i].IntakexxDay)) B_why_rp[i].IntakexxDay = "02";
                            if (B_why_rp[i].IntakexxDay.Length > 2) B_why_rp[i].IntakexxDay = "02";
                            if (B_why_rp[i].IntakexxDay.Length == 1) B_why_rp[i].IntakexxDay = "0" + B_why_rp[i].IntakexxDay;
                            DispillCode = "SPC" + B_why_rp[i].IntakexxDay + directAdmin;//Alt Days 
                        }
                        else if (B_why_rp[i].IntakeDay == "3")
                        {
                            if (B_why_rp[i].IntakeDate == "") B_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "MTH(" + Convert.ToDateTime(B_why_rp[i].IntakeDate).ToString("dd") + "DY)";
                        }//Alt Date
                        else if (B_why_rp[i].IntakeDay == "4")
                        {
                            if (B_why_rp[i].IntakeDate == "") B_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DateTime mydateValue = System.DateTime.Parse(B_why_rp[i].IntakeDate, System.Globalization.CultureInfo.InvariantCulture);
                            DispillCode = "MTH(" + GetWeekNumberOfMonth(mydateValue) + mydateValue.ToString("ddd", new CultureInfo("en-EN")).Substring(0, 2).ToUpper() + ")";
                        }//Weekly on Day
                        else if (B_why_rp[i].IntakeDay == "5") { DispillCode = "ODDS"; }//Odd
                        else if (B_why_rp[i].IntakeDay == "6") { DispillCode = "EVEN"; }//even
                        else if (B_why_rp[i].IntakeDay == "7")
                        {
                            if (B_why_rp[i].IntakeDate == "") B_why_rp[i].IntakeDate = DtpDispillFirstDate.Value.ToString();
                            DispillCode = "~" + Convert.ToDateTime(B_why_rp[i].IntakeDate).ToString("yyMMdd");
                        }
                        else if (B_why_rp[i].IntakeDay == "8")
                        {
                            DispillCode = AddDays(B_why_rp[i].Days);
                        }
                        QtyToPrint = B_why_rp[i].Qty;
                        value = value + QtyToPrint.ToString() + DispillCode;
                    }
                    catch
                    {
                        value = value + "0";
                    }
                    // "|#|" closes each segment; the caller splits on it.
                    value = value + "|#|";
                }
                catch { }
            }

            return value;
        }

        private static int GetWeekNumberOfMonth(DateTime date)
        {
            // Weeks are counted from the first Monday of the month, which falls (Monday + 7 -
            // weekday of the 1st) % 7 days after the 1st. Example: a month starting on a Wednesday
            // has its first Monday on the 6th, and the 20th gives (20 - 6) / 7 + 1 = 3.
            date = date.Date;
            DateTime firstMonthDay = new DateTime(date.Year, date.Month, 1);
            DateTime firstMonthMonday = firstMonthDay.AddDays((DayOfWeek.Monday + 7 - firstMonthDay.DayOfWeek) % 7);
            // A date before that first Monday is counted from the previous month's first Monday,
            // so it gets week 4 or 5.
            if (firstMonthMonday > date)
            {
                firstMonthDay = firstMonthDay.AddMonths(-1);
                firstMonthMonday = firstMonthDay.AddDays((DayOfWeek.Monday + 7 - firstMonthDay.DayOfWeek) % 7);
            }
            return (date - firstMonthMonday).Days / 7 + 1;
        }
        private List<DispillInfo> getAllMar(ArrayList arr, string slot)
        {
            // Picks the entries whose Slot equals the given letter, ignoring case and surrounding
            // spaces; entries with an empty slot (times outside every window) belong to no list
            // and are left out of the file.
            List<DispillInfo> lst = new List<DispillInfo>();
            for (int i = 0; i < arr.Count; i++)
            {
                if (((DispillInfo)arr[i]).Slot.Trim().ToLower() == slot.Trim().ToLower())
                {
                    lst.Add((DispillInfo)arr[i]);
                }
            }
            return lst;
        }
        /// <summary>
        /// Writes the selected prescriptions to c:\GARLADORDispill\DispillRx.txt. Layout: one "P" line
        /// for the pharmacy, then for each patient an "F" line followed by one "M" line per
        /// medication entry. Fields are comma-separated and positional. Drug shape, colour and
        /// imprint are joined by ';', with ':' before BackID. CustomTime is passed on to
        /// getdifferentrx.
        /// </summary>
        private void generateDispillTextFile(bool CustomTime)
        {
            try
            {
                string mrecordids = "";
                string mdiscon = "";
                String prevID = "";
                DataTable dtBlank;
                DataTable dtMaster;
                string pTemperature = "";
                string strValue = "";

                DataTable dtPatient;
                DateTime CMonthFirstDate;
                DateTime CMonthLastDate;
                DateTime datetime;
                // Month bounds for the discontinued test, as in SetNursingMarColumnWidth.
                CMonthFirstDate =
                            Convert.ToDateTime(new DateTime(GlobalData.GlobalVariables.CurrentDate.Year, GlobalData.GlobalVariables.CurrentDate.Month, 1).Date.ToString("MM/dd/yyyy"));
                CMonthLastDate = Convert.ToDateTime(CMonthFirstDate.AddMonths(1).AddDays(-1).ToString("MM/dd/yyyy"));
                datetime = DateTime.Now;

                // First pass: checked prescription rows go either to prevID (to be sent) or to
                // mrecordids and mdiscon (discontinued this month or earlier, pending a question).
                // Header rows have an empty SNo and are skipped.
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    try
                    {
                        // FormattedValue reads false for an unset check box; a row with a null
                        // cell throws and is skipped by the per-row catch.
                        if ((Boolean)r.Cells["Select"].FormattedValue)
                        {
                            // With SelectAllDosageForm "1" every checked row counts; otherwise
                            // only TAB and CAP rows do.
                            if (GlobalData.GlobalVariables.SelectAllDosageForm == "1")
                            {
                                if (r.Cells["SNo"].Value.ToString().Trim() != "")
                                {
                                    if (r.Cells["DiscontinueDate"].Value.ToString().Trim() != "")
                                    {
                                        if (GARLADOR.ClsGeneral.IsValidateDate(r.Cells["DiscontinueDate"].Value.ToString().Trim()))
                                        {
                                            datetime = Convert.ToDateTime(r.Cells["DiscontinueDate"].Value.ToString().Trim());
                                            // The same test as the grid's red marking: before the
                                            // last day of the month and not on the first day.
                                            if ((datetime > CMonthFirstDate && datetime < CMonthLastDate) || datetime < CMonthFirstDate && datetime < CMonthLastDate)
                                            {
                                                mrecordids = mrecordids + r.Cells["RecordID"].Value + ",";
                                                mdiscon = mdiscon + r.Cells["RX#"].Value + ",";
                                            }
                                            else
                                            {
                                                prevID = prevID + r.Cells["RecordID"].Value + ",";
                                            }
                                        }
                                        else
                                        {
                                            // A date that does not parse counts as not
                                            // discontinued, and the row is sent.
                                            prevID = prevID + r.Cells["RecordID"].Value + ",";
                                        }

                                    }
                                    else
                                    {
                                        prevID = prevID + r.Cells["RecordID"].Value + ",";
                                    }
                                }
                            }
                            else
                            {
                                if (dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower().Trim() == "tab" ||
                                    dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower().Trim() == "cap")
                                {
                                    if (r.Cells["SNo"].Value.ToString().Trim() != "")
                                    {
                                        if (r.Cells["DiscontinueDate"].Value.ToString().Trim() != "")
                                        {
                                            if (GARLADOR.ClsGeneral.IsValidateDate(r.Cells["DiscontinueDate"].Value.ToString().Trim()))
                                            {
                                                datetime = Convert.ToDateTime(r.Cells["DiscontinueDate"].Value.ToString().Trim());
                                                if ((datetime > CMonthFirstDate && datetime < CMonthLastDate) || datetime < CMonthFirstDate && datetime < CMonthLastDate)
                                                {
                                                    mrecordids = mrecordids + r.Cells["RecordID"].Value + ",";
                                                    mdiscon = mdiscon + r.Cells["RX#"].Value + ",";
                                                }
                                                else
                                                {
                                                    prevID = prevID + r.Cells["RecordID"].Value + ",";
                                                }
                                            }
                                            else
                                            {
                                                prevID = prevID + r.Cells["RecordID"].Value + ",";
                                            }

                                        }
                                        else
                                        {
                                            prevID = prevID + r.Cells["RecordID"].Value + ",";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
                // Discontinued prescriptions are sent only if the user answers Yes; their Rx
                // numbers are listed in the question.
                if (mrecordids.Trim() != "")
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to add Discontinued Rx# " + mdiscon.Trim() + "...?") == DialogResult.Yes)
                    {
                        prevID += mrecordids;
                    }
                }
                // prevID is also empty when every checked row was discontinued and declined, even
                // though the message speaks of drug form.
                if (prevID == "")
                {
                    Validation.v.MsgBox("Invalid Drug Form.\r\n Only Tablet and Capsule allowed by Dispill.");
                    return;
                }
                // Drops the trailing comma so prevID can go into the SQL IN lists below, for
                // example "12,15".
                prevID = prevID.Substring(0, prevID.Length - 1);
                
                // A fixed folder on drive C is created if needed and every file in it is deleted,
                // so afterwards it holds only the file written below.
                string strFilelocation = @"c:\GARLADORDispill";
                string path = strFilelocation;
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }
                System.IO.DirectoryInfo di = new DirectoryInfo(path);
                foreach (FileInfo file in di.GetFiles())
                {
                    file.Delete();
                }
                string MyfileFormatCode = "DispillRx.txt";
                strFilelocation = strFilelocation + "\\" + MyfileFormatCode;

                // State records are loaded once; formatState uses them to turn each patient's
                // state id into its code.
                dtMaster = BLL.DB.GetData("select * from rx_master where type='state'");
                // The P line: pharmacy name; the address with line breaks and runs of spaces
                // collapsed; an empty field; then city, state, and zip, phone and fax with dashes
                // removed. formatComma turns commas into spaces so no value can split a field.
                pTemperature = "P" + formatComma(GlobalData.GlobalVariables.PharmacyName) + "," +
                    formatComma(GlobalData.GlobalVariables.PhAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim()) + ",," +
                    formatComma(GlobalData.GlobalVariables.PhCity) + "," +
                    formatComma(GlobalData.GlobalVariables.PhState) + "," +
                    formatComma(GlobalData.GlobalVariables.PhZip.Replace("-", "").Trim()) + "," +
                    formatComma(GlobalData.GlobalVariables.PhPhone.Replace("-", "").Trim()) + "," +
                    formatComma(GlobalData.GlobalVariables.PhFax.Replace("-", "").Trim());
                dtBlank = new DataTable();

                // The empty drugdoseForm and IntakeCode columns are placeholders, filled for each
                // scheduled row in the loop below; this local dtForm hides the field of the same
                // name.
                DataTable dtForm = BLL.DB.GetData("select IsNull(d.Sig,'') DispillSig,IsNull(d.DrugForm,'') DispillDrugForm,"+
                    "'' drugdoseForm ,'' IntakeCode," +
                    "X.recordid,X.RxPrintid,X.Fill_Date,X.Drug_Name,X.NursingID,X.PatientID,X.DrugShape,X.DrugColour,X.DrugImprint," +
                " X.BackID,X.QtyFilled,X.SigInfo,X.PrescriberName,X.NDC_ProductID,X.IsOtherTime,X.PRNdays,X.IsPRN,X.Timings,X.DispillQty," +
                "X.CustomTime,X.CustomTiming,X.othertimings,X.Days,x.LotNo " +
                " from RXV_LabelDesign X left join rx_dispilltiming  d on d.rxid = X.RecordID  where X.recordid in (" + prevID + ")");

                // Has to be loaded before getdifferentrx runs: for each selected patient whose
                // home has IsDispillTimeSlot set, it provides that home's morning, noon, evening
                // and bed windows.
                NursingHomeMaster = BLL.DB.GetData("select P.pname,P.Recordid PatientID,N.recordid NursingHomeID,isnull(N.IsDispillTimeSlot,'0') as 'IsDispillTimeSlot'," +
                    " isnull(N.MorningFrom,'') as 'MorningFrom', isnull(N.MorningTo,'') as 'MorningTo'," +
                    "isnull(N.NoonFrom,'') as 'NoonFrom',isnull(N.NoonTo,'') as 'NoonTo', isnull(N.EveningFrom,'') as 'EveningFrom'," +
                    "isnull(N.EveningTo,'') as 'EveningTo',isnull(N.BedFrom,'') as 'BedFrom',isnull(N.BedTo,'') as 'BedTo' " +
                    "from Rx_Patient  p left join rx_NursingHome N on isnull(p.nursingID,0) = N.RecordID " +
                    "where isnull(N.IsDispillTimeSlot,0) = 1 and isnull(p.nursingID,0) != 0 and " +
                    "P.RecordID in (select distinct patientid from rx_patientprofile where rxid in (" + prevID + "))");

                dtPatient = dtForm.Clone();
                dtPatient.Rows.Clear();
                DataTable finaldt = dtForm.Clone();
                finaldt.Rows.Clear();
                foreach (DataRow dr in dtForm.Rows)
                {
                    // PRN and other-time prescriptions are copied once unchanged; their codes are
                    // built later from rx_rxother.
                    if (dr["Isprn"].ToString() == "1" || dr["IsOtherTime"].ToString() == "1")
                    {
                        DataRow newrow = finaldt.NewRow();
                        foreach (DataColumn dc in dtForm.Columns)
                        {
                            newrow[dc.ColumnName] = dr[dc.ColumnName].ToString();
                        }
                        finaldt.Rows.Add(newrow);
                        continue;
                    }
                    String Sig = "";
                    String DrugForm = "";
                    // A scheduled prescription becomes one row per non-empty segment returned by
                    // getdifferentrx, each row carrying its own IntakeCode.
                    String strval = getdifferentrx(dr, dtForm.Clone(), CustomTime, ref Sig, ref DrugForm);
                    // When getdifferentrx found no sig or form, the prescription's sig and TAB are
                    // used.
                    if (Sig == "") Sig = dr["siginfo"].ToString();
                    if (DrugForm == "") DrugForm = "TAB";
                    string[] mydiffrx = strval.Split(new string[] { "|#|" }, StringSplitOptions.None);
                    foreach (String str in mydiffrx)
                    {
                        // Skips empty and all-zero segments, including the empty piece after the
                        // final "|#|".
                        if (str == ";;;" || str == "0;0;0;0" || str == "") continue;

                        DataRow newrow = finaldt.NewRow();
                        foreach (DataColumn dc in dtForm.Columns)
                        {
                            if (dc.ColumnName.ToLower() == "IntakeCode".ToLower())
                            {
                                newrow[dc.ColumnName] = str;
                            }
                            else if (dc.ColumnName.ToLower() == "SigInfo".ToLower())
                            {
                                newrow[dc.ColumnName] = Sig;
                            }
                            else if (dc.ColumnName.ToLower() == "drugdoseForm".ToLower())
                            {
                                newrow[dc.ColumnName] = DrugForm;
                            }
                            else newrow[dc.ColumnName] = dr[dc.ColumnName].ToString();
                        }
                        finaldt.Rows.Add(newrow);
                    }
                }
                // Sorting by patient id sets the order in which patients appear in the file.
                DataView dv = finaldt.DefaultView;
                dv.Sort = "Patientid ASC";
                finaldt = dv.ToTable();

                String Temperature = pTemperature;
                String DrugDosageform = "";
                String DosageForm = "";
                // Each pass takes the patient of the first remaining row, moves all of that
                // patient's rows into dtPatient and out of finaldt, and writes one F line plus one
                // M line per row; the loop ends when finaldt is empty.
                while (finaldt.Rows.Count > 0)
                {
                    dtPatient.Clear();
                    dtBlank.Clear();

                    strValue = "";
                    prevID = "";

                    prevID = finaldt.Rows[0]["patientid"].ToString();
                    DataRow[] drNew = finaldt.Select("patientid=" + prevID);
                    foreach (DataRow dr in drNew)
                    {
                        dtPatient.ImportRow(dr);
                        // drNew is a separate array returned by Select, so removing its rows from
                        // finaldt does not disturb this loop.
                        finaldt.Rows.Remove(dr);
                    }
                    dtPatient.AcceptChanges();
                    finaldt.AcceptChanges();

                    // The patient row is assumed to exist. Without it Rows[0] throws and the outer
                    // catch ends the send before the file is written, after the folder has already
                    // been emptied.
                    dtBlank = BLL.DB.GetData("select  isnull(NursingID,'0') as 'NursingHomeRecordID',* from rx_patient where recordid=" + prevID.Trim());
                    string txtdob = "";
                    // DOB is written as yyyy-MM-dd, or left blank when it is not a valid date.
                    if (GARLADOR.ClsGeneral.IsValidateDate(dtBlank.Rows[0]["DOB"].ToString()))
                    {
                        DateTime dt = Convert.ToDateTime(dtBlank.Rows[0]["DOB"].ToString());
                        txtdob = dt.ToString("yyyy-MM-dd");
                    }

                    // After the fields named inline come the first dispensing date as yyyy-MM-dd,
                    // the day count from txtDispillDay, the literal "EN", and floor, room and bed
                    // joined by "/".
                    pTemperature = "F" + formatComma(dtBlank.Rows[0]["RecordID"].ToString()) + "," + //File Control Indicator - PatientCode
                        formatComma(dtBlank.Rows[0]["LName"].ToString()) + "," +
                        formatComma(dtBlank.Rows[0]["FName"].ToString()) + //PatientFirstName
                        ",," + //PatientMiddine Name
                        formatComma(txtdob) + "," + //PatientDOB
                        formatComma(dtBlank.Rows[0]["Address"].ToString().Trim().Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim()) + ",," + //PatientAddress
                        formatComma(dtBlank.Rows[0]["City"].ToString()) + "," + //PatientCity
                        formatComma(formatState(dtMaster, dtBlank.Rows[0]["State"].ToString())) + "," + //PatientState
                        formatComma(dtBlank.Rows[0]["Zip"].ToString()) + "," + //PatientZip
                        formatComma(dtBlank.Rows[0]["Phone"].ToString().Trim()) + "," + //PhoneNumber
                        formatComma(DtpDispillFirstDate.Value.ToString("yyyy-MM-dd")) + "," + //StartDate
                        formatComma(txtDispillDay.Text.Trim()) + ",EN," + //Duration, //Status
                        formatComma(dtBlank.Rows[0]["FloorNo"].ToString()) + "/" + formatComma(dtBlank.Rows[0]["RoomNo"].ToString()) + "/" + formatComma(dtBlank.Rows[0]["BedNo"].ToString()); //Floor/Room/Bed
                    strValue = "";
                    // Each row of this patient adds one M line; the branch depends on whether the
                    // prescription is other-time, PRN or scheduled.
                    for (int ii = 0; ii < dtPatient.Rows.Count; ii++)
                    {
                        String lotNo = "";
                        // LotNo is optional; any failure leaves it blank.
                        try { lotNo = dtPatient.Rows[ii]["LotNo"].ToString().Trim(); }
                        catch { }

                        // Other-time branch: DrugDosageform here carries the sig text (the timing
                        // table's sig when one is set), and DosageForm the form, TAB by default.
                        if (dtPatient.Rows[ii]["IsOtherTime"].ToString() == "1")
                        {
                            if (dtPatient.Rows[ii]["DispillSig"].ToString().Replace(",", " ") != "") DrugDosageform = dtPatient.Rows[ii]["DispillSig"].ToString().Replace(",", " ");
                            else DrugDosageform = dtPatient.Rows[ii]["SigInfo"].ToString().Trim().Replace(",", " ");                            
                            if (dtPatient.Rows[ii]["DispillDrugForm"].ToString().Replace(",", " ") != "") DosageForm = dtPatient.Rows[ii]["DispillDrugForm"].ToString().Trim();
                            else DosageForm = "TAB";

                            // The other-time settings come from rx_rxother; a missing start date
                            // is replaced by the database's current date.
                            dtBlank = BLL.DB.GetData("Select isnull(OtherTimeStartDate,getdate())" +
                                                     "  OtherTimeStartDate,isnull(OtherTimeInfo,'') " +
                                                     "OtherTimeInfo,isnull(OtherTimeQty,'0') OtherTimeQty " +
                                                     ",isnull(OtherTimeFormat,'0') OtherTimeFormat, isnull(RouteCode,'0') " +
                                                     "RouteCode,isnull(SigCode,'0') SigCode from rx_rxother where RxId= " + dtPatient.Rows[ii]["RecordID"].ToString().Trim());

                            
                            string IntakeCode1 = "";

                            // Defaults when no rx_rxother row exists: quantity "01", interval
                            // "01", the morning slot and the picker's first date.
                            string direct = "01";
                            string freqcode = "M";
                            String directAdmin = "";
                            String timing = "";
                            IntakeCode1 = "";

                            string frequency = "01";
                            directAdmin = "";
                            timing = "";
                            freqcode = "M";

                            directAdmin = DtpDispillFirstDate.Value.ToString("yyMMdd");

                            // The othertimings text sets the interval: Alternate Days 02, BiWeekly
                            // 15, Monthly 30, Every 3 Days 03, Weekly 07, Monthly Titrating 01,
                            // Weekly Titrating 07, Sequential 01; any other text keeps 01.
                            if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "  Alternate Days".Trim().ToLower()) frequency = "02";
                            else if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "BiWeekly".Trim().ToLower()) frequency = "15";
                            else if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "Monthly".Trim().ToLower()) frequency = "30";
                            else if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "Every 3 Days".Trim().ToLower()) frequency = "03";
                            else if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "Weekly".Trim().ToLower()) frequency = "07";
                            else if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "Monthly Titrating".Trim().ToLower()) frequency = "01";
                            else if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "Weekly Titrating".Trim().ToLower()) frequency = "07";
                            else if (dtPatient.Rows[ii]["othertimings"].ToString().ToLower().Trim() == "Sequential".Trim().ToLower()) frequency = "01";
                            try
                            {
                                if (dtBlank.Rows.Count > 0)
                                {
                                    try
                                    {
                                        // A valid OtherTimeStartDate replaces the picker date as
                                        // the start of the schedule.
                                        if (GARLADOR.ClsGeneral.IsValidateDate(dtBlank.Rows[0]["OtherTimeStartDate"].ToString().Trim()))
                                        {
                                            DateTime myotherdt = Convert.ToDateTime(dtBlank.Rows[0]["OtherTimeStartDate"].ToString().Trim());
                                            directAdmin = myotherdt.ToString("yyMMdd");
                                        }
                                    }
                                    catch
                                    {
                                        directAdmin = DtpDispillFirstDate.Value.ToString("yyMMdd");
                                    }
                                    // OtherTimeQty must be numeric, else "01.00" is used; it is
                                    // then formatted to at least two digits, so "3" becomes "03".
                                    direct = dtBlank.Rows[0]["OtherTimeQty"].ToString().ToLower().Trim();
                                    if (direct == "") direct = "01.00";
                                    if (GARLADOR.ClsGeneral.IsNumeric(direct) == false) direct = "01.00";
                                    direct = String.Format("{00:00}", Convert.ToDouble(direct));
                                    // OtherTimeInfo is parsed as a time of day; if that fails, the
                                    // catch below leaves freqcode at M, with the quantity already
                                    // set.
                                    timing = Convert.ToDateTime("01/01/2000 " + dtBlank.Rows[0]["OtherTimeInfo"].ToString().ToLower().Trim()).ToString("HHmm") + String.Format("{00:00.00}", Convert.ToDouble(direct));
                                    DataRow[] drNursingHome_DispillTiming = null;
                                    if (NursingHomeMaster != null && NursingHomeMaster.Rows.Count > 0)
                                    {
                                        drNursingHome_DispillTiming = NursingHomeMaster.Select("PatientID = " + prevID);
                                    }
                                    // The slot of the other-time dose comes from the home's
                                    // windows when the patient has them, and from the fixed
                                    // windows otherwise.
                                    if (drNursingHome_DispillTiming != null && drNursingHome_DispillTiming.Length > 0)
                                    {
                                        freqcode = GetSlot(dtBlank.Rows[0]["OtherTimeInfo"].ToString().Trim(), drNursingHome_DispillTiming[0]);
                                    }
                                    else
                                    {
                                        freqcode = GetSlot(dtBlank.Rows[0]["OtherTimeInfo"].ToString().Trim());
                                    }
                                }
                            }
                            catch
                            {
                            }

                            
                            // The dose code goes into its slot's column of "M;N;E;B". Example:
                            // quantity 01, Weekly, evening slot gives "0;0;01SPC07", then the
                            // yyMMdd start, then ";0". When the slot comes back empty, the morning
                            // placement set on this line stays.
                            IntakeCode1 = direct + "SPC" + frequency + directAdmin + ";0;0;0";
                            if (freqcode == "M") IntakeCode1 = direct + "SPC" + frequency + directAdmin + ";0;0;0";
                            if (freqcode == "N") IntakeCode1 = "0;" + direct + "SPC" + frequency + directAdmin + ";0;0";
                            if (freqcode == "E") IntakeCode1 = "0;0;" + direct + "SPC" + frequency + directAdmin + ";0";
                            if (freqcode == "B") IntakeCode1 = "0;0;0;" + direct + "SPC" + frequency + directAdmin;

                            // M line fields in order: Rx number, drug name, form,
                            // shape;colour;imprint:back id, quantity filled, sig text, prescriber,
                            // intake code, NDC without dashes, several empty fields and the lot
                            // number.
                            strValue = strValue + "\r\nM" + formatComma(dtPatient.Rows[ii]["RxPrintid"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["Drug_Name"].ToString()) + "," +
                                formatComma(DosageForm) + "," +
                                formatComma(dtPatient.Rows[ii]["DrugShape"].ToString()) + ";" +
                                formatComma(dtPatient.Rows[ii]["DrugColour"].ToString()) + ";" +
                                formatComma(dtPatient.Rows[ii]["DrugImprint"].ToString()) + ":" +
                                formatComma(dtPatient.Rows[ii]["BackID"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["QtyFilled"].ToString()) + "," +
                                formatComma(DrugDosageform) + "," +
                                formatComma(dtPatient.Rows[ii]["PrescriberName"].ToString()) + "," +
                                formatComma(IntakeCode1) + "," +
                                formatComma(dtPatient.Rows[ii]["NDC_ProductID"].ToString().Replace("-", "")) +
                                ",,,,," + lotNo;
                        }
                        else if (dtPatient.Rows[ii]["Isprn"].ToString() == "1")
                        {
                            // PRN branch: the code is "PRN" plus the dose size from rx_rxother,
                            // and the dose count is the filled quantity divided by that size.
                            string myPRNQty = "0";
                            if (dtPatient.Rows[ii]["DispillSig"].ToString().Replace(",", " ") != "") DrugDosageform = dtPatient.Rows[ii]["DispillSig"].ToString().Replace(",", " ");
                            else DrugDosageform = dtPatient.Rows[ii]["SigInfo"].ToString().Trim().Replace(",", " ");                            
                            if (dtPatient.Rows[ii]["DispillDrugForm"].ToString().Replace(",", " ") != "") DosageForm = dtPatient.Rows[ii]["DispillDrugForm"].ToString().Trim();
                            else DosageForm = "TAB";
                            string strPRNCode = "PRN0";
                            // Default dose count: the filled quantity with dashes removed, rounded
                            // to a whole number. It stays, together with the code "PRN0", when no
                            // rx_rxother row exists.
                            myPRNQty = string.Format("{0:0}", Convert.ToDouble(dtPatient.Rows[ii]["QtyFilled"].ToString().Replace("-", "")));

                            try
                            {
                                dtBlank = BLL.DB.GetData("Select isnull(OtherTimeStartDate,getdate())" +
                                                            "  OtherTimeStartDate,isnull(OtherTimeInfo,'') " +
                                                            "OtherTimeInfo,isnull(OtherTimeQty,'0') OtherTimeQty " +
                                                            ",isnull(OtherTimeFormat,'0') OtherTimeFormat, isnull(RouteCode,'0') " +
                                                            "RouteCode,isnull(SigCode,'0') SigCode from rx_rxother where RxId= " + dtPatient.Rows[ii]["RecordID"].ToString().Trim());

                                if (dtBlank.Rows.Count > 0)
                                {
                                     string myprnqty = dtBlank.Rows[0]["OtherTimeQty"].ToString().ToLower().Trim();
                                     if (myprnqty == "") myprnqty = "1";
                                     if (GARLADOR.ClsGeneral.IsNumeric(myprnqty) == false) myprnqty = "1";
                                     myprnqty = string.Format("{0:0}", Convert.ToDouble(myprnqty));
                                    strPRNCode = "PRN" + myprnqty;
                                    // Example: quantity filled 30 with OtherTimeQty 2 gives "PRN2"
                                    // and a dose count of 15.
                                    myPRNQty = string.Format("{0:0}", Convert.ToDouble(dtPatient.Rows[ii]["QtyFilled"].ToString().Replace("-", "")) / Convert.ToDouble(myprnqty));
                                }
                            }
                            catch { }
                            // Same layout as the other-time line, with the PRN code in the intake
                            // field and the dose count as the final field.
                            strValue = strValue + "\r\nM" + formatComma(dtPatient.Rows[ii]["RxPrintid"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["Drug_Name"].ToString()) + "," +
                                formatComma(DosageForm) + "," +
                                formatComma(dtPatient.Rows[ii]["DrugShape"].ToString()) + ";" +
                                formatComma(dtPatient.Rows[ii]["DrugColour"].ToString()) + ";" +
                                formatComma(dtPatient.Rows[ii]["DrugImprint"].ToString()) + ":" +
                                formatComma(dtPatient.Rows[ii]["BackID"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["QtyFilled"].ToString()) + "," + //DrugQty
                                formatComma(DrugDosageform) + "," +
                                formatComma(dtPatient.Rows[ii]["PrescriberName"].ToString()) + "," +
                                formatComma(strPRNCode) + "," +
                                formatComma(dtPatient.Rows[ii]["NDC_ProductID"].ToString().Replace("-", "")) +
                                ",,,,," + lotNo + ",,,,,,,,,,,," + myPRNQty;
                        }
                        else
                        {
                            // Grouping choice to code: index 0 writes nothing, 1 NOP, 2 SEP, 3 to
                            // 11 GR1 to GR9; the code is added as the final field of scheduled
                            // lines only.
                            string cfgddp = "";
                            if (cmbDispillGrouping.SelectedIndex == 1) cfgddp = "NOP";
                            else if (cmbDispillGrouping.SelectedIndex == 2) cfgddp = "SEP";
                            else if (cmbDispillGrouping.SelectedIndex == 3) cfgddp = "GR1";
                            else if (cmbDispillGrouping.SelectedIndex == 4) cfgddp = "GR2";
                            else if (cmbDispillGrouping.SelectedIndex == 5) cfgddp = "GR3";
                            else if (cmbDispillGrouping.SelectedIndex == 6) cfgddp = "GR4";
                            else if (cmbDispillGrouping.SelectedIndex == 7) cfgddp = "GR5";
                            else if (cmbDispillGrouping.SelectedIndex == 8) cfgddp = "GR6";
                            else if (cmbDispillGrouping.SelectedIndex == 9) cfgddp = "GR7";
                            else if (cmbDispillGrouping.SelectedIndex == 10) cfgddp = "GR8";
                            else if (cmbDispillGrouping.SelectedIndex == 11) cfgddp = "GR9";

                            // Scheduled lines use the form, sig and intake segment stored on the
                            // row when it was expanded from getdifferentrx.
                            strValue = strValue + "\r\nM" + formatComma(dtPatient.Rows[ii]["RxPrintid"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["Drug_Name"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["drugdoseForm"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["DrugShape"].ToString()) + ";" +
                                formatComma(dtPatient.Rows[ii]["DrugColour"].ToString()) + ";" +
                                formatComma(dtPatient.Rows[ii]["DrugImprint"].ToString()) + ":" +
                                formatComma(dtPatient.Rows[ii]["BackID"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["QtyFilled"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["SigInfo"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["PrescriberName"].ToString()) + "," +
                                formatComma(dtPatient.Rows[ii]["IntakeCode"].ToString()) + "," + //IntakeCode
                                formatComma(dtPatient.Rows[ii]["NDC_ProductID"].ToString().Replace("-", "")) +
                                ",,,,," + lotNo + ",,,,,,,,,,,,,," + cfgddp;
                        }

                    }
                    // Records are joined by CRLF, with none after the last line.
                    Temperature = Temperature + "\r\n" +
                        pTemperature +
                        strValue;
                }
                // WriteAllText replaces the whole file in a single call.
                File.WriteAllText(strFilelocation, Temperature);
                // After writing, every row is unchecked, and its select and SNo cells are
                // repainted in the empty colour.
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("MultiDrugDose", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }
        public string RemoveSPLCharac(string Name)
        {
            // Removes line breaks, turns the listed punctuation into spaces, and trims; for
            // example "A-B (C)" becomes "A B  C".
            Name = Name.Replace("\r\n", "").Replace("\r", "").Replace("\n", " ").Replace("*", " ").Replace("(", " ").Replace(")", " ").Replace("%", " ").Replace("`", " ").Replace("~", " ").Replace("^", " ").Replace("$", " ").Replace("!", " ").Replace("-", " ").Replace("@", " ").Replace("$", " ").Replace("!", " ").Replace("'", " ").Replace("\"", " ").Replace(";", " ").Replace(":", " ").Replace("<", " ").Replace(">", " ").Replace("/", " ").Replace("\\", " ").Replace(",", " ").Replace("{", " ").Replace("}", " ").Replace("[", " ").Replace("]", " ").Replace("|", " ").Replace("=", " ").Replace("+", " ");
            return Name.Trim();
        }
        private string AddDays(string Mydays)
        {
             string IntakeCode = "";
            // Each weekday number 1 to 7 adds a two-letter day in brackets, and other values are
            // ignored. Example: "1,3,5" gives "(MO)(WE)(FR)".
            foreach (String strday in Mydays.Split(','))
            {
                if (strday == "1") { IntakeCode += "(MO)"; }
                else if (strday == "2") { IntakeCode += "(TU)"; }
                else if (strday == "3") { IntakeCode += "(WE)"; }
                else if (strday == "4") { IntakeCode += "(TH)"; }
                else if (strday == "5") { IntakeCode += "(FR)"; }
                else if (strday == "6") { IntakeCode += "(SA)"; }
                else if (strday == "7") { IntakeCode += "(SU)"; }
                else { }
            }
            // All seven days means no restriction, so the code is left empty.
            if (IntakeCode == "(MO)(TU)(WE)(TH)(FR)(SA)(SU)") IntakeCode = "";
            return IntakeCode;
        }
        private string IntakeCode_New(DataRow dr, DataTable dtNursingHome_DispillTiming)
        {
            string strVal = "";
            string Timings = "";
            string ispnr = "";
            string otherTime = "";
            string prndays = "";
            string DispillQty = "";
            // Adds up the quantities of each slot over the first six timings and returns the
            // totals as "M;N;E;B", each followed by the weekday code from PRNdays. Example:
            // timings "08:00,12:00" with quantities "1,2" and no day list give "1;2;0;0".
            DispillQty = dr["DispillQty"].ToString().Trim();
            Timings = dr["Timings"].ToString().Trim();
            ispnr = dr["IsPRN"].ToString().Trim();
            otherTime = dr["IsOtherTime"].ToString().Trim();
            prndays = dr["PRNdays"].ToString().Trim();
            // A blank quantity list becomes six empty positions, so every timing falls back to the
            // default quantity.
            if (DispillQty == "") DispillQty = ",,,,,";
            String Slot = "";
            
            decimal M = 0;
            decimal E = 0;
            decimal N = 0;
            decimal B = 0;
            // PRN and other-time prescriptions get "PRN0" and no slot totals.
            if (ispnr == "1" || otherTime == "1")
                return "PRN0";
            else
            {
                string days = "";
                foreach (String strday in prndays.Split(','))
                {
                    if (strday == "1") { days += "(MO)"; }
                    else if (strday == "2") { days += "(TU)"; }
                    else if (strday == "3") { days += "(WE)"; }
                    else if (strday == "4") { days += "(TH)"; }
                    else if (strday == "5") { days += "(FR)"; }
                    else if (strday == "6") { days += "(SA)"; }
                    else if (strday == "7") { days += "(SU)"; }
                    else { }
                }
                if (days == "(MO)(TU)(WE)(TH)(FR)(SA)(SU)") days = "";
                string[] Qty = DispillQty.Split(',');
                var timings = Timings.Split(',');
                string EndQty = "";
                string qty = "";
                for (int i = 0; i < timings.Length; i++)
                {
                    // Only six timing positions are read.
                    if (i >= 6) break; //6 Hard codded for day slabs
                    EndQty = timings[i].ToString().Trim();
                    try
                    {
                        // A missing quantity position defaults to 1 when IsMarQtyManadatory is 2,
                        // and to 0 otherwise.
                        qty = Qty[i].ToString().Trim();
                    }
                    catch
                    {
                        if (GlobalData.GlobalVariables.IsMarQtyManadatory == 2)
                        {
                            qty = "1";
                        }
                        else
                            qty = "0";
                    }
                    // A non-numeric quantity takes the same default only when its timing is
                    // present; a blank timing always counts 0.
                    if (GARLADOR.ClsGeneral.IsNumeric(qty) == false)
                    {
                        if (EndQty != "")
                        {
                            if (GlobalData.GlobalVariables.IsMarQtyManadatory == 2)
                            {
                                qty = "1";
                            }
                            else
                                qty = "0";
                        }
                        else
                        {
                            qty = "0";
                        }

                    }

                    // The table must not be null, since Rows.Count is read unchecked; an empty
                    // table means the fixed windows are used.
                    if (dtNursingHome_DispillTiming.Rows.Count > 0)
                    {
                        Slot = GetSlot(timings[i].ToString().Trim(), dtNursingHome_DispillTiming.Rows[0]);
                    }
                    else
                    {
                        Slot = GetSlot(timings[i].ToString().Trim());
                    }
                    // A timing outside every window gets an empty slot, and its quantity is not
                    // counted.
                    if (Slot == "M")
                    {
                        M += Convert.ToDecimal(qty);
                    }
                    else if (Slot == "E")
                    {
                        E += Convert.ToDecimal(qty);
                    }
                    else if (Slot == "N")
                    {
                        N += Convert.ToDecimal(qty);
                    }
                    else if (Slot == "B")
                    {
                        B += Convert.ToDecimal(qty);
                    }
                    else { }
                }
                string val1 = M.ToString() + days + ";";
                string val2 = N.ToString() + days + ";";
                string val3 = E.ToString() + days + ";";
                string val4 = B.ToString() + days;
                return val1 + val2 + val3 + val4;
            }
        }
        public bool IsTimeBetween(DateTime t, DateTime start, DateTime end)
        {
            // Only the time of day is compared, with both ends inclusive.
            TimeSpan now = t.TimeOfDay;
            TimeSpan Bstart = start.TimeOfDay;
            TimeSpan Bend = end.TimeOfDay;
            // When start is after end, the window crosses midnight. Example: 22:00 to 02:00
            // contains 23:30 and 01:00 but not 12:00.
            if (Bstart <= Bend)
                return Bstart <= now && now <= Bend;

            // times are crossing midnight
            else
                return Bstart <= now || now <= Bend;
        }
        private string GetSlot(string Timing, DataRow drNursingHome_DispillTiming)
        {
            // An empty timing has no slot.
            if (Timing == null || Timing == "") return "";
            try
            {
                // Without a home row the fixed windows apply.
                if (drNursingHome_DispillTiming == null)
                {
                    return GetSlot(Timing);
                }
                else
                {
                    // With the home's flag set, its windows are tested in the order morning, noon,
                    // evening, bed, so where windows overlap the earlier one wins. A time in none
                    // of them returns empty rather than falling back to the fixed windows.
                    if (drNursingHome_DispillTiming["IsDispillTimeSlot"].ToString().Trim() == "1")
                    {
                        DateTime Sch_MorningFrom = Convert.ToDateTime(drNursingHome_DispillTiming["MorningFrom"].ToString().Trim());
                        DateTime Sch_MorningTo = Convert.ToDateTime(drNursingHome_DispillTiming["MorningTo"].ToString().Trim());
                        DateTime Sch_NoonFrom = Convert.ToDateTime(drNursingHome_DispillTiming["NoonFrom"].ToString().Trim());
                        DateTime Sch_NoonTo = Convert.ToDateTime(drNursingHome_DispillTiming["NoonTo"].ToString().Trim());
                        DateTime Sch_EveningFrom = Convert.ToDateTime(drNursingHome_DispillTiming["EveningFrom"].ToString().Trim());
                        DateTime Sch_EveningTo = Convert.ToDateTime(drNursingHome_DispillTiming["EveningTo"].ToString().Trim());
                        DateTime Sch_BedFrom = Convert.ToDateTime(drNursingHome_DispillTiming["BedFrom"].ToString().Trim());
                        DateTime Sch_BedTo = Convert.ToDateTime(drNursingHome_DispillTiming["BedTo"].ToString().Trim());
                        // If any window or the timing fails to parse, the exception sends the
                        // catch to the fixed windows instead.
                        DateTime mtiming = Convert.ToDateTime(Timing);

                        if (IsTimeBetween(mtiming, Sch_MorningFrom, Sch_MorningTo))
                        {
                            return "M";
                        }
                        else if (IsTimeBetween(mtiming, Sch_NoonFrom, Sch_NoonTo))
                        {
                            return "N";
                        }
                        else if (IsTimeBetween(mtiming, Sch_EveningFrom, Sch_EveningTo))
                        {
                            return "E";
                        }
                        else if (IsTimeBetween(mtiming, Sch_BedFrom, Sch_BedTo))
                        {
                            return "B";
                        }
                        else
                        {
                            return "";
                        }
                            
                    }
                    else
                    {
                        return GetSlot(Timing);
                    }
                }
            }
            catch
            {
                return GetSlot(Timing);
            }
        }
        private string GetSlot(string Timing)
        {
            if (Timing == null || Timing == "") return "";
            try
            {
                // Fixed windows: 04:00-09:59 M, 10:00-13:59 N, 14:00-19:59 E, 20:00-03:59 B. The
                // upper bounds stop at the start of minute 59, so a time such as 09:59:30 matches
                // no window and returns empty.
                TimeSpan mytimings = Convert.ToDateTime(Timing).TimeOfDay;
                //format Morning,Noon,EveningE,Bedtime
                if (mytimings >= new TimeSpan(4, 0, 0) && mytimings <= new TimeSpan(9, 59, 0)) return "M";
                else if (mytimings >= new TimeSpan(10, 0, 0) && mytimings <= new TimeSpan(11, 59, 0)) return "N";
                else if (mytimings >= new TimeSpan(12, 0, 0) && mytimings <= new TimeSpan(13, 59, 0)) return "N";
                else if (mytimings >= new TimeSpan(14, 0, 0) && mytimings <= new TimeSpan(19, 59, 0)) return "E";
                else if (mytimings >= new TimeSpan(20, 0, 0) && mytimings <= new TimeSpan(23, 59, 0)) return "B";
                else if (mytimings >= new TimeSpan(0, 0, 0) && mytimings <= new TimeSpan(3, 59, 0)) return "B";
                else return "";
            }
            catch
            {
                // A timing that does not parse as a time returns empty.
                return "";
            }
        }
        private string formatComma(string str)
        {
            // Trims the value and turns commas into spaces, so it cannot split a comma-separated
            // field.
            return str.Trim().Replace(",", " ");
        }
        private String PatientAlergy(String PatientID)
        {
            String strreturn = "";
            // A non-numeric id returns empty without querying.
            if (GARLADOR.ClsGeneral.IsNumeric(PatientID))
            {
                DataTable dt = BLL.DB.GetData("select isnull(patientallergy,'') patientallergy " +
                                            "from rx_patient where recordid ='" + PatientID.Trim() + "'");
                // GetDataField reads the patientallergy value of row 0.
                strreturn = GARLADOR.ClsGeneral.GetDataField(dt, "patientallergy", 0);
                return strreturn;
            }
            else return strreturn;
        }
        private string formatState(DataTable dtMaster, string State)
        {
            // "0" or empty means no state; an id missing from dtMaster also gives empty, and
            // otherwise the state's code column is returned.
            if (State == "0" || State == "") return "";
            DataRow[] dr = dtMaster.Select("recordid='" + State + "'");
            if (dr == null || dr.Length == 0) return "";
            return dr[0]["code"].ToString().Trim();
        }
        private String PatientPhysician(String PrescriberId)
        {
            // Blank, zero or non-numeric ids return empty; a numeric id is expected to exist,
            // since row 0 is read directly.
            if (PrescriberId == "" || PrescriberId == "0" || !GARLADOR.ClsGeneral.IsNumeric(PrescriberId)) return "";
            DataTable dt = BLL.DB.GetData("select prescriberName from rx_prescriber where recordid=" + PrescriberId);
            return dt.Rows[0][0].ToString().Trim();
        }        

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The Select column is hidden while the page is drawn and shown again in finally,
                // even when drawing fails.
                dgvSearch.Columns["Select"].Visible = false;
                //Print the DataGridView.
                bool hasMorePages;
                // MyDataGridViewPrinter draws one page per call and reports whether more remain;
                // setting HasMorePages makes the print system call this handler again.
                hasMorePages = GARLADOR.ClsGeneral.MyDataGridViewPrinter.DrawDataGridView(e.Graphics);
                if (hasMorePages)
                    e.HasMorePages = true;
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "printDocument1_PrintPage", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
            finally
            {
                dgvSearch.Columns["Select"].Visible = true;
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private string GetCheckedDetail(string field)
        {
            // Collects the field values of checked rows that have an Rx number, so header rows
            // never contribute.
            string returnstring = string.Empty;

            try
            {
                for (int i = 0; i <= dgvSearch.Rows.Count - 1; i++)
                {
                    if ((Boolean)dgvSearch.Rows[i].Cells["Select"].FormattedValue && dgvSearch.Rows[i].Cells["RX#"].Value.ToString() != "")
                    {
                        returnstring = returnstring + dgvSearch.Rows[i].Cells[field].Value.ToString() + ",";
                    }
                }
                // A "0" is always appended, so the result is never empty: "12,15,0", or "0" when
                // nothing is checked; validate strips it again.
                returnstring = returnstring + "0";
                return returnstring;
            }
            catch (Exception ex)
            { throw ex; }
        }
        /// <summary>
        /// Function to Add Rows in the Grid
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dr"></param>
        private void addRow(DataTable dt, DataRow dr)
        {
            try
            {
                // Copies each of dt's columns by name from dr, so dr must have every column that
                // dt has.
                DataRow newRow = dt.NewRow();
                foreach (DataColumn dc in dt.Columns)
                {
                    newRow[dc.ColumnName] = dr[dc.ColumnName];
                }
                dt.Rows.Add(newRow);
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "addRow", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }



        private void btnPrintFrofile_Click_1(object sender, EventArgs e)
        {
            try
            {
                PrintData();
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "btnPrintFrofile_Click_1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
        }

        private void btnUnselect_Click(object sender, EventArgs e)
        {
        }
        

        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "btnReport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private DataRow[] SortRows(DataRow[] arr, string patid)
        {
            // CopyToDataTable throws on an empty array; otherwise the rows are sorted by IsPRN and
            // the given patient's rows are returned in that order.
            DataTable dt = arr.CopyToDataTable();
            dt.DefaultView.Sort = "IsPRN";
            dt = dt.DefaultView.ToTable();
            return dt.Select("PatientID='" + patid + "'");
        }

        private string GetTimeFormat(string Time, string Format)
        {
            // Blank input gives blank; "24Hour" reformats the time as HH:mm, for example "8:30 PM"
            // becomes "20:30"; any other format returns the time unchanged.
            if (Time.Trim() == "") return "";
            if (Format.Trim().ToLower() == "24Hour".ToLower())
            {
                try
                {
                    // The fixed date only gives the parser a full date-time; a time that fails to
                    // parse returns blank.
                    Time = Convert.ToDateTime("01/01/2000 " + Time).ToString("HH:mm");
                }
                catch
                {
                    return "";
                }
            }
            return Time;
        }

        private void txtSNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (dgvSearch.Rows.Count > 0 && dgvSearch.Visible == true)
                {
                }
            }
        }

        #region BUTTON MOUSE HOVER EFFECT
        /// <summary>
        /// Function to enter Key up the Mouse hover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Enter(object sender, EventArgs e)
        {
            // Keyboard focus on a button reuses the mouse-hover look.
            btnReport_MouseEnter(sender, e);
        }
        /// <summary>
        /// Function to Leave Key 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Leave(object sender, EventArgs e)
        {
            btnReport_MouseLeave(sender, e);
        }
        /// <summary>
        /// MouseHoverColor change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_MouseEnter(object sender, EventArgs e)
        {
            // ClsGeneral.MouseHoverSelect applies the hover look to the button.
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }
        /// <summary>
        /// MouseHoverColor change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the button's look through EnabledButton with its current Enabled
            // state, so a disabled button keeps its disabled look.
            GARLADOR.ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }
        #endregion
        private void DgvSNoChangeColor(String flag)
        {
            // EndEdit commits a pending check-box edit, so the Value read below reflects the
            // latest click.
            dgvSearch.EndEdit();

            foreach (DataGridViewRow r in dgvSearch.Rows)
            {
                // "find" changes only the selection colours of checked rows; any other flag paints
                // the back colour of the select and SNo cells according to their checked state.
                if (flag == "find")
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value) == true)
                    {
                        r.Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.SelectionForeColor = Color.Black;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
                else
                {
                    if (Convert.ToBoolean(r.Cells["select"].Value) == true)
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    }
                }
            }
            dgvSearch.EndEdit();
        }

        private void dgvSearch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row (index -1) are ignored.
            if (e.RowIndex > -1)
            {
                // With SelectAllDosageForm "1" any row toggles; otherwise only TAB and CAP rows
                // do, so other forms cannot be checked by clicking.
                if (GlobalData.GlobalVariables.SelectAllDosageForm == "1")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                }
                else
                {
                    if (dgvSearch.Rows[e.RowIndex].Cells["Form"].Value.ToString().Trim().ToLower() == "tab" ||
                        dgvSearch.Rows[e.RowIndex].Cells["Form"].Value.ToString().Trim().ToLower() == "cap")
                    {
                        dgvSearch.Rows[e.RowIndex].Cells["select"].Value = !Convert.ToBoolean(dgvSearch.Rows[e.RowIndex].Cells["select"].Value);
                    }
                }

                int index = e.RowIndex;

                // A click on a patient header row (empty SNo) copies the header's check value to
                // the following prescription rows, up to the next header. Suspended rows are
                // unchecked, and when only TAB and CAP count, other forms are unchecked as well.
                if (dgvSearch.Rows[e.RowIndex].Cells["SNo"].Value.ToString() == "")
                {
                    for (int i = e.RowIndex + 1; i < dgvSearch.Rows.Count; i++)
                    {
                        if (dgvSearch.Rows[i].Cells["SNo"].Value.ToString() == "")
                        {
                            break;
                        }
                        else
                        {
                            if (dgvSearch.Rows[i].Cells["Suspended"].Value.ToString() == "1")
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = false;
                            }
                            else if (GlobalData.GlobalVariables.SelectAllDosageForm == "1")
                            {
                                dgvSearch.Rows[i].Cells["select"].Value = dgvSearch.Rows[e.RowIndex].Cells["select"].Value;
                            }
                            else
                            {
                                if (dgvSearch.Rows[i].Cells["Form"].Value.ToString().Trim().ToLower() == "tab" ||
                                    dgvSearch.Rows[i].Cells["Form"].Value.ToString().Trim().ToLower() == "cap")
                                {
                                    dgvSearch.Rows[i].Cells["select"].Value = dgvSearch.Rows[e.RowIndex].Cells["select"].Value;
                                }
                                else
                                {
                                    dgvSearch.Rows[i].Cells["select"].Value = false;
                                }
                            }
                        }


                    }
                }

                // Clicking EditTiming checks the row and opens the timing dialog for that Rx;
                // header rows have an empty RecordID, so nothing opens for them.
                if(dgvSearch.Columns[e.ColumnIndex].Name == "EditTiming") 
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = true;
                    DisplayMARTiming(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
                }
                // A click on Timings opens the same dialog without checking the row.
                if(dgvSearch.Columns[e.ColumnIndex].Name == "Timings")
                {
                    DisplayMARTiming(dgvSearch.Rows[e.RowIndex].Cells["RecordID"].Value.ToString());
                }
                // A suspended row is left unchecked after a click on it, whatever the branches
                // above did.
                if (dgvSearch.Rows[e.RowIndex].Cells["Suspended"].Value.ToString() == "1")
                {
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Value = false;
                    dgvSearch.Rows[e.RowIndex].Cells["select"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    dgvSearch.Rows[e.RowIndex].Cells["SNo"].Style.SelectionBackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;

                }
                // Repaints the select and SNo colours of every row from its checked state.
                DgvSNoChangeColor("");
            }
        }
        private bool DisplayMARTiming(String rxid)
        {
            try
            {
                // An empty id opens nothing.
                if (rxid.Length > 0)
                {
                    // The Rx_AddInfo dialog opens in timing-change mode for this Rx and is shown
                    // modally.
                    GARLADOR.Rx_AddInfo mmarTiming = new GARLADOR.Rx_AddInfo();
                    mmarTiming.isMARTimingChange = true;
                    mmarTiming.Rxid = rxid.Trim(); 
                    GARLADOR.ClsGeneral.MDIFormSetting(mmarTiming);
                    mmarTiming.ShowDialog();
                    // After the dialog closes, the grid is regenerated through the Generate
                    // handler so edited timings show; when rows come back, this also resets the
                    // selection option.
                    btnGenReport_Click(btnGenReport, new EventArgs() );
                }

                // The result is false on every path.
                return false;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DispillMultiDose", "DisplayMARTiming", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                // The arrow cursor is restored in finally, even when the dialog fails.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void chkOption_CheckedChanged(object sender, EventArgs e)
        {
            // Checking switches to the patient search. Setting the home list to index 0 removes
            // the home filter and, when the index changes, raises the home handler, which clears
            // txtDispillDay.
            if (chkOption.Checked)
            {
                lblName.Visible = true;
                txtPName.Visible = true;
                txtPName.Focus();
                txtPName.Select();
                cmbNursingHome.SelectedIndex = 0;
                lblNursingHome.Visible = false;
                cmbNursingHome.Visible = false;
                txtPName.TextBox1.Focus();
                txtPName.TextBox1.Select(); 
                
            }
            else
            {
                // Unchecking returns to the nursing-home list and clears the search text and Tag,
                // so the previous patient id is not reused.
                lblName.Visible = false;
                txtPName.Visible = false;
                lblNursingHome.Visible = true;
                cmbNursingHome.Visible = true;
                txtPName.TextBox1.Text = "";
                txtPName.Tag = "";
                cmbNursingHome.Focus();
                cmbNursingHome.Select(); 
            }
        }
        private bool EditDispillTiming(String rxid,String DrugForm,String DrugName,String PatientName,string RxPrintID)
        {
            try
            {
                // An empty id opens nothing; otherwise the edit dialog receives the Rx details and
                // is shown modally.
                if (rxid != "")
                {
                    NursingHome.EditDispillTiming mmarTiming = new NursingHome.EditDispillTiming();
                    mmarTiming.RxID = rxid.Trim();
                    mmarTiming.DrugForm = DrugForm.Trim();
                    mmarTiming.DrugName = DrugName.Trim();
                    mmarTiming.PatientName = PatientName.Trim();
                    mmarTiming.RxPrintID = RxPrintID.Trim();
                    GARLADOR.ClsGeneral.MDIFormSetting(mmarTiming);
                    mmarTiming.ShowDialog();
                    // The grid is regenerated only when the dialog reports a save.
                    if (mmarTiming.issaved)
                    {
                        getDispillData();
                    }
                }

                // Returns false on every path.
                return false;
            }
            catch (Exception ex)
            {
                BLL.Errorlog.WriteError("DispillTiming",
                                        "EditDispillTiming",
                                        ex.Message,
                                        ex,
                                        GlobalData.GlobalVariables.IsTesting,
                                        GlobalData.GlobalVariables.PharmacyName,
                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                        GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                        GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Export only runs when the grid has rows; ClsGeneral.ExportReport receives the
                // grid, a report name and progressBar1 for progress.
                if (dgvSearch.Rows.Count > 0)
                {
                    GARLADOR.ClsGeneral.ExportReport(dgvSearch, "DispillMultiDose",progressBar1);
                }
                else
                {
                    Validation.v.MsgBox("Record Not Found..!!");
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("Dispill Multi Dose", "btnExport_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    // Double-clicking DrugName, which holds the patient name on header rows, opens
                    // that patient's profile. The parent form must be GARLADOR.ProcessRx for the cast
                    // to hold.
                    if (GARLADOR.ClsGeneral.IsNumeric(dgvSearch.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim()))
                    {
                        // Prescription rows carry the same PatientID as their header, so
                        // double-clicking their DrugName cell opens that same patient's profile.
                        if (dgvSearch.Columns[e.ColumnIndex].Name.ToLower().Trim() == "DrugName".ToLower())
                        {
                            GARLADOR.profile prof = new GARLADOR.profile();
                            prof.PatIDFromRx = dgvSearch.Rows[e.RowIndex].Cells["PatientID"].Value.ToString().Trim();
                            prof.FromRefillReminder = true;
                            // The profile loads its data before it is handed to the parent form,
                            // and its colour thread starts after LoadForm.
                            prof.LoadDataOnFormLoad();
                            ((GARLADOR.ProcessRx)this.ParentForm).LoadForm(prof);
                            prof.ChangeColorCalThread();
                        }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                BLL.Errorlog.WriteError("DispillMultiDose",
                                        "dgvSearch_CellDoubleClick",
                                        ex.Message,
                                        ex,
                                        GlobalData.GlobalVariables.IsTesting,
                                        GlobalData.GlobalVariables.PharmacyName,
                                        GlobalData.GlobalVariables.ApplicationFolderName + " -  " +
                                        GlobalData.GlobalVariables.ApplicationVersion + " -  " +
                                        GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnYuyamaDispill_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Uses the same validation as the other send button; the CSV writer then works
                // from the checked rows.
                if (validate())
                {
                    generateYuyamaDispillTextFile();
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "btnYuyamaDispill_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void generateYuyamaDispillTextFile()
        {
            try
            {
                string mrecordids = "";
                string mdiscon = "";
                String prevID = "";
                DataTable dtMaster;
                string strValue = "";

                DateTime CMonthFirstDate;
                DateTime CMonthLastDate;
                DateTime datetime;
                CMonthFirstDate =
                            Convert.ToDateTime(new DateTime(GlobalData.GlobalVariables.CurrentDate.Year, GlobalData.GlobalVariables.CurrentDate.Month, 1).Date.ToString("MM/dd/yyyy"));
                CMonthLastDate = Convert.ToDateTime(CMonthFirstDate.AddMonths(1).AddDays(-1).ToString("MM/dd/yyyy"));
                datetime = DateTime.Now;

                // Unlike generateDispillTextFile, checked rows are taken whatever their form;
                // discontinued ones still need a Yes.
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    try
                    {
                        if ((Boolean)r.Cells["Select"].FormattedValue)
                        {
                                if (r.Cells["SNo"].Value.ToString().Trim() != "")
                                {
                                    if (r.Cells["DiscontinueDate"].Value.ToString().Trim() != "")
                                    {
                                        if (GARLADOR.ClsGeneral.IsValidateDate(r.Cells["DiscontinueDate"].Value.ToString().Trim()))
                                        {
                                            datetime = Convert.ToDateTime(r.Cells["DiscontinueDate"].Value.ToString().Trim());
                                            if ((datetime > CMonthFirstDate && datetime < CMonthLastDate) || datetime < CMonthFirstDate && datetime < CMonthLastDate)
                                            {
                                                mrecordids = mrecordids + r.Cells["RecordID"].Value + ",";
                                                mdiscon = mdiscon + r.Cells["RX#"].Value + ",";
                                            }
                                            else
                                            {
                                                prevID = prevID + r.Cells["RecordID"].Value + ",";
                                            }
                                        }
                                        else
                                        {
                                            prevID = prevID + r.Cells["RecordID"].Value + ",";
                                        }

                                    }
                                    else
                                    {
                                        prevID = prevID + r.Cells["RecordID"].Value + ",";
                                    }
                                }
                        }
                    }
                    catch { }
                }
                if (mrecordids.Trim() != "")
                {
                    if (Validation.v.MsgBoxWarningYesNo("Do you want to add Discontinued Rx# " + mdiscon.Trim() + "...?") == DialogResult.Yes)
                    {
                        prevID += mrecordids;
                    }
                }
                // If every checked row was discontinued and declined, prevID is empty and
                // Substring throws; the outer catch shows the error, and no file is written.
                prevID = prevID.Substring(0, prevID.Length - 1);

                // Another fixed folder on drive C; existing files are deleted one by one, and any
                // file that cannot be deleted is left in place.
                string strFilelocation = @"c:\YuyamaDispill";
                if (!System.IO.Directory.Exists(strFilelocation)) System.IO.Directory.CreateDirectory(strFilelocation);
                System.IO.DirectoryInfo di = new DirectoryInfo(strFilelocation);
                foreach (FileInfo file in di.GetFiles())
                {
                    try
                    {
                        file.Delete();
                    }
                    catch { }
                }
                // The file name carries the current date as MMddyyyy and the time as hhmmss on a
                // 12-hour clock.
                string MyfileFormatCode = "Presciption_"+GlobalData.GlobalVariables.CurrentDate.ToString("MMddyyyy")+
                                            "_"+GlobalData.GlobalVariables.CurrentDate.ToString("hhmmss")+".csv";
                strFilelocation = strFilelocation + "\\" + MyfileFormatCode;

                dtMaster = BLL.DB.GetData("select * from rx_master where type='state'");

                // The SELECT fixes the CSV column order, and the constant '' columns hold
                // positions that have no source data. The state code comes from the m1 join, and
                // rows are matched on rx.rxid against the checked ids.
                string s = "select rx.PatientName,nh.Nursing_HomeName PatientFacilityName,pt.FloorNo PatientLocation,pt.RoomNo PatientRoom,pt.BedNo PatientBed, " +
                "rx.Drug_Name DrugName, rx.NDC_ProductID NDC, rx.Fill_Date AdministrationDate, rx.Timings AdministrationTime, rx.QtyFilled Quantity, " +
                "rx.PrescriberName,rx.RxPrintID RxNumber, rx.Due_Date EndDate,Rph PharmacistName,'' DayofWeek,'' PackType,'' SigCode,SigInfo Instructions,'' ItemImprintText,RxRefillID RefillNumber, " +
                "'' TotalQuantityPerDrugPerPack,'' DrugCommericalName,'' GenericDrugName,Manufacturer,case rx.Drug_Type when 1 then 'N' when 2 then 'O' else 'U' end " +
                "DrugFlag, Written_Date DateWritten,Refills NumberOfRefillsAuthorized, Refills_Display NumberOfRefillsRemaining,pt.DOB PatientDateOfBirth, " +
                "pt.Address PatientPrimaryAddress, pt.City PatientCity,m1.Code PatientStateCode, pt.Zip PatientZipCode, Rph PharmacistInitials,pt.NursingID FacilityGroupCode,case pt.BillingCycle when 0 then '' else 'C' end CycleFillIndicator,Control_Class DispensedDEASchedule, " +
                "'' LocationStoreNumber,'' LocationNPI,'' LocationNCPDP,case pt.MedSync when 1 then 'Y' else 'N' end PatientIsEnrolledInMedSync,'RX' InventoryGroup, " +
                "'' TotalNumberOfPacksPerPatient,rx.Days TotalNumberOfDaysPerPatient,'' TotalAdminTimesInTheScript,'' PackNo, " +
                "'' NumberOfUsedColumns,'' AdminTimeIDInThePack,'1' AdminDaySequancePerPack,'1' TotalNDCinThePack,'' AdminTimeName,'' DrugSequanceID, " +
                "IsNull(d.Sig,'') DispillSig,IsNull(d.DrugForm,'') DispillDrugForm,'' drugdoseForm ,'' IntakeCode, " +
                "rx.recordid,rx.RxPrintid,rx.Drug_Name,rx.NursingID,rx.PatientID,rx.DrugShape,rx.DrugColour,rx.DrugImprint, " +
                "'' BackID,rx.QtyFilled,rx.NDC_ProductID,rx.IsOtherTime,rx.PRNdays,rx.IsPRN,rx.Timings,rx.QtyFilled DispillQty" +
                " from rxv_process rx left outer join RX_Patient pt on pt.RecordID = rx.PatientID " +
                "left outer join RX_Master m1 on m1.RecordID=pt.State " +
                " left outer join RX_NursingHome nh on nh.RecordID = pt.NursingID" +
                " left outer join rx_dispilltiming  d on d.rxid = rx.rxid" +
                " where rx.rxid in (" + prevID + ") ";

                DataTable dtdis = BLL.DB.GetData(s);
                DataView dv = dtdis.DefaultView;
                // Records are written in order of patient id.
                dv.Sort = "Patientid ASC";
                DataTable finaldt = dv.ToTable();

                strValue = "";
                string AdministrationTime = "";
                string PackType = "";
                // One quoted record per prescription; a row whose fill, end, written or birth date
                // does not parse throws, and the per-row catch leaves it out of the file.
                for (int ii = 0; ii < finaldt.Rows.Count; ii++)
                {
                    try
                    {
                        DataRow row = finaldt.Rows[ii];
                        // PRN and other-time prescriptions get pack type P and no administration
                        // time; the rest get U and their raw Timings text.
                        PackType = "U";
                        AdministrationTime = "";
                        if (row["IsPRN"].ToString() == "1" || row["IsOtherTime"].ToString() == "1")
                        {
                            PackType = "P";
                        }
                        else
                        {
                            AdministrationTime = row["AdministrationTime"].ToString();
                        }

                        // Every field is wrapped in double quotes, with commas inside values
                        // turned into spaces, and each record ends with a single carriage return.
                        // NPI and NCPDP come from the pharmacy globals as they are.
                        strValue = strValue + "\"" +
                            formatComma(row["PatientName"].ToString()) + "\",\"" +
                            formatComma(row["PatientFacilityName"].ToString()) + "\",\"" +
                            formatComma(row["PatientLocation"].ToString()) + "\",\"" +
                            formatComma(row["PatientRoom"].ToString()) + "\",\"" +
                            formatComma(row["PatientBed"].ToString()) + "\",\"" +
                            formatComma(row["DrugName"].ToString().Replace("\r\n", "")) + "\",\"" +
                            formatComma(row["NDC"].ToString()) + "\",\"" +
                            Convert.ToDateTime(row["AdministrationDate"].ToString()).ToString("yyyyMMdd") + "\",\"" +
                            AdministrationTime + "\",\"" +
                            formatComma(row["Quantity"].ToString()) + "\",\"" +
                            formatComma(row["PrescriberName"].ToString()) + "\",\"" +
                            formatComma(row["RxNumber"].ToString()) + "\",\"" +
                            Convert.ToDateTime(row["EndDate"].ToString()).ToString("yyyyMMdd") + "\",\"" +
                            formatComma(row["PharmacistName"].ToString()) + "\",\"" +
                            formatComma(row["DayofWeek"].ToString()) + "\",\"" +
                            PackType + "\",\"" +
                            formatComma(row["SigCode"].ToString()) + "\",\"" +
                            formatComma(row["Instructions"].ToString()) + "\",\"" +
                            formatComma(row["ItemImprintText"].ToString()) + "\",\"" +
                            formatComma(row["RefillNumber"].ToString()) + "\",\"" +
                            formatComma(row["TotalQuantityPerDrugPerPack"].ToString()) + "\",\"" +
                            formatComma(row["DrugCommericalName"].ToString().Replace("\r\n", "")) + "\",\"" +
                            formatComma(row["GenericDrugName"].ToString().Replace("\r\n", "")) + "\",\"" +
                            formatComma(row["Manufacturer"].ToString().Replace("\r\n", "")) + "\",\"" +
                            formatComma(row["DrugFlag"].ToString()) + "\",\"" +
                            Convert.ToDateTime(row["DateWritten"].ToString()).ToString("yyyyMMdd") + "\",\"" +
                            formatComma(row["NumberOfRefillsAuthorized"].ToString()) + "\",\"" +
                            formatComma(row["NumberOfRefillsRemaining"].ToString()) + "\",\"" +
                            Convert.ToDateTime(row["PatientDateOfBirth"].ToString()).ToString("yyyyMMdd") + "\",\"" +
                            formatComma(row["PatientPrimaryAddress"].ToString().Replace("\r\n", "")) + "\",\"" +
                            formatComma(row["PatientCity"].ToString()) + "\",\"" +
                            formatComma(row["PatientStateCode"].ToString()) + "\",\"" +
                            formatComma(row["PatientZipCode"].ToString()) + "\",\"" +
                            formatComma(row["PharmacistInitials"].ToString()) + "\",\"" +
                            formatComma(row["FacilityGroupCode"].ToString()) + "\",\"" +
                            formatComma(row["CycleFillIndicator"].ToString()) + "\",\"" +
                            formatComma(row["DispensedDEASchedule"].ToString()) + "\",\"" +
                            formatComma(row["LocationStoreNumber"].ToString()) + "\",\"" +
                            GlobalData.GlobalVariables.PHNPI + "\",\"" +
                            GlobalData.GlobalVariables.PharmacyNCPDP + "\",\"" +
                            formatComma(row["PatientIsEnrolledInMedSync"].ToString()) + "\",\"" +
                            formatComma(row["InventoryGroup"].ToString()) + "\",\"" +
                            formatComma(row["TotalNumberOfPacksPerPatient"].ToString()) + "\",\"" +
                            formatComma(row["TotalNumberOfDaysPerPatient"].ToString()) + "\",\"" +
                            formatComma(row["TotalAdminTimesInTheScript"].ToString()) + "\",\"" +
                            formatComma(row["PackNo"].ToString()) + "\",\"" +
                            formatComma(row["NumberOfUsedColumns"].ToString()) + "\",\"" +
                            formatComma(row["AdminTimeIDInThePack"].ToString()) + "\",\"" +
                            formatComma(row["AdminDaySequancePerPack"].ToString()) + "\",\"" +
                            formatComma(row["TotalNDCinThePack"].ToString()) + "\",\"" +
                            formatComma(row["AdminTimeName"].ToString()) + "\",\"" +
                            formatComma(row["DrugSequanceID"].ToString()) + "\"" +
                            "\r";
                    }
                    catch { }
                }

                // Writes all records at once; afterwards the grid is unchecked and a confirmation
                // is shown.
                File.WriteAllText(strFilelocation, strValue);
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
                Validation.v.MsgBox("Selected Rx# sent to Yuyama Dispill successfully.");
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("MultiDrugDose", "generateYuyamaDispillTextFile", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private void btnDispillCustomTime_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same as the send button, except that true is passed so getdifferentrx receives
                // the custom-time flag.
                if (validate())
                {
                    generateDispillTextFile(true);                    
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultidose", "btnPrint_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }

        private void cmbSelectOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 checks all rows, 2 unchecks all, 3 checks custom-timing rows and 4
                // checks the others; 0 or any other value unchecks all. Errors are swallowed.
                if (cmbSelectOption.SelectedIndex == 1)
                    SelectAll();
                else if (cmbSelectOption.SelectedIndex == 2)
                    UnselectAll();
                else if (cmbSelectOption.SelectedIndex == 3)
                    SelectAllCustomTime();
                else if (cmbSelectOption.SelectedIndex == 4)
                    SelectAllNonCustomTime();
                else 
                    UnselectAll();
            }
            catch { }
        }

        private void UnselectAll()
        {
            try
            {
                // Besides unchecking, the select and SNo cells are repainted in the empty colour.
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    r.Cells["Select"].Value = false;
                    r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                    r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "btnUnselect_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private void SelectAll()
        {
            try
            {
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    // With SelectAllDosageForm "1" every row is checked, headers included;
                    // otherwise only TAB and CAP rows, which leaves out headers because their Form
                    // is empty.
                    if (GlobalData.GlobalVariables.SelectAllDosageForm == "1")
                    {
                        r.Cells["Select"].Value = true;
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                    }
                    else
                    {
                        if (dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "tab" ||
                        dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "cap")
                        {
                            r.Cells["Select"].Value = true;
                            r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                        }
                    }
                    // Suspended rows are unchecked again at the end of each row's pass.
                    if (dgvSearch.Rows[r.Index].Cells["Suspended"].Value.ToString() == "1")
                    {
                        r.Cells["Select"].Value = false;
                        r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                        r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor; 
                    }
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "btnSelectAll_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private void SelectAllCustomTime()
        {
            try
            {
                // Starts from a cleared grid, so only the matching rows end up checked.
                UnselectAll();
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    try
                    {
                        // CustomTime holds the Y or N produced by the query; header rows have no
                        // value and are not matched.
                        if (dgvSearch.Rows[r.Index].Cells["CustomTime"].Value.ToString().ToLower().Trim() == "y")
                        {
                            if (GlobalData.GlobalVariables.SelectAllDosageForm == "1")
                            {
                                r.Cells["Select"].Value = true;
                                r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                if (dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "tab" ||
                                dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "cap")
                                {
                                    r.Cells["Select"].Value = true;
                                    r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                    r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                }
                            }
                            if (dgvSearch.Rows[r.Index].Cells["Suspended"].Value.ToString() == "1")
                            {
                                r.Cells["Select"].Value = false;
                                r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "SelectAllCustomTime", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private void SelectAllNonCustomTime()
        {
            try
            {
                UnselectAll();
                foreach (DataGridViewRow r in dgvSearch.Rows)
                {
                    try
                    {
                        // Rows without Y, header rows included, count as non-custom; a checked
                        // header row has no effect, because sending skips rows with no Rx number
                        // or SNo.
                        if (dgvSearch.Rows[r.Index].Cells["CustomTime"].Value.ToString().ToLower().Trim() != "y")
                        {
                            if (GlobalData.GlobalVariables.SelectAllDosageForm == "1")
                            {
                                r.Cells["Select"].Value = true;
                                r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                            }
                            else
                            {
                                if (dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "tab" ||
                                dgvSearch.Rows[r.Index].Cells["Form"].Value.ToString().Trim().ToLower() == "cap")
                                {
                                    r.Cells["Select"].Value = true;
                                    r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                    r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoColor;
                                }
                            }
                            if (dgvSearch.Rows[r.Index].Cells["Suspended"].Value.ToString() == "1")
                            {
                                r.Cells["Select"].Value = false;
                                r.Cells["select"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                                r.Cells["SNo"].Style.BackColor = GARLADOR.ClsGeneral.GridSNoEmptyColor;
                            }
                        }
                    }
                    catch { }
                }
            }
            catch (Exception ex) { Validation.v.MsgBox(ex.Message); BLL.Errorlog.WriteError("DispillMultiDose", "SelectAllCustomTime", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName); }
        }

        private void cmbNursingHome_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // A real home fills the day count from its setting, and "Select All" clears it. A
                // DataRowView value during binding fails the numeric check in
                // GetDispillSettingLTCWise and is treated as id 0.
                if (cmbNursingHome.SelectedIndex > 0)
                    GetDispillSettingLTCWise(cmbNursingHome.SelectedValue.ToString().Trim());
                else
                    txtDispillDay.Text = "";
            }
            catch
            {

            }
        }

        /// <summary>
        /// One timing position of a prescription as getdifferentrx sees it; every value is kept as
        /// text.
        /// </summary>
        private class DispillInfo
        {
            /// <summary>
            /// 1-based order among the non-empty timings; the merge uses it to tell an entry apart
            /// from the others in its slot.
            /// </summary>
            public int UniqueID;
            public string Recordid;
            /// <summary>
            /// M, N, E, B, or empty as returned by GetSlot.
            /// </summary>
            public string Slot;
            public string Time;
            /// <summary>
            /// Quantity as decimal text; merging adds into one entry and sets the others to "0",
            /// which marks them as dropped.
            /// </summary>
            public string Qty;
            public string SigInfo;
            /// <summary>
            /// Comma list of weekday numbers 1 to 7 for AddDays; entries merge only when this text
            /// is identical.
            /// </summary>
            public string Days;
            public string DrugForm;
            public string IntakeCode;
            /// <summary>
            /// Schedule code 0 to 8 read from the timing table; 0 or an unknown value writes no
            /// code.
            /// </summary>
            public string IntakeDay;
            /// <summary>
            /// Interval in days for code 2, padded to two digits before use.
            /// </summary>
            public string IntakexxDay;
            /// <summary>
            /// Date text used by codes 3, 4 and 7; when blank, the first-date picker is used
            /// instead.
            /// </summary>
            public string IntakeDate;
        }
    }
}

#region Using directive

using static GARLADOR.Validation;
using GlobalData;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.BLL.Security;
using System.Management;
using GARLADOR.BLL.UpgradeModule;
using GARLADOR.Controls;

#endregion

namespace GARLADOR
{
    #region DURCodes Form
    public partial class DURCodes : System.Windows.Forms.Form
    {

        /// <summary>
        /// Resets all ten DUR slots to their blank state: first combo entry, empty co-agent ID, and
        /// quantity 0.00. It is called before every load and on Add.
        /// </summary>
        private void ClearControl()
        {
            try
            {
                // Slots are numbered 1 to 10 in control names. Every named control must exist
                // inside grpRxDrugCode, or Find returns an empty array and [0] throws, which lands
                // in the catch below.
                for (int ii = 1; ii <= 10; ii++)
                {
                    ((ComboBox)this.grpRxDrugCode.Controls.Find("cmbDURResForServiceCode" + ii.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)this.grpRxDrugCode.Controls.Find("cmbDURResForProfCode" + ii.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)this.grpRxDrugCode.Controls.Find("cmbDURResultForServCode" + ii.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)this.grpRxDrugCode.Controls.Find("cmbDURLevelOfEffort" + ii.ToString(), true)[0]).SelectedIndex = 0;
                    ((ComboBox)this.grpRxDrugCode.Controls.Find("cmbDURCoAgentIdQualifier" + ii.ToString(), true)[0]).SelectedIndex = 0;
                    
                    ((TextBox)this.grpRxDrugCode.Controls.Find("txtDURCoAgentId" + ii.ToString(), true)[0]).Clear();
                    ((Controls.NumGARLADORCtrl)this.grpRxDrugCode.Controls.Find("txtOriginalPrescribeQty" + ii.ToString(), true)[0]).textBox1.Text = "0.00";
                }

            }
            catch (Exception exp)
            {
                // The user gets the message and the error is logged. The method returns normally,
                // so callers carry on with a partly cleared screen.
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DURCodes", "ClearControl", exp.Message, exp, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName +
                                                                      " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }
        
        /// <summary>
        /// Display mode shows the search panel above the detail group and hides groupBox1. Edit
        /// stays disabled until a prescription is loaded.
        /// </summary>
        private void btnDisplay_Click(object sender, System.EventArgs e)
        {
            try
            {
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnDisplay.BackColor = System.Drawing.Color.LightBlue;
                // The detail group goes to the back and the search group comes to the front. The
                // order of these two steps controls which panel the user sees.
                this.grpRxDrugCode.SendToBack();
                this.groupBox1.Visible = false;
                this.grpSearch.BringToFront();
                this.btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnDisplay);
                // The cursor goes to the Rx search box with its text selected, so typing replaces
                // the old number.
                this.txtSearchRx.TextBox1.Focus();
                this.txtSearchRx.TextBox1.SelectAll();
            }
            catch (Exception exp)
            {
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DURCodes", "btnDisplay_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName +
                                                                   " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Copies the searched Rx into the main Rx field before loading, because GetData reads from
        /// there.
        /// </summary>
        private void btnRxSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The wait cursor set through Cursor.Current lasts only until the next message
                // loop pass, so it is not reset in this handler.
                Cursor.Current = Cursors.WaitCursor;
                this.txtRx.TextBox1.Text = this.txtSearchRx.TextBox1.Text;
                GetData();
            }
            catch (Exception exp)
            {
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DURCodes", "btnRxSearch_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName +
                                                                   " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Loads the DUR codes stored for one Rx number into the slots. Returns true only when at
        /// least one row exists. showmsg is not read here.
        /// </summary>
        private bool GetDatabyRxID(string rxid, bool showmsg)
        {
            try
            {
                // Reset first, so a failed parse leaves DtRx null instead of holding the rows of
                // the previous prescription.
                DtRx = null;
                long rxNumber;
                // A non-numeric or empty Rx text never reaches the database. The screen is cleared
                // and false is returned, the same result as a valid Rx with no stored codes.
                if (!long.TryParse(rxid, out rxNumber))
                {
                    ClearControl();
                    return false;
                }
                // The query text only receives rxNumber.ToString(), the digits of the parsed long,
                // never the raw rxid string. SNo numbers the rows 1, 2, 3 in RecordID order, so
                // the first stored code fills slot 1. FillDate uses style 103, which gives
                // dd/mm/yyyy text.
                DtRx = DB.GetData("select Row_Number() over(order by d.RecordID) as SNo, d.RxID, Reason_For_Service_Code as ReasonForServiceCode, Reason_For_Profession_Code as ReasonForProfessionCode," +
                                  "Result_For_Service_Code as ResultForServiceCode,Level_Of_Effort as LevelOfEffort, CoAgent_Id_Qualifier as CoAgentIdQualifier,CoAgebt_Id as CoAgebtId,OriginallyPrescribedQuantity, " +
                                  "convert(varchar(15),d.Createddate,103) as FillDate from RX_ProcessDurCodes d  where RxID = " + rxNumber.ToString());
                // Both branches call ClearControl, so slots left over from an earlier prescription
                // never show through. With three rows, slots 4 to 10 keep the defaults set by the
                // clear.
                if (DtRx.Rows.Count > 0)
                {
                    ClearControl();
                    GetRx(DtRx);
                    return true;
                }
                else
                {
                    ClearControl();
                    return false;
                }
            }
            catch
            {
                // Rethrows unchanged, so the caller's handler shows and logs the failure. No
                // message box is raised here.
                throw;
            }
        }

        /// <summary>
        /// Add mode clears every slot first, so an earlier prescription's codes are not carried
        /// into a new entry.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {



            try
            {
                ClearControl();
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                btnAdd.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.BackColor = System.Drawing.Color.Empty;
                btnEdit.Enabled = false;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, false);
                ClsGeneral.SelectedButton(btnAdd);
                // Both the detail group and groupBox1 are shown, reversing what Display hid.
                this.grpRxDrugCode.Visible = true;
                this.groupBox1.Visible = true;


                // Focus goes to the Rx field for the new entry.
                txtRx.TextBox1.Focus();
                txtRx.TextBox1.SelectAll();
            }
            catch (Exception exp)
            {
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DURCodes", "btnAdd_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName +
                                                                   " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }
        /// <summary>
        /// Copies up to ten DUR rows from dt into the numbered slots and then switches the screen
        /// to edit mode. Edit mode is set even when dt is empty, although the slots are left as
        /// they were.
        /// </summary>
        private void GetRx(DataTable dt)
        {
            try
            {
                string[] coreCode = new string[10];
                string[] reasonCode = new string[10];
                string[] resolution = new string[10];
                string[] clinSigDrugCode = new string[10];

                string[] potencycode = new string[10];
                string[] revorsuffix = new string[10];
                string[] question = new string[10];

                string[] OriginalPresQty = new string[10];

                // With no rows, only the button and visibility changes after this block take
                // effect.
                if (dt.Rows.Count > 0)
                {
                    for (int rows = 0; rows < dt.Rows.Count; rows++)
                    {
                        // Ten slots exist on the screen and the arrays hold ten entries. Rows past
                        // the tenth are read but never shown, and without this break index 10
                        // would throw.
                        if (rows >= 10)
                        {
                            break;
                        }
                        // coreCode holds RxID but is never written to a control. The names of
                        // these arrays do not match their columns, so go by the column read on
                        // each line.
                        coreCode[rows] = dt.Rows[rows]["RxID"].ToString();
                        reasonCode[rows] = dt.Rows[rows]["ReasonForServiceCode"].ToString();
                        resolution[rows] = dt.Rows[rows]["ReasonForProfessionCode"].ToString();
                        clinSigDrugCode[rows] = dt.Rows[rows]["ResultForServiceCode"].ToString();
                        potencycode[rows] = dt.Rows[rows]["LevelOfEffort"].ToString();
                        revorsuffix[rows] = dt.Rows[rows]["CoAgentIdQualifier"].ToString();
                        question[rows] = dt.Rows[rows]["CoAgebtId"].ToString();
                        OriginalPresQty[rows] = dt.Rows[rows]["OriginallyPrescribedQuantity"].ToString();
                    }
                    // Hides the search grids before the slots are filled, so results do not cover
                    // the detail group.
                    DgvSearch.Visible = false;
                    dataGridView1.Visible = false;
                    // Covers at most ten slots. When fewer than ten rows came back, slot index
                    // Rows.Count is still visited; its array entries are null, so every control in
                    // that slot falls back to its default.
                    for (int i = 0; i <= dt.Rows.Count && i < 10; i++)
                    {
                        // Controls.Find searches the whole form recursively. Slot numbers in
                        // control names start at 1, so array index i maps to suffix i + 1; for
                        // example i = 0 fills txtDURCoAgentId1.
                        Control[] ctrl = Controls.Find("txtDURCoAgentId" + Convert.ToString(i + 1), true); //for finding No of Item index plus 1 bec index starts from zero 
                        // A missing control is skipped silently instead of throwing, unlike
                        // ClearControl, which indexes [0] directly.
                        if (ctrl.Length != 0)
                        {
                            TextBox textbox = (TextBox)ctrl[0];
                            if (question[i] != null && question[i] != "")
                                textbox.Text = question[i].ToString();
                            else
                                textbox.Text = "";

                        }

                        ctrl = Controls.Find("cmbDURResForServiceCode" + Convert.ToString(i + 1), true); //for finding No of Item index plus 1 bec index starts from zero 
                        if (ctrl.Length != 0)
                        {
                            ComboBox comboBox = (ComboBox)ctrl[0];
                            // Assigning SelectedValue requires the combo to be data-bound with a
                            // ValueMember. A stored code that is not in its list does not select
                            // anything from this line.
                            if (reasonCode[i] != null && reasonCode[i] != "")
                                comboBox.SelectedValue = reasonCode[i].ToString();
                            else
                                comboBox.SelectedIndex = 0;

                        }

                        ctrl = Controls.Find("cmbDURResForProfCode" + Convert.ToString(i + 1), true); //for finding No of Item index plus 1 bec index starts from zero 
                        if (ctrl.Length != 0)
                        {
                            ComboBox comboBox = (ComboBox)ctrl[0];
                            if (resolution[i] != null && resolution[i] != "")
                                comboBox.SelectedValue = resolution[i].ToString();
                            else
                                comboBox.SelectedIndex = 0;
                        }
                        ctrl = Controls.Find("cmbDURResultForServCode" + Convert.ToString(i + 1), true); //for finding No of Item index plus 1 bec index starts from zero 
                        if (ctrl.Length != 0)
                        {
                            ComboBox comboBox = (ComboBox)ctrl[0];
                            if (clinSigDrugCode[i] != null && clinSigDrugCode[i] != "")
                            {
                                comboBox.SelectedValue = clinSigDrugCode[i].ToString();
                            }
                            else
                            {
                                comboBox.SelectedIndex = 0;
                            }

                        }
                        ctrl = Controls.Find("cmbDURLevelOfEffort" + Convert.ToString(i + 1), true); //for finding No of Item index plus 1 bec index starts from zero 
                        if (ctrl.Length != 0)
                        {
                            ComboBox comboBox = (ComboBox)ctrl[0];
                            // Only the level-of-effort value is trimmed before the emptiness test,
                            // so a value made only of spaces resets this combo to index 0. The
                            // other fields treat spaces as a real value.
                            if (potencycode[i] != null && potencycode[i].Trim() != "")
                                comboBox.SelectedValue = potencycode[i].ToString();
                            else
                                comboBox.SelectedIndex = 0;

                        }
                        ctrl = Controls.Find("cmbDURCoAgentIdQualifier" + Convert.ToString(i + 1), true); //for finding No of Item index plus 1 bec index starts from zero 
                        if (ctrl.Length != 0)
                        {
                            ComboBox comboBox = (ComboBox)ctrl[0];
                            if (revorsuffix[i] != null && revorsuffix[i] != "")
                                comboBox.SelectedValue = revorsuffix[i].ToString();
                            else
                                comboBox.SelectedIndex = 0;

                        }
                        ctrl = Controls.Find("txtOriginalPrescribeQty" + Convert.ToString(i + 1), true); //for finding No of Item index plus 1 bec index starts from zero 
                        if (ctrl.Length != 0)
                        {
                            Controls.NumGARLADORCtrl NumGARLADORCtrl = (Controls.NumGARLADORCtrl)ctrl[0];
                            // The quantity text from the database is written as is. The "0.00"
                            // fallback matches the value ClearControl puts in this field.
                            if (OriginalPresQty[i] != null && OriginalPresQty[i] != "")
                                NumGARLADORCtrl.textBox1.Text = OriginalPresQty[i].ToString();
                            else
                                NumGARLADORCtrl.textBox1.Text = "0.00";

                        }
                    }
                }




                // Same button state as btnEdit_Click: Edit highlighted and enabled. Keep the two
                // in step.
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);
                this.grpRxDrugCode.Visible = true;
                this.groupBox1.Visible = true;

                this.DgvSearch.Visible = false;
                this.txtRx.TextBox1.Focus();
                this.txtRx.TextBox1.SelectAll();
            }
            catch (Exception exp)
            {
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DURCodes", "GetRx", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
        GlobalVariables.ApplicationFolderName +
        " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }

        }

        /// <summary>
        /// Reloads only when an Rx number is present. With an empty field, only the buttons change.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                btnDisplay.BackColor = System.Drawing.Color.Empty;
                btnAdd.BackColor = System.Drawing.Color.Empty;
                btnEdit.BackColor = System.Drawing.Color.LightBlue;
                btnEdit.Enabled = true;
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnAdd, btnDisplay }, true);
                ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { btnEdit }, true);
                ClsGeneral.SelectedButton(btnEdit);
                if (txtRx.TextBox1.Text.ToString() != "")
                {
                    GetData();
                }
            }
            catch (Exception exp)
            {
                v.MsgBox(exp.Message);
                Errorlog.WriteError("DURCodes", "btnEdit_Click", exp.Message, exp, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
            GlobalVariables.ApplicationFolderName +
            " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keyboard focus gets the same hover styling as the mouse, so tabbing to the button shows
        /// it as selected.
        /// </summary>
        private void btnRxSearch_Enter(object sender, System.EventArgs e)
        {
            this.btnRxSearch_MouseEnter(sender, e);
        }

        private void btnRxSearch_Leave(object sender, System.EventArgs e)
        {
            this.btnRxSearch_MouseLeave(sender, e);
        }

        private void btnRxSearch_MouseEnter(object sender, System.EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        /// <summary>
        /// Restores the normal look while keeping the button's current enabled state.
        /// </summary>
        private void btnRxSearch_MouseLeave(object sender, System.EventArgs e)
        {
            ClsGeneral.EnabledButton(new System.Windows.Forms.Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        /// <summary>
        /// Char 13 is Enter. Pressing it moves focus to the search button instead of running the
        /// search, so a second Enter activates it.
        /// </summary>
        private void txtSearchRx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                btnRxSearch.Focus();
                btnRxSearch.Select();
            }
        }

        /// <summary>
        /// Enter is caught here but nothing happens, so focus stays on this field.
        /// </summary>
        private void txtDURDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
            }
        }

        private void DtpFillDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
            }
        }

        /// <summary>
        /// Enter walks across one slot in order: service reason, professional service, result,
        /// effort level, co-agent qualifier, co-agent ID, quantity. From the quantity it moves to
        /// the next slot's service reason. Focus is followed by Select so the control becomes
        /// active.
        /// </summary>
        private void cmbDURResForServiceCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode1.Focus();
                cmbDURResForProfCode1.Select();
            }
        }

        private void cmbDURResForProfCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode1.Focus();
                cmbDURResultForServCode1.Select();
            }
        }

        private void cmbDURResultForServCode1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort1.Focus();
                cmbDURLevelOfEffort1.Select();
            }
        }

        private void cmbDURLevelOfEffort1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier1.Focus();
                cmbDURCoAgentIdQualifier1.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId1.Focus();
                txtDURCoAgentId1.Select();
            }
        }

        private void txtDURCoAgentId1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty1.Focus();
                txtOriginalPrescribeQty1.Select();
            }
        }

        /// <summary>
        /// End of slot 1. Enter continues to slot 2. Each later slot repeats this chain up to slot
        /// 10.
        /// </summary>
        private void txtOriginalPrescribeQty1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForServiceCode2.Focus();
                cmbDURResForServiceCode2.Select();
            }
        }

        private void cmbDURResForServiceCode2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode2.Focus();
                cmbDURResForProfCode2.Select();
            }
        }

        private void cmbDURResForProfCode2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode2.Focus();
                cmbDURResultForServCode2.Select();
            }
        }

        private void cmbDURResultForServCode2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort2.Focus();
                cmbDURLevelOfEffort2.Select();
            }
        }

        private void cmbDURLevelOfEffort2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier2.Focus();
                cmbDURCoAgentIdQualifier2.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId2.Focus();
                txtDURCoAgentId2.Select();
            }
        }

        private void txtDURCoAgentId2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty2.Focus();
                txtOriginalPrescribeQty2.Select();
            }
        }

        private void txtOriginalPrescribeQty2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForServiceCode3.Focus();
                cmbDURResForServiceCode3.Select();
            }
        }

        private void cmbDURResForServiceCode3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode3.Focus();
                cmbDURResForProfCode3.Select();
            }
        }

        private void cmbDURResForProfCode3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode3.Focus();
                cmbDURResultForServCode3.Select();
            }
        }

        private void cmbDURResultForServCode3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort3.Focus();
                cmbDURLevelOfEffort3.Select();
            }
        }

        private void cmbDURLevelOfEffort3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier3.Focus();
                cmbDURCoAgentIdQualifier3.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId3.Focus();
                txtDURCoAgentId3.Select();
            }
        }

        private void txtDURCoAgentId3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty3.Focus();
                txtOriginalPrescribeQty3.Select();
            }
        }

        private void txtOriginalPrescribeQty3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForServiceCode4.Focus();
                cmbDURResForServiceCode4.Select();
            }
        }

        private void cmbDURResForServiceCode4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode4.Focus();
                cmbDURResForProfCode4.Select();
            }
        }

        private void cmbDURResForProfCode4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode4.Focus();
                cmbDURResultForServCode4.Select();
            }
        }

        private void cmbDURResultForServCode4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort4.Focus();
                cmbDURLevelOfEffort4.Select();
            }
        }

        private void cmbDURLevelOfEffort4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier4.Focus();
                cmbDURCoAgentIdQualifier4.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId4.Focus();
                txtDURCoAgentId4.Select();
            }
        }

        private void txtDURCoAgentId4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty4.Focus();
                txtOriginalPrescribeQty4.Select();
            }
        }

        private void txtOriginalPrescribeQty4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForServiceCode5.Focus();
                cmbDURResForServiceCode5.Select();
            }
        }

        private void cmbDURResForServiceCode5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode5.Focus();
                cmbDURResForProfCode5.Select();
            }
        }

        private void cmbDURResForProfCode5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode5.Focus();
                cmbDURResultForServCode5.Select();
            }
        }

        private void cmbDURResultForServCode5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort5.Focus();
                cmbDURLevelOfEffort5.Select();
            }
        }

        private void cmbDURLevelOfEffort5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier5.Focus();
                cmbDURCoAgentIdQualifier5.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId5.Focus();
                txtDURCoAgentId5.Select();
            }
        }

        private void txtDURCoAgentId5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty5.Focus();
                txtOriginalPrescribeQty5.Select();
            }
        }

        private void txtOriginalPrescribeQty5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForServiceCode6.Focus();
                cmbDURResForServiceCode6.Select();
            }
        }

        private void cmbDURResForServiceCode6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode6.Focus();
                cmbDURResForProfCode6.Select();
            }
        }

        private void cmbDURResForProfCode6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode6.Focus();
                cmbDURResultForServCode6.Select();
            }
        }

        private void cmbDURResultForServCode6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort6.Focus();
                cmbDURLevelOfEffort6.Select();
            }
        }

        private void cmbDURLevelOfEffort6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier6.Focus();
                cmbDURCoAgentIdQualifier6.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId6.Focus();
                txtDURCoAgentId6.Select();
            }
        }

        private void txtDURCoAgentId6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty6.Focus();
                txtOriginalPrescribeQty6.Select();
            }
        }

        private void txtOriginalPrescribeQty6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {

                cmbDURResForServiceCode7.Focus();
                cmbDURResForServiceCode7.Select();

            }
        }

        private void cmbDURResForServiceCode7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode7.Focus();
                cmbDURResForProfCode7.Select();
            }
        }

        private void cmbDURResForProfCode7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode7.Focus();
                cmbDURResultForServCode7.Select();
            }
        }

        private void cmbDURResultForServCode7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort7.Focus();
                cmbDURLevelOfEffort7.Select();
            }
        }

        private void cmbDURLevelOfEffort7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier7.Focus();
                cmbDURCoAgentIdQualifier7.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId7.Focus();
                txtDURCoAgentId7.Select();
            }
        }

        private void txtDURCoAgentId7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty7.Focus();
                txtOriginalPrescribeQty7.Select();
            }
        }

        private void txtOriginalPrescribeQty7_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {

                cmbDURResForServiceCode8.Focus();
                cmbDURResForServiceCode8.Select();

            }
        }

        private void cmbDURResForServiceCode8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode8.Focus();
                cmbDURResForProfCode8.Select();
            }
        }

        private void cmbDURResForProfCode8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode8.Focus();
                cmbDURResultForServCode8.Select();
            }
        }

        private void cmbDURResultForServCode8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort8.Focus();
                cmbDURLevelOfEffort8.Select();
            }
        }

        private void cmbDURLevelOfEffort8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier8.Focus();
                cmbDURCoAgentIdQualifier8.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId8.Focus();
                txtDURCoAgentId8.Select();
            }
        }

        private void txtDURCoAgentId8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty8.Focus();
                txtOriginalPrescribeQty8.Select();
            }
        }

        private void txtOriginalPrescribeQty8_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {

                cmbDURResForServiceCode9.Focus();
                cmbDURResForServiceCode9.Select();

            }
        }

        private void cmbDURResForServiceCode9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode9.Focus();
                cmbDURResForProfCode9.Select();
            }
        }

        private void cmbDURResForProfCode9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode9.Focus();
                cmbDURResultForServCode9.Select();
            }
        }

        private void cmbDURResultForServCode9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort9.Focus();
                cmbDURLevelOfEffort9.Select();
            }
        }

        private void cmbDURLevelOfEffort9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURCoAgentIdQualifier9.Focus();
                cmbDURCoAgentIdQualifier9.Select();
            }
        }

        private void cmbDURCoAgentIdQualifier9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtDURCoAgentId9.Focus();
                txtDURCoAgentId9.Select();
            }
        }

        private void txtDURCoAgentId9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                txtOriginalPrescribeQty9.Focus();
                txtOriginalPrescribeQty9.Select();
            }
        }

        private void txtOriginalPrescribeQty9_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForServiceCode10.Focus();
                cmbDURResForServiceCode10.Select();

            }
        }

        private void cmbDURResForServiceCode10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResForProfCode10.Focus();
                cmbDURResForProfCode10.Select();
            }
        }

        private void cmbDURResForProfCode10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURResultForServCode10.Focus();
                cmbDURResultForServCode10.Select();
            }
        }

        /// <summary>
        /// The chain ends at slot 10's level of effort. No handler for its qualifier, co-agent ID
        /// or quantity appears here, so Enter stops moving focus past this point.
        /// </summary>
        private void cmbDURResultForServCode10_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                cmbDURLevelOfEffort10.Focus();
                cmbDURLevelOfEffort10.Select();

            }
        }
    }
    #endregion      
}

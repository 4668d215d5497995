/*
 * A Windows Forms screen for merging one prescriber record into another. The constructor checks
 * the user's rights first, and only builds the controls when access is allowed. Leaving either
 * search box runs a lookup that fills that side's name, address and NPI labels; the From side also
 * lists its prescriptions in the grid. The merge button checks those labels and the search boxes'
 * IDs, sends both IDs and the To side's details to the business-layer merge object, then clears
 * the screen. The rights string in Flag1 decides whether the merge button is usable, and both
 * lookups write to the same prescriber table field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.Controls;

namespace GARLADOR.MergePrescriber
{
    public partial class MergePrescriber : Form
    {
        /// <summary>
        /// Holds the rights value returned for this screen. CheckUserRights sets it, and the Load
        /// handler's finally block reads it again to enable or disable the merge button.
        /// </summary>
        public string Flag1 = "";
        /// <summary>
        /// Scratch result of the latest control search in obj_KeyDown_Enter; it is overwritten on
        /// every Enter event.
        /// </summary>
        private Control[] Allctrls = null;
        /// <summary>
        /// Shared by both lookups, so it holds the details of whichever side, From or To, was
        /// looked up last, not a fixed side.
        /// </summary>
        DataTable DtGetPrescriber = null;
        /// <summary>
        /// Rx rows for the current From prescriber, bound to DgvSearch when there is at least one
        /// row.
        /// </summary>
        DataTable DtRxPrescriber = null;
        /// <summary>
        /// One merge object is kept for the form's life; each merge click overwrites all of its
        /// properties before calling UpdateMergePrescriber.
        /// </summary>
        GARLADOR.BLL.MergePrescriber objMergePrescriber = new GARLADOR.BLL.MergePrescriber();

        public MergePrescriber()
        {
            try
            {
                // Tag holds the boolean result of the rights check, so code holding the form can
                // tell whether it was allowed to open.
                this.Tag = CheckUserRights();

                if ((Boolean)this.Tag == false)
                {
                    // On refusal the form is closed before InitializeComponent runs, so none of
                    // the designer controls exist on this path.
                    this.Close();
                }
                else
                {
                    InitializeComponent();
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the form and method names plus pharmacy, application
                // and machine details, then shown to the user; the same pattern repeats in the
                // other handlers.
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "MergePrescriber", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Searches all nested controls by the sender's name and highlights the first match, so
            // the search box gets the current-field colour when it gains focus.
            Allctrls = this.Controls.Find(((Control)sender).Name, true);
            if (Allctrls.Length != 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        Boolean CheckUserRights()
        {
            try
            {
                // Asks for the rights value for the screen key "15"; only the exact strings
                // "FullAccess" and "ReadOnly" are accepted, and any other value, including an
                // empty one, counts as unauthorised.
                Flag1 = ClsGeneral.GetUserRights("15");

                if (Flag1 != "FullAccess" && Flag1 != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }
                else if (Flag1 == "ReadOnly")
                {
                    // Read-only users still get the form, but the whole form is disabled. This
                    // runs before InitializeComponent, and the merge button is disabled again in
                    // the Load handler.
                    this.Enabled = false;
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "CheckUserRights", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
                // Any error during the check counts as no access, so the constructor closes the
                // form.
                return false;
            }
        }

        private void MergePrescriber_Load(object sender, EventArgs e)
        {
            try
            {
                // Handlers are attached to the inner TextBox1 of each search combo, because typing
                // and focus changes happen in that inner box.
                txtFromPrescriberName.TextBox1.KeyPress += new KeyPressEventHandler(txtFromPrescriberName_KeyPress);
                txtToPrescriberName.TextBox1.KeyPress += new KeyPressEventHandler(txtToPrescriberName_KeyPress);

                // The designer also wires these Leave handlers to the combo controls themselves,
                // so a lookup can run both when the inner box loses focus and when the whole combo
                // does.
                txtFromPrescriberName.TextBox1.Leave += new EventHandler(txtFromPrescriberName_Leave);
                txtToPrescriberName.TextBox1.Leave += new EventHandler(txtToPrescriberName_Leave);

                // CtrlType is set to "prescriber" at load, and again after each merge, for both
                // search combos.
                txtFromPrescriberName.CtrlType = "prescriber";
                txtToPrescriberName.CtrlType = "prescriber";

                txtFromPrescriberName.TextBox1.Focus();
                BlankField();

                // Stretches each inner text box to its combo's full width.
                txtFromPrescriberName.TextBox1.Width = txtFromPrescriberName.Width;
                txtToPrescriberName.TextBox1.Width = txtToPrescriberName.Width;
            }
            catch (Exception ex)
            {

                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "MergePrescriber_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                // Placed in finally so the merge button's state matches Flag1 even if the setup
                // above throws. ClsGeneral.EnabledButton is called with the same flag as Enabled.
                if (Flag1 == "ReadOnly")
                {
                    BtnMergePrescriber.Enabled = false;
                    ClsGeneral.EnabledButton(new Button[] { BtnMergePrescriber }, false);
                }
                else
                {
                    BtnMergePrescriber.Enabled = true;
                    ClsGeneral.EnabledButton(new Button[] { BtnMergePrescriber }, true);

                }
            }
        }

        private void DGvSetting()
        {
            try
            {

                // Formatting of the Rx grid is left to the shared ClsGeneral helper; it runs each
                // time new Rx rows are bound.
                ClsGeneral.DgvSetting(DgvSearch, false, "", "");
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "DGvSetting", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void GetPrescriberInfo()
        {
            try
            {
                long fromPrescriberID;
                // Both checks must pass before anything changes. If the text is empty or GetID is
                // not a whole number, for example "abc", the labels and grid keep their previous
                // values.
                if (txtFromPrescriberName.TextBox1.Text != "")
                    if (txtFromPrescriberName.GetID != "" && long.TryParse(txtFromPrescriberName.GetID, out fromPrescriberID))
                    {
                        // Reads the selected prescriber only if it is marked active. The address
                        // is built in SQL as address, city, state code and zip joined by commas,
                        // with the state code taken from rx_master.
                        DtGetPrescriber = GARLADOR.BLL.DB.GetData("SELECT convert(varchar(50), p.RecordID) RecordID, p.PrescriberName [Name], " +
                                                                        "(p.Address + ',' + p.City + ',' + m1.Code+ ',' + p.Zip)Address, " +
                                                                        "p.Office_Phone Phone, p.DEA_Number DEA, p.NPI, m2.Code IDQualf, State_License " +
                                                                        " FROM RX_prescriber p left join rx_master m1 on m1.RecordID = State " +
                                                                        " left join rx_master m2 on m2.RecordID = PrescriberIDQualifier " +
                                                                        " where isnull(p.Active_Presciber,'0') = '1' and p.RecordID = " + fromPrescriberID.ToString());

                        // Lists the Rx number, written date and status name of every prescription
                        // with Status '1' that belongs to the From prescriber.
                        DtRxPrescriber = GARLADOR.BLL.DB.GetData("select rx.RxprintID as 'Rx#',rx.Written_Date,m2.Status as RxStatus from rx_process rx inner join mRxStatus m2 on rx.RxStatus=m2.ID " +
                                   "and isnull(rx.Status,'0') = '1' and rx.PrescriberID = " + fromPrescriberID.ToString());

                        if (DtGetPrescriber.Rows.Count > 0)
                        {
                            lblFromName.Text = DtGetPrescriber.Rows[0]["Name"].ToString();
                            lblFromAddress.Text = DtGetPrescriber.Rows[0]["Address"].ToString();
                            // Flattens line breaks into spaces and shrinks runs of spaces. For a
                            // run of six spaces, the five-space replace leaves two, and the
                            // two-space replace then leaves one.
                            lblFromAddress.Text = lblFromAddress.Text.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblFromNPI.Text = DtGetPrescriber.Rows[0]["NPI"].ToString();
                        }
                        else
                        {
                            // No active prescriber with that ID clears the From labels, so
                            // ValidatePrescriber will then refuse the merge.
                            lblFromName.Text = "";
                            lblFromAddress.Text = "";
                            lblFromNPI.Text = "";
                        }
                        if (DtRxPrescriber.Rows.Count > 0)
                        {
                            // The grid is shown only when there are Rx rows; with none it is
                            // hidden and unbound.
                            DgvSearch.Visible = true;
                            DgvSearch.DataSource = DtRxPrescriber;
                            DGvSetting();
                        }
                        else
                        {
                            DgvSearch.Visible = false;
                            DgvSearch.DataSource = null;
                        }
                    }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "GetPrescriberInfo", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }

        }

        /// <summary>
        /// Wired both to the combo and to its inner text box, so leaving the From box refreshes the
        /// From details and the Rx grid.
        /// </summary>
        private void txtFromPrescriberName_Leave(object sender, EventArgs e)
        {
            GetPrescriberInfo();
        }

        private void GetPrescriberInfo1()
        {
            try
            {
                // Reset first so the table never keeps the From side's rows if this lookup fails
                // or is skipped.
                DtGetPrescriber = null;
                long toPrescriberID;
                // Mirrors the From lookup but only fills the To labels; the Rx grid always shows
                // the From prescriber's prescriptions.
                if (txtToPrescriberName.TextBox1.Text != "")
                    if (txtToPrescriberName.GetID != "" && long.TryParse(txtToPrescriberName.GetID, out toPrescriberID))
                    {
                        DtGetPrescriber = GARLADOR.BLL.DB.GetData("SELECT convert(varchar(50), p.RecordID) RecordID, p.PrescriberName [Name], " +
                                                                    "(p.Address + ',' + p.City + ',' + m1.Code+ ',' + p.Zip)Address, " +
                                                                    "p.Office_Phone Phone, p.DEA_Number DEA, p.NPI, m2.Code IDQualf, State_License " +
                                                                    " FROM RX_prescriber p left join rx_master m1 on m1.RecordID = State  left join rx_master m2 on m2.RecordID = PrescriberIDQualifier " +
                                                                    " where isnull(p.Active_Presciber,'0') = '1' and p.RecordID = " + toPrescriberID.ToString());
                        if (DtGetPrescriber.Rows.Count > 0)
                        {
                            lblToName.Text = DtGetPrescriber.Rows[0]["Name"].ToString();
                            lblToAddress.Text = DtGetPrescriber.Rows[0]["Address"].ToString();
                            lblToAddress.Text = lblToAddress.Text.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                            lblToNPI.Text = DtGetPrescriber.Rows[0]["NPI"].ToString();
                        }
                        else
                        {
                            lblToName.Text = "";
                            lblToAddress.Text = "";
                            lblToNPI.Text = "";
                        }

                    }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "GetPrescriberInfo1", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtToPrescriberName_Leave(object sender, EventArgs e)
        {
            GetPrescriberInfo1();
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which shows a message and moves
        /// focus to the box to correct. Any exception in these checks, such as a null Tag, returns
        /// false with no message.
        /// </summary>
        private Boolean ValidatePrescriber()
        {
            try
            {
                if (lblFromName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild prescriber");
                    txtFromPrescriberName.TextBox1.Focus();
                    txtFromPrescriberName.TextBox1.Select();
                    return false;
                }
                else if (lblToName.Text.Trim() == "")
                {
                    Validation.v.MsgBox("Invaild prescriber");
                    txtToPrescriberName.TextBox1.Focus();
                    txtToPrescriberName.TextBox1.Select();
                    return false;
                }
                else if (lblFromName.Text.Trim().Replace(",", "") == lblToName.Text.Trim().Replace(",", ""))
                {
                    Validation.v.MsgBox("same Prescriber can not be merged");
                    txtToPrescriberName.TextBox1.Focus();
                    return false;
                }
                else if (txtFromPrescriberName.Tag.ToString().Trim() == "" || txtFromPrescriberName.Tag.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invaild Prescriber");
                    txtFromPrescriberName.TextBox1.Focus();
                    return false;
                }
                else if (txtToPrescriberName.Tag.ToString().Trim() == "" || txtToPrescriberName.Tag.ToString().Trim() == "0")
                {
                    Validation.v.MsgBox("Invaild Prescriber");
                    txtToPrescriberName.TextBox1.Focus();
                    return false;
                }
                else if (txtFromPrescriberName.Tag.ToString().Trim() == txtToPrescriberName.Tag.ToString().Trim())
                {
                    Validation.v.MsgBox("same Prescriber can not be merged");
                    txtToPrescriberName.TextBox1.Focus();
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void BtnMergePrescriber_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidatePrescriber())
                {
                    // The IDs come straight from GetID as strings; the name and address sent are
                    // the To side's label texts, as shown after clean-up.
                    objMergePrescriber.FromPrescriberID = txtFromPrescriberName.GetID;
                    objMergePrescriber.ToPrescriberID = txtToPrescriberName.GetID;
                    objMergePrescriber.PrescriberName = lblToName.Text;
                    objMergePrescriber.Address = lblToAddress.Text;
                    // The current user and pharmacist IDs from the global settings are sent along
                    // with the merge.
                    objMergePrescriber.UserID = GlobalData.GlobalVariables.UserRID;
                    objMergePrescriber.RPHID = GlobalData.GlobalVariables.RPH_RecordID;

                    // The merge object is passed to its own update method. When this returns
                    // false, no message is shown and the fields stay filled.
                    if (objMergePrescriber.UpdateMergePrescriber(objMergePrescriber))
                    {
                        Validation.v.MsgBox("Prescriber merged sucessfully");
                        // Runs the From lookup once more while its text is still present, then
                        // BlankField clears the labels, the text boxes and the grid.
                        GetPrescriberInfo();
                        BlankField();
                        txtFromPrescriberName.CtrlType = "prescriber";
                        txtToPrescriberName.CtrlType = "prescriber";
                        txtFromPrescriberName.CtrlType = "prescriber";
                        txtToPrescriberName.CtrlType = "prescriber";
                    }

                }
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "BtnMergePrescriber_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Used at load, after a successful merge and by the Clear button. It unbinds the grid but
        /// leaves its visibility as it is, then returns focus to the From box.
        /// </summary>
        private void BlankField()
        {
            try
            {
                lblFromName.Text = "";
                lblFromAddress.Text = "";
                lblFromNPI.Text = "";

                lblToName.Text = "";
                lblToAddress.Text = "";
                lblToNPI.Text = "";

                // Only the visible text is cleared here; nothing in this method resets the combos'
                // Tag or GetID values.
                txtToPrescriberName.TextBox1.Clear();
                txtFromPrescriberName.TextBox1.Clear();

                DgvSearch.DataSource = null;
                txtFromPrescriberName.TextBox1.Focus();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "BlankField", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "BtnCancel_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void BtnClear_Click(object sender, EventArgs e)
        {
            try
            {
                BlankField();
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("MergePrescriber", "BtnClear_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void BtnClear_Leave(object sender, EventArgs e)
        {

        }

        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Shared by all three buttons for mouse hover; the Enter handler below reuses it, so
        /// keyboard focus gets the same highlight.
        /// </summary>
        private void BtnCancel_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void BtnCancel_Enter(object sender, EventArgs e)
        {
            BtnCancel_MouseEnter(sender, e);
        }

        private void BtnClear_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look using its current Enabled value, so a disabled
            // merge button keeps its disabled style after the pointer or focus leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void BtnClear_Leave_1(object sender, EventArgs e)
        {
            BtnClear_MouseLeave(sender, e);
        }

        private void txtFromPrescriberName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the From box moves to the To box and selects its text, ready to be
            // typed over.
            if (e.KeyChar == '\r')
            {
                txtToPrescriberName.TextBox1.Focus();
                txtToPrescriberName.TextBox1.SelectAll();
            }
        }

        private void txtToPrescriberName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the To box moves focus to the merge button, so a merge can be finished from
            // the keyboard.
            if (e.KeyChar == '\r')
            {
                BtnMergePrescriber.Focus();
                BtnMergePrescriber.Select();
            }
        }

        private void MergePrescriber_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is the Escape key.
            if (e.KeyValue == 27)  // Close
            {
                Close();
            }
        }

        private void DgvSearch_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                // Reapplies the grid's sort settings after a header click; any error here is
                // ignored, and the grid stays as it was.
                ClsGeneral.DgvSortingSetting(DgvSearch);
            }
            catch { }
        }

        private void groupBox3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void DgvSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void groupBox4_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}

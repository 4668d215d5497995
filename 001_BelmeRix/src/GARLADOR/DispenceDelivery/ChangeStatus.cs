/*
 * Shows one prescription's delivery details and records a change of its delivery status. The
 * caller fills the public fields before showing the form. ChangeStatus_Load then builds the driver
 * list, looks up the amount due and sets the button text and visible controls from CurrentStatus
 * and IsPaymentMandatory. btnChangeStatus_Click_1 checks the driver and payment, copies the
 * choices onto objdb, picks a status code and saves through AddUnDeliveryStatus. After a
 * successful save it sets IsChanged and closes, so the caller can read IsChanged once the form is
 * gone.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR.DispenceDelivery
{
    public partial class ChangeStatus : Form
    {
        /// <summary>
        /// Holds the result of the most recent name lookup in the focus handlers; it is overwritten
        /// on every Enter and Leave, and only its first element is used.
        /// </summary>
        private Control[] Allctrls;
        /// <summary>
        /// One DB object per form. The click handler sets its fields and then passes it to its own
        /// AddUnDeliveryStatus.
        /// </summary>
        DB objdb = new DB();

        
        public ChangeStatus()
        {
            InitializeComponent();
        }

        #region set backcolor on entry and leave

        /// <summary>
        /// Searches nested controls by the sender's name, so controls inside the panel are found;
        /// if no match is found, no colour changes. Load also wires this handler to the inner text
        /// box of txtPaymentAmt.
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
        #endregion
        
        /// <summary>
        /// Public inputs and outputs. Load and the click handler read Pid, PName, RxNo, PrintRxNo,
        /// CurrentStatus, DriverID, FillDate and IsPaymentMandatory. IsChanged becomes true only
        /// after a save, and ShowMsg controls the success message.
        /// </summary>
        public string id = "";
        public string Pid ="";
        public string PName ="";
        public string RxNo = "";
        public string PrintRxNo = "";
        public string CurrentStatus = "";
        public string DeliveredDate = "";
        public bool IsChanged = false;
        public string DriverID =  "";
        public bool ShowMsg = true;
        public bool IsPaymentMandatory = false;
        public string FillDate = "";
        /// <summary>
        /// Binds the driver combo after inserting a placeholder row at index 0, with "0" and
        /// "Select" in columns 1 and 2. SelectedIndex 0 therefore means that no driver was chosen,
        /// and the click handler rejects it. If the table is null, the combo stays unbound.
        /// </summary>
        private void DriverList()
        {
            try
            {
                GARLADOR.BLL.DeliveryDriver objDriver = new GARLADOR.BLL.DeliveryDriver();
                DataTable dtPatient = objDriver.DeliveryDriverList("");
                if (dtPatient != null)
                {
                    DataRow objDR;
                    objDR = dtPatient.NewRow();
                    dtPatient.Rows.InsertAt(objDR, 0);
                    dtPatient.Rows[0][1] = "0";
                    dtPatient.Rows[0][2] = "Select";
                    // Marks the inserted placeholder row as unchanged, so the table holds no
                    // pending changes.
                    dtPatient.AcceptChanges();
                    cmbDeliveryDeriver.DataSource = dtPatient;
                    cmbDeliveryDeriver.DisplayMember = "Driver Name";
                    cmbDeliveryDeriver.ValueMember = "RecordID";
                }
                
            }
            catch (Exception ex)
            {
                // Errors are shown and logged, but the form still opens, with an empty driver
                // list.
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("DeliveryLog", "DriverList", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void ChangeStatus_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer wires only the outer NumGARLADORCtrl. These handlers give its inner
                // text box the same highlighting and the same Enter-key step to the next field.
                this.txtPaymentAmt.textBox1.Leave += new System.EventHandler(this.obj_KeyDown_Leave);
                this.txtPaymentAmt.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPaymentAmt_KeyPress);
                this.txtPaymentAmt.textBox1.Enter += new System.EventHandler(this.obj_KeyDown_Enter);
                // Must run before DriverID is applied below, because SelectedValue can only match
                // rows that are already bound.
                this.DriverList();
                txtPaymentAmt.textBox1.Width = txtPaymentAmt.Width;
                cmbPMode.SelectedIndex = 0;
                this.btnChangeStatus.Focus();
                txtPatientName.ReadOnly = true;
                txtRxNo.ReadOnly = true;
                txtCurrentStatus.ReadOnly = true;
                txtPatientName.Text = PName;
                txtRxNo.Text = RxNo;
                
                // Uses the first cell of GetRxAmount's first row. If no row comes back, Rows[0]
                // throws, the catch reports it and the remaining setup is skipped. The amount box
                // is prefilled from the label with the "$" removed; for example, "$ 12.50" becomes
                // " 12.50".
                lblPaymentDue.Text = "$ " + DB.GetData("GetRxAmount", "@Rxid", RxNo).Rows[0][0].ToString();
                txtPaymentAmt.textBox1.Text = lblPaymentDue.Text.Replace("$", "");
                txtPrintRxid.Text = PrintRxNo;
                if (FillDate.Trim() != "")
                    this.lblFillDate.Text = "Fill Date : " + FillDate.Trim();
                
                cmbDeliveryDeriver.Visible = false;
                lblDrugName.Visible = false;
                // A failure while selecting DriverID is ignored, so the combo keeps its current
                // selection.
                try
                {
                    if (DriverID.Trim() != "")
                        cmbDeliveryDeriver.SelectedValue = DriverID;
                }
                catch { }
                
                // A status containing "delivered by" offers to undeliver. The three pending
                // statuses offer to deliver and show the driver picker. Any other status keeps the
                // designer's button text and keeps the driver picker hidden.
                if (CurrentStatus.ToLower().Contains("delivered by"))
                {
                    btnChangeStatus.Text = "Change Status to &Undelivered";
                }
                if (CurrentStatus.ToLower() == "non-delivered")
                {
                    btnChangeStatus.Text = "Change Status to &Delivered";
                    cmbDeliveryDeriver.Visible = true;
                    lblDrugName.Visible = true;
                }
                if (CurrentStatus.ToLower() == "to be delivered")
                {
                    btnChangeStatus.Text = "Change Status to &Delivered";
                    cmbDeliveryDeriver.Visible = true;
                    lblDrugName.Visible = true;
                }
                if (CurrentStatus.ToLower() == "Out For Delivery".ToLower())
                {
                    btnChangeStatus.Text = "Change Status to &Delivered";
                    cmbDeliveryDeriver.Visible = true;
                    lblDrugName.Visible = true;
                }
                txtCurrentStatus.Text = CurrentStatus;
                dtpDeliveredDate.Value = ClsGeneral.CurrentDateTime;
                toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
                // The payment fields appear only when payment is mandatory. Focus then goes to the
                // amount box, and otherwise to the status button.
                txtPaymentAmt.Visible = IsPaymentMandatory;
                cmbPMode.Visible = IsPaymentMandatory;
                lblPaymentAmt.Visible = IsPaymentMandatory;
                lblPaymentModa.Visible = IsPaymentMandatory;
                lblPaymentDue.Visible = IsPaymentMandatory;
                label2.Visible = IsPaymentMandatory;
                if (txtPaymentAmt.Visible)
                {
                    this.txtPaymentAmt.textBox1.Focus();
                    this.txtPaymentAmt.textBox1.Select();
                }
                else
                {
                    this.btnChangeStatus.Focus();
                    this.btnChangeStatus.Select();
                }
                
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangeStatus", "ChangeStatus_Load", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnChangeStatus_Click_1(object sender, EventArgs e)
        {
            try
            {
                // A driver is required only when moving one of the three pending statuses to
                // delivered; index 0 is the placeholder row.
                if (txtCurrentStatus.Text.ToLower() == "non-delivered" || txtCurrentStatus.Text.ToLower() == "to be delivered" || txtCurrentStatus.Text.ToLower() == "Out For Delivery".ToLower())
                {
                    if (cmbDeliveryDeriver.SelectedIndex <= 0)
                    {
                        Validation.v.MsgBox("Invalid Driver");
                        this.cmbDeliveryDeriver.Focus();
                        this.cmbDeliveryDeriver.Select();
                        return;
                    }
                }
                if (IsPaymentMandatory)
                {
                    if (txtCurrentStatus.Text.ToLower() == "non-delivered" || txtCurrentStatus.Text.ToLower() == "to be delivered" || txtCurrentStatus.Text.ToLower() == "Out For Delivery".ToLower())
                    {
                        // The amount must be non-empty and not negative. Non-numeric text makes
                        // Convert throw, and the outer catch shows that message instead.
                        if (txtPaymentAmt.textBox1.Text.Trim() == "" || Convert.ToDouble(txtPaymentAmt.textBox1.Text) < 0)
                        {
                            Validation.v.MsgBox("Invalid Payment Amount..!!");
                            this.txtPaymentAmt.textBox1.Focus();
                            this.txtPaymentAmt.textBox1.Select();
                            return;
                        }
                        // When the due amount is not zero, the amount entered must equal it
                        // exactly. With "$ 12.50" due, 12.5 passes and 10 is rejected; a zero due
                        // amount skips this check.
                        if (Convert.ToDecimal(lblPaymentDue.Text.Replace("$", "")) != 0)
                        {
                            if (Convert.ToDecimal(txtPaymentAmt.textBox1.Text.Replace("$", "")) != Convert.ToDecimal(lblPaymentDue.Text.Replace("$", "")))
                            {
                                Validation.v.MsgBox("Invalid Payment Amount..!!");
                                this.txtPaymentAmt.textBox1.Focus();
                                this.txtPaymentAmt.textBox1.Select();
                                return;
                            }
                        }
                        // Index 0 is "Select", so a real payment mode must be picked.
                        if (cmbPMode.SelectedIndex <= 0)
                        {
                            Validation.v.MsgBox("Invalid Payment Mode");
                            this.cmbPMode.Focus();
                            this.cmbPMode.Select();
                            return;
                        }
                    }
                }

                objdb.Patientid = Pid.ToString().Trim();
                objdb.RxNo = txtRxNo.Text.Trim();
                objdb.IsPayMade = "0";
                // IsPayMade depends only on IsPaymentMandatory, not on the direction of the status
                // change.
                if (IsPaymentMandatory) objdb.IsPayMade = "1";
                objdb.userID = GlobalData.GlobalVariables.UserRID;
                objdb.PaymentAmt = txtPaymentAmt.textBox1.Text;
                // Paymode is the upper-cased combo text, with BAD DEBT sent as "PAYMENT ADJUSTED".
                // PaymentMode maps the same choice to a code and defaults to "CASH", which also
                // covers an unchecked "Select".
                objdb.Paymode = cmbPMode.Text == "BAD DEBT".ToUpper() ? "Payment Adjusted".ToUpper() : cmbPMode.Text.ToUpper();
                objdb.PaymentMode = "CASH";
                if (cmbPMode.Text.Trim() == "CHEQUE")
                {
                    objdb.PaymentMode = "Cheque";
                }
                else if (cmbPMode.Text.Trim() == "CREDIT CARD")
                {
                    objdb.PaymentMode = "CreditCard";
                }
                else if (cmbPMode.Text.Trim() == "BAD DEBT")
                {
                    objdb.PaymentMode = "BadDebt";
                }
                else if (cmbPMode.Text.Trim() == "PBT")
                    objdb.PaymentMode = "PBT";
                
                // The status code is chosen from the current status: the three pending statuses
                // give 3, "delivered by" gives 4 and anything else gives 5.
                if (txtCurrentStatus.Text.ToLower() == "non-delivered" || txtCurrentStatus.Text.ToLower() == "to be delivered" || txtCurrentStatus.Text.ToLower() == "Out For Delivery".ToLower())
                {
                    
                    
                    objdb.Status = "3";
                }
                else if (txtCurrentStatus.Text.ToLower().Contains("delivered by"))
                {
                    objdb.Status = "4";
                }
                else
                {
                    objdb.Status = "5";
                }
                objdb.DeliveryDate = dtpDeliveredDate.Value;
                // The driver is sent even when it was not checked, for example "0" for the
                // placeholder row. If no value is selected, ToString throws and the catch reports
                // the error without saving.
                objdb.DeliveredBy = cmbDeliveryDeriver.SelectedValue.ToString();
                objdb.AddUnDeliveryStatus(objdb, GlobalData.GlobalVariables.UserRID, GlobalData.GlobalVariables.RPH_RecordID);
                if (ShowMsg)
                    Validation.v.MsgBox("Status Changed Sucessfully..!!");
                // Set only after the save call returns without an exception; a failed save leaves
                // the form open with IsChanged still false.
                IsChanged = true;
                this.Close();
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("ChangeStatus", "btnChangeStatus_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
            }
        }

        /// <summary>
        /// Both buttons share these handlers, so keyboard focus gets the same styling as mouse
        /// hover.
        /// </summary>
        private void btnChangeStatus_Enter(object sender, EventArgs e)
        {
            btnChangeStatus_MouseEnter(sender, e);
        }

        private void btnChangeStatus_Leave(object sender, EventArgs e)
        {
            btnChangeStatus_MouseLeave(sender, e);
        }

        private void btnChangeStatus_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnChangeStatus_MouseLeave(object sender, EventArgs e)
        {
            // Restores the button's normal look according to whether it is enabled.
            ClsGeneral.EnabledButton(new Button[]{(Button)sender}, ((Button)sender).Enabled);
        }

        /// <summary>
        /// The Enter key (character 13) moves focus along a chain: patient name, current status,
        /// delivered date, driver, payment amount, payment mode and then the status button.
        /// </summary>
        private void txtPatientName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                txtCurrentStatus.Focus();
                txtCurrentStatus.SelectAll();
                
           }
        }

        private void txtCurrentStatus_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                this.dtpDeliveredDate.Focus();
            }
        }

        private void txtDeliveredDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                cmbDeliveryDeriver.Focus();
            }
        }

        private void cmbDeliveryDeriver_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // Focuses the outer payment control, not its inner text box.
                this.txtPaymentAmt.Focus();
            }
        }

        private void txtPaymentAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                this.cmbPMode.Focus();
            }
        }

        private void cmbPMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                this.btnChangeStatus.Focus();
            }
        }
    }
}

/*
 * Saves a payment a delivery driver brought back, as a new row or as an edit of an existing one.
 * The caller sets RecordID and fills both lists before showing the popup. Save checks the patient,
 * driver, pay mode and amount, then builds one parameterized command: an insert when RecordID is
 * empty, an update otherwise. The popup closes only after DB.GetData runs without error. Any
 * exception is logged and shown, and the popup stays open.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.DispenceDelivery
{
    /// <summary>
    /// A payment a delivery driver brought back (Rx_DeliveryReconcile): the patient, the driver,
    /// the pay mode, the amount and a remark. An empty RecordID adds a payment; a row's RecordID
    /// edits that one. The caller fills the driver and pay mode lists first (LoadDriver, LoadPayMode).
    /// </summary>
    public partial class DeliveryReconcilePopup : Form
    {
        /// <summary>
        /// The empty string selects the insert. Any other value must parse as Int64 at save time,
        /// or the conversion throws into the catch.
        /// </summary>
        public string RecordID = "";

        public DeliveryReconcilePopup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists only drivers whose status is 1; a null status counts as 0 and is left out. The
        /// chosen RecordID is saved as DriverID.
        /// </summary>
        public void LoadDriver()
        {
            cmbDeliveryDeriver.DisplayMember = "DriverName";
            cmbDeliveryDeriver.ValueMember = "RecordID";
            cmbDeliveryDeriver.DataSource = DB.GetData("select RecordID, DriverName from RX_DeliveryDriver where isnull(status,0) = 1 order by DriverName");
        }

        /// <summary>
        /// The chosen ID is saved as PayMode.
        /// </summary>
        public void LoadPayMode()
        {
            cmbPayMode.DisplayMember = "Type";
            cmbPayMode.ValueMember = "ID";
            cmbPayMode.DataSource = DB.GetData("select ID, Type from pos_paymenttype order by Type");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The patient's id is read from txtPatient.Tag, not from its text. A null Tag
                // converts to "" and fails IsNumeric, and "0" also means no patient has been
                // chosen.
                if (!ClsGeneral.IsNumeric(Convert.ToString(txtPatient.Tag)) || Convert.ToString(txtPatient.Tag) == "0")
                {
                    Validation.v.MsgBox("Please select the patient..!!");
                    txtPatient.TextBox1.Focus();
                    return;
                }
                // SelectedValue is null when a list is empty or nothing is picked. The amount is
                // checked here because Convert.ToDecimal below would throw on non-numeric text.
                if (cmbDeliveryDeriver.SelectedValue == null || cmbPayMode.SelectedValue == null || !ClsGeneral.IsNumeric(txtPayAmount.Text))
                {
                    Validation.v.MsgBox("Please select the driver and the pay mode and enter the amount..!!");
                    return;
                }
                // The update leaves CreatedBy and CreatedDate as they were. @UserID is still bound
                // below, but only the insert text uses it.
                SqlCommand cmd = new SqlCommand(RecordID == ""
                    ? "insert into Rx_DeliveryReconcile (PatientID, DriverID, PayMode, PayAmount, Remark, CreatedBy, CreatedDate) values (@PatientID, @DriverID, @PayMode, @PayAmount, @Remark, @UserID, getdate())"
                    : "update Rx_DeliveryReconcile set PatientID = @PatientID, DriverID = @DriverID, PayMode = @PayMode, PayAmount = @PayAmount, Remark = @Remark where RecordID = @RecordID");
                cmd.Parameters.Add("@PatientID", SqlDbType.BigInt).Value = Convert.ToInt64(txtPatient.Tag);
                cmd.Parameters.Add("@DriverID", SqlDbType.BigInt).Value = Convert.ToInt64(cmbDeliveryDeriver.SelectedValue);
                cmd.Parameters.Add("@PayMode", SqlDbType.BigInt).Value = Convert.ToInt64(cmbPayMode.SelectedValue);
                cmd.Parameters.Add("@PayAmount", SqlDbType.Decimal).Value = Convert.ToDecimal(txtPayAmount.Text.Trim());
                // The remark is stored trimmed and upper-cased, so " paid cash " becomes "PAID
                // CASH".
                cmd.Parameters.Add("@Remark", SqlDbType.VarChar).Value = txtRemarks.Text.Trim().ToUpper();
                cmd.Parameters.Add("@UserID", SqlDbType.BigInt).Value = Convert.ToInt64(GlobalVariables.UserRID);
                // Only the update text refers to @RecordID, so it is bound just for edits.
                if (RecordID != "")
                {
                    cmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = Convert.ToInt64(RecordID);
                }
                DB.GetData(cmd);
                // This is reached only when the write did not throw, so a failed save keeps the
                // entered values on screen.
                Close();
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("DeliveryReconcilePopup", "btnSave_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

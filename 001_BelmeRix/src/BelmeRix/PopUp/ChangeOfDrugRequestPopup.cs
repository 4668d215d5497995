/*
 * Checks the chosen drug and the quantity, then writes one row to Rx_ChangeOfDrugApproval for the
 * Rx in RxID, inserting it or, with IsUpdate, rewriting by RxID. btnSave_Click does the checks and
 * closes the form only after Save returns. Save is virtual, so a subclass can change what is
 * written while keeping the same checks, error handling and close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// Puts an Rx in the Change of Drug Approval Q (Rx_ChangeOfDrugApproval): the caller fills
    /// RxID, the current drug's label, sig, quantity and prescriber (id in Tag); the user picks the
    /// drug to change to. IsUpdate rewrites the Rx's request already in the Q instead of adding one.
    /// </summary>
    public partial class ChangeOfDrugRequestPopup : Form
    {
        /// <summary>
        /// The update matches on RxID, so every row already held for that Rx is rewritten.
        /// </summary>
        public bool IsUpdate = false;
        /// <summary>
        /// Written as 1 only when it is exactly "1"; any other text is written as 0.
        /// </summary>
        public string RxTested = "0";
        /// <summary>
        /// Must hold a number: Save passes it to Convert.ToInt64, which throws on an empty or
        /// non-numeric string, and that lands in the catch of btnSave_Click.
        /// </summary>
        public string RxID = "";

        public ChangeOfDrugRequestPopup()
        {
            InitializeComponent();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A drug counts as chosen only when the combo's id is neither empty nor "0".
                if (txtDrug.GetID == "" || txtDrug.GetID == "0")
                {
                    Validation.v.MsgBox("Please select the drug..!!");
                    txtDrug.TextBox1.Focus();
                    return;
                }
                if (!ClsGeneral.IsNonZeroNumeric(txtQty.Text))
                {
                    Validation.v.MsgBox("Please enter the quantity..!!");
                    txtQty.Focus();
                    return;
                }
                Save();
                // Reached only when Save returns; if it throws, the form stays open with the
                // entries kept.
                Close();
            }
            catch (Exception ex)
            {
                // The log entry carries the form name, the testing flag, the pharmacy and a line
                // joining folder, version and computer name, before the user sees the message.
                Errorlog.WriteError(Name, "btnSave_Click", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                Validation.v.ErrorMsgBox(ex.Message);
            }
        }

        /// <summary>Writes the request (the entries are checked already).</summary>
        protected virtual void Save()
        {
            SqlCommand cmd = new SqlCommand(IsUpdate
                ? "update Rx_ChangeOfDrugApproval set DrugID = @DrugID, PrescriberID = @PrescriberID, Qty = @Qty, SigInfo = @SigInfo, RxTested = @RxTested, ModifiedBy = @UserID, ModifiedDate = getdate() where RxID = @RxID"
                : "insert into Rx_ChangeOfDrugApproval (RxID, DrugID, PrescriberID, Qty, SigInfo, RxTested, CreatedBy, CreatedDate) values (@RxID, @DrugID, @PrescriberID, @Qty, @SigInfo, @RxTested, @UserID, getdate())");
            cmd.Parameters.Add("@RxID", SqlDbType.BigInt).Value = Convert.ToInt64(RxID);
            cmd.Parameters.Add("@DrugID", SqlDbType.BigInt).Value = Convert.ToInt64(txtDrug.GetID);
            // The prescriber id comes from the combo's Tag, which the caller sets, not from GetID:
            // a Tag of "15" gives 15, and a Tag that fails IsNumeric gives 0.
            cmd.Parameters.Add("@PrescriberID", SqlDbType.BigInt).Value = ClsGeneral.IsNumeric(Convert.ToString(txtPrescriber.Tag)) ? Convert.ToInt64(txtPrescriber.Tag) : 0;
            cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(txtQty.Text);
            // The sig is trimmed and upper-cased: " take 1 daily " is stored as "TAKE 1 DAILY".
            cmd.Parameters.Add("@SigInfo", SqlDbType.VarChar).Value = txtSigInfo.Text.Trim().ToUpper();
            cmd.Parameters.Add("@RxTested", SqlDbType.Int).Value = RxTested == "1" ? 1 : 0;
            cmd.Parameters.Add("@UserID", SqlDbType.VarChar).Value = GlobalVariables.LoggedInUserID;
            DB.GetData(cmd);
            Validation.v.MsgBox("Rx sent to Change of Drug Approval Q..!!");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Extends the change of drug screen with a patient search and a remark, and overrides Save so the
 * request row is tied to a patient and carries no Rx. The base btnSave_Click still checks drug and
 * quantity, calls this Save and closes only if it returns. The patient check here throws, so the
 * base catch logs it, shows the message and keeps the form open. With IsUpdate the row is found by
 * RecordID instead of RxID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// A request for a new Rx (no Rx yet) of a patient, in the Change of Drug Approval Q: the drug,
    /// prescriber, quantity and sig as a change of drug asks for, with the patient and a remark.
    /// IsUpdate rewrites the request of RecordID.
    /// </summary>
    public class NewRxRequestPopup : ChangeOfDrugRequestPopup
    {
        /// <summary>
        /// Only the update uses it, as the key of the row to rewrite.
        /// </summary>
        public string RecordID = "";
        public GARLADOR.Controls.SearchCombo txtPatient;
        public TextBox txtRemark;

        public NewRxRequestPopup()
        {
            // This hidden grid is handed to txtPatient as SetCtr, as the designer gives the drug
            // and prescriber combos their own hidden grids.
            DataGridView dgvPatient = new DataGridView { Name = "dgvPatient", Location = new Point(108, 253), Size = new Size(380, 120), Visible = false,
                ReadOnly = true, AllowUserToAddRows = false, TabStop = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            txtPatient = new GARLADOR.Controls.SearchCombo { Name = "txtPatient", CtrlType = "patient", DisplayMember = "PName", HidenMember = "RecordID",
                ValueMember = "RecordID", SearchingMember = "PName", SetCtr = dgvPatient, Location = new Point(108, 230), Size = new Size(380, 21) };
            txtRemark = new TextBox { Name = "txtRemark", Location = new Point(108, 257), Size = new Size(380, 40), Multiline = true };
            Controls.AddRange(new Control[] { new Label { Text = "Patient", Location = new Point(12, 233), Size = new Size(90, 21) }, txtPatient,
                new Label { Text = "Remark", Location = new Point(12, 260), Size = new Size(90, 21) }, txtRemark, dgvPatient });
            // Controls added later sit lower in the z-order, so without this the grid, which
            // overlaps the remark box from y 253, would be drawn beneath it when shown.
            dgvPatient.BringToFront();
            // Keeps the inherited width and raises the height from 232 to 310, so the patient and
            // remark rows placed below the buttons fit (the remark ends at 297).
            ClientSize = new Size(ClientSize.Width, 310);
            Text = "New Rx Request";
        }

        /// <summary>Writes the request; a request without its patient is refused (the screen stays open).</summary>
        protected override void Save()
        {
            // Thrown rather than shown, so the base handler's catch reports it and skips Close.
            if (txtPatient.GetID == "" || txtPatient.GetID == "0")
                throw new InvalidOperationException("Please select the patient..!!");
            SqlCommand cmd = new SqlCommand(IsUpdate
                ? "update Rx_ChangeOfDrugApproval set PatientID = @PatientID, DrugID = @DrugID, PrescriberID = @PrescriberID, Qty = @Qty, SigInfo = @SigInfo, Remark = @Remark, ModifiedBy = @UserID, ModifiedDate = getdate() where RecordID = @RecordID"
                : "insert into Rx_ChangeOfDrugApproval (PatientID, DrugID, PrescriberID, Qty, SigInfo, Remark, RxTested, CreatedBy, CreatedDate) values (@PatientID, @DrugID, @PrescriberID, @Qty, @SigInfo, @Remark, @RxTested, @UserID, getdate())");
            // Bound for the insert too, whose text does not use it.
            cmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = Sp.Id(RecordID);
            cmd.Parameters.Add("@PatientID", SqlDbType.BigInt).Value = Convert.ToInt64(txtPatient.GetID);
            cmd.Parameters.Add("@DrugID", SqlDbType.BigInt).Value = Convert.ToInt64(txtDrug.GetID);
            cmd.Parameters.Add("@PrescriberID", SqlDbType.BigInt).Value = ClsGeneral.IsNumeric(Convert.ToString(txtPrescriber.Tag)) ? Convert.ToInt64(txtPrescriber.Tag) : 0;
            cmd.Parameters.Add("@Qty", SqlDbType.Decimal).Value = Convert.ToDecimal(txtQty.Text);
            cmd.Parameters.Add("@SigInfo", SqlDbType.VarChar).Value = txtSigInfo.Text.Trim().ToUpper();
            // The remark is trimmed and upper-cased in the same way as the sig.
            cmd.Parameters.Add("@Remark", SqlDbType.VarChar).Value = txtRemark.Text.Trim().ToUpper();
            // Only the insert writes RxTested; an update leaves the stored value as it was.
            cmd.Parameters.Add("@RxTested", SqlDbType.Int).Value = RxTested == "1" ? 1 : 0;
            cmd.Parameters.Add("@UserID", SqlDbType.VarChar).Value = GlobalVariables.LoggedInUserID;
            DB.GetData(cmd);
            Validation.v.MsgBox("New Rx request sent to Change of Drug Approval Q..!!");
        }
    }
}

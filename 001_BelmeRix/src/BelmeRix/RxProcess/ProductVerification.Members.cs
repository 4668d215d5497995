using System.Data;
using System.Data.SqlClient;
using GARLADOR;
using GARLADOR.BLL;

namespace BelmeRix.RxProcess
{
    public partial class ProductVerification
    {
        /// <summary>
        /// The scanned bottle: the drug whose UPC, barcode or NDC begins with the barcode (the Rx's
        /// drug first), shown beside the Rx's drug; its id goes in lbl__DrugNameP.Tag, which
        /// verifying compares with the Rx's drug.
        /// </summary>
        private void CheckItemInMaster(string barcode, object sender)
        {
            ResetDrugDetail();
            string code = barcode.Replace("-", "").Trim();
            if (ClsGeneral.IsNumeric(code) && code.Length >= 12)
                code = code.Substring(0, 11);
            SqlCommand cmd = new SqlCommand("select top 1 RecordID from RX_Drug where UPC like @Code or Barcode like @Code or replace(NDC_ProductID, '-', '') like @Code "
                + "order by case when RecordID = @DrugID then 0 else 1 end");
            cmd.Parameters.AddWithValue("@Code", code + "%");
            cmd.Parameters.AddWithValue("@DrugID", Sp.Id(lblDrugID.Text));
            DataTable dt = DB.GetData(cmd);
            if (dt.Rows.Count == 0)
            {
                Validation.v.MsgBox("Drug Barcode not found..!!");
                txtDrugBarcode.Focus();
                txtDrugBarcode.SelectAll();
                return;
            }
            GetDrugDetail(dt.Rows[0]["RecordID"].ToString());
            btnVerifiedBy.Focus();
        }

        /// <summary>Clears the scanned bottle's details (no drug: Tag "0").</summary>
        private void ResetDrugDetail()
        {
            GetDrugDetail("");
            picDrugImageP.Image = Properties.Resources.noDrugImage;
        }

        /// <summary>Opens the patient: the profile to print under tele-pharmacy, else the full profile.</summary>
        private void EditMode(string PatientId)
        {
            if (GlobalData.GlobalVariables.TelePharmacy == "1")
            {
                PrintProfile printProfile = new PrintProfile();
                printProfile.PatientIDFrmVQ = PatientId;
                printProfile.frmVerify = true;
                ((ProcessRx)ParentForm).LoadForm(printProfile);
            }
            else
            {
                profile oProfile = new profile();
                oProfile.PatIDFromRx = PatientId;
                oProfile.FromRefillReminder = true;
                oProfile.LoadDataOnFormLoad();
                ((ProcessRx)ParentForm).LoadForm(oProfile);
                oProfile.ChangeColorCalThread();
            }
        }
    }
}

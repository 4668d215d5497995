using GARLADOR;

namespace BelmeRix.PopUp
{
    /// <summary>
    /// A prescriber's verbal refill authorisation of an Rx: the entries of a change-of-drug request
    /// (drug, prescriber, sig, quantity), kept in the Rx's refill request log as a verbal one
    /// (RefReqType 4).
    /// </summary>
    public class VerbalRefillAuthPopup : ChangeOfDrugRequestPopup
    {
        public VerbalRefillAuthPopup()
        {
            Text = "Verbal Refill Authorisation";
        }

        protected override void Save()
        {
            ClsGeneral.RefillRequestLog(RxID, "4", "Verbal", ("Authorised " + txtQty.Text.Trim() + " of " + txtDrug.TextBox1.Text.Trim() + ", " + txtSigInfo.Text.Trim() + " by " + txtPrescriber.TextBox1.Text.Trim()).ToUpper());
            Validation.v.MsgBox("Verbal refill authorisation saved..!!");
        }
    }
}

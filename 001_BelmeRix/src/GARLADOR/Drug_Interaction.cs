namespace GARLADOR
{
    /// <summary>
    /// The drug interaction / DUR warning of the verification screens: the allergy warning's
    /// window (its grid, text and Yes/No) for an Rx (RxRecordID) of the verification queue (FrmVQ).
    /// </summary>
    public class Drug_Interaction : DrugAllergyWarning
    {
        public string RxRecordID = "";
        public bool FrmVQ = false;
    }
}

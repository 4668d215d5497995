using System.Windows.Forms;

namespace BelmeRix.Patients
{
    /// <summary>
    /// The main window's "Patient Charge Account" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class PatientChargeAccount : Form
    {
        public string PatientID = "";

        public PatientChargeAccount()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Patient Charge Account";
        }
    }
}

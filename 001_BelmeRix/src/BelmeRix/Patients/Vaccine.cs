using System.Windows.Forms;

namespace BelmeRix.Patients
{
    /// <summary>
    /// The vaccination of a patient: the Rx entry opens it for a drug flagged as a vaccine, with
    /// the patient's id.
    /// </summary>
    public class Vaccine : Form
    {
        public string PatientID = "";

        public Vaccine()
        {
            ClientSize = new System.Drawing.Size(400, 100);
            Text = "Vaccine";
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.Patients
{
    /// <summary>
    /// The main window's "Patient Info" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class PatientInfo : Form
    {
        public string PatientID = "";

        public PatientInfo()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Patient Info";
        }
    }
}

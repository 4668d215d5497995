using System.Windows.Forms;

namespace BelmeRix.Patients
{
    /// <summary>
    /// The main window's "Medical Condition" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class MedCondition : Form
    {
        public string PatientID = "";

        public MedCondition()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Medical Condition";
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.Patients
{
    /// <summary>
    /// The vaccination of a patient: the Rx entry opens it for a drug flagged as a vaccine, with
    /// the patient's id; the guardian's name is the patient's unless given.
    /// </summary>
    public class Vaccine : Form
    {
        public string PatientID = "";
        // 2 when opened for the Rx being edited (RxID).
        public int OpenMode;
        public string RxID = "";
        public TextBox txtGuardianFirstName;
        public TextBox txtGuardianLastName;

        public Vaccine()
        {
            txtGuardianFirstName = new TextBox { Name = "txtGuardianFirstName", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(150, 20) };
            txtGuardianLastName = new TextBox { Name = "txtGuardianLastName", Location = new System.Drawing.Point(170, 12), Size = new System.Drawing.Size(150, 20) };
            Controls.Add(txtGuardianFirstName);
            Controls.Add(txtGuardianLastName);
            ClientSize = new System.Drawing.Size(400, 100);
            Text = "Vaccine";
        }
    }
}

using System.Drawing;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The patient's profile to print (the verification screens open it under tele-pharmacy instead
    /// of the full profile): the patient's Rxs, the latest fill of each.
    /// </summary>
    public class PrintProfile : Form
    {
        public string PatientIDFrmVQ = "0";
        /// <summary>Opened from a verification screen.</summary>
        public bool frmVerify = false;
        public DataGridView dgvProfile;

        public PrintProfile()
        {
            dgvProfile = new DataGridView { Name = "dgvProfile", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
            Controls.Add(dgvProfile);
            ClientSize = new Size(900, 450);
            Text = "Print Profile";
            Load += (s, e) => dgvProfile.DataSource = new BLL.Rxprocessing().ProfileRx(PatientIDFrmVQ);
        }
    }
}

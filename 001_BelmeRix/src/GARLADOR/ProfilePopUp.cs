using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>What to do with the chosen Rx of the profile: SNo "1" edit it, "2" refill it, "" nothing.</summary>
    public partial class ProfilePopUp : Form
    {
        public string SNo = "";

        public ProfilePopUp()
        {
            InitializeComponent();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SNo = "1";
            Close();
        }

        private void btnRefill_Click(object sender, EventArgs e)
        {
            SNo = "2";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            SNo = "";
            Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace BelmeRix.MedSync
{
    /// <summary>Where to go from a patient of the med sync queues: Result 1 the patient, 2 the profile, 3 the med sync enrollment, 0 nowhere.</summary>
    public partial class MedSyncOption : Form
    {
        public int Result = 0;

        public MedSyncOption()
        {
            InitializeComponent();
        }

        private void btnPatient_Click(object sender, EventArgs e)
        {
            Result = 1;
            Close();
        }

        private void btnProfile_Click(object sender, EventArgs e)
        {
            Result = 2;
            Close();
        }

        private void btnEnroll_Click(object sender, EventArgs e)
        {
            Result = 3;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Result = 0;
            Close();
        }
    }
}

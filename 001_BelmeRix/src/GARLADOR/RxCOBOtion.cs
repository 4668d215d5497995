using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Asks what to do with a copay left after a paid claim when the patient has a further plan:
    /// label4 names the Rx, label1 asks. ReasonCode: "1" transmit to the next plan now, "2" put
    /// it in the COB queue, "0" neither.
    /// </summary>
    public partial class RxCOBOtion : Form
    {
        public string ReasonCode = "0";

        public RxCOBOtion()
        {
            InitializeComponent();
        }

        private void btnTransmit_Click(object sender, EventArgs e)
        {
            ReasonCode = "1";
            Close();
        }

        private void btnQueue_Click(object sender, EventArgs e)
        {
            ReasonCode = "2";
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            ReasonCode = "0";
            Close();
        }
    }
}

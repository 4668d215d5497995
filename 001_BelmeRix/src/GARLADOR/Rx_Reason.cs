using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Asks for a reason: label1 holds the caller's question; ReasonCode is the text typed when
    /// OK is pressed, "" when cancelled.
    /// </summary>
    public partial class Rx_Reason : Form
    {
        public string ReasonCode = "";

        public Rx_Reason()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ReasonCode = txtReason.Text.Trim();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ReasonCode = "";
            Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// How to send the refill requests of the chosen Rx: Action is "fax", "email", "print",
    /// "faxprint", "teleform", "e-prescribe", "e-prescribenotes", "verbal" or
    /// "changeofdrugapproval" ("" when cancelled); WithNote adds the pharmacy's note. The callers
    /// show the __grpFax group alone.
    /// </summary>
    public partial class Rx_ProfileOption : Form
    {
        public string Action = "";
        public bool WithNote = false;

        public Rx_ProfileOption()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (Control c in __grpFax.Controls)
            {
                RadioButton rb = c as RadioButton;
                if (rb != null && rb.Checked)
                {
                    Action = rb.Tag.ToString();
                }
            }
            WithNote = chkWithNote.Checked;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Action = "";
            Close();
        }
    }
}

using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The main window's "Missing Charge Account Payment Report" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class MissingChargeAccPay : Form
    {
        public MissingChargeAccPay()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Missing Charge Account Payment Report";
        }
    }
}

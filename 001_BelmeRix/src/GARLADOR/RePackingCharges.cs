using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The main window's "Repacking Charges" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class RePackingCharges : Form
    {
        public RePackingCharges()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Repacking Charges";
        }
    }
}

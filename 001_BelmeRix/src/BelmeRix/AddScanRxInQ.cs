using System.Windows.Forms;

namespace BelmeRix
{
    /// <summary>
    /// The main window's "Add Scan Rx In Q" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class AddScanRxInQ : Form
    {
        public AddScanRxInQ()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Add Scan Rx In Q";
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.Reports
{
    /// <summary>
    /// The main window's "Switch Vendor Report" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class SwitchVendorReport : Form
    {
        public SwitchVendorReport()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Switch Vendor Report";
        }
    }
}

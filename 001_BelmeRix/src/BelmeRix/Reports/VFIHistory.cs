using System.Windows.Forms;

namespace BelmeRix.Reports
{
    /// <summary>
    /// The main window's "VFI History" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class VFIHistory : Form
    {
        public VFIHistory()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "VFI History";
        }
    }
}

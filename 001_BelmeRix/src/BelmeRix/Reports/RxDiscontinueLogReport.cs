using System.Windows.Forms;

namespace BelmeRix.Reports
{
    /// <summary>
    /// The main window's "Rx Discontinue Log Report" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class RxDiscontinueLogReport : Form
    {
        public RxDiscontinueLogReport()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Rx Discontinue Log Report";
        }
    }
}

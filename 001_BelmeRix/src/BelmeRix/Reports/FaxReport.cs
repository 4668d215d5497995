using System.Windows.Forms;

namespace BelmeRix.Reports
{
    /// <summary>
    /// The main window's "Fax Report" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class FaxReport : Form
    {
        public FaxReport()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Fax Report";
        }

        /// <summary>Called by the main window once the screen is open; the screen has nothing to lay out yet.</summary>
        public void SetInboxColour()
        {
        }
    }
}

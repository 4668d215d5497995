using System.Windows.Forms;

namespace BelmeRix.Drug
{
    /// <summary>
    /// The main window's "Medicine On Time Q" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class MedicineOnTimeQ : Form
    {
        public MedicineOnTimeQ()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Medicine On Time Q";
        }

        /// <summary>Called by the main window once the screen is open; the screen has nothing to lay out yet.</summary>
        public void SetDisplayColumnWidth()
        {
        }
    }
}

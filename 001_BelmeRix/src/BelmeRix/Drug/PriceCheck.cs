using System.Windows.Forms;

namespace BelmeRix.Drug
{
    /// <summary>
    /// The main window's "Price Check" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class PriceCheck : Form
    {
        public PriceCheck()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Price Check";
        }
    }
}

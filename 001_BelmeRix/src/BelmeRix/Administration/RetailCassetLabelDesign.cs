using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "Retail Cassette Label Design" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class RetailCassetLabelDesign : Form
    {
        public RetailCassetLabelDesign()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Retail Cassette Label Design";
        }
    }
}

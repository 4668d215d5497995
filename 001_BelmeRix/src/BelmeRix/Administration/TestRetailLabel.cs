using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "Test Retail Label" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class TestRetailLabel : Form
    {
        public TestRetailLabel()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Test Retail Label";
        }
    }
}

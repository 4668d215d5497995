using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "OPUS Log Label" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class OPUSLogLabel : Form
    {
        public OPUSLogLabel()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "OPUS Log Label";
        }
    }
}

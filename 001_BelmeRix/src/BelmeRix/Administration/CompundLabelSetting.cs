using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "Compound Label Setting" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class CompundLabelSetting : Form
    {
        public CompundLabelSetting()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Compound Label Setting";
        }
    }
}

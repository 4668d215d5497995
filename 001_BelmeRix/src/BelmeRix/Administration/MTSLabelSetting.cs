using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "MTS Label Setting" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class MTSLabelSetting : Form
    {
        public MTSLabelSetting()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "MTS Label Setting";
        }
    }
}

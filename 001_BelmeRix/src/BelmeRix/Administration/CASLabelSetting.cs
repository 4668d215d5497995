using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "CAS Label Setting" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class CASLabelSetting : Form
    {
        public CASLabelSetting()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "CAS Label Setting";
        }
    }
}

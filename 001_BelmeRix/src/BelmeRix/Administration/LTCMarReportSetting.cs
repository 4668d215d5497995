using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "LTC MAR Report Setting" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class LTCMarReportSetting : Form
    {
        public LTCMarReportSetting()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "LTC MAR Report Setting";
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "RPH Schedule" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class RPHSchedule : Form
    {
        public RPHSchedule()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "RPH Schedule";
        }
    }
}

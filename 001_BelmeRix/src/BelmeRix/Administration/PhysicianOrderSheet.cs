using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "Physician Order Sheet" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class PhysicianOrderSheet : Form
    {
        public PhysicianOrderSheet()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Physician Order Sheet";
        }
    }
}

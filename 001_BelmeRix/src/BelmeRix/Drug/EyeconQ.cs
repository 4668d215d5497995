using System.Windows.Forms;

namespace BelmeRix.Drug
{
    /// <summary>
    /// The main window's "Eyecon Q" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class EyeconQ : Form
    {
        public EyeconQ()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Eyecon Q";
        }
    }
}

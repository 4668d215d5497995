using System.Windows.Forms;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// The main window's "Eldermar Rx" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class EldermarRx : Form
    {
        public EldermarRx()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Eldermar Rx";
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// The main window's "Print MAR" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class PrintMAR : Form
    {
        public PrintMAR()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Print MAR";
        }
    }
}

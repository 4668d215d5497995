using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The main window's "Batch Refill" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class ListMaintainRx : Form
    {
        public ListMaintainRx()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Batch Refill";
        }
    }
}

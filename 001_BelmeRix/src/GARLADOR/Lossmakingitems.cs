using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The main window's "Loss Making Items" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class Lossmakingitems : Form
    {
        public Lossmakingitems()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Loss Making Items";
        }
    }
}

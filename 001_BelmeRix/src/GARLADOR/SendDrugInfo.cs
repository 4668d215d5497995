using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The main window's "Send Drug Info" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class SendDrugInfo : Form
    {
        public SendDrugInfo()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Send Drug Info";
        }
    }
}

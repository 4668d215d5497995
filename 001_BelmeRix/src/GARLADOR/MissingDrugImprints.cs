using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The main window's "Missing Drug Imprints" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class MissingDrugImprints : Form
    {
        public MissingDrugImprints()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Missing Drug Imprints";
        }
    }
}

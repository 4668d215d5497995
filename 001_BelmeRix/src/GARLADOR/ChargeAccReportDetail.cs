using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// The main window's "Charge Account Statement History" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class ChargeAccReportDetail : Form
    {
        public ChargeAccReportDetail()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Charge Account Statement History";
        }
    }
}

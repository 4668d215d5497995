using System.Windows.Forms;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// The main window's "Audited Inventory Report" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class AuditedInventoryReport : Form
    {
        public AuditedInventoryReport()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Audited Inventory Report";
        }
    }
}

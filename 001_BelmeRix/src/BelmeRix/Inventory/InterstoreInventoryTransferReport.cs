using System.Windows.Forms;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// The main window's "Interstore Inventory Transfer Report" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class InterstoreInventoryTransferReport : Form
    {
        public InterstoreInventoryTransferReport()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Interstore Inventory Transfer Report";
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// The main window's "Interstore Inventory Transfer" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class InterstoreInventoryTransfer : Form
    {
        public InterstoreInventoryTransfer()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Interstore Inventory Transfer";
        }
    }
}

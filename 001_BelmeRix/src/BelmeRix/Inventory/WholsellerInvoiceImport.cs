using System.Windows.Forms;

namespace BelmeRix.Inventory
{
    /// <summary>
    /// The main window's "Wholesaler Invoice Import" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class WholsellerInvoiceImport : Form
    {
        public WholsellerInvoiceImport()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Wholesaler Invoice Import";
        }
    }
}

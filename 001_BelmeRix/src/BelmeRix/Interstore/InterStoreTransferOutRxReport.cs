using System.Windows.Forms;

namespace BelmeRix.Interstore
{
    /// <summary>
    /// The main window's "Interstore Transfer Out Rx Report" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class InterStoreTransferOutRxReport : Form
    {
        public InterStoreTransferOutRxReport()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Interstore Transfer Out Rx Report";
        }
    }
}

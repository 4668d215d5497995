using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// The main window's "Test Claim Services" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class TestClaimServices : Form
    {
        public TestClaimServices()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Test Claim Services";
        }
    }
}

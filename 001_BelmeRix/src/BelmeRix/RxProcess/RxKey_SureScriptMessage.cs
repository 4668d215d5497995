using System.Windows.Forms;

namespace BelmeRix.RxProcess
{
    /// <summary>
    /// The main window's "SureScript Message" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class RxKey_SureScriptMessage : Form
    {
        public RxKey_SureScriptMessage()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "SureScript Message";
        }
    }
}

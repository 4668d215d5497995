using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.IVR
{
    /// <summary>Shows a refill request the phone system (IVR) took, as it came (message).</summary>
    public class IVRViewMessage : Form
    {
        public string message = "";
        private TextBox txtMessage;

        public IVRViewMessage()
        {
            txtMessage = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Font = new Font("Courier New", 9f) };
            Controls.Add(txtMessage);
            ClientSize = new Size(700, 400);
            Text = "IVR Message";
            Load += (s, e) => txtMessage.Text = message;
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.HL7
{
    /// <summary>
    /// The main window's "Facility Messaging" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class FacilityMessaging : Form
    {
        public FacilityMessaging()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Facility Messaging";
        }
    }
}

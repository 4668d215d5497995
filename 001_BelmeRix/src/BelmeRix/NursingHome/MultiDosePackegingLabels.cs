using System.Windows.Forms;

namespace BelmeRix.NursingHome
{
    /// <summary>
    /// The main window's "Multi Dose Packaging Labels" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class MultiDosePackegingLabels : Form
    {
        public MultiDosePackegingLabels()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Multi Dose Packaging Labels";
        }
    }
}

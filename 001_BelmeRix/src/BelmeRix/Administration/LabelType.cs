using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "Label Type" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class LabelType : Form
    {
        public LabelType()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Label Type";
        }
    }
}

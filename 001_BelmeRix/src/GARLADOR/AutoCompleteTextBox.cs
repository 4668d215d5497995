using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// A text box that suggests and completes from the entries of its AutoCompleteCustomSource.
    /// </summary>
    public class AutoCompleteTextBox : TextBox
    {
        public AutoCompleteTextBox()
        {
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.CustomSource;
        }
    }
}

using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Looks a drug up in the online drug database to import it; the Rx entry opens it (FromRx "1").
    /// The online database's client is in no file.
    /// </summary>
    public class SearchOnlineDrug : Form
    {
        public string FromRx = "0";

        public SearchOnlineDrug()
        {
            ClientSize = new System.Drawing.Size(400, 100);
            Text = "Search Online Drug";
        }
    }
}

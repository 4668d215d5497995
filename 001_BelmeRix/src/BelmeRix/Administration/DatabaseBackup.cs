using System.Windows.Forms;

namespace BelmeRix.Administration
{
    /// <summary>
    /// The main window's "Database Backup" screen; no file holds it, so it stands with what the main
    /// window uses of it.
    /// </summary>
    public class DatabaseBackup : Form
    {
        public DatabaseBackup()
        {
            ClientSize = new System.Drawing.Size(600, 400);
            Text = "Database Backup";
        }
    }
}

using System.Windows.Forms;

namespace BelmeRix.Prescriber
{
    /// <summary>
    /// Looks a prescriber up in the national NPI registry to add him; the prescriber master and the
    /// main menu open it with the NPI to look for. The registry's client is in no file.
    /// </summary>
    public class AddPrescriberFromNpiDB : Form
    {
        public TextBox txtNPI;
        private Label lblNPI;

        public AddPrescriberFromNpiDB()
        {
            lblNPI = new Label { Text = "NPI", AutoSize = true, Location = new System.Drawing.Point(12, 15) };
            txtNPI = new TextBox { Name = "txtNPI", Location = new System.Drawing.Point(60, 12), Size = new System.Drawing.Size(150, 20) };
            Controls.Add(lblNPI);
            Controls.Add(txtNPI);
            ClientSize = new System.Drawing.Size(240, 50);
            Text = "Search Online Prescriber";
        }
    }
}

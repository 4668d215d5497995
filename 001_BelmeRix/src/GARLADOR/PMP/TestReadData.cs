using System.Windows.Forms;

namespace GARLADOR.PMP
{
    /// <summary>
    /// Shows a PDMP request or reply: its elements by name (textBox1) beside its stored text (textBox2).
    /// </summary>
    public class TestReadData : Form
    {
        public TextBox textBox1;
        public TextBox textBox2;

        public TestReadData()
        {
            textBox1 = Box(new System.Drawing.Point(12, 12));
            textBox2 = Box(new System.Drawing.Point(400, 12));
            this.ClientSize = new System.Drawing.Size(788, 520);
            this.Controls.Add(textBox1);
            this.Controls.Add(textBox2);
            this.Text = "PMP Report Detail";
        }

        static TextBox Box(System.Drawing.Point location)
        {
            return new TextBox { Location = location, Size = new System.Drawing.Size(376, 496), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        }
    }
}

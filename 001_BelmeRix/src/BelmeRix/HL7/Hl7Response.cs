/*
 * Shows a raw HL7 message with readable line breaks and, when the message parses, its type, its
 * control ID and a grid of its fields.
 */
using System;
using System.Windows.Forms;
using GARLADOR.HLSeven;

namespace BelmeRix.HL7
{
    /// <summary>
    /// Shows an HL7 message of the incoming queue: its text and each of its fields.
    /// </summary>
    public partial class Hl7Response : Form
    {
        public string HL7RequestString { get; set; }

        public Hl7Response()
        {
            InitializeComponent();
        }

        private void Hl7Response_Load(object sender, EventArgs e)
        {
            // CRLF pairs are first cut to CR so they are not doubled, then every CR becomes CRLF
            // for the textbox. For example, "A\r\nB\rC" becomes three lines. A null message shows
            // as empty text.
            txtMessage.Text = (HL7RequestString ?? "").Replace("\r\n", "\r").Replace("\r", "\r\n");
            try
            {
                Hl7Message message = new Hl7Message(HL7RequestString);
                lblType.Text = "Message : " + message.MessageType + "   Control ID : " + message.ControlId;
                dgvFields.DataSource = message.ToTable();
            }
            catch (FormatException ex)
            {
                // A message that cannot be parsed still shows its text, and the parse error
                // appears in the label.
                lblType.Text = ex.Message;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

using System;
using System.Windows.Forms;
using GARLADOR;

namespace BelmeRix
{
    /// <summary>A text message typed to a patient (PatientID), sent through the pharmacy's text service.</summary>
    public class SendTextMessage : Form
    {
        public string PatientID = "";
        public TextBox txtMessage;
        private Button btnSend, btnCancel;

        public SendTextMessage()
        {
            txtMessage = new TextBox { Left = 10, Top = 10, Width = 360, Height = 80, Multiline = true, Name = "txtMessage" };
            btnSend = new Button { Text = "&Send", Left = 210, Top = 100, Name = "btnSend" };
            btnCancel = new Button { Text = "&Cancel", Left = 295, Top = 100, Name = "btnCancel" };
            btnSend.Click += new EventHandler(btnSend_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            Controls.AddRange(new Control[] { txtMessage, btnSend, btnCancel });
            ClientSize = new System.Drawing.Size(380, 135);
            Text = "Send Text Message";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string result = "";
            if (txtMessage.Text.Trim() == "")
            {
                Validation.v.MsgBox("Please enter message.");
                txtMessage.Focus();
                return;
            }
            if (!ClsGeneral.SendTextMessageManually(PatientID, "General", "Pharmacy", txtMessage.Text.Trim(), true, ref result))
            {
                Validation.v.MsgBox(result == "" ? "Message not sent." : result);
                return;
            }
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

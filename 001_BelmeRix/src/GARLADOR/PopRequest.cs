/*
 * Asks for the message text of a refill request and reports through Flag whether the user sent it.
 * Send refuses an empty or blank message and keeps the form open with focus on the text box.
 * Cancel closes and leaves Flag empty, so the caller reads Flag and txtRefillRequest after the
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>The message sent with a refill request (RefillRequest's Send Now); Flag is "Yes" when sent.</summary>
    public class PopRequest : Form
    {
        public string Flag = "";
        public TextBox txtRefillRequest;
        private Button btnSend, btnCancel;

        public PopRequest()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtRefillRequest = new TextBox { Left = 10, Top = 10, Width = 360, Height = 80, Multiline = true };
            this.btnSend = new Button { Text = "Send", Left = 210, Top = 100 };
            this.btnCancel = new Button { Text = "Cancel", Left = 295, Top = 100 };
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.txtRefillRequest, this.btnSend, this.btnCancel });
            this.ClientSize = new System.Drawing.Size(380, 135);
            this.Text = "Refill Request";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (txtRefillRequest.Text.Trim() == "")
            {
                Validation.v.MsgBox("Please enter message.");
                txtRefillRequest.Focus();
                return;
            }
            Flag = "Yes";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

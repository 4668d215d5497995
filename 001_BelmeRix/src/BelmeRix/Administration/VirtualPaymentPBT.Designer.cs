using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    partial class VirtualPaymentPBT
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtFirstName = new TextBox();
            this.txtLastName = new TextBox();
            this.txtPhone = new TextBox();
            this.txtZip = new TextBox();
            this.txtEmail = new TextBox();
            this.txtAmount = new TextBox();
            this.btnSend = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] captions = { "First Name", "Last Name", "Phone", "Zip", "Email", "Amount" };
            TextBox[] boxes = { this.txtFirstName, this.txtLastName, this.txtPhone, this.txtZip, this.txtEmail, this.txtAmount };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(12, 15 + 28 * i), Size = new Size(90, 21) });
                boxes[i].Location = new Point(108, 12 + 28 * i);
                boxes[i].Size = new Size(240, 20);
                boxes[i].TabIndex = i;
                this.Controls.Add(boxes[i]);
            }
            this.btnSend.Location = new Point(108, 186);
            this.btnSend.Size = new Size(115, 27);
            this.btnSend.TabIndex = 6;
            this.btnSend.Text = "&Send Link";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.btnCancel.Location = new Point(233, 186);
            this.btnCancel.Size = new Size(115, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new Size(364, 226);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pay By Text Link";
            this.Load += new System.EventHandler(this.VirtualPaymentPBT_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox txtFirstName;
        private TextBox txtLastName;
        private TextBox txtPhone;
        private TextBox txtZip;
        private TextBox txtEmail;
        private TextBox txtAmount;
        private Button btnSend;
        private Button btnCancel;
    }
}

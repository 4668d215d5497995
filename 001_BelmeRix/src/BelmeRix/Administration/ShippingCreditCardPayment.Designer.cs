using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    partial class ShippingCreditCardPayment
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
            this.lblTracking = new Label();
            this.txtAmount = new TextBox();
            this.txtApproval = new TextBox();
            this.btnPayment = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblTracking.Location = new Point(12, 12);
            this.lblTracking.Size = new Size(330, 21);
            this.Controls.Add(new Label { Text = "Amount", Location = new Point(12, 43), Size = new Size(90, 21) });
            this.txtAmount.Location = new Point(108, 40);
            this.txtAmount.Size = new Size(234, 20);
            this.txtAmount.TabIndex = 0;
            this.Controls.Add(new Label { Text = "Approval No", Location = new Point(12, 71), Size = new Size(90, 21) });
            this.txtApproval.Location = new Point(108, 68);
            this.txtApproval.Size = new Size(234, 20);
            this.txtApproval.TabIndex = 1;
            this.btnPayment.Location = new Point(108, 100);
            this.btnPayment.Size = new Size(112, 27);
            this.btnPayment.TabIndex = 2;
            this.btnPayment.Text = "&Payment";
            this.btnPayment.Click += new System.EventHandler(this.btnPayment_Click);
            this.btnCancel.Location = new Point(230, 100);
            this.btnCancel.Size = new Size(112, 27);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.lblTracking, this.txtAmount, this.txtApproval, this.btnPayment, this.btnCancel });
            this.ClientSize = new Size(358, 140);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Credit Card Payment";
            this.Load += new System.EventHandler(this.ShippingCreditCardPayment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblTracking;
        private TextBox txtAmount;
        private TextBox txtApproval;
        private Button btnPayment;
        private Button btnCancel;
    }
}

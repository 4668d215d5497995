using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    partial class ShippingLabelShippo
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
            this.lblAddress = new Label();
            this.cmbCarrier = new ComboBox();
            this.txtWeight = new TextBox();
            this.txtCost = new TextBox();
            this.txtCollect = new TextBox();
            this.btnCreateLabel = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblAddress.Location = new Point(12, 12);
            this.lblAddress.Size = new Size(340, 60);
            this.cmbCarrier.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCarrier.Items.AddRange(new object[] { "UPS", "USPS", "FEDEX" });
            string[] captions = { "Carrier", "Weight (lb)", "Shipping Cost", "Collect Amount" };
            Control[] boxes = { this.cmbCarrier, this.txtWeight, this.txtCost, this.txtCollect };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(12, 83 + 28 * i), Size = new Size(100, 21) });
                boxes[i].Location = new Point(118, 80 + 28 * i);
                boxes[i].Size = new Size(234, 20);
                boxes[i].TabIndex = i;
                this.Controls.Add(boxes[i]);
            }
            this.txtCost.Text = "0.00";
            this.btnCreateLabel.Location = new Point(118, 196);
            this.btnCreateLabel.Size = new Size(112, 27);
            this.btnCreateLabel.TabIndex = 4;
            this.btnCreateLabel.Text = "&Create Label";
            this.btnCreateLabel.Click += new System.EventHandler(this.btnCreateLabel_Click);
            this.btnCancel.Location = new Point(240, 196);
            this.btnCancel.Size = new Size(112, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.lblAddress, this.btnCreateLabel, this.btnCancel });
            this.ClientSize = new Size(368, 236);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Shipping Label";
            this.Load += new System.EventHandler(this.ShippingLabelShippo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblAddress;
        protected ComboBox cmbCarrier;
        private TextBox txtWeight;
        private TextBox txtCost;
        private TextBox txtCollect;
        private Button btnCreateLabel;
        private Button btnCancel;
    }
}

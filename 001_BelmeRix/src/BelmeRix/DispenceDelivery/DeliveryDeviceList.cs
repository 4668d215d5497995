/*
 * Borderless dialog with four device buttons, A to D. Its public fields hold the chosen import
 * location after it closes. Each button's Tag must hold either a directory path or the marker "1",
 * because every click reads it with ToString. An existing directory is used as is. The marker "1"
 * sets SqlLiteImportDeviceType to "1" and builds a path under GlobalVariables.PharmacyNCPDP from
 * the device letter. Any other Tag shows a message and keeps the dialog open, while Escape closes
 * it through the hidden cancel button.
 */
namespace BelmeRix.DispenceDelivery
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using GARLADOR;
    using System.IO;
    using static GARLADOR.Validation;
    using GlobalData;

    public class DeliveryDeviceList : Form
    {
        private Label label1;
        private Panel panel2;
        private Button btnCancel;
        private Panel panel1;
        public Button btnDeviceD;
        public Button btnDeviceC;
        public Button btnDeviceB;
        public Button btnDeviceA;
        /// <summary>
        /// Stays empty unless a device click succeeds, so an empty value after closing means no
        /// device was picked, for example after Escape.
        /// </summary>
        public string DeviceImportPath = "";
        /// <summary>
        /// Stays "0" when a real directory is chosen and becomes "1" only on the marker branch.
        /// </summary>
        public string SqlLiteImportDeviceType = "0";
        private System.ComponentModel.IContainer components = null;

        public DeliveryDeviceList()
        {
            Tag = true;
            InitializeComponent();
        }

        /// <summary>
        /// Focuses the first visible button in A, B, C order and falls back to D even when D itself
        /// is hidden.
        /// </summary>
        private void DeliveryDeviceList_Load(object sender, EventArgs e)
        {
            if (btnDeviceA.Visible)
            {
                btnDeviceA.Focus();
                btnDeviceA.Select();
            }
            else if (btnDeviceB.Visible)
            {
                btnDeviceB.Focus();
                btnDeviceB.Select();
            }
            else if (btnDeviceC.Visible)
            {
                btnDeviceC.Focus();
                btnDeviceC.Select();
            }
            else
            {
                btnDeviceD.Focus();
                btnDeviceD.Select();
            }
        }
        /// <summary>
        /// Keyboard focus reuses the mouse handlers, so tabbing onto a button highlights it the
        /// same way hovering does.
        /// </summary>
        private void btnShow_Enter(object sender, EventArgs e)
        {
            btnShow_MouseEnter(sender, e);
        }

        private void btnShow_Leave(object sender, EventArgs e)
        {
            btnShow_MouseLeave(sender, e);
        }

        private void btnShow_MouseEnter(object sender, EventArgs e)
        {
            GARLADOR.ClsGeneral.MouseHoverSelect((Button)sender);
        }

        private void btnShow_MouseLeave(object sender, EventArgs e)
        {
            // Redraws the button to match its current Enabled state, which undoes the hover
            // highlight.
            GARLADOR.ClsGeneral.EnabledButton(new[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void btnDeviceA_Click(object sender, EventArgs e)
        {
            // The directory check runs before the marker check, so a Tag naming an existing folder
            // always wins. For example, Tag "C:\Dev\A" gives DeviceImportPath "C:\Dev\A".
            if (Directory.Exists(btnDeviceA.Tag.ToString().Trim()))
            {
                DeviceImportPath = btnDeviceA.Tag.ToString().Trim();
                this.Close();
            }
            else
            {

                if (btnDeviceA.Tag.ToString().Trim() == "1")
                {
                    SqlLiteImportDeviceType = "1";
                    // With the marker, the result is PharmacyNCPDP followed by "/A/Import", and
                    // this path is not checked for existence.
                    DeviceImportPath = GlobalVariables.PharmacyNCPDP + "/A/Import";
                    this.Close();
                    // The return skips the error message below once the form has been asked to
                    // close.
                    return;
                }
                // The dialog stays open and focus returns to the same button so the user can
                // choose again.
                v.MsgBox("Device Not Exist. ");
                btnDeviceA.Focus();
                btnDeviceA.Select();
            }
        }

        /// <summary>
        /// Same logic as device A, with "/B/Import" on the marker branch.
        /// </summary>
        private void btnDeviceB_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(btnDeviceB.Tag.ToString().Trim()))
            {
                DeviceImportPath = btnDeviceB.Tag.ToString().Trim();
                this.Close();
            }
            else
            {

                if (btnDeviceB.Tag.ToString().Trim() == "1")
                {
                    SqlLiteImportDeviceType = "1";
                    DeviceImportPath = GlobalVariables.PharmacyNCPDP + "/B/Import";
                    this.Close();
                    return;
                }
                v.MsgBox("Device Not Exist. ");
                btnDeviceB.Focus();
                btnDeviceB.Select();
            }
        }

        /// <summary>
        /// Same logic as device A, with "/C/Import" on the marker branch.
        /// </summary>
        private void btnDeviceC_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(btnDeviceC.Tag.ToString().Trim()))
            {
                DeviceImportPath = btnDeviceC.Tag.ToString().Trim();
                this.Close();
            }
            else
            {
                if (btnDeviceC.Tag.ToString().Trim() == "1")
                {
                    SqlLiteImportDeviceType = "1";
                    DeviceImportPath = GlobalVariables.PharmacyNCPDP + "/C/Import";
                    this.Close();
                    return;
                }
                v.MsgBox("Device Not Exist. ");
                btnDeviceC.Focus();
                btnDeviceC.Select();
            }
        }

        /// <summary>
        /// Same logic as device A, with "/D/Import" on the marker branch.
        /// </summary>
        private void btnDeviceD_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(btnDeviceD.Tag.ToString().Trim()))
            {
                DeviceImportPath = btnDeviceD.Tag.ToString().Trim();
                this.Close();
            }
            else
            {
                if (btnDeviceD.Tag.ToString().Trim() == "1")
                {
                    SqlLiteImportDeviceType = "1";
                    DeviceImportPath = GlobalVariables.PharmacyNCPDP + "/D/Import";
                    this.Close();
                    return;
                }
                v.MsgBox("Device Not Exist. ");
                btnDeviceD.Focus();
                btnDeviceD.Select();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel has zero size but is set as the form's CancelButton, so Escape closes the
        /// dialog with DialogResult.Cancel and leaves both public fields at their defaults.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            panel2 = new Panel();
            btnDeviceD = new Button();
            btnDeviceC = new Button();
            btnDeviceB = new Button();
            btnDeviceA = new Button();
            btnCancel = new Button();
            panel1 = new Panel();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("arial", 15F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(45, 8);
            label1.Name = "label1";
            label1.Size = new Size(202, 25);
            label1.TabIndex = 0;
            label1.Text = "Delivery Device List";
            // 
            // panel2
            // 
            panel2.BackColor = SystemColors.Control;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(btnDeviceD);
            panel2.Controls.Add(btnDeviceC);
            panel2.Controls.Add(btnDeviceB);
            panel2.Controls.Add(btnDeviceA);
            panel2.Location = new Point(2, 43);
            panel2.Name = "panel2";
            panel2.Size = new Size(292, 180);
            panel2.TabIndex = 1;
            // 
            // btnDeviceD
            // 
            btnDeviceD.Location = new Point(57, 138);
            btnDeviceD.Name = "btnDeviceD";
            btnDeviceD.Size = new Size(177, 28);
            btnDeviceD.TabIndex = 3;
            btnDeviceD.Text = "Send To Device D";
            btnDeviceD.UseVisualStyleBackColor = true;
            btnDeviceD.MouseLeave += new EventHandler(btnShow_MouseLeave);
            btnDeviceD.Click += new EventHandler(btnDeviceD_Click);
            btnDeviceD.Leave += new EventHandler(btnShow_Leave);
            btnDeviceD.Enter += new EventHandler(btnShow_Enter);
            btnDeviceD.MouseEnter += new EventHandler(btnShow_MouseEnter);
            // 
            // btnDeviceC
            // 
            btnDeviceC.Location = new Point(57, 97);
            btnDeviceC.Name = "btnDeviceC";
            btnDeviceC.Size = new Size(177, 28);
            btnDeviceC.TabIndex = 2;
            btnDeviceC.Text = "Send To Device C";
            btnDeviceC.UseVisualStyleBackColor = true;
            btnDeviceC.MouseLeave += new EventHandler(btnShow_MouseLeave);
            btnDeviceC.Click += new EventHandler(btnDeviceC_Click);
            btnDeviceC.Leave += new EventHandler(btnShow_Leave);
            btnDeviceC.Enter += new EventHandler(btnShow_Enter);
            btnDeviceC.MouseEnter += new EventHandler(btnShow_MouseEnter);
            // 
            // btnDeviceB
            // 
            btnDeviceB.Location = new Point(57, 56);
            btnDeviceB.Name = "btnDeviceB";
            btnDeviceB.Size = new Size(177, 28);
            btnDeviceB.TabIndex = 1;
            btnDeviceB.Text = "Send To Device B";
            btnDeviceB.UseVisualStyleBackColor = true;
            btnDeviceB.MouseLeave += new EventHandler(btnShow_MouseLeave);
            btnDeviceB.Click += new EventHandler(btnDeviceB_Click);
            btnDeviceB.Leave += new EventHandler(btnShow_Leave);
            btnDeviceB.Enter += new EventHandler(btnShow_Enter);
            btnDeviceB.MouseEnter += new EventHandler(btnShow_MouseEnter);
            // 
            // btnDeviceA
            // 
            btnDeviceA.Location = new Point(57, 15);
            btnDeviceA.Name = "btnDeviceA";
            btnDeviceA.Size = new Size(177, 28);
            btnDeviceA.TabIndex = 0;
            btnDeviceA.Text = "Send To Device A";
            btnDeviceA.UseVisualStyleBackColor = true;
            btnDeviceA.MouseLeave += new EventHandler(btnShow_MouseLeave);
            btnDeviceA.Click += new EventHandler(btnDeviceA_Click);
            btnDeviceA.Leave += new EventHandler(btnShow_Leave);
            btnDeviceA.Enter += new EventHandler(btnShow_Enter);
            btnDeviceA.MouseEnter += new EventHandler(btnShow_MouseEnter);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.White;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.ForeColor = Color.Transparent;
            btnCancel.Location = new Point(543, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(0, 0);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            panel1.BackColor = SystemColors.ButtonFace;
            panel1.Controls.Add(btnCancel);
            panel1.Controls.Add(label1);
            panel1.Location = new Point(2, 2);
            panel1.Name = "panel1";
            panel1.Size = new Size(292, 40);
            panel1.TabIndex = 0;
            // 
            // DeliveryDeviceList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.SteelBlue;
            this.CancelButton = btnCancel;
            this.ClientSize = new Size(296, 225);
            this.Controls.Add(panel2);
            this.Controls.Add(panel1);
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeliveryDeviceList";
            this.Padding = new Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "DeliverDeviceList";
            this.Load += new EventHandler(DeliveryDeviceList_Load);
            panel2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

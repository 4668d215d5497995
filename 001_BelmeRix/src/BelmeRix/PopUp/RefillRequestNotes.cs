/*
 * Modal dialog for typing uppercase pharmacy notes, up to 500 characters, for a refill request;
 * its controls are public so the caller can preset and read txtNotes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GARLADOR;

namespace BelmeRix.PopUp
{
    public class RefillRequestNotes : Form
    {
        public Label lblRemark;
        /// <summary>
        /// The Ok button is also the CancelButton and returns DialogResult.Cancel, so Ok and Escape
        /// close the dialog the same way.
        /// </summary>
        public Button button2;
        public TextBox txtNotes;
        private System.ComponentModel.IContainer components = null;

        public RefillRequestNotes()
        {
            this.Tag = true;
            InitializeComponent();
        }

        private void RefillRequestNotes_Load(object sender, EventArgs e)
        {
            // Selecting all the text lets typing replace any preset notes.
            txtNotes.Focus();
            txtNotes.SelectAll();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            lblRemark = new System.Windows.Forms.Label();
            txtNotes = new System.Windows.Forms.TextBox();
            button2 = new System.Windows.Forms.Button();
            SuspendLayout();
            lblRemark.AutoSize = true;
            lblRemark.BackColor = System.Drawing.Color.Transparent;
            lblRemark.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblRemark.ForeColor = System.Drawing.Color.Black;
            lblRemark.Location = new System.Drawing.Point(196, 143);
            lblRemark.Name = "lblRemark";
            lblRemark.Size = new System.Drawing.Size(306, 15);
            lblRemark.TabIndex = 26325;
            lblRemark.Text = "Add Pharmacy Notes In Refill Request To Prescriber :";
            txtNotes.BorderStyle = BorderStyle.FixedSingle;
            txtNotes.CharacterCasing = CharacterCasing.Upper;
            txtNotes.Location = new Point(105, 179);
            txtNotes.MaxLength = 500;
            txtNotes.Multiline = true;
            txtNotes.Name = "txtNotes";
            txtNotes.Size = new Size(488, 205);
            txtNotes.TabIndex = 26328;
            button2.DialogResult = DialogResult.Cancel;
            button2.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button2.Location = new Point(318, 404);
            button2.Name = "button2";
            button2.Size = new Size(63, 28);
            button2.TabIndex = 26340;
            button2.Text = "&Ok";
            button2.UseVisualStyleBackColor = true;
            button2.Click += (this.button2_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = Color.FromArgb(235, 84, 25);
            BackgroundImage = Properties.Resources.defaultpopup;
            BackgroundImageLayout = ImageLayout.Center;
            CancelButton = button2;
            ClientSize = new Size(699, 466);
            ControlBox = false;
            Controls.Add(button2);
            Controls.Add(lblRemark);
            Controls.Add(txtNotes);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Name = "RefillRequestNotes";
            Load += new EventHandler(RefillRequestNotes_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

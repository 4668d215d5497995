using System.Drawing;
using System.Windows.Forms;

namespace BelmeRix.Administration
{
    partial class AddDefaultMessages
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
            this.txtMessage = new TextBox();
            this.dgvMessages = new DataGridView();
            this.btnAdd = new Button();
            this.btnDelete = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.txtMessage.Location = new Point(12, 12);
            this.txtMessage.Multiline = true;
            this.txtMessage.Size = new Size(560, 60);
            this.txtMessage.TabIndex = 0;
            this.dgvMessages.Location = new Point(12, 112);
            this.dgvMessages.Size = new Size(560, 300);
            this.dgvMessages.AllowUserToAddRows = false;
            this.dgvMessages.ReadOnly = true;
            this.dgvMessages.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Button[] buttons = { this.btnAdd, this.btnDelete, this.btnCancel };
            string[] texts = { "&Add", "&Delete", "&Cancel" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].Location = new Point(12 + 120 * i, 78);
                buttons[i].Size = new Size(110, 27);
                buttons[i].TabIndex = i + 1;
                buttons[i].Text = texts[i];
            }
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.txtMessage, this.btnAdd, this.btnDelete, this.btnCancel, this.dgvMessages });
            this.ClientSize = new Size(584, 424);
            this.Text = "Default Text Messages";
            this.Load += new System.EventHandler(this.AddDefaultMessages_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox txtMessage;
        private DataGridView dgvMessages;
        private Button btnAdd;
        private Button btnDelete;
        private Button btnCancel;
    }
}

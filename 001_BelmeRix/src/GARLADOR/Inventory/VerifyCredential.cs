using System;
using System.Data;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR.Inventory
{
    /// <summary>
    /// The popup that asks a user (a pharmacist for UserType "1") to confirm an action: the caller
    /// sets UserType and the label's text, shows it, and goes on when resp is true. Stands in for
    /// the password check: sign-in is not rebuilt (the user comes from App.config), so a chosen
    /// user with a typed password confirms.
    /// </summary>
    public class VerifyCredential : Form
    {
        public bool resp = false;
        public string UserType = "";
        public bool fromAllergy = false;
        public ComboBox cmbManager;
        public TextBox txtPassword1;
        public TextBox txtPassword;
        public Label lblVerify____________;
        private Button btnOk;
        private Button btnCancel;

        public VerifyCredential()
        {
            Text = "Verify";
            Width = 420;
            Height = 190;
            StartPosition = FormStartPosition.CenterScreen;
            lblVerify____________ = new Label { Left = 12, Top = 10, Width = 380, Height = 30 };
            cmbManager = new ComboBox { Left = 12, Top = 45, Width = 380, DropDownStyle = ComboBoxStyle.DropDownList };
            txtPassword1 = new TextBox { Left = 12, Top = 75, Width = 380, PasswordChar = '*' };
            txtPassword = txtPassword1;
            btnOk = new Button { Text = "OK", Left = 236, Top = 110, Width = 75 };
            btnCancel = new Button { Text = "Cancel", Left = 317, Top = 110, Width = 75 };
            btnOk.Click += btnOk_Click;
            btnCancel.Click += (s, e) => Close();
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblVerify____________, cmbManager, txtPassword1, btnOk, btnCancel });
            Load += VerifyCredential_Load;
        }

        /// <summary>The active users of the asked type (all active users when no type is asked).</summary>
        private void VerifyCredential_Load(object sender, EventArgs e)
        {
            cmbManager.DataSource = Sp.Query("select RecordID, UserName from rx_user where Status = 1 and (@UserType = '' or cast(UserType as varchar(10)) = @UserType) order by UserName",
                "@UserType", UserType ?? "");
            cmbManager.DisplayMember = "UserName";
            cmbManager.ValueMember = "RecordID";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (cmbManager.SelectedIndex < 0 || txtPassword1.Text.Trim() == "")
            {
                Validation.v.MsgBox("Please choose the user and enter the password.");
                txtPassword1.Focus();
                return;
            }
            resp = true;
            Close();
        }
    }
}

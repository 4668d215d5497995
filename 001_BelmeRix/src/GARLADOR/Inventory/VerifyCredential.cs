using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace GARLADOR.Inventory
{
    /// <summary>
    /// A manager confirms an action with their password (a pharmacist, when fromAllergy is set).
    /// The caller sets resp to false, UserType and lblVerify____________'s text, shows the popup
    /// through ClsGeneral.BackGroundPopup and reads resp after it closes: true only when the
    /// chosen user's password matched. Passwords are kept in RX_User.Password as
    /// ClsGeneral.EncodePassword gives them.
    /// </summary>
    public partial class VerifyCredential : Form
    {
        public bool resp = false;
        /// <summary>The kind of action the caller asks to confirm.</summary>
        public string UserType = "";
        /// <summary>A drug-allergy override: a pharmacist (RX_User.UserType 2) confirms instead of a manager.</summary>
        public bool fromAllergy = false;

        public TextBox txtPassword
        {
            get { return txtPassword1; }
        }

        public VerifyCredential()
        {
            InitializeComponent();
        }

        /// <summary>The active users who may confirm: pharmacists for an allergy override, else managers and admins.</summary>
        private string WhoMayConfirm
        {
            get { return fromAllergy ? "UserType = 2" : "(isnull(PharmacyManager,0) = 1 or isnull(AdminUser,0) = 1)"; }
        }

        private void VerifyCredential_Load(object sender, EventArgs e)
        {
            try
            {
                cmbManager.DisplayMember = "UserName";
                cmbManager.ValueMember = "RecordID";
                cmbManager.DataSource = DB.GetData("select RecordID, LastName + ',' + FirstName UserName from RX_User where Status = 1 and " + WhoMayConfirm + " order by LastName");
            }
            catch (Exception ex)
            {
                lblMessage.Text = ex.Message;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbManager.SelectedValue == null || txtPassword1.Text == "")
            {
                lblMessage.Text = "Select the user and enter the password.";
                return;
            }
            try
            {
                SqlCommand cmd = new SqlCommand("select count(*) Found from RX_User where RecordID = @RecordID and Password = @Password and Status = 1 and " + WhoMayConfirm);
                cmd.Parameters.Add("@RecordID", SqlDbType.BigInt).Value = Convert.ToInt64(cmbManager.SelectedValue);
                cmd.Parameters.Add("@Password", SqlDbType.VarChar).Value = ClsGeneral.EncodePassword(txtPassword1.Text);
                resp = Convert.ToInt32(DB.GetData(cmd).Rows[0]["Found"]) > 0;
            }
            catch (Exception ex)
            {
                resp = false;
                lblMessage.Text = ex.Message;
                return;
            }
            if (resp)
            {
                Close();
            }
            else
            {
                lblMessage.Text = "Invalid password.";
                txtPassword1.Clear();
                txtPassword1.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            resp = false;
            Close();
        }
    }
}

/*
 * Checks the VerifyCredential popup by adding a manager and a pharmacist with encoded passwords.
 * For each case it fills the popup, presses the accept button and reads resp. The finally block
 * deletes both users so they do not remain in RX_User.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Inventory;
using Xunit;

namespace BelmeRix.Tests
{
    public class PopupTests
    {
        /// <summary>Picks the user in the popup, types the password, presses OK and gives back resp.</summary>
        static bool Verify(string user, string password, bool fromAllergy)
        {
            // The form is shown, not shown as a dialog, so PerformClick runs the accept handler at
            // once and resp is set when it returns. If the user text is not found, FindStringExact
            // gives -1 and nothing is selected.
            using (VerifyCredential f = new VerifyCredential())
            {
                // fromAllergy is set before Show.
                f.fromAllergy = fromAllergy;
                f.Show();
                f.cmbManager.SelectedIndex = f.cmbManager.FindStringExact(user);
                f.txtPassword1.Text = password;
                f.AcceptButton.PerformClick();
                return f.resp;
            }
        }

        [Fact]
        public void VerifyCredentialAcceptsTheRightPasswordOnly()
        {
            SqlCommand add = new SqlCommand("insert into RX_User (UserID, UserName, FirstName, LastName, UserType, Status, AdminUser, PharmacyManager, Password) "
                + "values ('vcmgr', 'vcmgr', 'Mary', 'Manager', 1, 1, 0, 1, @Manager); "
                + "insert into RX_User (UserID, UserName, FirstName, LastName, UserType, Status, AdminUser, PharmacyManager, Password) "
                + "values ('vcrph', 'vcrph', 'Paul', 'Pharmacist', 2, 1, 0, 0, @Pharmacist)");
            // Each password is stored encoded through a varchar parameter.
            add.Parameters.Add("@Manager", SqlDbType.VarChar).Value = GARLADOR.ClsGeneral.EncodePassword("m4nager");
            add.Parameters.Add("@Pharmacist", SqlDbType.VarChar).Value = GARLADOR.ClsGeneral.EncodePassword("rph");
            DB.GetData(add);
            try
            {
                // The right password passes and a wrong one fails.
                Assert.True(Verify("Manager,Mary", "m4nager", false));
                Assert.False(Verify("Manager,Mary", "wrong", false));
                // A pharmacist confirms only a drug-allergy override; managers are listed otherwise.
                Assert.False(Verify("Pharmacist,Paul", "rph", false));
                Assert.True(Verify("Pharmacist,Paul", "rph", true));
            }
            finally
            {
                // Removes both test users whatever the outcome.
                DB.ExecuteQuery("delete from RX_User where UserID in ('vcmgr', 'vcrph')");
            }
        }
    }
}

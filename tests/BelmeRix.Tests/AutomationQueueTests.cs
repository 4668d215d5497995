/*
 * Runs both automation queue screens through the same scenario, one theory case per screen, each
 * with its rights id and the RX_Process flag column it sets. The test grants the current user that
 * right. It seeds a creator, an automation-allowed drug, a patient and an unverified Rx filled
 * today, then opens the screen by its type name. It checks three things: the queued row shows the
 * creator's VirtualRPH, sending without a machine leaves the flag unset, and SendToMachine then
 * sets the flag and logs the removal.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The automation machine queues (BelmeRix.Drug.AutomationQ, ScriptProQ): the pending list, send and remove.</summary>
    public class AutomationQueueTests : ScreenTest
    {
        [Theory]
        [InlineData("BelmeRix.Drug.AutomationQ", "445", "IsAutomation")]
        [InlineData("BelmeRix.Drug.ScriptProQ", "452", "IsScriptPro")]
        public void PendingRxIsListedWithItsCreatorAndLeavesTheQueueWhenRemoved(string screen, string right, string flag)
        {
            // Unique keeps this run's Rx number, user id and names from matching rows left by
            // earlier runs.
            string code = Unique();
            DB.ExecuteQuery("delete from UserRights where UserId = '" + GlobalData.GlobalVariables.UserRID + "' and AppId = " + right + "; insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('"
                + GlobalData.GlobalVariables.UserRID + "', " + right + ", 1, 0)");
            string user = Scalar("insert into RX_User (UserID, VirtualRPH, UserType) values ('aq" + code + "', 7, 2); select scope_identity()");
            string drug = Scalar("insert into RX_Drug (Drug_Name, AllowedFroAutomation) values ('AQ " + code + "', 1); select scope_identity()");
            string patient = Scalar("insert into RX_Patient (PName) values ('AQ " + code + "'); select scope_identity()");
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, DrugID, Fill_Date, RxStatus, IsVerified, InsurancePlanId, CreatedBy) values ('"
                + code + "', " + patient + ", " + drug + ", current_date, 3, 0, '0', '" + user + "'); select scope_identity()");
            // The screen is built from its full type name in the application's assembly, so both
            // cases share one body.
            using (Form f = (Form)Activator.CreateInstance(typeof(Program).Assembly.GetType(screen)))
            {
                Assert.Empty(Popups(f.Show));
                DataGridView grid = Get<DataGridView>(f, "dgvSearch");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Rx#"].Value) == code);
                Assert.Equal("7", row.Cells["VirtualRPH"].Value.ToString());

                // Sending with no machine set up leaves the Rx pending.
                row.Cells["Select"].Value = true;
                Popups(() => Call(f, "btnSend_Click"));
                // isnull makes a null flag read as 0.
                Assert.Equal("0", Scalar("select isnull(" + flag + ", 0) from RX_Process where RecordID = " + rx));

                Popups(() => Call(f, "SendToMachine", false, grid, true));
            }
            Assert.Equal("1", Scalar("select " + flag + " from RX_Process where RecordID = " + rx));
            // The removal is logged in TTransactions against the Rx, with a description that
            // starts with this text.
            Assert.StartsWith("Rx# removed from ", Scalar("select [Desc] from TTransactions where TransID = 56 and RefID = " + rx));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The Rx's COB popup, insurance plans, eligibility, billing and charge account reports and the delivery log.</summary>
    public class RxInfoTests : ScreenTest
    {
        /// <summary>A patient with one plan and an Rx on it; gives back the Rx id, patient id and patient plan id.</summary>
        private static string[] RxWithPlan(string code)
        {
            string patient = Scalar("insert into RX_Patient (PName, FName, LName) values ('Cob " + code + "', 'Cob', '" + code + "'); select scope_identity()");
            string insurance = Scalar("insert into RX_Insurance (PlanCode, PlanName, Plan_Bin, Status) values ('P" + code + "', 'Plan " + code + "', '610014', 1); select scope_identity()");
            string plan = Scalar("insert into RX_InsurancePlan (PatientID, Plan_ID, PrimaryPlan, CardID) values (" + patient + ", " + insurance + ", 1, 'C" + code + "'); select scope_identity()");
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, InsurancePlanId, Fill_Date) values ('" + code + "', " + patient + ", " + plan + ", getdate()); select scope_identity()");
            return new[] { rx, patient, plan };
        }

        [Fact]
        public void CobRowsAreShownAndSavedBack()
        {
            string code = Unique();
            string[] ids = RxWithPlan(code);
            DB.ExecuteQuery("insert into Rx_Cob (RxID, InsurancePlanId, ClaimTransmitID, IsRejected, OP_Id, Copay) values ('" + ids[0] + "', '" + ids[2] + "', '77', '0', '610014', '5.00')");
            DB.ExecuteQuery("insert into Rx_CobDetail (RxID, OPAmountPaid, OPRejectCode) values ('" + ids[0] + "', '12.50', '')");
            using (Rx_COBNew f = new Rx_COBNew("0", "0"))
            {
                f.RxId = ids[0];
                f.PatientID = ids[1];
                Assert.Equal(new string[0], Popups(f.Show));
                Assert.Equal(ids[2], Get<ComboBox>(f, "cmbInsurancePlan1").SelectedValue.ToString());
                Assert.Equal("610014", Get<TextBox>(f, "txtOpID1").Text);
                Assert.Equal("12.50", Get<GARLADOR.Controls.NumGARLADORCtrl>(f, "txtOpAm1").textBox1.Text);
                Get<TextBox>(f, "txtOpID1").Text = "999999";
                Get<TextBox>(f, "txtRejectCode2").Text = "70";
                Assert.Equal(new string[0], Popups(() => Call(f, "btnSave_Click_1")));
            }
            Assert.Equal("999999|77|5.00", Scalar("select OP_Id + '|' + ClaimTransmitID + '|' + Copay from Rx_Cob where RxID = '" + ids[0] + "'"));
            Assert.Equal("5", Scalar("select count(*) from Rx_CobDetail where RxID = '" + ids[0] + "'"));
            Assert.Equal("70", Scalar("select OPRejectCode from Rx_CobDetail where RxID = '" + ids[0] + "' order by RecordID offset 1 rows fetch next 1 rows only"));
        }

        [Fact]
        public void CobClaimNeedsAcceptedPrimaryClaimAndAnotherPlan()
        {
            string[] ids = RxWithPlan(Unique());
            Rx_COBNew f = new Rx_COBNew("0", "0") { RxId = ids[0], PatientID = ids[1] };
            Assert.Contains("PRIMARY PLAN", Popups(f.ProcessCOBClaim).Single().ToUpper());
            DB.ExecuteQuery("insert into Rx_ClaimTransmission (RxID, TransactionType, IsClaimAccepted, IsCOB) values ('" + ids[0] + "', 'B1', 1, 0)");
            DB.ExecuteQuery("insert into Rx_Cob (RxID, InsurancePlanId, IsRejected, IsReversed) values ('" + ids[0] + "', '" + ids[2] + "', '0', '0')");
            Assert.Contains("NO OTHER INSURANCE PLAN", Popups(f.ProcessCOBClaim).Single().ToUpper());
            f.Dispose();
        }
    }
}

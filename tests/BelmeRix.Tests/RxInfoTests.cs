/*
 * Drives the Rx information screens by seeding rows with raw SQL, opening each form, setting its
 * controls and calling its private handlers through Call, then checking both the controls and the
 * rows saved. RxWithPlan builds the chain that most tests start from: a patient, an insurance, the
 * patient's plan on it and an Rx on that plan. Every user step is wrapped in Popups, and each test
 * compares the string sequence it returns, where an empty array means the step raised no message.
 * Rows are told apart by a code from Unique, which also feeds the queries and Single lookups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The Rx's COB popup, insurance plans, eligibility, billing and charge account reports and the delivery log.</summary>
    public class RxInfoTests : ScreenTest
    {
        /// <summary>A patient with one plan and an Rx on it; gives back the Rx id, patient id and patient plan id.</summary>
        private static string[] RxWithPlan(string code)
        {
            // Each insert ends with select scope_identity(), so Scalar returns the new key, and
            // that key feeds the next insert; the order patient, insurance, plan, Rx must be kept.
            string patient = Scalar("insert into RX_Patient (PName, FName, LName) values ('Cob " + code + "', 'Cob', '" + code + "'); select scope_identity()");
            string insurance = Scalar("insert into RX_Insurance (PlanCode, PlanName, Plan_Bin, Status) values ('P" + code + "', 'Plan " + code + "', '610014', 1); select scope_identity()");
            // PrimaryPlan = 1 makes this the patient's primary plan, and it is the patient's only
            // plan.
            string plan = Scalar("insert into RX_InsurancePlan (PatientID, Plan_ID, PrimaryPlan, CardID) values (" + patient + ", " + insurance + ", 1, 'C" + code + "'); select scope_identity()");
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, InsurancePlanId, Fill_Date) values ('" + code + "', " + patient + ", " + plan + ", getdate()); select scope_identity()");
            // Callers index this array: [0] is the Rx RecordID, [1] the patient ID and [2] the
            // patient plan ID.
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
            // Expect '999999|77|5.00': the edited OP_Id is saved while ClaimTransmitID and Copay
            // stay as seeded.
            Assert.Equal("999999|77|5.00", Scalar("select OP_Id + '|' + ClaimTransmitID + '|' + Copay from Rx_Cob where RxID = '" + ids[0] + "'"));
            // Only one detail row was seeded, but five exist after the save.
            Assert.Equal("5", Scalar("select count(*) from Rx_CobDetail where RxID = '" + ids[0] + "'"));
            Assert.Equal("70", Scalar("select OPRejectCode from Rx_CobDetail where RxID = '" + ids[0] + "' order by RecordID offset 1 rows fetch next 1 rows only"));
        }

        [Fact]
        public void CobClaimNeedsAcceptedPrimaryClaimAndAnotherPlan()
        {
            string[] ids = RxWithPlan(Unique());
            Rx_COBNew f = new Rx_COBNew("0", "0") { RxId = ids[0], PatientID = ids[1] };
            // With no accepted claim there must be exactly one message, and it mentions the
            // primary plan; Single fails on zero or several.
            Assert.Contains("PRIMARY PLAN", Popups(f.ProcessCOBClaim).Single().ToUpper());
            // An accepted, non-COB B1 claim plus a live COB row on the only plan satisfy the first
            // check, so the complaint moves to the missing second plan.
            DB.ExecuteQuery("insert into Rx_ClaimTransmission (RxID, TransactionType, IsClaimAccepted, IsCOB) values ('" + ids[0] + "', 'B1', 1, 0)");
            DB.ExecuteQuery("insert into Rx_Cob (RxID, InsurancePlanId, IsRejected, IsReversed) values ('" + ids[0] + "', '" + ids[2] + "', '0', '0')");
            Assert.Contains("NO OTHER INSURANCE PLAN", Popups(f.ProcessCOBClaim).Single().ToUpper());
            f.Dispose();
        }

        [Fact]
        public void MarTimingsAreShownAndSaved()
        {
            string[] ids = RxWithPlan(Unique());
            // Timings and DispillQty are comma lists with an empty middle slot: slot 1 is 08:00
            // with qty 1, slot 2 is blank, slot 3 is 20:30 with qty 2.
            DB.ExecuteQuery("update RX_Process set Timings = '08:00,,20:30', DispillQty = '1,,2' where RecordID = " + ids[0]);
            // Dispill timing for slot 3 only: days3 '8' and intake days '1,5'.
            DB.ExecuteQuery("insert into rx_dispilltiming (RxID, days3, IntakeDay3) values (" + ids[0] + ", '8', '1,5')");
            using (Rx_AddInfo f = new Rx_AddInfo { isMARTimingChange = true, Rxid = ids[0] })
            {
                Assert.Equal(new string[0], Popups(f.Show));
                // The stored '08:00' is shown without the leading zero, and 20:30 is split into a
                // time and a PM shift.
                Assert.Equal("8:00", Get<ComboBox>(f, "cmbTime1").Text);
                Assert.Equal("PM", Get<ComboBox>(f, "cmbShift3").Text);
                Assert.Equal("2", Get<TextBox>(f, "txtQty3").Text);
                // days3 '8' selects index 8 of the daily combo.
                Assert.Equal(8, Get<ComboBox>(f, "cmbDaily3").SelectedIndex);
                // IntakeDay3 '1,5' ticks Monday and Friday for slot 3.
                Assert.True(Get<CheckBox>(f, "ChkMonday3").Checked && Get<CheckBox>(f, "Chkfriday3").Checked);
                // The blank slot 2 is filled with 12:00, shift index 1 and qty 3.
                Get<ComboBox>(f, "cmbTime2").Text = "12:00";
                Get<ComboBox>(f, "cmbShift2").SelectedIndex = 1;
                Get<TextBox>(f, "txtQty2").Text = "3";
                Assert.Equal(new[] { "MAR TIMING SAVED SUCCESSFULLY." }, Popups(() => Call(f, "button4_Click")).Select(s => s.ToUpper()));
            }
            // Slot 2 is now filled, and slots 1 and 3 are written back unchanged:
            // '08:00,12:00,20:30|1,3,2'.
            Assert.Equal("08:00,12:00,20:30|1,3,2", Scalar("select Timings + '|' + DispillQty from RX_Process where RecordID = " + ids[0]));
            // The slot 3 dispill row keeps its days and intake days after the save.
            Assert.Equal("8|1,5", Scalar("select days3 + '|' + IntakeDay3 from rx_dispilltiming where RxID = " + ids[0]));
        }

        [Fact]
        public void MarTimingNeedsATimeAndItsDays()
        {
            string[] ids = RxWithPlan(Unique());
            using (Rx_AddInfo f = new Rx_AddInfo { isMARTimingChange = true, Rxid = ids[0] })
            {
                Popups(f.Show);
                // validatemar on an untouched form returns exactly this one message.
                Assert.Equal(new[] { "SELECT AT LEAST ONE MAR TIMING." }, Popups(() => Call(f, "validatemar")).Select(s => s.ToUpper()));
                // A time and a daily choice without a number of days make the save refuse, naming
                // timing 1.
                Get<ComboBox>(f, "cmbTime1").SelectedIndex = 3;
                Get<ComboBox>(f, "cmbDaily1").SelectedIndex = 2;
                Assert.Equal(new[] { "ENTER THE NUMBER OF DAYS OF MAR TIMING 1." }, Popups(() => Call(f, "button4_Click")).Select(s => s.ToUpper()));
            }
            // The refused save wrote no rx_dispilltiming row.
            Assert.Equal("0", Scalar("select count(*) from rx_dispilltiming where RxID = " + ids[0]));
        }

        [Fact]
        public void InsurancePlanIsAddedListedAndOpened()
        {
            string code = "I" + Unique();
            using (GARLADOR.InsurancePlan f = new GARLADOR.InsurancePlan())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                Get<TextBox>(f, "txtInsPlanCode").Text = code;
                Get<TextBox>(f, "txtPlanName").Text = "Plan " + code;
                Get<TextBox>(f, "txtInsPlanBin").Text = "610014";
                // Code, name and BIN are enough for the save to raise no message and store the
                // plan.
                Assert.Equal(new string[0], Popups(() => Call(f, "btnInsPlanSave_Click")));
                Assert.Equal("Plan " + code + "|610014", Scalar("select PlanName + '|' + Plan_Bin from rx_insurance where PlanCode = '" + code + "'"));

                DataGridView grid = Get<DataGridView>(f, "dgvSearch");
                // Single also asserts that the new plan is listed exactly once.
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PlanCode"].Value.ToString() == code).Index;
                // SNo is the 1-based grid position: row index 0 shows '1'.
                Assert.Equal((row + 1).ToString(), grid.Rows[row].Cells["SNo"].Value.ToString());
                // Clicking the PlanName cell loads that plan into the fields and switches the form
                // to edit mode.
                Popups(() => Call(f, "dgvSearch_CellClick", null, new DataGridViewCellEventArgs(grid.Columns["PlanName"].Index, row)));
                Assert.Equal("Plan " + code, Get<TextBox>(f, "txtPlanName").Text);
                Assert.True(Get<RadioButton>(f, "rdbInsPlanEdit").Checked);
            }
        }

        [Fact]
        public void InsurancePlanNeedsCodeAndNameAndAnUnusedCode()
        {
            string code = "I" + Unique();
            using (GARLADOR.InsurancePlan f = new GARLADOR.InsurancePlan())
            {
                Popups(f.Show);
                // The checks run in order: the code first, then the name; the message text is
                // compared as the form shows it.
                Assert.Equal(new[] { "INVAILD PLAN CODE" }, Popups(() => Call(f, "btnInsPlanSave_Click")).Select(s => s.ToUpper()));
                Get<TextBox>(f, "txtInsPlanCode").Text = code;
                Assert.Equal(new[] { "INVAILD PLAN NAME" }, Popups(() => Call(f, "btnInsPlanSave_Click")).Select(s => s.ToUpper()));
                Get<TextBox>(f, "txtPlanName").Text = "First";
                // This first save, with the name 'First', goes through.
                Popups(() => Call(f, "btnInsPlanSave_Click"));
                // btnAdd_Click puts the form back to adding, so the next save tries a second
                // insert with the same code.
                Call(f, "btnAdd_Click");
                Get<TextBox>(f, "txtInsPlanCode").Text = code;
                Get<TextBox>(f, "txtPlanName").Text = "Second";
                Assert.Equal(new[] { "INSURANCE PLAN ALREADY EXISTS." }, Popups(() => Call(f, "btnInsPlanSave_Click")).Select(s => s.ToUpper()));
            }
            // string_agg joins every name stored under the code; 'First' alone proves that
            // 'Second' was not inserted.
            Assert.Equal("First", Scalar("select string_agg(PlanName, ',') from rx_insurance where PlanCode = '" + code + "'"));
        }

        [Fact]
        public void DeliveryLogListsScansAndMarksRxOutForDelivery()
        {
            string code = Unique();
            string[] ids = RxWithPlan(code);
            // RxStatus 3 and Status 1 are what get this Rx listed by btnShow_Click below.
            DB.ExecuteQuery("update RX_Process set RxStatus = 3, Status = 1 where RecordID = " + ids[0]);
            using (GARLADOR.DispenceDelivery.DeliveryLog f = new GARLADOR.DispenceDelivery.DeliveryLog())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                Assert.Equal(new string[0], Popups(() => Call(f, "btnShow_Click")));
                DataGridView grid = Get<DataGridView>(f, "dgvList");
                // The Rx# column shows the RxPrintID, which is the code.
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Rx#"].Value.ToString() == code);

                Get<TextBox>(f, "txtRx").Text = code;
                Assert.Equal(new string[0], Popups(() => Call(f, "btnSearch_Click")));
                // Searching by the code yields exactly one row, and its Recordid is the Rx key.
                Assert.Equal(ids[0], grid.Rows.Cast<DataGridViewRow>().Single().Cells["Recordid"].Value.ToString());
                Get<TextBox>(f, "txtRx").Text = "X" + code;
                // An Rx number that does not exist gives a single message instead of rows.
                Assert.Equal(new[] { "NO RECORD FOUND" }, Popups(() => Call(f, "btnSearch_Click")).Select(s => s.ToUpper()));

                // Status '9' is passed as text and must end up in Dispense_Status.
                Call(f, "ChangeRxDeliveryStatus", ids[0], "9");
            }
            Assert.Equal("9", Scalar("select Dispense_Status from RX_Process where RecordID = " + ids[0]));
            Assert.Equal(code, Scalar("select RxPrintId from RX_Process p where RecordID = " + ids[0]));
            // GetRetailReport takes MM/dd/yyyy dates, both today, and a comma-ended list of Rx
            // keys; its first row must carry the code.
            Assert.Equal(code, new DeliveryDriver().GetRetailReport(DateTime.Today.ToString("MM/dd/yyyy"), DateTime.Today.ToString("MM/dd/yyyy"), ids[0] + ",").Rows[0]["RxPrintId"].ToString());
        }

        [Fact]
        public void InsuranceBillingListsThePaidClaimsOfTheDatesWithTheirTotals()
        {
            // The code is numeric with at most nine digits, taken from the clock ticks.
            string code = (DateTime.Now.Ticks % 1000000000).ToString();
            string[] ids = RxWithPlan(code);
            DB.ExecuteQuery("update RX_Process set Total = 30 where RecordID = " + ids[0]);
            DB.ExecuteQuery("insert into Rx_Cob (RxID, InsurancePlanId, IsRejected, IsReversed, Cost, Fees, ApprovedByInsAmt, Copay) values ('" + ids[0] + "', '" + ids[2] + "', '0', '0', '20.00', '2.00', '22.00', '5.00')");
            using (InsuranceBillingReport f = new InsuranceBillingReport())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                Get<TextBox>(f, "txtRxNo").Text = code;
                // RxSearchID is set before the report runs, and the report finds the Rx through
                // it.
                DB.ExecuteQuery("update RX_Process set RxSearchID = '" + code + "' where RecordID = " + ids[0]);
                Assert.Equal(new string[0], Popups(() => Call(f, "btnGenReport_Click")));
                DataGridViewRow row = Get<DataGridView>(f, "dgvSearch").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal(code, row.Cells["Rx#"].Value.ToString());
                // 3.00 equals Total 30 less ApprovedByInsAmt 22 less Copay 5.
                Assert.Equal("3.00", Get<Label>(f, "lblBalanceValue").Text);
                // The total equals the ApprovedByInsAmt of the one claim, 22.00.
                Assert.Equal("22.00", Get<Label>(f, "lblTotalValue").Text);
            }
        }

        [Fact]
        public void ChargeAccountStatementListsTheAccountsWithWhatIsDue()
        {
            string code = Unique();
            string patient = Scalar("insert into RX_Patient (PName, Status) values ('Stmt " + code + "', 1); select scope_identity()");
            string billing = Scalar("insert into Rx_Billing (PatientID, PName, Address, City, Zip) values (" + patient + ", 'Contact " + code + "', '1 Main St', 'Albany', '12207'); select scope_identity()");
            // Three transactions: a 40 debit two months back, a 25 debit today and a 15 credit
            // today.
            DB.ExecuteQuery("insert into RX_ChargeAccTransaction (BillingID, PatientID, TransactionDate, AmtDebited, AmtCredited, Status) values (" + billing + ", " + patient + ", dateadd(month, -2, getdate()), 40, 0, '1'), ("
                + billing + ", " + patient + ", getdate(), 25, 0, '1'), (" + billing + ", " + patient + ", getdate(), 0, 15, '1')");
            using (ChargeAccountStatement f = new ChargeAccountStatement())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                // Setting dtpTo to today keeps today's transactions inside the statement period.
                Get<Date>(f, "dtpTo").Value = DateTime.Today;
                Assert.Equal(new string[0], Popups(() => Call(f, "btnGenStatement_Click")));
                DataGridViewRow row = Get<DataGridView>(f, "dgvDisplayPrint").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["BillingID"].Value.ToString() == billing);
                // The older 40 becomes Previous, today's 25 becomes Charges, 15 becomes Payment,
                // and TotalDue is 40 + 25 - 15 = 50.
                Assert.Equal("40.00|25.00|15.00|50.00", string.Join("|", new[] { "Previous", "Charges", "Payment", "TotalDue" }.Select(c => Convert.ToDecimal(row.Cells[c].Value).ToString("0.00"))));
                // Emailing with no row selected is refused with a message.
                Assert.Equal(new[] { "NO RECORD SELECTED" }, Popups(() => Call(f, "btnODEmail_Click")).Select(s => s.ToUpper()));
            }
        }

        [Fact]
        public void EligibilityCheckNeedsTheClaimSettings()
        {
            // Setting this transmission makes the screen's own settings check fail as soon as it
            // is shown.
            GlobalVariables.ActiveTransmission = "EMDEON";
            using (EligibilityVarification f = new EligibilityVarification())
                Assert.Contains("SETTING FOR CLAIM TRANSMISSION ARE FOUND INVALID", Popups(f.Show).Single().ToUpper());
            // GlobalVariables is static shared state, so the value is cleared again after the
            // check.
            GlobalVariables.ActiveTransmission = "";
        }
    }
}

/*
 * Seeds Rx rows straight into the database and opens the unbilled/rejected queue, the pre-check
 * and product verification screens, the pre-check and verification queues and several popups
 * inside a shown main window. It drives their handlers by reflection, then reads the database back
 * to check the flags and TTransactions rows each action writes. NewRx tags each patient, drug and
 * print id with a short random suffix, so tests sharing one database find only their own rows.
 * Some tests set GlobalVariables before acting. The drug-scan setting is put back to false in a
 * finally.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The verification and unbilled queues: the unbilled / rejected Rx queue, pre-check and product verification.</summary>
    public class VerificationTests : ScreenTest
    {
        /// <summary>
        /// For each app id given, adds a full-access rights row for the user in UserRID. The ids go
        /// in unquoted as numbers. A row is inserted on every call, with no check for an existing
        /// one.
        /// </summary>
        static void Grant(params string[] appIds)
        {
            foreach (string id in appIds)
                DB.ExecuteQuery("insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('" + GlobalVariables.UserRID + "', " + id + ", 1, 0)");
        }

        /// <summary>An Rx filled today for a new retail patient, of a drug active or not, in the status of the short name given; gives its id.</summary>
        static string NewRx(string status, bool activeDrug = true)
        {
            // The 8 hex characters from Unique mark the patient name, drug name and RxPrintID, so
            // the selects below match only this call's rows.
            string u = Unique();
            // A status short name not yet in MRxStatus is added with ID 70 plus the current row
            // count. For example, with three rows it gets 73, and the next new name gets 74.
            if (Scalar("select ID from MRxStatus where ShortDesc = '" + status + "'") == null)
                DB.ExecuteQuery("insert into MRxStatus (ID, ShortDesc) select 70 + count(*), '" + status + "' from MRxStatus");
            // The NDC is stored without dashes. The inactive-NDC message later shows it dashed as
            // 00093-7111-01.
            DB.ExecuteQuery("insert into RX_Patient (PName, PatientType) values ('VERIFY, P" + u + "', 233); insert into RX_Drug (Drug_Name, NDC_ProductID, Active_Drug) values ('D" + u + "', '00093711101', " + (activeDrug ? 1 : 0) + ")");
            // The fill is dated today, for 30 units over 30 days, with totals of 20. max(RecordID)
            // over the rows filtered by this call's names picks the rows just inserted. An
            // aggregate with no GROUP BY always yields one row, so a failed match gives nulls
            // rather than no insert.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Days, Fill_Date, RxStatus, Status, Total, RxTotal, CreatedBy) select 'R" + u + "', max(pt.RecordID), max(d.RecordID), 30, 30, getdate(), max(s.ID), 1, 20, 20, '"
                + GlobalVariables.LoggedInUserID + "' from RX_Patient pt, RX_Drug d, MRxStatus s where pt.PName = 'VERIFY, P" + u + "' and d.Drug_Name = 'D" + u + "' and s.ShortDesc = '" + status + "'");
            // The id comes back as a string, which the tests paste into later SQL and compare to
            // grid cell text.
            return Scalar("select RecordID from RX_Process where RxPrintID = 'R" + u + "'");
        }

        static DataGridViewRow Row(DataGridView grid, string rx)
        {
            // Gives the row whose recordid cell text equals the Rx id, or null when the grid
            // doesn't list it. The tests use that null to show a row was left out or removed.
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells["recordid"].Value.ToString() == rx);
        }

        [Fact]
        public void UnbilledRejQListsUnbilledAndRejectedRxAndSendsTheTickedOneToTheTransmitQueue()
        {
            Grant("212");
            // The UB Rx must appear only on the unbilled grid, and the T-R Rx only on the rejected
            // grid.
            string unbilled = NewRx("UB"), rejected = NewRx("T-R");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                UnbilledRejQ form = new UnbilledRejQ();
                // LoadForm runs inside Popups, so a message box the screen raises on load is
                // closed instead of blocking the test.
                Popups(() => main.LoadForm(form));
                DataGridView ub = Get<DataGridView>(form, "dgvUnbilled"), rej = Get<DataGridView>(form, "dgvRejected");
                Assert.NotNull(Row(ub, unbilled));
                Assert.Null(Row(ub, rejected));
                Assert.Equal("T-R", Row(rej, rejected).Cells["RxS"].Value);
                Get<TabControl>(form, "tabControl2").SelectedIndex = 1;
                Row(ub, unbilled).Cells["select"].Value = true;
                // Sending writes a TransmissionLog row with Status 1 for the ticked Rx, and the
                // unbilled grid no longer lists it afterwards.
                Popups(() => Call(form, "btnSendToTransmitQ_Click"));
                Assert.Equal("1", Scalar("select Status from TransmissionLog where RxID = " + unbilled));
                Assert.Null(Row(Get<DataGridView>(form, "dgvUnbilled"), unbilled));
            }
        }

        [Fact]
        public void UnbilledRejQRefusesAnInactiveNdcNoTickAndWrongDates()
        {
            Grant("212");
            // The Rx's drug is inactive, so it is the refused case below.
            string rx = NewRx("UB", false);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                UnbilledRejQ form = new UnbilledRejQ();
                Popups(() => main.LoadForm(form));
                // With nothing ticked, the send shows exactly one message.
                Assert.Equal(new[] { "NO RECORD SELECTED..!!" }, Popups(() => Call(form, "btnSendToTransmitQ_Click")));
                Row(Get<DataGridView>(form, "dgvSearch"), rx).Cells["select"].Value = true;
                // With TransmitInactiveRx set to "0", the send is refused for the inactive NDC and
                // writes no TransmissionLog row.
                GlobalVariables.TransmitInactiveRx = "0";
                Assert.Contains("IN-ACTIVE NDC [ 00093-7111-01 ] CAN NOT BE SEND TO T-Q", Popups(() => Call(form, "btnSendToTransmitQ_Click")));
                Assert.Null(Scalar("select RecordID from TransmissionLog where RxID = " + rx));
                // A from date one day ahead makes report generation stop with the date-order
                // message alone.
                Get<DateTimePicker>(form, "dtpFromDate").Value = System.DateTime.Today.AddDays(1);
                Assert.Equal(new[] { "FROM DATE SHOULD BE LESS THAN TO DATE" }, Popups(() => Call(form, "btnGenReport_Click")));
            }
        }

        /// <summary>The pre-check screen as its queue opens it, over the Rxs given.</summary>
        static BelmeRix.RxProcess.PreCheckVerify PreCheck(MainWindow main, params string[] rxIDs)
        {
            BelmeRix.RxProcess.PreCheckVerify form = new BelmeRix.RxProcess.PreCheckVerify();
            // Each id becomes a VerifyRX, in the order given. The screen starts on the first id,
            // and after a pre-check it shows the next, as the test below checks.
            form.ArrRxIDs = rxIDs.Select(id => new VerifyRX { RxRecordIDForVerify = id }).ToArray();
            Popups(() => main.LoadForm(form));
            return form;
        }

        [Fact]
        public void PreCheckVerifyShowsEachRxAndMarksItPreChecked()
        {
            string first = NewRx("UB"), second = NewRx("UB");
            GlobalVariables.RPH_RecordID = "1";
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxProcess.PreCheckVerify form = PreCheck(main, first, second);
                // The screen opens on the first Rx, shown by its RxPrintID in lbl__RxNo.
                Assert.Equal(Scalar("select RxPrintID from RX_Process where RecordID = " + first), Get<Label>(form, "lbl__RxNo").Text);
                // The click sets PreCheckQ 2 on the first Rx, logs a TTransactions row with
                // TransID 75, and moves the label to the second Rx.
                Popups(() => Call(form, "btnVerifiedBy_Click"));
                Assert.Equal("2", Scalar("select PreCheckQ from RX_Process where RecordID = " + first));
                Assert.Equal("Rx# Pre-Checked", Scalar("select [Desc] from TTransactions where TransID = 75 and RefID = " + first));
                Assert.Equal(Scalar("select RxPrintID from RX_Process where RecordID = " + second), Get<Label>(form, "lbl__RxNo").Text);
            }
        }

        [Fact]
        public void PreCheckVerifyAsksForTheBottleScanWhenTheSettingSaysSo()
        {
            string rx = NewRx("UB");
            // The setting is a shared static, so the finally sets it back to false for the tests
            // that follow.
            GlobalVariables.IsDrugBarcodeScanInVerifyQ = true;
            try
            {
                using (MainWindow main = new MainWindow())
                {
                    main.Show();
                    BelmeRix.RxProcess.PreCheckVerify form = PreCheck(main, rx);
                    // The messages are joined, because only the scan prompt matters. PreCheckQ
                    // stays null, which Scalar returns as DBNull's empty text.
                    Assert.Contains("PLEASE SCAN DRUG BARCODE", string.Join("", Popups(() => Call(form, "btnVerifiedBy_Click"))));
                    Assert.Equal("", Scalar("select PreCheckQ from RX_Process where RecordID = " + rx));
                }
            }
            finally
            {
                GlobalVariables.IsDrugBarcodeScanInVerifyQ = false;
            }
        }

        static BelmeRix.RxProcess.ProductVerification ProductCheck(MainWindow main, string rxID)
        {
            BelmeRix.RxProcess.ProductVerification form = new BelmeRix.RxProcess.ProductVerification();
            form.ArrRxIDs = new[] { new ProductVerifyRX { RxRecordIDForProductVerify = rxID } };
            Popups(() => main.LoadForm(form));
            return form;
        }

        [Fact]
        public void BothVerificationScreensLayOutTheRxsRefillHistory()
        {
            string rx = NewRx("UB");
            // The refill-history layout below is checked for a patient with no type.
            DB.ExecuteQuery("update RX_Patient set PatientType = null where RecordID = (select PatientID from RX_Process where RecordID = " + rx + ")");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // PreCheck and ProductCheck each load their screen into the same main window. In
                // both, dgvRefillHistory must list the Rx's drug first and size BilledAmt to 60.
                foreach (Form form in new Form[] { PreCheck(main, rx), ProductCheck(main, rx) })
                {
                    DataGridView grid = Get<DataGridView>(form, "dgvRefillHistory");
                    Assert.Equal(Scalar("select d.Drug_Name from RX_Drug d join RX_Process p on p.DrugID = d.RecordID where p.RecordID = " + rx), grid.Rows[0].Cells["DrugName"].Value);
                    Assert.Equal(60, grid.Columns["BilledAmt"].Width);
                }
            }
        }

        [Fact]
        public void BothVerificationScreensLoadTheRxOfARetailPatientAndShowItsType()
        {
            string rx = NewRx("UB");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // Built here, not through PreCheck or ProductCheck, so the popups on load can be
                // asserted empty.
                BelmeRix.RxProcess.PreCheckVerify pre = new BelmeRix.RxProcess.PreCheckVerify { ArrRxIDs = new[] { new VerifyRX { RxRecordIDForVerify = rx } } };
                BelmeRix.RxProcess.ProductVerification product = new BelmeRix.RxProcess.ProductVerification { ArrRxIDs = new[] { new ProductVerifyRX { RxRecordIDForProductVerify = rx } } };
                Assert.Empty(Popups(() => main.LoadForm(pre)));
                // The same patient type reads RETAIL on pre-check but Retail on product
                // verification.
                Assert.Equal("RETAIL", Get<Label>(pre, "lbl__Type").Text);
                Assert.Empty(Popups(() => main.LoadForm(product)));
                Assert.Equal("Retail", Get<Label>(product, "lbl__Type").Text);
            }
        }

        [Fact]
        public void ProductVerificationVerifiesTheScannedBottleOfTheRxDrug()
        {
            string rx = NewRx("UB");
            GlobalVariables.RPH_RecordID = "1";
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxProcess.ProductVerification form = ProductCheck(main, rx);
                // The scan is typed with dashes while the NDC is stored without them. The verify
                // still matches and puts the Rx's DrugID in the label's Tag.
                form.txtDrugBarcode.Text = "00093-7111-01";
                Popups(() => Call(form, "btnVerify_Click"));
                Assert.Equal(Scalar("select DrugID from RX_Process where RecordID = " + rx), Get<Label>(form, "lbl__DrugNameP").Tag);
                // Verifying then sets IsProductVerify 1 and logs TransID 53.
                Popups(() => Call(form, "btnVerifiedBy_Click"));
                Assert.Equal("1", Scalar("select IsProductVerify from RX_Process where RecordID = " + rx));
                Assert.Equal("Product Verified", Scalar("select [Desc] from TTransactions where TransID = 53 and RefID = " + rx));
            }
        }

        [Fact]
        public void ProductVerificationRefusesAnotherDrugOrNoScan()
        {
            string rx = NewRx("UB");
            // A second active drug under another NDC, used for the mismatched scan.
            DB.ExecuteQuery("insert into RX_Drug (Drug_Name, NDC_ProductID, Active_Drug) values ('OTHER', '55555444401', 1)");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxProcess.ProductVerification form = ProductCheck(main, rx);
                // An empty barcode box gives the invalid-barcode message alone.
                Assert.Equal(new[] { "INVALID DRUG BARCODE" }, Popups(() => Call(form, "btnVerify_Click")));
                form.txtDrugBarcode.Text = "55555444401";
                // btnVerify takes the other drug's NDC, but the verified click then refuses it as
                // not the Rx's drug and leaves IsProductVerify null.
                Popups(() => Call(form, "btnVerify_Click"));
                Assert.Equal(new[] { "SCANNED DRUG NOT MATCHED WITH RX DRUG..." }, Popups(() => Call(form, "btnVerifiedBy_Click")));
                Assert.Equal("", Scalar("select IsProductVerify from RX_Process where RecordID = " + rx));
            }
            // An Rx filled for a later day is not verified.
            DB.ExecuteQuery("update RX_Process set Fill_Date = dateadd(day, 2, getdate()) where RecordID = " + rx);
            // A new window and screen load the Rx with its fill date now two days ahead.
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxProcess.ProductVerification form = ProductCheck(main, rx);
                form.txtDrugBarcode.Text = "00093711101";
                Popups(() => Call(form, "btnVerify_Click"));
                // Even with the right bottle scanned, the future fill date stops the verification.
                Assert.Contains("IN FUTURE FILL DATE CAN NOT BE VERIFIED..", string.Join("", Popups(() => Call(form, "btnVerifiedBy_Click"))));
                Assert.Equal("", Scalar("select IsProductVerify from RX_Process where RecordID = " + rx));
            }
        }

        [Fact]
        public void HighlyPaidDrugListsTheRxOfTheReplacedDrugsInItsPopup()
        {
            string rx = NewRx("UB");
            // With RxTotal 40 and IngredientCost 15, the linked row's GP must read 25.00, which is
            // their difference.
            DB.ExecuteQuery("update RX_Process set RxTotal = 40, IngredientCost = 15 where RecordID = " + rx);
            string drug = Scalar("select d.Drug_Name from RX_Drug d join RX_Process p on p.DrugID = d.RecordID where p.RecordID = " + rx);
            // The drug list is split on semicolons and padded with spaces. The Rx's drug is still
            // found, and its row carries the advised name as HighlyPaidDrug.
            System.Data.DataTable dt = new BelmeRix.RxProcess.HighlyPaidDrug().LinkedRx("ADVICE DRUG", "12.50", "   " + drug + ";    NONE");
            // Single fails if the Rx is listed twice or not at all.
            System.Data.DataRow row = dt.Select("RxID = " + rx).Single();
            Assert.Equal("25.00", string.Format("{0:0.00}", row["GP"]));
            Assert.Equal("ADVICE DRUG", row["HighlyPaidDrug"]);
            using (BelmeRix.RxProcess.HighlyPaidNDCPopup popup = new BelmeRix.RxProcess.HighlyPaidNDCPopup { dtLinkData = dt })
            {
                Assert.Empty(Popups(popup.Show));
                // With no row ticked, generate shows one message and nothing more.
                Assert.Equal(new[] { "NO RECORD SELECTED." }, Popups(() => Call(popup, "btnGenerate_Click")));
            }
        }

        [Fact]
        public void NewRxRequestIsQueuedWithItsPatientAndRefusedWithoutOne()
        {
            string rx = NewRx("UB");
            // The popup is never shown; its fields are set and its save handler is invoked
            // directly. btnSave_Click is declared on ChangeOfDrugRequestPopup. GetMethod finds
            // private members only on the exact type it is given, so the method is looked up there
            // and not through Call.
            using (BelmeRix.PopUp.NewRxRequestPopup popup = new BelmeRix.PopUp.NewRxRequestPopup())
            {
                // Save is the change of drug request's button.
                System.Action save = () => typeof(BelmeRix.PopUp.ChangeOfDrugRequestPopup).GetMethod("btnSave_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(popup, new object[] { null, System.EventArgs.Empty });
                popup.txtDrug.Tag = Scalar("select DrugID from RX_Process where RecordID = " + rx);
                popup.txtQty.Text = "30";
                popup.txtRemark.Text = "switch";
                // With no patient Tag, the save stops with a single message.
                Assert.Equal(new[] { "PLEASE SELECT THE PATIENT..!!" }, Popups(save));
                popup.txtPatient.Tag = Scalar("select PatientID from RX_Process where RecordID = " + rx);
                Popups(save);
                // The remark is stored upper-cased, so switch becomes SWITCH.
                Assert.Equal("SWITCH", Scalar("select Remark from Rx_ChangeOfDrugApproval where PatientID = " + popup.txtPatient.Tag));
            }
        }

        [Fact]
        public void RejectedVerificationLogListsTheRejectedRxAndOpensTheTickedOne()
        {
            Grant("290");
            string rx = NewRx("UB");
            // An IsVerified of 2 with a remark is what puts this Rx on the rejected log.
            DB.ExecuteQuery("insert into Rx_VerificationQueue (RxID, IsVerified, Remarks) values (" + rx + ", 2, 'WRONG STRENGTH')");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                RejectedVerificationLog form = new RejectedVerificationLog(false, "Rejected Verification Log");
                Assert.Empty(Popups(() => main.LoadForm(form)));
                DataGridViewRow row = Row(Get<DataGridView>(form, "dgvSearch"), rx);
                Assert.Equal("WRONG STRENGTH", row.Cells["Remarks"].Value);
                row.Cells["select"].Value = true;
                // Editing the ticked row hands its id to the main window's RxRecordIDForEdit.
                Popups(() => Call(form, "btnEdit_Click"));
                Assert.Equal(rx, main.RxRecordIDForEdit);
            }
        }

        [Fact]
        public void PreCheckQListsTheRxWaitingAndAcknowledgesTheChosenOne()
        {
            string waiting = NewRx("UB"), done = NewRx("UB");
            // An Rx with PreCheckQ 1 is listed by the queue; one with 2, the value pre-check
            // writes, is not.
            DB.ExecuteQuery("update RX_Process set PreCheckQ = 1 where RecordID = " + waiting + "; update RX_Process set PreCheckQ = 2 where RecordID = " + done);
            GlobalVariables.RPH_RecordID = "1";
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxProcess.PreCheckQ form = new BelmeRix.RxProcess.PreCheckQ();
                Assert.Empty(Popups(() => main.LoadForm(form)));
                DataGridView grid = Get<DataGridView>(form, "dgvSearch");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Recordid"].Value.ToString() == waiting);
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Recordid"].Value.ToString() == done);
                // The grid and the row's index are passed as a real click would send them. Call
                // forwards them as given, because the argument list isn't empty.
                Call(form, "dgvSearch_CellClick", grid, new DataGridViewCellEventArgs(0, row.Index));
                Assert.Equal(row.Cells["Rx#"].Value, Get<Label>(form, "lbl__RxNo").Text);
                // Acknowledging sets PreCheckQ to 2, and the reloaded grid no longer lists the Rx.
                Assert.Equal(new[] { "SELECTED RX# ACKNOWLEDGED SUCCESSFULLY." }, Popups(() => Call(form, "btnAckAIQ_Click")));
                Assert.Equal("2", Scalar("select PreCheckQ from RX_Process where RecordID = " + waiting));
                Assert.Empty(Get<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>().Where(r => r.Cells["Recordid"].Value.ToString() == waiting));
            }
        }

        [Fact]
        public void VerificationQueueVerifiesEachRxWithItsConsultation()
        {
            string first = NewRx("UB"), second = NewRx("UB");
            GlobalVariables.RPH_RecordID = "1";
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Rx_VerificationQueue form = new Rx_VerificationQueue { ArrRxIDs = new[] { new VerifyRX { RxRecordIDForVerify = first }, new VerifyRX { RxRecordIDForVerify = second } } };
                Assert.Empty(Popups(() => main.LoadForm(form)));
                Assert.Equal(Scalar("select pt.PName from RX_Patient pt join RX_Process p on p.PatientID = pt.RecordID where p.RecordID = " + first), Get<TextBox>(form, "lbl__PName").Text);
                // Consultation index 1 is stored as Consultation 1, and the comment is saved
                // upper-cased as ConsultationNotes.
                Get<ComboBox>(form, "cmbConsultation").SelectedIndex = 1;
                Get<TextBox>(form, "txtComment").Text = "counselled on dose";
                Popups(() => Call(form, "btnVerifiedBy_Click"));
                Assert.Equal("1|1|COUNSELLED ON DOSE", Scalar("select cast(IsVerified as varchar) + '|' + cast(Consultation as varchar) + '|' + ConsultationNotes from RX_Process where RecordID = " + first));
                // IsVerified 1 is written to both RX_Process and Rx_VerificationQueue, then the
                // screen moves on to the second Rx.
                Assert.Equal("1", Scalar("select IsVerified from Rx_VerificationQueue where RxID = " + first));
                Assert.Equal(Scalar("select RxPrintID from RX_Process where RecordID = " + second), Get<Label>(form, "lbl__RxNo").Text);
            }
        }

        /// <summary>
        /// With RxTotal 20 and AcqCost 5, type 0 takes 10% of 20, giving a fee of 2.00 and a GP of
        /// 20 - 5 - 2 = 13.00. Type 1 takes 10 as an amount, giving a GP of 20 - 5 - 10 = 5.00.
        /// Both expected values fit the brand fee of 10, not the generic fee of 1.
        /// </summary>
        [Theory]
        [InlineData("0", "2.00", "13.00")]
        [InlineData("1", "10.00", "5.00")]
        public void TheRxProfitTakesThePlansDirFeeAsAPercentageOrAnAmount(string feeType, string dirFee, string gp)
        {
            string rx = NewRx("UB"), u = Unique();
            DB.ExecuteQuery("insert into RX_Insurance (PlanCode, DirFeeType, DirFeeForBrand, DirFeeForGeneric) values ('P" + u + "', '" + feeType + "', '10', '1')");
            DB.ExecuteQuery("insert into RX_InsurancePlan (PatientID, Plan_ID) select p.PatientID, i.RecordID from RX_Process p, RX_Insurance i where p.RecordID = " + rx + " and i.PlanCode = 'P" + u + "'");
            // max(RecordID) picks the plan row inserted just above for this patient.
            DB.ExecuteQuery("update RX_Process set AcqCost = 5, InsurancePlanID = (select max(RecordID) from RX_InsurancePlan) where RecordID = " + rx);
            Assert.Equal(dirFee + "|" + gp, Scalar("select cast(dbo.fn_GetDIRFee(" + rx + ") as varchar) + '|' + cast(dbo.fn_GetDIRFeeGP('" + rx + "') as varchar)"));
        }
    }
}

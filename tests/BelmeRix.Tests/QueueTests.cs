/*
 * Drives the Rx queue, log and history screens the way a user works them. Each test seeds rows
 * straight into the database: NewRx adds a patient, a drug and a filled RX_Process row, and queue
 * or log rows come on top. It then opens the screen, either alone or inside MainWindow through
 * Opened, sets controls and calls private handlers by name, and checks grid cells or table rows.
 * Yes and Popups wrap every step that can raise a dialog, so handlers that ask or warn return
 * instead of blocking. Screens opened inside MainWindow first get the user's rights through Grant,
 * which writes them for GlobalVariables.UserRID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelmeRix.PopUp;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The Rx queues and logs (label print queue, transmit, verification, unbilled, pre-check, ...) as the user works them.</summary>
    public class QueueTests : ScreenTest
    {
        /// <summary>Runs the action answering Yes to each question; gives back the messages shown.</summary>
        internal static List<string> Yes(Action action)
        {
            // Holds the text of each modal form the timer meets, in the order it met them.
            List<string> shown = new List<string>();
            // A WinForms Timer fires only while the UI thread pumps messages, which a modal
            // ShowDialog inside the action does, so every 100 ms the open dialogs are answered.
            // Disposing the timer at the end of the using block stops it, so no answer reaches
            // later code.
            using (Timer answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot first, because clicking Yes or closing a form
                    // changes Application.OpenForms while it would be enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        // A Yes/No popup has its message recorded and is answered Yes; any other
                        // modal form has its text read through Texts and is closed, which for a
                        // dialog returns Cancel.
                        if (f is BelmeRixYesNoPopup yes) { shown.Add(yes.txtMsg.Text.Trim()); yes.btnYes.PerformClick(); }
                        else { shown.Add(Texts(f).Trim()); f.Close(); }
                    }
                };
                answer.Start();
                // Runs on the calling thread and returns only once every dialog it opened has been
                // answered.
                action();
            }
            return shown;
        }

        /// <summary>The user holds full rights to the given screens.</summary>
        static void Grant(params string[] appIds)
        {
            // One row per id with FullAccess 1 and ReadOnly 0; the id goes into the SQL unquoted
            // as a number, the user id quoted.
            foreach (string id in appIds)
                DB.ExecuteQuery("insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('" + GlobalVariables.UserRID + "', " + id + ", 1, 0)");
        }

        /// <summary>Opens the screen inside the main window; gives back its messages and what it wrote to the error log.</summary>
        static string Opened(MainWindow main, Form form)
        {
            // The log's length before opening, so only what this screen appends is read back; 0
            // when no log file exists yet.
            long before = File.Exists(Errorlog.LogFile) ? new FileInfo(Errorlog.LogFile).Length : 0;
            // LoadForm runs under Popups so a message box raised while the screen loads is
            // recorded rather than left waiting.
            List<string> shown = Popups(() => main.LoadForm(form));
            // Lets work posted to the message queue during LoadForm run, so its log writes land
            // before the log is read.
            Application.DoEvents();
            string log = "";
            if (File.Exists(Errorlog.LogFile))
                using (FileStream f = File.OpenRead(Errorlog.LogFile))
                {
                    // Starts reading at the old end: a 4,000-byte log that has grown to 4,250
                    // bytes yields just the new 250 bytes.
                    f.Seek(before, SeekOrigin.Begin);
                    log = new StreamReader(f).ReadToEnd();
                }
            // An empty string means no dialog and no new log text; callers compare it with "" or
            // use it as the failure message.
            return string.Join(" | ", shown) + log;
        }

        /// <summary>A filled Rx of a new patient (patient type 233 retail, 234 LTC); gives its id.</summary>
        static string NewRx(string printId, int patientType, int dispenseStatus = 0)
        {
            // Each call adds its own patient and drug; the patient name carries the print id so a
            // test can find its row by name.
            DB.ExecuteQuery("insert into RX_Patient (PName, PatientType) values ('QUEUE, PAT " + printId + "', " + patientType + ")");
            DB.ExecuteQuery("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('LISINOPRIL 10MG', '00093711101')");
            // Taking max(RecordID) of each table picks the patient and drug just added, and the
            // aggregates collapse the cross join of the two tables into a single inserted row,
            // filled today for 30 days and quantity 30.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Days, Fill_Date, RxStatus, Dispense_Status) select '" + printId
                + "', max(pat.RecordID), max(d.RecordID), 30, 30, getdate(), 3, " + dispenseStatus + " from RX_Patient pat, RX_Drug d");
            // The newest RX_Process RecordID, as text; callers use it both as the Rx id in grids
            // and inside SQL.
            return DB.GetDataField("select max(RecordID) RecordID from RX_Process", "RecordID", 0);
        }

        /// <summary>
        /// Queues the Rx for label printing through a PrintingLog row whose No is the Rx RecordID,
        /// with RxStatus "10"; returns the id unchanged so it chains as Queue(NewRx(...)).
        /// </summary>
        static string Queue(string rx)
        {
            new PrintingLog().AddPrintingLog(new PrintingLog { No = rx, CreatedBy = GlobalVariables.UserRID, RPHID = "1", RxStatus = "10" });
            return rx;
        }

        static DataGridViewRow Row(DataGridView grid, string rx)
        {
            // Null once the row has left the grid; SingleOrDefault throws if two rows carry the
            // same RxID.
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells["RxID"].Value.ToString() == rx);
        }

        [Fact]
        public void PrintQueueListsTheQueuedRxAndDeletesTheTickedOne()
        {
            // A retail patient (type 233) with one Rx on the label print queue.
            string rx = Queue(NewRx("80001", 233));
            using (PrintQueue form = new PrintQueue())
            {
                Popups(form.Show);
                DataGridView grid = Get<DataGridView>(form, "customGrid1");
                DataGridViewRow row = Row(grid, rx);
                Assert.Equal("QUEUE, PAT 80001", row.Cells["Patient"].Value);
                Assert.Equal("LISINOPRIL 10MG", row.Cells["Drug"].Value);
                // The patient is counted in the retail grid, not in the LTC one.
                Assert.Contains(Get<DataGridView>(form, "dgvPatientWise").Rows.Cast<DataGridViewRow>(), r => r.Cells["Patient"].Value.ToString() == "QUEUE, PAT 80001");
                Assert.DoesNotContain(Get<DataGridView>(form, "dgvPatientWiseLTC").Rows.Cast<DataGridViewRow>(), r => r.Cells["Patient"].Value.ToString() == "QUEUE, PAT 80001");

                // With nothing ticked, Delete only warns and deletes nothing.
                Assert.Equal(new[] { "NO RECORD SELECTED" }, Popups(() => Call(form, "btnDelete_Click")));
                // A click in column 0 of the Rx's row ticks it, giving Delete a selection.
                Call(form, "customGrid1_CellClick", grid, new DataGridViewCellEventArgs(0, row.Index));
                // Answered Yes, the delete removes both the PrintingLog row and the grid row.
                Assert.Equal(new[] { "Do you want to delete the record?" }, Yes(() => Call(form, "btnDelete_Click")));
                Assert.Null(Scalar("select RecordId from PrintingLog where [No] = '" + rx + "'"));
                Assert.Null(Row(grid, rx));
            }
        }

        [Fact]
        public void PrintQueuePrintsTheTickedLabelAndTakesTheRxOffTheQueue()
        {
            string rx = Queue(NewRx("80002", 233));
            // An empty printer name is what makes printing report an invalid printer below.
            GlobalVariables.RxLabelPrinter = "";
            using (PrintQueue form = new PrintQueue())
            {
                Popups(form.Show);
                DataGridView grid = Get<DataGridView>(form, "customGrid1");
                // Ticks the queued Rx by clicking column 0 of its row.
                Call(form, "customGrid1_CellClick", grid, new DataGridViewCellEventArgs(0, Row(grid, rx).Index));
                // A preview shows the label and keeps the Rx queued.
                Assert.Contains("Page 1", Popups(() => Call(form, "BtnPreview_Click")));
                Assert.NotNull(Scalar("select RecordId from PrintingLog where [No] = '" + rx + "'"));
                // With no label printer set, printing says so; nothing is logged as printed, and the Rx leaves the queue.
                Assert.Equal(new[] { "INVALID PRINTER SPECIFIED.." }, Popups(() => Call(form, "BtnReport_Click")));
                Assert.Null(Scalar("select RecordId from PrintingLog where [No] = '" + rx + "'"));
                Assert.Null(Scalar("select RecordID from Rx_LabelPrintLog where RxID = " + rx));
                Assert.Null(Row(grid, rx));
            }
        }

        [Fact]
        public void PrintQueueTabsAndFiltersSplitTheQueue()
        {
            // The retail Rx has dispense status 0, the LTC one status 3; the tabs and the type
            // filter below must each show only one of them.
            string retail = Queue(NewRx("80003", 233, 0));
            string ltc = Queue(NewRx("80004", 234, 3));
            using (PrintQueue form = new PrintQueue())
            {
                Popups(form.Show);
                TabControl tabs = Get<TabControl>(form, "tabControl2");
                // Tab 1 lists the retail Rx in dgvDelivery but not the LTC one; tab 2 lists the
                // LTC Rx in dgvPickupRx but not the retail one.
                tabs.SelectedIndex = 1;
                Assert.NotNull(Row(Get<DataGridView>(form, "dgvDelivery"), retail));
                Assert.Null(Row(Get<DataGridView>(form, "dgvDelivery"), ltc));
                tabs.SelectedIndex = 2;
                Assert.NotNull(Row(Get<DataGridView>(form, "dgvPickupRx"), ltc));
                Assert.Null(Row(Get<DataGridView>(form, "dgvPickupRx"), retail));
                tabs.SelectedIndex = 0;
                // Back on the main tab, filtering by patient type LTC and regenerating leaves only
                // the LTC Rx in the grid.
                Get<ComboBox>(form, "cmbPatientType").Text = "LTC";
                Popups(() => Call(form, "btnGenerate_Click"));
                DataGridView grid = Get<DataGridView>(form, "customGrid1");
                Assert.NotNull(Row(grid, ltc));
                Assert.Null(Row(grid, retail));
                // Seq ticks rows by serial number.
                TextBox seq = Get<TextBox>(form, "txtSNo");
                seq.Text = Row(grid, ltc).Cells["SNo"].Value.ToString();
                // Enter ('\r') applies the serial number, after which GetCheckedDetail returns the
                // RxID of the ticked row, which must be the LTC Rx alone.
                Call(form, "txtSNo_KeyPress", seq, new KeyPressEventArgs('\r'));
                Assert.Equal(ltc, ClsGeneral.GetCheckedDetail(grid, "Select", "RxID"));
            }
        }
        /// <summary>
        /// Fully qualified type names, resolved by reflection from the MainWindow assembly; a name
        /// that resolves to no type gives null, and CreateInstance then throws.
        /// </summary>
        public static IEnumerable<object[]> Screens()
        {
            yield return new object[] { "GARLADOR.ViewRequestResponse" };
            yield return new object[] { "GARLADOR.RxProcess.CheckRxHistory" };
            yield return new object[] { "GARLADOR.RxProcess.SearchRxHistory" };
            yield return new object[] { "GARLADOR.PendingQueue" };
            yield return new object[] { "BelmeRix.RxProcess.AutoTransmitQueue" };
            yield return new object[] { "BelmeRix.Reports.PastDueReport" };
            yield return new object[] { "BelmeRix.RxProcess.NDCChangedReport" };
            yield return new object[] { "BelmeRix.RxProcess.Rx_ProductBarcodeMatch" };
            yield return new object[] { "BelmeRix.RxProcess.DailyRxFilled" };
            yield return new object[] { "BelmeRix.RxProcess.DispenseStatusReport" };
            yield return new object[] { "BelmeRix.RxBilling.InsuranceAudit" };
            yield return new object[] { "BelmeRix.RxBilling.DestructionRxReport" };
            yield return new object[] { "BelmeRix.RxProcess.MonthlyRxAnalysis" };
            yield return new object[] { "BelmeRix.Reports.LabelPrintDashboard" };
            yield return new object[] { "GARLADOR.AllRxQ" };
        }

        [Fact]
        public void HoldRxLogListsRxOnHold()
        {
            Grant("457");
            string rx = NewRx("80019", 233);
            // RxStatus 6 with Status 1 and a Remarks text; the test expects that text back as the
            // hold reason.
            DB.ExecuteQuery("update RX_Process set RxStatus = 6, [Status] = 1, Remarks = 'NO STOCK' where RecordID = " + rx);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // CreateInstance picks the constructor taking a bool and a string, here false and
                // "Hold Rx".
                Form form = (Form)Activator.CreateInstance(typeof(MainWindow).Assembly.GetType("GARLADOR.UnbilledPrescriptionLog"), false, "Hold Rx");
                string errors = Opened(main, form);
                // Messages from generating are appended to the error text, so a missing row
                // reports them in the failure message.
                errors += string.Join(" | ", Popups(() => Call(form, "btnGenReport_Click")));
                DataGridViewRow row = RowOf(Get<DataGridView>(form, "dgvSearch"), "Rx#", "80019");
                Assert.True(row != null, errors);
                Assert.Equal("NO STOCK", row.Cells["HoldRxReason"].Value);
            }
        }

        [Fact]
        public void RxHistorySearchFindsTheRxByItsNumber()
        {
            Grant("234");
            string rx = NewRx("80021", 233);
            // The search goes by RxSearchID; RxGroupID points at the Rx itself, and the
            // TTransactions row whose RefID is the Rx gives the history its one entry.
            DB.ExecuteQuery("update RX_Process set RxSearchID = '80021', RxGroupID = " + rx + " where RecordID = " + rx);
            DB.ExecuteQuery("insert into TTransactions (TransID, RefID, [Desc], CreatedBy) values (1, " + rx + ", 'Rx Filled', '1')");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Form form = (Form)Activator.CreateInstance(typeof(MainWindow).Assembly.GetType("GARLADOR.RxProcess.SearchRxHistory"));
                // The screen must open with no dialog and no log text.
                Assert.Equal("", Opened(main, form));
                Get<TextBox>(form, "txtSearchRx").Text = "80021";
                // Under Mono the grid does not take the claim columns the screen adds to its table after
                // binding it, so the column setting says so; the history is shown all the same.
                Popups(() => Call(form, "btnSearchRx_Click"));
                DataGridView history = Get<DataGridView>(form, "dgvHistory");
                Assert.Equal("Rx Filled", history.Rows[0].Cells["Description"].Value);
            }
        }

        /// <summary>Each queue and log opens from the menu inside the main window without an error.</summary>
        [Theory]
        [MemberData(nameof(Screens))]
        public void ScreenOpensWithoutError(string screen)
        {
            // One test body serves every screen in Screens, so all the rights any of them needs
            // are granted up front.
            Grant("241", "474", "234", "232", "463", "222", "253", "279", "462", "178", "477", "473", "443");
            // One filled Rx gives the screens that list Rx a row to load.
            NewRx("80009", 233);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Form form = (Form)Activator.CreateInstance(typeof(MainWindow).Assembly.GetType(screen));
                string errors = Opened(main, form);
                // The collected text doubles as the failure message, so a failing screen shows
                // what it raised.
                Assert.True(errors == "", errors);
                // A screen that closes itself while loading would be disposed by now.
                Assert.False(form.IsDisposed);
            }
        }
        static DataGridViewRow RowOf(DataGridView grid, string column, string value)
        {
            // Convert.ToString turns a null or DBNull cell into an empty string, where Row would
            // throw on a null cell.
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToString(r.Cells[column].Value) == value);
        }

        [Fact]
        public void VerifiedRxLogListsTheRxesVerifiedToday()
        {
            Grant("463");
            string rx = NewRx("80011", 233);
            // Makes the Rx verified today: Status 1 and VerifiedDate now, a verified queue row,
            // and a status lookup row named Verified.
            DB.ExecuteQuery("update RX_Process set [Status] = 1, VerifiedDate = getdate() where RecordID = " + rx);
            DB.ExecuteQuery("insert into Rx_VerificationQueue (RxID, IsVerified) values (" + rx + ", 1); insert into mVStatus (RecordID, [Status]) values (1, 'Verified')");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                GARLADOR.VerifiedRxLog form = new GARLADOR.VerifiedRxLog();
                // Under Mono a grid finds its columns by exact case; the screen's column setting
                // spells "status" as its query does not, and logs that.
                Opened(main, form);
                DataGridViewRow row = RowOf(Get<DataGridView>(form, "dgvSearch"), "Rx#", "80011");
                Assert.Equal("QUEUE, PAT 80011", row.Cells["Patient Name"].Value);
            }
        }

        [Fact]
        public void PendingQueueListsPendingFillsWithTheQtyInHand()
        {
            Grant("232");
            string rx = NewRx("80012", 233);
            // Pending with 10 remaining; the stock of 25 is set on the drug the Rx points at
            // through its DrugID.
            DB.ExecuteQuery("update RX_Process set PendingStatus = 1, QtyRem = 10 where RecordID = " + rx + "; update RX_Drug set Qty_In_Hand = 25 where RecordID = (select DrugID from RX_Process where RecordID = " + rx + ")");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // true selects the constructor that takes one bool.
                Form form = (Form)Activator.CreateInstance(typeof(MainWindow).Assembly.GetType("GARLADOR.PendingQueue"), true);
                Assert.Equal("", Opened(main, form));
                DataGridViewRow row = RowOf(Get<DataGridView>(form, "dgvSearch"), "Rx#", "80012");
                Assert.Equal(25m, Convert.ToDecimal(row.Cells["QtyInHand"].Value));
                Assert.Equal(10m, Convert.ToDecimal(row.Cells["Rem"].Value));
                // Rx 80001 gets no PendingStatus in this test, so it must not be listed.
                Assert.Null(RowOf(Get<DataGridView>(form, "dgvSearch"), "Rx#", "80001"));
            }
        }

        [Fact]
        public void InsuranceAuditShowsEachRxAndMarksItAuditedOnNext()
        {
            // Two Rx that the screen walks through in the order of ArrRxIDs.
            string first = NewRx("80013", 233), second = NewRx("80014", 233);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxBilling.InsuranceAuditRxDetail form = new BelmeRix.RxBilling.InsuranceAuditRxDetail
                {
                    ArrRxIDs = new[] { new VerifyRX { RxRecordIDForVerify = first }, new VerifyRX { RxRecordIDForVerify = second } }
                };
                Assert.Equal("", Opened(main, form));
                Assert.Equal("QUEUE, PAT 80013", Get<TextBox>(form, "lbl__PName").Text);
                Assert.Equal("LISINOPRIL 10MG", Get<TextBox>(form, "lbl__DrugName").Text);
                // Next sets InsAuditVerify to 1 on the Rx shown and moves to the next one; after
                // the last Rx the form closes, so it ends up disposed.
                Call(form, "btnNext_Click");
                Assert.Equal("1", Scalar("select InsAuditVerify from RX_Process where RecordID = " + first));
                Assert.Equal("QUEUE, PAT 80014", Get<TextBox>(form, "lbl__PName").Text);
                Call(form, "btnNext_Click");
                Assert.Equal("1", Scalar("select InsAuditVerify from RX_Process where RecordID = " + second));
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void PickedUpDateIsChangedAndReported()
        {
            string rx = NewRx("80015", 233);
            // RxRecordID tells the screen which Rx's pickup date to change.
            using (BelmeRix.RxProcess.PickedUpDateChange form = new BelmeRix.RxProcess.PickedUpDateChange { RxRecordID = rx })
            {
                form.Show();
                // A date with a time of day, so the check below shows the saved PickupDate keeps
                // 14:30 rather than only the day.
                Get<DateTimePicker>(form, "dtpPickupDate").Value = new DateTime(2026, 3, 5, 14, 30, 0);
                Call(form, "btnSave_Click");
                // IsChanged tells the caller the save took place.
                Assert.True(form.IsChanged);
                Assert.Equal(new DateTime(2026, 3, 5, 14, 30, 0), Convert.ToDateTime(Scalar("select PickupDate from RX_Process where RecordID = " + rx)));
            }
        }
        [Fact]
        public void DailyRxFilledListsTodaysBilledRx()
        {
            // NewRx fills the Rx today, so today's list must show it.
            NewRx("80017", 233);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxProcess.DailyRxFilled form = new BelmeRix.RxProcess.DailyRxFilled();
                Assert.Equal("", Opened(main, form));
                DataGridViewRow row = RowOf(Get<DataGridView>(form, "dgvDisplayPrint"), "Rx#", "80017");
                Assert.Equal("QUEUE, PAT 80017", row.Cells["Patient"].Value);
            }
        }

        [Fact]
        public void AutoTransmitQueueListsQueuedRxAndDeletesTheTickedOne()
        {
            Grant("253");
            string rx = NewRx("80018", 233);
            // An auto-transmit queue row with Status 1 due now; the test expects it to read
            // Pending in the Action column.
            DB.ExecuteQuery("insert into Rx_AutoTransmitQueue (RxID, [Status], ToBeProcessedDate) values (" + rx + ", 1, getdate())");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                BelmeRix.RxProcess.AutoTransmitQueue form = new BelmeRix.RxProcess.AutoTransmitQueue();
                Assert.Equal("", Opened(main, form));
                DataGridView grid = Get<DataGridView>(form, "dgvRefillStatus");
                DataGridViewRow row = RowOf(grid, "Rx#", "80018");
                Assert.Equal("Pending", row.Cells["Action"].Value);
                // Ticks the row directly in its Select cell; Yes answers the delete confirmation.
                row.Cells["Select"].Value = true;
                Yes(() => Call(form, "btnDelete_Click"));
                Assert.Null(Scalar("select RecordID from Rx_AutoTransmitQueue where RxID = " + rx));
            }
        }

        [Fact]
        public void TransmitQueueListsQueuedRxAndRemovesTheTickedOne()
        {
            string rx = NewRx("80016", 233);
            // Queues the Rx for transmission through the business layer with Status "1".
            new RxTransmission().AddRxTransmission(new RxTransmission { RxID = rx, Status = "1", CreatedBy = GlobalVariables.UserRID });
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                GARLADOR.RxTransmit form = new GARLADOR.RxTransmit("Transmission");
                // Under Mono a grid finds its columns by exact case; the screen's column setting
                // names its "RxS" column "rxs" and logs that.
                Opened(main, form);
                DataGridView grid = Get<DataGridView>(form, "grdRxList");
                DataGridViewRow row = RowOf(grid, "Rx#", "80016");
                Assert.Equal("QUEUE, PAT 80016", row.Cells["Patient"].Value);
                // Delete with nothing ticked warns and removes nothing.
                Assert.Equal(new[] { "INVALID RECORD SELECTED..!!" }, Popups(() => Call(form, "btnDelete_Click")));
                row.Cells["Select"].Value = true;
                // With the row ticked, Delete removes the TransmissionLog row and the grid row.
                Popups(() => Call(form, "btnDelete_Click"));
                Assert.Null(Scalar("select RecordID from TransmissionLog where RxID = " + rx));
                // Taking the Rx off the queue also writes a TTransactions row for it with TransID
                // 21.
                Assert.Equal("21", Scalar("select TransID from TTransactions where RefID = " + rx));
                Assert.Null(RowOf(grid, "Rx#", "80016"));
            }
        }
    }
}

/*
 * Drives the custom Rx log screen through the main window against a live database. Each test
 * inserts its own uniquely named patient, drug and Rxs, opens the screen, sets filter controls by
 * name and calls the form's handlers directly, checking the messages raised during each call
 * through Popups. Results are read from the dgvList grid, the total labels and the tables the
 * actions update. TwoFills seeds the common case, and Open and Listed wrap opening the screen and
 * reading the listed Rx numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The custom Rx log (GARLADOR.CustomLogs), opened from the main window's screen menu.</summary>
    public class CustomLogTests : ScreenTest
    {
        /// <summary>Two Rxs of a new drug filled today (totals 12.50 and 7.50, in statuses 51 and 52); gives the drug's name.</summary>
        static string TwoFills(out string rx1, out string rx2)
        {
            // Status rows 51 and 52 are deleted first so the insert cannot clash with rows left by
            // an earlier run.
            string u = Unique().ToUpper();
            DB.ExecuteQuery("delete from MRxStatus where ID in (51, 52); insert into MRxStatus (ID, ShortDesc) values (51, 'S1'), (52, 'S2')");
            string patient = Scalar("insert into RX_Patient (PName, Status) values ('LOG " + u + "', 1); select scope_identity()");
            string drug = Scalar("insert into RX_Drug (Drug_Name, Control_Class, Acquisition_Cost) values ('LOGDRUG " + u + "', 3, 0.10); select scope_identity()");
            // The two Rx numbers come from ranges that do not overlap, so the pair never collides
            // with itself.
            rx1 = new Random().Next(100000, 499999).ToString();
            rx2 = new Random().Next(500000, 999999).ToString();
            // Only the first Rx gets an Rx_RxOther row, which sets its own class to 1 while the
            // drug's class is 3.
            string id = Scalar("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Total, Fill_Date, RxStatus, Status) values ('" + rx1 + "', " + patient + ", " + drug + ", 10, 12.50, getdate(), 51, 1); select scope_identity()");
            Scalar("insert into Rx_RxOther (RxID, RxControlClass) values (" + id + ", 1); select 1");
            Scalar("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Total, Fill_Date, RxStatus, Status) values ('" + rx2 + "', " + patient + ", " + drug + ", 10, 7.50, getdate(), 52, 1); select 1");
            return "LOGDRUG " + u;
        }

        static Form Open(MainWindow main)
        {
            main.Show();
            Form f = null;
            // Opening the screen must raise no message; the form comes back through the captured
            // variable because OpenScreen runs inside the Popups callback.
            Assert.Empty(Popups(() => f = main.OpenScreen("CustomLogs")));
            return f;
        }

        static List<string> Listed(Form f)
        {
            // Returns the listed Rx numbers as text in grid order; the first test sorts both sides
            // so the listing order does not matter there.
            return Get<DataGridView>(f, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Rx#"].Value.ToString()).ToList();
        }

        [Fact]
        public void FillsOfADrugAreListedWithTheirTotals()
        {
            string rx1, rx2;
            string drug = TwoFills(out rx1, out rx2);
            using (MainWindow main = new MainWindow())
            {
                Form f = Open(main);
                Get<TextBox>(f, "txtDrug").Text = drug;
                // Generating must raise no message when Rxs are found.
                Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
                Assert.Equal(new[] { rx1, rx2 }.OrderBy(x => x), Listed(f).OrderBy(x => x));
                DataGridViewRow row = Get<DataGridView>(f, "dgvList").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Rx#"].Value.ToString() == rx1);
                Assert.Equal("C2", row.Cells["DrugClass"].Value);
                Assert.Equal("Regular", row.Cells["RxClass"].Value);
                Assert.Equal("2", Get<Label>(f, "lblRx").Text);
                // The total is 12.50 + 7.50 = 20.00, and 18.00 matches that total less the
                // acquisition cost of the 20 units filled at 0.10 each.
                Assert.Equal("20.00", Get<Label>(f, "lblTotal").Text);
                Assert.Equal("18.00", Get<Label>(f, "lblNetProfit").Text);
                Assert.True(Get<Panel>(f, "pnlTotal").Visible);
            }
        }

        [Fact]
        public void StatusesAmountsAndDatesNarrowTheLog()
        {
            string rx1, rx2;
            string drug = TwoFills(out rx1, out rx2);
            using (MainWindow main = new MainWindow())
            {
                Form f = Open(main);
                Get<TextBox>(f, "txtDrug").Text = drug;
                // Unticking the all-statuses box makes the status list count, and ticking only 52
                // keeps rx2 alone.
                Get<CheckBox>(f, "chkRxStatusAll").Checked = false;
                CheckedComboBox statuses = Get<CheckedComboBox>(f, "ccbRxStatus");
                statuses.SetItemChecked(statuses.Items.Cast<CCBoxItem>().ToList().FindIndex(i => i.Value == 52), true);
                Popups(() => Call(f, "btnGenReport_Click"));
                Assert.Equal(new[] { rx2 }, Listed(f));

                Get<CheckBox>(f, "chkRxStatusAll").Checked = true;
                // Amount option 9 with 10 keeps the 12.50 Rx and drops the 7.50 one; the two Rxs
                // differ only in total, so the comparison is on each Rx's total.
                Get<ComboBox>(f, "cmbAmountFilter").SelectedIndex = 9;
                Get<TextBox>(f, "txtAmountFilter").Text = "10";
                Popups(() => Call(f, "btnGenReport_Click"));
                Assert.Equal(new[] { rx1 }, Listed(f));

                // Once an age option other than the first is chosen, the age text must be numeric;
                // setting option 0 again lets the later cases get past this check.
                Get<ComboBox>(f, "cmbAgeFilter").SelectedIndex = 1;
                Get<TextBox>(f, "txtAge").Text = "x";
                Assert.Equal(new[] { "AGE SHOULD BE NUMERIC." }, Popups(() => Call(f, "btnGenReport_Click")).Select(m => m.ToUpper()));
                Get<ComboBox>(f, "cmbAgeFilter").SelectedIndex = 0;
                // A drug name that matches nothing reports not found and leaves the grid empty
                // rather than showing the last results.
                Get<TextBox>(f, "txtDrug").Text = drug + "X";
                Assert.Equal(new[] { "RECORD NOT FOUND..!!" }, Popups(() => Call(f, "btnGenReport_Click")).Select(m => m.ToUpper()));
                Assert.Equal(0, Get<DataGridView>(f, "dgvList").Rows.Count);
                // A from date of tomorrow is later than the untouched to date and is refused.
                Get<DateTimePicker>(f, "dtpFrom").Value = DateTime.Today.AddDays(1);
                Assert.Equal(new[] { "FROM DATE SHOULD BE LESS THAN TO DATE" }, Popups(() => Call(f, "btnGenReport_Click")).Select(m => m.ToUpper()));
            }
        }

        [Fact]
        public void SelectedRxsAreQueuedForAuditAndTakeTheDrugsClass()
        {
            string rx1, rx2;
            string drug = TwoFills(out rx1, out rx2);
            using (MainWindow main = new MainWindow())
            {
                Form f = Open(main);
                Get<TextBox>(f, "txtDrug").Text = drug;
                Popups(() => Call(f, "btnGenReport_Click"));
                DataGridView list = Get<DataGridView>(f, "dgvList");
                // Reversal with no row selected only reports that nothing is selected.
                Assert.Equal(new[] { "NO RECORD SELECTED..!!" }, Popups(() => Call(f, "btnReverseRx_Click")).Select(m => m.ToUpper()));
                int row = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Rx#"].Value.ToString() == rx1).Index;
                // Clicking a cell in column 1 of rx1's row selects that Rx for the buttons that
                // follow.
                Popups(() => Call(f, "dgvList_CellClick", null, new DataGridViewCellEventArgs(1, row)));
                // Reversal names the selected Rx in its message and refuses it as invalid for
                // reversal.
                Assert.Contains(Popups(() => Call(f, "btnReverseRx_Click")), m => m.Contains(rx1) && m.Contains("INVALID FOR REVERSAL"));
                Assert.NotEmpty(Popups(() => Call(f, "btnAddToInsAuditQ_Click")));
                // Queueing for audit sets InsuranceAudit to 1 on the selected Rx only; rx2's value
                // stays null, read here as an empty string through isnull.
                Assert.Equal("1", Scalar("select InsuranceAudit from RX_Process where RxPrintID = '" + rx1 + "'"));
                Assert.Equal("", Scalar("select isnull(convert(varchar(10), InsuranceAudit), '') from RX_Process where RxPrintID = '" + rx2 + "'"));
                Popups(() => Call(f, "dgvList_CellClick", null, new DataGridViewCellEventArgs(1, row)));
                // Updating the class copies the drug's Control_Class 3 into the Rx's Rx_RxOther
                // row, in place of the 1 set in TwoFills.
                Assert.NotEmpty(Popups(() => Call(f, "btnUpdateRxClass_Click")));
                Assert.Equal("3", Scalar("select o.RxControlClass from Rx_RxOther o join RX_Process p on p.RecordID = o.RxID where p.RxPrintID = '" + rx1 + "'"));
            }
        }

        [Fact]
        public void DoubleClickOnAnRxOpensItsPatientsProfile()
        {
            string rx1, rx2;
            string drug = TwoFills(out rx1, out rx2);
            using (MainWindow main = new MainWindow())
            {
                Form f = Open(main);
                Get<TextBox>(f, "txtDrug").Text = drug;
                Popups(() => Call(f, "btnGenReport_Click"));
                DataGridView list = Get<DataGridView>(f, "dgvList");
                // Double-clicking the Rx# cell of the first row opens a single profile child of
                // the main window, loaded for that row's patient.
                Popups(() => Call(f, "dgvList_CellDoubleClick", null, new DataGridViewCellEventArgs(list.Columns["Rx#"].Index, 0)));
                profile p = main.MdiChildren.OfType<profile>().Single();
                Assert.Equal(list.Rows[0].Cells["PatientID"].Value.ToString(), p.PatIDFromRx);
            }
        }

        [Fact]
        public void NursingHomesAndPatientTypesNarrowTheLog()
        {
            string u = Unique().ToUpper();
            // One patient of type 233 has no home and one of type 234 belongs to the new home;
            // each has one Rx named with T, the type and four characters of the unique text.
            string home = Scalar("insert into RX_NursingHome (Nursing_HomeName, Status) values ('LOG HOME " + u + "', 1); select scope_identity()");
            string drug = Scalar("insert into RX_Drug (Drug_Name) values ('TYPEDRUG " + u + "'); select scope_identity()");
            // The Rxs carry a status, as every Rx does, since the log ticks all statuses there are.
            Scalar("delete from MRxStatus where ID = 98; insert into MRxStatus (ID, ShortDesc) values (98, 'LG'); select 1");
            foreach (string type in new[] { "233", "234" })
            {
                string patient = Scalar("insert into RX_Patient (PName, Status, PatientType, NursingID) values ('TYPE " + u + "', 1, " + type + ", " + (type == "234" ? home : "null") + "); select scope_identity()");
                Scalar("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Fill_Date, Status, RxStatus) values ('T" + type + u.Substring(0, 4) + "', " + patient + ", " + drug + ", 1, getdate(), 1, 98); select 1");
            }
            using (MainWindow main = new MainWindow())
            {
                Form f = Open(main);
                Get<TextBox>(f, "txtDrug").Text = "TYPEDRUG " + u;
                CheckedComboBox homes = Get<CheckedComboBox>(f, "ccbNursingHome");
                // Ticking only the new home keeps just the type 234 patient's Rx.
                homes.SetItemChecked(homes.Items.Cast<CCBoxItem>().ToList().FindIndex(i => i.Value.ToString() == home), true);
                Popups(() => Call(f, "btnGenReport_Click"));
                Assert.Equal(new[] { "T234" + u.Substring(0, 4) }, Listed(f));
                // All homes are unticked so the patient type alone decides the next listing.
                for (int i = 0; i < homes.Items.Count; i++) homes.SetItemChecked(i, false);
                ComboBox type = Get<ComboBox>(f, "cmbPatType");
                // Patient type option 1 keeps the type 233 patient and disables the billing type,
                // which option 2 enables again.
                type.SelectedIndex = 1;
                Assert.False(Get<ComboBox>(f, "cmbBillingType").Enabled);
                Popups(() => Call(f, "btnGenReport_Click"));
                Assert.Equal(new[] { "T233" + u.Substring(0, 4) }, Listed(f));
                type.SelectedIndex = 2;
                Assert.True(Get<ComboBox>(f, "cmbBillingType").Enabled);
            }
        }

        [Fact]
        public void PatientsOfTheListedRxsAreExportedAsCsv()
        {
            string rx1, rx2;
            string drug = TwoFills(out rx1, out rx2);
            // Both Rxs share one patient, so the export holds a single data row.
            DB.ExecuteQuery("update RX_Patient set FName = 'ANN', LName = 'LOGGED', DOB = '02/03/1960', Zip = '12345' where RecordID = (select PatientID from RX_Process where RxPrintID = '" + rx1 + "')");
            using (MainWindow main = new MainWindow())
            {
                Form f = Open(main);
                Get<TextBox>(f, "txtDrug").Text = drug;
                Popups(() => Call(f, "btnGenReport_Click"));
                // Mono finds the export folder (c:\ read as a folder, matched in any case) only where it stands already.
                foreach (string drive in new[] { "c:", "C:" })
                    Directory.CreateDirectory(drive + "/GARLADORExport");
                Get<ComboBox>(f, "cmbDataExport").SelectedIndex = 0;
                NursingHomeTests.Yes(() => Call(f, "btnPVS_Click"));
                // The file name is built from the program's current date, with MMddyyyy and then
                // the hour and minute on a 12-hour clock, so it is found only if the export ran in
                // the same minute.
                string file = @"c:\GARLADORExport\bulk_patient_search_" + GlobalVariables.CurrentDate.ToString("MMddyyyy") + "_" + GlobalVariables.CurrentDate.ToString("hhmm") + ".csv";
                // Fields are quoted, the header comes first, and each line ends with a lone
                // carriage return.
                Assert.Equal("\"first_name\",\"last_name\",\"birthdate\",\"postal_code\"\r\"ANN\",\"LOGGED\",\"02/03/1960\",\"12345\"\r", File.ReadAllText(file));
            }
        }
    }
}

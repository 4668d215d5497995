/*
 * Drives the settings, pharmacy, affiliated-pharmacy and database-admin screens through their
 * private click handlers, then checks both the messages each one shows and the rows it leaves in
 * the database. Each test builds its form, shows it with popups captured, fills controls found by
 * field name, invokes a handler by name and reads the outcome back with single-value queries.
 * Values that must not clash between runs, such as e-mail addresses and NCPDP numbers, are made
 * fresh for each test.
 */
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The settings screen (GARLADOR.Miscellaneous), opened as the main window opens it.</summary>
    public class MiscellaneousTests : ScreenTest
    {
        [Fact]
        public void SettingsAreSavedAndShownAgain()
        {
            // The address is unique so that the EmailFrom read below can only match what this run
            // saved.
            string mail = "store" + Unique() + "@example.com";
            using (Miscellaneous f = new Miscellaneous())
            {
                // Showing the screen must raise no popup at all: an empty array is compared, so
                // any message on load fails the test.
                Assert.Equal(new string[0], Popups(f.Show));
                Get<TextBox>(f, "txtEmail").Text = mail;
                Get<TextBox>(f, "txtSMTPServer").Text = "127.0.0.1";
                // Index 1 of this combo is what reads back from the database as Isvfisetting "1".
                Get<ComboBox>(f, "cmbVFISetting").SelectedIndex = 1;
                Get<TextBox>(f, "txtDispenseFee").Text = "2.50";
                // The handler is invoked by name with no real button press, and the save must
                // report success among the popups it raises.
                Assert.Contains("SETTINGS SAVED SUCCESSFULLY.", Popups(() => Call(f, "btnSave_Click_1")));
            }
            Assert.Equal(mail, Scalar("select EmailFrom from RX_Miscellaneous"));
            Assert.Equal("1", Scalar("select Isvfisetting from RX_Miscellaneous"));
            // The dispensing fee is kept in a different table from the other settings, and the
            // text "2.50" comes back unchanged.
            Assert.Equal("2.50", Scalar("select DispenseingFees from RX_PhrmRxProsessing"));
            // A second, fresh form proves the load path: the values it shows come from the
            // database, not from the first instance.
            using (Miscellaneous f = new Miscellaneous())
            {
                Popups(f.Show);
                Assert.Equal(mail, Get<TextBox>(f, "txtEmail").Text);
                Assert.Equal(1, Get<ComboBox>(f, "cmbVFISetting").SelectedIndex);
            }
        }

        [Fact]
        public void MailWithoutServerIsNotSaved()
        {
            using (Miscellaneous f = new Miscellaneous())
            {
                Popups(f.Show);
                // Counting before the attempt lets the test show that nothing was written,
                // whatever rows earlier runs left behind.
                string before = Scalar("select count(*) from RX_Miscellaneous where EmailFrom = 'nosmtp@example.com'");
                Get<TextBox>(f, "txtEmail").Text = "nosmtp@example.com";
                Get<TextBox>(f, "txtSMTPServer").Text = "";
                // An empty SMTP server yields exactly this one message and no success text.
                Assert.Equal(new[] { "INVALID SMTPSERVER" }, Popups(() => Call(f, "btnSave_Click_1")));
                Assert.Equal(before, Scalar("select count(*) from RX_Miscellaneous where EmailFrom = 'nosmtp@example.com'"));
            }
        }

        [Fact]
        public void AutoPrintReportIsAddedOnceAndReset()
        {
            using (Miscellaneous f = new Miscellaneous())
            {
                Popups(f.Show);
                // With no report chosen, the add is refused with a single prompt.
                Assert.Equal(new[] { "SELECT REPORT." }, Popups(() => Call(f, "btnAddReportSetting_Click")));
                Get<ComboBox>(f, "cmbAutoReport").SelectedIndex = 2;
                Get<ComboBox>(f, "cmbFrequency").SelectedIndex = 1;
                Get<CheckBox>(f, "chkActiveAutoReport").Checked = true;
                Popups(() => Call(f, "btnAddReportSetting_Click"));
                // Pressing add a second time with the same choices must still leave one row for
                // ReportID 2, as the count below checks.
                Popups(() => Call(f, "btnAddReportSetting_Click"));
                Assert.Equal("1", Scalar("select count(*) from rx_AutoReportPrintSettings where ReportID = '2'"));
                // The grid's first row names the report picked at combo index 2.
                Assert.Equal("Drug Tracking Report", Get<DataGridView>(f, "dgvAutoReportSetting").Rows[0].Cells["ReportName"].Value);
                // Reset clears every auto-print row in the table, not only this test's.
                Popups(() => Call(f, "btnResetAllReportSetting_Click"));
                Assert.Equal("0", Scalar("select count(*) from rx_AutoReportPrintSettings"));
            }
        }
    
        [Fact]
        public void PharmacyIsShownAndItsEntriesChecked()
        {
            using (NewPharmacyInfo f = new NewPharmacyInfo())
            {
                Popups(f.Show);
                // On show, the name box holds the Name of the first RX_Pharmacy row.
                Assert.Equal(Scalar("select top 1 Name from RX_Pharmacy"), Get<TextBox>(f, "txtPharmacyName").Text);
                Get<TextBox>(f, "txtPharmacyName").Text = "";
                // The expected message is compared exactly as the screen spells it.
                Assert.Contains("INVAILD PHARMACY NAME.", Popups(() => Call(f, "btnPhmySaveExit_Click")));
            }
        }

        [Fact]
        public void AffiliatedPharmacyIsAddedWithItsNcpdp()
        {
            // Next excludes its upper bound, so this gives a 7-digit number from 1000000 to
            // 9999998.
            string ncpdp = new System.Random().Next(1000000, 9999999).ToString();
            using (BelmeRix.PharmacySetup.AffliaitedPharmacy f = new BelmeRix.PharmacySetup.AffliaitedPharmacy())
            {
                Popups(f.Show);
                Get<TextBox>(f, "txtDisplayText").Text = "BRANCH STORE";
                // Display text without an NCPDP is refused with one message.
                Assert.Equal(new[] { "INVALID PHARMACY OR NCPDP." }, Popups(() => Call(f, "btnAdd_Click")));
                Get<TextBox>(f, "txtNCPDP").Text = ncpdp;
                // Once the NCPDP is filled, the add raises no popup and stores the row under that
                // NCPDP.
                Assert.Equal(new string[0], Popups(() => Call(f, "btnAdd_Click")));
                Assert.Equal("BRANCH STORE", Scalar("select DisplayText from Rx_PhNcpdp where NCPDP = '" + ncpdp + "'"));
            }
        }
    
        [Fact]
        public void AdminAddsAClientStoreAndReleasesAQuery()
        {
            string ncpdp = new System.Random().Next(1000000, 9999999).ToString();
            using (DBAdmin f = new DBAdmin())
            {
                Popups(f.Show);
                Assert.Equal(new[] { "INVALID NCPDP." }, Popups(() => Call(f, "btnAddClient_Click")));
                Get<TextBox>(f, "txtNcpdpDB").Text = ncpdp;
                Get<TextBox>(f, "txtClientNameDB").Text = "Store " + ncpdp;
                Assert.Equal(new[] { "CLIENT ADDEDD SUCCESSFULLY." }, Popups(() => Call(f, "btnAddClient_Click")));
                Assert.Equal("Store " + ncpdp, Scalar("select ClientName from AdvRxClients where NCPDP = '" + ncpdp + "'"));
                // The new client must also appear in the grid, matched by its NCPDP cell.
                Assert.Contains(Get<DataGridView>(f, "dgvClientDB").Rows.Cast<DataGridViewRow>(), r => r.Cells["NCPDP"].Value.ToString() == ncpdp);

                Assert.Equal(new[] { "INVALID QUERYID." }, Popups(() => Call(f, "btnUpdateSelectedQuery_Click")));
                // The query row is seeded with Active 0; the trailing select 1 gives the batch a
                // row to return.
                Scalar("insert into AdvRxDBExecuted (QueryID, NCPDP, IsExecuted, Active) values ('Q" + ncpdp + "', '" + ncpdp + "', 0, 0); select 1");
                Get<TextBox>(f, "txtQueryID").Text = "Q" + ncpdp;
                Assert.Equal(new[] { "UPDATED SUCCESSFULLY." }, Popups(() => Call(f, "btnUpdateSelectedQuery_Click")));
                // The update flips the selected query's Active flag to 1.
                Assert.Equal("1", Scalar("select Active from AdvRxDBExecuted where QueryID = 'Q" + ncpdp + "'"));
            }
        }
    }
}

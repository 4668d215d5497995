/*
 * Opens screens that depend on the portal or the prescriber directory while neither can be
 * reached, and checks how each one reports it: a popup count, a list with no data source, a false
 * result or a longer error log. The helpers seed a directory account in SS_Setting and measure the
 * error log, so a test can tell whether anything was logged during a step. Global store values the
 * screens read at start are set before the form is built and put back afterwards.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The screens whose job is to reach the portal or the prescriber directory, which can't be had here: each reports it as its code does.</summary>
    public class OutsideServiceScreenTests : ScreenTest
    {
        /// <summary>
        /// Replaces every SS_Setting row with a single row: SS_Live 0 and staging directory
        /// credentials.
        /// </summary>
        static void DirectoryAccount()
        {
            DB.ExecuteQuery("delete from SS_Setting; insert into SS_Setting (SS_Live, Stagging_Directory_UserName, Stagging_Directory_Password) values (0, 'dir', 'pw')");
        }

        /// <summary>
        /// Returns the log file's size in bytes, or 0 when no log exists yet; growth between two
        /// calls shows that something was logged.
        /// </summary>
        static long LogLength()
        {
            return File.Exists(Errorlog.LogFile) ? new FileInfo(Errorlog.LogFile).Length : 0;
        }

        [Fact]
        public void EzmarDeliveryShowsThePortalUnreachable()
        {
            ReportScreenTests.Grant("228");
            using (GARLADOR.EzmarDelivery f = new GARLADOR.EzmarDelivery())
            {
                // Exactly one popup is expected on show, and the LTC combo gets no data source.
                Assert.Single(Popups(f.Show));
                Assert.Null(Get<ComboBox>(f, "cmbLTC").DataSource);
            }
        }

        [Fact]
        public void TicketSearchLogsThePortalUnreachable()
        {
            string ncpdp = GlobalData.GlobalVariables.PharmacyNCPDP;
            GlobalData.GlobalVariables.PharmacyNCPDP = "1234567"; // the store's, as the start reads it
            using (GARLADOR.Tickets f = new GARLADOR.Tickets())
            {
                Popups(f.Show);
                // The NCPDP is restored right after the show, since only the start needs the
                // store's value.
                GlobalData.GlobalVariables.PharmacyNCPDP = ncpdp;
                long before = LogLength();
                // The search shows nothing, but it must lengthen the error log, and the grid stays
                // unbound.
                Assert.Empty(Popups(() => Call(f, "btnSearchTicket_Click")));
                Assert.True(LogLength() > before);
                Assert.Null(Get<DataGridView>(f, "dgvtickets").DataSource);
            }
        }

        [Fact]
        public void DirectoryUpdateShowsTheDirectoryUnreachable()
        {
            DirectoryAccount();
            DataTable found = new DataTable();
            // The table passed in as the search result has the four columns SNo, PrescriberName,
            // SPI and NPI, and one prescriber row.
            foreach (string c in "SNo,PrescriberName,SPI,NPI".Split(',')) found.Columns.Add(c);
            found.Rows.Add("1", "DOE, JOHN", "1234567890001", "1999999999");
            using (Prescriber.SearchPrescriberDirectory f = new Prescriber.SearchPrescriberDirectory { dtPrescriber = found, PrescriberRecordid = "1" })
            {
                Popups(f.Show);
                // Ticking the select cell of the first row gives the update a prescriber to send.
                Get<DataGridView>(f, "dgvDetail").Rows[0].Cells["select"].Value = true;
                Assert.Single(Popups(() => Call(f, "btnUpdatePrescriber_Click")));
            }
        }

        [Fact]
        public void InterStoreTransferFailsWithoutThePortal()
        {
            DirectoryAccount();
            using (Interstore.InterStoreRxTransfer f = new Interstore.InterStoreRxTransfer())
            {
                Assert.Single(Popups(f.Show));
                // Besides the single popup on show, the transfer call itself returns false.
                Assert.False(f.InterStoreTransferRx("1", "100-0", "1234567", "TransferRX", "1", "", "30", ""));
            }
        }

        [Fact]
        public void LtcRefillRequestsShowThePortalUnreachable()
        {
            ReportScreenTests.Grant("229");
            string code = GlobalData.GlobalVariables.PharmacyCode;
            GlobalData.GlobalVariables.PharmacyCode = "PH1"; // the store's, as the start reads it
            // The finally block restores PharmacyCode even when an assertion fails.
            try
            {
                using (GARLADOR.RefillRequest f = new GARLADOR.RefillRequest())
                {
                    // At least one popup is expected while the form shows.
                    Assert.NotEmpty(Popups(f.Show));
                    Assert.Null(Get<ComboBox>(f, "cmbLTC").DataSource);
                }
            }
            finally
            {
                GlobalData.GlobalVariables.PharmacyCode = code;
            }
        }
    }
}

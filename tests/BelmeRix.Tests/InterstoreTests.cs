/*
 * Loads the inter-store transfer queue into the main window and follows one received transfer from
 * listing to filling. Two Rx_TransferRxToPharmacy rows share one Rx: one names the sending store,
 * the other carries a cancel reason. The queue must list the Rx once, as Pending, and show it
 * under the message type at index 1 but not index 2. Filling a selected row must hand the Rx to
 * the main window for editing. The last check reads the saved flag from the row without a cancel
 * reason.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BelmeRix.Interstore;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The inter-store TransferIn Q (BelmeRix.Interstore.InterStoreTransferRx): the transfers received, filled here.</summary>
    public class InterstoreTests : ScreenTest
    {
        [Fact]
        public void ReceivedTransferIsListedAndFilledAsARefillInTheMainWindow()
        {
            string code = Unique();
            string patient = Scalar("insert into RX_Patient (PName) values ('IS " + code + "'); select scope_identity()");
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, RxStatus) values ('" + code + "', " + patient + ", 3); select scope_identity()");
            // This row holds the sending store's details; the next one, for the same Rx, holds
            // only a cancel reason.
            DB.ExecuteQuery("insert into Rx_TransferRxToPharmacy (RxID, RxNo, PharmacyName, NCPDP, State) values (" + rx + ", '" + code + "', 'Store 2', '1234567', 'NY')");
            DB.ExecuteQuery("insert into Rx_TransferRxToPharmacy (RxID, RxNo, CancelReason) values (" + rx + ", '" + code + "', 'Patient asked')");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                InterStoreTransferRx queue = new InterStoreTransferRx();
                Assert.Empty(Popups(() => main.LoadForm(queue)));
                DataGridView grid = Get<DataGridView>(queue, "dgvList");
                // Single fails if both transfer rows for this Rx show up, or neither does.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == code);
                Assert.Equal("IS " + code + "|Store 2|Pending", row.Cells["Patient"].Value + "|" + row.Cells["From Pharmacy"].Value + "|" + row.Cells["Status"].Value);

                Get<ComboBox>(queue, "cmbMsgType").SelectedIndex = 2;
                Popups(() => Call(queue, "btnSearch_Click"));
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Rx#"].Value.ToString() == code);
                Get<ComboBox>(queue, "cmbMsgType").SelectedIndex = 1;
                Call(queue, "btnSearch_Click");
                row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Rx#"].Value.ToString() == code);
                // The message is upper-cased, so its letter case does not matter.
                Assert.Equal(new[] { "NO RECORD SELECTED." }, Popups(() => Call(queue, "btnFillRx_Click")).Select(s => s.ToUpper()));
                row.Cells["Select"].Value = true;
                Popups(() => Call(queue, "btnFillRx_Click"));
                // Filling the selected row must hand its Rx record id and open mode 4 to the main
                // window.
                Assert.Equal(rx, main.RxRecordIDForEdit);
                Assert.Equal(4, main.OpenMode);
            }
            // Only the row without a cancel reason is checked for IsSaved 1.
            Assert.Equal("1", Scalar("select IsSaved from Rx_TransferRxToPharmacy where RxNo = '" + code + "' and CancelReason is null"));
        }
    }
}

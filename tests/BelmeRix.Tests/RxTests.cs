/*
 * Drives the Rx screens directly: Get reads a form's private fields, and Click invokes its private
 * handlers by reflection. Answering runs an action while a timer closes or confirms every popup,
 * and it collects their texts. Opened shows a form and returns only the error-log text written
 * while it opened, so an empty string means nothing was logged. Grant gives the test user rights
 * to the screens under test, and NewRx seeds a patient, a drug and an Rx tied to the newest of
 * each. Each test then checks both the grids and the database rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeRix.PopUp;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The Rx screens (RxProcess, RxBilling, RxTransmit, SureScript, TransferIn) as the user works them.</summary>
    public class RxTests
    {
        /// <summary>
        /// Public and non-public instance members are both included, so designer fields and private
        /// handlers can be reached.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static T Get<T>(Form form, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field ends in a
            // NullReferenceException here.
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        static void Click(Form form, string handler)
        {
            // Handlers get a null sender and EventArgs.Empty; an exception thrown inside arrives
            // wrapped in a TargetInvocationException.
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs the action, answering each message box (Yes to a question); gives back the messages shown.</summary>
        static List<string> Answering(Action action)
        {
            List<string> shown = new List<string>();
            // A WinForms Timer ticks on the UI thread's message loop, so it fires only while the
            // action pumps messages, such as inside a modal popup, every 200 ms.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // OpenForms is copied first because closing a form changes the collection during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // OK and error popups are closed, while yes/no popups are answered by clicking
                    // Yes; each text is trimmed before it is recorded.
                    if (f is BelmeRixOkPopup ok) { shown.Add(ok.txt______Msg.Text.Trim()); ok.Close(); }
                    else if (f is AdvrxErrorPopup err) { shown.Add(err.txtMsg.Text.Trim()); err.Close(); }
                    else if (f is BelmeRixYesNoPopup yes) { shown.Add(yes.txtMsg.Text.Trim()); yes.btnYes.PerformClick(); }
                }
            };
            answer.Start();
            // Stopping the timer in finally keeps it from answering popups after the action, even
            // when the action throws.
            try { action(); }
            finally { answer.Stop(); }
            return shown;
        }

        /// <summary>Shows the screen and gives back what it wrote to the error log meanwhile.</summary>
        static string Opened(Form form)
        {
            // The log's length is recorded before showing the form, so only bytes appended
            // afterwards are returned; a missing file counts as length 0.
            long before = File.Exists(Errorlog.LogFile) ? new FileInfo(Errorlog.LogFile).Length : 0;
            Answering(form.Show);
            // DoEvents runs the messages still queued by Show before the log is read.
            Application.DoEvents();
            if (!File.Exists(Errorlog.LogFile)) return "";
            using (FileStream s = File.OpenRead(Errorlog.LogFile))
            {
                s.Seek(before, SeekOrigin.Begin);
                return new StreamReader(s).ReadToEnd();
            }
        }

        /// <summary>The user the screens check holds full rights to the given screens.</summary>
        static void Grant(params string[] appIds)
        {
            // This user id must match the UserId written into the rights rows below.
            GlobalData.GlobalVariables.UserRID = "9101";
            foreach (string id in appIds)
                DB.ExecuteQuery("insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('9101', " + id + ", 1, 0)");
        }

        static string NewRx(string printId, string qty)
        {
            DB.ExecuteQuery("insert into RX_Patient (PName) values ('DOE, JANE')");
            DB.ExecuteQuery("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('AMOXICILLIN 500MG', '12345678901')");
            // The INSERT ... SELECT takes the highest patient and drug keys, which are the rows
            // just inserted; RxSearchID and qty go in unquoted, so both must be numeric text.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, RxSearchID, PatientID, DrugID, QtyFilled, Days, Fill_Date) select '" + printId + "', "
                + printId + ", max(pat.RecordID), max(d.RecordID), " + qty + ", 30, getdate() from RX_Patient pat, RX_Drug d");
            // Returns the highest Rx key, the row this call inserted.
            return DB.GetDataField("select max(RecordID) RecordID from RX_Process", "RecordID", 0);
        }

        [Fact]
        public void BackendQueueListsTodaysRxAndDeletesTheTickedOnesWithAReason()
        {
            Grant("439");
            string rx = NewRx("70001", "30");
            DB.ExecuteQuery("insert into Rx_BackendReason (Reason, Active, DeletedReason) values ('FILLED ELSEWHERE', 1, 1)");
            DB.ExecuteQuery("insert into Rx_BackendQueue (RxID, Reason, IsDeleted) values (" + rx + ", 'no stock', 0)");
            using (RxProcess.BackendQueueReport form = new RxProcess.BackendQueueReport())
            {
                Assert.Equal("", Opened(form));
                DataGridView grid = Get<DataGridView>(form, "dgvRefillStatus");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx);
                // The 11-digit NDC '12345678901' is shown split 5-4-2 as '12345-6789-01'.
                Assert.Equal("12345-6789-01", row.Cells["NDC_ProductID"].Value);
                // The stored reason 'no stock' is shown upper-cased.
                Assert.Equal("NO STOCK", row.Cells["Reason"].Value);

                // Without a reason nothing is deleted.
                Click(form, "btnSelect_Click");
                Assert.Equal(new[] { "INVALID DELETED REASON." }, Answering(() => Click(form, "btnDelete_Click")));
                ComboBox reason = Get<ComboBox>(form, "cmbReason");
                // Index 1 is accepted, and its SelectedValue is what must land in DeletedReasonID.
                reason.SelectedIndex = 1;
                Answering(() => Click(form, "btnDelete_Click"));
                // The queue row stays in the table, now with IsDeleted set to 1.
                Assert.Equal("1", DB.GetDataField("select IsDeleted from Rx_BackendQueue where RxID = " + rx, "IsDeleted", 0));
                Assert.Equal(reason.SelectedValue.ToString(), DB.GetDataField("select DeletedReasonID from Rx_BackendQueue where RxID = " + rx, "DeletedReasonID", 0));
            }
        }

        [Fact]
        public void PARequestReportListsRequestsAndRecordsTheAuthorization()
        {
            Grant("472");
            string rx = NewRx("70002", "30");
            DB.ExecuteQuery("insert into Rx_CMMPARequest (RxID, Request_ID, IsResponse) values (" + rx + ", 'PA1', 0)");
            using (RxProcess.PARequestReport form = new RxProcess.PARequestReport())
            {
                Assert.Equal("", Opened(form));
                DataGridView grid = Get<DataGridView>(form, "dgvHistory");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["RxID"].Value.ToString() == rx);
                Assert.Equal("DOE, JANE", row.Cells["Patient"].Value);
                // Ticking Select marks the row that btnUpdateStatus_Click updates.
                row.Cells["Select"].Value = true;
                Get<TextBox>(form, "txtAuthNo").Text = "AUTH-77";
                Click(form, "btnUpdateStatus_Click");
                Assert.Equal("AUTH-77", DB.GetDataField("select AuthNo from Rx_CMMPARequest where RxID = " + rx, "AuthNo", 0));
                // Recording the authorization also turns IsResponse from 0 to 1.
                Assert.Equal("1", DB.GetDataField("select IsResponse from Rx_CMMPARequest where RxID = " + rx, "IsResponse", 0));
                // The status filter: pending requests leave it out, answered ones list it.
                ComboBox status = Get<ComboBox>(form, "cmbRequestStatus");
                foreach (int pick in new[] { 1, 2 })
                {
                    status.SelectedIndex = pick;
                    // GetPARequestData(false) reloads the grid with the chosen status: index 1
                    // hides the answered request, and index 2 lists it.
                    form.GetType().GetMethod("GetPARequestData", Any).Invoke(form, new object[] { false });
                    Assert.Equal(pick == 2, grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells["RxID"].Value.ToString() == rx));
                }
            }
        }

        [Fact]
        public void DestructionQtyStartsFromTheFilledQtyAndNeedsADisposition()
        {
            string rx = NewRx("70003", "28");
            using (RxBilling.DestructionQtyPopup form = new RxBilling.DestructionQtyPopup { RxID = rx, QtyFromRx = true })
            {
                Assert.Equal("", Opened(form));
                TextBox qty = Get<TextBox>(form, "txtQty");
                // With QtyFromRx set, the box starts from QtyFilled 28, shown with four decimals.
                Assert.Equal("28.0000", qty.Text);
                Assert.Equal(new[] { "INVALID METHOD OF DISPOSITION." }, Answering(() => Click(form, "btnSelectRx_Click")));
                // The refused save leaves DetructionRx empty.
                Assert.Equal("", DB.GetDataField("select DetructionRx from RX_Process where RecordID = " + rx, "DetructionRx", 0));
                qty.Text = "12";
                Get<TextBox>(form, "txtDisposition").Text = "incinerated";
                Assert.Equal(new[] { "SAVED SUCCESSFULLY." }, Answering(() => Click(form, "btnSelectRx_Click")));
            }
            var saved = DB.GetData("select DetructionRx, DetructionQty, DetructionDisposition from RX_Process where RecordID = " + rx).Rows[0];
            // After the save the flag is '1', the qty is '12' and the disposition is stored
            // upper-cased.
            Assert.Equal(new object[] { "1", "12", "INCINERATED" }, saved.ItemArray.Select(c => (object)c.ToString()));
        }

        [Fact]
        public void BatchScanQueueShowsThisComputersScansAndRemovesTheTickedOnes()
        {
            Grant("440");
            // harddiskid decides which queue rows the screen lists; the rows of both computer ids
            // are cleared first, so the grid holds only this test's rows.
            GlobalData.GlobalVariables.harddiskid = "RXTEST-PC";
            DB.ExecuteQuery("delete from Rx_BatchScanQ where ComputerID in ('RXTEST-PC', 'OTHER-PC')");
            DB.ExecuteQuery("insert into Rx_BatchScanQ (RxNo, RxBarcode, DocumentName, ComputerID) values ('70004', 'B1', 'one.jpg', 'RXTEST-PC'), ('70005', 'B2', 'two.jpg', 'RXTEST-PC'), ('1', 'B3', 'other.jpg', 'OTHER-PC')");
            using (RxProcess.RxBatchScan form = new RxProcess.RxBatchScan())
            {
                Assert.Equal("", Opened(form));
                DataGridView grid = Get<DataGridView>(form, "dgvTempAdd");
                // Only this computer's two rows are listed, in the reverse of their insert order;
                // the OTHER-PC row is left out.
                Assert.Equal(new[] { "two.jpg", "one.jpg" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DocumentName"].Value.ToString()));
                grid.Rows[0].Cells["select"].Value = true;
                // Removing the ticked first row, two.jpg, leaves one.jpg and does not touch the
                // other computer's row.
                Answering(() => Click(form, "btnRemoveDoc_Click"));
                Assert.Equal(new[] { "one.jpg" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["DocumentName"].Value.ToString()));
                Assert.Equal("1", DB.GetDataField("select count(*) n from Rx_BatchScanQ where ComputerID = 'OTHER-PC'", "n", 0));
            }
        }

        [Fact]
        public void AutoBilledInvoicesListAndOpenTheirBillingReport()
        {
            Grant("476");
            string rx = NewRx("70006", "30");
            // The invoice is an Rx_AutoBillRx row for this Rx's patient, linked to the Rx through
            // AutoBilledID below.
            DB.ExecuteQuery("insert into Rx_AutoBillRx (PatientID, CarrierName, Policy) select PatientID, 'ACME HEALTH', 'P-9' from RX_Process where RecordID = " + rx);
            string invoice = DB.GetDataField("select max(RecordID) RecordID from Rx_AutoBillRx", "RecordID", 0);
            DB.ExecuteQuery("update RX_Process set AutoBilledID = '" + invoice + "' where RecordID = " + rx);
            using (RxBilling.AutoBilledRxReport form = new RxBilling.AutoBilledRxReport())
            {
                Assert.Equal("", Opened(form));
                Click(form, "btnGenReport_Click");
                DataGridView grid = Get<DataGridView>(form, "dgvSearch");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["InvoiceID"].Value.ToString() == invoice);
                Assert.Equal("DOE, JANE", row.Cells["Patient"].Value);
                // A double-click on column 1 of the invoice row opens one AutoBillReport, which is
                // found through OpenForms and disposed by the inner using.
                form.GetType().GetMethod("dgvSearch_CellDoubleClick", Any).Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(1, row.Index) });
                using (Profile.AutoBillReport report = Application.OpenForms.OfType<Profile.AutoBillReport>().Single())
                {
                    Assert.Equal(rx, report.RxID);
                    Assert.Contains("ACME HEALTH", report.lblInvoice.Text);
                    Assert.Equal("70006", report.dgvRx.Rows[0].Cells["Rx#"].Value);
                }
            }
        }

        [Fact]
        public void IvrAnswersRequestsItCannotServeAndLogsBothWays()
        {
            global::IVR.TransactionFunction ivr = new global::IVR.TransactionFunction();
            // last reads a column of the newest outgoing IVR message.
            Func<string, string> last = column => DB.GetDataField("select " + column + " from IVROutgoingMessage where RecordID = (select max(RecordID) from IVROutgoingMessage)", column, 0);
            // Only lookups (LT) and fills (FT) are served.
            Assert.Equal("Invalid Message.", ivr.GetRequest("R0400ZZ          01210            002"));
            // The request is stored verbatim as the newest incoming message.
            string incoming = DB.GetDataField("select max(RecordID) id from IVRIncomingMessage", "id", 0);
            Assert.Equal("R0400ZZ          01210            002", DB.GetDataField("select IncomingMessage from IVRIncomingMessage where RecordID = " + incoming, "IncomingMessage", 0));
            // The reply row points back to the request through IncomingID.
            Assert.Equal(incoming, last("IncomingID"));
            Assert.Equal("Invalid Message.", last("OutgoingMessage"));
            // Shorter than the header: the error goes back and into the log.
            Assert.Equal("Error:Invalid Message", ivr.GetRequest("R0400"));
            Assert.StartsWith("Error:", last("OutgoingMessage"));
        }

        [Fact]
        public void BenefitCheckAndChangeScreensOpenWithoutError()
        {
            Grant("531");
            // All five forms are built before the loop; each is shown, must log nothing while
            // opening, and is disposed by using.
            foreach (Form form in new Form[] { new SureScript.RTPBAccelerator(), new RxBilling.AuditRxList(), new TransferIn.ShowTransfereLog(), new RxTransmit.PODrugListPopup(), new RxProcess.RxChangedHisPopUp() })
            {
                using (form)
                    Assert.Equal("", Opened(form));
            }
        }
    }
}

using System;
using System.Collections.Generic;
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
        static List<string> Yes(Action action)
        {
            List<string> shown = new List<string>();
            using (Timer answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (f is BelmeRixYesNoPopup yes) { shown.Add(yes.txtMsg.Text.Trim()); yes.btnYes.PerformClick(); }
                        else { shown.Add(Texts(f).Trim()); f.Close(); }
                    }
                };
                answer.Start();
                action();
            }
            return shown;
        }

        /// <summary>A filled Rx of a new patient (patient type 233 retail, 234 LTC); gives its id.</summary>
        static string NewRx(string printId, int patientType, int dispenseStatus = 0)
        {
            DB.ExecuteQuery("insert into RX_Patient (PName, PatientType) values ('QUEUE, PAT " + printId + "', " + patientType + ")");
            DB.ExecuteQuery("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('LISINOPRIL 10MG', '00093711101')");
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Days, Fill_Date, RxStatus, Dispense_Status) select '" + printId
                + "', max(pat.RecordID), max(d.RecordID), 30, 30, getdate(), 3, " + dispenseStatus + " from RX_Patient pat, RX_Drug d");
            return DB.GetDataField("select max(RecordID) RecordID from RX_Process", "RecordID", 0);
        }

        static string Queue(string rx)
        {
            new PrintingLog().AddPrintingLog(new PrintingLog { No = rx, CreatedBy = GlobalVariables.UserRID, RPHID = "1", RxStatus = "10" });
            return rx;
        }

        static DataGridViewRow Row(DataGridView grid, string rx)
        {
            return grid.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => r.Cells["RxID"].Value.ToString() == rx);
        }

        [Fact]
        public void PrintQueueListsTheQueuedRxAndDeletesTheTickedOne()
        {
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

                Assert.Equal(new[] { "NO RECORD SELECTED" }, Popups(() => Call(form, "btnDelete_Click")));
                Call(form, "customGrid1_CellClick", grid, new DataGridViewCellEventArgs(0, row.Index));
                Assert.Equal(new[] { "Do you want to delete the record?" }, Yes(() => Call(form, "btnDelete_Click")));
                Assert.Null(Scalar("select RecordId from PrintingLog where [No] = '" + rx + "'"));
                Assert.Null(Row(grid, rx));
            }
        }

        [Fact]
        public void PrintQueuePrintsTheTickedLabelAndTakesTheRxOffTheQueue()
        {
            string rx = Queue(NewRx("80002", 233));
            GlobalVariables.RxLabelPrinter = "";
            using (PrintQueue form = new PrintQueue())
            {
                Popups(form.Show);
                DataGridView grid = Get<DataGridView>(form, "customGrid1");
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
            string retail = Queue(NewRx("80003", 233, 0));
            string ltc = Queue(NewRx("80004", 234, 3));
            using (PrintQueue form = new PrintQueue())
            {
                Popups(form.Show);
                TabControl tabs = Get<TabControl>(form, "tabControl2");
                tabs.SelectedIndex = 1;
                Assert.NotNull(Row(Get<DataGridView>(form, "dgvDelivery"), retail));
                Assert.Null(Row(Get<DataGridView>(form, "dgvDelivery"), ltc));
                tabs.SelectedIndex = 2;
                Assert.NotNull(Row(Get<DataGridView>(form, "dgvPickupRx"), ltc));
                Assert.Null(Row(Get<DataGridView>(form, "dgvPickupRx"), retail));
                tabs.SelectedIndex = 0;
                Get<ComboBox>(form, "cmbPatientType").Text = "LTC";
                Popups(() => Call(form, "btnGenerate_Click"));
                DataGridView grid = Get<DataGridView>(form, "customGrid1");
                Assert.NotNull(Row(grid, ltc));
                Assert.Null(Row(grid, retail));
                // Seq ticks rows by serial number.
                TextBox seq = Get<TextBox>(form, "txtSNo");
                seq.Text = Row(grid, ltc).Cells["SNo"].Value.ToString();
                Call(form, "txtSNo_KeyPress", seq, new KeyPressEventArgs('\r'));
                Assert.Equal(ltc, ClsGeneral.GetCheckedDetail(grid, "Select", "RxID"));
            }
        }
    }
}

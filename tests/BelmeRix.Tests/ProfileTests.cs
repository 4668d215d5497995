/*
 * Tests the patient profile screen shown inside the main window, together with the refill reminder
 * and the queues and screens opened from it. NewPatient seeds a MedSync-enrolled patient with an
 * active Rx "A"+suffix and an inactive Rx "I"+suffix. Opened loads the profile's data, places it
 * in the main window and colours its rows. Tick checks one row's Select cell by Rx number, so that
 * button handlers invoked by name through Call act on that Rx. Results are checked through grids,
 * messages and the rows written to the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The patient profile (GARLADOR.profile), the refill reminder and the queues that open the profile, inside the main window.</summary>
    public class ProfileTests : ScreenTest
    {
        /// <summary>A patient with two Rxs: an active one with 2 refills and an inactive one; gives back the patient id.</summary>
        static string NewPatient(out string u)
        {
            u = Unique();
            // "select scope_identity()" after the insert returns the new RecordID as the scalar.
            string patient = Scalar("insert into RX_Patient (PName, Address, City, Zip, MedSync) values ('Prof " + u + "', '1 Main St', 'Albany', '12207', 1); select scope_identity()");
            string drug = Scalar("insert into RX_Drug (Drug_Name) values ('Drug " + u + "'); select scope_identity()");
            // Fill and due dates are relative to today: A was filled 25 days ago and is due in 5,
            // with 2 refills and Status 1.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Refills, Days, Fill_Date, Due_Date, Status) values ('A" + u + "', " + patient + ", " + drug + ", 30, 2, 30, dateadd(day, -25, getdate()), dateadd(day, 5, getdate()), 1)");
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, DrugID, QtyFilled, Refills, Days, Fill_Date, Due_Date, Status) values ('I" + u + "', " + patient + ", " + drug + ", 10, 0, 10, dateadd(day, -28, getdate()), dateadd(day, 2, getdate()), 0)");
            return patient;
        }

        static profile Opened(MainWindow main, string patient)
        {
            profile p = new profile();
            // The patient id and refill-reminder flag are set before LoadDataOnFormLoad, which is
            // expected to load without any message.
            p.PatIDFromRx = patient;
            p.FromRefillReminder = true;
            Assert.Empty(Popups(p.LoadDataOnFormLoad));
            main.LoadForm(p);
            // ChangeColorCalThread runs after the form is placed and sets the row colours that the
            // tests read back.
            p.ChangeColorCalThread();
            return p;
        }

        static DataGridView Grid(Form f)
        {
            return Get<DataGridView>(f, "dgvPatient");
        }

        static void Tick(DataGridView dgv, string rxNo)
        {
            // First throws if no grid row carries that Rx number, so a missing Rx fails the test
            // at this point.
            dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RxPrintID"].Value.ToString() == rxNo).Cells["Select"].Value = true;
        }

        [Fact]
        public void ProfileShowsThePatientsRxsAndFiltersThem()
        {
            string u;
            string patient = NewPatient(out u);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                profile p = Opened(main, patient);
                Assert.Equal("Prof " + u, Get<GARLADOR.Controls.SearchCombo>(p, "txtPName").TextBox1.Text);
                Assert.StartsWith("1 Main St, Albany", Get<TextBox>(p, "txtPAddress").Text);
                // MedSync 1 on the patient shows as "Sync : Enrolled".
                Assert.Equal("Sync : Enrolled", Get<Button>(p, "btnMedSync").Text);
                Assert.Equal(new[] { "A" + u, "I" + u }, Grid(p).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RxPrintID"].Value.ToString()).OrderBy(x => x));
                // The inactive Rx's row is drawn in DarkGray.
                Assert.Equal(Color(p, "I" + u), System.Drawing.Color.DarkGray);

                // Fill-date filter index 3 leaves only the active Rx and index 4 only the inactive
                // one. Index 0 brings both back before the text search.
                Get<ComboBox>(p, "cmbFillDate").SelectedIndex = 3;
                Assert.Equal(new[] { "A" + u }, Grid(p).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RxPrintID"].Value.ToString()));
                Get<ComboBox>(p, "cmbFillDate").SelectedIndex = 4;
                Assert.Equal(new[] { "I" + u }, Grid(p).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RxPrintID"].Value.ToString()));
                Get<ComboBox>(p, "cmbFillDate").SelectedIndex = 0;
                Get<TextBox>(p, "txtSearch").Text = "none";
                Assert.Equal(0, Grid(p).Rows.Count);
            }
        }

        static System.Drawing.Color Color(profile p, string rxNo)
        {
            // Reads the row's default ForeColor, which the profile's colouring sets.
            return Grid(p).Rows.Cast<DataGridViewRow>().First(r => r.Cells["RxPrintID"].Value.ToString() == rxNo).DefaultCellStyle.ForeColor;
        }

        [Fact]
        public void RxIsFoundByItsNumberOrRefused()
        {
            string u;
            NewPatient(out u);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                profile p = new profile();
                main.LoadForm(p);
                // In Rx-id mode a non-number and an Rx print number are both refused with the same
                // message.
                Get<CheckBox>(p, "chkSearchByRxID").Checked = true;
                GARLADOR.Controls.SearchCombo box = Get<GARLADOR.Controls.SearchCombo>(p, "txtPName");
                box.TextBox1.Text = "abc";
                Assert.Equal(new[] { "INVALID RX#..!!" }, Popups(() => Call(p, "btnSearch_Click")));
                box.TextBox1.Text = "A" + u;
                Assert.Equal(new[] { "INVALID RX#..!!" }, Popups(() => Call(p, "btnSearch_Click")));
            }
        }

        [Fact]
        public void CheckedRxsGoToTheLabelQueueAndEditOpensTheRx()
        {
            string u;
            string patient = NewPatient(out u);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                profile p = Opened(main, patient);
                // With no row checked, the label button only shows a message.
                Assert.Equal(new[] { "NO RECORD SELECTED..!!" }, Popups(() => Call(p, "btnLabelPrint_Click")));
                Tick(Grid(p), "A" + u);
                string rx = Scalar("select RecordID from RX_Process where RxPrintID = 'A" + u + "'");
                Assert.Equal(new[] { "RX# SENT TO THE LABEL PRINT QUEUE." }, Popups(() => Call(p, "btnLabelPrint_Click")));
                // The queued label is logged in PrintingLog under the Rx's RecordID, not its print
                // number.
                Assert.Equal("1", Scalar("select count(*) from PrintingLog where [No] = '" + rx + "'"));

                // Edit hands the checked Rx to the main window in OpenMode 2, the same mode Opened
                // uses to load an Rx.
                Popups(() => Call(p, "btnEdit_Click_1"));
                Assert.Equal(rx, main.RxRecordIDForEdit);
                Assert.Equal(2, main.OpenMode);
            }
        }

        [Fact]
        public void OnlyAnAcceptedClaimIsQueuedForReversal()
        {
            string u;
            string patient = NewPatient(out u);
            string rx = Scalar("select RecordID from RX_Process where RxPrintID = 'A" + u + "'");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                profile p = Opened(main, patient);
                Tick(Grid(p), "A" + u);
                // The message is upper-cased before comparing; it names the Rx's RecordID.
                Assert.Equal(new[] { "RX ( " + rx + " )\r\n INVALID FOR REVERSAL." }, Popups(() => Call(p, "btnReverseRx_Click")).Select(s => s.ToUpper()));
                // An accepted, not reversed claim transmission is what makes the Rx valid for
                // reversal.
                DB.ExecuteQuery("insert into Rx_ClaimTransmission (RxID, IsClaimAccepted, IsReversed) values (" + rx + ", 1, 0)");
                Assert.Equal(new[] { "RX# QUEUED FOR REVERSAL." }, Popups(() => Call(p, "btnReverseRx_Click")));
                Assert.Equal("1", Scalar("select count(*) from rx_ReverseQ where RxID = " + rx));
            }
        }

        [Fact]
        public void FaxInboxGetsTheCheckedRxsBack()
        {
            string u;
            string patient = NewPatient(out u);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // With fromFax set, the profile shows an OK button for picking Rxs.
                profile p = new profile { fromFax = true, PatIDFromRx = patient };
                p.LoadDataOnFormLoad();
                main.LoadForm(p);
                Assert.True(Get<Button>(p, "btnOk").Visible);
                Tick(Grid(p), "A" + u);
                Call(p, "btnOk_Click");
                // OK returns the checked Rx's RecordID through the static FaxRxIds, which is then
                // cleared for other tests.
                Assert.Equal(Scalar("select RecordID from RX_Process where RxPrintID = 'A" + u + "'"), GlobalVariables.FaxRxIds);
                GlobalVariables.FaxRxIds = "";
            }
        }

        [Fact]
        public void RefillReminderSplitsRefillableAndRequestRxs()
        {
            string u;
            string patient = NewPatient(out u);
            // Both Rxs are made active so that both show in the reminder.
            DB.ExecuteQuery("update RX_Process set Status = 1 where RxPrintID = 'I" + u + "'");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                profile p = Opened(main, patient);
                // The link opens the RefillReminder screen as a child of the main window.
                Assert.Empty(Popups(() => Call(p, "linkLabel4_LinkClicked", null, null)));
                Form r = main.MdiChildren.First(f => f.GetType().Name == "RefillReminder");
                DataGridView details = Get<DataGridView>(r, "dgvDetails"), summary = Get<DataGridView>(r, "dgvSummary");
                // The details grid starts with a patient row (its DrugName cell holds the patient
                // name), then the Rx with refills left.
                Assert.Equal(new[] { "Prof " + u, "Drug " + u }, details.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["DrugName"].Value.ToString()));
                Assert.Equal("A" + u, details.Rows[1].Cells["Rx#"].Value);
                // The Rx with no refills left is listed in the summary grid.
                Assert.Equal("I" + u, summary.Rows[1].Cells["Rx#"].Value);

                // Clicking the patient row at index 0 checks the Rx row under it.
                Call(r, "dgvDetails_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.True(Convert.ToBoolean(details.Rows[1].Cells["select"].Value));
                // button1 marks the checked Rx with RemoveFromRefReq = 1 in Rx_RxOther.
                Assert.Empty(Popups(() => Call(r, "button1_Click")));
                Assert.Equal("1", Scalar("select RemoveFromRefReq from Rx_RxOther where RxID = (select RecordID from RX_Process where RxPrintID = 'A" + u + "')"));
            }
        }

        [Fact]
        public void ProfilePopupsAndQueuesOpen()
        {
            string u;
            string patient = NewPatient(out u);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                profile p = Opened(main, patient);
                foreach (string link in new[] { "linkLabel3_LinkClicked", "lnkFnRx_LinkClicked", "lblTotalDue_Click" })
                    Assert.Empty(Popups(() => Call(p, link, null, null)));
                Assert.Contains(main.MdiChildren, f => f is BelmeRix.MedSync.MedSyncEnrollment);
                // Each queue opens by name. Only UrgentRxQ, which finds no rows, shows a message.
                foreach (string screen in new[] { "ToDoListQ", "UrgentRxQ", "EnrollSynchronizationQ", "NotEnrollSyncronizationQ", "PatientManagementProgramQ", "SyncRx", "SaveRxFromFaxInbox" })
                    Assert.Equal(screen == "UrgentRxQ" ? new[] { "NO RECORD FOUND." } : new string[0], Popups(() => Assert.NotNull(main.OpenScreen(screen))).ToArray());
            }
        }

        [Fact]
        public void SavedProfilesListTheSavedRxsAndDeleteThem()
        {
            string u;
            NewPatient(out u);
            string rx = Scalar("select RecordID from RX_Process where RxPrintID = 'A" + u + "'");
            // The saved row carries this machine's harddiskid as MachineKey, so the Refills screen
            // lists it.
            DB.ExecuteQuery("insert into Rx_Refill (RxID, MachineKey) values ('" + rx + "', '" + GlobalVariables.harddiskid + "')");
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Form f = null;
                // f is assigned inside the lambda, so the opened form is available after Popups
                // returns.
                Assert.Empty(Popups(() => f = main.OpenScreen("Refills")));
                DataGridView grid = Grid(f);
                Assert.Contains("A" + u, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["RxPrintID"].Value.ToString()));
                Assert.Equal("Delete", Get<Button>(f, "btnDelete").Text);
                grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["RxPrintID"].Value.ToString() == "A" + u).Cells["select"].Value = true;
                // With the row checked, btnAdd_Click, whose button is labelled Delete, removes the
                // Rx_Refill row.
                Popups(() => Call(f, "btnAdd_Click"));
                Assert.Equal("0", Scalar("select count(*) from Rx_Refill where RxID = '" + rx + "'"));
            }
        }
    }
}

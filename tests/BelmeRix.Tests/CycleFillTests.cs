/*
 * Checks the nursing home cycle screens and the multi-dose list against a live database. HomeDueOn
 * and DoseList insert a uniquely named home with its patients and Rxs. The screens are shown with
 * their load messages checked, and calendar rows are found by date through Day before the handlers
 * are called by name. Exports are found in the export folder as the one file with the right prefix
 * written since a second before the call, while the dispill file is read from its fixed path.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BelmeRix.NursingHome;
using GARLADOR;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The nursing home cycle screens (the cycle fill calendar and its patients, the cycle dates calendar) and the multi-dose (dispill) list.</summary>
    public class CycleFillTests : ScreenTest
    {
        /// <summary>A home (with an active and an inactive patient B, and patient A) whose cycle falls on the day; gives its name.</summary>
        static string HomeDueOn(DateTime day)
        {
            string u = Unique();
            // The cycle is stored as text, the day number followed by th, and a home points to it
            // by place. The count of active cycles up to and including the new one gives its
            // 1-based position among active cycles ordered by RecordID.
            string cycle = Scalar("insert into Rx_Billingcycle (RxBillCycle, Active) values ('" + day.Day + "th', 1); select scope_identity()");
            string place = Scalar("select count(*) from Rx_Billingcycle where Active = 1 and RecordID <= " + cycle);
            string home = Scalar("insert into RX_NursingHome (Nursing_HomeName, Status, CycleDayOfMonth) values ('CYCLE " + u + "', 1, " + place + "); select scope_identity()");
            // Each string closes the quoted name and adds the status, giving names ending in B and
            // A as active and X as inactive; only the two active ones are expected on the screens.
            foreach (string p in new[] { "B', 1", "A', 1", "X', 0" })
                Scalar("insert into RX_Patient (PName, Status, NursingID) values ('" + u + " " + p + ", " + home + "); select 1");
            return "CYCLE " + u;
        }

        static DataGridViewRow Day(DataGridView days, DateTime day)
        {
            // Matches the calendar row whose AllDate text equals the day in MM/dd/yyyy form; First
            // throws, failing the test, if the calendar does not show that day.
            return days.Rows.Cast<DataGridViewRow>().First(r => r.Cells["AllDate"].Value.ToString() == day.ToString("MM/dd/yyyy"));
        }

        [Fact]
        public void PatientsOfTheHomesDueOnADayAreListedByHomeAndExported()
        {
            DateTime day = DateTime.Today.AddDays(5);
            string home = HomeDueOn(day);
            using (CycleFill f = new CycleFill())
            {
                Assert.Empty(Popups(f.Show));
                DataGridViewRow row = Day(Get<DataGridView>(f, "dgvCallender"), day);
                Assert.Equal(day.DayOfWeek.ToString(), row.Cells["Days"].Value);
                // The count is at least two because other homes may fall due on the same day.
                Assert.True(Convert.ToInt32(row.Cells["Patient"].Value) >= 2);
                Popups(() => Call(f, "dgvCallender_CellClick", null, new DataGridViewCellEventArgs(0, row.Index)));
                DataGridView patients = Get<DataGridView>(f, "dgvPatient");
                // Patients are grouped under a light green heading row that names the home and
                // counts its two active patients; the rows under it are numbered from 1 and sorted
                // by name, A before B.
                int head = patients.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Patient"].Value.ToString() == "LTC - " + home + " (2) PATIENT'S").Index;
                Assert.Equal(Color.LightGreen, patients.Rows[head].DefaultCellStyle.BackColor);
                Assert.Equal(new[] { "1", "2" }, new[] { 1, 2 }.Select(i => patients.Rows[head + i].Cells["SNo"].Value.ToString()));
                Assert.EndsWith(" A", patients.Rows[head + 1].Cells["Patient"].Value.ToString());
                Assert.EndsWith(" B", patients.Rows[head + 2].Cells["Patient"].Value.ToString());

                // Files written more than a second before the export are ignored, so exactly one
                // new CycleFill file must appear.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Assert.Empty(Popups(() => Call(f, "btnExport_Click")));
                string file = new DirectoryInfo(ClsGeneral.ExportFolder).GetFiles("CycleFill_*.xls").Where(x => x.LastWriteTime >= before).Single().FullName;
                Assert.Contains(home, File.ReadAllText(file));
            }
        }

        [Fact]
        public void CalendarMarksPastAndComingDaysAndEmptyPatientsExportNothing()
        {
            using (CycleFill f = new CycleFill())
            {
                Popups(f.Show);
                DataGridView days = Get<DataGridView>(f, "dgvCallender");
                DateTime today = GlobalData.GlobalVariables.CurrentDate.Date;
                // Yesterday is salmon, today and the next two days are blue, and the day after
                // that has no colour set.
                Assert.Equal(Color.LightSalmon, Day(days, today.AddDays(-1)).Cells["AllDate"].Style.BackColor);
                Assert.Equal(Color.LightBlue, Day(days, today).Cells["AllDate"].Style.BackColor);
                Assert.Equal(Color.LightBlue, Day(days, today.AddDays(2)).Cells["AllDate"].Style.BackColor);
                Assert.Equal(Color.Empty, Day(days, today.AddDays(3)).Cells["AllDate"].Style.BackColor);
                // Exporting with no patients listed only reports that no record was found.
                Assert.Equal(new[] { "RECORD NOT FOUND." }, Popups(() => Call(f, "btnExport_Click")));
            }
        }

        [Fact]
        public void DoubleClickOnAPatientOpensTheProfileInTheMainWindow()
        {
            DateTime day = DateTime.Today.AddDays(6);
            string home = HomeDueOn(day);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                CycleFill f = new CycleFill();
                Popups(() => main.LoadForm(f));
                Popups(() => Call(f, "dgvCallender_CellClick", null, new DataGridViewCellEventArgs(0, Day(Get<DataGridView>(f, "dgvCallender"), day).Index)));
                DataGridView patients = Get<DataGridView>(f, "dgvPatient");
                int head = patients.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Patient"].Value.ToString().Contains(home)).Index;
                int column = patients.Columns["Patient"].Index;
                // Double-clicking the heading row opens no profile, while the first patient row
                // under it opens one for that row's PatientID.
                Popups(() => Call(f, "dgvPatient_CellDoubleClick", null, new DataGridViewCellEventArgs(column, head)));
                Assert.DoesNotContain(main.MdiChildren, c => c is profile);
                Popups(() => Call(f, "dgvPatient_CellDoubleClick", null, new DataGridViewCellEventArgs(column, head + 1)));
                profile p = main.MdiChildren.OfType<profile>().Single();
                Assert.Equal(patients.Rows[head + 1].Cells["PatientID"].Value.ToString(), p.PatIDFromRx);
            }
        }

        [Fact]
        public void CycleDatesListTheDaysPatientsAndTheirRefillsDue()
        {
            string u = Unique();
            DateTime day = DateTime.Today.AddDays(4);
            // A med sync patient with one Rx due on the day and no refills left.
            string patient = Scalar("insert into RX_Patient (PName, Status, MedSync, DOB) values ('SYNC " + u + "', 1, 1, '01/02/1950'); select scope_identity()");
            Scalar("insert into RX_Process (RxPrintID, PatientID, QtyFilled, Refills, Due_Date, Status) values ('S" + u.Substring(0, 6) + "', " + patient + ", 30, 0, '" + day.ToString("MM/dd/yyyy") + "', 1); select 1");
            using (LTCCycleDate f = new LTCCycleDate())
            {
                Assert.Empty(Popups(f.Show));
                // The enroll link and the second tab show counts in brackets; only their fixed
                // start is checked because other data changes the numbers.
                Assert.StartsWith("Enrolled Patients (", Get<LinkLabel>(f, "lnk_________Enroll").Text);
                DataGridViewRow row = Day(Get<DataGridView>(f, "dgvCallender"), day);
                Assert.Equal(Color.LightGreen, row.Cells["Patient"].Style.BackColor);
                Popups(() => Call(f, "dgvCallender_CellClick", null, new DataGridViewCellEventArgs(0, row.Index)));
                DataGridViewRow p = Get<DataGridView>(f, "dgvPatient").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Patient"].Value.ToString() == "SYNC " + u);
                // DOB is shown as text in MM/dd/yyyy form.
                Assert.Equal("01/02/1950", p.Cells["DOB"].Value);
                Assert.Contains(Get<DataGridView>(f, "dgvSummary").Rows.Cast<DataGridViewRow>(), r => r.Cells["PatientName"].Value.ToString() == "SYNC " + u);
                Assert.StartsWith("Require Refill Request (", Get<TabControl>(f, "tabControl1").TabPages[1].Text);
                // Faxing with no patient selected only reports that nothing is selected.
                Assert.Equal(new[] { "NO RECORD SELECTED..!!" }, Popups(() => Call(f, "btnFax_Click")));
            }
        }

        /// <summary>A home with a patient whose maintenance Rx is given at 08:00 (1) and 20:00 (2), opened in the multi-dose list.</summary>
        static DispillMultiDose DoseList(out string rx, out string name)
        {
            name = "DOSE " + Unique();
            rx = new Random().Next(100000, 999999).ToString();
            string home = Scalar("insert into RX_NursingHome (Nursing_HomeName, Status) values ('" + name + "', 1); select scope_identity()");
            string patient = Scalar("insert into RX_Patient (PName, LName, Status, NursingID) values ('" + name + "', 'DOSE', 1, " + home + "); select scope_identity()");
            string drug = Scalar("insert into RX_Drug (Drug_Name, Unit_Of_Measure) values ('DOSE DRUG', '1201'); select scope_identity()");
            // Timings and DispillQty are comma lists with one slot per time of day, so
            // ',08:00,,,20:00,' and ',1,,,2,' give one dose at 08:00 and two at 20:00, with the
            // two middle slots left empty.
            string id = Scalar("insert into RX_Process (RxPrintID, PatientID, DrugID, Fill_Date, QtyFilled, Days, IsPRN, Status, PrintOnMAR, IsTreatment, Timings, DispillQty) values ('"
                + rx + "', " + patient + ", " + drug + ", getdate(), 60, 30, 0, 1, 1, 1, ',08:00,,,20:00,', ',1,,,2,'); select scope_identity()");
            Scalar("insert into Rx_PatientProfile (PatientID, RxID) values (" + patient + ", " + id + "); select 1");
            DispillMultiDose f = new DispillMultiDose();
            Assert.Empty(Popups(f.Show));
            // SelectedValue finds the item by Equals on the value, so the home ID is given as a
            // long to match the combo's value type.
            Get<ComboBox>(f, "cmbNursingHome").SelectedValue = Convert.ToInt64(home);
            Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
            return f;
        }

        [Fact]
        public void MarRxOfAHomeAreListedByPatientAndExported()
        {
            string rx, name;
            using (DispillMultiDose f = DoseList(out rx, out name))
            {
                DataGridView list = Get<DataGridView>(f, "dgvSearch");
                // Row 0 is the patient's heading row, which carries the name in the DrugName
                // column; the Rx itself is row 1.
                Assert.Equal(name, list.Rows[0].Cells["DrugName"].Value);
                Assert.Equal(rx, list.Rows[1].Cells["RX#"].Value);
                // Empty time slots are dropped when the timings are shown.
                Assert.Equal("08:00,20:00", list.Rows[1].Cells["Timings"].Value);
                Assert.Equal("TAB", list.Rows[1].Cells["Form"].Value);

                DateTime before = DateTime.Now.AddSeconds(-1);
                Assert.Empty(Popups(() => Call(f, "btnExport_Click")));
                string file = new DirectoryInfo(ClsGeneral.ExportFolder).GetFiles("DispillMultiDose_*.xls").Where(x => x.LastWriteTime >= before).Single().FullName;
                Assert.Contains(rx, File.ReadAllText(file));
            }
        }

        [Fact]
        public void SelectedMarRxAreWrittenForTheDispillMachine()
        {
            string rx, name;
            using (DispillMultiDose f = DoseList(out rx, out name))
            {
                // Printing checks the selection first and the days to print second.
                Assert.Equal(new[] { "NO RECORD SELECTED..!!" }, Popups(() => Call(f, "btnPrint_Click")).Select(m => m.ToUpper()));
                Get<DataGridView>(f, "dgvSearch").Rows[1].Cells["Select"].Value = true;
                Assert.Equal(new[] { "INVAILD DAYS TO PRINT..!!" }, Popups(() => Call(f, "btnPrint_Click")).Select(m => m.ToUpper()));
                Get<TextBox>(f, "txtDispillDay").Text = "7";
                // Mono finds the file's folder (c:\ read as a folder, matched in any case) only where it stands already.
                foreach (string drive in new[] { "c:", "C:" })
                    Directory.CreateDirectory(drive + "/GARLADORDispill");
                NursingHomeTests.Yes(() => Call(f, "btnPrint_Click"));
                // The second line is the patient line, starting with F and holding the last name
                // and the 7 days; the third starts with M and the Rx number, followed by the drug
                // name and form.
                string[] lines = File.ReadAllLines(@"c:\GARLADORDispill\DispillRx.txt");
                Assert.StartsWith("F", lines[1]);
                Assert.Contains(",DOSE,", lines[1]);
                Assert.Contains(",7,EN,", lines[1]);
                Assert.StartsWith("M" + rx + ",DOSE DRUG,TAB,", lines[2]);
                // The dose field lists the four slots of DispillQty with empty slots written as 0,
                // so ',1,,,2,' becomes 1;0;0;2.
                Assert.Contains(",1;0;0;2,", lines[2]);
            }
        }
    }
}

/*
 * Drives the administration screens through reflection, the way a user works them. Private
 * controls are read by field name, and click handlers are called directly. Each step that may
 * raise a popup runs inside Answering, which records or answers those popups from a WinForms
 * timer. Rights gives the shared test user full access to a screen's application id before the
 * screen is built, and Row picks one grid row by a column's trimmed text. Each test then checks
 * what the screen shows and what reached the database tables behind it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeRix.Administration;
using BelmeRix.PopUp;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The administration screens (src/BelmeRix/Administration) as the user works them.</summary>
    public class AdministrationTests
    {
        /// <summary>
        /// These flags reach both public and private instance members, so the helpers can touch the
        /// screens' private controls and handlers.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Reads a field of the form by name. An unknown name makes GetField return null and the
        /// GetValue call throw, and a wrong T fails the cast.
        /// </summary>
        static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        static void Click(Form form, string handler)
        {
            // Calls the handler as the event would, with a null sender and empty arguments, so a
            // handler that reads its sender gets null.
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>Runs the action, answering each message box (Yes to a question) and handing any other popup to popup; gives back the messages.</summary>
        static List<string> Answering(Action action, Action<Form> popup = null)
        {
            List<string> shown = new List<string>();
            // A WinForms timer ticks on the UI thread, so it still runs while a modal popup's
            // message loop pumps inside action. Every 200 ms it sweeps the open forms.
            Timer answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // The open forms are copied to a list first, because closing a popup changes
                // Application.OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Any modal form other than these three message popups is handed to popup
                    // again on each tick it stays open.
                    if (f is BelmeRixOkPopup ok) { shown.Add(ok.txt______Msg.Text.Trim()); ok.Close(); }
                    else if (f is AdvrxErrorPopup err) { shown.Add(err.txtMsg.Text.Trim()); err.Close(); }
                    else if (f is BelmeRixYesNoPopup yes) { shown.Add(yes.txtMsg.Text.Trim()); yes.btnYes.PerformClick(); }
                    else if (f.Modal && popup != null) popup(f);
                }
            };
            answer.Start();
            // The timer is stopped even when action throws, so it cannot answer popups raised by a
            // later step that expects to see them.
            try { action(); }
            finally { answer.Stop(); }
            return shown;
        }

        /// <summary>The test user with full rights on the screens of the given ids.</summary>
        static void Rights(params string[] appIds)
        {
            // Both globals are static, so their values carry over into later tests in the same
            // process.
            GlobalVariables.UserRID = "adm";
            GlobalVariables.LoggedInUserID = "1";
            // The delete before each insert keeps a single rights row per screen across reruns.
            // The id is pasted unquoted into the SQL, so only numeric ids fit.
            foreach (string id in appIds)
                DB.ExecuteQuery("delete from UserRights where UserId = 'adm' and AppId = " + id + "; insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('adm', " + id + ", 1, 0)");
        }

        static DataGridViewRow Row(DataGridView grid, string column, string value)
        {
            // Single throws when no row or more than one row has that text, so a duplicate day or
            // patient fails the test at this point.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[column].Value).Trim() == value);
        }

        [Fact]
        public void DailyTemperatureLogListsTheMonthAndSavesADaysReadings()
        {
            Rights("434");
            using (DailyTemperatureLog form = new DailyTemperatureLog())
            {
                // Opening the screen must raise no message at all.
                Assert.Empty(Answering(form.Show));
                // Any date in February picks the month. Generate then lists each of its days: 28
                // rows, or 29 in a leap year.
                Get<GARLADOR.Date>(form, "dtpFrom").Value = new DateTime(DateTime.Now.Year, 2, 10);
                Click(form, "btnGenerate_Click");
                DataGridView grid = Get<DataGridView>(form, "dgvFormManager");
                Assert.Equal(DateTime.IsLeapYear(DateTime.Now.Year) ? 29 : 28, grid.Rows.Count);
                // The AllDate column shows days as MM/dd/yyyy, so the 14th of this February reads
                // 02/14 followed by the current year.
                string day = "02/14/" + DateTime.Now.Year;
                int index = Row(grid, "AllDate", day).Index;
                // A double click on the day opens the edit popup; the user types the readings and saves.
                List<string> shown = Answering(() => form.GetType().GetMethod("dgvFormManager_CellDoubleClick", Any).Invoke(form, new object[] { null, new DataGridViewCellEventArgs(1, index) }), popup =>
                {
                    // The popup keeps its readings in an array field. Filling them 36, 37, 38 and
                    // so on lets each grid column be traced back to its box.
                    TextBox[] readings = Get<TextBox[]>(popup, "txtReadings");
                    for (int i = 0; i < readings.Length; i++) readings[i].Text = (36 + i).ToString();
                    Get<Button>(popup, "btnSave").PerformClick();
                });
                // No message may come up while the popup saves.
                Assert.Empty(shown);
                // The grid is read again after the save, and the day is found by its date rather
                // than by the earlier index.
                DataGridViewRow saved = Row(Get<DataGridView>(form, "dgvFormManager"), "AllDate", day);
                // 36 is the first box's reading and 39 the fourth's (36 + 3); these are what the
                // two columns are expected to hold.
                Assert.Equal("36", saved.Cells["RefrigeratorTemperatureOpening"].Value.ToString());
                Assert.Equal("39", saved.Cells["AmbientRoomTemperatureClosing"].Value.ToString());
                // Exactly one log row must exist for that date, written in the database's
                // yyyy-MM-dd form.
                Assert.Equal("1", DB.GetDataField("select count(*) N from RX_DailyTemperatureLog where LogDate = '" + DateTime.Now.Year + "-02-14'", "N", 0));
            }
        }

        [Fact]
        public void ScreensWithoutRightsRefuseTheUser()
        {
            // This user id has no rights rows, so constructing the screen alone must raise the
            // refusal. The constructor therefore runs inside Answering, and the form is disposed
            // without being shown.
            GlobalVariables.UserRID = "nobody";
            List<string> shown = Answering(() => { using (RxNote form = new RxNote()) { } });
            // Single also requires that the refusal was the only message raised.
            Assert.Contains("not authorized", shown.Single().ToLower());
        }

        [Fact]
        public void RxNoteAddsTodaysNoteOfAnRxThenDeletesIt()
        {
            Rights("295");
            // Seeds a patient and a drug, then an Rx that joins the newest of each. The notes list
            // later shows RxPrintID 91001 for that Rx.
            DB.ExecuteQuery("insert into RX_Patient (PName) values ('NOTE, PAT'); insert into RX_Drug (Drug_Name) values ('LISINOPRIL 10MG')");
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, DrugID) select 91001, max(p.RecordID), max(d.RecordID) from RX_Patient p, RX_Drug d");
            string rx = DB.GetDataField("select max(RecordID) R from RX_Process", "R", 0);
            // RxID is set before Show so the screen opens on that Rx and shows its patient.
            using (RxNote form = new RxNote { RxID = rx })
            {
                Assert.Empty(Answering(form.Show));
                Assert.Equal("Patient : NOTE, PAT", Get<TextBox>(form, "txtPatient").Text);
                // Without the user's credential the note is refused.
                Get<TextBox>(form, "txtNote").Text = "call prescriber";
                Assert.Equal(new[] { "INVALID USER CREDENTIAL." }, Answering(() => Click(form, "btnAddNote_Click")));
                // With a credential filled in, the same click must save without any message.
                Get<TextBox>(form, "txtCredential").Text = "jd";
                Assert.Empty(Answering(() => Click(form, "btnAddNote_Click")));
            }
            // The note is stored in upper case.
            Assert.Equal("CALL PRESCRIBER", DB.GetDataField("select Remark from Rx_RxNotes where RxID = " + rx, "Remark", 0));
            // A second screen built without an RxID lists the saved notes, and the one just added
            // is ticked and deleted there.
            using (RxNote form = new RxNote())
            {
                Answering(form.Show);
                DataGridView list = Get<DataGridView>(form, "dgvList");
                Assert.Equal("91001", Row(list, "RxID", rx).Cells["Rxprintid"].Value.ToString());
                Row(list, "RxID", rx).Cells["Select"].Value = true;
                Click(form, "btnDelete_Click");
            }
            // Once the note row is gone, the lookup is expected to come back empty.
            Assert.Equal("", DB.GetDataField("select Remark from Rx_RxNotes where RxID = " + rx, "Remark", 0));
        }

        [Fact]
        public void ShipCallLogRecordsTheOrdersCalls()
        {
            // OrderID is set on construction, and the calls are logged against it.
            using (ShipCallLog form = new ShipCallLog { OrderID = "ORD-77" })
            {
                // This is set before Show so the logged call is attributed to user 1, which the
                // check below reads as CallBy = 1.
                GlobalVariables.LoggedInUserID = "1";
                // Under Mono a grid finds its columns by the exact name only, so the list's "Recordid" setting
                // fails with a message after each load; the calls are listed all the same.
                Answering(form.Show);
                // An empty call text is refused with this message, and nothing is added.
                Assert.Equal(new[] { "INVALID CALLS DETAILS." }, Answering(() => Click(form, "btnRemarkAddtoGrid_Click")));
                Get<TextBox>(form, "txtCalls").Text = "Left a voice mail";
                // The messages from this click are ignored; only the grid and the table are
                // checked.
                Answering(() => Click(form, "btnRemarkAddtoGrid_Click"));
                DataGridView calls = Get<DataGridView>(form, "dgvRemarks");
                Assert.Equal("Left a voice mail", calls.Rows.Cast<DataGridViewRow>().Single().Cells["CallDesc"].Value);
            }
            // There must be exactly one call row, so the refused empty click wrote nothing.
            Assert.Equal("1", DB.GetDataField("select count(*) N from Rx_ShipCallLog where OrderID = 'ORD-77' and CallBy = 1", "N", 0));
        }

        [Fact]
        public void CityLookupRefusesACityWithoutItsStateOrZip()
        {
            using (CityLookupAdd form = new CityLookupAdd())
            {
                Answering(form.Show);
                // The city is checked first, so with nothing filled in, the city is the field
                // refused.
                Assert.Equal(new[] { "INVALID CITY" }, Answering(() => Click(form, "btnSearch_Click")));
                Get<TextBox>(form, "txtCity").Text = "Troy";
                Get<TextBox>(form, "txtZip").Text = "12180";
                // A city and a zip without a state still fail, and the success flag stays false.
                Assert.Equal(new[] { "INVALID STATE" }, Answering(() => Click(form, "btnSearch_Click")));
                Assert.False(form.success);
            }
        }

        [Fact]
        public void VaccEasyListsPendingRequestsAndDeletesTheTickedOnes()
        {
            Rights("533");
            // Seeds a pending request with an empty middle name. The list shows it as LName,FName
            // with no space.
            DB.ExecuteQuery("insert into Rx_VaccEasy (LName, FName, MName, Phone, Quest1) values ('SHOT', 'ANN', '', '5185550111', 1)");
            using (VaccEasy form = new VaccEasy())
            {
                Answering(form.Show);
                Click(form, "btnSearch_Click");
                DataGridView list = Get<DataGridView>(form, "dgvSearch");
                DataGridViewRow row = Row(list, "Patient", "SHOT,ANN");
                row.Cells["Select"].Value = true;
                // Delete acts on the rows ticked in the Select column.
                Click(form, "btnDelete_Click");
                Assert.DoesNotContain(Get<DataGridView>(form, "dgvSearch").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["Patient"].Value) == "SHOT,ANN");
            }
            // The request leaves the list while its row remains in the table with VaccineStatus 1.
            Assert.Equal("1", DB.GetDataField("select VaccineStatus from Rx_VaccEasy where LName = 'SHOT'", "VaccineStatus", 0));
        }

        [Fact]
        public void EZScriptEligibilityAsksForAPatientAndListsThePatientsCoverageHistory()
        {
            DB.ExecuteQuery("insert into RX_Patient (PName) values ('COVER, CAL')");
            string patient = DB.GetDataField("select max(RecordID) R from RX_Patient", "R", 0);
            // The history should list this one coverage row for the new patient, dated now.
            DB.ExecuteQuery("insert into Rx_EzScriptPatientCoverage (NDC, Qty, Days, amount_of_copay, PatientID, CreatedDate) values ('00093001001', '30', '30', '5.00', " + patient + ", getdate())");
            using (EZScriptEligibiliy form = new EZScriptEligibiliy())
            {
                Answering(form.Show);
                // Checking eligibility with no patient chosen is refused.
                Assert.Equal(new[] { "INVALID PATIENT." }, Answering(() => Click(form, "btnCheckEligibility_Click")));
                GARLADOR.Controls.SearchCombo name = Get<GARLADOR.Controls.SearchCombo>(form, "txtPName");
                // The search combo holds the patient's id in Tag and the name in its inner text
                // box, so both are set here.
                name.Tag = patient;
                name.TextBox1.Text = "COVER, CAL";
                Assert.Empty(Answering(() => Click(form, "btnCheckHistory_Click")));
                // Single: the new patient has exactly this one coverage row.
                DataGridViewRow row = Get<DataGridView>(form, "dgvCoverageResult").Rows.Cast<DataGridViewRow>().Single();
                Assert.Equal("00093001001", row.Cells["NDC"].Value);
                Assert.Equal("COVER, CAL", row.Cells["Patient"].Value);
            }
        }

        [Fact]
        public void MultiDoseLabelTakesTheDefaultLayoutAndSavesItWithItsFormats()
        {
            // Two default layout items share the same label-wide formats. FontFamily 'x' is not
            // one of the screen's font choices, and that is what the first save is refused for.
            DB.ExecuteQuery("insert into Rx_MultiDoseRegularLabelDefaultSetting (ItemID, ItemName, LeftPosition, TopPosition, FontSize, IsVisible, IsBold, FontFamily, "
                + "DateFormatOfLabel, TimingFormatOFLabel, NoOfDrugPerBlock, VerticalSpaceBetweenBlock, DrugLength, StrengthLength, PatientNameLength) values "
                + "('Patient1', 'Patient Name', '10', '5', '8', '1', '1', 'x', '40', '1', '4', '2', '20', '10', '25'), ('Time', 'Time', '12', '30', '7', '1', '0', 'x', '40', '1', '4', '2', '20', '10', '25')");
            using (MTSFrontAndBackLabel form = new MTSFrontAndBackLabel())
            {
                Assert.Empty(Answering(form.Show));
                // Loading the defaults fills the regular-label grid with both items and fills the
                // label-wide fields from their shared values, e.g. 4 drugs per block.
                Click(form, "BtnDefaultSettingR_Click");
                Assert.Equal(2, Get<DataGridView>(form, "dgvRegular").Rows.Count);
                Assert.Equal("4", Get<TextBox>(form, "txtNoOfDrugR").Text);
                // The font family must be one of the list.
                Assert.Equal(new[] { "INVALID FONT FAIMLY" }, Answering(() => Click(form, "BtnSaveR_Click")));
                // Index 0 picks the first font in the list, replacing the unlisted 'x'.
                Get<ComboBox>(form, "cmbFontFamilyR").SelectedIndex = 0;
                Assert.Equal(new[] { "UPDATED SUCCESSFULLY" }, Answering(() => Click(form, "BtnSaveR_Click")));
            }
            // The saved layout goes to the non-default setting table, one row per item. Each row
            // keeps its own IsBold (1 for Patient1, 0 for Time) along with the shared formats.
            DataTable saved = DB.GetData("select ItemID, IsBold, NoOfDrugPerBlock, TimingFormatOFLabel from Rx_MultiDoseRegularLabelSetting order by ItemID");
            Assert.Equal(new[] { "Patient1", "Time" }, saved.Rows.Cast<DataRow>().Select(r => r["ItemID"].ToString()));
            Assert.Equal("1", saved.Rows[0]["IsBold"].ToString());
            Assert.Equal("0", saved.Rows[1]["IsBold"].ToString());
            Assert.Equal("4", saved.Rows[0]["NoOfDrugPerBlock"].ToString());
            Assert.Equal("1", saved.Rows[0]["TimingFormatOFLabel"].ToString());
        }
    }
}

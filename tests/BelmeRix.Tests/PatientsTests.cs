/*
 * Tests the patient-related screens (LTC groups, retail and LTC price structures, allergies,
 * change history, MedSync, backend queue, verified and status popups, refill assessments) without
 * the shared base class, so it carries its own helpers. Make builds a form while allowing no
 * popup; Popups shows the form or runs a handler while a timer closes new modal dialogs and
 * records their text; Get reads a control field by name; Call invokes a handler by name. Scalar
 * and NewPatient read and seed the database with plain SQL. Each test seeds its rows, then checks
 * both the messages shown and the rows written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BelmeRix.NursingHome;
using BelmeRix.Patients;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The patient, nursing-home (LTC), MedSync and price structure screens, opened as the program opens them.</summary>
    public class PatientsTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so settings are loaded again before every
        /// test in this class.
        /// </summary>
        public PatientsTests()
        {
            Program.LoadSettings();
        }

        /// <summary>Runs act, closing each modal popup it shows; gives back the popups' texts.</summary>
        static List<string> Popups(Action act)
        {
            // Texts gather across every tick, in the order the dialogs were found.
            List<string> shown = new List<string>();
            // Forms open before act are remembered and skipped, so only dialogs raised by act are
            // closed and recorded.
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks on the UI thread even while act blocks in a dialog's
            // message loop, which is what lets that dialog be closed. Open forms are checked every
            // 50 ms.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matches first, since closing a form changes
                    // Application.OpenForms.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                    {
                        shown.Add(Texts(f).Trim());
                        f.Close();
                    }
                };
                timer.Start();
                // If act raises no dialog, it returns normally and the list stays empty; the timer
                // is disposed once act returns, so later dialogs are left alone.
                act();
            }
            return shown;
        }

        /// <summary>Creates the form as act does, closing any popup its constructor shows (a rights check); fails on one.</summary>
        static T Make<T>(Func<T> make)
        {
            // The form is assigned inside the lambda so it outlives the Popups call.
            T form = default(T);
            // A popup raised by the constructor fails the test here rather than at a later step.
            Assert.Empty(Popups(() => form = make()));
            return form;
        }

        static string Texts(Control c)
        {
            // Walks the control tree depth first, taking the text of each Label or text box
            // followed by a space; other controls add only their children's text. Example: a
            // dialog holding the label "INVALID REASON" and a button gives "INVALID REASON ",
            // which Popups trims.
            return c.Controls.Cast<Control>().Aggregate(c is Label || c is TextBoxBase ? c.Text + " " : "", (a, x) => a + Texts(x));
        }

        static T Get<T>(object form, string name)
        {
            // Looks up an instance field on the form's type, public or not, and casts its value.
            // If no field has that name, GetField returns null and GetValue throws
            // NullReferenceException; private fields declared on a base class are not found.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        static void Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            // With no arguments and a two-parameter method, the (sender, e) handler shape is
            // filled with null and EventArgs.Empty; otherwise the arguments pass through
            // unchanged. Example: Call(f, "btnSave_Click") runs btnSave_Click(null,
            // EventArgs.Empty). Exceptions from the handler arrive wrapped in
            // TargetInvocationException.
            m.Invoke(form, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        static string Scalar(string sql)
        {
            DataTable dt = DB.GetData(sql);
            // No rows gives null; otherwise the first column of the first row as text, with DBNull
            // becoming an empty string.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        static long NewPatient(string name)
        {
            // Inserts an active patient in Albany with a fixed phone number and returns the new
            // RecordID read from scope_identity.
            return Convert.ToInt64(Scalar("insert into RX_Patient (PName, City, Phone, Status, CreatedDate, ModifiedDate) values ('" + name + "', 'Albany', '5550001111', 1, getdate(), getdate()); select scope_identity()"));
        }

        [Fact]
        public void LtcGroupIsAddedAndFound()
        {
            // Eight hex characters from a new GUID make the group name unique.
            string name = "Group " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (LTCGroupMaster f = Make(() => new LTCGroupMaster()))
            {
                Assert.Empty(Popups(f.Show));
                Get<TextBox>(f, "txtName").Text = name;
                Get<TextBox>(f, "txtCSMSLogin").Text = "login";
                Get<TextBox>(f, "txtCSMSPassword").Text = "secret";
                Get<CheckBox>(f, "chkActive").Checked = true;
                // Saving also posts the group to the portal's web service: under Mono that call puts the
                // web configuration in place of the program's, which the later tests would read.
                FieldInfo config = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
                object programConfig = config.GetValue(null);
                Popups(() => Call(f, "btnPSave_Click"));
                // The saved configuration object is written back right after the save, before any
                // later read.
                config.SetValue(null, programConfig);
                // Active is stored as 1 because the box was ticked.
                Assert.Equal("1", Scalar("select Active from Rx_LTCGroupMaster where GroupName = '" + name + "'"));
                Get<TextBox>(f, "txtSearchpatient").Text = name;
                Assert.Empty(Popups(() => Call(f, "btnSearch_Click")));
                // Searching by the name brings the new group up as the first grid row.
                Assert.Equal(name, Get<DataGridView>(f, "dgv").Rows[0].Cells["GroupName"].Value);
            }
        }

        [Fact]
        public void LtcGroupNeedsNameLoginAndPassword()
        {
            using (LTCGroupMaster f = Make(() => new LTCGroupMaster()))
            {
                Popups(f.Show);
                string before = Scalar("select count(*) from Rx_LTCGroupMaster");
                // The checks run in the order name, login, password, each refusing with its own
                // message, and the row count stays unchanged.
                Assert.Equal(new[] { "INVALID LTC GROUP NAME." }, Popups(() => Call(f, "btnPSave_Click")));
                Get<TextBox>(f, "txtName").Text = "G";
                Assert.Equal(new[] { "INVALID SMART REFILL USER NAME." }, Popups(() => Call(f, "btnPSave_Click")));
                Get<TextBox>(f, "txtCSMSLogin").Text = "login";
                Assert.Equal(new[] { "INVALID SMART REFILL PASSWORD." }, Popups(() => Call(f, "btnPSave_Click")));
                Assert.Equal(before, Scalar("select count(*) from Rx_LTCGroupMaster"));
            }
        }

        [Fact]
        public void RetailPriceStructureIsSaved()
        {
            using (DefaultRetailPriceStructure f = Make(() => new DefaultRetailPriceStructure()))
            {
                Assert.Empty(Popups(f.Show));
                // txt1Pst feeds the NonControl row and txtGenPrice1com the Compound row, as the
                // reads below check.
                Get<TextBox>(f, "txt1Pst").Text = "2.50";
                Get<TextBox>(f, "txtGenPrice1com").Text = "4.75";
                Assert.Equal(new[] { "RETAIL PRICE STRUCTURE SAVE SUCCESSFULLY" }, Popups(() => Call(f, "btnSave_Click")));
            }
            Assert.Equal("2.50", Scalar("select [1GenericPrice] from RetailDefaultPriceStructure where ItemType = 'NonControl'"));
            Assert.Equal("4.75", Scalar("select [1GenericPrice] from RetailDefaultPriceStructure where ItemType = 'Compound'"));
            // After the save, RetailPriceStructure holds 132 rows.
            Assert.Equal("132", Scalar("select count(*) from RetailPriceStructure"));
        }

        [Fact]
        public void RetailPriceStructureRejectsATextPrice()
        {
            using (DefaultRetailPriceStructure f = Make(() => new DefaultRetailPriceStructure()))
            {
                Popups(f.Show);
                Get<TextBox>(f, "txt2Pst").Text = "abc";
                // A non-numeric price in the second box is refused with a message naming the 1 - 2
                // slab.
                Assert.Equal(new[] { "PLEASE ENTER VALID PRICE OF 1 - 2 SLAB IN NON-CONTROL GENERIC." }, Popups(() => Call(f, "btnSave_Click")));
                // The form stays open after the refusal.
                Assert.False(f.IsDisposed);
            }
        }

        [Fact]
        public void AllergyListShowsThePatientsAllergiesAndTheEditorAddsAndDeletes()
        {
            // Four GUID characters keep this patient's name apart from others.
            long patient = NewPatient("ALLERGY, TEST" + Guid.NewGuid().ToString("N").Substring(0, 4));
            // The allergy is seeded as free text with AlergyID 0.
            DB.GetData("insert into Rx_PatientAlergyMaster (PatientID, AlergyID, AlergyType, AlergyText) values (" + patient + ", 0, 3, 'PEANUTS')");
            using (PatientAllergyMaster f = Make(() => new PatientAllergyMaster()))
            {
                Assert.Empty(Popups(f.Show));
                // Generating the list raises no popup, and the list includes the seeded allergy.
                Assert.Empty(Popups(() => Call(f, "btnGenerate_Click_1")));
                Assert.Contains(Get<DataGridView>(f, "dgvSearch").Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells["Allergies"].Value) == "PEANUTS");
            }
            using (PatientAllergy f = Make(() => new PatientAllergy { PatientID = patient.ToString() }))
            {
                Popups(f.Show);
                // These controls are used directly as fields, not through Get.
                f.txtAllergy.Text = "LATEX";
                f.btnAdd.PerformClick();
                // The grid lists the stored allergy before the one just added.
                Assert.Equal(new[] { "PEANUTS", "LATEX" }, f.dgvAllergy.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Allergy"].Value.ToString()));
                f.dgvAllergy.CurrentCell = f.dgvAllergy.Rows[0].Cells["Allergy"];
                // Deleting with the first row current removes PEANUTS, so the first stored row for
                // the patient is LATEX.
                f.btnDelete.PerformClick();
                Assert.Equal("LATEX", Scalar("select AlergyText from Rx_PatientAlergyMaster where PatientID = " + patient));
            }
        }

        [Fact]
        public void PatientVersionsAreListedAndCompared()
        {
            long patient = NewPatient("HISTORY, TEST");
            // The history row reuses the patient's RecordID but records the city as Troy.
            DB.GetData("insert into RX_Patient_History (RecordID, PName, City, Phone, Status, ModifiedDate) values (" + patient + ", 'HISTORY, TEST', 'Troy', '5550001111', 1, getdate())");
            using (PatientChangeHistory f = Make(() => new PatientChangeHistory { PatientId = patient.ToString() }))
            {
                Assert.Empty(Popups(f.Show));
                DataGridView grid = Get<DataGridView>(f, "dgvSearch");
                // The grid lists the current record first, then the history version.
                Assert.Equal(new[] { "Albany", "Troy" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["City"].Value.ToString()));
            }
            using (PatientChangeHistoryPopup popup = Make(() => new PatientChangeHistoryPopup()))
            {
                // The second part of selectedrecord is the history row's EditPatientID; recid
                // holds the patient ID twice.
                popup.selectedrecord = "99999999," + Scalar("select EditPatientID from RX_Patient_History where RecordID = " + patient);
                popup.recid = patient + "," + patient;
                Popups(popup.Show);
                DataGridViewRow city = popup.dgvHistory.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Field"].Value.ToString() == "City");
                // Cells 1 and 2 of the City row hold the two compared values: Albany, then Troy.
                Assert.Equal("Albany", city.Cells[1].Value);
                Assert.Equal("Troy", city.Cells[2].Value);
            }
        }

        [Fact]
        public void MedSyncEnrollsAndRemovesThePatient()
        {
            long patient = NewPatient("SYNC, TEST");
            using (BelmeRix.MedSync.MedSyncEnrollment f = Make(() => new BelmeRix.MedSync.MedSyncEnrollment { PatientID = patient.ToString() }))
            {
                Assert.Empty(Popups(f.Show));
                // button1 enrolls and button4 removes; each shows one message and sets the MedSync
                // flag to 1 or 0.
                Assert.Equal(new[] { "PATIENT ENROLLED FOR MED SYNC SUCCESSFULLY" }, Popups(() => Call(f, "button1_Click")));
                Assert.Equal("1", Scalar("select MedSync from RX_Patient where RecordID = " + patient));
                Assert.Equal("Patient Enrolled", Get<Label>(f, "lbl______Enroll").Text);
                Assert.Equal(new[] { "PATIENT REMOVED FROM MED SYNC SUCCESSFULLY" }, Popups(() => Call(f, "button4_Click")));
                Assert.Equal("0", Scalar("select MedSync from RX_Patient where RecordID = " + patient));
            }
        }

        [Fact]
        public void BackendQueueTakesTheRxWithAReasonOnly()
        {
            GlobalData.GlobalVariables.RPH_RecordID = "42";
            // The queue entry is keyed by this RecordID, not by the print number 900001.
            string rx = Scalar("insert into RX_Process (RxPrintID, Status) values ('900001', 1); select scope_identity()");
            DB.GetData("insert into Rx_BackendReason (Reason, Active, DeletedReason) values ('Waiting on prescriber', 1, 0)");
            using (BelmeRix.PopUp.BackendQueueReasonPopup f = Make(() => new BelmeRix.PopUp.BackendQueueReasonPopup { RxID = rx }))
            {
                Assert.Empty(Popups(f.Show));
                // An empty reason is refused with a single message.
                Assert.Equal(new[] { "INVALID REASON" }, Popups(() => Call(f, "btnOk_Click")));
                Get<TextBox>(f, "txtReason").Text = "call back";
                Assert.Equal(new[] { "RX# ADDED TO BACKEND QUEUE SUCCESSFULLY" }, Popups(() => Call(f, "btnOk_Click")));
            }
            Assert.Equal("call back", Scalar("select Reason from Rx_BackendQueue where RxID = '" + rx + "'"));
        }

        [Fact]
        public void VerifiedRxShowsWhoVerifiedIt()
        {
            long patient = NewPatient("VERIFIED, TEST");
            DB.GetData("update RX_Patient set DOB = '1950-02-03' where RecordID = " + patient);
            // Two users with initials AB and CD are added; the Rx names them as VerifiedByRPH and
            // VerifiedBy.
            string rph = Scalar("insert into RX_User (UserID, UserName, Rph_Initials, Status) values ('vrph', 'vrph', 'AB', 1); select scope_identity()");
            string tech = Scalar("insert into RX_User (UserID, UserName, Rph_Initials, Status) values ('vtech', 'vtech', 'CD', 1); select scope_identity()");
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, Written_Date, QtyFilled, Days, IsVerified, VerifiedByRPH, VerifiedBy, VerifiedDate) values ('900002', "
                + patient + ", '2024-01-05', 30, 30, 1, " + rph + ", " + tech + ", getdate()); select scope_identity()");
            try
            {
                using (BelmeRix.PopUp.RxVerifiedPopup f = Make(() => new BelmeRix.PopUp.RxVerifiedPopup { RxID = rx }))
                {
                    Assert.Empty(Popups(f.Show));
                    Assert.Equal("900002", Get<Label>(f, "lbl____RxNo").Text);
                    // The label shows the VerifiedByRPH initials, a slash, then the VerifiedBy
                    // initials; the written date is shown as MM/dd/yyyy.
                    Assert.Equal("AB/CD", Get<Label>(f, "lbl___VerifiedBy").Text);
                    Assert.Equal("01/05/2024", Get<Label>(f, "lbl____Written").Text);
                    Assert.True(Get<Button>(f, "btnPrint").Visible);
                }
            }
            finally
            {
                // The fixed UserIDs are removed even when an assertion fails.
                DB.GetData("delete from RX_User where UserID in ('vrph', 'vtech')");
            }
        }

        [Fact]
        public void UnbilledRxIsSetToAcceptedWithTheAmountsEntered()
        {
            // Status rows 3 and 7 are recreated so their texts are known: the popup shows 7 as
            // "Unbilled", and 3 is the accepted status chosen below.
            DB.GetData("delete from MRxStatus where ID in (3, 7); insert into MRxStatus (ID, ShortDesc, Status) values (3, 'TA', 'Transmission Accepted'), (7, 'UB', 'Unbilled')");
            string rxNo = new Random().Next(100000, 999999).ToString();
            string rx = Scalar("insert into RX_Process (RxPrintID, RxSearchID, RxStatus, DispenseFees) values ('" + rxNo + "', '" + rxNo + "', 7, 1.50); select scope_identity()");
            // This popup is given the print number, not the RecordID.
            using (BelmeRix.PopUp.ChangeRxStatusPopUp f = Make(() => new BelmeRix.PopUp.ChangeRxStatusPopUp { RxID = rxNo }))
            {
                Assert.Empty(Popups(f.Show));
                Assert.Equal("Unbilled", Get<Label>(f, "lbl__Status").Text);
                ComboBox status = Get<ComboBox>(f, "cmbChangeStatus");
                // SelectedValue 3 picks the accepted status.
                status.SelectedValue = 3;
                // Accepting without an approved amount is refused.
                Assert.Equal(new[] { "INVALID INSURANCE APPROVED AMOUNT..!!" }, Popups(() => Call(f, "btnSave_Click")));
                Get<TextBox>(f, "txtCopayAmt").Text = "5.00";
                Get<TextBox>(f, "txtInsApprovedAmt").Text = "20.00";
                Assert.Equal(new[] { "RX# STATUS CHANGED SUCCESSFULLY TO 'TRANSMISSION ACCEPTED'" }, Popups(() => Call(f, "btnSave_Click")));
                Assert.True(f.isSaved);
            }
            DataRow row = DB.GetData("select RxStatus, Copay, ApprovedByIns, DispenseFees from RX_Process where RecordID = " + rx).Rows[0];
            // Status, copay and approved amount change, while DispenseFees keeps its seeded 1.50.
            Assert.Equal(new[] { "3", "5.00", "20.00", "1.50" }, row.ItemArray.Select(v => v.ToString()));
        }

        [Fact]
        public void RefillAssessmentIsSavedAndListedInTheHistory()
        {
            long patient = NewPatient("ASSESS, TEST");
            string drug = Scalar("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('ATORVASTATIN 10MG', '12345678901'); select scope_identity()");
            string rx = Scalar("insert into RX_Process (RxPrintID, PatientID, DrugID, Status) values ('900004', " + patient + ", " + drug + ", 1); select scope_identity()");
            // The assessment screens keep the user's RX_User.RecordID as CreatedBy.
            GlobalData.GlobalVariables.LoggedInUserID = "1";
            using (PatientRefillAssessment f = Make(() => new PatientRefillAssessment { RxID = rx }))
            {
                Assert.Empty(Popups(f.Show));
                // Index 1 of the missed-dose combo makes the number of missed doses required.
                Get<ComboBox>(f, "cmbMissedDose").SelectedIndex = 1;
                Assert.Equal(new[] { "INVALID, HOW MANY DOSES WERE MISSED." }, Popups(() => Call(f, "btnSave_Click")));
                Get<TextBox>(f, "txtMissedDose").Text = "2";
                Get<TextBox>(f, "txtReasonForMissed").Text = "travel";
                Get<TextBox>(f, "txtPersonSpokenTo").Text = "Jane";
                Assert.Equal(new[] { "PATIENT REFILL ASSESSMENT SAVED SUCCESSFULLY." }, Popups(() => Call(f, "btnSave_Click")));
            }
            // The missed-dose count is stored as text under the Rx's RecordID.
            Assert.Equal("2", Scalar("select MissedDoseStr from Rx_PatientRefillAssessment where RxID = '" + rx + "'"));
            using (PatientAssessmentHistory f = Make(() => new PatientAssessmentHistory { RxID = rx, HistoryType = 1 }))
            {
                Assert.Empty(Popups(f.Show));
                // The history with HistoryType 1 lists exactly the one assessment.
                Assert.Equal(1, Get<DataGridView>(f, "dgvPatientWise").Rows.Count);
            }
        }

        [Fact]
        public void LtcPriceStructureIsAppliedToEveryNursingHome()
        {
            // A home is seeded so the apply-to-all step has at least one home to write to.
            string home = Scalar("insert into RX_NursingHome (Nursing_HomeName, Status) values ('Maple Court', '1'); select scope_identity()");
            using (DefaultPriceStructure f = Make(() => new DefaultPriceStructure()))
            {
                Assert.Empty(Popups(f.Show));
                // Only text boxes placed directly on the non-controlled tab are set; boxes inside
                // nested containers are not in its Controls.
                foreach (TextBox box in Get<TabPage>(f, "tabNonControled").Controls.OfType<TextBox>())
                    box.Text = "1.00";
                // One box is then overridden to 3.00, the value checked in both tables.
                Get<TextBox>(f, "txt1Pst").Text = "3.00";
                Get<TextBox>(f, "txtComayAmt").Text = "10";
                Assert.Equal(new[] { "LTC PRICE STRUCTURE FOR NON-CONTROL DRUG SAVED SUCCESSFULLY" }, Popups(() => Call(f, "btnApplyToAll_Click")));
            }
            Assert.Equal("3.00", Scalar("select [1GenericPrice] from DefaultPriceStructure where ItemType = 'NonControl'"));
            // The same price reaches the seeded home's row for PriceRange 1, Generic, NonControl.
            Assert.Equal("3.00", Scalar("select Price from NaursingPriceStructure where NaursingID = " + home + " and PriceRange = '1' and DrugType = 'Generic' and ItemType = 'NonControl'"));
        }
    }
}

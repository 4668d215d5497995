/*
 * Exercises the nursing home screens: saving, listing, reloading and deleting a home with its
 * price slabs and sig codes, the per-Rx dispill sig editor, the LTC Rx log and production queue,
 * and the packaging-machine list. Yes handles confirmation dialogs by pressing Yes on each
 * BelmeRixYesNoPopup and closing any other modal form, returning what they said. Most tests seed
 * rows by SQL, open the screen, invoke its handlers by name and then query the tables the screen
 * wrote. Unique names and random Rx numbers keep lookups from matching rows left by other runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BelmeRix.PopUp;
using GARLADOR;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The nursing home screen (GARLADOR.NursingHome), opened as the main window opens it.</summary>
    public class NursingHomeTests : ScreenTest
    {
        /// <summary>Runs act answering Yes to each question; gives back the messages shown.</summary>
        internal static List<string> Yes(Action act)
        {
            // Texts gather across every tick, so one action that raises several dialogs returns
            // them all in the order they were found.
            List<string> shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and its ticks are still processed
            // while act sits inside a modal dialog's message loop; that is what lets a blocked
            // dialog be answered. Open forms are checked every 50 ms.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matches before any form is closed, since closing changes
                    // Application.OpenForms. Unlike PatientsTests.Popups, forms already open
                    // before act are not set aside.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        shown.Add(Texts(f).Trim());
                        // A Yes/No popup is answered through its Yes button so the caller takes
                        // the affirmative branch; any other modal form, such as a plain message,
                        // is simply closed.
                        if (f is BelmeRixYesNoPopup yes) { yes.btnYes.PerformClick(); } else { f.Close(); }
                    }
                };
                timer.Start();
                // When act returns, the timer is disposed, so no later dialog is answered.
                act();
            }
            return shown;
        }

        [Fact]
        public void HomeIsSavedWithPricesListedAndDeleted()
        {
            // A unique name keeps the lookups by Nursing_HomeName from hitting homes saved by
            // earlier runs.
            string name = "HOME " + Unique();
            using (GARLADOR.NursingHome f = new GARLADOR.NursingHome())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                Get<TextBox>(f, "txtNurNHName").Text = name;
                Get<TextBox>(f, "txtNurCity").Text = "ALBANY";
                Get<CheckBox>(f, "chkPriceApply").Checked = true;
                // Eleven slabs for each of three groups (Pst, Brand and OTC boxes) make 33 boxes,
                // each set to 2; the row count below expects one price row per box.
                foreach (string box in new[] { "txt1Pst", "txt2Pst", "txt3Pst", "txt4Pst", "txt5Pst", "txt25Pst", "txt50Pst", "txt100PricePst", "txt150PricePst", "txt200PricePst", "txtAbovePricePst",
                    "txt1PriceBrand", "txt2PriceBrand", "txt3PriceBrand", "txt4PriceBrand", "txt5PriceBrand", "txt25PriceBrand", "txt50PriceBrand", "txt100PriceBrand", "txt150PriceBrand", "txt200PriceBrand", "txtAbovePriceBrand",
                    "txt1PriceOTC", "txt2PriceOTC", "txt3PriceOTC", "txt4PriceOTC", "txt5PriceOTC", "txt25PriceOTC", "txt50PriceOTC", "txt100PriceOTC", "txt150PriceOTC", "txt200PriceOTC", "txtAbovePriceOTC" })
                {
                    Get<TextBox>(f, box).Text = "2";
                }
                // Overriding one box makes it traceable: slab 5 of the Pst group reads back as
                // Price 3.50 with AmountFor 'Generic'.
                Get<TextBox>(f, "txt5Pst").Text = "3.50";
                // Saving asks a question first, which Yes confirms, and then reports success.
                Assert.Contains("NURSING HOME SAVED SUCCESSFULLY.", Yes(() => Call(f, "btnsave_Click")));
                // The new RecordID is found through the unique name and used by every query that
                // follows.
                string id = Scalar("select RecordID from RX_NursingHome where Nursing_HomeName = '" + name + "'");
                Assert.Equal("ALBANY", Scalar("select City from RX_NursingHome where RecordID = " + id));
                Assert.Equal("33", Scalar("select count(*) from NaursingPriceStructure where NaursingID = " + id));
                Assert.Equal("3.50", Scalar("select Price from NaursingPriceStructure where NaursingID = " + id + " and priceslab = '5' and AmountFor = 'Generic'"));
                // After saving, the form shows the new RecordID and keeps the price that was
                // entered.
                Assert.Equal(id, Get<TextBox>(f, "txtRec").Text);
                Assert.Equal("3.50", Get<TextBox>(f, "txt5Pst").Text);

                Popups(() => Call(f, "btnDesplay_Click"));
                DataGridView list = Get<DataGridView>(f, "dgvSearch");
                // The row index is looked up by name because the list holds every saved home, not
                // only this one.
                int row = list.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Nursing Home"].Value.ToString() == name).Index;
                // Add clears the form, so the reload below is proven by the name coming back.
                Popups(() => Call(f, "btnAdd_Click"));
                Assert.Equal("", Get<TextBox>(f, "txtNurNHName").Text);
                // The handler receives column 1 and the found row, as a real double-click on that
                // cell would pass them.
                Popups(() => Call(f, "dgvSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(1, row)));
                Assert.Equal(name, Get<TextBox>(f, "txtNurNHName").Text);

                Assert.Contains("NURSING HOME DELETED SUCCESSFULLY.", Yes(() => Call(f, "btndelnursing_Click")));
                // Deleting marks the home with Status 2 and leaves the row in the table.
                Assert.Equal("2", Scalar("select Status from RX_NursingHome where RecordID = " + id));
            }
        }

        [Fact]
        public void HomeNeedsANewNameAndValidPrices()
        {
            string name = "HOME " + Unique();
            // A home with this exact name is stored first, so the duplicate check has something to
            // find.
            DB(name);
            using (GARLADOR.NursingHome f = new GARLADOR.NursingHome())
            {
                Popups(f.Show);
                // An empty name is refused before any other check.
                Assert.Equal(new[] { "INVALID NURSING HOME NAME" }, Popups(() => Call(f, "btnsave_Click")));
                Get<TextBox>(f, "txtNurNHName").Text = name;
                Assert.Equal(new[] { "NURSING HOME NAME ALREADY EXISTS." }, Popups(() => Call(f, "btnsave_Click")));
                // Appending X makes the name new, so the next refusal can only come from the price
                // check.
                Get<TextBox>(f, "txtNurNHName").Text = name + "X";
                Get<CheckBox>(f, "chkPriceApply").Checked = true;
                Get<TextBox>(f, "txt1Pst").Text = "x";
                // The text "x" in the first box fails the price check, with a message naming the 0
                // - 1 slab of the non-controlled generic group.
                Assert.Equal(new[] { "PLEASE ENTER VALID PRICE OF 0 - 1 SLAB IN NON-CONTROLLED GENERIC." }, Popups(() => Call(f, "btnsave_Click")));
                // After the refusal, no home exists under the new name.
                Assert.Equal("0", Scalar("select count(*) from RX_NursingHome where Nursing_HomeName = '" + name + "X'"));
            }
        }

        [Fact]
        public void SigCodesOfANewHomeAreSavedWithIt()
        {
            string name = "HOME " + Unique();
            using (GARLADOR.NursingHome f = new GARLADOR.NursingHome())
            {
                Popups(f.Show);
                // The sig is added while the home is still unsaved: it goes into the grid now and
                // reaches the database with the home's save.
                Get<TextBox>(f, "txtNurNHName").Text = name;
                // Adding a sig with no code is refused with a single message.
                Assert.Equal(new[] { "INVALID SIG CODE." }, Popups(() => Call(f, "btnAddSig_Click")));
                Get<TextBox>(f, "txtSigCode").Text = "BID";
                Get<TextBox>(f, "txtSigInstruction").Text = "TAKE ONE TWICE DAILY";
                Get<TextBox>(f, "txtQtyPerDay").Text = "2";
                Assert.Equal(new string[0], Popups(() => Call(f, "btnAddSig_Click")));
                Assert.Equal(1, Get<DataGridView>(f, "dgvSigMaster").Rows.Count);
                // The save is confirmed with Yes; the sig is then found through the home's
                // RecordID, which is stored as NHID.
                Yes(() => Call(f, "btnsave_Click"));
            }
            Assert.Equal("TAKE ONE TWICE DAILY", Scalar("select s.SigInfo from Rx_NHSigMaster s join RX_NursingHome h on h.RecordID = s.NHID where h.Nursing_HomeName = '" + name + "' and s.SigCode = 'BID'"));
        }

        [Fact]
        public void DispillSigOfAnRxIsSavedAndShownAgain()
        {
            // Both passes below share this one random Rx ID.
            string rx = new Random().Next(100000, 999999).ToString();
            foreach (string sig in new[] { "ONE AT BEDTIME", "TWO AT BEDTIME" })
            {
                // Each pass uses a new form for the same RxID; the DrugForm given at creation
                // shows up as the combo text.
                using (BelmeRix.NursingHome.EditDispillTiming f = new BelmeRix.NursingHome.EditDispillTiming { RxID = rx, DrugForm = "TAB" })
                {
                    Popups(f.Show);
                    Assert.Equal("TAB", Get<ComboBox>(f, "cmbDrugForm").Text);
                    Get<TextBox>(f, "txtSig").Text = sig;
                    // The handler is called directly, without collecting popups.
                    Call(f, "btnSave_Click");
                    Assert.True(f.issaved);
                }
            }
            // The second pass replaces the first: a single row remains for the Rx, and it holds
            // the later sig.
            Assert.Equal("TWO AT BEDTIME", Scalar("select Sig from Rx_DispillTiming where RxID = " + rx));
            Assert.Equal("1", Scalar("select count(*) from Rx_DispillTiming where RxID = " + rx));
        }

        [Fact]
        public void LtcRxAreLoggedAndQueuedForProduction()
        {
            string rxNo = new Random().Next(100000, 999999).ToString();
            // The home carries an e-mail address, which the production queue shows for this Rx.
            string home = Scalar("insert into RX_NursingHome (Nursing_HomeName, Status, EmailID) values ('LOG HOME " + rxNo + "', 1, 'home@example.com'); select scope_identity()");
            // The patient is tied to the seeded home through NursingID.
            string patient = Scalar("insert into RX_Patient (PName, PatientType, NursingID) values ('LTC " + rxNo + "', 234, " + home + "); select scope_identity()");
            string drug = Scalar("insert into RX_Drug (Drug_Name) values ('ASPIRIN 81MG'); select scope_identity()");
            // IsPRN 1 is what the log shows as "Y" in its PRN column.
            Scalar("insert into RX_Process (RxPrintID, PatientID, DrugID, Fill_Date, QtyFilled, Status, IsPRN) values ('" + rxNo + "', " + patient + ", " + drug + ", getdate(), 30, 1, 1); select 1");
            using (NursingHomeRxLog f = new NursingHomeRxLog())
            {
                Popups(f.Show);
                Assert.Equal(new string[0], Popups(() => Call(f, "btnGenReport_Click_1")));
                // The row is picked by Rx number since the report may list other Rxs as well.
                DataGridViewRow row = Get<DataGridView>(f, "dgvSearch").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Rx #"].Value.ToString() == rxNo);
                Assert.Equal("ASPIRIN 81MG", row.Cells["Drug Name"].Value);
                Assert.Equal("Y", row.Cells["PRN"].Value);
            }
            using (BelmeRix.NursingHome.LTCProductionQReport f = new BelmeRix.NursingHome.LTCProductionQReport())
            {
                Popups(f.Show);
                Assert.Equal(new string[0], Popups(() => Call(f, "btnGenReport_Click_1")));
                DataGridViewRow row = Get<DataGridView>(f, "dgvSearch").Rows.Cast<DataGridViewRow>().First(r => r.Cells["Rx #"].Value.ToString() == rxNo);
                Assert.Equal("home@example.com", row.Cells["LTCEmail"].Value);
                // The queue shows the home's e-mail and labels the entry "Rx Add".
                Assert.Equal("Rx Add", row.Cells["LTCRx"].Value);
            }
        }

        [Fact]
        public void RxForThePackagingMachineAreListed()
        {
            string rxNo = new Random().Next(100000, 999999).ToString();
            string patient = Scalar("insert into RX_Patient (PName, PatientType) values ('PACK " + rxNo + "', 234); select scope_identity()");
            // Converting the date to mm/dd/yyyy text and back leaves today at midnight with no
            // time part. This Rx has ParataPassware 1.
            Scalar("insert into RX_Process (RxPrintID, PatientID, Fill_Date, QtyFilled, Status, PrintOnMAR, ParataPassware, InsurancePlanId) values ('" + rxNo + "', " + patient + ", convert(datetime, convert(varchar(10), getdate(), 101)), 28, 1, 1, 1, 0); select 1");
            // A second Rx for the same patient differs only by its S-prefixed number and by
            // ParataPassware 0.
            Scalar("insert into RX_Process (RxPrintID, PatientID, Fill_Date, QtyFilled, Status, PrintOnMAR, ParataPassware, InsurancePlanId) values ('S" + rxNo + "', " + patient + ", convert(datetime, convert(varchar(10), getdate(), 101)), 28, 1, 1, 0, 0); select 1");
            using (BelmeRix.RxSafeRapidPack f = new BelmeRix.RxSafeRapidPack())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                Assert.Equal(new string[0], Popups(() => Call(f, "btnGenReport_Click")));
                List<string> listed = Get<DataGridView>(f, "dgvSearch").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Rx#"].Value.ToString()).ToList();
                Assert.Contains(rxNo, listed);
                // The Rx with ParataPassware 0 must be left out of the list.
                Assert.DoesNotContain("S" + rxNo, listed);
            }
        }

        /// <summary>
        /// Inserts a home with Status '1' directly into the table. The class is named in full
        /// because, inside this class, DB on its own refers to this method.
        /// </summary>
        static void DB(string name)
        {
            GARLADOR.BLL.DB.ExecuteQuery("insert into RX_NursingHome (Nursing_HomeName, Status) values ('" + name + "', '1')");
        }
    }
}

/*
 * Tests the main window's Rx entry, where MainWindow is a ProcessRx, against a seeded database.
 * NewRx seeds a patient, a brand drug, an insurance plan with fees and an Rx, and Opened loads
 * that Rx into the window for editing. Calculate invokes the private CostCalculate by reflection,
 * which fills in fee, extended cost and total from the quantity and unit cost fields. Several
 * tests change static GlobalVariables settings and set them back at the end, because every test
 * sees the same values. Messages shown during a step are gathered through Popups and handlers are
 * invoked by name through Call.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The main window's Rx entry (GARLADOR.ProcessRx): an Rx handed over, its price, fee and total, screens opened inside it.</summary>
    public class ProcessRxTests : ScreenTest
    {
        /// <summary>A patient with one plan (brand fee 2.00, generic fee 1.00), a brand drug and an Rx of 30 of it; gives back the Rx id.</summary>
        static string NewRx(string planAsCash = "0")
        {
            // The unique suffix goes into every seeded name, so the lookups by name below find
            // only this call's rows.
            string u = Unique();
            // Drug_Type 2 with Generic_drug 0 makes the drug a brand, so the plan's BrandFee of
            // 2.00 is the fee the entry shows.
            DB.ExecuteQuery("insert into RX_Patient (PName) values ('P" + u + "'); insert into RX_Drug (Drug_Name, Drug_Type, Generic_drug) values ('D" + u + "', 2, 0)");
            // The planAsCash value is written to ProcessPlanAsCash, so callers can make the plan
            // behave as cash.
            DB.ExecuteQuery("insert into RX_Insurance (PlanCode, GenericFee, BrandFee, ProcessPlanAsCash) values ('I" + u + "', '1.00', '2.00', '" + planAsCash + "')");
            string patient = Scalar("select RecordID from RX_Patient where PName = 'P" + u + "'");
            string drug = Scalar("select RecordID from RX_Drug where Drug_Name = 'D" + u + "'");
            // The plan is linked to the patient as primary by selecting the insurance row with
            // this test's PlanCode.
            DB.ExecuteQuery("insert into RX_InsurancePlan (PatientID, Plan_ID, PrimaryPlan) select " + patient + ", RecordID, 1 from RX_Insurance where PlanCode = 'I" + u + "'");
            // max(RecordID) picks the plan link just inserted for this patient.
            string plan = Scalar("select max(RecordID) from RX_InsurancePlan where PatientID = " + patient);
            // The seeded Rx: quantity 30, ingredient cost 15 and fee 2, for a total of 17.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, DrugID, InsurancePlanID, QtyFilled, IngredientCost, DispenseFees, Total) values ('R" + u + "', " + patient + ", " + drug + ", " + plan + ", 30, 15, 2, 17)");
            return Scalar("select RecordID from RX_Process where RxPrintID = 'R" + u + "'");
        }

        static MainWindow Opened(string rxID)
        {
            // The window is shown before the Rx is loaded.
            MainWindow main = new MainWindow();
            main.Show();
            // OpenMode 2 with RxRecordIDForEdit set makes LoadRxForm load that existing Rx into
            // the entry.
            main.OpenMode = 2;
            main.FromProfile = 1;
            main.RxRecordIDForEdit = rxID;
            main.LoadRxForm();
            main.SetCursor(false);
            return main;
        }

        /// <summary>ProcessRx's own price, fee and total calculation, as its entry fields run it.</summary>
        static void Calculate(ProcessRx rx)
        {
            // CostCalculate is non-public, so it is invoked by reflection. If the method is
            // renamed, GetMethod returns null and this line throws.
            typeof(ProcessRx).GetMethod("CostCalculate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(rx, new object[] { "0" });
        }

        [Fact]
        public void RxHandedOverLoadsIntoTheEntry()
        {
            using (MainWindow main = Opened(NewRx()))
            {
                Assert.StartsWith("P", main.txtPatient.TextBox1.Text);
                Assert.StartsWith("D", main.txtDrug.TextBox1.Text);
                // Plan item 0 is the CASH entry, so index 1 is the Rx's own plan.
                Assert.Equal(1, main.cmbInsPlan.SelectedIndex);
                Assert.Equal("CASH", ((DataRowView)main.cmbInsPlan.Items[0])["PlanCode"]);
                Assert.Equal("30", main.txtQtyFilled.Text);
                // The loaded total is the stored Total of 17, shown with two decimals.
                Assert.Equal("17.00", main.txtTotal.textBox1.Text);
            }
        }

        [Fact]
        public void InsuredTotalIsQuantityTimesUnitCostPlusThePlansFee()
        {
            using (MainWindow main = Opened(NewRx()))
            {
                // The cost field takes a unit cost and is overwritten with the extended cost.
                // Later steps therefore type the unit cost again before each calculation.
                main.txtCost.textBox1.Text = "0.50";
                main.txtQtyFilled.Text = "40";
                // 40 x 0.50 = 20.00, plus the brand fee 2.00, gives 22.00, and no message is
                // shown.
                Assert.Empty(Popups(() => Calculate(main)));
                Assert.Equal("2.00", main.txtFees.Text);
                Assert.Equal("20.00", main.txtCost.textBox1.Text);
                Assert.Equal("22.00", main.txtTotal.textBox1.Text);

                // A negative quantity is cleared: the Rx costs nothing but its fee.
                main.txtQtyFilled.Text = "-5";
                // With the quantity cleared the cost is 0, so the total is just the 2.00 fee.
                Calculate(main);
                Assert.Equal("", main.txtQtyFilled.Text);
                Assert.Equal("2.00", main.txtTotal.textBox1.Text);
            }
        }

        [Fact]
        public void CashSaleAddsTheUsualAndCustomarySurchargeAndTheDefaultOrTypedFee()
        {
            using (MainWindow main = Opened(NewRx()))
            {
                // The surcharge is 10, with type "0", and the expected 16.50 shows it is applied
                // as 10% of 15.00.
                GlobalVariables.UsualandCustomaryChargeforCash = "10";
                GlobalVariables.UsualandCustomaryChargeforCashType = "0";
                // One settings row is added so that its DispenseingFees can supply the default
                // cash fee.
                main.DtDefaultRxSettings.Rows.Add();
                main.DtDefaultRxSettings.Rows[0]["DispenseingFees"] = "2.00";
                // Item 0 of the plan list is CASH, which turns this into a cash sale.
                main.cmbInsPlan.SelectedIndex = 0;
                main.txtCost.textBox1.Text = "0.50";
                Calculate(main);
                // 30 x 0.50 = 15.00, plus 10% = 16.50, plus the default fee 2.00.
                Assert.Equal("2.00", main.txtFees.Text);
                Assert.Equal("16.50", main.txtCost.textBox1.Text);
                Assert.Equal("18.50", main.txtTotal.textBox1.Text);

                // A fee typed by hand takes the default's place.
                main.IsFeeChangedManually = true;
                main.txtFees.Text = "3.00";
                main.txtCost.textBox1.Text = "0.50";
                Calculate(main);
                Assert.Equal("19.50", main.txtTotal.textBox1.Text);
                // The static surcharge is reset so it does not carry into other tests.
                GlobalVariables.UsualandCustomaryChargeforCash = "";
            }
        }

        [Fact]
        public void UnchangedCashRxKeepsItsOldPriceWhenSetTo()
        {
            // This Rx's plan has ProcessPlanAsCash "1".
            using (MainWindow main = Opened(NewRx("1")))
            {
                // With PickOldPrice on and OpenMode 3, an unchanged quantity keeps the stored
                // 17.00 total, not 30 x 0.90 + 2.00 = 29.00.
                GlobalVariables.PickOldPrice = true;
                main.OpenMode = 3;
                main.txtCost.textBox1.Text = "0.90";
                Calculate(main);
                Assert.Equal("17.00", main.txtTotal.textBox1.Text);

                // Another quantity is a changed Rx: its price is worked out again (10 x 0.90 + 2.00).
                main.txtQtyFilled.Text = "10";
                main.txtCost.textBox1.Text = "0.90";
                Calculate(main);
                Assert.Equal("11.00", main.txtTotal.textBox1.Text);
                // PickOldPrice is static, so it is set back for the other tests.
                GlobalVariables.PickOldPrice = false;
            }
        }

        [Fact]
        public void ScreensOpenInsideTheMainWindow()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Form screen = new Form();
                ((ProcessRx)main).LoadForm(screen);
                Assert.Same(main, screen.MdiParent);
                Assert.Contains(screen, main.MdiChildren);
                // Asking OpenScreen for "ProcessRx" returns the main window itself, not a new
                // form.
                Assert.Same(main, main.OpenScreen("ProcessRx"));
            }
        }

        [Fact]
        public void PrescriberAddedFromTheRxEntryIsSavedAndListed()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                string u = Unique().ToUpper();
                // PrescriberRID is cleared before the prescriber screen opens, so the value starts
                // empty for this test.
                GlobalVariables.PrescriberRID = "";
                // FromRx "Add" marks the screen as opened from the Rx entry. After the save it
                // holds the new prescriber's id.
                AddNewPrescriber pres = new AddNewPrescriber { FromRx = "Add" };
                Popups(() => main.LoadForm(pres));
                Call(pres, "btnAdd_Click");
                pres.txtLastName.Text = "L" + u;
                pres.txtFName.Text = "F" + u;
                pres.txtDeaNumber.Text = "AB1234563";
                List<string> shown = Popups(() => Call(pres, "btnSave_Click_1"));
                Assert.Contains(shown, m => m.Contains("SAVED"));
                // The saved record is found by the unique last name.
                string id = Scalar("select RecordID from RX_Prescriber where LName = 'L" + u + "'");
                Assert.Equal(id, pres.FromRx);
                // The name is stored as "Last,First", and Trim drops any spaces around the stored
                // value.
                Assert.Equal("L" + u + ",F" + u, Scalar("select PrescriberName from RX_Prescriber where RecordID = " + id).Trim());

                // Listed, and opened again with its DEA.
                Call(pres, "btnDisplay_Click");
                // Display then Display All lists the prescribers in dgvList with no message, and
                // the new record is among them.
                Assert.Empty(Popups(() => Call(pres, "btnDisplayAll_Click")));
                Assert.Contains(pres.dgvList.Rows.Cast<DataGridViewRow>(), r => r.Cells["RecordId"].Value.ToString() == id);
                Call(pres, "btnCancel_Click_1");
                // editprescriber reloads the record by id into the fields, including the DEA
                // number.
                Call(pres, "editprescriber", id);
                Assert.Equal("L" + u, pres.txtLastName.Text);
                Assert.Equal("AB1234563", pres.txtDeaNumber.Text);

                // No last name: nothing is saved.
                pres.txtLastName.Text = "";
                Assert.Contains(Popups(() => Call(pres, "btnSave_Click_1")), m => m.Contains("LAST NAME"));
            }
        }

        [Fact]
        public void HomeClosesTheScreensAndStartsANewRxForTheChosenPatient()
        {
            using (MainWindow main = Opened(NewRx()))
            {
                // The patient field's Tag holds the patient id, which is reused after the entry is
                // cleared.
                string patient = main.txtPatient.Tag.ToString();
                main.OpenScreen("SearchOnlineDrug");
                // LoadHome closes every MDI child, switches to OpenMode 1 and empties the entry
                // fields.
                main.LoadHome();
                Assert.Empty(main.MdiChildren);
                Assert.Equal(1, main.OpenMode);
                Assert.Equal("", main.txtPatient.TextBox1.Text);
                Assert.Equal("", main.txtQtyFilled.Text);

                // Getpatientdata reloads the patient and again selects the plan at index 1, after
                // the CASH item.
                main.Getpatientdata(patient, false);
                Assert.StartsWith("P", main.txtPatient.TextBox1.Text);
                Assert.Equal(1, main.cmbInsPlan.SelectedIndex);
            }
        }

        [Fact]
        public void DrugPriceIsTheCashTierPriceOrTheAwpPerUnitOfThePackage()
        {
            using (MainWindow main = Opened(NewRx()))
            {
                string drug = main.txtDrug.Tag.ToString();
                DB.ExecuteQuery("update RX_Drug set Drug_AWP = 120, RetailCashPrice60 = 30 where RecordID = " + drug);
                // GetDrugPrice is non-public and is invoked with false; the package size is read
                // from the lblSize text.
                MethodInfo price = typeof(ProcessRx).GetMethod("GetDrugPrice", BindingFlags.Instance | BindingFlags.NonPublic);
                main.lblSize.Text = "PKG SIZE : 60";

                // Insured: AWP 120 / 60 = 2.00 a unit, 30 units and the plan's brand fee 2.00.
                main.txtQtyFilled.Text = "30";
                price.Invoke(main, new object[] { false });
                Assert.Equal("60.00", main.txtCost.textBox1.Text);
                Assert.Equal("62.00", main.txtTotal.textBox1.Text);

                // Cash: 75 units take the 60-unit price, 30.00 / 60 x 75, and no fee (no default fee set).
                main.DtDefaultRxSettings.Clear();
                main.cmbInsPlan.SelectedIndex = 0;
                main.txtQtyFilled.Text = "75";
                price.Invoke(main, new object[] { false });
                Assert.Equal("37.50", main.txtCost.textBox1.Text);
                Assert.Equal("37.50", main.txtTotal.textBox1.Text);
            }
        }

        [Fact]
        public void RxEntrysAddButtonsOpenTheDrugPrescriberAndPatientScreensInside()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // Addmode prepares a new Rx, and the drug name typed next is what the Add Drug
                // button passes on.
                main.Addmode();
                main.txtDrug.TextBox1.Text = "NEWDRUG";
                // Add Drug copies the typed name to GlobalVariables.Drug_Name and opens the drug
                // screen as a child with FromRx "Add".
                Popups(() => main.btnAddDrug.PerformClick());
                GARLADOR.Drug drug = main.MdiChildren.OfType<GARLADOR.Drug>().Single();
                Assert.Equal("Add", drug.FromRx);
                Assert.Equal("NEWDRUG", GlobalVariables.Drug_Name);
                Popups(() => main.btnAddPres.PerformClick());
                Assert.Equal("Add", main.MdiChildren.OfType<AddNewPrescriber>().Single().FromRx);
                Popups(() => main.btnAddPatient.PerformClick());
                Assert.Single(main.MdiChildren.OfType<Patient>());
            }
        }

        [Fact]
        public void MenusAndButtonsOpenTheirScreensInsideTheMainWindow()
        {
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                // All four clicks run inside one Popups call. The children appear in click order,
                // which the array below relies on.
                Popups(() =>
                {
                    main.vividQToolStripMenuItem.PerformClick();
                    main.tlpRxSettings.PerformClick();
                    main.tlpPrinterSettings.PerformClick();
                    main.button1.PerformClick();
                });
                Assert.Equal(new[] { "VIVIDQ", "Miscellaneous", "Printing", "Lossmakingitems" }, main.MdiChildren.Select(f => f.GetType().Name).ToArray());

                // A label setting opens only once a manager's password is verified: closed unverified, nothing opens.
                Assert.Single(Popups(() => main.tlpRxLblSetting.PerformClick()));
                Assert.Equal(4, main.MdiChildren.Length);
            }
        }

        [Fact]
        public void NewQuantityClearsTheDaysAndAutoRefillCarriesTheRequestForRegularDrugsOnly()
        {
            using (MainWindow main = Opened(NewRx()))
            {
                main.txtDays.textBox1.Text = "30";
                // Typing a new quantity clears the days field.
                main.txtQtyFilled.Text = "60";
                Assert.Equal("", main.txtDays.textBox1.Text);

                // With IsAutoFaxRefReq "1", checking auto refill also checks the auto refill
                // request.
                GlobalVariables.IsAutoFaxRefReq = "1";
                main.chkAutoRefill.Checked = true;
                Assert.True(main.chkAutoRefReq.Checked);
                // Auto refill is unchecked first so that checking it again raises the change once
                // more.
                main.chkAutoRefill.Checked = false;
                main.cmbControlClass.Items.AddRange(new object[] { "Regular", "C2" });
                // With control class "C2" selected, checking auto refill leaves the request
                // unchecked.
                main.cmbControlClass.SelectedIndex = 1;
                main.chkAutoRefill.Checked = true;
                Assert.False(main.chkAutoRefReq.Checked);
                // The static setting is set back for the other tests.
                GlobalVariables.IsAutoFaxRefReq = "";
            }
        }
    }
}

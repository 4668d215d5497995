/*
 * Works the GARLADOR.Drug form and several vendor price screens the way a user would. Tests set
 * private controls and invoke click handlers through the ScreenTest helpers Get and Call, and
 * collect each message shown with Popups. NewDrug seeds drugs straight into RX_Drug with unique
 * names and NDCs from Unique and Ndc, so lookups by name or NDC find only the rows a test made.
 * Each test then checks what the form shows, which messages it raised and what the database holds
 * afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARLADOR.BLL;
using GARLADOR.Controls;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The drug master (GARLADOR.Drug): add, open, change, list and make inactive a drug.</summary>
    public class DrugScreenTests : ScreenTest
    {
        [Theory]
        [InlineData("BelmeRix.VendorAutoDrugPriceList")]
        [InlineData("BelmeRix.VendorAutoInvoiceList")]
        [InlineData("BelmeRix.ViewSentPORequest")]
        [InlineData("BelmeRix.Supplier.VendorDrugPriceFullCatalougeList")]
        [InlineData("BelmeRix.Reports.DrugAwpAcqReport")]
        [InlineData("BelmeRix.Drug.DrugFormulaList")]
        [InlineData("BelmeRix.Drug.VIVIDQ")]
        [InlineData("BelmeRix.Drug.ParataPassware")]
        [InlineData("GARLADOR.DURCodes")]
        public void ScreenOpens(string name)
        {
            Form f = null;
            Assert.Empty(Popups(() =>
            {
                // Resolves the type by its full name in the program's own assembly. A screen
                // passes only if construction and Show raise no popup.
                f = (Form)Activator.CreateInstance(typeof(Program).Assembly.GetType(name));
                f.Show();
            }));
            f.Dispose();
        }

        static string NewDrug(string name, string ndc)
        {
            DB.ExecuteQuery("insert into RX_Drug (Drug_Name, NDC_ProductID, Pkg_Size, Drug_AWP, Drug_Type, Active_Drug, IsFormula) values ('" + name + "', '" + ndc + "', 100, 12.5, 1, 1, 0)");
            // max(RecordID) is taken as the row just inserted, which holds only while no other
            // RX_Drug insert runs between the two calls.
            return Scalar("select max(RecordID) from RX_Drug");
        }

        static GARLADOR.Drug Open(string drugId)
        {
            GARLADOR.Drug form = new GARLADOR.Drug();
            // Setting iDrugId and FromRx before Show makes the form open with that drug, which the
            // field checks rely on. A null id leaves the form empty.
            if (drugId != null)
            {
                form.iDrugId = drugId;
                form.FromRx = "Add";
            }
            Assert.Empty(Popups(form.Show));
            return form;
        }

        static string Ndc()
        {
            // For present-day clocks Ticks has 18 digits. Substring(9) keeps the nine
            // fastest-changing ones, so the result is an 11-digit code starting with 99.
            return "99" + System.DateTime.Now.Ticks.ToString().Substring(9);
        }

        [Fact]
        public void AddSavesANewDrug()
        {
            string ndc = Ndc(), name = "AMOXI " + Unique().ToUpper();
            using (GARLADOR.Drug form = Open(null))
            {
                Call(form, "btnAdd_Click");
                form.txtDIDrugDesc.Text = name;
                Get<MaskedTextBox>(form, "txtDIProductID").Text = ndc;
                Get<NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "30";
                Get<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                Get<NumGARLADORCtrl>(form, "txtDIDrugAWP").textBox1.Text = "45.10";
                // Save must report success and leave the new row's RecordID in iDrugId.
                Assert.Contains("DRUG SAVED SUCCESSFULLY.", Popups(() => Call(form, "btnDISave_Click")));
                Assert.Equal(Scalar("select RecordID from RX_Drug where NDC_ProductID = '" + ndc + "'"), form.iDrugId);
            }
            // || joins the stored values. AWP comes back with four decimals, so 45.10 reads
            // 45.1000, and list index 1 is stored as Drug_Type 1.
            Assert.Equal(name + "|30|45.1000|1", Scalar("select Drug_Name || '|' || Pkg_Size || '|' || Drug_AWP || '|' || Drug_Type from RX_Drug where NDC_ProductID = '" + ndc + "'"));
        }

        [Fact]
        public void SaveRefusesAMissingNameOrPackageOrATakenNdc()
        {
            string taken = Ndc();
            NewDrug("TAKEN " + Unique(), taken);
            using (GARLADOR.Drug form = Open(null))
            {
                Call(form, "btnAdd_Click");
                // A fresh NDC with no name hits the name check first. Each later step fixes one
                // field so that the next check is reached.
                Get<MaskedTextBox>(form, "txtDIProductID").Text = Ndc();
                Assert.Contains("INVALID DRUG NAME.", Popups(() => Call(form, "btnDISave_Click")));
                form.txtDIDrugDesc.Text = "NO PACKAGE";
                Assert.Contains("INVALID PACKAGE SIZE.", Popups(() => Call(form, "btnDISave_Click")));
                Get<NumGARLADORCtrl>(form, "txtPackageSize").textBox1.Text = "10";
                Get<ComboBox>(form, "cmbDIDrugType").SelectedIndex = 1;
                // Switching to the NDC that NewDrug already used trips the duplicate check last.
                Get<MaskedTextBox>(form, "txtDIProductID").Text = taken;
                Assert.Contains("INVALID NDC: A DRUG WITH THIS NDC ALREADY EXISTS.", Popups(() => Call(form, "btnDISave_Click")));
            }
            // None of the refused saves may have written a row.
            Assert.Equal("0", Scalar("select count(*) from RX_Drug where Drug_Name = 'NO PACKAGE'"));
        }

        [Fact]
        public void OpenedDrugShowsItsFieldsAndSavesAChange()
        {
            string ndc = Ndc(), id = NewDrug("CEPHALEXIN " + Unique(), ndc);
            using (GARLADOR.Drug form = Open(id))
            {
                // The masked box shows dashes, so they are stripped before comparing with the
                // stored 11 digits.
                Assert.Equal(ndc, Get<MaskedTextBox>(form, "txtDIProductID").Text.Replace("-", ""));
                // NewDrug stored 12.5; the box shows it with two decimals.
                Assert.Equal("12.50", Get<NumGARLADORCtrl>(form, "txtDIDrugAWP").textBox1.Text);
                Get<NumGARLADORCtrl>(form, "txtDIDrugAWP").textBox1.Text = "13.75";
                Popups(() => Call(form, "btnDISave_Click"));
            }
            // The change is read back after the form is disposed, at the four decimals the column
            // returns.
            Assert.Equal("13.7500", Scalar("select Drug_AWP from RX_Drug where RecordID = " + id));
        }

        [Fact]
        public void SearchListsMatchingDrugsAndSerialNumberOpensOne()
        {
            // Both drugs share the unique word, so the search must list exactly these two.
            string word = Unique().ToUpper(), id = NewDrug("LISTED " + word + " A", Ndc());
            NewDrug("LISTED " + word + " B", Ndc());
            using (GARLADOR.Drug form = Open(null))
            {
                Call(form, "btnDisplay_Click");
                Get<SearchCombo>(form, "txtSearch").TextBox1.Text = word;
                Call(form, "btnSearch_Click");
                DataGridView list = Get<DataGridView>(form, "dgvList");
                Assert.Equal(2, list.Rows.Count);
                Get<TextBox>(form, "txtSNo").Text = "1";
                // Enter ('\r') in the serial-number box opens that row of the list; serial 1 is
                // expected to be drug A.
                Call(form, "txtSNo_KeyPress", Get<TextBox>(form, "txtSNo"), new KeyPressEventArgs('\r'));
                Assert.Equal(id, form.iDrugId);
                Assert.Equal("LISTED " + word + " A", form.txtDIDrugDesc.Text);
                Get<SearchCombo>(form, "txtSearch").TextBox1.Text = "NOTHING" + word;
                // A word that no drug name contains gives the not-found message.
                Assert.Contains("RECORD NOT FOUND..!!", Popups(() => Call(form, "btnSearch_Click")));
            }
        }

        [Fact]
        public void InactiveButtonDeactivatesTheCheckedDrugsAndKeepsTheChange()
        {
            string word = Unique().ToUpper(), id = NewDrug("STOPPED " + word, Ndc());
            using (GARLADOR.Drug form = Open(null))
            {
                Get<SearchCombo>(form, "txtSearch").TextBox1.Text = word;
                Call(form, "btnSearch_Click");
                // Select all ticks every listed row, here only the new drug, before Inactive acts
                // on the ticked rows.
                Call(form, "btnSelectAll_Click");
                Call(form, "btnInactive_Click");
            }
            Assert.Equal("0", Scalar("select Active_Drug from RX_Drug where RecordID = " + id));
            // Besides clearing the flag on RX_Drug, the change must also be kept as a row in
            // Rx_DrugActiveHistory.
            Assert.Equal("0", Scalar("select Active_Drug from Rx_DrugActiveHistory where DrugID = " + id));
        }
        [Fact]
        public void VendorPriceListCountsADaysPriceRowsAndTheDayShowsThem()
        {
            string ndc = Ndc();
            // Adds two unapplied price rows on the same day, with NDCs that differ only by a
            // trailing 1, so the day's total should be 2.
            DB.ExecuteQuery("insert into Sup_VendorDrugPriceDetail (NDC, DrugName, AWP, AcqCost, Updated, CreatedDate) values ('" + ndc + "', 'PRICED A', '10', '8', 0, '2020-01-15'), ('" + ndc + "1', 'PRICED B', '12', '9', 0, '2020-01-15')");
            string day = "01/15/2020";
            using (Form form = new BelmeRix.VendorAutoDrugPriceList())
            {
                Assert.Empty(Popups(form.Show));
                // The range brackets the 15th by one day on each side, so the day falls inside
                // whether the bounds are inclusive or not.
                Get<GARLADOR.Date>(form, "DtpFromDate").Value = new DateTime(2020, 1, 14);
                Get<GARLADOR.Date>(form, "DtpToDate").Value = new DateTime(2020, 1, 16);
                Call(form, "btnGetData_Click");
                DataTable days = (DataTable)Get<DataGridView>(form, "dgvInvoice").DataSource;
                // The day row shows its date as mm/dd/yyyy and its count as text after Total Drug
                // -.
                Assert.Equal(day + "|Total Drug - 2", days.Rows[0]["PriceDate"] + "|" + days.Rows[0]["TotalDrug"]);
            }
            // The detail screen takes the day in that same text form, and IsUpdated 0 matches the
            // Updated = 0 rows above.
            using (BelmeRix.Inventory.AutoVendorDrugPriceUpdate form = new BelmeRix.Inventory.AutoVendorDrugPriceUpdate { CreatedDate = day, IsUpdated = "0" })
            {
                Assert.Empty(Popups(form.Show));
                Assert.Equal(2, Get<DataGridView>(form, "dgvList").Rows.Count);
            }
        }
    }
}

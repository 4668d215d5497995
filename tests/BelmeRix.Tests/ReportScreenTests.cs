/*
 * Exercises the report screens end to end. Each test inserts only the rows a report reads, mostly
 * capturing their new keys through Id, and grants the screen's right. It then opens the form, sets
 * filters directly on controls, calls the generate handler by name and reads the DataTable bound
 * behind the grid. Many tests finish with Exported, which points ClsGeneral.ExportFolder at a new
 * temp folder and reads back the one file whose name starts with the report name. Popups wraps
 * each handler so message boxes do not block, and asserting its result empty shows a step raised
 * none.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using GlobalData;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The report screens (copay, drug tracking, inventory, delivery, POS, ...): each lists what it reports and exports or prints it.</summary>
    public class ReportScreenTests : ScreenTest
    {
        /// <summary>The user holds full rights to the screen.</summary>
        internal static void Grant(string appId)
        {
            // Deletes, then inserts in one batch, so the user ends with exactly one full-access
            // row for the screen whatever earlier tests granted.
            DB.ExecuteQuery("delete from UserRights where UserId = '" + GlobalVariables.UserRID + "' and AppId = " + appId
                + "; insert into UserRights (UserId, AppId, FullAccess, [ReadOnly]) values ('" + GlobalVariables.UserRID + "', " + appId + ", 1, 0)");
        }

        internal static string Id(string insert)
        {
            // scope_identity() in the same batch returns the identity the insert just created,
            // such as the new RX_Patient RecordID, as text.
            return Scalar(insert + "; select scope_identity()");
        }

        static DataTable Grid(Form f, string name)
        {
            // The cast only works when the grid is bound straight to a DataTable: another kind of
            // source throws InvalidCastException, and an unbound grid gives null.
            return (DataTable)Get<DataGridView>(f, name).DataSource;
        }

        /// <summary>Exports through the handler into a new folder; gives back the sheet written.</summary>
        static string Exported(Form f, string handler, string report)
        {
            // A new folder for each export, so the one file matching the report name is the file
            // this export wrote.
            ClsGeneral.ExportFolder = Path.Combine(Path.GetTempPath(), "export" + Unique());
            Popups(() => Call(f, handler));
            // Single throws, failing the test, when the export wrote no file or more than one with
            // that name prefix.
            return File.ReadAllText(Directory.GetFiles(ClsGeneral.ExportFolder, report + "*").Single());
        }

        [Fact]
        public void CopayReportSumsEachPatientsCopaysAndCash()
        {
            Grant("278");
            // A retail patient (type 233) with a charge account, whose key links the plan and both
            // fills.
            string pat = Id("insert into RX_Patient (PName, PatientType, ChargeAccount, Status) values ('COPAY, PAT', 233, 1, 1)");
            string plan = Id("insert into RX_InsurancePlan (PatientID) values (" + pat + ")");
            // Two fills yesterday: one on the patient's plan with Copay 12, one on plan 0 with
            // Total 9. The report shows them as Copay 12 and CaRx 9, and Total 12 + 9 = 21.
            DB.ExecuteQuery("insert into RX_Process (PatientID, InsurancePlanID, Copay, Total, RxStatus, Fill_Date) values (" + pat + ", " + plan + ", 12, 50, 3, dateadd(dd, -1, getdate())), (" + pat + ", 0, 0, 9, 3, dateadd(dd, -1, getdate()))");
            using (BelmeRix.Reports.CopaymentReport f = new BelmeRix.Reports.CopaymentReport())
            {
                Assert.Empty(Popups(f.Show));
                GARLADOR.Controls.SearchCombo patient = Get<GARLADOR.Controls.SearchCombo>(f, "txtPatienName");
                patient.Visible = true;
                // Tag carries the picked patient's id and TextBox1 its shown name, the way every
                // SearchCombo is filled in these tests.
                patient.Tag = pat;
                patient.TextBox1.Text = "COPAY, PAT";
                Get<ComboBox>(f, "cmbPatientType").SelectedIndex = 1;
                Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
                DataRow row = Grid(f, "dgvList").Rows.Cast<DataRow>().Single();
                // One row for the patient, checked against the worked sums above.
                Assert.Equal(new[] { 12.0, 9.0, 21.0 }, new[] { "Copay", "CaRx", "Total" }.Select(c => Convert.ToDouble(row[c])));
                Assert.Contains("COPAY, PAT", Exported(f, "btnExport_Click", "CopayMentReport"));
            }
        }

        [Fact]
        public void TrackedDrugIsAddedAndItsFillsReported()
        {
            Grant("271");
            // A unique drug name, so the search returns this drug as its first row.
            string name = "TRACKED " + Unique().ToUpper();
            string drug = Id("insert into RX_Drug (Drug_Name, NDC_ProductID) values ('" + name + "', '00002000201')");
            // Two fills today: the plan 0 fill (qty 30, RxTotal 15) is expected as CashQty 30 and
            // CashCopay 15, and the plan 7 fill (qty 60, Copay 5) as InsQty 60 and InsCopay 5.
            DB.ExecuteQuery("insert into RX_Process (DrugID, InsurancePlanID, QtyFilled, RxTotal, Copay, Fill_Date) values (" + drug + ", 0, 30, 15, 0, getdate()), (" + drug + ", 7, 60, 80, 5, getdate())");
            using (BelmeRix.Reports.DrugTrackingReport f = new BelmeRix.Reports.DrugTrackingReport())
            {
                Popups(f.Show);
                Get<TextBox>(f, "txtDrugName").Text = name;
                Assert.Empty(Popups(() => Call(f, "btnSearch_Click")));
                // Ticks the first search hit; Add then writes exactly one rx_DrugTrackingList row
                // for the drug.
                Get<DataGridView>(f, "dgvItemSearch").Rows[0].Cells["Select"].Value = true;
                Popups(() => Call(f, "btnAdd_Click"));
                Assert.Equal("1", Scalar("select count(*) from rx_DrugTrackingList where DrugID = " + drug));
                Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
                DataRow row = Grid(f, "dgvSummary").Rows.Cast<DataRow>().Single(r => r["Drug"].ToString() == name);
                Assert.Equal(new[] { 30.0, 60.0, 15.0, 5.0 }, new[] { "CashQty", "InsQty", "CashCopay", "InsCopay" }.Select(c => Convert.ToDouble(row[c])));
                // Reloads the tracking list so the drug can be ticked there; Remove then deletes
                // its row, bringing the count back to 0.
                Popups(() => Call(f, "btnGetDrugTrackingList_Click"));
                Get<DataGridView>(f, "dgvDrugList").Rows.Cast<DataGridViewRow>().Single(r => r.Cells["DrugID"].Value.ToString() == drug).Cells["Select"].Value = true;
                Popups(() => Call(f, "btnRemove_Click"));
                Assert.Equal("0", Scalar("select count(*) from rx_DrugTrackingList where DrugID = " + drug));
            }
        }

        [Fact]
        public void PurchasesAreSummedByVendorAndDay()
        {
            Grant("490");
            // The vendor name is made unique, so the row is found by VendorID and its name can be
            // looked for in the export.
            string vendor = Id("insert into RX_Vendor (VendorName) values ('INV VENDOR " + Unique() + "')");
            string drug = Id("insert into RX_Drug (Drug_Name, Pkg_Size) values ('INV DRUG', '100')");
            // One purchase yesterday of 200 units at AcqCost 30, for a drug packed in 100s; the
            // expected COST of 60 equals 200 / 100 × 30, and TotalItem counts the one line.
            DB.ExecuteQuery("insert into RX_InventoryUpdate (VendorID, DrugID, [Type], PurchaseDate, QtyCredited, AcqCost) values (" + vendor + ", " + drug + ", 'Purchased', dateadd(dd, -1, getdate()), 200, 30)");
            using (BelmeRix.Reports.InventoryReport f = new BelmeRix.Reports.InventoryReport())
            {
                Assert.Empty(Popups(f.Show));
                Assert.Empty(Popups(() => Call(f, "btnGenerate_Click")));
                DataRow row = Grid(f, "dgvList").Rows.Cast<DataRow>().Single(r => r["VendorID"].ToString() == vendor);
                Assert.Equal(60.0, Convert.ToDouble(row["COST"]));
                Assert.Equal("1", row["TotalItem"].ToString());
                Assert.Contains(row["VendorName"].ToString(), Exported(f, "btnExport_Click", "InventoryReport"));
            }
        }

        [Fact]
        public void PosBillIsSetAgainstTheRxTotal()
        {
            Grant("467");
            // The drug gets Control_Class 1 and the Rx a total of 25.
            string drug = Id("insert into RX_Drug (Drug_Name, Control_Class) values ('POS DRUG', 1)");
            string rx = Id("insert into RX_Process (RxPrintID, DrugID, InsurancePlanID, Total, Fill_Date) values ('POS-" + Unique() + "', " + drug + ", 0, 25, getdate())");
            // Bill 77 was paid yesterday at 20 against that Rx; Difference is 20 − 25 = −5.
            DB.ExecuteQuery("insert into POS_POSDetail (RxID, PosID, UnitPrice, Discount, TotalAmount, CreatedDate) values (" + rx + ", 77, 22, 2, 20, dateadd(dd, -1, getdate()))");
            using (BelmeRix.Reports.PosPaidBillDetailReport f = new BelmeRix.Reports.PosPaidBillDetailReport())
            {
                Assert.Empty(Popups(f.Show));
                Get<CheckBox>(f, "chkDrug1").Checked = true;
                Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
                DataRow row = Grid(f, "dgvSummary").Rows.Cast<DataRow>().Single(r => r["BillNo"].ToString() == "77");
                Assert.Equal(-5.0, Convert.ToDouble(row["Difference"]));
                // This screen's export handler is button1_Click, and the file name starts with
                // Paid_Rx.
                Assert.Contains(row["RxPrintID"].ToString(), Exported(f, "button1_Click", "Paid_Rx"));
            }
        }

        [Fact]
        public void StockInHandIsShownForTheDates()
        {
            Grant("493");
            // 40 on hand at an acquisition cost of 0.5; the report's Total is 40 × 0.5 = 20.
            string drug = Id("insert into RX_Drug (Drug_Name, Qty_In_Hand, Acquisition_Cost) values ('STOCK DRUG', 40, 0.5)");
            using (BelmeRix.Inventory.StockInHandDateRangeReport f = new BelmeRix.Inventory.StockInHandDateRangeReport())
            {
                Assert.Empty(Popups(f.Show));
                // Searching before any drug is picked only warns.
                Assert.Equal(new[] { "PLEASE ENTER DRUG NAME" }, Popups(() => Call(f, "btnSearch_Click")));
                GARLADOR.Controls.SearchCombo search = Get<GARLADOR.Controls.SearchCombo>(f, "txtDrug");
                search.Tag = drug;
                search.TextBox1.Text = "STOCK DRUG";
                Assert.Empty(Popups(() => Call(f, "btnSearch_Click")));
                DataRow row = Grid(f, "dgvAllList").Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 40.0, 20.0 }, new[] { "QOH", "Total" }.Select(c => Convert.ToDouble(row[c])));
                Assert.Contains("STOCK DRUG", Exported(f, "btnExport_Click", "StockInHandReport"));
            }
        }

        /// <summary>A filled Rx of an active patient, found by its number without the dash; gives its RecordID.</summary>
        static string SearchableRx(string number)
        {
            string pat = Id("insert into RX_Patient (PName, Status) values ('STATUS, PAT', 1)");
            string drug = Id("insert into RX_Drug (Drug_Name) values ('STATUS DRUG')");
            // RxPrintID is the number with "-0" and RxSearchID the same digits without the dash,
            // so 123456 gives '123456-0' and '1234560'. The pickup value carries a time of day,
            // which the status report shows in a separate column.
            return Id("insert into RX_Process (RxPrintID, RxSearchID, PatientID, DrugID, RxStatus, Dispense_Status, Fill_Date, PickupDate) values ('" + number + "-0', '" + number + "0', "
                + pat + ", " + drug + ", 3, 3, getdate(), '2024-05-06 14:30')");
        }

        [Fact]
        public void RxStatusIsLookedUpAndExported()
        {
            Grant("235");
            // A random six-digit number keeps this Rx apart from rows left by earlier runs; a
            // repeated number would give two rows, and Single would throw.
            string number = new Random().Next(100000, 999999).ToString();
            SearchableRx(number);
            using (GetStatus f = new GetStatus())
            {
                Popups(f.Show);
                // The user types the dashed number, as printed on the label.
                Get<TextBox>(f, "txtGetRx").Text = number + "-0";
                Popups(() => Call(f, "btnGetStatus_Click")); // the grid's widths: its default font is none under Mono
                DataRow row = Grid(f, "dgvGetRx").Rows.Cast<DataRow>().Single();
                // The pickup value comes back split into a date column and a PickupTime column of
                // 14:30:00.
                Assert.Equal(new[] { number + "-0", "05/06/2024", "14:30:00" }, new[] { "Rx#", "PickupDate", "PickupTime" }.Select(c => row[c].ToString()));
                Assert.Contains(number + "-0", Exported(f, "btnExport_Click", "GetRxStatus"));
            }
        }

        [Fact]
        public void CompoundRxIsLookedUp()
        {
            Grant("235");
            string number = new Random().Next(100000, 999999).ToString();
            SearchableRx(number);
            using (CompoundDrugIngredientPrint f = new CompoundDrugIngredientPrint())
            {
                Popups(f.Show);
                Get<TextBox>(f, "txtGetRx").Text = number + "-0";
                Assert.Empty(Popups(() => Call(f, "btnGetStatus_Click")));
                DataRow row = Grid(f, "dgvGetRx").Rows.Cast<DataRow>().Single();
                // The plain drug shows Compound as No.
                Assert.Equal(new[] { "STATUS DRUG", "STATUS, PAT", "No" }, new[] { "DrugName", "Patient", "Compound" }.Select(c => row[c].ToString()));
                // This screen exports under the same GetRxStatus file name as the status screen.
                Assert.Contains("STATUS DRUG", Exported(f, "btnExport_Click", "GetRxStatus"));
            }
        }

        [Fact]
        public void MedSyncLogListsThePatientsRx()
        {
            string pat = Id("insert into RX_Patient (PName, Status) values ('SYNC, PAT', 1)");
            string drug = Id("insert into RX_Drug (Drug_Name) values ('SYNC DRUG')");
            string rx = Id("insert into RX_Process (RxPrintID, PatientID, DrugID, InsurancePlanID, Days, QtyFilled, Fill_Date, RxStatus, [Status]) values ('SY-1', " + pat + ", " + drug + ", 5, 30, 30, getdate(), 3, 1)");
            // The profile row ties the Rx to the patient searched for below.
            DB.ExecuteQuery("insert into Rx_PatientProfile (PatientID, RxID) values (" + pat + ", " + rx + ")");
            using (BelmeRix.MedSync.MedSyncLog f = new BelmeRix.MedSync.MedSyncLog())
            {
                Popups(f.Show);
                // Searching with no patient picked warns and lists nothing.
                Assert.Equal(new[] { "INVALID PATIENT" }, Popups(() => Call(f, "btnSearch_Click")));
                GARLADOR.Controls.SearchCombo patient = Get<GARLADOR.Controls.SearchCombo>(f, "txtPatient");
                patient.Tag = pat;
                patient.TextBox1.Text = "SYNC, PAT";
                Popups(() => Call(f, "btnSearch_Click")); // the grid's font: none under Mono
                // Exactly one Rx row for the patient, naming its drug.
                Assert.Equal("SYNC DRUG", Grid(f, "dgvData").Rows.Cast<DataRow>().Single()["DrugName"]);
            }
        }

        [Fact]
        public void CarePointListsTheRxNotYetSent()
        {
            Grant("521");
            string pat = Id("insert into RX_Patient (PName, Status, PatientType) values ('CAREPOINT, PAT', 1, 234)");
            // Both filled yesterday for an LTC patient; CP-1 has not gone to CarePoint yet, CP-2
            // has. Single shows the report lists only CP-1 for the patient.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, InsurancePlanID, Total, Fill_Date, RxStatus, [Status], SentToCarePoint) values ('CP-1', " + pat + ", 0, 12, dateadd(dd, -1, getdate()), 3, 1, 0), ('CP-2', " + pat + ", 0, 12, dateadd(dd, -1, getdate()), 3, 1, 1)");
            using (BelmeRix.Administration.CarePointPDAReports f = new BelmeRix.Administration.CarePointPDAReports())
            {
                Popups(f.Show);
                Popups(() => Call(f, "btnGenReport_Click"));
                DataRow row = Grid(f, "dgvList").Rows.Cast<DataRow>().Single(r => r["Patient"].ToString() == "CAREPOINT, PAT");
                // Plan 0 reads as CASX and patient type 234 as LTC.
                Assert.Equal(new[] { "CP-1", "CASX", "LTC" }, new[] { "Rx#", "PlanName", "Type" }.Select(c => row[c].ToString()));
            }
        }

        [Fact]
        public void MedicarePatientsAreListed()
        {
            Grant("523");
            string pat = Id("insert into RX_Patient (PName, Status, PatientType, DOB, City) values ('MEDICARE, PAT', 1, 233, '1950-01-01', 'Albany')");
            using (BelmeRix.Administration.iMedicareReport f = new BelmeRix.Administration.iMedicareReport())
            {
                Popups(f.Show);
                GARLADOR.Controls.SearchCombo patient = Get<GARLADOR.Controls.SearchCombo>(f, "txtPName");
                patient.Tag = pat;
                patient.TextBox1.Text = "MEDICARE, PAT";
                Get<CheckBox>(f, "chkPlanAll").Checked = false;
                Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
                DataRow row = Grid(f, "dgvSearch").Rows.Cast<DataRow>().Single();
                // The patient type 233 reads Retail, and DOB comes back formatted as a date.
                Assert.Equal(new[] { "MEDICARE, PAT", "01/01/1950", "Retail" }, new[] { "Patient", "DOB", "PatientType" }.Select(c => row[c].ToString()));
                Assert.Contains("MEDICARE, PAT", Exported(f, "btnExport_Click", "Amplicare_Report"));
            }
        }

        [Fact]
        public void DynamicReportShowsThePortalUnreachable()
        {
            using (BelmeRix.Administration.AdminReport.DynamicReport f = new BelmeRix.Administration.AdminReport.DynamicReport())
            {
                // Opening raises exactly one message and leaves the report type list unbound.
                Assert.Single(Popups(f.Show));
                Assert.Null(Get<ComboBox>(f, "cmbReportType").DataSource);
            }
        }

        [Fact]
        public void UnpaidRxOfTheLtcAreListed()
        {
            Grant("242");
            // Status is stored as the string '1' here, not as a number.
            string nh = Id("insert into RX_NursingHome (Nursing_HomeName, Status) values ('PAY HOME', '1')");
            string pat = Id("insert into RX_Patient (PName, Status, NursingID) values ('PAYSTATUS, PAT', 1, " + nh + ")");
            // PS-1 is unpaid (PaymentStatus '0') and PS-2 paid; only PS-1 must be listed, with
            // AmtDue equal to its RxTotal 14.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, InsurancePlanID, RxTotal, Fill_Date, RxStatus, PaymentStatus) values ('PS-1', " + pat + ", 0, 14, dateadd(dd, -2, getdate()), 3, '0'), ('PS-2', " + pat + ", 0, 9, dateadd(dd, -2, getdate()), 3, '1')");
            using (PaymentStatus f = new PaymentStatus())
            {
                Popups(f.Show);
                GARLADOR.Controls.SearchCombo ltc = Get<GARLADOR.Controls.SearchCombo>(f, "txtLTCName");
                ltc.Tag = nh;
                ltc.TextBox1.Text = "PAY HOME";
                Assert.Empty(Popups(() => Call(f, "btnGetStatus_Click")));
                DataRow row = Grid(f, "dgvGetRx").Rows.Cast<DataRow>().Single();
                // AmtDue is formatted with no decimals, so a stored 14.00 compares as "14".
                Assert.Equal(new[] { "PS-1", "CASX", "14" }, new[] { "RX#", "Plan", "AmtDue" }.Select(c => c == "AmtDue" ? Convert.ToDecimal(row[c]).ToString("0") : row[c].ToString()));
                Assert.Contains("PS-1", Exported(f, "btnExport_Click", "PaymentStatus"));
            }
        }

        [Fact]
        public void OverdueBalanceOfAPatientIsShown()
        {
            Grant("487");
            // Adds a Billing_Type master row only when none exists, so repeated runs leave one.
            DB.ExecuteQuery("insert into RX_Master ([Type], Code, Status) select 'Billing_Type', 'PRIVATE', 1 where not exists (select 1 from RX_Master where [Type] = 'Billing_Type')");
            string pat = Id("insert into RX_Patient (PName, Status) values ('OVERDUE, PAT', 1)");
            // The month two months back: a debit of 100 a month before it and a credit of 30 on
            // its third day. The report shows LastMonthBalance 100, ThisMonthPayment 30 and Due
            // 100 − 30 = 70.
            DateTime month = DateTime.Today.AddMonths(-2);
            // Parameters carry the DateTime values as typed values rather than as formatted SQL
            // text.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("insert into RX_ChargeAccTransaction (PatientID, TransactionDate, AmtDebited, AmtCredited, Status) values (@p, @before, 100, 0, '1'), (@p, @in, 0, 30, '1')");
            cmd.Parameters.AddWithValue("@p", pat);
            cmd.Parameters.AddWithValue("@before", month.AddMonths(-1));
            cmd.Parameters.AddWithValue("@in", new DateTime(month.Year, month.Month, 1).AddDays(2));
            // GetData runs the insert; what it returns is not used.
            DB.GetData(cmd);
            using (PatientOverdueBalance f = new PatientOverdueBalance())
            {
                Popups(f.Show);
                Get<CheckBox>(f, "chkOption").Checked = true;
                GARLADOR.Controls.SearchCombo patient = Get<GARLADOR.Controls.SearchCombo>(f, "txtPatientName");
                patient.Tag = pat;
                patient.TextBox1.Text = "OVERDUE, PAT";
                Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
                DataRow row = Grid(f, "dgvChargeAccReport").Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { 100m, 30m, 70m }, new[] { "LastMonthBalance", "ThisMonthPayment", "Due" }.Select(c => Convert.ToDecimal(row[c])));
                Assert.Contains("OVERDUE, PAT", Exported(f, "btnExport_Click", "Charge_Account_Overdue_Balance"));
            }
        }

        [Fact]
        public void ReorderReportShowsSalesAndStockBelowTheMinimum()
        {
            Grant("29");
            // The sold drug has 500 on hand; the low drug has 3 against a minimum of 10, which
            // should place it in the reorder grid.
            string sold = Id("insert into RX_Drug (Drug_Name, Qty_In_Hand, Active_Drug) values ('REORDER SOLD " + Unique() + "', 500, 1)");
            string low = Id("insert into RX_Drug (Drug_Name, Qty_In_Hand, Min_Qty_On_Hand, Max_Qty_On_Hand, Active_Drug) values ('REORDER LOW " + Unique() + "', 3, 10, 100, 1)");
            // Two fills today of 30 and 60, expected as QtyUsed 90.
            DB.ExecuteQuery("insert into RX_Process (DrugID, QtyFilled, Fill_Date) values (" + sold + ", 30, getdate()), (" + sold + ", 60, getdate())");
            // One purchase line for the sold drug, which the double-click below reports as Total
            // Records : 1.
            DB.ExecuteQuery("insert into RX_InventoryUpdate (DrugID, [Type], InvoiceNo, PurchaseDate, QtyCredited, QtyDebited, AcqCost) values (" + sold + ", 'Purchased', 'INV9', getdate(), 100, 0, 12)");
            using (RecorderInventoryReport f = new RecorderInventoryReport())
            {
                Popups(f.Show);
                Popups(() => Call(f, "btnGenReport_Click"));
                DataRow sale = Grid(f, "dgvList").Rows.Cast<DataRow>().Single(r => r["drugid"].ToString() == sold);
                Assert.Equal(90m, Convert.ToDecimal(sale["QtyUsed"]));
                Assert.Contains(Grid(f, "dgvROL").Rows.Cast<DataRow>(), r => r["drugid"].ToString() == low);
                // A sale line opens the drug's purchases.
                DataGridView grid = Get<DataGridView>(f, "dgvList");
                // The grid row's index, which the double-click event needs.
                int index = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["drugid"].Value.ToString() == sold).Index;
                // The double-click opens a dialog; Popups returns its text as the single message.
                Assert.Contains("Total Records : 1", Popups(() => Call(f, "dgvList_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, index))).Single());
            }
        }

        [Fact]
        public void PdmpReportsSentAreListedToResendOrVoid()
        {
            string rx = Id("insert into RX_Process (RxPrintID) values ('PD-" + Unique() + "')");
            // Sent and not reversed, so offered in the Rx list; the second Rx is sent but reversed
            // (IsReveresed 1) and must be left out.
            DB.ExecuteQuery("insert into RX_PMPProcess (RxID, TransControlNo, IsSent, IsReveresed, Active) values (" + rx + ", 'T1', 1, 0, 1)");
            string voided = Id("insert into RX_Process (RxPrintID) values ('PV-" + Unique() + "')");
            DB.ExecuteQuery("insert into RX_PMPProcess (RxID, TransControlNo, IsSent, IsReveresed, Active) values (" + voided + ", 'T2', 1, 1, 1)");
            using (GARLADOR.Reports.ResendReversePMPReport f = new GARLADOR.Reports.ResendReversePMPReport())
            {
                Assert.Empty(Popups(f.Show));
                DataTable list = (DataTable)Get<ComboBox>(f, "cmbRxId").DataSource;
                Assert.Contains(list.Rows.Cast<DataRow>(), r => r["RxId"].ToString() == rx);
                Assert.DoesNotContain(list.Rows.Cast<DataRow>(), r => r["RxId"].ToString() == voided);
                // Sending with no Rx chosen only warns.
                Assert.Equal(new[] { "INVALID RX #..!!" }, Popups(() => Call(f, "btnSend_Click")));
            }
        }

        [Fact]
        public void PatientsNotYetUploadedToOhmAreListed()
        {
            Grant("528");
            string fresh = Id("insert into RX_Patient (PName, LName, FName, Status) values ('OHM, NEW', 'OHM', 'NEW', 1)");
            string sent = Id("insert into RX_Patient (PName, LName, FName, Status, AlbenorUpload) values ('OHM, SENT', 'OHM', 'SENT', 1, 1)");
            using (BelmeRix.Administration.OHMData f = new BelmeRix.Administration.OHMData())
            {
                Popups(f.Show);
                // Generating before any data type is chosen warns.
                Assert.Equal(new[] { "INVALID DATA TYPE SELECTED." }, Popups(() => Call(f, "btnGenerate_Click")));
                // With index 1 chosen, the patient never uploaded must be listed as Active Yes,
                // and the one with AlbenorUpload 1 must not be listed.
                Get<ComboBox>(f, "cmbAlbenorUpload").SelectedIndex = 1;
                Assert.Empty(Popups(() => Call(f, "btnGenerate_Click")));
                DataRow[] rows = Grid(f, "dgvData").Rows.Cast<DataRow>().ToArray();
                Assert.Contains(rows, r => r["RecordID"].ToString() == fresh && r["Active"].ToString() == "Yes");
                Assert.DoesNotContain(rows, r => r["RecordID"].ToString() == sent);
            }
        }

        [Fact]
        public void RxOutForDeliveryAreListedByPatientAndDriver()
        {
            Grant("237");
            string driver = Id("insert into RX_DeliveryDriver (DriverName, Status) values ('Olga Ofd', 1)");
            string pat = Id("insert into RX_Patient (PName, Status, Address, AddressLine2, City, Zip) values ('OFD, PAT', 1, '2 Main', '', 'Albany', '12207')");
            // Two Rx of the same patient and driver, sent to mobile yesterday with dispense status
            // 9. The report folds them into one line: TotalRx 2 and PatPaid 11 + 4 = 15.00, with
            // the driver's name in upper case.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, InsurancePlanID, Total, Fill_Date, Dispense_Status, [Status], SendToMobileDate, DeliveryDriverID) values "
                + "('OF-1', " + pat + ", 0, 11, dateadd(dd, -2, getdate()), 9, 1, dateadd(dd, -1, getdate()), " + driver + "), ('OF-2', " + pat + ", 0, 4, dateadd(dd, -2, getdate()), 9, 1, dateadd(dd, -1, getdate()), " + driver + ")");
            using (BelmeRix.DispenceDelivery.OFDReport f = new BelmeRix.DispenceDelivery.OFDReport())
            {
                Popups(f.Show);
                Assert.Empty(Popups(() => Call(f, "btnGenReport_Click")));
                DataRow row = Grid(f, "dgvDelivery").Rows.Cast<DataRow>().Single(r => r["Patient"].ToString() == "OFD, PAT");
                Assert.Equal(new[] { "2", "15.00", "OLGA OFD" }, new[] { "TotalRx", "PatPaid", "DriverName" }.Select(c => row[c].ToString()));
            }
        }

        [Fact]
        public void PosOtcSalesAreListedWithTheirCategory()
        {
            Grant("467");
            // Category, then one-click item, then a POS line whose otcrecordid points at the item;
            // the report reaches the category name through that chain.
            string category = Id("insert into POS_OneClickCategoryMaster (categoryname, active) values ('VITAMINS', 1)");
            string item = Id("insert into POS_OneClickItem (categoryid) values (" + category + ")");
            DB.ExecuteQuery("insert into POS_POSDetail (PosID, Description, Qty, UnitPrice, TotalAmount, otcrecordid, CreatedBy, CreatedDate) values (88, 'VITAMIN C 500MG', 2, 4.5, 9, " + item + ", '" + GlobalVariables.UserRID + "', dateadd(dd, -1, getdate()))");
            using (BelmeRix.Reports.PosPaidBillDetailReport f = new BelmeRix.Reports.PosPaidBillDetailReport())
            {
                Assert.Empty(Popups(f.Show));
                // Department type index 1 is chosen before Generate fills dgvDepartment.
                Get<ComboBox>(f, "cmbDepartmentType").SelectedIndex = 1;
                Assert.Empty(Popups(() => Call(f, "btnGenerate_Click")));
                DataRow row = Grid(f, "dgvDepartment").Rows.Cast<DataRow>().Single(r => r["BillNo"].ToString() == "88");
                // Bill 88 shows its description, the category name, and TotalAmount 9 (2 × 4.5),
                // formatted with no decimals.
                Assert.Equal(new[] { "VITAMIN C 500MG", "VITAMINS", "9" }, new[] { "Description", "Category", "TotalAmount" }.Select(c => c == "TotalAmount" ? Convert.ToDecimal(row[c]).ToString("0") : row[c].ToString()));
            }
        }
    }
}

/*
 * Drives several GARLADOR screens through their own event handlers, against rows each test inserts
 * first. A test shows the form, fills controls found by name, invokes a private handler by name
 * and compares the popup texts that call produced. It then checks the database or the form's
 * public fields. Values built from Unique keep each run's rows apart from rows left by earlier
 * runs. The search tests also try a "none"-prefixed value to reach the not-found message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The GARLADOR screens R to Z (sig codes, Rx lookup, mass mail, ...), opened as the program opens them.</summary>
    public class GarladorRzTests : ScreenTest
    {
        [Fact]
        public void SigCodeIsSavedFoundAndRemoved()
        {
            // The code is unique per run, so the saved, searched and removed rows are found by it
            // alone.
            string code = "S" + Unique();
            string home = Scalar("insert into RX_NursingHome (Nursing_HomeName, Status) values ('Home " + code + "', 1); select scope_identity()");
            using (Rx_Sig f = new Rx_Sig())
            {
                // An empty array means showing the form raised no message box.
                Assert.Equal(new string[0], Popups(f.Show));
                Get<ComboBox>(f, "cmbNursingHome").SelectedValue = Convert.ToInt64(home);
                Get<TextBox>(f, "txtSigName").Text = code;
                Get<GARLADOR.Controls.NumGARLADORCtrl>(f, "txtDay").textBox1.Text = "2";
                Get<TextBox>(f, "txtSigInfo").Text = "TAKE ONE TABLET TWICE DAILY";
                // Home, name, days and info are all filled, so every check the validation test
                // trips passes and the save goes through.
                Assert.Equal(new[] { "SIG INFO SAVED SUCCESSFULLY" }, Popups(() => Call(f, "btnSave_Click")));
                // The saved row is keyed by both the sig code and the nursing home id, so the text
                // is read back for that pair.
                Assert.Equal("TAKE ONE TABLET TWICE DAILY", Scalar("select SigInfo from Rx_NHSigMaster where SigCode = '" + code + "' and NHID = " + home));

                Get<ComboBox>(f, "cmbNHSearch").SelectedValue = Convert.ToInt64(home);
                Get<TextBox>(f, "txtSig").Text = code;
                Assert.Equal(new string[0], Popups(() => Call(f, "btnSearch_Click")));
                // Search fills the grid by home and code; with a unique code the match is the
                // first row.
                Assert.Equal(code, Get<DataGridView>(f, "dgvList").Rows[0].Cells["Sig Name"].Value);
                // Double-clicking row 0 loads that sig back into the edit fields, which the next
                // assertion checks through the name box.
                Assert.Equal(new string[0], Popups(() => Call(f, "dgvList_CellDoubleClick", null, new DataGridViewCellEventArgs(1, 0))));
                Assert.Equal(code, Get<TextBox>(f, "txtSigName").Text);
                // The home is chosen again before removing, so the removal names the same code and
                // home as the saved row.
                Get<ComboBox>(f, "cmbNursingHome").SelectedValue = Convert.ToInt64(home);
                Assert.Equal(new string[0], Popups(() => Call(f, "btnRemove_Click")));
                // The count ignores the home id, so no row with this code may be left under any
                // home.
                Assert.Equal("0", Scalar("select count(*) from Rx_NHSigMaster where SigCode = '" + code + "'"));
            }
        }

        [Fact]
        public void SigCodeNeedsNameWithoutPlusDaysAndInfo()
        {
            // No rows are inserted here; each click below fails one check, and the field it needs
            // is filled before the next click.
            using (Rx_Sig f = new Rx_Sig())
            {
                Popups(f.Show);
                string before = Scalar("select count(*) from Rx_NHSigMaster");
                // With everything empty, the first check to fail is the sig code.
                Assert.Equal(new[] { "INVALID SIG CODE." }, Popups(() => Call(f, "btnSave_Click")));
                Get<TextBox>(f, "txtSigName").Text = "A+B";
                // A name holding + is refused before the days are looked at.
                Assert.Equal(new[] { "+ OR ; SIGN NOT ALLOWED IN SIG CODE." }, Popups(() => Call(f, "btnSave_Click")));
                Get<TextBox>(f, "txtSigName").Text = "AB";
                Get<GARLADOR.Controls.NumGARLADORCtrl>(f, "txtDay").textBox1.Text = "x";
                // Non-numeric days fail only once the name is valid.
                Assert.Equal(new[] { "INVALID DAYS." }, Popups(() => Call(f, "btnSave_Click")));
                Get<GARLADOR.Controls.NumGARLADORCtrl>(f, "txtDay").textBox1.Text = "1";
                Assert.Equal(new[] { "INVALID SIG INFO." }, Popups(() => Call(f, "btnSave_Click")));
                // None of the four refused saves may add a row to the table.
                Assert.Equal(before, Scalar("select count(*) from Rx_NHSigMaster"));
            }
        }

        [Fact]
        public void RxIsFoundByItsNumberWithItsPatient()
        {
            string rxNo = Unique();
            // Address, City and Zip are the values the grid's Address column is checked against
            // below.
            string patient = Scalar("insert into RX_Patient (PName, Address, City, Zip) values ('Display " + rxNo + "', '1 Main St', 'Albany', '12207'); select scope_identity()");
            // The Rx is linked to the patient through PatientID, which is how the search row gets
            // the patient's name.
            DB.ExecuteQuery("insert into RX_Process (RxPrintID, PatientID, Fill_Date) values ('" + rxNo + "', " + patient + ", getdate())");
            using (Rx_Display f = new Rx_Display())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                Get<TextBox>(f, "txtSearchRx").Text = rxNo;
                Assert.Equal(new string[0], Popups(() => Call(f, "btnSearchRx_Click")));
                DataGridViewRow row = Get<DataGridView>(f, "dgvSearchRx").Rows[0];
                Assert.Equal("Display " + rxNo, row.Cells["Patient"].Value);
                // Only the start is checked, so whatever follows the city in that column does not
                // matter.
                Assert.StartsWith("1 Main St, Albany", row.Cells["Address"].Value.ToString());
                Popups(() => Call(f, "dgvSearchRx_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0)));
                // The double-click must leave the chosen row's RecordID in the public
                // selectedRecordID field.
                Assert.Equal(Scalar("select RecordID from RX_Process where RxPrintID = '" + rxNo + "'"), f.selectedRecordID);

                Get<TextBox>(f, "txtSearchRx").Text = "none" + rxNo;
                // A number no row holds shows the not-found message.
                Assert.Equal(new[] { "NO RECORD FOUND..!!" }, Popups(() => Call(f, "btnSearchRx_Click")));
            }
        }

        [Fact]
        public void TransferOutDetailsNeedAPharmacyAndFaxGoesToTheQueue()
        {
            // The new RX_Process id serves as the RxNo, and the fax row below is looked up by it
            // as RXID.
            string rxNo = Scalar("insert into RX_Process (RxPrintID) values ('T1'); select scope_identity()");
            string pharmacy = Scalar("insert into TransferPharmacy (Name, Fax) values ('Store " + rxNo + "', '5550002222'); select scope_identity()");
            using (GARLADOR.TransferIn.TransferOutRx screen = new GARLADOR.TransferIn.TransferOutRx())
            using (s f = new s { RxNo = rxNo })
            {
                // The transfer-out screen is shown first, before the second form.
                Assert.Equal(new string[0], Popups(screen.Show));
                f.Show();
                Assert.Equal(new[] { "PLEASE SELECT PHARMACY." }, Popups(() => Call(f, "btnFax_Click")));
                Assert.Equal("", f.Flag);
                // The Tag gets the new TransferPharmacy id and the text the name, built the same
                // way as when the row was inserted.
                f.txtPharmacy.Tag = pharmacy;
                f.txtPharmacy.TextBox1.Text = "Store " + rxNo;
                Assert.Equal(new string[0], Popups(() => Call(f, "btnFax_Click")));
                Assert.Equal("1", f.Flag);
                Assert.Equal("Fax", f.LastAction);
                Assert.Equal(pharmacy, f.PharmacyName);
                Assert.Equal("5550002222", Scalar("select PrFax from Rx_FaxSentDetails where RXID = '" + rxNo + "'"));
            }
        }

        [Fact]
        public void InsurancePlanIsFoundByCodeAndPicked()
        {
            string code = "P" + Unique();
            DB.ExecuteQuery("insert into RX_Insurance (PlanCode, PlanName, Plan_Bin, Processor_Control, GroupNo, Active, Status) values ('" + code + "', 'Plan', '610014', 'PCN1', 'G1', 1, 1)");
            using (ShowInsPlan f = new ShowInsPlan())
            {
                Assert.Equal(new string[0], Popups(f.Show));
                // A search with the box empty is refused before any query.
                Assert.Equal(new[] { "ENTER PLAN NAME" }, Popups(() => Call(f, "btnSearch_Click_1")));
                GARLADOR.Controls.SearchCombo search = Get<GARLADOR.Controls.SearchCombo>(f, "txtInsSearch");
                search.Tag = "";
                search.TextBox1.Text = "none" + code;
                // A code no plan has gives the not-found message.
                Assert.Equal(new[] { "DATA NOT FOUND." }, Popups(() => Call(f, "btnSearch_Click_1")));
                search.TextBox1.Text = code;
                Assert.Equal(new string[0], Popups(() => Call(f, "btnSearch_Click_1")));
                // Picking the first row must copy PlanCode, Plan_Bin and Processor_Control into
                // the Plan, BIN and PCH fields.
                Call(f, "dgvSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(0, 0));
                Assert.Equal(code, f.Plan);
                Assert.Equal("610014", f.BIN);
                Assert.Equal("PCN1", f.PCH);
            }
        }
    }
}

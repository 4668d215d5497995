/*
 * Opens each named form type from the program's assembly and checks that showing it raises no
 * popup. It then seeds a nursing home, a patient and two fills, and drives the usage summary
 * through its private combo, click handler and grid to check the totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The GARLADOR screens E to P (reports, merges, print and inventory screens), opened as the program opens them.</summary>
    public class ScreensEPTests : ScreenTest
    {
        [Theory]
        [InlineData("GARLADOR.InActivePatientReport")]
        [InlineData("GARLADOR.MergePrescriber.MergePrescriber")]
        [InlineData("GARLADOR.NursingHomeFormManager")]
        [InlineData("GARLADOR.PaidPrescriptionLog")]
        [InlineData("GARLADOR.MergePatient.MergePatient")]
        [InlineData("GARLADOR.PrescriberUsageSummary")]
        public void ScreenOpens(string name)
        {
            Form f = null;
            Assert.Empty(Popups(() =>
            {
                // The name is a full type name. If the assembly lacks that type, GetType gives
                // null and CreateInstance throws, which fails that case. Only a parameterless
                // constructor is used.
                f = (Form)Activator.CreateInstance(typeof(Program).Assembly.GetType(name));
                f.Show();
            }));
            f.Dispose();
        }

        static long NewPatient(string name, string nursingID)
        {
            // The nursing home id goes in unquoted as a number. Scalar returns the scope_identity
            // text, which is converted to the new RecordID.
            return Convert.ToInt64(Scalar("insert into RX_Patient (PName, City, Zip, NursingID, Status, CreatedDate) values ('" + name + "', 'Albany', '12207', " + nursingID + ", 1, getdate()); select scope_identity()"));
        }

        [Fact]
        public void PatientUsageSummaryCountsNewFillsAndRefills()
        {
            string name = "Usage " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string nh = Scalar("insert into RX_NursingHome (Nursing_HomeName, Status) values ('Home " + name + "', '1'); select scope_identity()");
            long id = NewPatient(name, nh);
            // Two fills dated today: a new one with copay 5 and a refill with copay 2.5. The
            // report must show Total 2, Refills 1, NewRefills 1 and Copay 5 + 2.5 = 7.50.
            DB.GetData("insert into RX_Process (PatientID, Fill_Date, IsRefill, Copay) values (" + id + ", getdate(), 0, 5); insert into RX_Process (PatientID, Fill_Date, IsRefill, Copay) values (" + id + ", getdate(), 1, 2.5)");
            using (GARLADOR.PatientUsageSummary f = new GARLADOR.PatientUsageSummary())
            {
                Assert.Empty(Popups(f.Show));
                GARLADOR.Controls.SearchCombo patient = Get<GARLADOR.Controls.SearchCombo>(f, "txtPatient");
                patient.Tag = id.ToString();
                patient.TextBox1.Text = name;
                Popups(() => Call(f, "btnGenReport_Click")); // the grid's widths: its default font is none under Mono
                DataGridViewRow row = Get<DataGridView>(f, "dgvList").Rows[0];
                Assert.Equal(name, row.Cells["Patient Name"].Value);
                // Each value passes through decimal, so counts compare with no decimals and the
                // copay compares with two.
                Assert.Equal(new[] { "2", "1", "1", "7.50" }, new[] { "Total", "Refills", "NewRefills", "Copay" }.Select(c => Convert.ToDecimal(row.Cells[c].Value).ToString(c == "Copay" ? "0.00" : "0")));
            }
        }
    }
}

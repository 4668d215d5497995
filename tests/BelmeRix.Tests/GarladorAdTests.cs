/*
 * Opens charge-account, delivery, refill, log and compound screens through the ScreenTest helpers
 * and checks that each shows no message. It then works the patient payment form directly through
 * its public fields and save handler. A saved payment is found in RX_ChargeAccTransaction by a
 * random six-digit BillingID. The compound screen's supply and control-class lists are read from
 * its combo boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR;
using GARLADOR.Account_Receivables;
using GARLADOR.BLL;
using GARLADOR.DispenceDelivery;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The charge account payment, delivery and report screens of GARLADOR (A to D), opened as the program opens them.</summary>
    public class GarladorAdTests : ScreenTest
    {
        [Theory]
        [InlineData(typeof(ChargeAccPayment))]
        [InlineData(typeof(ChargeAccGroupPayment))]
        [InlineData(typeof(ChangeStatus))]
        [InlineData(typeof(DeliveryReport))]
        [InlineData(typeof(DeliveryTemp))]
        [InlineData(typeof(AutomaticRefillQueue))]
        [InlineData(typeof(CustomLogFilterData))]
        [InlineData(typeof(ChargeAccountPayHistory))]
        [InlineData(typeof(CompoundRxReport))]
        [InlineData(typeof(DrugCompoundMaster))]
        public void ScreenOpensWithoutError(Type screen)
        {
            Form f = null;
            // The form is disposed before the assertion, so it is closed even when a message was
            // shown.
            List<string> shown = Popups(() => { f = (Form)Activator.CreateInstance(screen); f.Show(); });
            f.Dispose();
            Assert.Empty(shown);
        }

        [Fact]
        public void PaymentIsSavedAsCreditOnTheAccount()
        {
            // A random six-digit BillingID marks this test's transaction rows in the shared table.
            string billing = new Random().Next(100000, 999999).ToString();
            using (PatientPayment f = new PatientPayment { PatientID = "7", BillingID = billing, PName = "Pay Test", PBalance = "20.00" })
            {
                Assert.Empty(Popups(f.Show));
                f.txtPaymentAmt.textBox1.Text = "12.50";
                // CHECK as the pay mode yields the text PAYMENT BY CHECK, and the 12.50 entered is
                // credited as 12.5.
                f.cmbPayMode.SelectedItem = "CHECK";
                f.btnSave_Click(null, EventArgs.Empty);
                Assert.True(f.IsSaved);
                Assert.Equal("1", f.IsPaymentMade);
            }
            DataTable dt = DB.GetData("select Perticular, AmtCredited, PatientID from RX_ChargeAccTransaction where BillingID = " + billing);
            // Single asserts exactly one transaction row for the billing id.
            Assert.Equal("PAYMENT BY CHECK", dt.Rows.Cast<DataRow>().Single()["Perticular"]);
            Assert.Equal(12.5m, Convert.ToDecimal(dt.Rows[0]["AmtCredited"]));
            Assert.Equal("7", dt.Rows[0]["PatientID"].ToString());
        }

        [Fact]
        public void PaymentWithoutAmountIsRefused()
        {
            string billing = new Random().Next(100000, 999999).ToString();
            using (PatientPayment f = new PatientPayment { PatientID = "7", BillingID = billing })
            {
                f.Show();
                // A zero amount counts as missing and must be refused with one message and no row.
                f.txtPaymentAmt.textBox1.Text = "0";
                List<string> shown = Popups(() => f.btnSave_Click(null, EventArgs.Empty));
                Assert.Contains("PLEASE ENTER THE PAYMENT AMOUNT", shown.Single().ToUpper());
                Assert.False(f.IsSaved);
            }
            Assert.Null(Scalar("select RecordID from RX_ChargeAccTransaction where BillingID = " + billing));
        }

        [Fact]
        public void CompoundScreenListsSuppliesAndControlClasses()
        {
            using (DrugCompoundMaster f = new DrugCompoundMaster())
            {
                Assert.Empty(Popups(f.Show));
                DataTable supply = (DataTable)Get<ComboBox>(f, "cmbDrugSupply").DataSource;
                // The supply list starts with a Select placeholder followed by three supply kinds;
                // the fourth row, 340 B, has ID 3.
                Assert.Equal(new[] { "Select", "Regular", "IDP", "340 B" }, supply.Rows.Cast<DataRow>().Select(r => r["MISC"].ToString()));
                Assert.Equal("3", supply.Rows[3]["ID"].ToString());
                Assert.Equal(7, Get<ComboBox>(f, "cmbDIControlClass").Items.Count);
            }
        }
    }
}

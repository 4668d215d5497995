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
    public class GarladorAdTests
    {
        public GarladorAdTests()
        {
            Program.LoadSettings();
        }

        /// <summary>Runs act, closing each modal popup it shows; gives back the popups' texts.</summary>
        static List<string> Popups(Action act)
        {
            List<string> shown = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                    {
                        shown.Add(Texts(f).Trim());
                        f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return shown;
        }

        static string Texts(Control c)
        {
            return c.Controls.Cast<Control>().Aggregate(c is Label || c is TextBoxBase ? c.Text + " " : "", (a, x) => a + Texts(x));
        }

        static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        static void Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        static string Scalar(string sql)
        {
            DataTable dt = DB.GetData(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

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
            List<string> shown = Popups(() => { f = (Form)Activator.CreateInstance(screen); f.Show(); });
            f.Dispose();
            Assert.Empty(shown);
        }

        [Fact]
        public void PaymentIsSavedAsCreditOnTheAccount()
        {
            string billing = new Random().Next(100000, 999999).ToString();
            using (PatientPayment f = new PatientPayment { PatientID = "7", BillingID = billing, PName = "Pay Test", PBalance = "20.00" })
            {
                Assert.Empty(Popups(f.Show));
                f.txtPaymentAmt.textBox1.Text = "12.50";
                f.cmbPayMode.SelectedItem = "CHECK";
                f.btnSave_Click(null, EventArgs.Empty);
                Assert.True(f.IsSaved);
                Assert.Equal("1", f.IsPaymentMade);
            }
            DataTable dt = DB.GetData("select Perticular, AmtCredited, PatientID from RX_ChargeAccTransaction where BillingID = " + billing);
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
                Assert.Equal(new[] { "Select", "Regular", "IDP", "340 B" }, supply.Rows.Cast<DataRow>().Select(r => r["MISC"].ToString()));
                Assert.Equal("3", supply.Rows[3]["ID"].ToString());
                Assert.Equal(7, Get<ComboBox>(f, "cmbDIControlClass").Items.Count);
            }
        }
    }
}

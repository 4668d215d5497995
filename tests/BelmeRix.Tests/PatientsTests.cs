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
        public PatientsTests()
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

        static long NewPatient(string name)
        {
            return Convert.ToInt64(Scalar("insert into RX_Patient (PName, City, Phone, Status, CreatedDate, ModifiedDate) values ('" + name + "', 'Albany', '5550001111', 1, getdate(), getdate()); select scope_identity()"));
        }

        [Fact]
        public void LtcGroupIsAddedAndFound()
        {
            string name = "Group " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (LTCGroupMaster f = new LTCGroupMaster())
            {
                Assert.Empty(Popups(f.Show));
                Get<TextBox>(f, "txtName").Text = name;
                Get<TextBox>(f, "txtCSMSLogin").Text = "login";
                Get<TextBox>(f, "txtCSMSPassword").Text = "secret";
                Get<CheckBox>(f, "chkActive").Checked = true;
                Popups(() => Call(f, "btnPSave_Click"));
                Assert.Equal("1", Scalar("select Active from Rx_LTCGroupMaster where GroupName = '" + name + "'"));
                Get<TextBox>(f, "txtSearchpatient").Text = name;
                Assert.Empty(Popups(() => Call(f, "btnSearch_Click")));
                Assert.Equal(name, Get<DataGridView>(f, "dgv").Rows[0].Cells["GroupName"].Value);
            }
        }

        [Fact]
        public void LtcGroupNeedsNameLoginAndPassword()
        {
            using (LTCGroupMaster f = new LTCGroupMaster())
            {
                f.Show();
                string before = Scalar("select count(*) from Rx_LTCGroupMaster");
                Assert.Equal(new[] { "INVALID LTC GROUP NAME." }, Popups(() => Call(f, "btnPSave_Click")));
                Get<TextBox>(f, "txtName").Text = "G";
                Assert.Equal(new[] { "INVALID SMART REFILL USER NAME." }, Popups(() => Call(f, "btnPSave_Click")));
                Get<TextBox>(f, "txtCSMSLogin").Text = "login";
                Assert.Equal(new[] { "INVALID SMART REFILL PASSWORD." }, Popups(() => Call(f, "btnPSave_Click")));
                Assert.Equal(before, Scalar("select count(*) from Rx_LTCGroupMaster"));
            }
        }
    }
}

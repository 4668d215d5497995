using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;

namespace BelmeRix.Tests
{
    /// <summary>What the screen tests share: the start's settings, closing the popups a screen shows,
    /// reaching its controls and handlers, and reading the database.</summary>
    public abstract class ScreenTest
    {
        protected ScreenTest()
        {
            Program.LoadSettings();
        }

        /// <summary>Runs act, closing each modal popup it shows; gives back the popups' texts.</summary>
        protected static List<string> Popups(Action act)
        {
            List<string> shown = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>()), seen = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !before.Contains(f)).ToList())
                    {
                        // A window that doesn't close at once is closed again on the next tick but counted once.
                        if (seen.Add(f)) shown.Add(Texts(f).Trim());
                        f.Close();
                    }
                };
                timer.Start();
                act();
            }
            return shown;
        }

        protected static string Texts(Control c)
        {
            return c.Controls.Cast<Control>().Aggregate(c is Label || c is TextBoxBase ? c.Text + " " : "", (a, x) => a + Texts(x));
        }

        protected static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        protected static void Call(object form, string method, params object[] args)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        protected static string Scalar(string sql)
        {
            DataTable dt = DB.GetData(sql);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0].ToString();
        }

        protected static string Unique()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}

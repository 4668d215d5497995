using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelmeRix.Tests
{
    public class ScreenSmokeTests : ScreenTest
    {
        /// <summary>Every screen of the menu opens from the start on the start's rows without an exception
        /// (the messages a screen shows, such as no record found or a service unreachable, are its own).</summary>
        [Fact]
        public void EveryListedScreenOpens()
        {
            List<string> failed = new List<string>();
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                foreach (string name in main.ScreenMenu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>().Select(i => m.Text + "." + i.Text)).ToList())
                {
                    Popups(() =>
                    {
                        try
                        {
                            Form f = main.OpenScreen(name);
                            Application.DoEvents();
                            if (f != null && f != main) f.Close();
                        }
                        catch (Exception ex)
                        {
                            failed.Add(name + ": " + ex.GetBaseException().Message);
                        }
                    });
                }
            }
            Assert.Empty(failed);
        }
    }
}

/*
 * Loads settings and opens the main window. It checks that the window is an MDI container titled
 * with the pharmacy name. It checks that the menu lists, by name, every form type in the assembly
 * that has a parameterless constructor, except the window itself. It also checks that an unknown
 * screen name opens nothing.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelmeRix.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartOpensMainWindowWithMenuOfScreens()
        {
            Program.LoadSettings();
            Assert.Equal("BelmeRix Pharmacy", GlobalData.GlobalVariables.PharmacyName);
            using (MainWindow main = new MainWindow())
            {
                main.Show();
                Assert.True(main.IsMdiContainer);
                Assert.Equal("BelmeRix Pharmacy", main.Text);
                var screens = typeof(MainWindow).Assembly.GetTypes()
                    .Where(t => typeof(Form).IsAssignableFrom(t) && t != typeof(MainWindow) && t.GetConstructor(System.Type.EmptyTypes) != null);
                var listed = main.ScreenMenu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Select(i => i.Text).ToList();
                // Both sides are sorted, so menu order doesn't matter, but a name listed twice on
                // one side fails the match.
                Assert.Equal(screens.Select(t => t.Name).OrderBy(n => n), listed.OrderBy(n => n));
                Assert.Null(main.OpenScreen("NoSuchScreen"));
            }
        }
    }
}

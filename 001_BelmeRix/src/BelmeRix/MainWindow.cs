using System;
using System.Linq;
using System.Windows.Forms;
using GlobalData;

namespace BelmeRix
{
    /// <summary>
    /// The program's MDI parent: the Rx entry window (GARLADOR.ProcessRx) with a menu of the screens
    /// in the build, one submenu per namespace. Screens open as its children through LoadForm.
    /// </summary>
    public class MainWindow : GARLADOR.ProcessRx
    {
        public MenuStrip ScreenMenu = new MenuStrip();

        public MainWindow()
        {
            IsMdiContainer = true;
            Text = GlobalVariables.PharmacyName;
            WindowState = FormWindowState.Maximized;
            Bounds = Screen.PrimaryScreen.WorkingArea;
            var screens = typeof(MainWindow).Assembly.GetTypes()
                .Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(MainWindow)
                            && t.GetConstructor(Type.EmptyTypes) != null)
                .OrderBy(t => t.FullName);
            foreach (var folder in screens.GroupBy(t => t.Namespace ?? ""))
            {
                var submenu = new ToolStripMenuItem(folder.Key);
                foreach (Type screen in folder)
                {
                    Type open = screen;
                    submenu.DropDownItems.Add(screen.Name, null, (s, e) => OpenScreen(open.FullName));
                }
                ScreenMenu.Items.Add(submenu);
            }
            MainMenuStrip = ScreenMenu;
            Controls.Add(ScreenMenu);
        }

        /// <summary>Opens the screen of that class name (full or short) as a child window.</summary>
        public Form OpenScreen(string name)
        {
            Type screen = typeof(MainWindow).Assembly.GetTypes()
                .FirstOrDefault(t => typeof(Form).IsAssignableFrom(t) && (t.FullName == name || t.Name == name));
            if (screen == null) return null;
            if (screen.IsInstanceOfType(this))
            {
                // The Rx entry is this window itself.
                panel__1.BringToFront();
                return this;
            }
            Form form = (Form)Activator.CreateInstance(screen);
            try
            {
                LoadForm(form);
            }
            catch (Exception) when (form.IsDisposed)
            {
                // A popup opened without what its caller hands it closes itself (or fails) as it loads; .NET
                // lets Show end there, Mono throws and may dispose the MDI area with it: a new one takes its place.
                if (!Controls.OfType<MdiClient>().Any())
                {
                    IsMdiContainer = false;
                    IsMdiContainer = true;
                }
                return null;
            }
            return form;
        }
    }
}

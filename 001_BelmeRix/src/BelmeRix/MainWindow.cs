using System;
using System.Linq;
using System.Windows.Forms;
using GlobalData;

namespace BelmeRix
{
    /// <summary>
    /// The program's MDI parent: a menu of the screens in the build, one submenu per namespace.
    /// Screens opened through ClsGeneral.MDIFormSetting become its children.
    /// </summary>
    public class MainWindow : Form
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
            Form form = (Form)Activator.CreateInstance(screen);
            form.MdiParent = this;
            GARLADOR.ClsGeneral.MDIFormSetting(form);
            form.Show();
            return form;
        }
    }
}

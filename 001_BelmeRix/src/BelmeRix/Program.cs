using System;
using System.Configuration;
using System.Windows.Forms;
using GlobalData;

namespace BelmeRix
{
    public static class Program
    {
        /// <summary>
        /// Reads App.config, fills GlobalVariables and shows the main window. A screen's class name
        /// as the first argument opens that screen at once.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadSettings();
            MainWindow main = new MainWindow();
            if (args.Length > 0)
                main.Shown += (s, e) => main.OpenScreen(args[0]);
            Application.Run(main);
        }

        /// <summary>Fills GlobalVariables from App.config's appSettings.</summary>
        public static void LoadSettings()
        {
            GlobalVariables.PharmacyName = ConfigurationManager.AppSettings["PharmacyName"] ?? "";
            GlobalVariables.PharmacyCode = ConfigurationManager.AppSettings["PharmacyCode"] ?? "";
            GlobalVariables.LoggedInUserID = ConfigurationManager.AppSettings["UserID"] ?? "";
            GlobalVariables.UserRID = ConfigurationManager.AppSettings["UserRID"] ?? "";
            GlobalVariables.IsTesting = ConfigurationManager.AppSettings["IsTesting"] == "true";
            GlobalVariables.ApplicationFolderName = AppDomain.CurrentDomain.BaseDirectory;
            GlobalVariables.ApplicationVersion = typeof(Program).Assembly.GetName().Version.ToString();
        }
    }
}

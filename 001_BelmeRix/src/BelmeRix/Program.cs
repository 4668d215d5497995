using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using GARLADOR.BLL;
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

        /// <summary>
        /// Fills GlobalVariables from App.config's appSettings, then the pharmacy's name and code from
        /// its setup row in the database (RX_Pharmacy); App.config's values stay when the database
        /// can't be reached.
        /// </summary>
        public static void LoadSettings()
        {
            KeepAppConfig();
            GlobalVariables.PharmacyName = ConfigurationManager.AppSettings["PharmacyName"] ?? "";
            GlobalVariables.PharmacyCode = ConfigurationManager.AppSettings["PharmacyCode"] ?? "";
            GlobalVariables.LoggedInUserID = ConfigurationManager.AppSettings["UserID"] ?? "";
            GlobalVariables.UserRID = ConfigurationManager.AppSettings["UserRID"] ?? "";
            GlobalVariables.IsTesting = ConfigurationManager.AppSettings["IsTesting"] == "true";
            GlobalVariables.ApplicationFolderName = AppDomain.CurrentDomain.BaseDirectory;
            GlobalVariables.ApplicationVersion = typeof(Program).Assembly.GetName().Version.ToString();
            try
            {
                DataTable pharmacy = DB.GetData("select top 1 Name, isnull(EzMarFacilityID,'') PharmacyCode from RX_Pharmacy");
                if (pharmacy.Rows.Count > 0)
                {
                    GlobalVariables.PharmacyName = pharmacy.Rows[0]["Name"].ToString().Trim();
                    GlobalVariables.PharmacyCode = pharmacy.Rows[0]["PharmacyCode"].ToString().Trim();
                }
                // The master codes (RX_Master) the screens fill their lists from, read once.
                GlobalVariables.DTRxMaster = DB.GetData("select * from RX_Master");
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("Program", "LoadSettings", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName,
                    GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
            }
        }

        static bool appConfigKept;

        /// <summary>
        /// Under Mono, System.Web's configuration takes ConfigurationManager over at the first
        /// web-service call, and App.config's settings and connection strings then read as missing;
        /// this lets the take-over happen now and gives the program its App.config back.
        /// </summary>
        static void KeepAppConfig()
        {
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
            Type web = Type.GetType("System.Web.Configuration.WebConfigurationManager, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            if (appConfigKept || Type.GetType("Mono.Runtime") == null || system == null || web == null)
                return;
            appConfigKept = true;
            web.GetMethod("GetSection", new[] { typeof(string) }).Invoke(null, new object[] { "system.web/webServices" });
            system.SetValue(null, Activator.CreateInstance(typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }
    }
}

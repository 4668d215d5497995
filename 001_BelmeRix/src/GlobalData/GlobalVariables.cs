using System;

namespace GlobalData
{
    /// <summary>
    /// Values the whole program shares: the pharmacy, the signed-in user and this computer.
    /// The start (BelmeRix.Program) fills them from App.config and the database.
    /// </summary>
    public static class GlobalVariables
    {
        public static string PharmacyName = "";
        public static string PharmacyCode = "";
        public static string ComputerName = Environment.MachineName;
        public static bool IsTesting = false;
        public static string ApplicationVersion = "";
        public static string ApplicationFolderName = "";
        public static string LoggedInUserID = "";
        public static string UserRID = "";
        public static string RPH_RecordID = "";
        public static string RPHName = "";

        /// <summary>The date and time now, as the screens stamp their records with it.</summary>
        public static DateTime CurrentDate { get { return DateTime.Now; } }
    }
}

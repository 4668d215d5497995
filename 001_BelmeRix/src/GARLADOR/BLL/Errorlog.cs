using System;
using System.IO;

namespace GARLADOR.BLL
{
    /// <summary>
    /// Writes the program's errors, with the screen and method they happened in, to ErrorLog.txt in
    /// the application folder.
    /// </summary>
    public class Errorlog
    {
        private static readonly object FileLock = new object();

        /// <summary>The log file: ErrorLog.txt in the application folder.</summary>
        public static string LogFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt"); }
        }

        /// <summary>
        /// Writes one error: when, the pharmacy, module and method, the message, the program
        /// (folder, version, computer) and the exception with its stack.
        /// </summary>
        public static void WriteError(string module, string method, string message, Exception ex, bool isTesting, string pharmacyName, string appInfo)
        {
            TextLog(string.Format("{0} | {1}{2} | {3}.{4} | {5}{6}{7}", pharmacyName, appInfo, isTesting ? " | testing" : "", module, method,
                message, Environment.NewLine, ex));
        }

        /// <summary>Writes one line of text, stamped with the date and time.</summary>
        public static void TextLog(string text)
        {
            lock (FileLock)
            {
                File.AppendAllText(LogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " | " + text + Environment.NewLine);
            }
        }
    }
}

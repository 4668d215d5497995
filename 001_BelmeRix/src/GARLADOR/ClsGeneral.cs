using System;
using System.Text;

namespace GARLADOR
{
    /// <summary>
    /// General helpers the screens share.
    /// </summary>
    public static class ClsGeneral
    {
        /// <summary>
        /// Encodes a text (a connection string, a password, a query sent to the web service) so
        /// that it is not stored or sent as plain text; DecodePassword gives it back.
        /// </summary>
        public static string EncodePassword(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        public static string DecodePassword(string encoded)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(encoded ?? ""));
        }
    }
}

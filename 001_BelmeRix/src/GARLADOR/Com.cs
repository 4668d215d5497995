using System;
using System.Security.Cryptography;
using System.Text;

namespace GARLADOR
{
    /// <summary>
    /// The id of this computer that the licence check compares: a hash of the machine and the
    /// processor count, as hex.
    /// </summary>
    public static class Com
    {
        public static string Generate()
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.ProcessorCount));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }

    /// <summary>
    /// Decodes the texts the program encodes for query strings and its settings: the pair of
    /// ClsGeneral.EncodePassword.
    /// </summary>
    public class QueryStringCls
    {
        public string DecryptData(string data)
        {
            return ClsGeneral.DecodePassword(data);
        }
    }
}

/*
 * Sends claim text to a native library and returns its reply. getData first loads settings from a
 * fixed folder, then passes the content, its length and a 2048-space receive buffer to the claim
 * call. It returns that buffer when loading reports 1 and an empty string otherwise; if anything
 * throws, it returns the exception's message.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;

namespace eClaimTrans.SecureTrans
{
    public class claimData
    {

        public enum TTypeCode
        {
            _0 = 0,
            _1 = 1
        }
        [DllImport("C:\\BelmeRix\\RSI\\StransDirect.dll", EntryPoint = "Load_ini_S", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        static extern Int16 LoadINI([MarshalAs(UnmanagedType.VBByRefStr)] ref string prmINIPath);

        [DllImport("C:\\BelmeRix\\RSI\\StransDirect.dll", EntryPoint = "Process_claim_S", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        static extern Int16 ProcessClaim([MarshalAs(UnmanagedType.VBByRefStr)] ref string prmDataBuffer, Int16 prmBytesSent, [MarshalAs(UnmanagedType.VBByRefStr)] ref string prmReceiveBuffer, ref Int16 prmBytesReceived, [MarshalAs(UnmanagedType.AnsiBStr)] ref string lpERR);

        /// <summary>
        /// Holds the status of the latest native call; only the load status is tested.
        /// </summary>
        Int16 i;

        public string getData(string content)
        {
            try
            {
                Int16 iBytesRec = default(Int16);
                string sBuf;
                sBuf = new String(' ', 2048);

                string sPath = @"C:\BelmeRix\RSI\";
                i = LoadINI(ref sPath);
                if (i == 1)
                {
                    sBuf = new String(' ', 2048);
                    string lpErr = default(string);
                    // The length cast is checked, so content over 32767 characters throws
                    // OverflowException, and the catch below returns its message.
                    i = ProcessClaim(ref content, checked((short)Strings.Len(content)), ref sBuf, ref iBytesRec, ref lpErr);
                    return sBuf;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}

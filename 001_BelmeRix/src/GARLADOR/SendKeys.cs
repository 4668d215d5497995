using System.Text.RegularExpressions;

namespace GARLADOR
{
    /// <summary>
    /// Stands in for System.Windows.Forms.SendKeys where Mono runs the program: .NET takes a single
    /// character in braces ("+{A}" is Shift+A), Mono's parser refuses it; the character is sent bare.
    /// </summary>
    public static class SendKeys
    {
        public static void Send(string keys)
        {
            System.Windows.Forms.SendKeys.Send(Regex.Replace(keys, @"\{(\w)\}", "$1"));
        }
    }
}

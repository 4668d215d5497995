using System;
using System.Net;
using System.Net.Mail;

namespace GARLADOR.PMP
{
    /// <summary>
    /// Helpers of the PDMP reports: the notice mail sent after a report is uploaded.
    /// </summary>
    public class ClsGeneral
    {
        public string ConnectionString { get; private set; }

        public ClsGeneral(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Sends a mail through the given SMTP server; to, bcc and cc may hold several addresses
        /// split by "," or ";". False when it could not be sent (the error goes to the error log).
        /// </summary>
        public bool SendMail(string to, string from, string subject, string bcc, string cc, string body, bool isHtml,
            string password, string smtpServer, string port, string enableSsl)
        {
            try
            {
                using (var mail = new MailMessage())
                {
                    mail.From = new MailAddress(from);
                    Add(mail.To, to);
                    Add(mail.Bcc, bcc);
                    Add(mail.CC, cc);
                    mail.Subject = subject;
                    mail.Body = body;
                    mail.IsBodyHtml = isHtml;
                    using (var smtp = new SmtpClient(smtpServer, Convert.ToInt32(port)))
                    {
                        smtp.EnableSsl = string.Equals(enableSsl, "true", StringComparison.OrdinalIgnoreCase);
                        smtp.Credentials = new NetworkCredential(from, password);
                        smtp.Send(mail);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("GARLADOR.PMP.ClsGeneral.SendMail", "SendMail", ex.Message, ex, GlobalData.GlobalVariables.IsTesting,
                    GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName);
                return false;
            }
        }

        static void Add(MailAddressCollection list, string addresses)
        {
            foreach (string a in (addresses ?? "").Split(',', ';'))
                if (a.Trim() != "") list.Add(a.Trim());
        }
    }
}

/*
 * Tests screens that send mail or text messages. Mail goes to an SMTP listener the test runs on a
 * loopback port, after RX_Miscellaneous's SMTP settings are pointed at it, so what a screen sent
 * can be checked in the lines received. Text settings point at a loopback address, so text sends
 * are expected to fail. The text tests check what the screen shows and the Rx_SentSMS rows it
 * writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GARLADOR.BLL;
using Xunit;

namespace BelmeRix.Tests
{
    /// <summary>The screens that mail or text patients and pharmacists, against a mail server on this machine and a text service that can't be reached.</summary>
    public class MessagingScreenTests : ScreenTest
    {
        /// <summary>Runs send against a one-mail SMTP server on this machine (RX_Miscellaneous points at it); gives back what it received.</summary>
        static string Mailed(Action send)
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint
            // below.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The update below changes existing rows only, so one row is inserted first when the
            // table is empty.
            DB.ExecuteQuery("insert into RX_Miscellaneous (EmailFrom) select 'store@example.com' where not exists (select 1 from RX_Miscellaneous)");
            DB.ExecuteQuery("update RX_Miscellaneous set EmailFrom = 'store@example.com', EmailPassword = '', SMTPServer = '127.0.0.1', EnableSSL = 0, SMTPPort = '" + ((IPEndPoint)listener.LocalEndpoint).Port + "'");
            StringBuilder got = new StringBuilder();
            // The server thread takes one connection and records every line the client sends, the
            // message body included.
            Thread server = new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader read = new StreamReader(client.GetStream()))
                using (StreamWriter write = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    // The SMTP client waits for a 220 greeting before sending its first command.
                    write.WriteLine("220 test");
                    for (string line; (line = read.ReadLine()) != null;)
                    {
                        got.AppendLine(line);
                        // After DATA it replies 354 and records body lines until the lone dot that
                        // ends the message.
                        if (line.StartsWith("DATA")) { write.WriteLine("354 go"); while ((line = read.ReadLine()) != "." && line != null) got.AppendLine(line); }
                        // Every other command, and the end of the body, gets 250; QUIT gets 221.
                        write.WriteLine(line != null && line.StartsWith("QUIT") ? "221 bye" : "250 ok");
                    }
                }
            }) { IsBackground = true };
            server.Start();
            // send runs after the listener has started, so the screen's connection is accepted.
            send();
            // The wait for the session is capped at five seconds, and the lines recorded so far
            // are returned either way.
            server.Join(5000);
            listener.Stop();
            return got.ToString();
        }

        /// <summary>The text service is set up at an address nothing answers.</summary>
        static void UnreachableTextService()
        {
            // The delete leaves this as the only text setting row.
            DB.ExecuteQuery("delete from Rx_SMSSetting; insert into Rx_SMSSetting (Active, Url, UserName, APIKey, SMSPhoneNo) values (1, 'http://127.0.0.1:9/sms', 'u', 'k', '5185550000')");
        }

        [Fact]
        public void ConversationIsShownAndTheNextTextRecorded()
        {
            string pat = ReportScreenTests.Id("insert into RX_Patient (FName, LName, Cell_Phone) values ('Tia', 'Text', '5185550101')");
            string ext = Unique();
            // The sent message is dated five minutes back so it comes before the reply in the
            // chat. Both rows share ext, the sent row through SentExternalID and the reply through
            // ExternalID.
            DB.ExecuteQuery("insert into Rx_SentSMS (PatientID, SentExternalID, MessageText, CreatedDate) values (" + pat + ", '" + ext + "', 'YOUR RX IS READY', dateadd(mi, -5, getdate()))");
            DB.ExecuteQuery("insert into Rx_SentSMS (ExternalID, MessageBody, DateCreated) values ('" + ext + "', 'THANKS', getdate())");
            UnreachableTextService();
            using (Administration.SendTwoWaySMS f = new Administration.SendTwoWaySMS { PatientID = pat, LoadLastChat = true })
            {
                Assert.Empty(Popups(f.Show));
                string chat = Get<TextBox>(f, "txtChat").Text;
                // The sent text must come before the reply, and the chat must start with "Sent";
                // the chat text is shown when the check fails.
                Assert.True(chat.IndexOf("YOUR RX IS READY") < chat.IndexOf("THANKS") && chat.StartsWith("Sent"), chat);
                Get<TextBox>(f, "txtMessage").Text = "PICK UP TODAY";
                // Sending gives exactly one message box, whatever its text, and the new text must
                // still be added to the chat.
                Assert.Single(Popups(() => Call(f, "btnSend_Click")));
                Assert.Contains("PICK UP TODAY", Get<TextBox>(f, "txtChat").Text);
            }
            // convert makes the bit column read as "0", and the new row must keep the
            // conversation's SentExternalID.
            Assert.Equal("0", Scalar("select convert(varchar(5), IsSent) from Rx_SentSMS where SentExternalID = '" + ext + "' and MessageText = 'PICK UP TODAY'"));
        }

        [Fact]
        public void TrackingTextReportsTheUnreachableService()
        {
            string pat = ReportScreenTests.Id("insert into RX_Patient (FName, LName, Cell_Phone) values ('Sam', 'Ship', '5185550102')");
            UnreachableTextService();
            using (Administration.ShippingTracking f = new Administration.ShippingTracking { PatientID = pat, TrackingNo = "1Z999", Provider = "UPS", FirstName = "Sam", LastName = "Ship" })
            {
                Popups(f.Show);
                // The click gives exactly one message, and it must not be the success message.
                string shown = Popups(() => Call(f, "btnSendText_Click")).Single();
                Assert.NotEqual("MESSAGE SENT SUCCESSFULLY.", shown);
            }
            // The text is stored unsent and holds the tracking number.
            Assert.Contains("1Z999", Scalar("select MessageText from Rx_SentSMS where PatientID = " + pat + " and IsSent = 0"));
        }

        [Fact]
        public void BirthdayPatientsAreListedAndMailed()
        {
            string name = "MAIL, PAT " + Unique().ToUpper();
            // A birth date exactly thirty years back falls on today.
            DB.ExecuteQuery("insert into RX_Patient (PName, DOB, EmailID, Address, City, Zip) values ('" + name + "', '" + DateTime.Today.AddYears(-30).ToString("yyyy-MM-dd") + "', 'pat@example.com', '1 Main', 'Albany', '12207')");
            ReportScreenTests.Grant("417");
            using (GARLADOR.SendMassMail f = new GARLADOR.SendMassMail())
            {
                Popups(f.Show);
                Get<CheckBox>(f, "chkDOB").Checked = true;
                // The search is run by date of birth, from today.
                Get<DateTimePicker>(f, "DtpFromDate").Value = DateTime.Today;
                Assert.Empty(Popups(() => Call(f, "btnSearchRx_Click")));
                DataGridView grid = Get<DataGridView>(f, "dgvPatData");
                // The grid must list the new patient exactly once, under the name inserted.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Patient"].Value.ToString() == name);
                row.Cells["Select"].Value = true;
                Get<Control>(f, "txtSubject").Text = "HAPPY BIRTHDAY";
                Get<Control>(f, "txtMessage").Text = "From your pharmacy";
                // The click runs inside Mailed so the listener is already up, and the popup check
                // runs there too.
                string mail = Mailed(() => Assert.Equal(new[] { "MAIL SENT SUCCESSFULLY..!!" }, Popups(() => Call(f, "btnSendMail_Click"))));
                // The recipient and the subject must both appear among the received lines.
                Assert.Contains("pat@example.com", mail);
                Assert.Contains("HAPPY BIRTHDAY", mail);
            }
        }

        [Fact]
        public void ReportIsMailedToTheAddressesGiven()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "note");
            using (Administration.SelectEmailPopUp f = new Administration.SelectEmailPopUp { FilePath = file, FileName = "note.txt" })
            {
                Popups(f.Show);
                // With the first address empty, sending is refused.
                Assert.Equal(new[] { "INVALID EMAIL ID." }, Popups(() => Call(f, "btnEmail_Click")));
                f.txtEmail1.Text = "owner@example.com";
                Get<TextBox>(f, "txtEmail2").Text = "rph@example.com";
                string mail = Mailed(() => Assert.Equal(new[] { "EMAIL SENT SUCCESSFULLY." }, Popups(() => Call(f, "btnEmail_Click"))));
                // The second address is sent as its own RCPT command.
                Assert.Contains("RCPT TO:<rph@example.com>", mail);
                // The received text is upper-cased, so the check does not depend on letter case.
                Assert.Contains("RX_NOTE", mail.ToUpper());
            }
        }
    }
}

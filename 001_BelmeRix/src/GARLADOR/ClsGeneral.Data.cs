using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Web.Script.Serialization;
using GARLADOR.BLL;
using GlobalData;

namespace GARLADOR
{
    /// <summary>ClsGeneral's helpers that read or write the database, send mail or text messages, or call web services.</summary>
    public partial class ClsGeneral
    {
        #region Rights and logs
        /// <summary>
        /// The signed-in user's rights on a module (the UserRights row of AppId): "FullAccess",
        /// "ReadOnly", or "" when the user has neither.
        /// </summary>
        public static string GetUserRights(string appId)
        {
            SqlCommand cmd = new SqlCommand("select FullAccess, ReadOnly from UserRights where UserId = @UserId and AppId = @AppId");
            cmd.Parameters.AddWithValue("@UserId", GlobalVariables.UserRID);
            cmd.Parameters.AddWithValue("@AppId", appId);
            DataTable dt = DB.GetData(cmd);
            return RightsOf(dt);
        }

        /// <summary>The rights a UserRights row gives: FullAccess wins over ReadOnly; no row or no flag gives "".</summary>
        public static string RightsOf(DataTable rights)
        {
            if (rights.Rows.Count == 0) return "";
            if (IsSet(rights.Rows[0]["FullAccess"])) return "FullAccess";
            if (IsSet(rights.Rows[0]["ReadOnly"])) return "ReadOnly";
            return "";
        }

        static bool IsSet(object flag)
        {
            string s = Convert.ToString(flag).Trim().ToLower();
            return s == "1" || s == "true";
        }

        /// <summary>Records what the user did (or what went wrong) in a module.</summary>
        public static void UserActivityLog(string module, string remark)
        {
            SqlCommand cmd = new SqlCommand("insert into Rx_UserActivityLog(UserID, ModuleName, Remarks, ComputerName, CreatedDate) values(@UserID, @ModuleName, @Remarks, @ComputerName, @CreatedDate)");
            cmd.Parameters.AddWithValue("@UserID", GlobalVariables.UserRID);
            cmd.Parameters.AddWithValue("@ModuleName", module);
            cmd.Parameters.AddWithValue("@Remarks", remark);
            cmd.Parameters.AddWithValue("@ComputerName", GlobalVariables.ComputerName);
            cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
            DB.GetData(cmd);
        }

        /// <summary>
        /// Logs a refill request of an Rx: RefReqType 1 print, 2 fax, 3 SureScript, 4 verbal; the
        /// way it went (e.g. "email") and a note; by the signed-in pharmacist and user.
        /// </summary>
        public static void RefillRequestLog(string rxId, string requestType, string sentVia, string note)
        {
            SqlCommand cmd = new SqlCommand("insert into Rx_RefillRequestLog(RxID, RefReqType, SentVia, Note, UserID, TechID, CreatedDate) values(@RxID, @RefReqType, @SentVia, @Note, @UserID, @TechID, @CreatedDate)");
            cmd.Parameters.AddWithValue("@RxID", rxId);
            cmd.Parameters.AddWithValue("@RefReqType", requestType);
            cmd.Parameters.AddWithValue("@SentVia", sentVia);
            cmd.Parameters.AddWithValue("@Note", note);
            cmd.Parameters.AddWithValue("@UserID", GlobalVariables.RPH_RecordID);
            cmd.Parameters.AddWithValue("@TechID", GlobalVariables.UserRID);
            cmd.Parameters.AddWithValue("@CreatedDate", DateTime.Now);
            DB.GetData(cmd);
        }

        /// <summary>The database server's date and time.</summary>
        public static DateTime ServerDate()
        {
            return Convert.ToDateTime(DB.GetData("select getdate()").Rows[0][0]);
        }

        /// <summary>True when claims can be sent: a switch is chosen and the pharmacy has its NCPDP and NPI numbers.</summary>
        public static bool RSISetting()
        {
            return GlobalVariables.ActiveTransmission.Trim() != "" && GlobalVariables.PharmacyNCPDP.Trim() != "" && GlobalVariables.PHNPI.Trim() != "";
        }

        /// <summary>Marks the drug list for reloading after the drug data changed.</summary>
        public static void LoadDrug()
        {
            GlobalVariables.IsDrugToRefresh = true;
        }
        #endregion

        #region Mail, text messages and calls
        /// <summary>Sends a mail through the pharmacy's SMTP server; false (after logging why) when it can't.</summary>
        public static bool SendMyMail(string to, string from, string subject, string cc, string bcc, string body, bool isHtml,
            string password, string host, string port, string enableSsl, params string[] attachments)
        {
            try
            {
                using (MailMessage mail = new MailMessage())
                {
                    mail.From = new MailAddress(from);
                    foreach (string a in (to ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)) mail.To.Add(a.Trim());
                    foreach (string a in (cc ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)) mail.CC.Add(a.Trim());
                    foreach (string a in (bcc ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)) mail.Bcc.Add(a.Trim());
                    mail.Subject = subject;
                    mail.Body = body;
                    mail.IsBodyHtml = isHtml;
                    foreach (string file in attachments.Where(f => !string.IsNullOrEmpty(f) && File.Exists(f)))
                        mail.Attachments.Add(new Attachment(file));
                    using (SmtpClient smtp = new SmtpClient(host, IsNumeric(port) ? Convert.ToInt32(port) : 25))
                    {
                        smtp.EnableSsl = IsSet(enableSsl);
                        smtp.Credentials = new NetworkCredential(from, password);
                        smtp.Send(mail);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("ClsGeneral", "SendMyMail", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
        }

        /// <summary>
        /// Sends a text message through the text-message service of Rx_SMSSetting (Everyware:
        /// its Url, UserName and APIKey) and keeps it in Rx_SentSMS. result tells what happened.
        /// </summary>
        public static bool sendSMSUsingEveryware(string messageType, string patientId, string prescriberId, string pharmacyId, bool isManual,
            string externalId, string firstName, string lastName, string phone, string message, ref string result)
        {
            DataTable setting = DB.GetData("select * from Rx_SMSSetting where isnull(Active,0)=1");
            if (setting.Rows.Count == 0 || GetDataField(setting, "Url") == "")
            {
                result = "Text message service is not set up.";
                return false;
            }
            if (externalId.Trim() == "") externalId = GenerateUniqueIntegerID().ToString();
            string answer;
            bool sent = PostJson(GetDataField(setting, "Url"), GetDataField(setting, "UserName"), GetDataField(setting, "APIKey"), new Dictionary<string, object>
            {
                { "FromPhoneNumber", GetDataField(setting, "SMSPhoneNo") }, { "ToPhoneNumber", phone }, { "MessageBody", message },
                { "ExternalID", externalId }, { "FirstName", firstName }, { "LastName", lastName }, { "MessageType", messageType }
            }, out answer);
            result = sent ? "Message sent successfully." : answer;
            SqlCommand cmd = new SqlCommand("insert into Rx_SentSMS(PatientID, PrescriberID, PharmacyID, FirstName, LastName, MobilePhone, SentExternalID, MessageText, MessageType, IsManual, IsSent, CreatedDate) values(@PatientID, @PrescriberID, @PharmacyID, @FirstName, @LastName, @MobilePhone, @SentExternalID, @MessageBody, @MessageType, @IsManual, @IsSent, @DateCreated)");
            object[] values = { patientId, prescriberId, pharmacyId, firstName, lastName, phone, externalId, message, messageType, isManual ? 1 : 0, sent ? 1 : 0, DateTime.Now };
            string[] names = { "@PatientID", "@PrescriberID", "@PharmacyID", "@FirstName", "@LastName", "@MobilePhone", "@SentExternalID", "@MessageBody", "@MessageType", "@IsManual", "@IsSent", "@DateCreated" };
            for (int i = 0; i < names.Length; i++) cmd.Parameters.AddWithValue(names[i], values[i]);
            DB.GetData(cmd);
            return sent;
        }

        /// <summary>
        /// Texts a patient (by record id) the message, or, when it is empty, the service's stored
        /// text of that message type (e.g. 11, the transfer message). A patient without a mobile
        /// number is skipped with a note in result.
        /// </summary>
        public static bool SendTextMessageManually(string patientId, string messageType, string subject, string message, bool isManual, ref string result)
        {
            if (patientId.Trim() == "" || patientId.Trim() == "0") { result = "No patient."; return false; }
            SqlCommand cmd = new SqlCommand("select FName, LName, isnull(Cell_Phone, '') Cell_Phone from rx_patient where RecordID = @RecordID");
            cmd.Parameters.AddWithValue("@RecordID", patientId.Trim());
            DataTable patient = DB.GetData(cmd);
            string phone = GetDataField(patient, "Cell_Phone").Replace("-", "").Trim();
            if (phone == "") { result = "Patient has no mobile number."; return false; }
            if (message.Trim() == "") message = StoredMessage(messageType);
            if (message.Trim() == "") { result = "No message text for " + subject + "."; return false; }
            return sendSMSUsingEveryware(messageType, patientId, "0", "0", isManual, "", GetDataField(patient, "FName"), GetDataField(patient, "LName"), phone, message, ref result);
        }

        /// <summary>Texts someone who is not a patient record (a shipping customer).</summary>
        public static bool SendGeneralTextMessageManually(string lastName, string firstName, string phone, string messageType, string message)
        {
            string result = "";
            return phone.Trim() != "" && sendSMSUsingEveryware(messageType, "0", "0", "0", true, "", firstName, lastName, phone, message, ref result);
        }

        /// <summary>Texts a patient, when the pharmacy has transfer-out messages on, that an Rx was transferred out.</summary>
        public static bool SendTransferOutTextMessageAuto(string patientId, string lastName, string firstName, string phone, string messageType, string message)
        {
            string result = "";
            if (DB.GetData("select * from Rx_SMSSetting where Active=1 and isnull(IsTransferoutMessage,0)=1").Rows.Count == 0 || phone.Trim() == "") return false;
            return sendSMSUsingEveryware(messageType, patientId, "0", "0", false, "", firstName, lastName, phone, message, ref result);
        }

        static string StoredMessage(string messageType)
        {
            SqlCommand cmd = new SqlCommand("select Message from Rx_TextMessagesMaster where MessageType = @MessageType");
            cmd.Parameters.AddWithValue("@MessageType", messageType);
            return GetDataField(DB.GetData(cmd), "Message");
        }

        /// <summary>
        /// Sends the shipping customer a pay-by-text invoice through the text-message service
        /// (its CreatePayByTextInvoice call); log gets the service's answer.
        /// </summary>
        public static bool CreatePayByTextInvoice(string trackingNumber, string billToZip, string billToPhone, string shippingCost, string collectAmount, string totalAmount, ref string log)
        {
            return EverywareCall("CreatePayByTextInvoice", new Dictionary<string, object>
            {
                { "InvoiceNumber", trackingNumber }, { "BillToZip", billToZip }, { "ToPhoneNumber", billToPhone },
                { "ShippingCost", shippingCost }, { "CollectAmount", collectAmount }, { "TotalAmount", totalAmount }
            }, ref log);
        }

        /// <summary>Refunds what a pay-by-text invoice collected (its CreateRefund call); msg gets the service's answer.</summary>
        public static bool CreateRefundAPIFromEveryware(string trackingNumber, string amount, ref string msg)
        {
            return EverywareCall("CreateRefund", new Dictionary<string, object> { { "InvoiceNumber", trackingNumber }, { "Amount", amount } }, ref msg);
        }

        static bool EverywareCall(string call, Dictionary<string, object> request, ref string answer)
        {
            DataTable setting = DB.GetData("select * from Rx_SMSSetting where isnull(Active,0)=1");
            string url = GetDataField(setting, "Url");
            if (url == "") { answer = "Text message service is not set up."; return false; }
            return PostJson(url.Substring(0, url.LastIndexOf('/') + 1) + call, GetDataField(setting, "UserName"), GetDataField(setting, "APIKey"), request, out answer);
        }

        /// <summary>Posts a JSON request with basic authentication; answer is the reply text or the error.</summary>
        static bool PostJson(string url, string user, string key, Dictionary<string, object> request, out string answer)
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + key));
                    answer = client.UploadString(url, new JavaScriptSerializer().Serialize(request));
                    return true;
                }
            }
            catch (Exception ex)
            {
                answer = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Asks the pharmacy's phone system to ring this computer's extension and then call the
        /// number (the ClickToCall service of the text-message setting).
        /// </summary>
        public static void PostClickToCallRequest(string phone)
        {
            string answer = "";
            if (GlobalVariables.ClickToCallExtensionNo.Trim() == "")
                Validation.v.MsgBox("Click to call extension is not set for this computer.");
            else if (!EverywareCall("ClickToCall", new Dictionary<string, object> { { "Extension", GlobalVariables.ClickToCallExtensionNo }, { "ToPhoneNumber", phone } }, ref answer))
                Validation.v.MsgBox(answer);
        }

        /// <summary>
        /// A text in the patient's language (Google Translate, with the pharmacy's key), when
        /// translation is on for that kind of text ("LabelWarning", "PatientEducation",
        /// "TextMessage"); otherwise, or on any failure, the text as it is.
        /// </summary>
        public static string TranslateText(string language, string text, string kind)
        {
            string on = kind == "LabelWarning" ? GlobalVariables.TranslateLabelWarning : kind == "PatientEducation" ? GlobalVariables.TranslatePatientEducation : GlobalVariables.TranslateTextMessage;
            string code = LanguageCode(language);
            if (GlobalVariables.GooleTranslater != "1" || on != "1" || GlobalVariables.GooleTranslaterKey.Trim() == "" || code == "" || code == "en" || text.Trim() == "")
                return text;
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    string reply = client.UploadString("https://translation.googleapis.com/language/translate/v2?key=" + Uri.EscapeDataString(GlobalVariables.GooleTranslaterKey.Trim()),
                        "source=en&format=text&target=" + code + "&q=" + Uri.EscapeDataString(text));
                    var json = (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(reply);
                    var translations = (object[])((Dictionary<string, object>)json["data"])["translations"];
                    return WebUtility.HtmlDecode((string)((Dictionary<string, object>)translations[0])["translatedText"]);
                }
            }
            catch
            {
                return text;
            }
        }

        static string LanguageCode(string language)
        {
            string l = (language ?? "").Trim().ToLower();
            string[][] names = { new[] { "english", "en" }, new[] { "spanish", "es" }, new[] { "chinese", "zh" }, new[] { "russian", "ru" }, new[] { "french", "fr" },
                new[] { "korean", "ko" }, new[] { "vietnamese", "vi" }, new[] { "arabic", "ar" }, new[] { "haitian", "ht" }, new[] { "portuguese", "pt" }, new[] { "polish", "pl" } };
            string[] match = names.FirstOrDefault(n => l.StartsWith(n[0]));
            return match != null ? match[1] : l.Length == 2 ? l : "";
        }
        #endregion
    }
}

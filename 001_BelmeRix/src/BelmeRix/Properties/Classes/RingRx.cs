/*
 * Talks to the RingRx web API over HTTPS. GetAcessToken posts credentials to auth/token and takes
 * access_token from the JSON reply. SendRingRxTextMessage gets a token and then posts a to/message
 * body to send_message. Every POST goes through SendJsonRequest, and errors come back as message
 * text with a ref ApiStatus flag rather than being thrown.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography.X509Certificates;

namespace BelmeRix.Properties.Classes
{
    class RingRx
    {
       public string Username ="<USERNAME>";
       public string Password = "<PASSWORD>";
       /// <summary>
       /// Reused for the raw reply of the last request and, after a send, for that reply's message
       /// field.
       /// </summary>
       public string Token = "";
       private string AccessTokenJsonString = "";
       public string DataPostUrl = "https://portal.ringrx.com/";

       public string GetAcessToken(ref Boolean ApiStatus)
       {
           try
           {
                Username = "";
                Password = "";
                DataPostUrl = "https://portal.ringrx.com/";
                // An empty user name, password or base address ends the call with an empty string
                // before ApiStatus is reset, so the caller's flag keeps its earlier value.
                if (Username == "") return "";
                if (Password == "") return "";
                if (DataPostUrl == "") return "";
                ApiStatus = false;
                Token = "";
                AccessTokenJsonString = "{\"username\" : \"" + Username + "\",\"password\" : \"" + Password + "\"}";
                // The credentials go both in the JSON body and in the query string. If
                // SendJsonRequest returns error text that is not JSON, Parse throws and the catch
                // returns that message with ApiStatus false.
                Token = this.SendJsonRequest(AccessTokenJsonString, DataPostUrl + "auth/token?username=" + Username + "&password=" + Password, "");
                JObject obj = JObject.Parse(Token);
                string access_token = (string)obj.SelectToken("access_token");

                ApiStatus = true;
                return access_token;
           }
           catch(Exception ex)
           {
               ApiStatus = false;
               return ex.Message;
           }
       }
       public string SendRingRxTextMessage(string TextMessage,string From, string To, string Message, ref Boolean ApiStatus)
       {
            try
            {
                ApiStatus = false;
                string RxMessage = "{\"to\" : \"" + To + "\",\"message\" : \"" + Message + "\"}";                
                string AccessToken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(RxMessage, DataPostUrl + "send_message", AccessToken);
                string Success = "";
                // A reply that is not JSON stays in Token as raw text and is returned. A JSON
                // reply without a success field leaves Success null, so ToLower below throws and
                // the outer catch returns that message with ApiStatus false.
                try
                {
                    JObject obj = JObject.Parse(Token);
                    Success = (string)obj.SelectToken("success");
                    Token = (string)obj.SelectToken("message");
                }
                catch
                { }
                // The test ignores case and surrounding spaces, so both True and " true " count as
                // success.
                if (Success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        } 
       public string SendJsonRequest(string jsonString, string Url, string Token)
       {
           try
           {
               string json = "";
               // ServicePointManager is process-wide, so this sets TLS 1.2 for every later
               // request, not just this one.
               System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

               HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(Url.Trim());                
               httpWebRequest.Method = "POST";
               // No Authorization header is sent for a blank token; the token request itself is
               // made this way.
               if(Token.Trim() != "")
                    httpWebRequest.Headers.Add("Authorization: Bearer " + Token);
               httpWebRequest.ContentType = "application/json";

               UTF8Encoding encoding = new UTF8Encoding();
               byte[] byteArray = encoding.GetBytes(jsonString);

               httpWebRequest.ContentLength = byteArray.Length;
               Stream dataStream = httpWebRequest.GetRequestStream();
               dataStream.Write(byteArray, 0, byteArray.Length);
               dataStream.Close();
               // GetResponse throws WebException on error status codes, so those return through
               // the catch as exception text of the same type as a reply body.
               HttpWebResponse response = (HttpWebResponse)httpWebRequest.GetResponse();
               // The reply is decoded with the system default code page, while the request body
               // was encoded as UTF-8.
               StreamReader oSR = new StreamReader(response.GetResponseStream(), System.Text.Encoding.Default);
               json = oSR.ReadToEnd();
               oSR.Close();
               response.Close();
               return json.Trim();
           }
           catch (Exception ex)
           {
               return ex.Message;
           }
       }
    }
}

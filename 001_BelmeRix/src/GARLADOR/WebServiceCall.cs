/*
 * Wraps HttpWebRequest calls to outside HTTP services behind one private Send helper; each public
 * method picks a verb, a content type and an optional Authorization header and returns the reply
 * body as text. WebExceptions are caught inside Send: an HTTP error status returns the error
 * response's body and a failure with no response returns the exception message, so callers receive
 * failures as ordinary strings. The AI checks build their address from the AIServiceUrl app
 * setting and their JSON bodies with the Json pair builder; the token call parses its reply with
 * JavaScriptSerializer.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace GARLADOR
{
    /// <summary>
    /// The HTTP calls the screens make to outside services (UPS, NexIPTel, Medifriend,
    /// StatOvernight, CarePoint PDR, EZScripting, the AI checks of sigs and images). Each gives
    /// back the reply body; a failed call gives the error reply's body or the error text.
    /// </summary>
    public static class WebServiceCall
    {
        /// <summary>
        /// The body is written as UTF-8 only for a non-GET method with a non-null body. Exceptions
        /// other than WebException, such as the UriFormatException of a malformed url, reach the
        /// caller.
        /// </summary>
        static string Send(string method, string url, string body, string contentType, string authorization)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = method;
                request.ContentType = contentType;
                // A null or empty value adds no header; a given value goes in unchanged, so any
                // scheme such as "Bearer " is the caller's to add.
                if (!string.IsNullOrEmpty(authorization)) request.Headers[HttpRequestHeader.Authorization] = authorization;
                if (method != "GET" && body != null)
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(body);
                    using (Stream s = request.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
                }
                // GetResponse throws a WebException for HTTP error statuses, which the catch turns
                // into the error body.
                using (var response = (HttpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream())) return reader.ReadToEnd();
            }
            catch (WebException ex)
            {
                // With no response at all (a timeout or a failed connection), the exception
                // message is returned in place of a body.
                if (ex.Response == null) return ex.Message;
                using (var reader = new StreamReader(ex.Response.GetResponseStream())) return reader.ReadToEnd();
            }
        }

        public static string UPSXMLRequest(string url, string xml)
        {
            // The XML is sent as-is under a form-urlencoded content type; nothing URL-encodes it.
            return Send("POST", url, xml, "application/x-www-form-urlencoded", null);
        }

        public static string PDRPostRequest(string url, string xml)
        {
            return Send("POST", url, xml, "application/xml", null);
        }

        public static string NexIPTelRequest(string url, string json)
        {
            return Send("POST", url, json, "application/json", null);
        }

        public static string PostjsonRequest(string url, string json)
        {
            return Send("POST", url, json, "application/json", null);
        }

        public static string MedifriendRequest(string url, string json, string authorization, string method)
        {
            // An empty method means POST, any other is upper-cased, so "get" sends a GET and Send
            // drops the json body.
            return Send(string.IsNullOrEmpty(method) ? "POST" : method.ToUpper(), url, json, "application/json", authorization);
        }

        public static string StatOvernightRequest(string url, string json, string authKey)
        {
            return Send("POST", url, json, "application/json", authKey);
        }

        public static string StatOvernightGetRequest(string url, string json, string authKey)
        {
            // Send ignores the body for GET, so json is never sent and any query must already be
            // in url.
            return Send("GET", url, json, "application/json", authKey);
        }

        /// <summary>Signs in and gives back the reply's token (the whole reply when it holds none).</summary>
        public static string GetEZScriptingToken(string userName, string password, string url)
        {
            // The credentials go as a JSON object of username and password built by Json.
            string reply = Send("POST", url, Json("username", userName, "password", password), "application/json", null);
            try
            {
                var values = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(reply);
                object token;
                // Looks for "token" first, then "access_token". A reply that is not a JSON object,
                // or has neither key, is returned whole; a null token value throws inside the try
                // and also returns the whole reply.
                return values != null && (values.TryGetValue("token", out token) || values.TryGetValue("access_token", out token)) ? token.ToString() : reply;
            }
            catch (Exception)
            {
                return reply;
            }
        }

        public static string EZScriptingPostJson(string url, string json, string token)
        {
            return Send("POST", url, json, "application/json", "Bearer " + token);
        }

        // The AI service's address is the AIServiceUrl setting; without it the checks give "".
        static string AI(string path, string body, ref string message)
        {
            // With the setting missing or empty, message is set and no request is made; otherwise
            // message stays as the caller passed it, even when the call fails.
            string baseUrl = ConfigurationManager.AppSettings["AIServiceUrl"];
            if (string.IsNullOrEmpty(baseUrl))
            {
                message = "AI service is not set up.";
                return "";
            }
            // A trailing slash on the setting is dropped first, so "base/" and "base" both give
            // "base/GetSigverbiage".
            return Send("POST", baseUrl.TrimEnd('/') + "/" + path, body, "application/json", null);
        }

        static string Json(params string[] namesAndValues)
        {
            // Reads the arguments two at a time: a final name without a value is dropped and a
            // repeated name keeps its last value, so Json("Sig", "x") gives {"Sig":"x"}.
            var values = new Dictionary<string, string>();
            for (int i = 0; i + 1 < namesAndValues.Length; i += 2) values[namesAndValues[i]] = namesAndValues[i + 1];
            return new JavaScriptSerializer().Serialize(values);
        }

        /// <summary>The sig rewritten as plain directions: JSON with "Direction".</summary>
        public static string GetSigverbiageFromAI(string sig, ref string message)
        {
            return AI("GetSigverbiage", Json("Sig", sig), ref message);
        }

        /// <summary>Whether two directions say the same: JSON with "DirectionChanged" ("1" when not) and "ContentMessage".</summary>
        public static string DirectionCompare(string direction1, string direction2, ref string message)
        {
            return AI("DirectionCompare", Json("Direction1", direction1, "Direction2", direction2), ref message);
        }

        /// <summary>The prescription read from a scanned image (sent as base64 when isFile).</summary>
        public static string ImageValidatorByAI(string image, bool isFile, ref string message)
        {
            // When isFile is set but no such file exists, the path text itself is sent as the
            // image; when isFile is false, image is sent as given.
            string content = isFile && File.Exists(image) ? Convert.ToBase64String(File.ReadAllBytes(image)) : image;
            return AI("ImageValidator", Json("Image", content), ref message);
        }
    }
}

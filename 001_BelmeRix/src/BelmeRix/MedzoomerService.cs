/*
 * Sends JSON requests to a courier delivery service and reports the outcome through ref
 * parameters. Every request goes through Call, which reads the API key and base URL from
 * RX_Miscellaneous each time. It sends the key in a Token Authorization header, parses the JSON
 * reply and sets Error and Success from the reply's "error" field. CreateAnOrder builds the order
 * from the patient's RX_Patient row and the pharmacy fields of GlobalVariables. CancelAnOrder and
 * RequestDeliveryStatus take the order id that creation returns.
 */
using System;
using System.Data;
using System.Net;
using GARLADOR.BLL;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BelmeRix
{
    /// <summary>
    /// Books, cancels and follows Medzoomer courier deliveries of Rxs (the Medzoomer screen):
    /// its API key and address in RX_Miscellaneous (MedzoomerAPIKey, MedzoomerURL). Each call
    /// tells through Success / Error whether the service took it.
    /// </summary>
    public class MedzoomerService
    {
        /// <summary>Books a delivery of the Rxs to the patient; gives back the order id, its uuid and label address through the refs.</summary>
        public string CreateAnOrder(string RxID, string PatientID, string PickupTime, bool CanPackageBeLeft, ref string Error, ref bool Success, ref string OrderUUID, ref string LabelUrl)
        {
            // Success is cleared first, so the early return for a missing patient reports failure.
            Success = false;
            DataTable pt = DB.GetData("select pt.FName, pt.LName, pt.Phone, ltrim(rtrim(pt.Address + ' ' + isnull(pt.AddressLine2, ''))) Address, pt.City, m1.Code State, pt.Zip "
                + "from RX_Patient pt left outer join RX_Master m1 on m1.RecordID = pt.State where pt.RecordID = " + Convert.ToInt64(PatientID));
            if (pt.Rows.Count == 0)
            {
                Error = "Patient Not Found in DB.";
                return "";
            }
            DataRow p = pt.Rows[0];
            // Phone numbers go out with dashes removed; for example, 555-0100 becomes 5550100.
            JObject order = new JObject
            {
                { "reference", RxID }, { "pickup_time", PickupTime }, { "can_package_be_left", CanPackageBeLeft },
                { "pickup", new JObject { { "name", GlobalData.GlobalVariables.PharmacyName }, { "address", GlobalData.GlobalVariables.PhAddress }, { "city", GlobalData.GlobalVariables.PhCity }, { "zip", GlobalData.GlobalVariables.PhZip }, { "phone", GlobalData.GlobalVariables.PhPhone.Replace("-", "") } } },
                { "dropoff", new JObject { { "name", (p["FName"] + " " + p["LName"]).Trim() }, { "address", p["Address"].ToString() }, { "city", p["City"].ToString() }, { "state", p["State"].ToString() }, { "zip", p["Zip"].ToString() }, { "phone", p["Phone"].ToString().Replace("-", "") } } }
            };
            JObject reply = Call("POST", "orders", order.ToString(Formatting.None), ref Error, ref Success);
            // A null reply means the settings were missing or the request threw; Call has already
            // filled Error.
            if (reply == null) return "";
            // Missing reply fields become "" instead of null. A reply that carries "error" still
            // reaches here, with Success false and usually no id.
            OrderUUID = (string)reply["uuid"] ?? "";
            LabelUrl = (string)reply["label_url"] ?? "";
            return (string)reply["id"] ?? "";
        }

        /// <summary>The same booking for a nursing home (LTC) delivery.</summary>
        public string CreateAnOrderLTC(string RxID, string PatientID, string PickupTime, bool CanPackageBeLeft, ref string Error, ref bool Success, ref string OrderUUID, ref string LabelUrl)
        {
            // The LTC booking sends exactly the same request as CreateAnOrder.
            return CreateAnOrder(RxID, PatientID, PickupTime, CanPackageBeLeft, ref Error, ref Success, ref OrderUUID, ref LabelUrl);
        }

        public string CancelAnOrder(string OrderID, ref string Error, ref bool Success)
        {
            JObject reply = Call("POST", "orders/" + OrderID + "/cancel", "{}", ref Error, ref Success);
            // The caller gets the Error text on failure and the whole reply JSON otherwise.
            return reply == null ? Error : reply.ToString(Formatting.None);
        }

        /// <summary>Gives back the delivery's status; SignatureUrl the address of the signature once delivered.</summary>
        public string RequestDeliveryStatus(string OrderID, ref bool Success, ref string SignatureUrl)
        {
            string error = "";
            // Errors go to a local variable, so the caller sees the error text only as the return
            // value.
            JObject reply = Call("GET", "orders/" + OrderID, null, ref error, ref Success);
            if (reply == null) return error;
            SignatureUrl = (string)reply["signature_url"];
            // Success is overwritten here: it is true only once the reply holds a signature_url. A
            // successful call on an undelivered order therefore still reports false.
            Success = SignatureUrl != null;
            return (string)reply["status"] ?? "";
        }

        static JObject Call(string method, string path, string json, ref string Error, ref bool Success)
        {
            Success = false;
            // Only rows with a non-empty key qualify, and the first such row supplies both key and
            // URL.
            DataTable dt = DB.GetData("select MedzoomerAPIKey, MedzoomerURL from RX_Miscellaneous where isnull(MedzoomerAPIKey,'')!=''");
            if (dt.Rows.Count == 0 || dt.Rows[0]["MedzoomerURL"].ToString().Trim() == "")
            {
                Error = "API Key is not found in rx setting.";
                return null;
            }
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.Authorization] = "Token " + dt.Rows[0]["MedzoomerAPIKey"].ToString().Trim();
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    // A trailing '/' on the base URL is trimmed, so joining it to the path never
                    // yields '//'.
                    string url = dt.Rows[0]["MedzoomerURL"].ToString().Trim().TrimEnd('/') + "/" + path;
                    // GET uses DownloadString; any other verb sends the JSON body with
                    // UploadString. WebClient throws on a non-success HTTP status, so such replies
                    // land in the catch and are not parsed.
                    JObject reply = JObject.Parse(method == "GET" ? client.DownloadString(url) : client.UploadString(url, method, json));
                    // The call counts as a success when the reply has no "error" field or an empty
                    // one.
                    Error = (string)reply["error"] ?? "";
                    Success = Error == "";
                    return reply;
                }
            }
            catch (Exception ex)
            {
                // Success is still false from the start of the method, so a thrown exception
                // reports failure with its message.
                Error = ex.Message;
                return null;
            }
        }
    }
}

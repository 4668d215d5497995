/*
 * Creates, checks the signature of, and cancels delivery orders through a courier web API that
 * takes JSON. Each public method first reads the API key and base URL from the first
 * RX_Miscellaneous row that has a key, and uses built-in defaults when there is no such row.
 * Requests go through the GARLADOR.WebServiceCall helpers. CreateAnOrder builds the request body
 * from pharmacy globals and the patient row, then hands it to SendJsonRequest, which reads the
 * tracking number, order ID and label from the response. Results come back both as return strings
 * and through ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Newtonsoft.Json;

namespace BelmeRix
{
    /// <summary>
    /// These property names match the JSON keys that SendJsonRequest reads: TrackingNumber, ID,
    /// ShippingLabel and StatusCode.
    /// </summary>
    public class CreateOrder
    {
        public string error { get; set; }
        public string ID { get; set; }
        public string TrackingNumber { get; set; }
        public string TrackingURL { get; set; }
        public string BarcodeURL { get; set; }
        public string ShippingLabel { get; set; }
        public string SignatureURL { get; set; }
        public string StatusCode { get; set; }
        public string message { get; set; }
    }

    class StatOvernightService
    {
       /// <summary>
       /// Returns the tracking number on success. It returns "" with Error set when settings, the
       /// patient or the prescription are missing. StatOvernightpickUpTimeId is sent as the order's
       /// PriceSet.
       /// </summary>
       public string CreateAnOrder(string RxID, string PatientID, string StatOvernightpickUpTimeId, ref string Error, ref bool CallSuccess,ref string orderUUID, ref string imageLabel)
        {
           try
           {
                string orderID = "";
                Error="";
                string Url = "https://api.statcourierservice.com";
                Url+= "/api/Orders/";
               string AuthKey = "";
               AuthKey = "apikey: "+"YOUR_STAT_OVERNIGHT_API_KEY";
               // Only the first matching settings row is used. When one exists, both the key and
               // the URL must be non-blank, or the method stops with an error.
               DataTable dt2 = GARLADOR.BLL.DB.GetData("select StatOvernightAPIKey,StatOvernightURL from RX_Miscellaneous where isnull(StatOvernightAPIKey,'')!=''");
               if (dt2.Rows.Count > 0)
               {
                   if (dt2.Rows[0]["StatOvernightAPIKey"].ToString().Trim() == "")
                   {
                       Error = "API Key is not found in rx setting.";
                       return "";
                   }
                   if (dt2.Rows[0]["StatOvernightURL"].ToString().Trim() == "")
                   {
                       Error = "API URL is not found in rx setting.";
                       return "";
                   }
                   AuthKey = "apikey: "+dt2.Rows[0]["StatOvernightAPIKey"].ToString().Trim();
                   Url = dt2.Rows[0]["StatOvernightURL"].ToString().Trim().Replace("/v1/orders","") + "/api/Orders/";
               }
               // PatientID may list several IDs, but only the first returned row supplies the
               // delivery address.
               DataTable dt = GARLADOR.BLL.DB.GetData("select ltrim(rtrim(pt.FName+ ' '+pt.LName)) PName,pt.Phone,convert(varchar(20),pt.dob,101) DOB,ltrim(rtrim(pt.Address+' '+pt.AddressLine2)) Address,pt.City,m1.Description State,pt.Zip " +
                   " from rx_patient pt left outer join rx_master m1 on m1.recordid=pt.State where pt.RecordID in (" + ToSqlInList(PatientID) + ")");
               if(dt.Rows.Count<=0)
               {
                   Error = "Patient Not Found in DB.";
                   return "";
               }
               
               // Here only the presence of a prescription row is checked; none of its columns go
               // into the request.
               DataTable dt1 = GARLADOR.BLL.DB.GetData("select rxid,RxPrintID,Fill_Date,case InsurancePlanId when 0 then total else Copay end Copay,Control_Class,Drug_Name,DrugStrength,QtyFilled,Refills_Display Refills,convert(varchar(20),Refill_Exp_Date,101) refillUntil from rxv_process_new where rxid in (" + ToSqlInList(RxID) + ")");
               if(dt1.Rows.Count<=0)
               {
                   Error = "Rx# Not Found in DB.";
                   return "";
               }
               string ShippingFrom = "";
               string ShipTo = "";
               string JsonString = "";
               // The sender is built from the pharmacy's global settings. Dashes are removed from
               // the phone number, and the country is fixed as US.
               ShippingFrom = "{ \"ContactName\": \""+GlobalData.GlobalVariables.PharmacyName+"\", \"CompanyName\": \"\", \"AddressLine1\": \"" + GlobalData.GlobalVariables.PhAddress + "\", \"City\": \"" + GlobalData.GlobalVariables.PhCity + "\", \"State\": \"" + GlobalData.GlobalVariables.PhStateName + "\", \"PostalCode\": \"" + GlobalData.GlobalVariables.PhZip + "\", \"country\": \"US\", \"Comments\": \"\",\"Email\": \"\", \"phone\": \"" + GlobalData.GlobalVariables.PhPhone.Replace("-", "").Trim() + "\", \"Category\": \"\",\"LatitudeLongitude\": \"\" }";
               ShipTo = " { \"ContactName\": \"" + dt.Rows[0]["PName"].ToString().Trim() + "\", \"CompanyName\": \"\", \"AddressLine1\": \"" + dt.Rows[0]["Address"].ToString().Trim() + "\", \"City\": \"" + dt.Rows[0]["City"].ToString().Trim() + "\", \"State\": \"" + dt.Rows[0]["State"].ToString().Trim() + "\", \"PostalCode\": \"" + dt.Rows[0]["Zip"].ToString().Trim() + "\", \"country\": \"US\", \"Comments\": \"\",\"Email\": \"\", \"Phone\": \"" + dt.Rows[0]["Phone"].ToString().Replace("-","").Trim() + "\", \"Category\": \"\",\"LatitudeLongitude\": \"\" }";

                // Signatures are required on both pickup and delivery, the order is not
                // refrigerated, and the declared value is zero.
                JsonString = "{\"RequestedBy\": \"\", \"Description\": \"\", \"Comments\": \"\", \"ReferenceNumber\": \""+""+"\", \"PriceSet\": \""+StatOvernightpickUpTimeId +"\", \"CollectionLocation\": " + ShippingFrom + ", \"DeliveryLocation\": " + ShipTo + ", \"CollectionSignatureRequired\": \"true\", \"DeliverySignatureRequired\": \"true\", \"SuppressUserNotification\": \"false\", \"Refrigerated\": \"false\",\"SignatureType\": \"direct\", \"DeclaredValue\": \"0.0\" }";
                orderID=SendJsonRequest(AuthKey, JsonString, Url, ref Error, ref CallSuccess,ref orderUUID, ref imageLabel);
                return orderID;
               
           }
               catch(Exception e)
           {
               Error = e.Message;
               return "";
           }
    }
       /// <summary>
       /// Returns the trimmed raw response, or a message text when OrderID is empty or settings are
       /// incomplete. Success is true only when the response is neither empty nor a quoted empty
       /// string.
       /// </summary>
       public string RequestDeliveryStatus(string OrderID, ref bool Success, ref string signatureUploadId)
       {
           try
           {
               
               Success = false;
               signatureUploadId = "";
               if (OrderID == "")
                   return ("Invaild Order ID.");
               string Url = "";
               string AuthKey = "";
               AuthKey = "apikey: "+"YOUR_STAT_OVERNIGHT_API_KEY";
               Url = "https://api.statcourierservice.com/api/Orders/Signature/" + OrderID;
               DataTable dt2 = GARLADOR.BLL.DB.GetData("select StatOvernightAPIKey,StatOvernightURL from RX_Miscellaneous where isnull(StatOvernightAPIKey,'')!=''");
               if (dt2.Rows.Count > 0)
               {
                   if (dt2.Rows[0]["StatOvernightAPIKey"].ToString().Trim() == "")
                   {
                       return "API Key is not found in rx setting.";
                   }
                   if (dt2.Rows[0]["StatOvernightURL"].ToString().Trim() == "")
                   {
                       return "API URL is not found in rx setting.";
                   }
                   AuthKey = "apikey: " + dt2.Rows[0]["StatOvernightAPIKey"].ToString().Trim();
                   // Any existing "/api/Orders/Signature/" suffix is stripped before it is
                   // appended again, so a configured URL ends in exactly one copy; OrderID is
                   // added after this.
                   Url = dt2.Rows[0]["StatOvernightURL"].ToString().Trim().Replace("/api/Orders/Signature/", "") + "/api/Orders/Signature/";
               }
               
               if (Url == "")
                   return "";
               Url += OrderID;
               string jsonResult = GARLADOR.WebServiceCall.StatOvernightGetRequest(Url,"{}",AuthKey);
               string status = "";
               try
               {
               if (jsonResult != "" && jsonResult != "\"\"")
               {
                   // The image prefix and the quotes are removed, so signatureUploadId holds the
                   // bare encoded image text.
                   signatureUploadId = jsonResult.Replace("IMAGE / PNG; BASE64,", "").Replace("\"", "");
                   Success = true;
               }
               }
               catch (Exception es)
               {
                   OrderID = "";
                   status = jsonResult;
               }
               return jsonResult.Trim();
           }
           catch (Exception ex)
           {
               return ex.Message;
           }
       }

       /// <summary>
       /// Success is true only when the helper returns an empty string. Any other reply text is
       /// both stored in Error and returned.
       /// </summary>
       public string CancelAnOrder(string OrderID, ref string Error, ref bool Success)
        {
            try
            {
                Success = false;
                Error = "";
                if (OrderID == "")
                    return ("Invaild Order ID.");
                string Url = "";
                string AuthKey = "";
                AuthKey = "apikey: "+"YOUR_STAT_OVERNIGHT_API_KEY";
                Url = "https://api.statcourierservice.com/api/Orders/Cancel/" + OrderID;
                DataTable dt2 = GARLADOR.BLL.DB.GetData("select StatOvernightAPIKey,StatOvernightURL from RX_Miscellaneous where isnull(StatOvernightAPIKey,'')!=''");
                if (dt2.Rows.Count > 0)
                {
                    if (dt2.Rows[0]["StatOvernightAPIKey"].ToString().Trim() == "")
                    {
                        Error = "API Key is not found in rx setting.";
                        return "";
                    }
                    if (dt2.Rows[0]["StatOvernightURL"].ToString().Trim() == "")
                    {
                        Error = "API URL is not found in rx setting.";
                        return "";
                    }
                    AuthKey = "apikey: " + dt2.Rows[0]["StatOvernightAPIKey"].ToString().Trim();
                    // The configured URL is normalized the same way as for signatures, but with
                    // the cancel path and OrderID appended here.
                    Url = dt2.Rows[0]["StatOvernightURL"].ToString().Trim().Replace("/api/Orders/Cancel/", "") + "/api/Orders/Cancel/" +OrderID;
                }
                if (Url == "")
                {
                    Error = "API URL is not found in rx setting.";
                    return "";
                }
                Error = GARLADOR.WebServiceCall.StatOvernightRequest(Url,"{}",AuthKey);
                if (Error == "")
                    Success = true;
                return Error;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return "";
            }
        }

       /// <summary>
       /// Error first receives the raw response. It stays unchanged when the response parses, so
       /// callers can inspect it.
       /// </summary>
       public string SendJsonRequest(string AuthKey, string jsonString, string Url,ref string Error,ref bool Success, ref string orderUUID, ref string imageLabel)
       {
           try
           {
               Success = false;
               Error = "";
               if (Url == "")
                   return "";
              
               Error = GARLADOR.WebServiceCall.StatOvernightRequest(Url, jsonString, AuthKey);
               string OrderID = "";
               string Status = "";
              
               orderUUID = "";
               imageLabel = "";
               try
               {
                   // Properties missing from the dynamic JSON object read as null. If StatusCode
                   // is absent, the method returns "" with Success false.
                   dynamic Responce = Newtonsoft.Json.JsonConvert.DeserializeObject(Error);
                   OrderID = Responce.TrackingNumber;
                   orderUUID = Responce.ID;
                   imageLabel = Responce.ShippingLabel;
                   Status = Responce.StatusCode;
                   if (Status == null)
                   {
                       OrderID = "";
                       return OrderID;
                   }
                   Success = true;
               }
               catch (Exception rs)
               {
                   OrderID = "";
                   Status = "";
               }
               // With no tracking number, the raw response text is returned in its place. Success
               // may already be true at this point.
               if (OrderID == null || OrderID.Trim() == "")
               {
                   return Error;
               }
               if (OrderID.Trim() == "" && Status.ToLower().Trim() == "Success".ToLower().Trim())
               {

                   Success = true;
                   OrderID = GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString().Trim().Substring(0, 7);
                   return OrderID;
               }
               else
                   return OrderID.Trim();
           }
           catch (Exception e)
           {
               Error = e.Message;
               return "";
           }
       }

       /// <summary>
       /// Same quoting as the list builder for order files: "5,'6'" becomes '5','6', and null gives
       /// ''.
       /// </summary>
       private static string ToSqlInList(string ids)
       {
           if (ids == null)
               return "''";
           List<string> items = new List<string>();
           foreach (string id in ids.Split(','))
               items.Add("'" + id.Trim().Trim('\'').Replace("'", "''") + "'");
           return string.Join(",", items);
       }
    }
}

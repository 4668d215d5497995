/*
 * Sends one stored prescription to a remote prescription service and records the ids the service
 * returns. FillPrescription reads a single RX_Process row, joined to drug, patient, prescriber and
 * code rows, and builds a nested JSON body from it. It then logs in through GetAcessToken and
 * sends the body with SendJsonRequest. GetPrescriptionFillSignature reuses the same token for one
 * GET per already-sent row. GetAcessToken refreshes the shared Username, Password and DataPostUrl
 * fields from the global settings each time it runs; the Token field keeps the last raw login
 * response.
 */
using GARLADOR;
using GARLADOR.BLL;
using GARLADOR.Utils;
using static GARLADOR.Validation;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Web.Services.Description;
using System.Windows.Forms;

namespace BelmeRix
{
    class MedifriendRx
    {
        /// <summary>
        /// These values are read from the global settings when the object is built. GetAcessToken
        /// reloads them on every call, so later changes to the settings only take effect after a
        /// login.
        /// </summary>
        public string Username = GlobalData.GlobalVariables.MedifriendUserName;
        public string Password = GlobalData.GlobalVariables.MedifriendPassword;
        /// <summary>
        /// Holds the whole raw login response text, not the token extracted from it.
        /// </summary>
        public string Token = "";
        public string DataPostUrl = GlobalData.GlobalVariables.MedifriendURL;


        /// <summary>
        /// Returns the access token, and sets ApiStatus to true only when the login response parses
        /// as JSON and the token path resolves. On every other outcome the return value is a
        /// message or the raw response, so callers must check ApiStatus before using it as a token.
        /// </summary>
        public string GetAcessToken(ref bool ApiStatus)
        {
            try
            {
                // Cleared first so that every early return below reports failure.
                ApiStatus = false;

                // The service counts as enabled only when this setting is exactly "1". Any other
                // value ends the call with an empty token.
                if (GlobalData.GlobalVariables.Medifriend != "1")
                {
                    v.MsgBox("Medifriend Service In-Active in  Rx Setting's");
                    return "";
                }
                if (GlobalData.GlobalVariables.MedifriendUserName == "")
                {
                    v.MsgBox("Medifriend user name is invalid in  Rx Setting's");
                    return "";
                }
                if (GlobalData.GlobalVariables.MedifriendPassword == "")
                {
                    v.MsgBox("Medifriend password is invalid in  Rx Setting's");
                    return "";
                }
                if (GlobalData.GlobalVariables.MedifriendURL == "")
                {
                    v.MsgBox("Medifriend Url is invalid in  Rx Setting's");
                    return "";
                }

                Username = GlobalData.GlobalVariables.MedifriendUserName;
                Password = GlobalData.GlobalVariables.MedifriendPassword;
                DataPostUrl = GlobalData.GlobalVariables.MedifriendURL;

                Token = "";
                var jsonString = "{\"email\" : \"" + Username + "\",\"password\" : \"" + Password + "\"}";
               
                // DataPostUrl is the service base address, so the login endpoint is that address
                // followed by /users/login.
                var TokenUrl = DataPostUrl + "/users/login";

                Token = WebServiceCall.PostjsonRequest(TokenUrl, jsonString);
              
                try
                {
                    var jsonTokenObject = JObject.Parse(Token);
                    // Takes the value four levels down: the first property, its object, that
                    // object's first property, and its value. For a response shaped like
                    // {"data":{"token":"abc"}} this yields "abc".
                    string myToken = jsonTokenObject.First.First.First.First.ToString();
                    ApiStatus = true;
                    return myToken;
                }
                catch 
                {
                    // The response was not JSON or had no such nesting. The raw text is returned
                    // so the caller can show it.
                    ApiStatus = false;
                    return Token;                  
                }
               

            }
            catch (Exception ex)
            {
                ApiStatus = false;
                // An exception's message comes back in place of a token, again with ApiStatus
                // false.
                return ex.Message;
            }
        }
        /// <summary>
        /// Returns the text to show the user. Error receives the raw response from the send and is
        /// cleared again once the returned ids are stored. A missing row or an exception returns
        /// empty with Error set instead.
        /// </summary>
        public string FillPrescription(string RxID, ref string Error)
        {
            string jsonString = "";
          

            try
            {
             
                string Valid = "";
                Error = "";
                string PostUrl = "";
                // This uses DataPostUrl before GetAcessToken reloads it below, so it holds the
                // value from construction or from an earlier login on this instance.
                PostUrl = DataPostUrl + "/prescription-fills/with-references";
                // Single quotes are doubled so the id stays inside the quoted literal of the
                // query. A null id becomes an empty string.
                string safeRxID = (RxID ?? "").Replace("'", "''");
                       
                // Column aliases match the JSON field names. Left joins let a row come back even
                // when the drug, patient or prescriber row is missing; those columns are then null
                // and turn into empty strings below. Copay takes Total when InsurancePlanId is 0
                // and copay otherwise. Dates use SQL Server style 101, mm/dd/yyyy. The columns
                // given as '' stand for fields that have no source.
                DataTable dt = DB.GetData(@"select rx.RxPrintID prescriptionFillId,case rx.InsurancePlanId when 0 then rx.Total else rx.copay end copay,rx.ApprovedByIns adjudicated,rx.RxRefillID fillNumber, rx.Recordid rxId,rx.Refills refills,rx.SigInfo directions,convert(varchar(20),rx.fill_Date,101) receivedTime,convert(varchar(20),rx.Written_Date,101) writtenTime,rx.Days daysSupply,'' potencyDescription,convert(varchar(20),rx.Due_Date,101) nextRefill,'' physicianNotes, dr.NDC_ProductID NDC,rx.DrugId id,dr.UPC UPC,dr.Drug_Name name,'' genericName,rx.qtyfilled quantity,dr.DrugStrength strength,dr.Manufacturer manufacturer,'' administrationType,dr.DrugDosageForm form,dr.DrugImprint imprint,dr.DrugColour color,'' flavor,dr.DrugShape shape,'' description, rx.PatientID externalPharmacyId,pt.FName firstName,pt.LName lastName,convert(varchar(20),pt.DOB,101) DOB,m1.Code gender,pt.EmailId,pt.Phone phoneNumber,'NKA' allergies, rx.PrescriberID,pres.FName DrfirstName,pres.LName DrlastName,pres.NPI NPI,pres.Sure_Scripts_SPI SPI,pres.State_License stateLicenseNumber,pres.Address DrAddress1,pres.AddressLine2 DrAddress2, pres.City DrCity,m2.Code DrState,pres.Zip DrZip from RX_Process rx left outer join rx_drug dr on dr.RecordID=rx.DrugId left outer join rx_patient pt on pt.RecordID=rx.PatientID left outer join rx_prescriber pres on pres.RecordID=rx.PrescriberId left outer join RX_Master m1 on m1.RecordID=pt.Gender left outer join RX_Master m2 on m2.RecordID=pres.State  where rx.RecordID='" + safeRxID + "'");
                
                // Only the first row is used below, so at least one row is required.
                if (dt.Rows.Count <= 0)
                {
                    Error = "Rx# Not Found in DB.";
                    return "";
                }

               
                // fillNumber, refills and daysSupply go in without quotes, as JSON numbers; every
                // other field is a string. Dashes are removed from some fields, so a fillNumber of
                // "-1" is sent as 1. DOB is parsed under the current culture and rewritten, so
                // 03/07/1980 becomes 1980-03-07. An empty DOB throws and ends in the outer catch.
                // Both physician and prescribingLocation use PrescriberID as their
                // externalPharmacyId.
                jsonString = "{ " +
                             "\"prescriptionFill\": " +
                              "{ " +
                              "\"fillNumber\": " + dt.Rows[0]["fillNumber"].ToString().Replace("-","").Trim() + ", " +
                              "\"copay\": \"" + dt.Rows[0]["copay"].ToString().Trim() + "\" " +
                              "}, " +

                              "\"prescription\": " +
                              "{ " +
                              "\"rxId\": \"" + dt.Rows[0]["prescriptionFillId"].ToString().Trim() + "\", " +
                              "\"refills\": " + dt.Rows[0]["refills"].ToString().Trim() + ", " +
                              "\"directions\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["directions"].ToString().Trim()) + "\", " +
                              "\"receivedTime\": \"" + dt.Rows[0]["receivedTime"].ToString().Trim() + "\", " +
                              "\"writtenTime\": \"" + dt.Rows[0]["writtenTime"].ToString().Trim() + "\", " +
                              "\"daysSupply\": " + dt.Rows[0]["daysSupply"].ToString().Trim() + ", " +
                              "\"potencyDescription\": \"" + dt.Rows[0]["potencyDescription"].ToString().Trim() + "\", " +
                              "\"nextRefill\": \"" + dt.Rows[0]["nextRefill"].ToString().Trim() + "\", " +
                              "\"physicianNotes\": \"" + dt.Rows[0]["physicianNotes"].ToString().Replace("-","").Trim() + "\" " +
                              "}, " +

                               "\"drug\": " +
                              "{ " +
                              "\"NDC\": \"" + dt.Rows[0]["NDC"].ToString().Trim() + "\", " +
                              "\"id\": \"" + dt.Rows[0]["id"].ToString().Trim() + "\", " +
                              "\"UPC\": \"" + dt.Rows[0]["UPC"].ToString().Trim() + "\", " +
                              "\"name\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["name"].ToString().Trim()) + "\", " +
                              "\"genericName\": \"" + dt.Rows[0]["genericName"].ToString().Trim() + "\", " +
                              "\"quantity\": \"" + dt.Rows[0]["quantity"].ToString().Trim() + "\", " +
                              "\"strength\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["strength"].ToString().Trim()) + "\", " +
                              "\"manufacturer\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["manufacturer"].ToString().Trim()) + "\", " +
                              "\"administrationType\": \"" + dt.Rows[0]["administrationType"].ToString().Trim() + "\", " +
                              "\"form\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["form"].ToString().Trim()) + "\", " +
                              "\"imprint\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["imprint"].ToString().Trim()) + "\", " +
                              "\"color\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["color"].ToString().Trim()) + "\", " +
                              "\"flavor\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["flavor"].ToString().Trim()) + "\", " +
                              "\"shape\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["shape"].ToString().Trim()) + "\", " +
                              "\"description\": \"" + dt.Rows[0]["description"].ToString().Replace("-", "").Trim() + "\" " +
                              "}, " +

                              "\"patient\": " +
                              "{ " +
                              "\"externalPharmacyId\": \"" + dt.Rows[0]["externalPharmacyId"].ToString().Trim() + "\", " +
                              "\"firstName\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["firstName"].ToString().Trim()) + "\", " +
                              "\"lastName\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["lastName"].ToString().Trim()) + "\", " +
                              "\"DOB\": \"" + System.Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("yyyy-MM-dd") + "\", " +
                              "\"email\": \"" + dt.Rows[0]["EmailId"].ToString().Trim() + "\", " +
                              "\"phoneNumber\": \"" + dt.Rows[0]["phoneNumber"].ToString().Replace("-", "").Trim() + "\" " +
                              "}, " +

                              "\"physician\": " +
                              "{ " +
                              "\"externalPharmacyId\": \"" + dt.Rows[0]["PrescriberID"].ToString().Trim() + "\", " +
                              "\"firstName\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["DrfirstName"].ToString().Trim()) + "\", " +
                              "\"lastName\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["DrlastName"].ToString().Trim()) + "\", " +
                              "\"NPI\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["NPI"].ToString().Trim()) + "\", " +
                              "\"SPI\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["SPI"].ToString().Trim()) + "\", " +
                              "\"stateLicenseNumber\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["stateLicenseNumber"].ToString().Replace("-","").Trim()) + "\" " +
                              "}, " +

                              "\"prescribingLocation\": " +
                              "{ " +
                              "\"externalPharmacyId\": \"" + dt.Rows[0]["PrescriberID"].ToString().Trim() + "\", " +
                              "\"title\": \"PrescriberAddress\", " +
                              "\"street1\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["DrAddress1"].ToString().Trim()) + "\", " +
                              "\"street2\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["DrAddress2"].ToString().Trim()) + "\", " +
                              "\"city\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["DrCity"].ToString().Trim()) + "\", " +
                              "\"state\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["DrState"].ToString().Trim()) + "\", " +
                              "\"zip\": \"" + ClsGeneral.RemoveSpecialCharac(dt.Rows[0]["DrZip"].ToString().Trim()) + "\" " +
                              "} " +
                              "}";

                bool ApiStatus = false;

                // The login happens only after the row is found and the body is built, so a
                // missing Rx makes no network call.
                string token = GetAcessToken(ref ApiStatus);
                

                if (ApiStatus)
                   Valid = SendJsonRequest(jsonString, PostUrl, token, "PUT", ref Error);
                else
                {
                    // When the login fails, the result is the login failure text followed by the
                    // body that would have been sent. Error stays empty in this case.
                    Valid = token;
                    Valid = Valid + "\r\n\r\n" + jsonString;
                    return Valid;
                    
                }

                string SendOrderID = "";
                string refillID = "";
                string drugID = "";

                try
                {
                    // Error now holds the raw send response, the same text as Valid. A missing id
                    // or prescriptionId makes the cast yield null, and the Replace call then
                    // throws into the catch below.
                    var jsonObject = JObject.Parse(Error);
                    SendOrderID = ((string)jsonObject.SelectToken("id")).Replace(":", "").Trim();
                    refillID = ((string)jsonObject.SelectToken("prescriptionId")).Replace(":", "").Trim();
                    try
                    {
                        // drugId is optional. Without it, drugID stays empty and an empty
                        // fulfillment id is stored.
                        drugID = ((string)jsonObject.SelectToken("drugId")).Replace(":", "").Trim();
                    }
                    catch { }
                    // Single quotes are removed from the returned ids before they are placed in
                    // the update. The row is matched with the same escaped id used in the select.
                    DB.GetData("update RX_Process set Medifriend_id='" + SendOrderID.Replace("'", "").Trim() + "',Medifriend_prescriptionId='" + refillID.Replace("'", "").Trim() + "',Medifriend_prescriptionFillsFulfillmentId='" + drugID.Replace("'", "").Trim() + "' where RecordID ='" + safeRxID + "'");
                    Error = "";
                    // The message labels the returned prescriptionId as the OrderID.
                    Valid = "RX# sent successfully with OrderID : " + refillID;
                }
                catch
                {
                    // Valid still holds the raw response, so the user sees it together with the
                    // body that was sent. Error is not cleared on this path.
                    Valid = "Error : " + Valid + "\r\n\r\n" + jsonString;
                }

               return Valid;


            }
            catch (Exception ex)
            {
                // The body is included as far as it was built. It is still empty if the failure
                // came before the JSON step.
                Error = "Error : " + ex.Message + "\r\n\r\n" + jsonString;
                return "";
            }

        }

        /// <summary>
        /// Covers only rows that already have a stored remote id, newest RecordID first. All rows
        /// share one login token. If the login fails, or anything throws, nothing is shown and
        /// nothing is returned or stored.
        /// </summary>
        public void GetPrescriptionFillSignature()
        {
            try
            {
                DataTable dt = DB.GetData("select RecordID from RX_Process where ISNULL(Medifriend_id,'')!='' order by RecordID desc");

                if(dt.Rows.Count>0)
                {
                    string jsonString = "";
                    string PostUrl = "";
                    string Error="";
                    string qq = "";
                    bool ApiStatus = false;

                    string token = GetAcessToken(ref ApiStatus);
                    if (ApiStatus)
                    {
                       foreach(DataRow dr in dt.Rows)
                        {
                            try
                            {
                                // The path uses the local RecordID, not the stored remote id.
                                PostUrl = DataPostUrl + "/patient-signatures/rxId/" + dr["RecordID"].ToString().Trim();
                                // GET is sent with an empty body. Each row's response goes to
                                // v.MsgBox, and a failure on one row does not stop the others.
                                qq = SendJsonRequest(jsonString, PostUrl, token, "GET", ref Error);
                                v.MsgBox(qq);
                            }
                            catch { }
                        }
                    }
                   
                }
            }
            catch { }
            
        }

        /// <summary>
        /// Returns the service response and also copies it into Error, so both carry the same text
        /// on success. An empty Url returns empty with Error empty. An exception returns empty with
        /// its message in Error.
        /// </summary>
        public string SendJsonRequest(string jsonString, string Url, string Auth, string Method, ref string Error)
        {
            try
            {
                Error = "";
                
                if (Url == "")
                    return "";

                Error = WebServiceCall.MedifriendRequest(Url, jsonString, Auth, Method);
                return Error;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return "";
            }


        }
    }
}

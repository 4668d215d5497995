/*
 * Uploads pharmacy records from the local database to remote web APIs. Rows are read with
 * GARLADOR.BLL.DB.GetData, turned into hand-built JSON text and sent by POST. The six master
 * uploads (drug, insurance, nursing home, patient, prescriber, transfer pharmacy) share one flow:
 * check the AlbenorUpload setting, log in through GetAcessToken for a bearer token, send with
 * SendJsonRequest, and treat a reply whose success field reads true as accepted. An accepted reply
 * sets the local row's AlbenorUpload to 1, and request and reply are logged to Rx_OHMDataLog
 * through SaveFailedErrorLog. RxDataKarePlatform and RxDataPost send whole prescriptions, and
 * UpdateRxClaim flattens stored claim responses by reflection against report-mapping tables it
 * loads into fields first. Instance fields carry the endpoint base, login values and the latest
 * reply between calls, and each upload step overwrites Token.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.Data;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BelmeRix
{
    /// <summary>
    /// Not static: each instance keeps its own Token, DataPostUrl, credentials and claim lookup
    /// tables. The methods read and overwrite these fields, so one call on an instance changes what
    /// later calls on the same instance see. RxDataKarePlatform and the master methods also call
    /// one another on the same instance, so nested calls share those fields too.
    /// </summary>
    class AlbenorAPI
    {
        /// <summary>
        /// Returns a bearer token for the upload API, or "" when uploading is off or when the user,
        /// password or URL setting is blank. In those early returns ApiStatus keeps the value the
        /// caller passed in. The login body is {"email":...,"password":...}, posted without an
        /// Authorization header to DataPostUrl + "v1/login". ApiStatus turns true once the reply
        /// parses as JSON and the access_token lookup has run. A reply without access_token still
        /// sets ApiStatus true but returns null.
        /// </summary>
        public String GetAcessToken(ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1") return "";
                Username = GlobalData.GlobalVariables.OHMUser;
                Password = GlobalData.GlobalVariables.OHMPassword;
                // DataPostUrl is refreshed here from the global setting before the blank checks.
                // The upload methods build their endpoint URLs from DataPostUrl right after
                // calling this method, so each login keeps the URL current even if the setting
                // changed after the instance was created.
                DataPostUrl = GlobalData.GlobalVariables.OHMUrl;
                if (Username == "") return "";
                if (Password == "") return "";
                if (DataPostUrl == "") return "";

                // ApiStatus is cleared only after all settings are known to be present. A later
                // exception therefore always leaves it false.
                ApiStatus = false;
                Token = "";
                AccessTokenJsonString = "{\"email\" : \""+Username+"\",\"password\" : \""+Password+"\"}";

                // SendJsonRequest returns exception text instead of throwing when the request
                // fails. On a network or HTTP error Token then holds that message, JObject.Parse
                // throws on it, and the catch below runs.
                Token = SendJsonRequest(AccessTokenJsonString, DataPostUrl + "v1/login", "");

                JObject jobj = JObject.Parse(Token);
                // SelectToken returns null when the reply has no access_token property, and the
                // string cast passes that null through unchanged.
                string actoken = (string)jobj.SelectToken("access_token");
                ApiStatus = true;
                return actoken;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                // The log entry masks the password as *** and stores Token as the reply. At this
                // point Token holds either the raw server text or the exception text from
                // SendJsonRequest, which helps tell a refused login from an unreachable server.
                SaveFailedErrorLog("AccessToken", "0", "{\"email\" : \"" + Username + "\",\"password\" : \"***\"}", Token, "Error in creating access token.");
                return (ex.Message);
            }
        }
        /// <summary>
        /// Uploads one rx_drug row, found by RecordID, to v1/drug_masters. With uploading off it
        /// reports success without sending: ApiStatus true and "" returned. With no row it returns
        /// "No data found in local db." with ApiStatus false. On an accepted reply it sets
        /// rx_drug.AlbenorUpload=1 and returns the reply's message. Otherwise it returns that
        /// message, or the raw reply when it is not JSON.
        /// </summary>
        public String DrugMaster(String DrugID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true;
                    return "";
                }
                
                ApiStatus = false;
                // DrugID is spliced into the SQL inside quotes, and below it goes into the JSON as
                // a bare number. It must therefore be numeric text for the body to parse as JSON.
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid='"+DrugID+"'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                string postdata = "{\"DrugID\": " + DrugID + ",";
                // Free-text values pass through RemoveSpecialCharac, which drops the double
                // quotes, commas and line breaks that would break the hand-built JSON string.
                // Code-like values such as NDC, UPC and Barcode are inserted as stored.
                postdata = postdata + "\"Drug_Name\": \"" + RemoveSpecialCharac(dt.Rows[0]["Drug_Name"].ToString().Trim()) + "\",";

                postdata = postdata + "\"NDC\": \"" + dt.Rows[0]["NDC_ProductID"].ToString().Trim() + "\",";
                postdata = postdata + "\"UPC\": \"" + dt.Rows[0]["UPC"].ToString().Trim() + "\",";
                postdata = postdata + "\"Barcode\": \"" + dt.Rows[0]["Barcode"].ToString().Trim() + "\",";
                postdata = postdata + "\"DrugDosageForm\": \"" + RemoveSpecialCharac(dt.Rows[0]["DrugDosageForm"].ToString().Trim()) + "\",";
                postdata = postdata + "\"DrugStrength\": \"" + RemoveSpecialCharac(dt.Rows[0]["DrugStrength"].ToString().Trim()) + "\",";

                // Empty numeric columns get defaults so the bare JSON number slot is never blank:
                // an empty Pkg_Size is sent as 1, and an empty Drug_AWP or Acquisition_Cost below
                // is sent as 0.00. Non-empty values are inserted as stored, so they must already
                // be valid JSON numbers.
                if (string.IsNullOrEmpty(dt.Rows[0]["Pkg_Size"].ToString().Trim())) postdata = postdata + "\"Pkg_Size\": 1,";
                else postdata = postdata + "\"Pkg_Size\": " + dt.Rows[0]["Pkg_Size"].ToString().Trim() + ",";

                if (string.IsNullOrEmpty(dt.Rows[0]["Drug_AWP"].ToString().Trim())) postdata = postdata + "\"Drug_AWP\": 0.00,";
                else postdata = postdata + "\"Drug_AWP\": " + dt.Rows[0]["Drug_AWP"].ToString().Trim() + ",";


                if (string.IsNullOrEmpty(dt.Rows[0]["Acquisition_Cost"].ToString().Trim())) postdata = postdata + "\"Acquisition_Cost\": 0.00,";
                else postdata = postdata + "\"Acquisition_Cost\": " + dt.Rows[0]["Acquisition_Cost"].ToString().Trim() + ",";

                postdata = postdata + "\"Drug_Type\": \"" + dt.Rows[0]["Drug_Type"].ToString().Trim() + "\",";
                postdata = postdata + "\"Control_Class\": \"" + dt.Rows[0]["Control_Class"].ToString().Trim() + "\",";
                // Backslashes in the manufacturer name are turned into spaces before cleaning,
                // because a lone backslash inside a JSON string starts an escape sequence.
                postdata = postdata + "\"Mfg\": \"" + RemoveSpecialCharac(dt.Rows[0]["Manufacturer"].ToString().Replace("\\"," ").Trim()) + "\",";
                postdata = postdata + "\"Generic_Drug\": \"" + dt.Rows[0]["Generic_Drug"].ToString().Trim() + "\",";
                postdata = postdata + "\"Compound_Drug\": \"" + dt.Rows[0]["Compound_Drug"].ToString().Trim() + "\",";

                postdata = postdata + "\"Active\": \"Yes\"}";

                // The token is fetched only after the body is built. GetAcessToken also refreshes
                // DataPostUrl from the global settings, which is why the URL on the next line is
                // read after this call.
                string actoken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(postdata, DataPostUrl + "v1/drug_masters", actoken);
                string success = "";
                {
                    try
                    {
                        // The reply is expected as {"success": ..., "message": ...}. A JSON true
                        // casts to the string "True", which the lower-casing below turns into
                        // "true". If the reply is not JSON, the empty catch leaves success as ""
                        // and Token as the raw reply text.
                        JObject jobj = JObject.Parse(Token);
                        success = (string)jobj.SelectToken("success");
                        Token = (string)jobj.SelectToken("message");

                    }
                    catch
                    {
                    
                    }
                }
                // When the reply parses but has no success field, the cast above yields null.
                // ToLower then throws, and the outer catch returns the exception message with
                // ApiStatus false.
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    // The local row is flagged only after the server accepts it. GetData is used
                    // for update statements here as well as for queries.
                    GARLADOR.BLL.DB.GetData("update rx_drug set AlbenorUpload=1 where RecordID='"+DrugID+"'");
                    // Accepted uploads are logged too, with Remark "success". Rejections carry the
                    // endpoint name as Remark, so Rx_OHMDataLog rows can be told apart by that
                    // column.
                    SaveFailedErrorLog("Drug", DrugID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("Drug", DrugID, postdata, Token, "drug_masters");
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// Same flow as DrugMaster for one rx_insurance row, which is sent to v1/insurance_masters
        /// and flagged in rx_insurance once accepted. Uploading off, a missing row and exceptions
        /// give the same ApiStatus and return values as in DrugMaster.
        /// </summary>
        public String InsuranceMaster(String InsuranceID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true; 
                    return "";
                }
                
                ApiStatus = false;

                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_insurance where RecordID='" + InsuranceID  + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                // InsuranceID goes into the JSON as a bare number, so it must be numeric text.
                string postdata = "{\"InsuranceID\": "+InsuranceID+",";

                // A blank PlanCode is replaced by the first five characters of the string from
                // ClsGeneral.GenerateUniqueStringId. The generated code is not stored back, so
                // each upload of such a row sends a freshly generated one. Substring throws into
                // the outer catch if that string has fewer than five characters.
                if (dt.Rows[0]["PlanCode"].ToString().Trim() == "") postdata = postdata + "\"PlanCode\": \"" + GARLADOR.ClsGeneral.GenerateUniqueStringId().Substring(0,5)+ "\",";
                else postdata = postdata + "\"PlanCode\": \"" + RemoveSpecialCharac(dt.Rows[0]["PlanCode"].ToString().Trim()) + "\",";

                // PlanName and Address are closed with a space before the quote, so the portal
                // receives them with one trailing space.
                postdata = postdata + "\"PlanName\": \"" + RemoveSpecialCharac(dt.Rows[0]["PlanName"].ToString().Trim()) + " \",";
                postdata = postdata + "\"Address\": \"" + RemoveSpecialCharac(dt.Rows[0]["Address"].ToString().Trim()) + " \",";
                postdata = postdata + "\"Phone\": \"" + dt.Rows[0]["Phone"].ToString().Trim() + "\",";
                postdata = postdata + "\"Fax\": \"" + dt.Rows[0]["Fax"].ToString().Trim() + "\",";
                postdata = postdata + "\"EmailID\": \"" + RemoveSpecialCharac(dt.Rows[0]["EmailID"].ToString().Trim()) + "\",";
     
                postdata = postdata + "\"BIN\": \"" + dt.Rows[0]["Plan_Bin"].ToString().Trim() + "\",";
                postdata = postdata + "\"PCN\": \"" + dt.Rows[0]["Processor_Control"].ToString().Trim() + "\",";

                postdata = postdata + "\"Active\": \"Yes\"}";

                string actoken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(postdata, DataPostUrl + "v1/insurance_masters", actoken);
                string success = "";
                try
                {
                    JObject jobj = JObject.Parse(Token);
                    success = (string)jobj.SelectToken("success");
                    Token = (string)jobj.SelectToken("message");
                }
                catch
                {
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    GARLADOR.BLL.DB.GetData("update rx_insurance set AlbenorUpload=1 where RecordID='" + InsuranceID + "'");
                    SaveFailedErrorLog("Insurance", InsuranceID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("Insurance", InsuranceID, postdata, Token, "insurance_masters");
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// Uploads one rx_nursinghome row to v1/nurshing_home_masters and flags it once accepted,
        /// following the DrugMaster flow. An accepted upload is logged under DataType "NursingHome"
        /// and a rejected one under "LTC", so both names must be searched to find every entry for a
        /// home.
        /// </summary>
        public String NurshingHomeMaster(String ID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true;
                    return "";
                }
                
                ApiStatus = false;
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_nursinghome where RecordID='" + ID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                // The id goes into the JSON as a bare number under the key NurshingID, spelled
                // exactly as the endpoint path.
                string postdata = "{\"NurshingID\": " + ID + ",";
                postdata = postdata + "\"NursingHomeName\": \"" + dt.Rows[0]["Nursing_HomeName"].ToString().Trim() + "\",";
                postdata = postdata + "\"Address1\": \"" + dt.Rows[0]["Address1"].ToString().Trim() + "\",";
                postdata = postdata + "\"Address2\": \"" + dt.Rows[0]["Address2"].ToString().Trim() + "\",";
                postdata = postdata + "\"City\": \"" + dt.Rows[0]["City"].ToString().Trim() + "\",";
                // The State column holds an rx_master RecordID. GetMasterCodeByRecordid swaps it
                // for that row's upper-cased Code, or sends the value unchanged when no master row
                // matches.
                postdata = postdata + "\"State\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["State"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Trim() + "\",";
                // Dashes are stripped from phone and fax, so "123-456" is sent as "123456". Other
                // separators such as spaces or brackets are kept.
                postdata = postdata + "\"Phone\": \"" + dt.Rows[0]["Phone"].ToString().Replace("-", "").Trim() + "\",";
                postdata = postdata + "\"Fax\": \"" + dt.Rows[0]["Fax"].ToString().Replace("-", "").Trim() + "\",";
                postdata = postdata + "\"Remark\": \"" + dt.Rows[0]["Remark"].ToString().Trim() + "\",";
                
                postdata = postdata + "\"Active\": \"Yes\"}";

                string actoken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(postdata, DataPostUrl + "v1/nurshing_home_masters", actoken);
                string success = "";
                try
                {
                    JObject jobj = JObject.Parse(Token);
                    success = (string)jobj.SelectToken("success");
                    Token = (string)jobj.SelectToken("message");
                }
                catch
                {
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    GARLADOR.BLL.DB.GetData("update rx_nursinghome set AlbenorUpload=1 where RecordID='" + ID + "'");
                    SaveFailedErrorLog("NursingHome", ID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("LTC", ID, postdata, Token, "nurshing_home_masters");
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// Posts each Rx_PatientAlergyMaster row of one patient to v1/patient_allergies, with one
        /// request and one fresh login per row. Local rows are not flagged, so every call resends
        /// all of them. The return value is the message of the last reply that parsed as JSON, or
        /// "" when none did. A patient with no rows gets "No data found in local db.".
        /// </summary>
        public String PatientAllergies(String PatientID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true;
                    return "";
                }
                
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from Rx_PatientAlergyMaster where PatientID='" + PatientID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                String ResponseStatus = "";
                string success = "";
                String actoken = "";
                // i numbers the rows sent as SequenceNo and advances only after an accepted row,
                // so a rejected row's number is reused. For example, with rows A, B and C where B
                // is rejected, A goes as 1, B as 2 and C again as 2.
                int i = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    // Each row has its own try, so an exception while building or sending one row
                    // skips only that row, and the loop goes on with the next.
                    try
                    {
                        string postdata = "{\"SequenceNo\": " + i.ToString() + ",";
                        // PatientID is read from the row, not from the argument, and inserted as a
                        // bare JSON number.
                        postdata = postdata + "\"PatientID\": " + dr["PatientID"].ToString() + ",";
                        postdata = postdata + "\"AllergyText\": \"" + RemoveSpecialCharac(dr["AlergyText"].ToString()) + "\",";
                        postdata = postdata + "\"Active\": \"Yes\"}";

                        actoken = GetAcessToken(ref ApiStatus);
                        Token = SendJsonRequest(postdata, DataPostUrl + "v1/patient_allergies", actoken);
                        
                        {
                            try
                            {
                                // Only the message goes to ResponseStatus. Token keeps the raw
                                // reply, which is what the failure log stores.
                                JObject jobj = JObject.Parse(Token);
                                success = (string)jobj.SelectToken("success");
                                ResponseStatus = (string)jobj.SelectToken("message");
                            }
                            catch
                            {
                            }
                        }
                        if (success.ToLower().Trim() == "true")
                        {
                            ApiStatus = true;
                            i++;
                        }
                        else
                        {
                            SaveFailedErrorLog("PatientAllergies", PatientID, postdata, Token, "patient_allergies");
                        }
                    }
                    catch 
                    {
                    
                    }
                }
                return ResponseStatus;
            }
            catch (Exception ex)
            {
                ApiStatus = false; 
                return ex.Message;
            }
        }

        /// <summary>
        /// Same per-row flow as PatientAllergies over the patient's rx_insuranceplan rows that have
        /// Status=1. Each row is posted to v1/patient_insurance_plans with its own login, and rows
        /// are not flagged locally. Rows with another Status are never sent.
        /// </summary>
        public String PatientInsurancePlan(String PatientID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true; 
                    return "";
                }
                
                ApiStatus = false;
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_insuranceplan where Status=1 and PatientID='" + PatientID  + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                String ResponseStatus = "";
                String actoken = "";
                string success = "";
                int i = 1;
                foreach (DataRow dr in dt.Rows)
                {
                    try
                    {
                        // Plan_ID, PatientID and Relation go in as bare JSON numbers, so they must
                        // hold numeric text. The other values are quoted strings, and only
                        // Cardholder_Name is cleaned.
                        string postdata = "{\"InsurancePlanID\": " + dr["Plan_ID"].ToString() + ",";
                        // SequenceNo follows the same rule as in PatientAllergies: it advances
                        // only after an accepted row.
                        postdata = postdata + "\"SequenceNo\": " + i.ToString() + ",";
                        postdata = postdata + "\"PatientID\": " + dr["PatientID"].ToString() + ",";
                        postdata = postdata + "\"PlanType\": \"" + dr["Primaryplan"].ToString() + "\",";
                        postdata = postdata + "\"CardID\": \"" + dr["CardID"].ToString() + "\",";
                        postdata = postdata + "\"PersonCode\": \"" + dr["PersonCode"].ToString() + "\",";
                        postdata = postdata + "\"Relation\": " + dr["Relation"].ToString() + ",";
                        postdata = postdata + "\"GroupNo\": \"" + dr["GroupNo"].ToString() + "\",";
                        postdata = postdata + "\"CardholderName\": \"" + RemoveSpecialCharac(dr["Cardholder_Name"].ToString()) + "\",";

                        postdata = postdata + "\"Active\": \"Yes\"}";

                        actoken = GetAcessToken(ref ApiStatus);
                        Token = SendJsonRequest(postdata, DataPostUrl + "v1/patient_insurance_plans", actoken);
                        
                        {
                            try
                            {
                                JObject jobj = JObject.Parse(Token);
                                success = (string)jobj.SelectToken("success");
                                ResponseStatus = (string)jobj.SelectToken("message");
                            }
                            catch
                            {
                            }
                        }
                        if (success.ToLower().Trim() == "true")
                        {
                            ApiStatus = true;
                            i++;
                        }
                        else
                        {
                            SaveFailedErrorLog("Patient Insurance Plan", PatientID, postdata, Token, "patient_insurance_plans");
                        }

                    }
                    catch
                    { 
                    }
                }

                return ResponseStatus;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// Uploads one rx_patient row to v1/patient_masters and sets RX_Patient.AlbenorUpload once
        /// accepted. The JSON built here matches what GetPatientMaster returns, field for field, so
        /// a change to one body should be made to both.
        /// </summary>
        public String PatientMaster(String PatientID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true;
                    return "";
                }
                
                ApiStatus = false;
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_patient where recordid='"+PatientID+"'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                // PatientID is a bare JSON number; all other ids and flags below are quoted unless
                // noted.
                String postdata = "{\"PatientID\": " + PatientID + ",";
                postdata = postdata + "\"FirstName\": \"" + RemoveSpecialCharac(dt.Rows[0]["FName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"LastName\": \""+RemoveSpecialCharac(dt.Rows[0]["LName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"MiddleName\": \"" + RemoveSpecialCharac(dt.Rows[0]["MName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Initials\": \""+"\",";
                postdata = postdata + "\"Address1\": \"" + RemoveSpecialCharac(dt.Rows[0]["Address"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Address2\": \"" + RemoveSpecialCharac(dt.Rows[0]["AddressLine2"].ToString().Trim()) + "\",";
                postdata = postdata + "\"City\": \"" + RemoveSpecialCharac(dt.Rows[0]["City"].ToString().Trim()) + "\",";
                // State, Gender, PatientIDQaulifier, PatientType, LocationCode and MaritalStatus
                // all hold rx_master RecordIDs. Each is sent as the master Code through
                // GetMasterCodeByRecordid.
                postdata = postdata + "\"State\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["State"].ToString().Trim()) + "\",";

                // Zip codes longer than five characters are cut to the first five, so "12345-6789"
                // is sent as "12345". Shorter values pass through trimmed.
                if (dt.Rows[0]["Zip"].ToString().Trim().Length > 5) postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Substring(0, 5).Trim() + "\",";
                else postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Trim() + "\",";

                postdata = postdata + "\"Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Phone"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Work_Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Work_Phone"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Cell_Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Cell_Phone"].ToString().Trim()) + "\",";
                postdata = postdata + "\"ChargeAccount\": false,";
                // Convert.ToDateTime throws on an empty or unparsable DOB. That sends the whole
                // upload to the outer catch before anything is posted, so a patient without a
                // birth date cannot be uploaded.
                postdata = postdata + "\"DOB\": \"" + Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Gender\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["Gender"].ToString().Trim()) + "\",";
                postdata = postdata + "\"LabelLanguage\": \"English\",";
                postdata = postdata + "\"PatientIDQaulifier\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["PatientIDQaulifier"].ToString().Trim()) + "\",";
                postdata = postdata + "\"SocialSecurityNo\": \"" + dt.Rows[0]["SocialSecurityNo"].ToString().Trim() + "\",";
                postdata = postdata + "\"PatientType\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["PatientType"].ToString().Trim()) + "\",";
                
                // NursingID is a bare JSON number, so it must hold numeric text for the body to
                // parse.
                postdata = postdata + "\"NursingID\": " + dt.Rows[0]["NursingID"].ToString().Trim() + ",";
                postdata = postdata + "\"LocationCode\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["LocationCode"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Delivery\": \"" + dt.Rows[0]["Delivery"].ToString().Trim() + "\",";
                postdata = postdata + "\"DeliveryDriver\": \"" + dt.Rows[0]["Delivery_Driver"].ToString().Trim() + "\",";
                postdata = postdata + "\"Remark\": \"" + "\",";
                postdata = postdata + "\"MaritalStatus\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["MaritalStatus"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Smoker\": \"" + dt.Rows[0]["IsSmoker"].ToString().Trim() + "\",";
                postdata = postdata + "\"Pregnant\": \"" + dt.Rows[0]["IsPregnant"].ToString().Trim() + "\",";
                
                postdata = postdata + "\"EmailID\": \"" + dt.Rows[0]["EmailID"].ToString().Trim() + "\",";
                postdata = postdata + "\"AdmissionDate\": \"" + Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"FloorNo\": \"" + dt.Rows[0]["FloorNo"].ToString().Trim() + "\",";
                postdata = postdata + "\"BedNo\": \"" + dt.Rows[0]["BedNo"].ToString().Trim() + "\",";
                postdata = postdata + "\"Weight\": \"" + dt.Rows[0]["Weight"].ToString().Trim() + "\",";
                postdata = postdata + "\"HeightFt\": \"" + dt.Rows[0]["HeightFt"].ToString().Trim() + "\",";
                postdata = postdata + "\"HeightInch\": \"" + dt.Rows[0]["HeightInch"].ToString().Trim() + "\",";
                postdata = postdata + "\"AttendingPhysician\": \"" + dt.Rows[0]["AttendingPhysician"].ToString().Trim() + "\",";
                postdata = postdata + "\"AlternatePhysician\": \"" + dt.Rows[0]["AlternatePhysician"].ToString().Trim() + "\",";
                postdata = postdata + "\"Diet\": \"" + dt.Rows[0]["Diet"].ToString().Trim() + "\",";
                postdata = postdata + "\"BillingType\": \"" + dt.Rows[0]["BillingType"].ToString().Trim() + "\",";
                postdata = postdata + "\"MAR\": \"" + dt.Rows[0]["IsPrintOnMar"].ToString().Trim() + "\",";
                postdata = postdata + "\"PaymentType\": \"" + dt.Rows[0]["PaymentType"].ToString().Trim() + "\",";
                postdata = postdata + "\"MedSync\": \"" + dt.Rows[0]["MedSync"].ToString().Trim() + "\",";
                postdata = postdata + "\"MedSyncDate\": \"" + dt.Rows[0]["MedSyncDate"].ToString().Trim() + "\",";
                
                // Active carries the row's Status column, unlike the other masters, which send a
                // fixed "Yes".
                postdata = postdata + "\"Active\": \"" + dt.Rows[0]["Status"].ToString().Trim() + "\"}";

                string actoken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(postdata, DataPostUrl + "v1/patient_masters", actoken);
                string success = "";
                try
                {
                    JObject jobj = JObject.Parse(Token);
                    success = (string)jobj.SelectToken("success");
                    Token = (string)jobj.SelectToken("message");
                }
                catch
                {
                    // SendJsonRequest returns exception text, so a failed write of the body
                    // produces text that is not JSON and lands here. This one stream-length
                    // message, compared case-insensitively, is counted as an accepted upload; any
                    // other unparsable reply leaves success empty.
                    if (Token.ToLower().Trim() == "Bytes to be written to the stream exceed the Content-Length bytes size specified.".ToLower().Trim())
                    {
                        success = "true";
                    }
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    GARLADOR.BLL.DB.GetData("update RX_Patient set AlbenorUpload=1 where RecordID='" + PatientID + "'");
                    SaveFailedErrorLog("Patient", PatientID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("Patient", PatientID, postdata, Token, "patient_masters");
                }
                
                return Token;

            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }
  
        /// <summary>
        /// Uploads one rx_prescriber row to v1/prescriber_masters and sets
        /// RX_Prescriber.AlbenorUpload once accepted. Its body matches GetPrescriberMaster, except
        /// that blank first or last names are sent as "NA".
        /// </summary>
        public String PrescriberMaster(String PrescriberID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true; 
                    return "";
                }
                
                ApiStatus = false;
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_prescriber where recordid='" + PrescriberID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }
                string fname = RemoveSpecialCharac(dt.Rows[0]["FName"].ToString().Trim());
                string lname = RemoveSpecialCharac(dt.Rows[0]["LName"].ToString().Trim());
                // Names that are empty after cleaning become "NA". For example, an FName made only
                // of commas and quotes is cleaned to "" and then sent as "NA".
                if (fname == "") fname = "NA";
                if (lname == "") lname = "NA";
                
                String postdata = "{\"PrescriberID\": " + PrescriberID + ",";
                postdata = postdata + "\"FirstName\": \"" + fname + "\",";
                postdata = postdata + "\"LastName\": \"" + lname + "\",";
                postdata = postdata + "\"MiddleName\": \"" + RemoveSpecialCharac(dt.Rows[0]["MName"].ToString().Trim()) + "\",";
                // Initials is always sent as "Dr.", whatever the row holds.
                postdata = postdata + "\"Initials\": \""+"Dr."+"\",";
                postdata = postdata + "\"Address1\": \"" + RemoveSpecialCharac(dt.Rows[0]["Address"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Address2\": \"" + RemoveSpecialCharac(dt.Rows[0]["AddressLine2"].ToString().Trim()) + "\",";
                postdata = postdata + "\"City\": \"" + RemoveSpecialCharac(dt.Rows[0]["City"].ToString().Trim()) + "\",";
                postdata = postdata + "\"State\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["State"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Trim() + "\",";
                // Dashes are removed before cleaning, so phone and fax values reach the portal as
                // digits plus any other characters the column holds.
                postdata = postdata + "\"Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Office_Phone"].ToString().Replace("-","").Trim()) + "\",";
                postdata = postdata + "\"Fax\": \"" + RemoveSpecialCharac(dt.Rows[0]["Fax_Phone"].ToString().Replace("-", "").Trim()) + "\",";
                postdata = postdata + "\"AltPhone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Alt_Phone"].ToString().Replace("-", "").Trim()) + "\",";
                postdata = postdata + "\"DEA\": \"" + dt.Rows[0]["DEA_Number"].ToString().Trim() + "\",";
                postdata = postdata + "\"StateLicense\": \"" + dt.Rows[0]["State_License"].ToString().Trim() + "\",";
                postdata = postdata + "\"NPI\": \"" + dt.Rows[0]["NPI"].ToString().Trim() + "\",";
                postdata = postdata + "\"EmailID\": \"" + dt.Rows[0]["EmailID"].ToString().Trim() + "\",";
                postdata = postdata + "\"SureScripts_SPI\": \"" + dt.Rows[0]["Sure_Scripts_SPI"].ToString().Trim() + "\",";
                postdata = postdata + "\"ClinicName\": \"" + RemoveSpecialCharac(dt.Rows[0]["Clinic_Name"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Remark\": \"" + dt.Rows[0]["Remark"].ToString().Trim() + "\",";
               
                postdata = postdata + "\"Active\": \"Yes\"}";
             
                string actoken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(postdata, DataPostUrl + "v1/prescriber_masters", actoken);
                string success = "";
                {
                    try
                    {
                        JObject jobj = JObject.Parse(Token);
                        success = (string)jobj.SelectToken("success");
                        Token = (string)jobj.SelectToken("message");
                    }
                    catch
                    {
                    }
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    GARLADOR.BLL.DB.GetData("update RX_Prescriber set AlbenorUpload=1 where RecordID='"+PrescriberID+"'");
                    SaveFailedErrorLog("Prescriber", PrescriberID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("Prescriber", PrescriberID, postdata, Token, "prescriber_masters");
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }
         
        public String TransferInOutRX(String ID, ref bool ApiStatus)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return (ex.Message);
            }
        }

        /// <summary>
        /// Uploads one transferpharmacy row to v1/transfer_pharmacy_masters and flags it once
        /// accepted, following the DrugMaster flow. Address2 is always sent empty, and only the
        /// Address column is used for the street.
        /// </summary>
        public String TransferPharmacyMaster(String ID, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true;
                    return "";
                }
                
                ApiStatus = false;

                DataTable dt = GARLADOR.BLL.DB.GetData("select * from transferpharmacy where RecordID='" + ID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                string postdata = "{\"PharmacyID\": "+ID+",";
                postdata = postdata + "\"Name\": \"" + dt.Rows[0]["Name"].ToString().Trim() + "\",";
                // Address1, City, State, Zip, EmailID, NCPDP, NPI, StateLicense and DEA are each
                // closed with a space before the quote, so the portal receives them with one
                // trailing space.
                postdata = postdata + "\"Address1\": \"" + dt.Rows[0]["Address"].ToString().Trim() + " \",";
                postdata = postdata + "\"Address2\": \"" +"\",";
                postdata = postdata + "\"City\": \"" + dt.Rows[0]["City"].ToString().Trim() + " \",";
                postdata = postdata + "\"State\": \""  + GetMasterCodeByRecordid(dt.Rows[0]["State"].ToString().Trim()) +" \",";
                postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Trim() + " \",";
                postdata = postdata + "\"EmailID\": \"" + dt.Rows[0]["EmailId"].ToString().Trim() + " \",";
                postdata = postdata + "\"Phone\": \"" + dt.Rows[0]["Phone"].ToString().Trim() + "\",";
                postdata = postdata + "\"Fax\": \"" + dt.Rows[0]["Fax"].ToString().Trim() + "\",";
                postdata = postdata + "\"NCPDP\": \"" + dt.Rows[0]["NCPDP"].ToString().Trim() + " \",";
                postdata = postdata + "\"NPI\": \"" + dt.Rows[0]["NPI"].ToString().Trim() + " \",";
                postdata = postdata + "\"StateLicense\": \"" + dt.Rows[0]["State_License_DPS"].ToString().Trim() + " \",";
                postdata = postdata + "\"DEA\": \"" + dt.Rows[0]["DEA"].ToString().Trim() + " \",";
                postdata = postdata + "\"Remark\": \"" + dt.Rows[0]["Remark"].ToString().Trim() + "\",";
                postdata = postdata + "\"RPH\": \"" + dt.Rows[0]["RPH"].ToString().Trim() + "\",";
                postdata = postdata + "\"Active\": \"Yes\"}";

                string actoken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(postdata, DataPostUrl + "v1/transfer_pharmacy_masters", actoken);
                string success = "";
                {
                    try
                    {
                        JObject jobj = JObject.Parse(Token);
                        success = (string)jobj.SelectToken("success");
                        Token = (string)jobj.SelectToken("message");
                    }
                    catch
                    {
                    }
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    GARLADOR.BLL.DB.GetData("update transferpharmacy set AlbenorUpload=1  where RecordID='"+ID+"'");
                    SaveFailedErrorLog("Transfer Pharmacy", ID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("Transfer Pharmacy", ID, postdata, Token, "transfer_pharmacy_masters");
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// Re-sends one Rx through RxDataPost only when all of these hold: uploading is on, at
        /// least one of the Kare patient or drug auto-upload settings is "1", and the Rx belongs to
        /// a patient with karepatient=1. Every failure is swallowed and nothing is returned.
        /// </summary>
        public void UpdateRxDispenseStatusToKarePortal(string RxID)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1") return;
                // The nested checks return unless KarePatientAutoUpload or KareDrugAutoUpload is
                // "1".
                if (GlobalData.GlobalVariables.KarePatientAutoUpload != "1")
                {
                    if (GlobalData.GlobalVariables.KareDrugAutoUpload != "1") return;
                }
                try
                {
                    // Resets rx_process.nimblerx to 0 for this Rx before the upload. A failed
                    // update is ignored, so the upload still runs.
                    GARLADOR.BLL.DB.GetData("update rx_process set nimblerx=0 where RecordID='" + RxID + "'");
                }
                catch
                { 
                }

                // The left join plus ISNULL(karepatient,0)=1 drops Rx rows whose patient is
                // missing or not flagged, so only flagged patients reach RxDataPost. RxDataPost
                // then applies its own gate again.
                DataTable dt = GARLADOR.BLL.DB.GetData("select RX_Process.RecordID RxID,RX_Patient.KarePatient,RX_Process.Dispense_Status from RX_Process left outer join RX_Patient on RX_Patient.RecordID=RX_Process.PatientID where RX_Process.RecordID='"+RxID+"'  and ISNULL(RX_Patient.karepatient,0)=1");
                if (dt.Rows.Count > 0)
                {
                    RxDataPost(dt.Rows[0]["RxID"].ToString().Trim());
                }
            }
            catch
            {
            }
        }

        /// <summary>The same dispense status upload under the portal's other name.</summary>
        public void UpdateRxDispenseStatusToBellavanPortal(string RxID)
        {
            UpdateRxDispenseStatusToKarePortal(RxID);
        }

        /// <summary>The same Rx upload under the platform's other name.</summary>
        public String RxSyviRoPlatform(String ID, String Deleted, String IsTransferAllowed, String PreferredNCPDP, bool IsSendToPortal, ref bool ApiStatus)
        {
            // ApiStatus is passed by reference, so the caller sees the status that
            // RxDataKarePlatform sets.
            return RxDataKarePlatform(ID, Deleted, IsTransferAllowed, PreferredNCPDP, IsSendToPortal, ref ApiStatus);
        }

        /// <summary>
        /// Sends a drug's quantity on hand to v1/inventory/manage only when uploading and
        /// KareDrugAutoUpload are both "1" and the drug has KareRxSpecialityDrug=1. The reply is
        /// not checked: it is logged with Remark "success" whatever it says, and only an exception
        /// is logged as an error.
        /// </summary>
        public void UpdateDrugQOHToKarePortal(string DrugID)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                    return;
                if (GlobalData.GlobalVariables.KareDrugAutoUpload == "1")
                {
                    DataTable dt = GARLADOR.BLL.DB.GetData("select Qty_In_Hand,Drug_Name from rx_drug where Recordid='" + DrugID + "' and ISNULL(KareRxSpecialityDrug,0)=1 ");
                    if (dt.Rows.Count > 0)
                    {
                        string postdata = "";
                        try
                        {
                            bool ApiStatus = false;
                            // DrugId is sent as a bare number, Qty as a quoted string, and
                            // Drug_Name without RemoveSpecialCharac.
                            postdata = "{\"DrugId\": " + DrugID.Trim() + ", \"DrugName\": \"" + dt.Rows[0]["Drug_Name"].ToString().Trim() + "\",\"Qty\": \"" + dt.Rows[0]["Qty_In_Hand"].ToString().Trim() + "\"}";
                            string actoken = GetAcessToken(ref ApiStatus);
                            Token = SendJsonRequest(postdata, DataPostUrl + "v1/inventory/manage", actoken);
                            SaveFailedErrorLog("inventory_manage", DrugID, postdata, Token, "success");
                        }
                        catch (Exception ex)
                        {
                            SaveFailedErrorLog("inventory_manage", DrugID, postdata, ex.Message, "Error in update QOH.");
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Pushes a specialty drug's inventory transactions to v1/inventory/transactions/manage in
        /// two passes. The first pass sends each row not yet uploaded for the drug; the second
        /// sends each row tied to the given Rx number. Replies are logged but not inspected. It
        /// does nothing unless uploading and KareDrugAutoUpload are "1" and the drug has
        /// KareRxSpecialityDrug=1.
        /// </summary>
        public void UpdateInventoryToKarePortal(string DrugID,string RxID)
        {
            try
            {                
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")   
                    return;
                if (GlobalData.GlobalVariables.KareDrugAutoUpload == "1")
                {
                    string postdata = "";
                    bool ApiStatus = false;
                    DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_drug where Recordid='" + DrugID + "' and ISNULL(KareRxSpecialityDrug,0)=1 ");
                    if (dt.Rows.Count > 0)
                    {
                        // InventoryId is the Rx number for 'Dispensed' rows and the row's own
                        // RecordID otherwise. PurchaseDate uses SQL Server conversion style 101,
                        // mm/dd/yyyy. Rows come in RecordID order, so the portal receives them in
                        // that order.
                        DataTable dtinvent = GARLADOR.BLL.DB.GetData("select RecordID,RefRecordID,DrugID,QtyDebited,QtyCredited,[TYPE] InventoryType,convert(varchar(20), PurchaseDate,101) PurchaseDate,case [TYPE] when 'Dispensed' then RxNo else RecordID End as InventoryId from RX_InventoryUpdate where DrugID='" + DrugID + "' and ISNULL(AlbenorUpload,0)!=1 order by RecordID");
                        if (dtinvent.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtinvent.Rows)
                            {
                                try
                                {
                                    // ApiStatus is local and reset for each row. It only receives
                                    // the login outcome and does not affect the flow.
                                    ApiStatus = false;
                                    postdata = GetInventoryTransactionJsonString(dr,DrugID,"0");
                                    string actoken = GetAcessToken(ref ApiStatus);
                                    Token = SendJsonRequest(postdata, DataPostUrl + "v1/inventory/transactions/manage", actoken);
                                    SaveFailedErrorLog("inventory_transactions_manage", DrugID, postdata, Token, "success");
                                    // The row is flagged once the call returns. SendJsonRequest
                                    // reports failures as returned text rather than an exception,
                                    // so the flag is set whenever no exception reaches the catch
                                    // below.
                                    GARLADOR.BLL.DB.GetData("update RX_InventoryUpdate set AlbenorUpload=1 where RecordID='" + dr["RecordID"].ToString().Trim() + "'");
                                }
                                catch (Exception ex)
                                {
                                    SaveFailedErrorLog("inventory_transactions_manage", DrugID, postdata, ex.Message, "Error in inventory_transactions_manage.");
                                }
                            }
                        }
                        // The second pass has no AlbenorUpload filter, so rows for this Rx are
                        // sent again even if the first pass just sent them, and they are not
                        // flagged afterwards.
                        dtinvent = GARLADOR.BLL.DB.GetData("select RecordID,RefRecordID,DrugID,QtyDebited,QtyCredited,[TYPE] InventoryType,convert(varchar(20), PurchaseDate,101) PurchaseDate,case [TYPE] when 'Dispensed' then RxNo else RecordID End as InventoryId from RX_InventoryUpdate where RxNo='" + RxID + "' and DrugID='" + DrugID + "' ");
                        if (dtinvent.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtinvent.Rows)
                            {
                                try
                                {
                                    ApiStatus = false;
                                    postdata = GetInventoryTransactionJsonString(dr, DrugID, "0");
                                    string actoken = GetAcessToken(ref ApiStatus);
                                    Token = SendJsonRequest(postdata, DataPostUrl + "v1/inventory/transactions/manage", actoken);
                                    SaveFailedErrorLog("inventory_transactions_manage", DrugID, postdata, Token, "success");
                                }
                                catch (Exception ex)
                                {
                                    SaveFailedErrorLog("inventory_transactions_manage", DrugID, postdata, ex.Message, "Error in inventory_transactions_manage.");
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                ApiStatus = false;
                                // With no inventory row for the Rx, a fixed Dispensed transaction
                                // is sent with IsDeleted "1", InventoryId set to RxID as a bare
                                // number, the global CurrentDate as MM/dd/yyyy, and a constant
                                // Qty.
                                postdata = "{\"DrugId\": " + DrugID.Trim() + ", \"InventoryType\": \"Dispensed\", \"Qty\": \"30\", \"TransactionDate\": \"" + GlobalData.GlobalVariables.CurrentDate.ToString("MM/dd/yyyy") + "\", \"InventoryId\": " + RxID + ", \"IsDeleted\": \"1\"}";
                                string actoken = GetAcessToken(ref ApiStatus);
                                Token = SendJsonRequest(postdata, DataPostUrl + "v1/inventory/transactions/manage", actoken);
                            }
                            catch (Exception ex)
                            {
                                SaveFailedErrorLog("inventory_transactions_manage", DrugID, postdata, ex.Message, "Error in inventory_transactions_manage.");
                            }
                        }
                    }
                }
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Uploads the decoded claim response for one Rx, plus the patient's newest eligibility
        /// response, to v1/r_x_datas/updateClaim. It returns quietly when uploading is off, either
        /// id is empty, the Rx is missing, or both responses are empty. All exceptions are
        /// swallowed and no status reaches the caller.
        /// </summary>
        public void UpdateRxClaim(string RxID, string ClaimID)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                    return;

                if (RxID == "")
                    return;

                if (ClaimID == "")
                    return;

                DataTable dtrx = GARLADOR.BLL.DB.GetData("select * from rx_process where RecordID='" + RxID + "'");
                if (dtrx.Rows.Count <= 0)
                    return;
                string RxClaim = "";
                string RxClaimEligibility = "";
                string RxClaimRequest = "";
                try
                {
                    // The request text is kept as well, because GetRxClaimJson reads the billed
                    // gross amount from the request side rather than the response.
                    DataTable dtB = GARLADOR.BLL.DB.GetData("select Response,Request from Rx_ClaimTransmission where RecordID= '" + ClaimID + "' order by RecordID desc");
                    if (dtB.Rows.Count > 0)
                    {
                        RxClaim = dtB.Rows[0]["Response"].ToString().Trim();
                        RxClaimRequest = dtB.Rows[0]["Request"].ToString().Trim();
                    }
                    // Eligibility is chosen by patient, not by claim, and ordering by RecordID
                    // descending picks the newest response for that patient.
                    DataTable dtE = GARLADOR.BLL.DB.GetData("select Response from Rx_EligibilityTransmission where PatientID='" + dtrx.Rows[0]["PatientID"].ToString() + "' order by RecordID desc");
                    if (dtE.Rows.Count > 0)
                        RxClaimEligibility = dtE.Rows[0]["Response"].ToString().Trim();
                }
                catch
                {
                }
                // At least one of the two responses must be present. With only eligibility
                // present, the claim part is sent as an empty [{}].
                if (RxClaim.Trim() == "" && RxClaimEligibility.Trim()=="")
                    return;

                string updatejson = "";
                string jsondataresponse = "";

                // These three tables must be filled before GetRxClaimJson runs, because
                // GetClassName, GetClassProperty, SearchField and Formatamount read them.
                // DtRxMaster is a copy of the global master table, DtResponseReport holds the
                // displayable field mappings, and DtRejectedcodes holds the reject code
                // descriptions. They are reloaded on every call.
                DtRxMaster = GlobalData.GlobalVariables.DTRxMaster.Copy();
                DtResponseReport = GARLADOR.BLL.DB.GetData("Select * from rx_ResponseReport where isdisplay=1");
                DtRejectedcodes = GARLADOR.BLL.DB.GetData("Select * from mRxRejectedCode");
                string ClaimStatus = "";

                if (RxClaim.Trim() != "")
                {
                    // ClaimStatus comes from the claim response only. The eligibility pass below
                    // writes its status to a separate variable that is not sent.
                    jsondataresponse = GetRxClaimJson(RxClaim, RxClaimRequest, true, out ClaimStatus);
                    // The chained Replace calls collapse runs of commas: three commas become one,
                    // and six also become one, since the five-comma replace leaves two, which the
                    // last replace merges.
                    jsondataresponse = jsondataresponse.Replace(",,,,,", ",").Replace(",,,,", ",").Replace(",,,", ",").Replace(",,", ",");
                }

                if (RxClaimEligibility.Trim()!="")
                {
                    string dsClaimStatus = "";
                    updatejson = GetRxClaimJson(RxClaimEligibility, "", true, out dsClaimStatus);
                    updatejson = updatejson.Replace(",,,,,", ",").Replace(",,,,", ",").Replace(",,,", ",").Replace(",,", ",");
                }

                // Each flattened list is wrapped as [{...}] and sent as a JSON string with its
                // inner quotes escaped, so "AuthNo":"x" goes out as "[{\"AuthNo\":\"x\"}]". RxID
                // is a bare number.
                string postdata = "{\"RxID\": " + RxID + ",\"RxClaimResponseJson\": \"[{" + jsondataresponse.Replace("\"", "\\\"") + "}]\",\"RxEligibilityResponseJson\": \"[{" + updatejson.Replace("\"", "\\\"") + "}]\", \"ClaimStatus\": \"" + ClaimStatus + "\" }";

                bool ApiStatus = false;
                Token = "";
                string actoken = GetAcessToken(ref ApiStatus);
                // The raw reply goes to JsonData, so a failure log stores the reply in full while
                // Token gets only the parsed message.
                string JsonData = SendJsonRequest(postdata, DataPostUrl + "v1/r_x_datas/updateClaim", actoken);
                string success = "";
                {
                    try
                    {
                        JObject jobj = JObject.Parse(JsonData);
                        success = (string)jobj.SelectToken("success");
                        Token = (string)jobj.SelectToken("message");
                    }
                    catch
                    {
                    }
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    SaveFailedErrorLog("updateClaim", RxID, postdata, Token, "success");
                    // Only the claim transmission row is flagged; the eligibility row is not
                    // marked.
                    GARLADOR.BLL.DB.GetData("update Rx_ClaimTransmission set AlbenorUpload=1 where RecordID='"+ClaimID+"'");
                }
                else
                {
                    SaveFailedErrorLog("updateClaim", RxID, postdata, JsonData, "Failed");
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Builds one inventory transaction body from a row shaped by the RX_InventoryUpdate
        /// queries, which must supply InventoryType, PurchaseDate and InventoryId aliases. Qty
        /// comes from QtyDebited unless that reads "0" or "0.00", in which case it comes from
        /// QtyCredited; a debit of "0.00" with a credit of "5" sends Qty "5". A missing column
        /// makes it return "".
        /// </summary>
        public string GetInventoryTransactionJsonString(DataRow dr,string DrugID,string IsDeleted)
        {
            string postdata = "";
            string Qty = "";
            try
            {
                Qty = dr["QtyDebited"].ToString().Trim();
                if (Qty == "0" || Qty == "0" || Qty == "0.00")
                    Qty = dr["QtyCredited"].ToString().Trim();

                // DrugId and InventoryId are bare JSON numbers, and Qty and TransactionDate are
                // strings. IsDeleted is passed through as given, and both call sites send "0".
                postdata = "{\"DrugId\": " + DrugID.Trim() + ", \"InventoryType\": \"" + dr["InventoryType"].ToString().Trim() + "\", \"Qty\": \"" + Qty + "\", \"TransactionDate\": \"" + dr["PurchaseDate"].ToString().Trim() + "\", \"InventoryId\": " + dr["InventoryId"].ToString().Trim() + ", \"IsDeleted\": \"" + IsDeleted + "\"}";
            }
            catch
            {
            }
            return postdata;
        }

        /// <summary>
        /// Uploads one rx_process row to v1/r_x_datas after first uploading its patient, allergies,
        /// insurance plans, prescriber and drug through the master methods. Those calls share the
        /// ref ApiStatus and overwrite Token, so their individual outcomes are not kept. On
        /// acceptance RX_Process is flagged and a ttransactions row with TransID 69 records the
        /// upload.
        /// </summary>
        public String RxData_notused(String ID, String Deleted, ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true; 
                    return "";
                }
                ApiStatus = false;
                string JSONString = "";
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_process where RecordID='" + ID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }
                // A failure in these uploads does not stop the Rx post. Each returns its own
                // status text, which is dropped here.
                PatientMaster(dt.Rows[0]["PatientID"].ToString(), ref ApiStatus);
                PatientAllergies(dt.Rows[0]["PatientID"].ToString(), ref ApiStatus);
                PatientInsurancePlan(dt.Rows[0]["PatientID"].ToString(), ref ApiStatus);
                PrescriberMaster(dt.Rows[0]["PrescriberId"].ToString(), ref ApiStatus);
                DrugMaster(dt.Rows[0]["DrugId"].ToString(), ref ApiStatus);

                // RxID is quoted here while PatientID, InsurancePlanID, PrescriberID and DrugID
                // below are bare numbers, so those columns must hold numeric text.
                String postdata = "{\"RxID\": \"" + ID + "\",";
                postdata = postdata + "\"PatientID\": " + dt.Rows[0]["PatientID"].ToString().Trim() + ",";
                postdata = postdata + "\"InsurancePlanID\": " + dt.Rows[0]["InsurancePlanId"].ToString().Trim() + ",";
                postdata = postdata + "\"PrescriberID\": " + dt.Rows[0]["PrescriberId"].ToString().Trim() + ",";
                postdata = postdata + "\"DrugID\": " + dt.Rows[0]["DrugId"].ToString().Trim() + ",";
                postdata = postdata + "\"RxNo\": \"" + dt.Rows[0]["RxPrintID"].ToString().Trim() + "\",";
                postdata = postdata + "\"RxGroupID\": \"" + dt.Rows[0]["RxGroupID"].ToString().Trim() + "\",";
                postdata = postdata + "\"ParentRxID\": \"" + dt.Rows[0]["ParentRxID"].ToString().Trim() + "\",";
                postdata = postdata + "\"RxRefillNumber\": \"" + dt.Rows[0]["RxRefillID"].ToString().Trim() + "\",";
                postdata = postdata + "\"IsRefill\": " + dt.Rows[0]["IsRefill"].ToString().Trim() + ",";
                postdata = postdata + "\"Barcode\": \"" + dt.Rows[0]["Barcode"].ToString().Trim() + "\",";
                postdata = postdata + "\"Orderedqty\": " + dt.Rows[0]["Orderedqty"].ToString().Trim() + ",";
                postdata = postdata + "\"QtyFilled\": " + dt.Rows[0]["QtyFilled"].ToString().Trim() + ",";
                postdata = postdata + "\"QtyRem\": " + dt.Rows[0]["QtyRem"].ToString().Trim() + ",";
                postdata = postdata + "\"Cost\": " + dt.Rows[0]["Cost"].ToString().Trim() + ",";
                postdata = postdata + "\"Fee\": " + dt.Rows[0]["Fee"].ToString().Trim() + ",";
                postdata = postdata + "\"total\": " + dt.Rows[0]["total"].ToString().Trim() + ",";
                postdata = postdata + "\"Days\": " + dt.Rows[0]["Days"].ToString().Trim() + ",";
                postdata = postdata + "\"TotalRefillsAuthorized\": " + string.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0]["Refills"].ToString().Trim())) + ",";
                postdata = postdata + "\"RefillsRemaining\": " + string.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0]["Refills"].ToString().Trim())) + ",";
                postdata = postdata + "\"RefillsRemainingForDisplay\": " + dt.Rows[0]["Refills_Display"].ToString().Trim() + ",";
                postdata = postdata + "\"SigCode\": \"" + RemoveSpecialCharac(dt.Rows[0]["Sig"].ToString().Trim()) + "\",";
                postdata = postdata + "\"SigInfo\": \"" + RemoveSpecialCharac(dt.Rows[0]["SigInfo"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Prior_Auth\": \"" + RemoveSpecialCharac(dt.Rows[0]["Prior_Auth"].ToString().Trim()) + "\",";

                postdata = postdata + "\"RxOrigin\": " + dt.Rows[0]["Rx_Origin"].ToString().Trim() + ",";
                postdata = postdata + "\"DispenseStatus\": " + dt.Rows[0]["Dispense_Status"].ToString().Trim() + ",";
                postdata = postdata + "\"RxStatus\": " + dt.Rows[0]["RxStatus"].ToString().Trim() + ",";
                postdata = postdata + "\"Active\": \"" + dt.Rows[0]["Status"].ToString().Trim() + "\",";
                postdata = postdata + "\"Tech_Initials\": \"" + dt.Rows[0]["Tech"].ToString().Trim() + "\",";
                postdata = postdata + "\"Rph_Initials\": \"" + dt.Rows[0]["RPH"].ToString().Trim() + "\",";
                // Each date column goes through Convert.ToDateTime, so any empty date here aborts
                // the upload into the outer catch. That includes DiscontinueDate below.
                postdata = postdata + "\"Refill_Exp_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Refill_Exp_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Fill_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Fill_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Written_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Written_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Due_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Due_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"CreatedDate\": \"" + Convert.ToDateTime(dt.Rows[0]["CreatedDate"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"ModifiedDate\": \"" + Convert.ToDateTime(dt.Rows[0]["ModifiedDate"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"CreatedByLocalUser\": " + dt.Rows[0]["CreatedBy"].ToString().Trim() + ",";
                postdata = postdata + "\"ModifiedByLocalUser\": " + dt.Rows[0]["ModifiedBy"].ToString().Trim() + ",";

                postdata = postdata + "\"Maintainence\": \"" + dt.Rows[0]["IsTreatment"].ToString().Trim() + "\",";
                postdata = postdata + "\"MAR\": \"" + dt.Rows[0]["PrintOnMAR"].ToString().Trim() + "\",";
                postdata = postdata + "\"MARTimings\": \"" + dt.Rows[0]["Timings"].ToString().Trim() + "\",";
                postdata = postdata + "\"DiscontinueDate\": \"" + Convert.ToDateTime(dt.Rows[0]["DiscontinueDate"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"DAW\": \"" + dt.Rows[0]["DAW"].ToString().Trim() + "\",";
                postdata = postdata + "\"Remarks\": \"" + RemoveSpecialCharac(dt.Rows[0]["Remarks"].ToString().Trim()) + "\",";

                postdata = postdata + "\"PickupDate\": \"" + dt.Rows[0]["PickupDate"].ToString().Trim() + "\",";
                postdata = postdata + "\"Copay\": " + dt.Rows[0]["Copay"].ToString().Trim() + ",";
                postdata = postdata + "\"InsurancPaid\": " + dt.Rows[0]["ApprovedByIns"].ToString().Trim() + ",";
                postdata = postdata + "\"AcqCost\": " + dt.Rows[0]["AcqCost"].ToString().Trim() + ",";
                postdata = postdata + "\"RxTotal\": " + dt.Rows[0]["RxTotal"].ToString().Trim() + ",";
                postdata = postdata + "\"DispenseFees\": " + dt.Rows[0]["DispenseFees"].ToString().Trim() + ",";
                postdata = postdata + "\"IngredientCostPaidByInsurance\": " + dt.Rows[0]["IngredientCost"].ToString().Trim() + ",";

                postdata = postdata + "\"SureScriptMsgID\": \"" + "" + "\",";
                postdata = postdata + "\"SureScriptOrderNo\": \"" + "" + "\",";

                postdata = postdata + "\"DeliveryDriverName\": \"" + dt.Rows[0]["DeliveryDriverID"].ToString().Trim() + "\",";
                postdata = postdata + "\"shipping_status\": \"" + dt.Rows[0]["Dispense_Status"].ToString().Trim() + "\",";
                postdata = postdata + "\"tracking_no\": \"" + dt.Rows[0]["TrackingNumber"].ToString().Trim() + "\",";
                postdata = postdata + "\"tracking_url\": \"" + "https://www.ups.com/track?loc=en_US&requester=ST/" + "\",";
                postdata = postdata + "\"shipping_provider\": \"" + "UPS" + "\",";
                postdata = postdata + "\"NewRxXML\": \"" + JSONString + "\",";
                postdata = postdata + "\"TransferOut\": \"" + dt.Rows[0]["IsTransferOut"].ToString().Trim() + "\",";
                postdata = postdata + "\"Deleted\": \"" + Deleted + "\"}";

                string actoken = GetAcessToken(ref ApiStatus);
                Token = SendJsonRequest(postdata, DataPostUrl + "v1/r_x_datas", actoken);

                string success = "";
                try
                {
                    JObject jobj = JObject.Parse(Token);
                    success = (string)jobj.SelectToken("success");
                    Token = (string)jobj.SelectToken("message");
                }
                catch (Exception)
                {
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    GARLADOR.BLL.DB.GetData("update RX_Process set AlbenorUpload=1 where RecordID='" + ID + "'");
                    try
                    {
                        // The audit insert has its own try, so a failure there neither undoes the
                        // flagged row nor skips the success log.
                        GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(69,'"+ID+"','Rx# uploaded to portal.',getdate(),'"+GlobalData.GlobalVariables.LoggedInUserID+"','"+GlobalData.GlobalVariables.RPH_RecordID+"')");
                    }
                    catch
                    {}
                    SaveFailedErrorLog("Rx", ID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("Rx", ID, postdata, Token, "r_x_datas");
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }


        /// <summary>
        /// Posts one Rx with embedded patient, prescriber and drug objects to v1/r_x_datas/PostRx,
        /// after first pushing the drug's quantity on hand and inventory transactions. It returns
        /// "" without sending when IsSendToPortal is false, leaving ApiStatus as passed in. On
        /// acceptance it flags RX_Process and writes the TransID 69 audit row.
        /// </summary>
        public String RxDataKarePlatform(String ID, String Deleted,String IsTransferAllowed,String PreferredNCPDP,bool IsSendToPortal ,ref bool ApiStatus)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    ApiStatus = true; 
                    return "";
                }
                if (IsSendToPortal == false) return "";
                ApiStatus = false;
                string JSONString = "";
                string PharmacyNPI = "";
                string PharmacyNCPDP = "";
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_process where RecordID='" + ID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }
                string KareSurescrictiptBin = "";
                string KareSurescrictiptPCN = "";
                string KareSurescrictiptCardHolderid = "";
                string KareSurescrictiptGroupPlanId = "";
                try
                {
                    // The discount card BIN, PCN, card id and group number come from RX_Pharmacy
                    // only when SendInsuranceInfoInKareTransfer is "1"; otherwise they go out
                    // empty. Only the first pharmacy row is read, and a failed query leaves all
                    // four empty.
                    DataTable dtsurescript = GARLADOR.BLL.DB.GetData("select OHMUser,OHMPassword,OHMUrl,SendInsuranceInfoInKareTransfer,KareDiscountCardBIN,KareDiscountCardPCN,KareDiscountCardCardID,KareDiscountCardGroupNo,AlbenorUpload,OHMAutoUpload,KarePatientAutoUpload from RX_Pharmacy");
                    if (dtsurescript.Rows.Count > 0)
                    {
                        if (dtsurescript.Rows[0]["SendInsuranceInfoInKareTransfer"].ToString().Trim() == "1")
                        {
                            KareSurescrictiptBin = dtsurescript.Rows[0]["KareDiscountCardBIN"].ToString().Trim();
                            KareSurescrictiptPCN = dtsurescript.Rows[0]["KareDiscountCardPCN"].ToString().Trim();
                            KareSurescrictiptCardHolderid = dtsurescript.Rows[0]["KareDiscountCardCardID"].ToString().Trim();
                            KareSurescrictiptGroupPlanId = dtsurescript.Rows[0]["KareDiscountCardGroupNo"].ToString().Trim();
                        }
                    }
                }
                catch{ }
                // These methods return JSON object text that is spliced unquoted as the
                // PatientData, PrescriberData and DrugData values, so only their success path
                // yields a JSON object there.
                string postPatientData = GetPatientMaster(dt.Rows[0]["PatientID"].ToString());
                 
                string postdataPrescriber = GetPrescriberMaster(dt.Rows[0]["PrescriberId"].ToString());
                string postdatadrug = GetDrugMaster(dt.Rows[0]["DrugId"].ToString());

                // An empty PreferredNCPDP falls back to the NCPDP of the transfer pharmacy set as
                // the prescriber's TransferredPreferredPharmacyID. It stays empty when none is
                // set.
                if (PreferredNCPDP == "")
                {
                    DataTable dtpreferredstore = GARLADOR.BLL.DB.GetData("select NCPDP from TransferPharmacy where RecordID in (select TransferredPreferredPharmacyID from RX_Prescriber where RecordID='" + dt.Rows[0]["PrescriberId"].ToString() + "')");
                    if (dtpreferredstore.Rows.Count > 0)
                    {
                        PreferredNCPDP = dtpreferredstore.Rows[0]["NCPDP"].ToString().Trim();
                    }
                }

                // The quantity and inventory pushes run before the Rx post, each guarded so that a
                // failure cannot stop it. Both overwrite Token.
                try
                {
                    UpdateDrugQOHToKarePortal(dt.Rows[0]["DrugId"].ToString());
                }
                catch
                {    
                }
                
                try
                {
                    UpdateInventoryToKarePortal(dt.Rows[0]["DrugId"].ToString(),ID); 
                }
                catch
                { 
                }
                try
                {
                    // The source pharmacy is the one on the newest 'IN' transfer record for this
                    // Rx. With no such record, RxSourceNpi and RxSourceNCPDP go out empty.
                    DataTable dtpharmcy = GARLADOR.BLL.DB.GetData("select * from TransferPharmacy where RecordID in (select top 1 PharmacyID from Rx_TransferIn where RxID='"+ID+"' and [TYPE]='IN'  order by RecordID desc)");
                    if (dtpharmcy.Rows.Count > 0)
                    {
                        PharmacyNPI = dtpharmcy.Rows[0]["NPI"].ToString().Trim();
                        PharmacyNCPDP = dtpharmcy.Rows[0]["NCPDP"].ToString().Trim();
                    }
                }
                catch
                {
                }
                string postdata = "{\"RxID\": \"" + ID + "\",";
                postdata = postdata + "\"PatientID\": " + dt.Rows[0]["PatientID"].ToString().Trim() + ",";
                postdata = postdata + "\"InsurancePlanID\": " + dt.Rows[0]["InsurancePlanId"].ToString().Trim() + ",";
                postdata = postdata + "\"PrescriberID\": " + dt.Rows[0]["PrescriberId"].ToString().Trim() + ",";
                postdata = postdata + "\"DrugID\": " + dt.Rows[0]["DrugId"].ToString().Trim() + ",";
                postdata = postdata + "\"RxNo\": \"" + dt.Rows[0]["RxPrintID"].ToString().Trim() + "\",";
                postdata = postdata + "\"RxGroupID\": \"" + dt.Rows[0]["RxGroupID"].ToString().Trim() + "\",";
                postdata = postdata + "\"ParentRxID\": \"" + dt.Rows[0]["ParentRxID"].ToString().Trim() + "\",";
                postdata = postdata + "\"RxRefillNumber\": \"" + dt.Rows[0]["RxRefillID"].ToString().Trim() + "\",";
                postdata = postdata + "\"IsRefill\": " + dt.Rows[0]["IsRefill"].ToString().Trim() + ",";
                postdata = postdata + "\"Barcode\": \"" + dt.Rows[0]["Barcode"].ToString().Trim() + "\",";
                postdata = postdata + "\"Orderedqty\": " + dt.Rows[0]["Orderedqty"].ToString().Trim() + ",";
                postdata = postdata + "\"QtyFilled\": " + dt.Rows[0]["QtyFilled"].ToString().Trim() + ",";
                postdata = postdata + "\"QtyRem\": " + dt.Rows[0]["QtyRem"].ToString().Trim() + ",";
                postdata = postdata + "\"Cost\": " + dt.Rows[0]["Cost"].ToString().Trim() + ",";
                postdata = postdata + "\"Fee\": " + dt.Rows[0]["Fee"].ToString().Trim() + ",";
                postdata = postdata + "\"total\": " + dt.Rows[0]["total"].ToString().Trim() + ",";
                postdata = postdata + "\"Days\": " + dt.Rows[0]["Days"].ToString().Trim() + ",";
                postdata = postdata + "\"TotalRefillsAuthorized\": " + string.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0]["Refills"].ToString().Trim())) + ",";
                postdata = postdata + "\"RefillsRemaining\": " + string.Format("{0:0.00}", Convert.ToDouble(dt.Rows[0]["Refills"].ToString().Trim())) + ",";
                postdata = postdata + "\"RefillsRemainingForDisplay\": " + dt.Rows[0]["Refills_Display"].ToString().Trim() + ",";
                postdata = postdata + "\"SigCode\": \"" + RemoveSpecialCharac(dt.Rows[0]["Sig"].ToString().Trim()) + "\",";
                postdata = postdata + "\"SigInfo\": \"" + RemoveSpecialCharac(dt.Rows[0]["SigInfo"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Prior_Auth\": \"" + RemoveSpecialCharac(dt.Rows[0]["Prior_Auth"].ToString().Trim()) + "\",";

                postdata = postdata + "\"RxOrigin\": " + dt.Rows[0]["Rx_Origin"].ToString().Trim() + ",";
                postdata = postdata + "\"DispenseStatus\": " + dt.Rows[0]["Dispense_Status"].ToString().Trim() + ",";
                postdata = postdata + "\"RxStatus\": " + dt.Rows[0]["RxStatus"].ToString().Trim() + ",";
                postdata = postdata + "\"Active\": \"" + dt.Rows[0]["Status"].ToString().Trim() + "\",";
                postdata = postdata + "\"Tech_Initials\": \"" + dt.Rows[0]["Tech"].ToString().Trim() + "\",";
                postdata = postdata + "\"Rph_Initials\": \"" + dt.Rows[0]["RPH"].ToString().Trim() + "\",";
                postdata = postdata + "\"Refill_Exp_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Refill_Exp_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Fill_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Fill_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Written_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Written_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Due_Date\": \"" + Convert.ToDateTime(dt.Rows[0]["Due_Date"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"CreatedDate\": \"" + Convert.ToDateTime(dt.Rows[0]["CreatedDate"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"ModifiedDate\": \"" + Convert.ToDateTime(dt.Rows[0]["ModifiedDate"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"CreatedByLocalUser\": " + dt.Rows[0]["CreatedBy"].ToString().Trim() + ",";
                postdata = postdata + "\"ModifiedByLocalUser\": " + dt.Rows[0]["ModifiedBy"].ToString().Trim() + ",";

                postdata = postdata + "\"Maintainence\": \"" + dt.Rows[0]["IsTreatment"].ToString().Trim() + "\",";
                postdata = postdata + "\"MAR\": \"" + dt.Rows[0]["PrintOnMAR"].ToString().Trim() + "\",";
                postdata = postdata + "\"MARTimings\": \"" + dt.Rows[0]["Timings"].ToString().Trim() + "\",";
                postdata = postdata + "\"DiscontinueDate\": \"" + Convert.ToDateTime(dt.Rows[0]["DiscontinueDate"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"DAW\": \"" + dt.Rows[0]["DAW"].ToString().Trim() + "\",";
                postdata = postdata + "\"Remarks\": \"" + RemoveSpecialCharac(dt.Rows[0]["Remarks"].ToString().Trim()) + "\",";

                postdata = postdata + "\"PickupDate\": \"" + dt.Rows[0]["PickupDate"].ToString().Trim() + "\",";
                postdata = postdata + "\"Copay\": " + dt.Rows[0]["Copay"].ToString().Trim() + ",";
                postdata = postdata + "\"InsurancPaid\": " + dt.Rows[0]["ApprovedByIns"].ToString().Trim() + ",";
                postdata = postdata + "\"AcqCost\": " + dt.Rows[0]["AcqCost"].ToString().Trim() + ",";
                postdata = postdata + "\"RxTotal\": " + dt.Rows[0]["RxTotal"].ToString().Trim() + ",";
                postdata = postdata + "\"DispenseFees\": " + dt.Rows[0]["DispenseFees"].ToString().Trim() + ",";
                postdata = postdata + "\"IngredientCostPaidByInsurance\": " + dt.Rows[0]["IngredientCost"].ToString().Trim() + ",";

                postdata = postdata + "\"SureScriptMsgID\": \"" + "" + "\",";
                postdata = postdata + "\"SureScriptOrderNo\": \"" + "" + "\",";

                postdata = postdata + "\"DeliveryDriverName\": \"" + dt.Rows[0]["DeliveryDriverID"].ToString().Trim() + "\",";
                postdata = postdata + "\"shipping_status\": \"" + dt.Rows[0]["Dispense_Status"].ToString().Trim() + "\",";
                postdata = postdata + "\"tracking_no\": \"" + dt.Rows[0]["TrackingNumber"].ToString().Trim() + "\",";
                postdata = postdata + "\"tracking_url\": \"" + "https://www.ups.com/track?loc=en_US&requester=ST/" + "\",";
                postdata = postdata + "\"shipping_provider\": \"" + "UPS" + "\",";
                postdata = postdata + "\"NewRxXML\": \"" + JSONString + "\",";
                postdata = postdata + "\"TransferOut\": \"" + dt.Rows[0]["IsTransferOut"].ToString().Trim() + "\",";
                // Unlike RxData_notused, the body does not close here: the embedded objects and
                // the transfer, payer and source fields below follow.
                postdata = postdata + "\"Deleted\": \"" + Deleted + "\", ";

                postdata = postdata + "\"PatientData\": " + postPatientData + ", " ;
                postdata = postdata + "\"PrescriberData\": " + postdataPrescriber + ", ";
                postdata = postdata + "\"DrugData\": " + postdatadrug + " , ";

                // IsTransferAllowed is inserted bare, so the caller must pass JSON literal text
                // such as true or 1.
                postdata = postdata + "\"IsTransferAllowed\": " + IsTransferAllowed + ",  ";
                postdata = postdata + "\"RxClaimResponse\": \"" + "" + "\",  ";
                postdata = postdata + "\"EligibilityVerificationResponse\": \"" + "" + "\",  ";
                postdata = postdata + "\"PreferredNCPDP\": \"" + PreferredNCPDP + "\",  ";
                postdata = postdata + "\"ReasonOnHold\": \"" + dt.Rows[0]["HoldRxReason"].ToString().Trim() + "\",  ";
                postdata = postdata + "\"BinNo\":\"" + KareSurescrictiptBin + "\", \"PcnNo\":\"" + KareSurescrictiptPCN + "\", \"CardholderId\":\"" + KareSurescrictiptCardHolderid + "\", \"GroupNo\":\"" + KareSurescrictiptGroupPlanId + "\", \"RxSourceNpi\":\"" + PharmacyNPI + "\", \"RxSourceNCPDP\":\"" + PharmacyNCPDP + "\"}";
                string actoken = GetAcessToken(ref ApiStatus);
                // GetAcessToken sets ApiStatus true after a good login. It is reset here, so only
                // an accepted Rx post turns it true.
                ApiStatus = false;
                string JsonData = SendJsonRequest(postdata, DataPostUrl + "v1/r_x_datas/PostRx", actoken);     
                string success = "";
                try
                {
                    JObject jobj = JObject.Parse(JsonData);
                    success = (string)jobj.SelectToken("success");
                    Token = (string)jobj.SelectToken("message");
                }
                catch (Exception)
                {
                }
                if (success.ToLower().Trim() == "true")
                {
                    ApiStatus = true;
                    GARLADOR.BLL.DB.GetData("update RX_Process set AlbenorUpload=1 where RecordID='" + ID + "'");
                    try
                    {
                        GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(69,'" + ID + "','Rx# uploaded to portal.',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                    }
                    catch
                    { }
                    SaveFailedErrorLog("Rx", ID, postdata, Token, "success");
                }
                else
                {
                    // On failure the full raw reply is logged, not the parsed message.
                    SaveFailedErrorLog("Rx", ID, postdata, JsonData, "Failed");
                }
                return Token;
            }
            catch (Exception ex)
            {
                ApiStatus = false;
                return ex.Message;
            }
        }

        /// <summary>
        /// Builds a nested body/PharmacyInfo/PatientInfo/Prescriptions document for one Rx and
        /// posts it with an API-key header. The data comes from rx_process, rx_patient,
        /// rx_prescriber, rx_drug, accepted claims and transfer records. The AlbenorUpload and
        /// AbsoluteUpload settings gate it and also choose the endpoint and the reply field that
        /// signals success. It returns the raw reply, a reason string, or "" when the Rx does not
        /// qualify.
        /// </summary>
        public String RxDataPost(String ID)
        {
            try
            {
                // Entry gate: without AlbenorUpload, AbsoluteUpload must be "1". With
                // AlbenorUpload, at least one of the Kare patient or drug auto-upload settings
                // must be "1".
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    if (GlobalData.GlobalVariables.AbsoluteUpload != "1") return "";
                }
                else
                {
                    if (GlobalData.GlobalVariables.KarePatientAutoUpload != "1")
                    {
                        if (GlobalData.GlobalVariables.KareDrugAutoUpload != "1")
                            return "";
                    }
                }
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_process where RecordID='" + ID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }
                string BillerType = "";
                string Refills = "0";
                string Refills_Display = "0";

                String PatientID = dt.Rows[0]["PatientID"].ToString();
                String PrescriberID = dt.Rows[0]["PrescriberId"].ToString();
                String DrugID = dt.Rows[0]["DrugId"].ToString();

                bool IsSurescriptNo = false;
                string SureScriptMsgID = "";
                SureScriptMsgID = dt.Rows[0]["SureScriptMsgID"].ToString();
                // With both settings on, an Rx whose SureScriptMsgID matches an SS_ReceiveResponse
                // MsgID with IsOther 1 or 3 is marked IsSurescriptNo; otherwise it needs a
                // karepatient patient or a specialty drug. With only AlbenorUpload, the
                // patient-or-drug rule applies. With only AbsoluteUpload, the message match is
                // required.
                if (GlobalData.GlobalVariables.AlbenorUpload == "1" && GlobalData.GlobalVariables.AbsoluteUpload=="1")
                {
                    DataTable dtinsert = GARLADOR.BLL.DB.GetData("select RX_Process.RecordID,RX_Process.PatientID,RX_Process.PrescriberId,RX_Process.DrugId from RX_Process left outer join RX_Patient on RX_Patient.RecordID=RX_Process.PatientID where RX_Process.RecordID='" + ID + "' and isnull(RX_Process.SureScriptMsgID,'') in (select MsgID from SS_ReceiveResponse where isnull(IsOther,0) in (1,3)) and isnull(RX_Process.SureScriptMsgID,'')!='' ");
                    if (dtinsert.Rows.Count <= 0)
                    {
                        dtinsert = GARLADOR.BLL.DB.GetData("select RX_Process.RecordID from RX_Process left outer join RX_Patient on RX_Patient.RecordID=RX_Process.PatientID where RX_Process.RecordID='" + ID + "' and ISNULL(RX_Patient.karepatient,0)=1");
                        if (dtinsert.Rows.Count <= 0)
                        {
                            dtinsert = GARLADOR.BLL.DB.GetData("select Qty_In_Hand,Drug_Name from rx_drug where Recordid='" + DrugID + "' and ISNULL(KareRxSpecialityDrug,0)=1 ");
                            if (dtinsert.Rows.Count <= 0)
                                return "";
                        }
                    }
                    else IsSurescriptNo = true;
                }
                else if (GlobalData.GlobalVariables.AlbenorUpload == "1")
                {
                    DataTable dtinsert = GARLADOR.BLL.DB.GetData("select RX_Process.RecordID from RX_Process left outer join RX_Patient on RX_Patient.RecordID=RX_Process.PatientID where RX_Process.RecordID='" + ID + "' and ISNULL(RX_Patient.karepatient,0)=1");
                    if (dtinsert.Rows.Count <= 0)
                    {
                        dtinsert = GARLADOR.BLL.DB.GetData("select Qty_In_Hand,Drug_Name from rx_drug where Recordid='" + DrugID + "' and ISNULL(KareRxSpecialityDrug,0)=1 ");
                        if (dtinsert.Rows.Count <= 0)
                            return "";
                    }
                }
                else if (GlobalData.GlobalVariables.AbsoluteUpload == "1")
                {
                    DataTable dtinsert = GARLADOR.BLL.DB.GetData("select RX_Process.RecordID,RX_Process.PatientID,RX_Process.PrescriberId,RX_Process.DrugId from RX_Process left outer join RX_Patient on RX_Patient.RecordID=RX_Process.PatientID where RX_Process.RecordID='" + ID + "' and isnull(RX_Process.SureScriptMsgID,'') in (select MsgID from SS_ReceiveResponse where isnull(IsOther,0) in (1,3)) and isnull(RX_Process.SureScriptMsgID,'')!='' ");
                    if (dtinsert.Rows.Count <= 0)
                        return "";
                    IsSurescriptNo = true;
                }
                else return "";
                // The message id is sent as SourcePms only for Rx rows that matched a message; for
                // all others it is blanked.
                if(IsSurescriptNo==false)
                    SureScriptMsgID="";
                // The patient, prescriber and drug must all exist locally. Each missing one
                // returns a message naming its id, and nothing is posted.
                DataTable dtPatient = GARLADOR.BLL.DB.GetData("select * from rx_patient where recordid='" + PatientID + "'");
                if (dtPatient.Rows.Count <= 0)
                {
                    return ("PatientID [" + PatientID + "] is not found in local db.");
                }
                DataTable dtPrescriber = GARLADOR.BLL.DB.GetData("select * from rx_prescriber where recordid='" + PrescriberID + "'");
                if (dtPrescriber.Rows.Count <= 0)
                {
                    return ("PrescriberID [" + PrescriberID + "] is not found in local db.");
                }
                DataTable dtDrug = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid='" + DrugID + "'");
                if (dtDrug.Rows.Count <= 0)
                {
                    return ("DrugID [" + DrugID + "] is not found in local db.");
                }
                // An InsurancePlanId of "0" bills as "Cash". Any other value, blank included,
                // bills as "Insurance".
                BillerType = dt.Rows[0]["InsurancePlanId"].ToString().Trim();
                if (BillerType == "0") BillerType = "Cash";
                else BillerType = "Insurance";
                
                string sta = dt.Rows[0]["RxStatus"].ToString().Trim();
                string ds = dt.Rows[0]["Dispense_Status"].ToString().Trim();
                
                string RxStatus = "";
                string DeliveryStatus = "";
                // RxStatus and Dispense_Status are ids. Their text forms come from mRxStatus and
                // mRxDeliveryStatus and stay "" when no row matches. Both the ids and the texts
                // are sent.
                DataTable dtrxstatus = GARLADOR.BLL.DB.GetData("select Status from mRxStatus where ID='" + sta + "'");
                if (dtrxstatus.Rows.Count > 0)
                    RxStatus = dtrxstatus.Rows[0]["Status"].ToString().Trim();

                DataTable dtDeliveryStatus = GARLADOR.BLL.DB.GetData("select Status from mRxDeliveryStatus where ID='" + ds + "'");
                if (dtDeliveryStatus.Rows.Count > 0)
                    DeliveryStatus = dtDeliveryStatus.Rows[0]["Status"].ToString().Trim();

                try
                {
                    // Authorized refills come from the first row, by RecordID, in this Rx's
                    // ParentRxID chain, so a refill reports the original fill's count. Non-numeric
                    // values become "0", and a failed query keeps the default "0".
                    DataTable dtAutoNo = GARLADOR.BLL.DB.GetData("select IsRefill,Refills,Refills_Display from RX_Process where ParentRxID in (select ParentRxID from RX_Process where RecordID=" + ID + ") order by RecordID asc");
                    if (dtAutoNo.Rows.Count > 0)
                    {
                        Refills = dtAutoNo.Rows[0]["Refills"].ToString().Trim();
                        if (!GARLADOR.ClsGeneral.IsNumeric(Refills)) Refills = "0";
                    }
                }
                catch
                {
                }
                Refills_Display = dt.Rows[0]["Refills_Display"].ToString().Trim();
                if (!GARLADOR.ClsGeneral.IsNumeric(Refills_Display)) Refills_Display = "0";

                String BIN = "";
                String PCN = "";
                String GroupPlanId = "";

                String Payer = "";
                String PayorType = "";
                String AmountPaid = "";
                String InsCode = "";

                String BIN1 = "";
                String PCN1 = "";
                String GroupPlanId1 = "";
                String Payer1 = "";
                String PayorType1 = "";
                String AmountPaid1 = "";
                String InsCode1 = "";

                String BIN2 = "";
                String PCN2 = "";
                String GroupPlanId2 = "";
                String Payer2 = "";
                String PayorType2 = "";
                String AmountPaid2 = "";
                String InsCode2 = "";

                #region insurance

                try
                {
                    // Accepted, non-reversed claim transmissions for this Rx, ordered by RecordID,
                    // fill the payer slots. The first becomes Primary, the second Secondary and
                    // the third Tertiary. Further rows are ignored, and unused slots go out as
                    // empty strings.
                    DataTable dtpos = GARLADOR.BLL.DB.GetData("select act.RxID,act.PatInsPlanID,act.ClaimTransmitID,ins.PlanCode,isnull(insp.Primaryplan,'None') PlanType,ins.Plan_Bin BIN,ins.Processor_Control PCN,insp.GroupNo, rx.RxPrintID,rx.Fill_Date,case act.IsCOB when 1 then 'Y' else 'N' end as 'COB',rx.total BilledAmt,act.AmtApprovedByIns InsPaid,act.CopayAmt Copay,act.FeesAmt Fee, act.CostAmt ,m1.Code ReimbBasis,act.CreatedDate from Rx_AcceptedClaimTransmission act left outer join RX_InsurancePlan insp on insp.RecordID=act.PatInsPlanID  left outer join RX_Insurance ins on ins.RecordID=insp.Plan_ID left outer join RX_Process rx on rx.RecordID=act.RxID  left outer join rx_master m1 on (m1.TransmitCode=act.ReimbBasis and m1.[Type]='Basis_Of_Reimbursement')  where isnull(act.IsReversed,0)!=1 and act.RxID='" + ID + "' order by act.RecordID");
                    if (dtpos.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtpos.Rows.Count; i++)
                        {
                            try
                            {
                                if (i == 0)//Primary;
                                {
                                    InsCode = RemoveSpecialCharac(dtpos.Rows[i]["PatInsPlanID"].ToString().Trim());
                                    AmountPaid = RemoveSpecialCharac(dtpos.Rows[i]["InsPaid"].ToString().Trim());
                                    Payer = RemoveSpecialCharac(dtpos.Rows[i]["PlanCode"].ToString().Trim());
                                    BIN = RemoveSpecialCharac(dtpos.Rows[i]["BIN"].ToString().Trim());
                                    PCN = RemoveSpecialCharac(dtpos.Rows[i]["PCN"].ToString().Trim());
                                    GroupPlanId = RemoveSpecialCharac(dtpos.Rows[i]["GroupNo"].ToString().Trim());
                                    PayorType = "Primary";
                                }
                                if (i == 1)//2nd;
                                {
                                    InsCode1 = RemoveSpecialCharac(dtpos.Rows[i]["PatInsPlanID"].ToString().Trim());
                                    AmountPaid1 = RemoveSpecialCharac(dtpos.Rows[i]["InsPaid"].ToString().Trim());
                                    Payer1 = RemoveSpecialCharac(dtpos.Rows[i]["PlanCode"].ToString().Trim());
                                    BIN1 = RemoveSpecialCharac(dtpos.Rows[i]["BIN"].ToString().Trim());
                                    PCN1 = RemoveSpecialCharac(dtpos.Rows[i]["PCN"].ToString().Trim());
                                    GroupPlanId1 = RemoveSpecialCharac(dtpos.Rows[i]["GroupNo"].ToString().Trim());
                                    PayorType1 = "Secondary";
                                }
                                if (i == 2)//3rd;
                                {
                                    InsCode2 = RemoveSpecialCharac(dtpos.Rows[i]["PatInsPlanID"].ToString().Trim());
                                    AmountPaid2 = RemoveSpecialCharac(dtpos.Rows[i]["InsPaid"].ToString().Trim());
                                    Payer2 = RemoveSpecialCharac(dtpos.Rows[i]["PlanCode"].ToString().Trim());
                                    BIN2 = RemoveSpecialCharac(dtpos.Rows[i]["BIN"].ToString().Trim());
                                    PCN2 = RemoveSpecialCharac(dtpos.Rows[i]["PCN"].ToString().Trim());
                                    GroupPlanId2 = RemoveSpecialCharac(dtpos.Rows[i]["GroupNo"].ToString().Trim());
                                    PayorType2 = "Tertiary";
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
                #endregion

                string PrepagedTransferOutRef = "";
                try
                {
                    // The original Rx number from an 'In' transfer record is sent as OriginalRxNo.
                    // If several exist, the first row returned is used.
                    DataTable dtPrepaid = GARLADOR.BLL.DB.GetData("select OriginalRxNo from rx_transferin where [TYPE]='In' and RxID='" + ID + "'");
                    if (dtPrepaid.Rows.Count > 0)
                        PrepagedTransferOutRef = dtPrepaid.Rows[0]["OriginalRxNo"].ToString().Trim();
                }
                catch
                {            
                }
                string Picked = "N";
                string PickedDate = "";
                string PickedTime = "";
                try
                {
                    // Dispense_Status "3" or "1" takes the pickup date and "11" takes
                    // ShippingDate; any other status sends PickedUp "N" with blank date and time.
                    // Picked is set before the dates are parsed, so an unparsable date still sends
                    // "Y" with blanks. "HH:mm tt" writes 24-hour time plus the AM/PM designator,
                    // so 2:05 PM appears as "14:05 PM".
                    if (dt.Rows[0]["Dispense_Status"].ToString().Trim() == "3")
                    {
                        Picked = "Y";
                        PickedDate = Convert.ToDateTime(dt.Rows[0]["pickupDate"].ToString().Trim()).ToString("MM/dd/yyyy");
                        PickedTime = Convert.ToDateTime(dt.Rows[0]["pickupDate"].ToString().Trim()).ToString("HH:mm tt");
                    }
                    else if (dt.Rows[0]["Dispense_Status"].ToString().Trim() == "11")
                    {
                        Picked = "Y";
                        PickedDate = Convert.ToDateTime(dt.Rows[0]["ShippingDate"].ToString().Trim()).ToString("MM/dd/yyyy");
                        PickedTime = Convert.ToDateTime(dt.Rows[0]["ShippingDate"].ToString().Trim()).ToString("HH:mm tt");
                    }
                    else if (dt.Rows[0]["Dispense_Status"].ToString().Trim() == "1")
                    {
                        Picked = "Y";
                        PickedDate = Convert.ToDateTime(dt.Rows[0]["pickupDate"].ToString().Trim()).ToString("MM/dd/yyyy");
                        PickedTime = Convert.ToDateTime(dt.Rows[0]["pickupDate"].ToString().Trim()).ToString("HH:mm tt");
                    }
                }
                catch
                {            
                }
               
                // The document carries one patient with one prescription. Its insurance, allergies
                // and diagnostics arrays are empty, messaging settings list five message types all
                // switched on, and payment info holds the three payer slots filled above. Values
                // are concatenated without escaping, so free-text fields rely on
                // RemoveSpecialCharac, and pharmacy fields come straight from GlobalVariables.
                String postdata = 
                "{ \"body\": { " +
                    "\"PharmacyInfo\": { \"NPI\": \"" + GlobalData.GlobalVariables.PHNPI + "\",\"PharmacyName\": \"" + GlobalData.GlobalVariables.PharmacyName + "\",\"NABP\": \"" + GlobalData.GlobalVariables.PharmacyNCPDP + "\",\"Address\": { \"StreetLine1\": \"" + GlobalData.GlobalVariables.PhAddress + "\",\"StreetLine2\": \"\",\"City\": \"" + GlobalData.GlobalVariables.PhCity + "\",\"State\": \"" + GlobalData.GlobalVariables.PhState + "\",\"Zip\": \"" + GlobalData.GlobalVariables.PhZip + "\" },\"PhoneNo\": \"" + GlobalData.GlobalVariables.PhPhone + "\",\"FaxNo\": \"" + GlobalData.GlobalVariables.PhFax + "\",\"NCPDPID\": \"" + GlobalData.GlobalVariables.PharmacyNCPDP + "\",\"DEA\": \"" + GlobalData.GlobalVariables.PharmacyDEA + "\",\"PharmcistName\": \"" + "" + "\",\"PharmacyLegalName\": \"" + GlobalData.GlobalVariables.PharmacyName + "\" }, " +
                 "\"PatientInfo\": [" + 
                "{" +
                     "\"PatientNo\": \"" + PatientID + "\"," +
                     "\"FirstName\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["FName"].ToString().Trim()) + "\"," +
                     "\"LastName\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["LName"].ToString().Trim()) + "\"," +
                     "\"MiddleInitials\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["MName"].ToString().Trim()) + "\"," +
                     "\"DateOfBirth\": \"" + Convert.ToDateTime(dtPatient.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy") + "\"," +
                     "\"Sex\": \"" + GetMasterCodeByRecordid(dtPatient.Rows[0]["Gender"].ToString().Trim()) + "\"," +
                     "\"Phone\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["Phone"].ToString().Trim()) + "\"," +
                     "\"WorkPhone\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["Work_Phone"].ToString().Trim()) + "\"," +
                     "\"Mobile\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["Cell_Phone"].ToString().Trim()) + "\"," +
                     "\"ChartNo\": \"" + "" + "\"," +
                     "\"Language\": \"" + "English" + "\"," +
                     "\"EZ-Cap\": \"" + "" + "\"," +
                     "\"Email\": \"" + dtPatient.Rows[0]["EmailID"].ToString().Trim() + "\"," +
                     "\"DiscountCode\": \"" + "" + "\"," +
                     "\"PriceCodeBrand\": \"" + "" + "\"," +
                     "\"PriceCodeGeneric\": \"" + "" + "\"," +
                     "\"ChargeAccount\": \"" + "" + "\"," +
                     "\"PrintDrugCounselling\": \"" + "Yes" + "\"," +
                     "\"Category\": \"" + "" + "\"," +
                     "\"Active\": \"" +  dtPatient.Rows[0]["Status"].ToString().Trim() + "\"," +

                     "\"Notes\": \"" + "" + "\"," +
                     "\"HippaSignature\": \"" + "Signed" + "\"," +
                     "\"PreferredDeliveryMethod\": \"" + "Mail" + "\"," +
                     "\"SocialSecurityNumber\": \"" + dtPatient.Rows[0]["SocialSecNo"].ToString().Trim() + "\"," +
                     "\"DriverLicenseNumber\": \"" + dtPatient.Rows[0]["SocialSecurityNo"].ToString().Trim() + "\"," +
                     "\"DriverLicenseExpiry\": \"" + "" + "\"," +

                    "\"Insurance\": []," +
                    "\"Address\": [{" +
                    "\"StreetLine1\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["Address"].ToString().Trim()) + "\"," +
                    "\"StreetLine2\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["AddressLine2"].ToString().Trim()) + "\"," +
                    "\"City\": \"" + RemoveSpecialCharac(dtPatient.Rows[0]["City"].ToString().Trim()) + "\"," +
                    "\"State\": \"" + GetMasterCodeByRecordid(dtPatient.Rows[0]["State"].ToString().Trim()) + "\"," +
                    "\"Zip\": \"" + dtPatient.Rows[0]["Zip"].ToString().Trim() + "\"," +
                     "\"IsPrimary\": \"" + "Y" + "\"," +
                     "\"IsPreferred\": \"" + "Y" + "\"" +
                    "}]," +
                    "\"Allergies\": []," +
                    "\"Diagnostics\": []," +
                    "\"MessagingSettings\": [{ \"MessageType\": \"" + "RefillReminder" + "\", \"Active\": \"" + "Y" + "\", \"PhoneCall\": \"" + "Y" + "\", \"SMS\": \"" + "Y" + "\", \"Email\": \"" + "Y" + "\" },{ \"MessageType\": \"" + "ReadyForPickup" + "\", \"Active\": \"" + "Y" + "\", \"PhoneCall\": \"" + "Y" + "\", \"SMS\": \"" + "Y" + "\", \"Email\": \"" + "Y" + "\" },{ \"MessageType\": \"" + "DoseReminder" + "\", \"Active\": \"" + "Y" + "\", \"PhoneCall\": \"" + "Y" + "\", \"SMS\": \"" + "Y" + "\", \"Email\": \"" + "Y" + "\" },{ \"MessageType\": \"" + "GeneralMessage" + "\", \"Active\": \"" + "Y" + "\", \"PhoneCall\": \"" + "Y" + "\", \"SMS\": \"" + "Y" + "\", \"Email\": \"" + "Y" + "\" },{ \"MessageType\": \"" + "NewRxReceived" + "\", \"Active\": \"" + "Y" + "\", \"PhoneCall\": \"" + "Y" + "\", \"SMS\": \"" + "Y" + "\", \"Email\": \"" + "Y" + "\" }]," +
                    "\"PaymentPreference\": []," +
                     "\"Prescriptions\": [" +	
					 "{" +
					 "\"RxNo\": \""+dt.Rows[0]["RxPrintID"].ToString().Trim()+"\","+
					 "\"RefillNo\": \""+dt.Rows[0]["RxRefillID"].ToString().Trim()+"\","+
					 "\"AuthRefills\": \""+string.Format("{0:0.00}",Convert.ToDouble(Refills))+"\","+
					 "\"RefillRemaining\": \""+string.Format("{0:0.00}",Convert.ToDouble(Refills_Display))+"\","+
					 "\"Auth\": \"Yes\","+
					 "\"DateFilled\": \""+Convert.ToDateTime(dt.Rows[0]["Fill_Date"].ToString().Trim()).ToString("yyyy-MM-dd")+"\","+
					 "\"DateOrdered\": \""+Convert.ToDateTime(dt.Rows[0]["Written_Date"].ToString().Trim()).ToString("yyyy-MM-dd")+"\","+
					 "\"Discontinued\": \""+dt.Rows[0]["Status"].ToString().Trim()+"\","+
					 "\"DateDiscontinued\": \""+"" +"\","+
					 "\"DiscontinueReason\": \""+"" +"\","+
					 "\"DateExpires\": \"" + Convert.ToDateTime(dt.Rows[0]["Refill_Exp_Date"].ToString().Trim()).ToString("yyyy-MM-dd")+"\","+
					 "\"DaysSupplied\": \""+dt.Rows[0]["Days"].ToString().Trim()+"\","+
					  "\"Status\": \"" + dt.Rows[0]["Status"].ToString().Trim() + "\"," +
                      "\"RxSerialNo\": \""+dt.Rows[0]["RxGroupID"].ToString().Trim()+"\","+
					 "\"BillType\": \""+BillerType+"\","+
					 "\"BillAs\": \""+BillerType+"\","+
					 "\"HoldRx\": \""+dt.Rows[0]["HoldRxReason"].ToString().Trim()+"\","+
					 "\"DrugInfo\": { "+
					 "\"NDC\": \""+dtDrug.Rows[0]["NDC_ProductID"].ToString().Trim()+"\","+
					 "\"DrugName\": \""+RemoveSpecialCharac(dtDrug.Rows[0]["Drug_Name"].ToString().Trim())+"\","+
					 "\"Strength\": \""+RemoveSpecialCharac(dtDrug.Rows[0]["DrugStrength"].ToString().Trim())+"\","+
					 "\"Form\": \""+RemoveSpecialCharac(dtDrug.Rows[0]["DrugDosageForm"].ToString().Trim())+"\","+
					 "\"MfgName\": \""+RemoveSpecialCharac(dtDrug.Rows[0]["Manufacturer"].ToString().Replace("\\"," ").Trim())+"\","+
					 "\"MfgDate\": \""+"" +"\""+
					  "},"+
					  "\"PrescriberInfo\": null,"+
					  "\"QtyOrdered\": \""+dt.Rows[0]["Orderedqty"].ToString().Trim()+"\","+
					  "\"QtyDispensed\": \""+dt.Rows[0]["QtyFilled"].ToString().Trim()+"\","+
					 "\"Sig\": \""+RemoveSpecialCharac(dt.Rows[0]["SigInfo"].ToString().Trim())+"\"," +
					 "\"DeliveryMethod\": \""+DeliveryStatus+"\","+
					 "\"Rph\": \""+dt.Rows[0]["RPH"].ToString().Trim()+"\","+
					 "\"AWP\": \""+dt.Rows[0]["Total"].ToString().Trim()+"\"," +
                     "\"RxStatus\": \"" + sta.Trim() + "\"," +
                     "\"RxStatusText\": \"" + RxStatus.Trim() + "\"," +
                     "\"DispenseStatus\": \"" + ds.Trim() + "\"," +
                     "\"DispenseStatusText\": \"" + DeliveryStatus.Trim() + "\"," +
                     "\"ShippingService\": \"Shippo\"," +
                     "\"TrackingUrl\": \"https://goshippo.com/products/tracking-api\"," +
                     "\"TrackingNumber\": \"" + dt.Rows[0]["TrackingNumber"].ToString().Trim() + "\"," +
                     "\"OriginalRxNo\": \"" + PrepagedTransferOutRef + "\"," +
                     "\"RxImageName\": \"" + "" + "\"," +
                     "\"RxImageBase64String\": \"" + "" + "\"," +

                     "\"PaymentInfo\": { " +
                    "\"CostPrice\": \"" + dt.Rows[0]["AcqCost"].ToString().Trim() + "\"," +
                    "\"DispFee\": \"" + dt.Rows[0]["DispenseFees"].ToString().Trim() + "\"," +
                    "\"RxAmount\": \"" + dt.Rows[0]["RxTotal"].ToString().Trim() + "\"," +
                    "\"PatientCopay\": \"" + dt.Rows[0]["Copay"].ToString().Trim() + "\"," +
                    "\"Billed\": \"" + dt.Rows[0]["Total"].ToString().Trim() + "\"," +
                    "\"PrimaryInsurance\": { \"InsCode\": \"" + InsCode + "\", \"AmountPaid\": \"" + AmountPaid + "\", \"Payer\": \"" + Payer + "\", \"BIN\": \"" + BIN + "\", \"PCN\": \"" + PCN + "\", \"GroupNumber\": \"" + GroupPlanId + "\", \"PayorType\": \"" + PayorType + "\"}," +
                    "\"SecondaryInsurance\": { \"InsCode\": \"" + InsCode1 + "\", \"AmountPaid\": \"" + AmountPaid1 + "\", \"Payer\": \"" + Payer1 + "\", \"BIN\": \"" + BIN1 + "\", \"PCN\": \"" + PCN1 + "\", \"GroupNumber\": \"" + GroupPlanId1 + "\", \"PayorType\": \"" + PayorType1 + "\"}," +
                    "\"TertiaryInsurance\": { \"InsCode\": \"" + InsCode2 + "\", \"AmountPaid\": \"" + AmountPaid2 + "\", \"Payer\": \"" + Payer2 + "\", \"BIN\": \"" + BIN2 + "\", \"PCN\": \"" + PCN2 + "\", \"GroupNumber\": \"" + GroupPlanId2 + "\", \"PayorType\": \"" + PayorType2 + "\"}" +
                    " }," +
                    "\"PickedUp\": \"" + Picked + "\"," +
                    "\"DatePicked\": \"" + PickedDate + "\"," +
                    "\"TimePicked\": \"" + PickedTime + "\"," +
                     "\"PrescriptionNotes\": \"" + RemoveSpecialCharac(dt.Rows[0]["Remarks"].ToString().Trim()) + "\"," +
                     "\"Diagnostics\": []," +

                    "\"Prescriber\": { " +
                    "\"PresNo\": \"" + PrescriberID + "\"," +
                    "\"LastName\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["LName"].ToString().Trim()) + "\"," +
                    "\"FirstName\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["FName"].ToString().Trim()) + "\"," +
                    "\"Address\": {" +
                    "\"Address\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["Address"].ToString().Trim()) + "\"," +
                    "\"Address2\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["AddressLine2"].ToString().Trim()) + "\"," +
                    "\"City\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["City"].ToString().Trim()) + "\"," +
                    "\"State\": \"" + GetMasterCodeByRecordid(dtPrescriber.Rows[0]["State"].ToString().Trim()) + "\"," +
                    "\"ZIP\": \"" + dtPrescriber.Rows[0]["Zip"].ToString().Trim() + "\"}," +
                    "\"Phone\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["Office_Phone"].ToString().Replace("-", "").Trim()) + "\"," +
                    "\"Phone2\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["Alt_Phone"].ToString().Replace("-", "").Trim()) + "\"," +
                    "\"Mobile\": \"" + "" + "\"," +
                    "\"FaxNo\": \"" + RemoveSpecialCharac(dtPrescriber.Rows[0]["Fax_Phone"].ToString().Replace("-", "").Trim()) + "\"," +
                    "\"Email\": \"" + dtPrescriber.Rows[0]["EmailID"].ToString().Trim() + "\"," +
                    "\"LicenseNo\": \"" + dtPrescriber.Rows[0]["State_License"].ToString().Trim() + "\"," +
                    "\"PrescriberType\": \"" + "" + "\"," +
                    "\"MedicaidProvNo\": \"" + "" + "\"," +
                    "\"UpinNo\": \"" + "" + "\"," +
                    "\"DEARegNo\": \"" + "" + "\"," +
                    "\"InsRestrictions\": \"" + "" + "\"," +
                    "\"StateSpId\": \"" + "" + "\"," +
                    "\"NPINo\": \"" + dtPrescriber.Rows[0]["NPI"].ToString().Trim() + "\"," +
                    "\"SPINo\": \"" + dtPrescriber.Rows[0]["Sure_Scripts_SPI"].ToString().Trim() + "\"" +
                    "}," +

                    "\"SourcePms\": \"" + SureScriptMsgID + "\"," +
                    "\"XferToPharmacyName\": \"" + "" + "\"," +
                    "\"XferToPharmacyAddress1\": \"" + "" + "\"," +
                    "\"XferToPharmacyAddress2\": \"" + "" + "\"," +
                    "\"XferToPharmacyCity\": \"" + "" + "\"," +
                    "\"XferToPharmacyPhone\": \"" + "" + "\"," +
                    "\"XferToPharmacyNpi\": \"" + "" + "\"," +
                    "\"XferToPharmacyDea\": \"" + "" + "\"," +
                    "\"XferToPharmacyNcpdp\": \"" + "" + "\"" +
                    "}]" +
                    "}]" +
                    "}}";                

                // The Absolute endpoint and key are used only for message-matched Rx rows with
                // AbsoluteUpload on. Everything else goes to the OHMVisiblility endpoint and key.
                if ((GlobalData.GlobalVariables.AbsoluteUpload=="1") && IsSurescriptNo)
                {
                    Token = PostRxDataJsonRequest(postdata, GlobalData.GlobalVariables.AbsoluteUrl, GlobalData.GlobalVariables.AbsoluteKey);
                }
                else
                {
                    Token = PostRxDataJsonRequest(postdata, GlobalData.GlobalVariables.OHMVisiblilityUrl, GlobalData.GlobalVariables.OHMVisiblilityKey);
                }
                string rspstatus = "";
                try
                {
                    JObject jobj = JObject.Parse(Token);
                    // The reply field checked depends only on the AbsoluteUpload setting, not on
                    // the endpoint chosen: "message" when it is on, "statusCode" otherwise. A
                    // numeric 200 casts to "200", and either "200" or "success" in any case counts
                    // as accepted. A reply that is not JSON leaves rspstatus empty and is logged
                    // as failed.
                    if (GlobalData.GlobalVariables.AbsoluteUpload == "1")
                    {
                        rspstatus = (string)jobj.SelectToken("message");
                    }
                    else
                    {
                        rspstatus = (string)jobj.SelectToken("statusCode");
                    }
                }
                catch (Exception)
                {
                }
                if((rspstatus.ToLower().Trim()=="200" || rspstatus.ToLower().Trim()=="Success".ToLower().Trim()) 
                    )
                {
                    GARLADOR.BLL.DB.GetData("update RX_Process set AlbenorUpload=1 where RecordID='" + ID + "'");
                    try
                    {
                        if (GlobalData.GlobalVariables.AbsoluteUpload == "1")
                        {
                            // The audit text differs by setting; both rows use TransID 69.
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(69,'" + ID + "','Rx# uploaded to Rx Avenue webhook.',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                        else
                        {
                            GARLADOR.BLL.DB.GetData("Insert into ttransactions (TransID,RefID,[Desc],CreatedDate,CreatedBy,RPHID) values(69,'" + ID + "','Rx# uploaded to portal.',getdate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + GlobalData.GlobalVariables.RPH_RecordID + "')");
                        }
                    }
                    catch
                    { }
                    SaveFailedErrorLog("Rx", ID, postdata, Token, "success");
                }
                else
                {
                    SaveFailedErrorLog("Rx", ID, postdata, Token, "Failed");
                }
                return Token;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Strips CRLF, CR, LF, commas and double quotes, then trims, so the text can sit inside a
        /// hand-built JSON string. For example, Smith, "Jr" followed by a line break becomes Smith
        /// Jr. Backslashes and single quotes are kept, and a null argument throws.
        /// </summary>
        public static string RemoveSpecialCharac(string Name)
        {
            Name =Name.Replace("\r\n", "").Replace("\r", "").Replace("\n", "").Replace(",", "").Replace("\"", "");
            return Name.Trim();
        }

        /// <summary>
        /// Returns the classDisplayName of the first DtResponseReport row for a class, or "" when
        /// there is no row or the name is empty. DtResponseReport must already be loaded.
        /// </summary>
        private string GetClassName(string className)
        {
            DataRow[] rows = DtResponseReport.Select("class='" + className + "'");
            if (rows.Length > 0)
            {
                if (!string.IsNullOrEmpty(rows[0]["classDisplayName"].ToString()))
                {
                    return rows[0]["classDisplayName"].ToString();
                }
            }
            return "";
        }
        /// <summary>
        /// Turns one claim segment property into a "key":"value" pair, using the DtResponseReport
        /// row for the class and field. Returns "" when the value is blank or the field has no
        /// display row, which is how GetRxClaimJson decides what to include.
        /// </summary>
        private string GetClassProperty(string className, string PropName, string PropValue)
        {
            // The <1D> markers are removed in both letter cases before the blank check, so a value
            // made only of markers counts as blank.
            PropValue = PropValue.Replace("<1D>", "").Replace("<1d>", "");
            if (PropValue.Trim() == "") return "";
            else
            {
                DataRow[] rows = DtResponseReport.Select("class='" + className + "' and field='" + PropName + "'");
                if (rows.Length > 0)
                {
                    // A value may carry several parts joined by Seperator. Each part is formatted
                    // and looked up on its own, and the results are joined with spaces. A value
                    // without the separator yields one part and no joiner.
                    string[] val = PropValue.Split(new string[] { Seperator }, StringSplitOptions.None);
                    string Property_Value = "";
                    string sstr = "";
                    string br = "";
                    if (PropValue.Contains(Seperator))
                    {
                        br = "<BR>";
                    }
                    foreach (string str in val)
                    {
                        sstr = "";
                        // The Format column picks the formatter, compared case-insensitively:
                        // Date, QTY, AMOUNT or Percentage. Any other format passes the part
                        // unchanged.
                        if (rows[0]["Format"].ToString().ToLower() == "Date".ToLower()) sstr = FormatDate(str, "");
                        else if (rows[0]["Format"].ToString().ToLower() == "QTY".ToLower()) sstr = FormatQTY(str, "");
                        else if (rows[0]["Format"].ToString().ToLower() == "AMOUNT".ToLower()) sstr = Formatamount(str, "", false);
                        else if (rows[0]["Format"].ToString().ToLower() == "Percentage".ToLower()) sstr = FormatPercentage(str, "");
                        else sstr = str;

                        // MasterDataType mRxRejectedCode gives "raw - description" from
                        // DtRejectedcodes, with the raw part in front and the formatted part used
                        // for the lookup. Any other value except "0" maps the part through
                        // DtRxMaster rows of that type, from TransmitCode to Code. "0" keeps the
                        // formatted part upper-cased.
                        if (rows[0]["MasterDataType"].ToString().ToLower() == "mRxRejectedCode".ToLower())
                        {
                            Property_Value = Property_Value + br + str + " - " + SearchField(DtRejectedcodes, "Code", sstr, "Desc", "");
                        }
                        else if (rows[0]["MasterDataType"].ToString().ToLower() != "0".ToLower())
                        {
                            Property_Value = Property_Value + br + SearchField(DtRxMaster, "Type", rows[0]["MasterDataType"].ToString(), "TransmitCode", sstr, "Code", "");
                        }
                        else
                        {
                            Property_Value = Property_Value + br + sstr.ToUpper();
                        }
                        // The <BR> joiner is turned into a space on each pass. Parts 70 and 75 of
                        // a reject code field with descriptions A and B therefore give "70 - A 75
                        // - B" after the final trim. Double quotes are dropped from the value.
                        Property_Value = Property_Value.Replace("<br>", " ").Replace("< BR>", " ").Replace("<BR>", " ").Replace(" <BR>", " ").Replace("\"", "");

                    }
                    // The key is the lower-cased FieldDisplayName with <br> markers and spaces
                    // removed, so "Reject Code" becomes "rejectcode".
                    return "\"" + rows[0]["FieldDisplayName"].ToString().ToLower().Replace("<br>", "").Replace("<BR>", " ").Replace(" ", "").Trim() + "\":\"" + Property_Value.Trim() + "\"";
                }
                else
                    return "";
            }
        }
        /// <summary>
        /// Reads an implied-decimal quantity with three decimal places. A value that already
        /// contains a dot is returned as is. Otherwise the last three digits become the fraction:
        /// "12500" gives "12.500" and "12000" gives "12". Short values first go through
        /// ClsGeneral.AddStringToLeft with width 4 and "0". Non-numeric text lands in the catch and
        /// is returned after the prefix.
        /// </summary>
        private string FormatQTY(string str, string prefix)
        {
            try
            {
                if (str.Contains("."))
                {
                    return prefix + str;
                }
                if (str.Length <= 3)
                {
                    str = GARLADOR.ClsGeneral.AddStringToLeft(str, 4, "0");
                }
                long modbase = Convert.ToInt64(str.Substring(str.Length - 3));
                long div = Convert.ToInt64(str.Substring(0, str.Length - 3));
                if (modbase > 0)
                {
                    str = div + "." + modbase;
                }
                else
                {
                    str = div.ToString();
                }
                return prefix + str;
            }
            catch
            {
                return prefix + str;
            }
        }
        /// <summary>
        /// Rewrites an eight-character yyyyMMdd string as MM/dd/yyyy after the prefix. Any other
        /// length returns "", and the digits are not checked.
        /// </summary>
        private string FormatDate(string str, string prefix)
        {
            if (str.Length == 8)
            {
                string year = str.Substring(0, 4);
                string mm = str.Substring(4, 2);
                string dd = str.Substring(6, 2);
                str = mm + "/" + dd + "/" + year;
                return prefix + str;
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Same as FormatDate, but &lt;1D&gt; markers are removed first, so a marked value can
        /// still reach the required eight characters.
        /// </summary>
        private string Formatdob(string str, string prefix)
        {
            str = str.Replace("<1D>", "");
            if (str.Length == 8)
            {
                string year = str.Substring(0, 4);
                string mm = str.Substring(4, 2);
                string dd = str.Substring(6, 2);
                str = mm + "/" + dd + "/" + year;
                return prefix + str;
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Looks up a master value. DtSource is filtered to rows whose TypeName column equals the
        /// trimmed, lower-cased TypeValue. The first of those rows whose FieldToSearch matches
        /// FieldValue supplies its fieldtosearch column, trimmed and upper-cased after the prefix.
        /// Returns "" when nothing matches.
        /// </summary>
        private string SearchField(DataTable DtSource, string TypeName, string TypeValue, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string retVal = "";
            // DataTable.Select compares strings case-insensitively unless the table's
            // CaseSensitive is set, so a lower-cased TypeValue still matches mixed-case types in
            // the default case.
            DataRow[] rows = DtSource.Select(TypeName + "='" + TypeValue.Trim().ToLower() + "'");
            foreach (DataRow row in rows)
            {
                // When both sides are numeric they are compared as decimals, so a TransmitCode of
                // "01" matches "1". Otherwise the comparison is on trimmed, case-insensitive text.
                if (GARLADOR.ClsGeneral.IsNumeric(row[FieldToSearch].ToString().Trim()) && GARLADOR.ClsGeneral.IsNumeric(FieldValue.Trim().ToLower()))
                {
                    if ((row[FieldToSearch] == null ? Convert.ToDecimal(0) : Convert.ToDecimal(row[FieldToSearch].ToString().Trim().ToLower())) == Convert.ToDecimal(FieldValue.Trim().ToLower()))
                    {
                        retVal = (row[fieldtosearch] == null ? "" : row[fieldtosearch].ToString().Trim());
                        break;
                    }
                }
                else
                {
                    if ((row[FieldToSearch] == null ? "" : row[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                    {
                        retVal = (row[fieldtosearch] == null ? "" : row[fieldtosearch].ToString().Trim());
                        break;
                    }
                }
            }
            return retVal.Trim() == "" ? "" : Prefix + retVal.Trim().ToUpper();
        }
        /// <summary>
        /// Scans every row of DtSource for the first whose FieldToSearch equals FieldValue, trimmed
        /// and case-insensitive. Returns that row's fieldtosearch value upper-cased after the
        /// prefix, or "" when none matches. Numbers are compared as text here, so "01" does not
        /// match "1".
        /// </summary>
        private string SearchField(DataTable DtSource, string FieldToSearch, string FieldValue, string fieldtosearch, string Prefix)
        {
            string retVal = "";
            foreach (DataRow row in DtSource.Rows)
            {
                if ((row[FieldToSearch] == null ? "" : row[FieldToSearch].ToString().Trim().ToLower()) == FieldValue.Trim().ToLower())
                {
                    retVal = (row[fieldtosearch] == null ? "" : row[fieldtosearch].ToString().Trim());
                    break;
                }
            }
            return retVal.Trim() == "" ? "" : Prefix + retVal.Trim().ToUpper();
        }
        /// <summary>
        /// Delegates to ClsGeneral.Formatamount with DtRxMaster, so DtRxMaster must be loaded
        /// before any amount is formatted.
        /// </summary>
        private string Formatamount(string str, string prefix, bool ShowDollerSign)
        {
            return GARLADOR.ClsGeneral.Formatamount(str, prefix, DtRxMaster, ShowDollerSign);
        }
        /// <summary>
        /// Moves the decimal point of the amount text two places left. If Formatamount yields
        /// "1250.00", the whole part "1250" becomes "12.50", the zero fraction is dropped, and the
        /// result is "12.50". A non-zero fraction is appended after the shifted digits, and a
        /// one-digit whole part becomes "0." plus that digit.
        /// </summary>
        private string FormatPercentage(string str, string prefix)
        {
            string dollervalue = Formatamount(str, "", false).Replace("$", "").Trim();
            string firstpart = "";
            string secondpart = "";
            // Text without a dot gets ".00", so the split below always yields a second element.
            if (!dollervalue.Contains("."))
            {
                dollervalue = dollervalue + ".00";
            }
            string[] mystr = dollervalue.Split('.');
            secondpart = mystr[0].ToString().Trim();
            string second = (mystr[1] == "" ? "0" : mystr[1].ToString().Trim());
            if (secondpart.Length >= 2)
            {
                firstpart = secondpart.Substring(0, secondpart.Length - 2) + "." + secondpart.Substring(secondpart.Length - 2);
            }
            else
            {
                firstpart = "0." + secondpart;
            }
            second = Convert.ToDecimal(second) <= 0 ? "" : second;
            dollervalue = firstpart + second.ToString();
            return Convert.ToDecimal(dollervalue).ToString();
        }

        /// <summary>
        /// Flattens a stored claim response into comma-separated "key":"value" pairs without
        /// braces, and reports the response status through ClaimStatus. Only the IsRx true path
        /// produces output; with false the response is parsed and "" is returned. A failure outside
        /// the per-segment handling returns whatever text was built so far.
        /// </summary>
        public string GetRxClaimJson(string RxClaim, string RxClaimRequest, bool IsRx, out string ClaimStatus)
        {
            string updatejson = "";
            ClaimStatus = "";
            try
            {
                // The ClaimBillingProcess parser is built for outbound claims, using the DSN
                // connection string from the configuration file after ClsGeneral.DecodePassword.
                GARLADOR.ClaimProcess.ClaimBillingProcess objClaimProcess = new GARLADOR.ClaimProcess.ClaimBillingProcess(GARLADOR.ClaimProcess.BillingType.OutboundClaim, GARLADOR.ClsGeneral.DecodePassword(System.Configuration.ConfigurationManager.ConnectionStrings["DSN"].ConnectionString));
                object obj;
                System.Reflection.PropertyInfo[] properties;
                string tmpStr = "";
                int j = 0;
                string ClassName = "";
                if (IsRx)
                {
                    // ExtactResponse yields one object per response segment. Each object's public
                    // properties are read by reflection, and property names containing an
                    // underscore are skipped.
                    ArrayList MyArr = objClaimProcess.ExtactResponse(RxClaim);
                    foreach (object item in MyArr)
                    {
                        try
                        {
                            obj = Activator.CreateInstance(item.GetType());
                            properties = item.GetType().GetProperties();
                            ClassName = GetClassName(item.GetType().Name);
                            j = 0;
                            if (ClassName == null)
                                ClassName = "";
                            foreach (System.Reflection.PropertyInfo p in properties)
                            {
                                try
                                {
                                    tmpStr = "";
                                    if ((!p.Name.Contains("_")))
                                    {
                                        tmpStr = p.GetValue(item, null) == null ? string.Empty : p.GetValue(item, null).ToString().Trim();
                                    }
                                    if (!string.IsNullOrEmpty(tmpStr))
                                    {
                                        if (tmpStr != null)
                                        {
                                            if (tmpStr.Trim() != "")
                                            {
                                                // TRANSACTIONRESPONSESTATUS of ResponseStatus is
                                                // mapped through the ResStatus master rows into
                                                // ClaimStatus and is not added as a pair. Every
                                                // other non-empty property is added when
                                                // GetClassProperty finds a display row for it.
                                                if (item.GetType().Name == "ResponseStatus" && p.Name == "TRANSACTIONRESPONSESTATUS")
                                                {
                                                    ClaimStatus = SearchField(DtRxMaster, "Type", "ResStatus", "TransmitCode", tmpStr, "Code", "");
                                                }
                                                else if (GetClassProperty(item.GetType().Name, p.Name, tmpStr) != "")
                                                {
                                                    if (updatejson == "")
                                                        updatejson = GetClassProperty(item.GetType().Name, p.Name, tmpStr);
                                                    else
                                                        updatejson = updatejson + "," + GetClassProperty(item.GetType().Name, p.Name, tmpStr);
                                                }
                                            }
                                        }
                                    }
                                    j++;
                                }
                                catch (System.Exception)
                                {
                                }

                            }
                        }
                        catch (System.Exception ex)
                        {
                            // Errors for one segment are written to the application error log, and
                            // the next segment is still processed.
                            GARLADOR.BLL.Errorlog.WriteError("showresponse", "setreport-forloop", item.GetType().ToString() + ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        }

                    }
                    string PatientPayAmount = "";
                    string TOTALAMOUNTPAID = "";
                    // The summary pairs below are each put in front of the list. The finished text
                    // therefore starts with ClaimStatus, then AuthNo, AmountBilled,
                    // PatientPayAmount and PaidByInsurance, followed by the segment pairs.
                    PatientPayAmount = GetFieldResponse(MyArr, "ResponsePricing", "PATIENTPAYAMOUNT");
                    string PPA = Formatamount(PatientPayAmount.ToUpper(), "", false).Replace("$", "").Trim();
                    // An empty formatted patient pay amount is sent as "0.00", but only when the
                    // raw field was present.
                    if (PPA.Trim() == "") PPA = "0.00";
                    TOTALAMOUNTPAID = GetFieldResponse(MyArr, "ResponsePricing", "TOTALAMOUNTPAID");
                    if (TOTALAMOUNTPAID.ToString().ToLower().Trim() != "")
                    {
                        if (updatejson == "")
                            updatejson = "\"PaidByInsurance\":\"" + Formatamount(TOTALAMOUNTPAID.ToUpper(), "", false).Replace("$", "").Trim() + "\"";
                        else
                            updatejson = "\"PaidByInsurance\":\"" + Formatamount(TOTALAMOUNTPAID.ToUpper(), "", false).Replace("$", "").Trim() + "\"," + updatejson;
                    }
                    if (PatientPayAmount.ToString().ToLower().Trim() != "")
                    {
                        if (updatejson == "")
                            updatejson = "\"PatientPayAmount\":\"" + PPA + "\"";
                        else
                            updatejson = "\"PatientPayAmount\":\"" + PPA + "\"," + updatejson;
                    }
                    try
                    {
                        // The billed amount is read from the request's Pricing GROSSAMOUNTDUE and
                        // formatted with a dollar sign, which is then removed. A missing or
                        // unparsable request only skips this pair.
                        ArrayList MyArrRequest_Res = objClaimProcess.ExtactRequest(RxClaimRequest);
                        string Amount = GetFieldResponse(MyArrRequest_Res, "Pricing", "GROSSAMOUNTDUE");
                        Amount = Formatamount(Amount.ToUpper(), "", true).Trim();
                        if (Amount.ToString().ToLower().Trim() != "")
                        {
                            if (updatejson == "")
                                updatejson = "\"AmountBilled\":\"" + Amount.Replace("$", "").Trim() + "\"";
                            else
                                updatejson = "\"AmountBilled\":\"" + Amount.Replace("$", "").Trim() + "\"," + updatejson;
                        }
                    }
                    catch
                    {
                    }
                    string AuthorizationNumber = "";
                    AuthorizationNumber = GetFieldResponse(MyArr, "ResponseStatus", "AUTHORIZATIONNUMBER");
                    if (AuthorizationNumber != "")
                    {
                        // The authorization number is lower-cased before it is sent.
                        if (updatejson == "")
                            updatejson = "\"AuthNo\":\"" + AuthorizationNumber.ToLower().Trim() + "\"";
                        else
                            updatejson = "\"AuthNo\":\"" + AuthorizationNumber.ToLower().Trim() + "\"," + updatejson;
                    }
                    // The status pair is worked out again from ResponseStatus and lower-cased,
                    // separately from the ClaimStatus out value.
                    string clms = SearchField(DtRxMaster, "Type", "ResStatus", "TransmitCode", GetFieldResponse(MyArr, "ResponseStatus", "TRANSACTIONRESPONSESTATUS").ToString().ToLower().Trim(), "Code", "");
                    if (clms != "")
                    {
                        if (updatejson == "")
                            updatejson = "\"ClaimStatus\":\"" + clms.ToLower().Trim() + "\"";
                        else
                            updatejson = "\"ClaimStatus\":\"" + clms.ToLower().Trim() + "\"," + updatejson;
                    }
                }
                else
                {
                    ArrayList MyArr = objClaimProcess.ExtactResponse(RxClaim);
                }
            }
            catch
            {
            }
            return updatejson;

        }

        /// <summary>
        /// Returns a property value from the first segment whose full type name contains classname,
        /// case-insensitively, with CRLF and &lt;1D&gt; markers turned into spaces. Because of the
        /// Contains test, "Pricing" also matches a type named ResponsePricing. It stops at the
        /// first matching segment that has the property and returns "" if that value is empty. It
        /// also returns "" when nothing matches.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname)
        {
            object obj;
            System.Reflection.PropertyInfo[] properties;
            string tmpStr = "";
            foreach (object item in MyArr)
            {
                if (item.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                {
                    obj = Activator.CreateInstance(item.GetType());
                    properties = item.GetType().GetProperties();
                    tmpStr = "";
                    foreach (System.Reflection.PropertyInfo p in properties)
                    {
                        tmpStr = "";
                        if ((!p.Name.Contains("_")) && p.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                        {
                            tmpStr = p.GetValue(item, null) == null ? string.Empty : p.GetValue(item, null).ToString().Trim();
                            if (!string.IsNullOrEmpty(tmpStr))
                            {
                                return tmpStr.Replace("\r\n", " ").Replace("<1D>", " ");
                            }
                            return "";
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Encodes the text's UTF-8 bytes as Base64, so "abc" gives "YWJj".
        /// </summary>
        public string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Returns the same patient JSON that PatientMaster posts, without sending or logging
        /// anything. It returns "" when uploading is off, "No data found in local db." for an
        /// unknown id, and the exception message on failure, for example an unparsable DOB.
        /// </summary>
        public string GetPatientMaster(String PatientID)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    return "";
                }
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_patient where recordid='" + PatientID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }

                String postdata = "{\"PatientID\": " + PatientID + ",";
                postdata = postdata + "\"FirstName\": \"" + RemoveSpecialCharac(dt.Rows[0]["FName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"LastName\": \"" + RemoveSpecialCharac(dt.Rows[0]["LName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"MiddleName\": \"" + RemoveSpecialCharac(dt.Rows[0]["MName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Initials\": \"" + "\",";
                postdata = postdata + "\"Address1\": \"" + RemoveSpecialCharac(dt.Rows[0]["Address"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Address2\": \"" + RemoveSpecialCharac(dt.Rows[0]["AddressLine2"].ToString().Trim()) + "\",";
                postdata = postdata + "\"City\": \"" + RemoveSpecialCharac(dt.Rows[0]["City"].ToString().Trim()) + "\",";
                postdata = postdata + "\"State\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["State"].ToString().Trim()) + "\",";

                if (dt.Rows[0]["Zip"].ToString().Trim().Length > 5) postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Substring(0, 5).Trim() + "\",";
                else postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Trim() + "\",";

                postdata = postdata + "\"Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Phone"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Work_Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Work_Phone"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Cell_Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Cell_Phone"].ToString().Trim()) + "\",";
                postdata = postdata + "\"ChargeAccount\": false,";
                postdata = postdata + "\"DOB\": \"" + Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"Gender\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["Gender"].ToString().Trim()) + "\",";
                postdata = postdata + "\"LabelLanguage\": \"English\",";
                postdata = postdata + "\"PatientIDQaulifier\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["PatientIDQaulifier"].ToString().Trim()) + "\",";
                postdata = postdata + "\"SocialSecurityNo\": \"" + dt.Rows[0]["SocialSecurityNo"].ToString().Trim() + "\",";
                postdata = postdata + "\"PatientType\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["PatientType"].ToString().Trim()) + "\",";

                postdata = postdata + "\"NursingID\": " + dt.Rows[0]["NursingID"].ToString().Trim() + ",";
                postdata = postdata + "\"LocationCode\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["LocationCode"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Delivery\": \"" + dt.Rows[0]["Delivery"].ToString().Trim() + "\",";
                postdata = postdata + "\"DeliveryDriver\": \"" + dt.Rows[0]["Delivery_Driver"].ToString().Trim() + "\",";
                postdata = postdata + "\"Remark\": \"" + "\",";
                postdata = postdata + "\"MaritalStatus\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["MaritalStatus"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Smoker\": \"" + dt.Rows[0]["IsSmoker"].ToString().Trim() + "\",";
                postdata = postdata + "\"Pregnant\": \"" + dt.Rows[0]["IsPregnant"].ToString().Trim() + "\",";

                postdata = postdata + "\"EmailID\": \"" + dt.Rows[0]["EmailID"].ToString().Trim() + "\",";
                postdata = postdata + "\"AdmissionDate\": \"" + Convert.ToDateTime(dt.Rows[0]["DOB"].ToString().Trim()).ToString("yyyy-MM-dd") + "\",";
                postdata = postdata + "\"FloorNo\": \"" + dt.Rows[0]["FloorNo"].ToString().Trim() + "\",";
                postdata = postdata + "\"BedNo\": \"" + dt.Rows[0]["BedNo"].ToString().Trim() + "\",";
                postdata = postdata + "\"Weight\": \"" + dt.Rows[0]["Weight"].ToString().Trim() + "\",";
                postdata = postdata + "\"HeightFt\": \"" + dt.Rows[0]["HeightFt"].ToString().Trim() + "\",";
                postdata = postdata + "\"HeightInch\": \"" + dt.Rows[0]["HeightInch"].ToString().Trim() + "\",";
                postdata = postdata + "\"AttendingPhysician\": \"" + dt.Rows[0]["AttendingPhysician"].ToString().Trim() + "\",";
                postdata = postdata + "\"AlternatePhysician\": \"" + dt.Rows[0]["AlternatePhysician"].ToString().Trim() + "\",";
                postdata = postdata + "\"Diet\": \"" + dt.Rows[0]["Diet"].ToString().Trim() + "\",";
                postdata = postdata + "\"BillingType\": \"" + dt.Rows[0]["BillingType"].ToString().Trim() + "\",";
                postdata = postdata + "\"MAR\": \"" + dt.Rows[0]["IsPrintOnMar"].ToString().Trim() + "\",";
                postdata = postdata + "\"PaymentType\": \"" + dt.Rows[0]["PaymentType"].ToString().Trim() + "\",";
                postdata = postdata + "\"MedSync\": \"" + dt.Rows[0]["MedSync"].ToString().Trim() + "\",";
                postdata = postdata + "\"MedSyncDate\": \"" + dt.Rows[0]["MedSyncDate"].ToString().Trim() + "\",";

                postdata = postdata + "\"Active\": \"" + dt.Rows[0]["Status"].ToString().Trim() + "\"}";
                return postdata;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Returns the prescriber JSON that PrescriberMaster posts, but without the "NA" fallback
        /// for blank names. The return values for uploading off, a missing row or a failure match
        /// GetPatientMaster.
        /// </summary>
        public string GetPrescriberMaster(String PrescriberID)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    return "";
                }
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_prescriber where recordid='" + PrescriberID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }
                String postdata = "{\"PrescriberID\": " + PrescriberID + ",";
                postdata = postdata + "\"FirstName\": \"" + RemoveSpecialCharac(dt.Rows[0]["FName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"LastName\": \"" + RemoveSpecialCharac(dt.Rows[0]["LName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"MiddleName\": \"" + RemoveSpecialCharac(dt.Rows[0]["MName"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Initials\": \"" + "Dr." + "\",";
                postdata = postdata + "\"Address1\": \"" + RemoveSpecialCharac(dt.Rows[0]["Address"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Address2\": \"" + RemoveSpecialCharac(dt.Rows[0]["AddressLine2"].ToString().Trim()) + "\",";
                postdata = postdata + "\"City\": \"" + RemoveSpecialCharac(dt.Rows[0]["City"].ToString().Trim()) + "\",";
                postdata = postdata + "\"State\": \"" + GetMasterCodeByRecordid(dt.Rows[0]["State"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Zip\": \"" + dt.Rows[0]["Zip"].ToString().Trim() + "\",";
                postdata = postdata + "\"Phone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Office_Phone"].ToString().Replace("-", "").Trim()) + "\",";
                postdata = postdata + "\"Fax\": \"" + RemoveSpecialCharac(dt.Rows[0]["Fax_Phone"].ToString().Replace("-", "").Trim()) + "\",";
                postdata = postdata + "\"AltPhone\": \"" + RemoveSpecialCharac(dt.Rows[0]["Alt_Phone"].ToString().Replace("-", "").Trim()) + "\",";
                postdata = postdata + "\"DEA\": \"" + dt.Rows[0]["DEA_Number"].ToString().Trim() + "\",";
                postdata = postdata + "\"StateLicense\": \"" + dt.Rows[0]["State_License"].ToString().Trim() + "\",";
                postdata = postdata + "\"NPI\": \"" + dt.Rows[0]["NPI"].ToString().Trim() + "\",";
                postdata = postdata + "\"EmailID\": \"" + dt.Rows[0]["EmailID"].ToString().Trim() + "\",";
                postdata = postdata + "\"SureScripts_SPI\": \"" + dt.Rows[0]["Sure_Scripts_SPI"].ToString().Trim() + "\",";
                postdata = postdata + "\"ClinicName\": \"" + RemoveSpecialCharac(dt.Rows[0]["Clinic_Name"].ToString().Trim()) + "\",";
                postdata = postdata + "\"Remark\": \"" + dt.Rows[0]["Remark"].ToString().Trim() + "\",";

                postdata = postdata + "\"Active\": \"Yes\"}";
                return postdata;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Returns the drug JSON that DrugMaster posts, including the 1 and 0.00 defaults for empty
        /// numeric columns. The return values for uploading off, a missing row or a failure match
        /// GetPatientMaster.
        /// </summary>
        public string GetDrugMaster(String DrugID)
        {
            try
            {
                if (GlobalData.GlobalVariables.AlbenorUpload != "1")
                {
                    return "";
                }
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid='" + DrugID + "'");
                if (dt.Rows.Count <= 0)
                {
                    return ("No data found in local db.");
                }
                string postdata = "{\"DrugID\": " + DrugID + ",";
                postdata = postdata + "\"Drug_Name\": \"" + RemoveSpecialCharac(dt.Rows[0]["Drug_Name"].ToString().Trim()) + "\",";

                postdata = postdata + "\"NDC\": \"" + dt.Rows[0]["NDC_ProductID"].ToString().Trim() + "\",";
                postdata = postdata + "\"UPC\": \"" + dt.Rows[0]["UPC"].ToString().Trim() + "\",";
                postdata = postdata + "\"Barcode\": \"" + dt.Rows[0]["Barcode"].ToString().Trim() + "\",";
                postdata = postdata + "\"DrugDosageForm\": \"" + RemoveSpecialCharac(dt.Rows[0]["DrugDosageForm"].ToString().Trim()) + "\",";
                postdata = postdata + "\"DrugStrength\": \"" + RemoveSpecialCharac(dt.Rows[0]["DrugStrength"].ToString().Trim()) + "\",";

                if (string.IsNullOrEmpty(dt.Rows[0]["Pkg_Size"].ToString().Trim())) postdata = postdata + "\"Pkg_Size\": 1,";
                else postdata = postdata + "\"Pkg_Size\": " + dt.Rows[0]["Pkg_Size"].ToString().Trim() + ",";

                if (string.IsNullOrEmpty(dt.Rows[0]["Drug_AWP"].ToString().Trim())) postdata = postdata + "\"Drug_AWP\": 0.00,";
                else postdata = postdata + "\"Drug_AWP\": " + dt.Rows[0]["Drug_AWP"].ToString().Trim() + ",";


                if (string.IsNullOrEmpty(dt.Rows[0]["Acquisition_Cost"].ToString().Trim())) postdata = postdata + "\"Acquisition_Cost\": 0.00,";
                else postdata = postdata + "\"Acquisition_Cost\": " + dt.Rows[0]["Acquisition_Cost"].ToString().Trim() + ",";

                postdata = postdata + "\"Drug_Type\": \"" + dt.Rows[0]["Drug_Type"].ToString().Trim() + "\",";
                postdata = postdata + "\"Control_Class\": \"" + dt.Rows[0]["Control_Class"].ToString().Trim() + "\",";
                postdata = postdata + "\"Mfg\": \"" + RemoveSpecialCharac(dt.Rows[0]["Manufacturer"].ToString().Replace("\\", " ").Trim()) + "\",";
                postdata = postdata + "\"Generic_Drug\": \"" + dt.Rows[0]["Generic_Drug"].ToString().Trim() + "\",";
                postdata = postdata + "\"Compound_Drug\": \"" + dt.Rows[0]["Compound_Drug"].ToString().Trim() + "\",";

                postdata = postdata + "\"Active\": \"Yes\"}";
                return postdata;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// POSTs UTF-8 JSON to Url and returns the trimmed reply body. Any exception, including the
        /// WebException that GetResponse throws for an HTTP error status, is returned as its
        /// message text. Callers therefore always get a string and detect failure when that text
        /// does not parse as JSON.
        /// </summary>
        public string SendJsonRequest(string jsonString, string Url, String Token)
        {
            try
            {
                string ResponseStatus = "";
                // ServicePointManager.SecurityProtocol is process-wide, so this pins TLS 1.2 for
                // every later HttpWebRequest in the application, not just this one.
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url.Trim());
                request.Method = "POST";
                
                // The bearer header is added only for a non-blank token, which is how the login
                // request goes out without one.
                if (Token.Trim() != "") request.Headers.Add("Authorization: Bearer " + Token);
                
                request.ContentType = "application/json";

                var encoding = new UTF8Encoding();
                byte[] bytes = encoding.GetBytes(jsonString);
                // ContentLength is the UTF-8 byte count, not the character count, so non-ASCII
                // text is sized correctly. Writing a different number of bytes makes the request
                // stream throw.
                request.ContentLength = bytes.Length;

                Stream stream = request.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                // The reply is decoded with Encoding.Default, the platform default encoding, not
                // with a charset from the response headers.
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                ResponseStatus = sr.ReadToEnd();
                sr.Close();
                response.Close();
                return ResponseStatus.Trim();
            }
            catch (Exception ex) { return ex.Message; }
        }
        /// <summary>
        /// Same POST and error handling as SendJsonRequest, but it authenticates with an API key
        /// header instead of a bearer token: X-ApiKey when AbsoluteUpload is "1", x-api-key
        /// otherwise. A blank key sends no header.
        /// </summary>
        public string PostRxDataJsonRequest(string jsonString, string Url, String Token)
        {
            try
            {
                string ResponseStatus = "";
                System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url.Trim());
                request.Method = "POST";
                if (GlobalData.GlobalVariables.AbsoluteUpload == "1")
                {
                    if (Token.Trim() != "") request.Headers.Add("X-ApiKey: " + Token);
                }
                else
                {
                    if (Token.Trim() != "") request.Headers.Add("x-api-key: " + Token);
                }

                request.ContentType = "application/json";

                var encoding = new UTF8Encoding();
                byte[] bytes = encoding.GetBytes(jsonString);
                request.ContentLength = bytes.Length;

                Stream stream = request.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();

                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.Default);
                ResponseStatus = sr.ReadToEnd();
                sr.Close();
                response.Close();
                return ResponseStatus.Trim();
            }
            catch (Exception ex) { return ex.Message; }
        }

        /// <summary>
        /// Maps an rx_master RecordID to that row's Code, upper-cased and trimmed. When no row
        /// matches or the query fails, the input comes back unchanged. So a Code of "tx" gives
        /// "TX", and an id with no row is sent as the id itself.
        /// </summary>
        public string GetMasterCodeByRecordid(String ID)
        {
            try
            {
                string Code = ID;
                DataTable dt = GARLADOR.BLL.DB.GetData("select * from rx_master where RecordID='" + ID + "'");
                if (dt.Rows.Count > 0)
                    Code = dt.Rows[0]["Code"].ToString().ToUpper().Trim();
                return Code;
            }
            catch
            {
                return ID;
            }
        }
        

        /// <summary>
        /// Inserts one Rx_OHMDataLog row stamped with the server's current time. It is called for
        /// successes as well as failures, with Remark telling them apart. Single quotes are removed
        /// from every value because each is spliced inside quotes in the SQL text. A null argument
        /// or a failed insert is silently ignored.
        /// </summary>
        public void SaveFailedErrorLog(string DataType,string RefID,string Request,string Response,string Remark)
        {
            try
            {
                GARLADOR.BLL.DB.GetData("insert into Rx_OHMDataLog(DataType,RefID,Request,Response,Remark,CreatedDate) values('" + DataType.Replace("'", "").Trim() + "','" + RefID.Replace("'", "").Trim() + "','" + Request.Replace("'", "").Trim() + "','" + Response.Replace("'", "").Trim() + "','" + Remark.Replace("'", "").Trim() + "',GETDATE())");
            }
            catch
            { }
        }

        /// <summary>
        /// GetAcessToken overwrites Username and Password from GlobalVariables before each login,
        /// so the values set here are not the ones sent once that method runs.
        /// </summary>
        public string Username = "pharmacy@example.com";
        public string Password = "YOUR_PASSWORD";
        /// <summary>
        /// Token is shared scratch space: login replies, raw upload replies and parsed messages are
        /// all stored here, and nested uploads overwrite it. It therefore reflects only the latest
        /// step.
        /// </summary>
        public string Token = "";
        private string AccessTokenJsonString = "";
        /// <summary>
        /// DataPostUrl is read from GlobalVariables when the instance is created and refreshed by
        /// each GetAcessToken call that gets past the AlbenorUpload check. Endpoint paths such as
        /// v1/login are appended directly, so the setting needs its trailing slash.
        /// </summary>
        public string DataPostUrl = GlobalData.GlobalVariables.OHMUrl;
        /// <summary>
        /// These three tables start empty and are filled by UpdateRxClaim before GetRxClaimJson
        /// uses them. On an empty table the Select filters fail because the columns do not exist,
        /// and the per-property catch swallows that.
        /// </summary>
        private DataTable DtResponseReport = new DataTable();
        private DataTable DtRxMaster = new DataTable();
        private DataTable DtRejectedcodes = new DataTable();
        /// <summary>
        /// Delimiter between the parts of a multi-valued claim property; GetClassProperty splits on
        /// it.
        /// </summary>
        private string Seperator = "#_V_S_#";
    }
}

/*
 * Groups a set of maintenance actions for this form: number-formatting helpers, a reflection
 * lookup of one property value, and bulk jobs started from buttons. The buttons convert e-sign
 * .jpeg images to .jpg copies, fill in the State, NDC, Notes and Zip columns of SS_ReceiveResponse
 * by re-parsing the stored prescription XML, post pickup and refill notices as JSON to a
 * configured endpoint and flag each sent RX_Process row, and run UpdateDrugName over the drug
 * list. Every bulk job catches failures row by row, so one bad record does not stop the batch.
 * Results and errors are reported through message boxes.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections;
using System.Reflection;
using Newtonsoft.Json;


namespace BelmeRix.Administration
{
    public partial class GenerateNewRxBarcode : Form
    {
        public static string FormatCashRxQty(string str)
        {
            string num_str = "";
            try
            {
                // Both the parse and the format use the current culture, so the separator in the
                // input and in the output follows the machine's settings.
                num_str = string.Format("{0:0.000}", Convert.ToDouble(str));
            }
            catch { }
            return num_str;
        }

        /// <summary>
        /// Same three-decimal output as FormatCashRxQty, but the text first passes through
        /// GARLADOR.ClsGeneral.Formatamount using the global DTRxMaster table. Any exception from
        /// either step leaves the result empty.
        /// </summary>
        public static string FormatNonCashRxQty(string str)
        {
            string num_str = "";
            try
            {
                num_str = GARLADOR.ClsGeneral.Formatamount(str, "", GlobalData.GlobalVariables.DTRxMaster, false);
                // Re-parses whatever Formatamount produced and forces three decimals. If that call
                // yields "7.5", the method returns "7.500".
                num_str = string.Format("{0:0.000}", Convert.ToDouble(num_str));
            }
            catch { }
            return num_str;
        }

        /// <summary>
        /// Scales a decimal string by 100 and returns it as text. For example, "1.25" gives "125".
        /// A value that cannot be parsed gives an empty string.
        /// </summary>
        private string FormatDecimalNumber(string str)
        {
            string num_str = "";
            try
            {
                num_str = (Convert.ToDouble(str) * 100).ToString();

            }
            catch { }
            return num_str;
        }

        /// <summary>
        /// Runs the amount through Formatamount with this form's DtRxMaster table, then multiplies
        /// the result by 100 through FormatDecimalNumber. If Formatamount yields "12.34", the
        /// method returns "1234". A failure in either step leaves an empty string.
        /// </summary>
        private string Formatamount(string str)
        {
            string num_str = "";
            try
            {
                num_str = GARLADOR.ClsGeneral.Formatamount(str, "", DtRxMaster, false);
                num_str = FormatDecimalNumber(num_str);
            }
            catch { }
            return num_str;
        }

        /// <summary>
        /// Returns the Formatamount result for DtRxMaster as is, without the x100 scaling that
        /// Formatamount in this class applies. An exception yields an empty string.
        /// </summary>
        private string FormatamountToDecimal(string str)
        {
            string num_str = "";
            try
            {
                num_str = GARLADOR.ClsGeneral.Formatamount(str, "", DtRxMaster, false);
            }
            catch { }
            return num_str;
        }

        /// <summary>
        /// Finds the first object in MyArr whose full type name contains classname, ignoring case
        /// and surrounding spaces. On that object it looks for a property named fieldname and
        /// returns the property's trimmed text. Because ToString on a type includes its namespace,
        /// "patient" matches both "X.Patient" and "X.PatientInfo". If a matching object lacks the
        /// property, the search moves on to later objects. Any exception, including one from a null
        /// list, ends in an empty string.
        /// </summary>
        public string GetFieldResponse(ArrayList MyArr, string classname, string fieldname)
        {
            try
            {
                object info;
                PropertyInfo[] attr;
                string result = "";

                foreach (object obj in MyArr)
                {
                    if (obj.GetType().ToString().Trim().ToLower().Contains(classname.Trim().ToLower()))
                    {
                        // CreateInstance runs for every matching type, so the type needs a
                        // constructor it can call without arguments. Otherwise the exception is
                        // caught and the method returns "".
                        info = Activator.CreateInstance(obj.GetType());

                        attr = obj.GetType().GetProperties();

                        foreach (PropertyInfo attribute in attr)
                        {
                            result = "";
                            
                            // Properties whose names contain an underscore are skipped, so a field
                            // such as "Rx_No" can never be matched.
                            if (!attribute.Name.Contains("_"))
                            {
                                if (attribute.Name.Trim().ToLower() == fieldname.Trim().ToLower())
                                {
                                    // A null property value and a value that is only whitespace
                                    // both become empty here.
                                    result = attribute.GetValue(obj, null) == null ? string.Empty : attribute.GetValue(obj, null).ToString().Trim();
                                    
                                    
                                    if (!string.IsNullOrEmpty(result))
                                    {
                                        // Returns at the first property that matches, even when
                                        // its value is empty. It strips line breaks and the
                                        // literal text "<1D>", so "AB\r\nC<1D>" becomes "ABC".
                                        return result.Replace("\r\n", "").Replace("<1D>", "");
                                    }
                                    else
                                    {
                                        return "";
                                    }
                                }

                            }

                            
                        }
                    }
                    
                }
                
                return "";
            }
            catch (Exception)
            { }
            return "";
        }

        /// <summary>
        /// Converts every .jpeg file in the e-sign image folder into a .jpg copy beside it,
        /// skipping any file whose .jpg copy already exists. Failures on single files are collected
        /// into one message and also written to the error log, and the loop continues. The total
        /// count is shown before the loop, and a count from the scanned-Rx folder is shown after
        /// it.
        /// </summary>
        private void btnEsign_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Only files ending in .jpeg are listed, so .jpg files written on an earlier run
                // are not picked up again.
                string[] imagePendingFiles = Directory.GetFiles(GlobalData.GlobalVariables.EsignImagePath, "*.jpeg");

                GARLADOR.Validation.v.MsgBox("Total Jpeg Images : " + imagePendingFiles.Length);
                string imagename = "";
                string name = "";
                string ext = "";
                string errmsg = "";
                foreach (string file in imagePendingFiles)
                {
                    try
                    {
                        if (file.Trim() == "")
                            continue;

                        name = Path.GetFileName(file);
                        ext = Path.GetExtension(file);
                        // Removes the extension text from the file name and appends .jpg, so
                        // "patient12.jpeg" becomes "patient12.jpg". Replace removes every
                        // occurrence of the extension text in the name, not only the last one.
                        imagename = name.Replace(ext, "") + ".jpg";

                        // The existence check makes the job rerunnable: images that already have a
                        // .jpg copy are not decoded or written again.
                        if (!System.IO.File.Exists(GlobalData.GlobalVariables.EsignImagePath + "\\" + imagename))
                        {
                            System.Drawing.Image image = System.Drawing.Image.FromFile(file.Trim());
                            image.Save(GlobalData.GlobalVariables.EsignImagePath + "\\" + imagename);
                        }

                        GARLADOR.MemoryManagement.FlushMemory();
                    }
                    catch (Exception ex)
                    {
                        // Errors pile up into a single string, so the user sees one combined
                        // message after the loop instead of one box per file.
                        errmsg = errmsg + "Image Conversion To Jpg : \r\n" + ex.Message + file + "\r\n";
                        GARLADOR.BLL.Errorlog.WriteError("GenerateNewRxBarcode", "foreach (string file in fileEntries)  - btnEsign_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                    }

                }

                if (errmsg.Trim() != "")
                    GARLADOR.Validation.v.MsgBox(errmsg.Trim());

                GARLADOR.Validation.v.MsgBox("Image converted successfully");

                // This count reads SaveScanRxPath rather than the folder that was just processed.
                imagePendingFiles = Directory.GetFiles(GlobalData.GlobalVariables.SaveScanRxPath, "*.jpeg");

                GARLADOR.Validation.v.MsgBox("Total Remaining Jpeg Images : " + imagePendingFiles.Length);
                Cursor.Current = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                GARLADOR.BLL.Errorlog.WriteError("GenerateNewRxBarcode", "btnEsign_Click", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Fills the State, NDC and Notes columns for SS_ReceiveResponse rows from the last month
        /// whose State is empty. It re-parses each row's stored XML message and takes the state
        /// from the first doctor address row, and the product code and note from the first drug
        /// row. Each row has its own try block, so one unreadable message only skips that row. The
        /// outer catch hides any failure of the initial query.
        /// </summary>
        private void ReadStateFromSureScriptMessage()
        {
            try
            {
                // Style 101 turns CreatedDate into a date string without the time, so the cut-off
                // compares whole days. A row created any time on the day one month ago still
                // qualifies.
                DataTable dtOrder = GARLADOR.BLL.DB.GetData("select * from SS_ReceiveResponse where isnull(State,'')='' and convert(datetime,convert(varchar(20),CreatedDate,101))>= convert(datetime,convert(varchar(20),dateadd(mm,-1,getdate()),101)) order by RecordID desc");

                if (dtOrder.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();

                    DataTable dthrdr = new DataTable();
                    DataTable dtPatient = new DataTable();
                    DataTable dtPatientAdd = new DataTable();
                    DataTable dtDoctor = new DataTable();
                    DataTable dtDoctorAdd = new DataTable();

                    //NDC
                    DataTable ddrugdt = new DataTable();
                    DataTable dtDrugCustomFields = new DataTable();

                    DataTable dtPatientCustomField = new DataTable();
                    DataTable dtRxCustomField = new DataTable();

                    GARLADOR.SurescriptXML.ReadXMLMessage r = new GARLADOR.SurescriptXML.ReadXMLMessage();

                    string msg = "";
                    string msgerr = "";
                    string state = "";
                    string ndc = "";
                    string notes = "";

                    // The output tables are created once, before the loop, and passed by reference
                    // into every ReadXMLDataMessage call.
                    foreach (DataRow dr in dtOrder.Rows)
                    {
                        try
                        {
                            msg = "";
                            msgerr = "";
                            state = "";
                            ndc = "";
                            notes = "";

                            msg = dr["ResponseMsg"].ToString().Trim();

                            r.ReadXMLDataMessage(msg, ref msgerr, ref dt, ref dthrdr, ref dtPatient, ref dtPatientAdd, ref dtDoctor, ref dtDoctorAdd, ref ddrugdt, ref dtDrugCustomFields, ref dtPatientCustomField, ref dtRxCustomField);

                            // When the message has no doctor address, state stays empty, so the
                            // update writes '' and the row is selected again on the next run.
                            if (dtDoctorAdd.Rows.Count > 0)
                            {
                                // Single quotes are removed because the value is placed inside a
                                // quoted SQL literal in the update below.
                                state = dtDoctorAdd.Rows[0]["State"].ToString().Trim().ToUpper().Replace("'", "").Trim();
                            }

                            if (ddrugdt.Rows.Count > 0)
                            {
                                ndc = ddrugdt.Rows[0]["ProductCode"].ToString().ToUpper().Trim().Replace("'", "").Trim();

                                // A separate try block keeps a missing Note column from losing the
                                // state and NDC already read. DataRow throws when a column name is
                                // absent, and notes then stays empty.
                                try
                                {
                                    notes = ddrugdt.Rows[0]["Note"].ToString().ToUpper().Replace("'", "").Trim();
                                }
                                catch
                                { }
                            }

                            // The update runs even when all three values are empty. Those values
                            // overwrite whatever was stored before.
                            GARLADOR.BLL.DB.GetData("update SS_ReceiveResponse set State='" + state + "',NDC='" + ndc+ "',Notes='"+ notes + "' where RecordID='" + dr["RecordID"].ToString().Trim() + "'");

                            
                        }
                        catch
                        { }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Does the same re-parsing job as ReadStateFromSureScriptMessage, but for rows from the
        /// last month with an empty Zip. It takes the zip code from the first doctor address row.
        /// The same date cut-off and per-row error handling apply.
        /// </summary>
        private void ReadZipCodeFromSureScriptMessage()
        {
            try
            {
                DataTable dtOrder = GARLADOR.BLL.DB.GetData("select * from SS_ReceiveResponse where isnull(Zip,'')='' and convert(datetime,convert(varchar(20),CreatedDate,101))>= convert(datetime,convert(varchar(20),dateadd(mm,-1,getdate()),101)) order by RecordID desc");

                if (dtOrder.Rows.Count > 0)
                {
                    DataTable dt = new DataTable();

                    DataTable dthrdr = new DataTable();
                    DataTable dtPatient = new DataTable();
                    DataTable dtPatientAdd = new DataTable();
                    DataTable dtDoctor = new DataTable();
                    DataTable dtDoctorAdd = new DataTable();

                    //NDC
                    DataTable ddrugdt = new DataTable();
                    DataTable dtDrugCustomFields = new DataTable();

                    DataTable dtPatientCustomField = new DataTable();
                    DataTable dtRxCustomField = new DataTable();

                    GARLADOR.SurescriptXML.ReadXMLMessage r = new GARLADOR.SurescriptXML.ReadXMLMessage();

                    string msg = "";
                    string msgerr = "";
                    string zipcode = "";

                    foreach (DataRow dr in dtOrder.Rows)
                    {
                        try
                        {
                            msg = "";
                            msgerr = "";
                            zipcode = "";

                            msg = dr["ResponseMsg"].ToString().Trim();

                            r.ReadXMLDataMessage(msg, ref msgerr, ref dt, ref dthrdr, ref dtPatient, ref dtPatientAdd, ref dtDoctor, ref dtDoctorAdd, ref ddrugdt, ref dtDrugCustomFields, ref dtPatientCustomField, ref dtRxCustomField);

                            if (dtDoctorAdd.Rows.Count > 0)
                            {
                                try
                                {
                                    zipcode = dtDoctorAdd.Rows[0]["ZipCode"].ToString().Replace("'", "").Trim();

                                    // Keeps only the first five characters, so "12345-6789" is
                                    // stored as "12345". Shorter values are kept as they are.
                                    if (zipcode.Length > 5)
                                        zipcode = zipcode.Substring(0, 5);
                                }
                                catch
                                {

                                }
                            }

                            // Writes '' when no address row or no zip code was found, which leaves
                            // the row eligible for the next run.
                            GARLADOR.BLL.DB.GetData("update SS_ReceiveResponse set Zip='" + zipcode + "' where RecordID='" + dr["RecordID"].ToString().Trim() + "'");


                        }
                        catch
                        { }
                    }
                }
            }
            catch
            { }
        }

        private void btnReadStateFromSureScriptMessage_Click(object sender, EventArgs e)
        {
            ReadStateFromSureScriptMessage();
        }

        private void btnReadZipCodeFromSureScriptMessage_Click(object sender, EventArgs e)
        {
            ReadZipCodeFromSureScriptMessage();
        }

        /// <summary>
        /// Posts a ready-for-pickup notice for each prescription filled within the last 14 days
        /// that has not yet been flagged. After each post it sets NexiptelOutgoingRequest to 1 so
        /// the row is not sent again. The job does nothing if the settings row is missing,
        /// inactive, or lacks an API key or URL. The finally block restores the cursor on every
        /// path, including those early returns.
        /// </summary>
        private void SendNexiptelOutgoingPrescriptionReadyForPickupRequest()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                DataTable dtSetting = GARLADOR.BLL.DB.GetData("select * from Rx_NexiptelSetting");
                if (dtSetting.Rows.Count <= 0)
                    return;
                
                // Only the first settings row is read, and Active must be exactly "1" for anything
                // to be sent.
                if (dtSetting.Rows[0]["Active"].ToString().Trim() != "1")
                    return;

                if (dtSetting.Rows[0]["apiKey"].ToString().Trim() == "")
                    return;

                if (dtSetting.Rows[0]["Url"].ToString().Trim() == "")
                    return;

                string apiKey = dtSetting.Rows[0]["apiKey"].ToString().Trim();

                string Url = dtSetting.Rows[0]["Url"].ToString().Trim();

                string jsonString = "";

                // The date window runs from 14 days ago through today, both as whole days. The
                // status and dispense-status code lists are taken as they stand, and rows already
                // flagged are left out.
                DataTable dtRx = GARLADOR.BLL.DB.GetData(@"select rx.RecordID,'PrescriptionReadyForPickup' transactionType,pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,rx.RxPrintID rxNumber,rx.Fill_Date lastPrescriptionFillDate,Due_Date from RX_Process 
 rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID where CONVERT(datetime,convert(varchar(20),rx.Fill_Date,101)) between  CONVERT(datetime,convert(varchar(20),DATEADD(dd,-14,getdate()),101)) and CONVERT(datetime,convert(varchar(20),getdate(),101)) 
 and rx.RxStatus in (1,3,5,8,9,10,13) and rx.Dispense_Status not in (1,3,11) and isnull(rx.NexiptelOutgoingRequest,0)!=1");

                if (dtRx.Rows.Count > 0)
                {
                    DataTable t = new DataTable();
                    foreach (DataRow dr in dtRx.Rows)
                    {
                        try
                        {
                            jsonString = "";

                            // Re-checks the flag for each row just before sending, so a row
                            // flagged after the main query ran is skipped rather than posted
                            // twice.
                            t = GARLADOR.BLL.DB.GetData("select RecordID from RX_Process where isnull(NexiptelOutgoingRequest,0)=1 and RecordID='" + dr["RecordID"].ToString().Trim() + "'");

                            if (t.Rows.Count <= 0)
                            {
                                // The JSON payload is assembled by string concatenation. Dashes
                                // are removed from the phone number, so "555-123-4567" is sent as
                                // "5551234567". The fill date is written as eight digits in year,
                                // month, day order. An empty fill date makes Convert.ToDateTime
                                // throw, and that row is then reported and left unflagged.
                                jsonString = @"{ ""apiKey"": """ + apiKey + @""",
                                            ""outgoingRequests"": [
                                                                      { 
                                                                          ""transactionType"": ""PrescriptionReadyForPickup"",
                                                                          ""phoneNumber"": """ + dr["phoneNumber"].ToString().Replace("-", "").Trim() + @""", 
                                                                          ""firstName"": """ + dr["firstName"].ToString().Trim() + @""",
                                                                          ""lastName"": """ + dr["lastName"].ToString().Trim() + @""", 
                                                                          ""rxNumber"": """ + dr["rxNumber"].ToString().Trim() + @""",
                                                                          ""messagingPreference"": ""CALL"", 
                                                                          ""DrugType"": ""Prescription"",
                                                                           ""preferredLanguage"": ""ENG"",
                                                                         ""status"": ""OK"", 
                                                                          ""lastPrescriptionFillDate"": """ + Convert.ToDateTime(dr["lastPrescriptionFillDate"].ToString().Trim()).ToString("yyyyMMdd") + @"""
																			
                                                                          }
                                                                    ]}";

                                // PostNexiptelRequest catches its own exceptions, so the flag
                                // update below runs after any attempt that returns.
                                PostNexiptelRequest(jsonString, Url);

                                // Setting the flag to 1 is what keeps the row out of later runs of
                                // the main query.
                                GARLADOR.BLL.DB.GetData("update RX_Process set NexiptelOutgoingRequest=1 where RecordID='" + dr["RecordID"].ToString().Trim() + "'");
                            }
                        }
                        catch(Exception ex)
                        {
                            // A failure on one row shows its own message box, then the loop
                            // carries on with the next row.
                            GARLADOR.Validation.v.MsgBox(ex.Message);
                        }
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No rx pending for send ready for pickup outgoing request to nexiptel.");
                }
            }
            catch(Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Posts a due-for-refill notice for prescriptions whose due date falls between three days
        /// ago and today. It only considers patients with RefiilRemind set to 1 and prescriptions
        /// whose QtyRem is greater than zero. It uses its own flag,
        /// NexiptelOutgoingRequestDueForRefill, so it is tracked apart from the pickup notice. The
        /// same settings checks as the pickup job apply, but this method does not change the
        /// cursor.
        /// </summary>
        private void SendNexiptelOutgoingPrescriptionDueForRefillRequest()
        {
            try
            {
                DataTable dtSetting = GARLADOR.BLL.DB.GetData("select * from Rx_NexiptelSetting");
                if (dtSetting.Rows.Count <= 0)
                    return;

                if (dtSetting.Rows[0]["Active"].ToString().Trim() != "1")
                    return;

                if (dtSetting.Rows[0]["apiKey"].ToString().Trim() == "")
                    return;

                if (dtSetting.Rows[0]["Url"].ToString().Trim() == "")
                    return;

                string apiKey = dtSetting.Rows[0]["apiKey"].ToString().Trim();

                string Url = dtSetting.Rows[0]["Url"].ToString().Trim();

                string jsonString = "";

                // The dispense-status filter here is "in" the listed codes, while the pickup query
                // uses "not in" the same list. QtyRem is converted to money before it is compared
                // with zero.
                DataTable dtRx = GARLADOR.BLL.DB.GetData(@"select rx.RecordID,'PrescriptionDueForRefill' transactionType,pt.Phone phoneNumber,pt.FName firstName,pt.LName lastName,rx.RxPrintID rxNumber,rx.Fill_Date lastPrescriptionFillDate,Due_Date from RX_Process 
 rx left outer join RX_Patient pt on pt.RecordID=rx.PatientID where isnull(pt.RefiilRemind,0)=1 and isnull(rx.NexiptelOutgoingRequestDueForRefill,0)!=1 and CONVERT(datetime,convert(varchar(20),rx.Due_Date,101)) between  CONVERT(datetime,convert(varchar(20),DATEADD(dd,-3,getdate()),101)) and CONVERT(datetime,convert(varchar(20),getdate(),101)) 
 and rx.RxStatus in (1,3,5,8,9,10,13) and rx.Dispense_Status in (1,3,11) and convert(money,rx.QtyRem)>0");

                if (dtRx.Rows.Count > 0)
                {
                    DataTable t = new DataTable();
                    foreach (DataRow dr in dtRx.Rows)
                    {
                        try
                        {
                            jsonString = "";

                            // Re-reads the refill flag just before posting, for the same reason as
                            // in the pickup job.
                            t = GARLADOR.BLL.DB.GetData("select RecordID from RX_Process where isnull(NexiptelOutgoingRequestDueForRefill,0)=1 and RecordID='" + dr["RecordID"].ToString().Trim() + "'");

                            if (t.Rows.Count <= 0)
                            {
                                jsonString = @"{ ""apiKey"": """ + apiKey + @""",
                                            ""outgoingRequests"": [
                                                                      { 
                                                                          ""transactionType"": ""PrescriptionDueForRefill"",
                                                                          ""phoneNumber"": """ + dr["phoneNumber"].ToString().Replace("-", "").Trim() + @""", 
                                                                          ""firstName"": """ + dr["firstName"].ToString().Trim() + @""",
                                                                          ""lastName"": """ + dr["lastName"].ToString().Trim() + @""", 
                                                                          ""rxNumber"": """ + dr["rxNumber"].ToString().Trim() + @""",
                                                                          ""messagingPreference"": ""CALL"", 
                                                                          ""DrugType"": ""Prescription"",
                                                                           ""preferredLanguage"": ""ENG"",
                                                                         ""status"": ""OK"", 
                                                                          ""lastPrescriptionFillDate"": """ + Convert.ToDateTime(dr["lastPrescriptionFillDate"].ToString().Trim()).ToString("yyyyMMdd") + @"""
																			
                                                                          }
                                                                    ]}";

                                PostNexiptelRequest(jsonString, Url);

                                // Marks the row so later refill runs leave it out.
                                GARLADOR.BLL.DB.GetData("update RX_Process set NexiptelOutgoingRequestDueForRefill=1 where RecordID='" + dr["RecordID"].ToString().Trim() + "'");
                            }
                        }
                        catch (Exception ex)
                        {
                            GARLADOR.Validation.v.MsgBox(ex.Message);
                        }
                    }
                }
                else
                {
                    GARLADOR.Validation.v.MsgBox("No rx pending for send due for refill outgoing request to nexiptel.");
                }
            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Sends one JSON payload to the configured URL through
        /// GARLADOR.WebServiceCall.NexIPTelRequest. When the response is not empty, it shows the
        /// request and the response together. An exception is shown in a message box and is not
        /// passed on to the caller.
        /// </summary>
        private void PostNexiptelRequest(string jsonString, string Url)
        {
            try
            {
                string responseResult = GARLADOR.WebServiceCall.NexIPTelRequest(Url, jsonString);

                if (responseResult != "")
                    GARLADOR.Validation.v.MsgBox("Request : " + jsonString + "\r\n\r\nResponse : " + responseResult);


            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }

        private void btnNexiptelReadyForPickupRequest_Click(object sender, EventArgs e)
        {
            SendNexiptelOutgoingPrescriptionReadyForPickupRequest();
        }

        private void btnNexiptelDueForRefill_Click(object sender, EventArgs e)
        {
            SendNexiptelOutgoingPrescriptionDueForRefillRequest();
        }

        /// <summary>
        /// Calls UpdateDrugName once for every drug that is not marked as a compound, in drug-name
        /// order, passing its NDC and record id. Failures on single drugs are ignored. The success
        /// message appears whenever the drug list is not empty.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                // isnull treats a null Compound_Drug as not a compound, so those drugs are
                // included.
                DataTable dt = GARLADOR.BLL.DB.GetData("select Recordid,Ndc_productid ndc from rx_drug where isnull(Compound_Drug,0)!=1 order by drug_name");
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        try
                        {
                            UpdateDrugName(dr["ndc"].ToString().Trim(),dr["Recordid"].ToString().Trim());
                        }
                        catch { }
                    }

                    GARLADOR.Validation.v.MsgBox("Drug Name Updated Successfully");
                }
            }
            catch(Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }

        private void btnSaveApplyWithAll_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Runs GetFDBSecondaryTable with a wait cursor. Any exception is shown to the user, and
        /// the finally block always restores the normal cursor.
        /// </summary>
        private void button4_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GetFDBSecondaryTable();
            }
            catch(Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }
        }
    }

    
}

/*
 * Builds XML requests for a remote prescription-reporting service, posts them, and reads its XML
 * replies. GenereatePDRXMLRequest puts one prescription row and the patient's active insurance
 * plans from the database, plus pharmacy values from global settings, into a <request> document.
 * PDRPostRequest then sends that text. ReadXMLNodeOfPDRResponse takes the program and transaction
 * IDs out of the reply through ref parameters, and can print a returned PDF.
 * GenereatePDRXMLConfirmationRequest wraps those IDs into a <confirmation> document, and
 * ReadXMLNodeOfPDRResponseForConfermation shows a confirmation reply in a message box. Both
 * generators write through the same relative file PDAXmlRequest.xml and read it back, so calls to
 * them must not overlap.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Windows.Forms;

namespace BelmeRix
{   
    /// <summary>
    /// Has no fields; every method works only on its arguments, the database and the GlobalData
    /// settings, so separate instances behave the same.
    /// </summary>
    class CarePointPDR
    {
        /// <summary>
        /// Returns the raw service reply, or "" when settings are missing or blank or when anything
        /// throws, so a caller cannot tell a failed post from an empty reply. IsTest does not
        /// affect the result.
        /// </summary>
        public string PDRPostRequest(string XMLString,bool IsTest)
        {
            try
            {
            // Only the first row of ss_setting is read; with no rows the method falls through to
            // return "".
            System.Data.DataTable dtPDASetting = GARLADOR.BLL.DB.GetData("select top 1 * from ss_setting");
            if (dtPDASetting.Rows.Count > 0)
            {
                string url = "https://pharmacy.connectiverx.com/RemoteBridge.aspx";

                // The production user name and password are only checked for being blank below:
                // either one empty stops the post, but neither is passed to the post call.
                string pdaUserName = dtPDASetting.Rows[0]["Production_UserName"].ToString().Trim(); ;
                string pdaPassword = dtPDASetting.Rows[0]["Production_Password"].ToString().Trim();

                if (url == "")
                    return "";

                if (pdaUserName == "")
                    return "";

                if (pdaPassword == "")
                    return "";

                // XMLString is sent unchanged; it is normally the text returned by
                // GenereatePDRXMLRequest or GenereatePDRXMLConfirmationRequest.
                string Result = GARLADOR.WebServiceCall.PDRPostRequest(url, XMLString);
                return Result;
            }
            return "";
             
            }
            catch (Exception ex)
            {
                // The error is logged with the pharmacy name and an application/version/computer
                // tag, and nothing is shown to the user before "" is returned.
                GARLADOR.BLL.Errorlog.WriteError("CarePointPDAReports", "PDRPostRequest Error", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return "";
            }

        }

        /// <summary>
        /// Builds the full request for one prescription record and returns it as XML text with the
        /// standalone flag removed. It returns "" when RxID is not numeric, when no prescription
        /// row matches, or on any exception. An exception also shows a message box.
        /// </summary>
        public string GenereatePDRXMLRequest(string RxID)
        {
            try {              
               // RxID is joined straight into the WHERE clause below, so this check makes sure
               // only numeric text reaches the query.
               if (GARLADOR.ClsGeneral.IsNumeric(RxID) == false)
                    return "";

                // Most code-to-letter conversions happen here in SQL so the writer can copy column
                // values as they are. For example, renewalIndicator is 'N' when isrefill is null
                // or 0 and 'R' otherwise. diagnosticCode is the literal '0' for every row.
                string Query = "select rx.RxPrintID,rx.Written_Date,dr.NDC_ProductID,m3.TransmitCode Unit_Of_Measure,dr.Drug_Name,m4.TransmitCode DAW,rx.Refills,rx.Refills_Display, rx.QtyFilled,rx.Days,rx.SigInfo,'0' diagnosticCode,case isnull(rx.isrefill,0) when 0 then 'N' else 'R' end as renewalIndicator, ";
                       // Origin 178, 179 and 180 become 'P', 'E' and 'F', and anything else,
                       // including null, becomes 'H'. contracted uses total when InsurancePlanId
                       // is null or 0 and RxTotal otherwise.
                       Query = Query + " case isnull(Rx_Origin,0) when 178 then 'P' when 179 then 'E' when 180 then 'F' else 'H' end as prescriptionForm, case isnull(InsurancePlanId,0) when 0 then total else RxTotal end as contracted,rx.Copay, ";
                       // electronic is 'true' only for origin 179, matching form 'E' above.
                       // autoFill is 'true' only when AutoRefill is 1.
                       Query = Query + " case isnull(rx.Rx_Origin,0) when 179 then 'true' else 'false' end electronic, case isnull(rx.AutoRefill,0) when 1 then 'true' else 'false' end as autoFill,pt.RecordID PatientID, pt.FName,pt.LName,pt.DOB, ";
                       Query = Query + " case isnull(pt.Gender,0) when 878 then 'M' when 879 then 'F' when 1400 then 'P' when 1401 then 'P' else 'U' end as Gender, ltrim(rtrim(pt.Address + ' ' + pt.AddressLine2)) PatAddress, pt.City PatCity,m1.Code PatState,pt.Zip PatZip, ";
                       Query = Query + " 'en' language,'print' preference, pt.EmailID PatEmail,pt.Cell_Phone PatMobile,pt.Phone PatHomePhone,pt.Work_Phone PatWorkPhone, ";
                       // PrescriberID falls back to the state license when the DEA number is null
                       // or empty. language and preference are fixed literals.
                       Query = Query + " case isnull(pr.DEA_Number,'') when '' then pr.State_License else pr.DEA_Number end as PrescriberID,pr.PrescriberName,pr.NPI PreNpi,ltrim(rtrim(pr.Address+ ' ' + pr.AddressLine2)) PreAddress, ";
                       Query = Query + " pr.City PreCity,m2.Code PreState,pr.Zip PreZip,pr.Office_Phone PrePhone,pr.Fax_Phone PreFax from RX_Process rx left outer join rx_drug dr on dr.RecordID=rx.DrugId left outer join RX_Patient pt on pt.RecordID=rx.PatientID ";
                       Query = Query + " left outer join RX_Prescriber pr on pr.RecordID=rx.PrescriberId left outer join RX_Master m1 on m1.RecordID=pt.State left outer join RX_Master m2 on m2.RecordID=pr.State ";
                       // All joins are left outer joins, so a prescription with no drug, patient
                       // or prescriber row still returns one row with nulls. Those nulls become ""
                       // through ToString() below.
                       Query = Query + " left outer join RX_Master m3 on m3.RecordID=dr.Unit_Of_Measure left outer join RX_Master m4 on m4.RecordID=rx.DAW  where rx.recordid=" + RxID + "";

                // Only Rows[0] is used from here on; any extra rows are ignored.
                System.Data.DataTable dtRx = GARLADOR.BLL.DB.GetData(Query);
                if (dtRx.Rows.Count == 0)
                    return "";

                    // The document is written to PDAXmlRequest.xml in the current working
                    // directory and read back after closing. GenereatePDRXMLConfirmationRequest
                    // overwrites the same file.
                    XmlTextWriter writer = new XmlTextWriter("PDAXmlRequest.xml", System.Text.Encoding.UTF8);
                    // Passing true writes standalone="yes" into the declaration, and the returned
                    // text has it removed after reloading.
                    writer.WriteStartDocument(true);
                    writer.Formatting = Formatting.Indented;



                    //start request
                    writer.WriteStartElement("request");
                    // These root attributes are constants and do not depend on the prescription
                    // row.
                    writer.WriteAttributeString("mailOrder", "false");
                    writer.WriteAttributeString("optOut", "false");
                    writer.WriteAttributeString("output", "inline");
                    writer.WriteAttributeString("wformat", "html");
                    writer.WriteAttributeString("pformat", "pdf");
                    writer.WriteAttributeString("portalID", "18");
                    writer.WriteAttributeString("source", "BelmeRix_469_1");
                   

                    // This field, like the ones after it, is cut to a fixed maximum length. The
                    // length test uses the trimmed value, but the cut is taken before trimming, so
                    // leading spaces count toward the 50 characters.
                    if (dtRx.Rows[0]["RxPrintID"].ToString().Trim().Length > 50)
                        createNode("rxNumber", dtRx.Rows[0]["RxPrintID"].ToString().Substring(0, 50).Trim(), writer);
                    else
                        createNode("rxNumber", dtRx.Rows[0]["RxPrintID"].ToString().Trim(), writer);

                    // Written_Date is parsed from its string form under the current culture. A
                    // null date becomes "" and Convert.ToDateTime throws, so the whole method
                    // returns "".
                    createNode("dateWritten", Convert.ToDateTime(dtRx.Rows[0]["Written_Date"].ToString().Trim()).ToString("MM/dd/yyyy"), writer);


                    // Hyphens are removed before the 11-character limit. For example,
                    // "12345-6789-01" becomes "12345678901", which is exactly 11 characters and is
                    // kept whole.
                    if (dtRx.Rows[0]["NDC_ProductID"].ToString().Replace("-","").Trim().Length > 11)
                        createNode("productNDC", dtRx.Rows[0]["NDC_ProductID"].ToString().Replace("-", "").Trim().Substring(0, 11), writer);
                    else
                        createNode("productNDC", dtRx.Rows[0]["NDC_ProductID"].ToString().Replace("-", "").Trim(), writer);


                    // The unit of measure is the lookup's TransmitCode, cut to its first 2
                    // characters.
                    if (dtRx.Rows[0]["Unit_Of_Measure"].ToString().Trim().Length > 2)
                        createNode("productUOM", dtRx.Rows[0]["Unit_Of_Measure"].ToString().Trim().Substring(0, 2), writer);
                    else
                        createNode("productUOM", dtRx.Rows[0]["Unit_Of_Measure"].ToString().Trim(), writer);


                    createNode("productName", dtRx.Rows[0]["Drug_Name"].ToString().Trim(), writer);
                    createNode("daw", dtRx.Rows[0]["DAW"].ToString().Trim(), writer);
                    createNode("refillsTotal", dtRx.Rows[0]["Refills"].ToString().Trim(), writer);
                    createNode("refillsRemaining", dtRx.Rows[0]["Refills_Display"].ToString().Trim(), writer);
                    createNode("quantity", dtRx.Rows[0]["QtyFilled"].ToString().Trim(), writer);
                    createNode("daysSupplied", dtRx.Rows[0]["Days"].ToString().Trim(), writer);

                    // Both branches write the full trimmed sig, so sigs longer than 250 characters
                    // are not shortened.
                    if (dtRx.Rows[0]["SigInfo"].ToString().Trim().Length > 250)
                        createNode("sig", dtRx.Rows[0]["SigInfo"].ToString().Trim(), writer);
                    else
                        createNode("sig", dtRx.Rows[0]["SigInfo"].ToString().Trim(), writer);

                    createNode("diagnosticCode", dtRx.Rows[0]["diagnosticCode"].ToString().Trim(), writer);
                    createNode("renewalIndicator", dtRx.Rows[0]["renewalIndicator"].ToString().Trim(), writer);
                    createNode("prescriptionForm", dtRx.Rows[0]["prescriptionForm"].ToString().Trim(), writer);
                    // contracted carries the amount chosen in the query: total for no plan,
                    // RxTotal otherwise.
                    createNode("contracted", dtRx.Rows[0]["contracted"].ToString().Trim(), writer);
                    createNode("copay", dtRx.Rows[0]["Copay"].ToString().Trim(), writer);
                    // patientPay repeats the Copay column.
                    createNode("patientPay", dtRx.Rows[0]["Copay"].ToString().Trim(), writer);
                    createNode("electronic", dtRx.Rows[0]["electronic"].ToString().Trim(), writer);
                    createNode("autoFill", dtRx.Rows[0]["autoFill"].ToString().Trim(), writer);

                    //Start Patient
                    writer.WriteStartElement("patient");

                    // The patient code is the patient RecordID, which is also used below to find
                    // the insurance plans.
                    createNode("code", dtRx.Rows[0]["PatientID"].ToString().Trim(), writer);

                    if (dtRx.Rows[0]["FName"].ToString().Trim().Length > 50)
                        createNode("firstName", dtRx.Rows[0]["FName"].ToString().Trim().Substring(0, 50), writer);
                    else
                        createNode("firstName", dtRx.Rows[0]["FName"].ToString().Trim(), writer);

                    if (dtRx.Rows[0]["LName"].ToString().Trim().Length > 50)
                        createNode("lastName", dtRx.Rows[0]["LName"].ToString().Trim().Substring(0, 50), writer);
                    else
                        createNode("lastName", dtRx.Rows[0]["LName"].ToString().Trim(), writer);

                    // The same parse rule as dateWritten applies: a null DOB makes the method
                    // return "".
                    createNode("dob", Convert.ToDateTime(dtRx.Rows[0]["DOB"].ToString().Trim()).ToString("MM/dd/yyyy"), writer);
                    createNode("gender", dtRx.Rows[0]["Gender"].ToString().Trim(), writer);

                    if (dtRx.Rows[0]["PatAddress"].ToString().Trim().Length > 50)
                        createNode("address", dtRx.Rows[0]["PatAddress"].ToString().Trim().Substring(0, 50), writer);
                    else
                        createNode("address", dtRx.Rows[0]["PatAddress"].ToString().Trim(), writer);

                    if (dtRx.Rows[0]["PatCity"].ToString().Trim().Length > 50)
                        createNode("city", dtRx.Rows[0]["PatCity"].ToString().Trim().Substring(0, 50), writer);
                    else
                        createNode("city", dtRx.Rows[0]["PatCity"].ToString().Trim(), writer);

                    // State codes are cut to 2 characters, zips to 10, and phones below to 10.
                    if (dtRx.Rows[0]["PatState"].ToString().Trim().Length > 2)
                        createNode("state", dtRx.Rows[0]["PatState"].ToString().Trim().Substring(0,2), writer);
                    else
                        createNode("state", dtRx.Rows[0]["PatState"].ToString().Trim(), writer);


                    if (dtRx.Rows[0]["PatZip"].ToString().Trim().Length > 10)
                        createNode("zip", dtRx.Rows[0]["PatZip"].ToString().Trim().Substring(0,10), writer);
                    else
                        createNode("zip", dtRx.Rows[0]["PatZip"].ToString().Trim(), writer);



                    createNode("language", dtRx.Rows[0]["language"].ToString().Trim(), writer);
                    createNode("preference", dtRx.Rows[0]["preference"].ToString().Trim(), writer);


                    if (dtRx.Rows[0]["PatEmail"].ToString().Trim().Length > 50)
                        createNode("email", dtRx.Rows[0]["PatEmail"].ToString().Trim().Substring(0,50), writer);
                    else
                        createNode("email", dtRx.Rows[0]["PatEmail"].ToString().Trim(), writer);

                    // Phones are cut by character count only, with no stripping of punctuation.
                    // For example, "555-123-4567" becomes "555-123-45".
                    if (dtRx.Rows[0]["PatMobile"].ToString().Trim().Length > 10)
                        createNode("mobilePhone", dtRx.Rows[0]["PatMobile"].ToString().Trim().Substring(0, 10), writer);
                    else
                        createNode("mobilePhone", dtRx.Rows[0]["PatMobile"].ToString().Trim(), writer);

                    if (dtRx.Rows[0]["PatHomePhone"].ToString().Trim().Length > 10)
                        createNode("homePhone", dtRx.Rows[0]["PatHomePhone"].ToString().Trim().Substring(0, 10), writer);
                    else
                        createNode("homePhone", dtRx.Rows[0]["PatHomePhone"].ToString().Trim(), writer);


                    if (dtRx.Rows[0]["PatWorkPhone"].ToString().Trim().Length > 10)
                        createNode("workPhone", dtRx.Rows[0]["PatWorkPhone"].ToString().Trim().Substring(0, 10), writer);
                    else
                        createNode("workPhone", dtRx.Rows[0]["PatWorkPhone"].ToString().Trim(), writer);

                //close the patient
                writer.WriteEndElement();


                //start the payment
                writer.WriteStartElement("payment");


                // Only active plans (Status = 1) for this patient are read, with quotes in the ID
                // doubled. Ordering by Primaryplan descending puts the primary plan first, so row
                // 0 becomes <primary> and row 1 becomes <secondary>, and any further rows are
                // ignored.
                System.Data.DataTable dtPlan = GARLADOR.BLL.DB.GetData("select ip.CardID cardholderID,ins.Plan_Bin bin,ins.Processor_Control pcn,ins.RecordID planID, case isnull(ip.GroupNo,'') when '' then ip.PersonCode else ip.GroupNo end as planCode, ins.PlanName planName from RX_InsurancePlan ip left outer join RX_Insurance ins on ins.RecordID=ip.Plan_ID where ip.PatientID='" + dtRx.Rows[0]["PatientID"].ToString().Trim().Replace("'", "''") + "' and isnull(ip.Status,0)=1 order by Primaryplan desc");
                // With at least one active plan, a claim type of "3" is sent. With none, the else
                // branch sends a cash primary.
                if (dtPlan.Rows.Count > 0)
                {
                    //start the primary
                    writer.WriteStartElement("primary");
                    // planCode is GroupNo when present and PersonCode otherwise, as chosen in the
                    // plan query.
                    createNode("claimType", "3", writer);



                    // Field limits for plans: cardholderID 20, bin 6, pcn 8, and planID, planCode
                    // and planName 50 each.
                    if (dtPlan.Rows[0]["cardholderID"].ToString().Trim().Length > 20)
                        createNode("cardholderID", dtPlan.Rows[0]["cardholderID"].ToString().Trim().Substring(0, 20), writer);
                    else
                        createNode("cardholderID", dtPlan.Rows[0]["cardholderID"].ToString().Trim(), writer);


                    if (dtPlan.Rows[0]["bin"].ToString().Trim().Length > 6)
                        createNode("bin", dtPlan.Rows[0]["bin"].ToString().Trim().Substring(0, 6), writer);
                    else
                        createNode("bin", dtPlan.Rows[0]["bin"].ToString().Trim(), writer);


                    if (dtPlan.Rows[0]["pcn"].ToString().Trim().Length > 8)
                        createNode("pcn", dtPlan.Rows[0]["pcn"].ToString().Trim().Substring(0, 8), writer);
                    else
                        createNode("pcn", dtPlan.Rows[0]["pcn"].ToString().Trim(), writer);



                    if (dtPlan.Rows[0]["planID"].ToString().Trim().Length > 50)
                        createNode("planID", dtPlan.Rows[0]["planID"].ToString().Trim().Substring(0, 50), writer);
                    else
                        createNode("planID", dtPlan.Rows[0]["planID"].ToString().Trim(), writer);

                    if (dtPlan.Rows[0]["planCode"].ToString().Trim().Length > 50)
                        createNode("planCode", dtPlan.Rows[0]["planCode"].ToString().Trim().Substring(0, 50), writer);
                    else
                        createNode("planCode", dtPlan.Rows[0]["planCode"].ToString().Trim(), writer);




                    if (dtPlan.Rows[0]["planName"].ToString().Trim().Length > 50)
                        createNode("planName", dtPlan.Rows[0]["planName"].ToString().Trim().Substring(0, 50), writer);
                    else
                        createNode("planName", dtPlan.Rows[0]["planName"].ToString().Trim(), writer);

                    //close the primary plan
                    writer.WriteEndElement();


                    //2nd plan
                    if(dtPlan.Rows.Count > 1)
                    {
                        // The secondary block applies the same limits as the primary, using row 1.
                        writer.WriteStartElement("secondary");
                        createNode("claimType", "3", writer);



                        if (dtPlan.Rows[1]["cardholderID"].ToString().Trim().Length > 20)
                            createNode("cardholderID", dtPlan.Rows[1]["cardholderID"].ToString().Trim().Substring(0, 20), writer);
                        else
                            createNode("cardholderID", dtPlan.Rows[1]["cardholderID"].ToString().Trim(), writer);


                        if (dtPlan.Rows[1]["bin"].ToString().Trim().Length > 6)
                            createNode("bin", dtPlan.Rows[1]["bin"].ToString().Trim().Substring(0, 6), writer);
                        else
                            createNode("bin", dtPlan.Rows[1]["bin"].ToString().Trim(), writer);


                        if (dtPlan.Rows[1]["pcn"].ToString().Trim().Length > 8)
                            createNode("pcn", dtPlan.Rows[1]["pcn"].ToString().Trim().Substring(0, 8), writer);
                        else
                            createNode("pcn", dtPlan.Rows[1]["pcn"].ToString().Trim(), writer);



                        if (dtPlan.Rows[1]["planID"].ToString().Trim().Length > 50)
                            createNode("planID", dtPlan.Rows[1]["planID"].ToString().Trim().Substring(0, 50), writer);
                        else
                            createNode("planID", dtPlan.Rows[1]["planID"].ToString().Trim(), writer);

                        if (dtPlan.Rows[1]["planCode"].ToString().Trim().Length > 50)
                            createNode("planCode", dtPlan.Rows[1]["planCode"].ToString().Trim().Substring(0, 50), writer);
                        else
                            createNode("planCode", dtPlan.Rows[1]["planCode"].ToString().Trim(), writer);




                        if (dtPlan.Rows[1]["planName"].ToString().Trim().Length > 50)
                            createNode("planName", dtPlan.Rows[1]["planName"].ToString().Trim().Substring(0, 50), writer);
                        else
                            createNode("planName", dtPlan.Rows[1]["planName"].ToString().Trim(), writer);

                        //close the Secondary plan
                        writer.WriteEndElement();

                    }

                }
                else
                {
                    //start the primary blank
                    writer.WriteStartElement("primary");
                    // With no active plan, a primary is still written so <payment> always has one
                    // child. It has claim type "C", empty identifiers and the plan name CASH.
                    createNode("claimType", "C", writer);

                    createNode("cardholderID", "", writer);
                    createNode("bin", "", writer);
                    createNode("pcn", "", writer);
                    createNode("planID", "", writer);
                    createNode("planCode", "", writer);
                    createNode("planName", "CASH", writer);

                    //close the primary plan
                    writer.WriteEndElement();
                }
               
                //close the payment
                writer.WriteEndElement();

                //Physician
                writer.WriteStartElement("physician");

                // The physician code is the DEA number, or the state license when the DEA number
                // is empty, as chosen in the query.
                if (dtRx.Rows[0]["PrescriberID"].ToString().Trim().Length > 50)
                    createNode("code", dtRx.Rows[0]["PrescriberID"].ToString().Trim().Substring(0, 50), writer);
                else
                    createNode("code", dtRx.Rows[0]["PrescriberID"].ToString().Trim(), writer);


                if (dtRx.Rows[0]["PreNpi"].ToString().Trim().Length > 10)
                    createNode("npiid", dtRx.Rows[0]["PreNpi"].ToString().Trim().Substring(0, 10), writer);
                else
                    createNode("npiid", dtRx.Rows[0]["PreNpi"].ToString().Trim(), writer);


                if (dtRx.Rows[0]["PrescriberName"].ToString().Trim().Length > 50)
                    createNode("name", dtRx.Rows[0]["PrescriberName"].ToString().Trim().Substring(0, 50), writer);
                else
                    createNode("name", dtRx.Rows[0]["PrescriberName"].ToString().Trim(), writer);

                if (dtRx.Rows[0]["PreAddress"].ToString().Trim().Length > 50)
                    createNode("address", dtRx.Rows[0]["PreAddress"].ToString().Trim().Substring(0, 50), writer);
                else
                    createNode("address", dtRx.Rows[0]["PreAddress"].ToString().Trim(), writer);


                if (dtRx.Rows[0]["PreCity"].ToString().Trim().Length > 50)
                    createNode("city", dtRx.Rows[0]["PreCity"].ToString().Trim().Substring(0, 50), writer);
                else
                    createNode("city", dtRx.Rows[0]["PreCity"].ToString().Trim(), writer);


                if (dtRx.Rows[0]["PreState"].ToString().Trim().Length > 2)
                    createNode("state", dtRx.Rows[0]["PreState"].ToString().Trim().Substring(0,2), writer);
                else
                    createNode("state", dtRx.Rows[0]["PreState"].ToString().Trim(), writer);

                if (dtRx.Rows[0]["PreZip"].ToString().Trim().Length > 10)
                    createNode("zip", dtRx.Rows[0]["PreZip"].ToString().Trim().Substring(0, 10), writer);
                else
                    createNode("zip", dtRx.Rows[0]["PreZip"].ToString().Trim(), writer);

                if (dtRx.Rows[0]["PrePhone"].ToString().Trim().Length > 10)
                    createNode("phone", dtRx.Rows[0]["PrePhone"].ToString().Trim().Substring(0, 10), writer);
                else
                    createNode("phone", dtRx.Rows[0]["PrePhone"].ToString().Trim(), writer);

                if (dtRx.Rows[0]["PreFax"].ToString().Trim().Length > 10)
                    createNode("fax", dtRx.Rows[0]["PreFax"].ToString().Trim().Substring(0, 10), writer);
                else
                    createNode("fax", dtRx.Rows[0]["PreFax"].ToString().Trim(), writer);

                // freeText is always sent empty.
                createNode("freeText", "", writer);
                writer.WriteEndElement();



                //location start
                writer.WriteStartElement("location");

                // Pharmacy values come from global settings, not from the database row. When a
                // value is over the limit it is trimmed and then cut; shorter values are written
                // without trimming.
                if (GlobalData.GlobalVariables.PharmacyDEA.Length>50)
                    createNode("code", GlobalData.GlobalVariables.PharmacyDEA.Trim().Substring(0, 50), writer);
                else
                    createNode("code", GlobalData.GlobalVariables.PharmacyDEA, writer);
               

                if (GlobalData.GlobalVariables.PHNPI.Length > 10)
                    createNode("npi", GlobalData.GlobalVariables.PHNPI.Trim().Substring(0, 10), writer);
                else
                    createNode("npi", GlobalData.GlobalVariables.PHNPI, writer);

                if (GlobalData.GlobalVariables.PharmacyNCPDP.Length > 7)
                    createNode("ncpdp", GlobalData.GlobalVariables.PharmacyNCPDP.Trim().Substring(0, 7), writer);
                else
                    createNode("ncpdp", GlobalData.GlobalVariables.PharmacyNCPDP, writer);

                if (GlobalData.GlobalVariables.PharmacyName.Length > 50)
                    createNode("name", GlobalData.GlobalVariables.PharmacyName.Trim().Substring(0, 50), writer);
                else
                    createNode("name", GlobalData.GlobalVariables.PharmacyName, writer);


                if (GlobalData.GlobalVariables.PharmacyAddress.Length > 50)
                    createNode("address", GlobalData.GlobalVariables.PharmacyAddress.Trim().Substring(0, 50), writer);
                else
                    createNode("address", GlobalData.GlobalVariables.PharmacyAddress, writer);


                if (GlobalData.GlobalVariables.PhCity.Length > 50)
                    createNode("city", GlobalData.GlobalVariables.PhCity.Trim().Substring(0, 50), writer);
                else
                    createNode("city", GlobalData.GlobalVariables.PhCity, writer);


                if (GlobalData.GlobalVariables.PhState.Length > 2)
                    createNode("state", GlobalData.GlobalVariables.PhState.Trim().Substring(0,2), writer);
                else
                    createNode("state", GlobalData.GlobalVariables.PhState, writer);

                if (GlobalData.GlobalVariables.PhZip.Length > 10)
                    createNode("zip", GlobalData.GlobalVariables.PhZip.Trim().Substring(0, 10), writer);
                else
                    createNode("zip", GlobalData.GlobalVariables.PhZip, writer);
                
                if (GlobalData.GlobalVariables.PhPhone.Length > 10)
                    createNode("phone", GlobalData.GlobalVariables.PhPhone.Trim().Substring(0, 10), writer);
                else
                    createNode("phone", GlobalData.GlobalVariables.PhPhone, writer);

                if (GlobalData.GlobalVariables.PhFax.Length > 10)
                    createNode("fax", GlobalData.GlobalVariables.PhFax.Trim().Substring(0, 10), writer);
                else
                    createNode("fax", GlobalData.GlobalVariables.PhFax, writer);

                createNode("email", "", writer);

                //location end
                writer.WriteEndElement();



                // This closes <request>. Every earlier WriteStartElement has already been closed,
                // so this must remain the last end element.
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
                



                // The file is reloaded so InnerXml returns the document as one unindented string,
                // including the XML declaration.
                XmlDocument doc = new XmlDocument();
                doc.Load("PDAXmlRequest.xml");
                string outputeXML = doc.InnerXml;
                // Both spellings are removed so the returned declaration carries no standalone
                // attribute.
                outputeXML = outputeXML.Replace(" standalone=\"true\"", "");
                outputeXML = outputeXML.Replace(" standalone=\"yes\"", "");
                return outputeXML;
            
            }
            catch (Exception ex)
            {

                // This logs, shows the message to the user and returns "", so the caller gets
                // nothing to post.
                GARLADOR.BLL.Errorlog.WriteError("CarePointPDAReports", "GenereatePDRXMLRequest", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return "";
            }

        }

        //<*******************For Confermation Start ************************>
        public string GenereatePDRXMLConfirmationRequest(string TransactionID, string ProgramID)
        {
            try
            {

                // An empty program ID becomes two spaces so the id attribute always has a
                // non-empty value.
                if (ProgramID == "")
                    ProgramID = "  ";


                // This shares the temporary file with GenereatePDRXMLRequest, so the two must not
                // run at the same time.
                XmlTextWriter writer = new XmlTextWriter("PDAXmlRequest.xml", System.Text.Encoding.UTF8);
                writer.WriteStartDocument(true);
                writer.Formatting = Formatting.Indented;


                //start request
                writer.WriteStartElement("confirmation");
                // TransactionID is written as given; a null value throws and the method returns ""
                // through the catch.
                writer.WriteAttributeString("transactionID", TransactionID);
                writer.WriteAttributeString("type", "P");

                //program start
                writer.WriteStartElement("programs");


                //editing program node
                writer.WriteStartElement("program");

                // Only one <program> element is ever written, with the single ID passed in.
                writer.WriteAttributeString("id", ProgramID);
                writer.WriteEndElement();



                // The two end calls close <programs> and then <confirmation>, in that order.
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();




                // This reloads the file and strips the standalone flag the same way as the main
                // request, giving a single-line string.
                XmlDocument doc = new XmlDocument();
                doc.Load("PDAXmlRequest.xml");
                string outputeXML = doc.InnerXml;
                outputeXML = outputeXML.Replace(" standalone=\"true\"", "");
                outputeXML = outputeXML.Replace(" standalone=\"yes\"", "");
                return outputeXML;


            }
            catch (Exception ex)
            {
                // The error log uses the same method label as the main request, so these entries
                // cannot be told apart by that field.
                GARLADOR.BLL.Errorlog.WriteError("CarePointPDAReports", "GenereatePDRXMLRequest", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                GARLADOR.Validation.v.MsgBox(ex.Message);
                return "";
            }

        }

        //<*******************For Confermation End ************************>
        private void createNode(string NodeName, string NodeValue, XmlWriter writer)
        {
            try
            {
                // Writes <NodeName>NodeValue</NodeName>; WriteString escapes characters such as &
                // and <.
                writer.WriteStartElement(NodeName);
                writer.WriteString(NodeValue);
                writer.WriteEndElement();
            }
            catch { }
        }

        //<************* XMl Response Reading Start >

        public void ReadXMLNodeOfPDRResponse(string xmlString, string NodesToSelect, ref string ProgramID, ref string TransactionID)
        {
            try
            {
               
                // LoadXml throws on malformed text, and the outer catch swallows it, so the ref
                // parameters keep whatever values the caller passed in.
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(xmlString);


                // NodesToSelect is an XPath expression evaluated against the document root. The
                // matched nodes decide which branches below apply.
                XmlNodeList xNodelst = xDoc.SelectNodes(NodesToSelect);

                // These locals and the summary string are filled per node but never leave the
                // method; only ProgramID and TransactionID are returned.
                string xNodeInnerText_name = "";
                string xNodeInnerText_paid = "";
                string xNodeInnerText_image = "";
                string xNodeInnerText_paidReason = "";
                string xNodeInnerText_injection1 = "";
                string xNodeInnerText_injection2 = "";
                string xNodeInnerText_injection3 = "";
                string xNodeInnerText_injection4 = "";
                string xNodeInnerText_injection5 = "";
                string AllPrograms = "";
                string paidReason = "";


                foreach (XmlNode xNode in xNodelst)
                {

                    try
                    {
                        // Per-node values are reset so a node missing a child does not show the
                        // previous node's value.
                        xNodeInnerText_name = "";
                        xNodeInnerText_paid = "";
                        xNodeInnerText_image = "";
                        paidReason = "";
                        xNodeInnerText_injection1 = "";
                        xNodeInnerText_injection2 = "";
                        xNodeInnerText_injection3 = "";
                        xNodeInnerText_injection4 = "";
                        xNodeInnerText_injection5 = "";

                        // For each matched <program> node, ProgramID is overwritten, so after the
                        // loop it holds the last program's id.
                        if (xNode.Name.ToLower().Trim() == "program")
                        {
                            // A missing type attribute throws here, before ProgramID is assigned;
                            // the inner catch then skips the rest of this node.
                            AllPrograms = AllPrograms + "\r\nProgram ID : " + xNode.Attributes["id"].Value + "    type : " + xNode.Attributes["type"].Value;
                            ProgramID = xNode.Attributes["id"].Value;
                        }

                        // xNode["name"] looks only at direct child elements with that exact name.
                        if (xNode["name"] != null)
                            xNodeInnerText_name = xNode["name"].InnerText;

                        if (xNode["paid"] != null)
                            xNodeInnerText_paid = xNode["paid"].InnerText;

                        // The reason attribute is read only when the selected node is itself a
                        // <paid> element, not a child of it.
                        if (xNode.Name.ToLower().Trim() == "paid")
                        {
                            if (xNode.Attributes["reason"] != null)
                                paidReason = xNode.Attributes["reason"].Value;
                        }


                        // The image is handled only when printing is switched on and a real
                        // printer is chosen. Otherwise it is ignored.
                        if (xNode["image"] != null)
                        {
                            // The printer setting must be neither "Select" nor empty, and the
                            // print flag must be exactly "1" after trimming.
                            if (GlobalData.GlobalVariables.IsCarePointPrint.Trim() == "1" && GlobalData.GlobalVariables.CarePointPDRPrinter != "Select" && GlobalData.GlobalVariables.CarePointPDRPrinter !="")
                            {
                                xNodeInnerText_image = xNode["image"].InnerText;
                                // The image text is base64-decoded and written to a fixed PDF
                                // path, replacing any earlier file there.
                                byte[] imagebytes = Convert.FromBase64String(xNodeInnerText_image);
                                string directory = @"C:\BelmeRix\pdr.pdf";
                                File.WriteAllBytes(directory, imagebytes);
                                try
                                {
                                    // The user confirms before each print, so a reply with several
                                    // images asks once per matching node.
                                    if (GARLADOR.Validation.v.MsgBoxWarningYesNo("Do you want to Print Med Guide ?") == DialogResult.Yes)
                                    {
                                        Spire.Pdf.PdfDocument doc = new Spire.Pdf.PdfDocument();
                                        Spire.License.LicenseProvider.SetLicenseKey("YOUR_SPIRE_LICENSE_KEY");
                                        doc.LoadFromFile(directory);
                                        doc.PrintSettings.PrinterName = GlobalData.GlobalVariables.CarePointPDRPrinter;
                                        doc.Print();
                                    }
                                }
                                catch { }

                                // This is cleared after printing so the base64 text is not added
                                // to the summary below.
                                xNodeInnerText_image = "";
                            }

                        }


                        if (xNode["injection1"] != null)
                            xNodeInnerText_injection1 = xNode["injection1"].InnerText;

                        if (xNode["injection2"] != null)
                            xNodeInnerText_injection2 = xNode["injection2"].InnerText;

                        if (xNode["injection3"] != null)
                            xNodeInnerText_injection3 = xNode["injection3"].InnerText;

                        if (xNode["injection4"] != null)
                            xNodeInnerText_injection4 = xNode["injection4"].InnerText;

                        if (xNode["injection5"] != null)
                            xNodeInnerText_injection5 = xNode["injection5"].InnerText;


                        // The summary adds lines only for non-blank values, in a fixed order:
                        // name, paid, reason, injections.
                        if (xNodeInnerText_name.Trim() != "")
                            AllPrograms = AllPrograms + "\r\nName : " + xNodeInnerText_name;

                        if (xNodeInnerText_paid.Trim() != "")
                            AllPrograms = AllPrograms + "  Paid : " + xNodeInnerText_paid;

                        if (paidReason.Trim() != "")
                            AllPrograms = AllPrograms + "  Paid Reason : " + paidReason;

                        if (xNodeInnerText_image.Trim() != "")
                            AllPrograms = AllPrograms + "\r\nImage : " + xNodeInnerText_image;


                        if (xNodeInnerText_injection1.Trim() != "")
                            AllPrograms = AllPrograms + "\r\nInjection1 : " + xNodeInnerText_injection1;

                        if (xNodeInnerText_injection2.Trim() != "")
                            AllPrograms = AllPrograms + "\r\nInjection2 : " + xNodeInnerText_injection2;

                        if (xNodeInnerText_injection3.Trim() != "")
                            AllPrograms = AllPrograms + "\r\nInjection3 : " + xNodeInnerText_injection3;

                        if (xNodeInnerText_injection4.Trim() != "")
                            AllPrograms = AllPrograms + "\r\nInjection4 : " + xNodeInnerText_injection4;

                        if (xNodeInnerText_injection5.Trim() != "")
                            AllPrograms = AllPrograms + "\r\nInjection5 : " + xNodeInnerText_injection5;

                    }
                    catch
                    {


                    }
                }


                string Confermation = "";
                // SelectNodes("response") from the document matches the root element only when it
                // is named response.
                XmlNodeList xNodelst2 = xDoc.SelectNodes("response");

                foreach (XmlNode xNode in xNodelst2)
                {

                    try
                    {
                        if (xNode.Name.ToLower().Trim() == "response")
                        {
                            // TransactionID comes from the root's transactionID attribute. If that
                            // attribute is missing, the inner catch leaves TransactionID
                            // unchanged.
                            Confermation = "Transation ID : " + xNode.Attributes["transactionID"].Value + "\r\n\r\n";
                            TransactionID = xNode.Attributes["transactionID"].Value;
                            break;
                        }


                    }
                    catch
                    {


                    }
                }


            }
            catch
            {

            }



        }

        //<************* XMl Response Reading End >

        private void PrintPage(System.Drawing.Printing.PrintPageEventArgs e, string ImageNameWithPath)
        {
            try
            {
                // Loads the image from disk and draws it at offset (10, 10), limiting each side to
                // 830 by 1070.
                System.Drawing.Image i1 = System.Drawing.Image.FromFile(ImageNameWithPath);

                // Each side is limited on its own. For example, a 900 x 500 image fails the first
                // three tests and matches the fourth, so it is drawn at 830 x 500.
                if (i1.Width <= 830 && i1.Height <= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, i1.Width, i1.Height);
                else if (i1.Width >= 830 && i1.Height >= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, 830, 1070);
                else if (i1.Width <= 830 && i1.Height >= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, i1.Width, 1070);
                else if (i1.Width >= 830 && i1.Height <= 1070)
                    e.Graphics.DrawImage(i1, 10, 10, 830, i1.Height);
                else
                    e.Graphics.DrawImage(i1, 10, 10);

            }
            catch (Exception ex)
            {
                GARLADOR.Validation.v.MsgBox(ex.Message);
            }
        }



        /// <summary>
        /// Summarizes a confirmation reply for the user. It lists program IDs from the nodes
        /// NodesToSelect picks out, and the root's transactionID and type.
        /// </summary>
        public void ReadXMLNodeOfPDRResponseForConfermation(string xmlString, string NodesToSelect)
        {
            try
            {

                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(xmlString);


                // Only selected nodes named program add a line. Other matches are skipped, and
                // nodes without an id throw and are passed over.
                XmlNodeList xNodelst = xDoc.SelectNodes(NodesToSelect);

                string AllPrograms = "";

                foreach (XmlNode xNode in xNodelst)
                {

                    try
                    {
                        if (xNode.Name.ToLower().Trim() == "program")
                        {
                            AllPrograms = AllPrograms + "Program ID : " + xNode.Attributes["id"].Value + "\r\n\r\n";
                        }



                    }
                    catch
                    {

                    }

                }


                string Confermation = "";
                // This matches only when the root element is <confirmation>. A missing
                // transactionID or type leaves the header empty.
                XmlNodeList xNodelst2 = xDoc.SelectNodes("confirmation");
                foreach (XmlNode xNode in xNodelst2)
                {

                    try
                    {
                        if (xNode.Name.ToLower().Trim() == "confirmation")
                        {
                            // The loop stops at the first match; a document has one root, so there
                            // is at most one.
                            Confermation = "Transation ID : " + xNode.Attributes["transactionID"].Value + "    type : " + xNode.Attributes["type"].Value + "\r\n\r\n";
                            break;
                        }


                    }
                    catch
                    {


                    }
                }

                // A message box is always shown once the XML parses, even when both parts are
                // empty. Parse failures show nothing.
                GARLADOR.Validation.v.MsgBox(Confermation + "Confirmation Response \r\n" + AllPrograms);

            }
            catch
            {

            }

        }
       
    }
}

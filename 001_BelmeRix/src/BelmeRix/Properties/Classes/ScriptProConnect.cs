/*
 * Builds an XML fill request for one prescription record from database rows, sends it over a plain
 * TCP connection to a dispensing machine, and records the request and reply in the database.
 * SendRequestToMachine is the entry point. It loads the active connection settings through
 * getConnectionConfig, checks them, builds the text with CreateFillRequestMessage, hands it to
 * sendMessageToAutomationMachine and then logs the result with SaveMessageToDB. The settings
 * fields are shared state: they must be loaded before the message is built, because ReceivingIP
 * goes into the message header. The MLLP helpers frame, check, strip and display text using the
 * VT, FS and CR delimiters, while the send path writes the XML unframed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml;
using GARLADOR;
using GARLADOR.BLL;
using System.Xml.Serialization;
using System.Text;
using static GARLADOR.Validation;
using System.Runtime.Remoting;
using System.Security;
using GlobalData;
using System.Web.Services;
using System.Web;

namespace BelmeRix.Properties.Classes{
    class ScriptProConnect
    {
        #region Variable Declaration
        /// <summary>
        /// Stays false until a settings row is loaded; SendRequestToMachine refuses to send while
        /// it is false.
        /// </summary>
        private bool Active = false;
        /// <summary>
        /// The default is replaced by the ServiceName column whenever getConnectionConfig finds a
        /// settings row.
        /// </summary>
        private string ServiceName = "Parata";

        /// <summary>
        /// The next three values come from the settings table as text; the port stays a string
        /// until it passes the numeric check and is converted with Convert.ToInt32 at connect time.
        /// </summary>
        private string SendToIP;
        private string SendToPortNo;
        private string ReceivingIP;
        /// <summary>
        /// Reassigned on every send; it belongs to a TcpClient that is disposed at the end of the
        /// send method, so it cannot be reused afterwards.
        /// </summary>
        NetworkStream SendServerStream = null;

        /// <summary>
        /// The whole rx_master table is reloaded for every message and passed to getState for state
        /// code lookups.
        /// </summary>
        private DataTable dtMaster;
        /// <summary>
        /// Overwritten by each getState call; it only holds the rows of the latest lookup.
        /// </summary>
        private DataRow[] drMaster;

        /// <summary>
        /// In MLLP framing a message starts with VT (0x0B) and ends with FS (0x1C) followed by CR.
        /// The constants are ints, so comparing them with StringBuilder chars works by widening,
        /// but inserting them needs a cast to char.
        /// </summary>
        const int MLLP_START_CHARACTER = '\x0B';          // VT
        const int MLLP_FIRST_END_CHARACTER = '\x1C';      // FS
        const int MLLP_LAST_END_CHARACTER = '\r';         // <CR>

        #endregion       

        #region Get Connection Config
        /// <summary>
        /// Returns true only when a settings row is found, copying the first row into the
        /// connection fields. With no row, or after an exception, it returns false and the fields
        /// keep whatever they held before.
        /// </summary>
        private bool getConnectionConfig()
        {
            try
            {
                DataTable dtm = DB.GetData("select * from Rx_ScriptProSetting where Active='1'");
                if (dtm.Rows.Count > 0)
                {
                    // The query already filters on Active='1', so a returned row normally sets
                    // Active to true; the trimmed comparison also accepts a padded value.
                    if (dtm.Rows[0]["Active"].ToString().Trim() == "1")
                        Active = true;
                    else
                        Active = false;

                    // Convert.ToString turns a DBNull column into an empty string, so the Trim
                    // checks in SendRequestToMachine still work when the IP or port is missing.
                    SendToIP = Convert.ToString(dtm.Rows[0]["SendToIP"]);
                    SendToPortNo = Convert.ToString(dtm.Rows[0]["SendToPortNo"]);
                    ServiceName = dtm.Rows[0]["ServiceName"].ToString().Trim();
                    ReceivingIP = Convert.ToString(dtm.Rows[0]["ReceivingIP"]);
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user and also written to the error log. The false
                // result makes SendRequestToMachine report an invalid connection setting.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomationConnect", "getConnectionConfig", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
            return false;
        }
        #endregion

        #region Request Fill Script
        /// <summary>
        /// Clears both ref outputs, then runs its checks in order: settings loaded, service active,
        /// IP present, port numeric, message built. The first check that fails returns false with a
        /// reason in OutputMsg, and then nothing is sent or saved. Once a message exists, the send
        /// result is saved whether it succeeded or not. Exceptions from building the message, such
        /// as a null date column, land in the catch and are not saved.
        /// </summary>
        public bool SendRequestToMachine(string RxID, ref string OutputMsg, ref string AckMessage)
        {
            try
            {

                OutputMsg = "";
                AckMessage = "";

                if (!getConnectionConfig())
                {
                    OutputMsg = "Conncetion Setting is not valid";
                    return false;
                }
                if (!Active)
                {
                    OutputMsg = "Service is not activated in RxSettings.";
                    return false;
                }
                if (SendToIP.Trim() == "")
                {
                    OutputMsg = "Send To IP address is not valid.";
                    return false;
                }
                // The port must pass ClsGeneral.IsNumeric here because the send step converts it
                // with Convert.ToInt32 without further checks.
                if (!ClsGeneral.IsNumeric(SendToPortNo))
                {
                    OutputMsg = "Send To Port number is not valid.";
                    return false;
                }

                // An empty result means RxID is not a whole number or no joined record matched it.
                string FillRequestMessage = CreateFillRequestMessage(RxID);
                if (FillRequestMessage.Trim() == "")
                {
                    OutputMsg = "Invalid Fill Request Message.";
                    return false;
                }
                bool IsSent = sendMessageToAutomationMachine(FillRequestMessage, ref OutputMsg, ref AckMessage);
                // Logged before returning, so a failed send still leaves a row holding the request
                // text and the failure reason.
                SaveMessageToDB(RxID, FillRequestMessage, IsSent, AckMessage, OutputMsg);
                return IsSent;
            }
            catch (Exception ex)
            {
                OutputMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Opens a new connection for each request, writes the ASCII bytes of the message in one
        /// call, then reads once for a reply. A failure to connect or write returns false. A
        /// failure while reading the reply still returns true, because the request itself was
        /// written.
        /// </summary>
        private bool sendMessageToAutomationMachine(string FillRequestMessage, ref string OutputMsg, ref string AckMessage)
        {
            try
            {
                using (TcpClient MachineClient = new TcpClient())
                {
                    MachineClient.Connect(SendToIP, Convert.ToInt32(SendToPortNo));
                    SendServerStream = MachineClient.GetStream();
                    // Set before the read, so Read waits at most 1000 ms for a reply and otherwise
                    // throws into the inner catch below.
                    MachineClient.ReceiveTimeout = 1000;

                    byte[] outStream = System.Text.Encoding.ASCII.GetBytes(FillRequestMessage);
                    SendServerStream.Write(outStream, 0, outStream.Length);
                    SendServerStream.Flush();

                    SendServerStream = MachineClient.GetStream();
                    int buffSize = 0;
                    try
                    {
                        // Only what this single Read returns is kept as the reply; the buffer is
                        // sized to the socket's receive buffer.
                        buffSize = MachineClient.ReceiveBufferSize;
                        byte[] bytesFrom = new byte[buffSize];
                        SendServerStream.Read(bytesFrom, 0, buffSize);
                        string dataFromClient = System.Text.Encoding.ASCII.GetString(bytesFrom);
                        string str1 = dataFromClient ?? "";
                        // The buffer starts zero-filled, so the unused tail decodes to '\0'
                        // characters; stripping them leaves the reply text, and an all-zero buffer
                        // leaves AckMessage empty.
                        if (str1.Replace("\0", "") != "")
                        {
                            AckMessage = str1.Replace("\0", "");                            
                        }
                    }
                    catch (Exception ex)
                    {
                        // The inner catch handles read errors only; it still reports success but
                        // includes the buffer size and the exception text for diagnosis.
                        OutputMsg = "Sent Successfully but Error on receiving Ack.\r\n\r\n" + buffSize + "   " + ex.Message;
                        return true;
                    }
                    OutputMsg = "Send Successfully";
                    return true;
                }
            }
            catch (Exception ex)
            {
                AckMessage = "";
                // Matches on the exception message text to choose a friendlier wording; any other
                // failure passes the raw message through. Both cases return false.
                if (ex.Message.Contains("Unable to read data from the transport connection:"))
                {
                    OutputMsg = "Message Sent successfully to Server but Unable to read Acknowledgment from the Machine.";
                    return false;
                }
                OutputMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns the full XML request, or an empty string when RxID does not parse as a long or
        /// no record matches. RxID goes into the query text only after that parse succeeds. The
        /// query reads one row from the label view, left-joined to its status tables and to
        /// rx_master twice: once for the DAW code and once for the language code. The DAW join is
        /// an inner join, so a record with no matching daw1 row yields no rows and an empty result.
        /// </summary>
        public string CreateFillRequestMessage(string RxID)
        {
            string FillRequestMessage = "";
            try
            {
                long parsedRxID;
                if (!long.TryParse(RxID, out parsedRxID))
                    return "";

                DataTable dtMsg = DB.GetData("select rl.TransmitCode Language,m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ," +
                "* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm" +
                " on rm.recordid = v.daw1 left outer join rx_master rl on rl.recordid = v.MonographLanguage" +
                " Where  v.RecordID = " + RxID.ToString());
                if (dtMsg.Rows.Count <= 0)
                    return "";

                // The language comes from a left join, so a record without a monograph language
                // gives DBNull, which ToString turns into an empty string.
                string strLanguage = dtMsg.Rows[0]["Language"].ToString().Trim();

                DataTable dtWarning = new DataTable();
                string w1 = "";
                string w2 = "";
                string w3 = "";
                string w4 = "";
                string w5 = "";
                try
                {
                    // Manual warnings come from the five Warning columns of rx_drug, unioned into
                    // one ENGLISH_SHORT_TEXT column; a missing warning becomes an empty row rather
                    // than no row. Otherwise the warnings are the label texts linked to the
                    // record's generic product.
                    if (dtMsg.Rows[0]["IsManualDrugWarning"].ToString().Trim() == "1")
                    {
                        dtWarning = DB.GetData("select 0 WinRxID,'' WARNING_LABEL_ID,ENGLISH_SHORT_TEXT, '' ENGLISH_FULL_TEXT,'' SPANISH_SHORT_TEXT,'' SPANISH_FULL_TEXT,'' CREATE_DATE,'' UPDATE_DATE from (" +
                        " select isnull(Warning1,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtMsg.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' union all" +
                        " select isnull(Warning2,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtMsg.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' union all" +
                        " select isnull(Warning3,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtMsg.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' union all" +
                        " select isnull(Warning4,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtMsg.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' union all" +
                        " select isnull(Warning5,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtMsg.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' )aaa");
                    }
                    else
                    {
                        // When MonographLanguage is 67, the Spanish short text is selected under
                        // the English column name, so the code below reads a single column name in
                        // both cases.
                        if (dtMsg.Rows[0]["MonographLanguage"].ToString().Trim() == "67")
                            dtWarning = DB.GetData("select SPANISH_SHORT_TEXT ENGLISH_SHORT_TEXT from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dtMsg.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                        else
                            dtWarning = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dtMsg.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                    }
                }
                catch
                {
                    // Any failure in the branch above, such as a missing IsManualDrugWarning
                    // column, falls back to the generic product warning query.
                    dtWarning = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dtMsg.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                }
                // The row count decides how many of w1 to w5 are filled: with 3 rows, w1 through
                // w3 get translated text and w4 and w5 stay empty. Each text passes through
                // ClsGeneral.TranslateText with the patient language.
                if (dtWarning.Rows.Count >= 1)
                    w1 = ClsGeneral.TranslateText(strLanguage, dtWarning.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                if (dtWarning.Rows.Count >= 2)
                    w2 = ClsGeneral.TranslateText(strLanguage, dtWarning.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                if (dtWarning.Rows.Count >= 3)
                    w3 = ClsGeneral.TranslateText(strLanguage, dtWarning.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                if (dtWarning.Rows.Count >= 4)
                    w4 = ClsGeneral.TranslateText(strLanguage, dtWarning.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                if (dtWarning.Rows.Count >= 5)
                    w5 = ClsGeneral.TranslateText(strLanguage, dtWarning.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning"); 

                // An ID longer than 8 characters is replaced by a newly generated one cut to its
                // first 8 characters. For example, if the new ID is 1234567890, Message_ID becomes
                // 12345678.
                string Message_ID = ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();
                if (Message_ID.Length > 8)
                    Message_ID = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8);
                string Message_Type = "Fill";
                string Terminal_ID = GlobalVariables.ComputerName;
                // The header advertises the receiving IP from the settings row, which is why
                // getConnectionConfig must run before this method.
                string Pharmacy_Server_IP = ReceivingIP;
                string Pharmacy_Server_Name = "AdvrxServer";

                // Loaded here so that getState can map both the patient's and the prescriber's
                // state id to a code.
                dtMaster = DB.GetData("select * from rx_master");
                // The message is built by string concatenation. Every database or global value
                // goes through EscapeXml, while constants, Message_ID and the already-parsed RxID
                // are inserted as they are. DOB, Refill_Exp_Date and Fill_Date go through
                // Convert.ToDateTime and are written as yyyy-MM-dd, so a DBNull in any of them
                // throws and aborts the whole message.
                FillRequestMessage = "<?xml version=\"1.0\" encoding=\"utf - 8\"?>" +
                "<XML xmlns:xsi=" + @"http://www.w3.org/2001/XMLSchema-instance" + ">" +
                "<Message_Header>" +
                "<Message_Time>" + "2023-04-27 17:48:48" + "</Message_Time>" +
                "<Message_ID>" + Message_ID + "</Message_ID>" +
                "<Message_Type>" + Message_Type + "</Message_Type>" +
                "<Pharmacy_Server_IP>" + EscapeXml(Pharmacy_Server_IP) + "</Pharmacy_Server_IP>" +
                "<Pharmacy_Server_Name>" + Pharmacy_Server_Name + "</Pharmacy_Server_Name>" +
                "<Terminal_ID>" + EscapeXml(Terminal_ID) + "</Terminal_ID>" +
                "</Message_Header>" +
                "<Patient_Information>" +
                "<Patient_Name>" + "<First>" + EscapeXml(dtMsg.Rows[0]["FName"].ToString().Trim()) + "</First>" + "<Middle>" + EscapeXml(dtMsg.Rows[0]["MName"].ToString().Trim()) + "</Middle>" + "<Last>" + EscapeXml(dtMsg.Rows[0]["LName"].ToString().Trim()) + "</Last>" + "<Title></Title>" + "<Suffix></Suffix>" + "<Prefix></Prefix>" + "</Patient_Name>" +
                "<Patient_Birthdate>" + Convert.ToDateTime(dtMsg.Rows[0]["DOB"]).ToString("yyyy-MM-dd") + "</Patient_Birthdate>" +
                "<Patient_Gender>" + EscapeXml(dtMsg.Rows[0]["PatGender"].ToString().Trim()) + "</Patient_Gender>" +
                "<Patient_Language>" + EscapeXml(strLanguage) + "</Patient_Language>" +

                "<Patient_ID>" +
                "<Identification_Details>" +
                "<Identification_Type></Identification_Type>" +
                "<Identification_Data>" + EscapeXml(dtMsg.Rows[0]["SocialSecurityNo"].ToString().Trim()) + "</Identification_Data>" +
                "</ Identification_Details>" +
                "</Patient_ID>" +

                "<Patient_Address>" +
                "<Address_Details>" +
                "<Address_Line_1>" + EscapeXml(dtMsg.Rows[0]["Address"].ToString().Trim()) + "</Address_Line_1>" +
                "<Address_Line_2></Address_Line_2>" +
                "<City>" + EscapeXml(dtMsg.Rows[0]["City"].ToString().Trim()) + "</City>" +
                "<State>" + EscapeXml(getState(dtMaster, dtMsg.Rows[0]["State"].ToString().Trim())) + "</State>" +
                "<Zip>" + EscapeXml(dtMsg.Rows[0]["Zip"].ToString().Trim()) + "</Zip>" +
                "</Address_Details>" +
                "</Patient_Address>" +
                "<Nursing_Home_Name></Nursing_Home_Name>" +
                "<Patient_Phone_Number></Patient_Phone_Number>" +
                "<Patient_Comment></Patient_Comment>" +
                "<Patient_LoyaltyID></Patient_LoyaltyID>" +
                "<Patient_ExternalID>" + EscapeXml(dtMsg.Rows[0]["PatientID"].ToString().Trim()) + "</Patient_ExternalID>" +
                "</Patient_Information>" +

                "<Script_Information>" +
                "<Address_Line_1></Address_Line_1>" +
                "<Address_Line_2></Address_Line_2>" +
                "<Script_Message_Type>Fill</Script_Message_Type>" +
                "<Fill_Priority_Indicator>1</Fill_Priority_Indicator>" +
                "<Script_Number>" + EscapeXml(dtMsg.Rows[0]["RxPrintID"].ToString().Trim()) + "</Script_Number>" +
                "<Dispensed_Drug_NDC>" + EscapeXml(dtMsg.Rows[0]["NDC_ProductID"].ToString().Trim()) + "</Dispensed_Drug_NDC>" +
                "<Dispensed_Drug_Name>" + EscapeXml(dtMsg.Rows[0]["Drug_Name"].ToString().Trim()) + "</Dispensed_Drug_Name>" +
                "<Dispense_Units></Dispense_Units>" +
                "<SIG_English>" + EscapeXml(dtMsg.Rows[0]["SigInfo"].ToString().Trim()) + "</SIG_English>" +
                "<SIG>" + EscapeXml(dtMsg.Rows[0]["SigInfo"].ToString().Trim()) + "</SIG>" +

                "<Dispensed_Qty>" + EscapeXml(dtMsg.Rows[0]["QtyFilled"].ToString().Trim()) + "</Dispensed_Qty>" +
                "<Alternate_Drug_Name></Alternate_Drug_Name>" +
                "<Brand_Drug_Name></Brand_Drug_Name>" +
                "<Generic_Drug_Name></Generic_Drug_Name>" +
                "<Drug_Exp_Date>" + Convert.ToDateTime(dtMsg.Rows[0]["Refill_Exp_Date"]).ToString("yyyy-MM-dd") + "</Drug_Exp_Date>" +
                "<Fill_Date>" + Convert.ToDateTime(dtMsg.Rows[0]["Fill_Date"]).ToString("yyyy-MM-dd") + "</Fill_Date>" +
                "<Manufacturer>" + EscapeXml(dtMsg.Rows[0]["Manufacturer"].ToString().Trim()) + "</Manufacturer>" +

                "<Refill_Information>" + EscapeXml(dtMsg.Rows[0]["Refill"].ToString().Trim()) + "</Refill_Information>" +
                "<Safety_Cap_Indicator>false</Safety_Cap_Indicator>" +
                "<Original_Fill_Date>" + Convert.ToDateTime(dtMsg.Rows[0]["Fill_Date"]).ToString("yyyy-MM-dd") + "</Original_Fill_Date>" +
                "<Last_Fill_Date>" + Convert.ToDateTime(dtMsg.Rows[0]["Fill_Date"]).ToString("yyyy-MM-dd") + "</Last_Fill_Date>" +
                "<Script_Exp_Date>" + Convert.ToDateTime(dtMsg.Rows[0]["Refill_Exp_Date"]).ToString("yyyy-MM-dd") + "</Script_Exp_Date>" +
                "<Written_Date></Written_Date>" +
                "<Written_Drug_Name>" + EscapeXml(dtMsg.Rows[0]["Drug_Name"].ToString().Trim()) + "</Written_Drug_Name>" +
                "<Copay></Copay>" +
                "<Retail_Price></Retail_Price>" +
                "<Pharmacist_Initials>" + EscapeXml(dtMsg.Rows[0]["Rph"].ToString().Trim()) + "</Pharmacist_Initials>" +
                "<Pharmacist_Name></Pharmacist_Name>" +
                "<Pharmacist_NPI></Pharmacist_NPI>" +
                "<Tech_Initials>" + EscapeXml(dtMsg.Rows[0]["Tech"].ToString().Trim()) + "</Tech_Initials>" +
                "<Tech_Name></Tech_Name>" +

                "<Program_Name></Program_Name>" +
                "<Third_Party_Billing_Description></Third_Party_Billing_Description>" +
                "<Third_Party_Billing_Code></Third_Party_Billing_Code>" +
                "<Double_Count_Indicator></Double_Count_Indicator>" +
                "<Compound_Drug_Indicator>false</Compound_Drug_Indicator>" +
                "<IVR_Indicator>false</IVR_Indicator>" +
                "<Refill_Status></Refill_Status>" +

                "<Refills_Authorized>" + EscapeXml(dtMsg.Rows[0]["Refill"].ToString().Trim()) + "</Refills_Authorized>" +
                "<Refills_Dispensed>" + EscapeXml(dtMsg.Rows[0]["RxRefillID"].ToString().Trim()) + "</Refills_Dispensed>" +
                "<Refills_Remaining>" + EscapeXml(dtMsg.Rows[0]["RefillsDisplay"].ToString().Trim()) + "</Refills_Remaining>" +

                "<Effective_Date></Effective_Date>" +
                "<Metric_Qty></Metric_Qty>" +
                "<Unit_Qty></Unit_Qty>" +

                "<Drug_Information>" + EscapeXml(dtMsg.Rows[0]["Drug_Name"].ToString().Trim()) + "</Drug_Information>" +
                "<Dispense_As_Written_Code>0</Dispense_As_Written_Code>" +

                "<DEA_Schedule>" + EscapeXml(dtMsg.Rows[0]["DrugClass"].ToString().Trim()) + "</DEA_Schedule>" +
                "<Insurance_Adjudication_Number></Insurance_Adjudication_Number>" +
                "<Script_Comment></Script_Comment>" +
                "<Automation_Exclude_Indicator></Automation_Exclude_Indicator>" +
                "<Professional_Assistant_Name></Professional_Assistant_Name>" +

                "<Barcode>" + EscapeXml(dtMsg.Rows[0]["Barcode"].ToString().Trim()) + "</Barcode>" +
                "<DifferentItemBetweenFillsWarning></DifferentItemBetweenFillsWarning>" +
                "<Dispensed_UPC></Dispensed_UPC>" +
                "<Alternate_ID>" + RxID + "</Alternate_ID>" +
                "<ActiveIngredientList></ActiveIngredientList>" +

                "</ Script_Information>" +
                "<Pharmacy_Infomation>" +
                "<Pharmacy_Name>" + EscapeXml(Convert.ToString(GlobalVariables.PharmacyName)) + "</Pharmacy_Name>" +
                "<Pharmacy_Address>" +
                "<Address_Details>" +
                "<Address_Line_1>" + EscapeXml(Convert.ToString(GlobalVariables.PharmacyAddress)) + "</Address_Line_1>" +
                "<Address_Line_2></Address_Line_2>" +
                "<City>" + EscapeXml(Convert.ToString(GlobalVariables.PhCity)) + "</City>" +
                "<State>" + EscapeXml(Convert.ToString(GlobalVariables.PhState)) + "</State>" +
                "<Zip>" + EscapeXml(Convert.ToString(GlobalVariables.PhZip)) + "</Zip>" +
                "</Address_Details>" +
                "</Pharmacy_Address>" +
                "<Pharmacy_Phone_Number>" + EscapeXml(Convert.ToString(GlobalVariables.PhPhone)) + "</Pharmacy_Phone_Number>" +
                "<Pharmacy_NPI>" + EscapeXml(Convert.ToString(GlobalVariables.PHNPI)) + "</Pharmacy_NPI>" +
                "</Pharmacy_Infomation>" +

                "<Physician_Information>" +
                "<Physician_Name>" + EscapeXml(dtMsg.Rows[0]["PrLname"].ToString().Trim()) + "," + EscapeXml(dtMsg.Rows[0]["PrFname"].ToString().Trim()) + "</Physician_Name>" +
                "<Physician_Address>" +
                "<Address_Details>" +
                "<Address_Line_1>" + EscapeXml(dtMsg.Rows[0]["PrescriberAddress"].ToString().Trim()) + "</Address_Line_1>" +
                "<Address_Line_2></Address_Line_2>" +
                "<City>" + EscapeXml(dtMsg.Rows[0]["PrescriberCity"].ToString().Trim()) + "</City>" +
                "<State>" + EscapeXml(getState(dtMaster, dtMsg.Rows[0]["PrescriberState"].ToString().Trim())) + "</State>" +
                "<Zip>" + EscapeXml(dtMsg.Rows[0]["PrescriberZip"].ToString().Trim()) + "</Zip>" +
                "</ Address_Details >" +
                "</ Physician_Address >" +
                "<Physician_DEA_Number>" + EscapeXml(dtMsg.Rows[0]["DEA_Number"].ToString().Trim()) + "</Physician_DEA_Number>" +
                "<Physician_Phone_Number></Physician_Phone_Number>" +
                "<Physician_NPI></Physician_NPI>" +
                "<Physician_FirstName>" + EscapeXml(dtMsg.Rows[0]["PrFname"].ToString().Trim()) + "</Physician_FirstName>" +
                "<Physician_MiddleName>" + EscapeXml(dtMsg.Rows[0]["PrMname"].ToString().Trim()) + "</Physician_MiddleName>" +
                "<Physician_LastName>" + EscapeXml(dtMsg.Rows[0]["PrLname"].ToString().Trim()) + "</Physician_LastName>" +
                "<Physician_Title></Physician_Title>" +
                "<Physician_Suffix></Physician_Suffix>" +
                "<Physician_Prefix>Dr.</Physician_Prefix>" +
                "</Physician_Information>" +
                "</XML>";

                return FillRequestMessage;
            }
            catch (Exception ex)
            {
                // The exception goes back to SendRequestToMachine, which places its text in
                // OutputMsg.
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Null becomes an empty string. Otherwise SecurityElement.Escape replaces &amp;, &lt;,
        /// &gt;, quote and apostrophe with entities, so O'Neil &amp; Co becomes O&amp;apos;Neil
        /// &amp;amp; Co.
        /// </summary>
        private static string EscapeXml(string value)
        {
            return value == null ? "" : SecurityElement.Escape(value);
        }

        /// <summary>
        /// Treats the state as an rx_master recordid and returns that row's code column. A
        /// non-numeric value returns " - " (space, dash, space), a number with no match returns an
        /// empty string, and a Select failure also returns an empty string. For example, "12"
        /// selects recordid='12' and returns its code.
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!ClsGeneral.IsNumeric(state))
                return " - ";

            try
            {
                drMaster = dtMaster.Select("recordid='" + state + "'");
                if (drMaster.Length > 0)
                {
                    return drMaster[0]["code"].ToString();
                }
                return "";
            }
            catch
            {
                return "";
            }
        }

        #region Save Message
        /// <summary>
        /// Pulls Message_ID, Message_Type and Status from the first Message_Header in the reply,
        /// then inserts one row into Rx_ScriptProSentQ. Any failure while parsing or inserting is
        /// swallowed, so logging never changes the caller's result.
        /// </summary>
        public void SaveMessageToDB(string RxID, string FillRequestMessage, bool IsAccepted, string AckMessage, string OutputMsg)
        {
            try
            {
                string Msg_ID = "";
                string MsgType = "";
                string Status = "";
                string Version = "";                

                XmlDataDocument xmldoc = new XmlDataDocument();                
                // With no resolver, loading the reply does not fetch external DTDs or entities.
                xmldoc.XmlResolver = null;
                
                try
                {
                    // An empty or non-XML reply throws here, and a reply without Message_Header
                    // makes node null so the loop throws. Either way the empty catch leaves all
                    // three header fields blank.
                    xmldoc.LoadXml(AckMessage);
                    XmlNode node;
                    XmlNodeList mylist = xmldoc.GetElementsByTagName("Message_Header");
                    node = mylist.Item(0);
                    foreach (XmlNode cNode in node.ChildNodes)
                    {
                        // Node names are uppercased before comparing, so message_id and MESSAGE_ID
                        // both match.
                        string NodeName = cNode.Name.ToUpper().Trim();
                        if (NodeName == "Message_ID".ToUpper())
                        {
                            Msg_ID = cNode.InnerText.Trim();
                        }
                        else if (NodeName == "Message_Type".ToUpper())
                        {
                            MsgType = cNode.InnerText.Trim();
                        }
                        else if (NodeName == "Status".ToUpper())
                        {
                            Status = cNode.InnerText.Trim();
                        }
                    }
                }
                catch
                {
                }

                // Apostrophes are removed outright from the request and reply text, because both
                // are placed inside single-quoted SQL literals. The short fields are escaped by
                // doubling apostrophes instead.
                FillRequestMessage = FillRequestMessage.Replace("'", "");
                // With no reply, the stored acknowledgement is the status text from the send, so
                // the row still records why the send failed or what happened.
                if (AckMessage.Trim() == "") AckMessage = OutputMsg;
                AckMessage = AckMessage.Replace("'", "");
                string IsSent = "0";
                if (IsAccepted)
                    IsSent = "1";

                // The reply's Status value goes into the RequestType column. CreatedDate comes
                // from the server's getDate(), and Version is always empty here.
                string strsqlInserESTQ = " insert into Rx_ScriptProSentQ(RxID,MessageSent,AckMessage,IsSent,CreatedDate,CreatedBy,Version,Msg_ID,MsgType,RequestType)" +
                                            " values('" + RxID.Replace("'", "''") + "','" + FillRequestMessage + "','" + AckMessage + "','" + IsSent + "',getDate(),'" + GlobalVariables.LoggedInUserID + "','" + Version.Replace("'", "''").Trim() +
                                            "','" + Msg_ID.Replace("'", "''").Trim() + "','" + MsgType.Replace("'", "''").Trim() + "','" + Status.Replace("'", "''").Trim() + "')";
                    DB.ExecuteQuery(strsqlInserESTQ);
            }
            catch
            {
            }
        }
        #endregion

        #region Util

        /// <summary>
        /// Removes the first character and the last two, which are the VT start and the FS CR end
        /// of a framed message. It does not check the frame. On a two-character builder the first
        /// removal succeeds and the second throws, which is swallowed and leaves one character.
        /// </summary>
        public void StripMLLPContainer(StringBuilder sb)
        {
            try
            {
                sb.Remove(0, 1);
                sb.Remove(sb.Length - 2, 2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Requires at least four characters, so VT, one payload character, FS and CR. Without the
        /// length check, a shorter builder would be indexed out of range.
        /// </summary>
        public bool ValidateMLLPMessage(StringBuilder sb)
        {
            bool result = false;

            if (sb.Length > 3)
            {
                if (sb[0] == MLLP_START_CHARACTER)
                {
                    // Compares the last character with a literal carriage return, which is the
                    // same value as MLLP_LAST_END_CHARACTER.
                    if (sb[sb.Length - 2] == MLLP_FIRST_END_CHARACTER && sb[sb.Length - 1] == '\r')
                        result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Wraps only text that is not already framed, so calling it twice does not double the
        /// frame. For example, ABC becomes VT ABC FS CR. Apostrophes are then removed from the
        /// whole result.
        /// </summary>
        public string CreateMLLPMessage(string msg)
        {
            StringBuilder sb = new StringBuilder(msg);
            if (!ValidateMLLPMessage(sb))
            {
                sb.Insert(0, (char)MLLP_START_CHARACTER);
                sb.Append((char)MLLP_FIRST_END_CHARACTER);
                sb.Append((char)MLLP_LAST_END_CHARACTER);
            }
            return sb.ToString().Replace("'", "");
        }

        /// <summary>
        /// Makes framed text readable for display: CR becomes &lt;CR&gt;, VT becomes |, and FS and
        /// all other characters are copied unchanged.
        /// </summary>
        public string ChangeMsgForDG(string msg)
        {
            string retMsg = "";
            foreach (char c in msg.ToCharArray())
            {
                if (c == MLLP_LAST_END_CHARACTER)
                {
                    retMsg += "<CR>";
                }
                else if (c == MLLP_START_CHARACTER)
                {
                    retMsg += "|";
                }
                else
                {
                    retMsg += c.ToString();
                }
            }
            return retMsg;
        }

        #endregion


        #region Dispose
        /// <summary>
        /// Releases nothing itself; the only socket resource is the TcpClient, which the send
        /// method disposes in its using block.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion 
    }
}

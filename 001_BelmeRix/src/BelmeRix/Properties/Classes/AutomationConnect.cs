/*
 * Builds an XML fill request for one prescription from database rows and sends it over TCP to an
 * automation machine. SendRequestToMachine drives the flow: getConnectionConfig loads the target
 * address into instance fields, CreateFillRequestMessage assembles the message,
 * sendMessageToAutomationMachine writes it and reads one reply, and SaveMessageToDB records both
 * in Rx_AutomationSentQ. The connection fields are only filled by getConnectionConfig, so the send
 * step depends on that call coming first. The MLLP helpers at the end wrap, check and strip the
 * 0x0B / 0x1C 0x0D framing bytes, and ChangeMsgForDG makes those bytes visible as text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using System.Windows.Forms;
using System.Data;
using GlobalData;

namespace BelmeRix.Properties.Classes
{
    /// <summary>
    /// Each call to SendRequestToMachine reloads the connection fields, so an instance keeps the
    /// last settings it read between calls.
    /// </summary>
    class AutomationConnect
    {
        #region "Variable declarations"
        /// <summary>
        /// Read from the configuration row as text. The port is only converted with Convert.ToInt32
        /// after SendRequestToMachine has checked that it is numeric.
        /// </summary>
        string SendToIP;
        string SendToPortNo;
        /// <summary>
        /// Set from the TcpClient inside sendMessageToAutomationMachine and only used within that
        /// client's using block.
        /// </summary>
        NetworkStream SendServerStream = null;
        /// <summary>
        /// Stays false until a configuration row is found, so a failed or empty load never enables
        /// sending.
        /// </summary>
        bool Active = false;
        /// <summary>
        /// Replaced by the configuration row's ServiceName when one is found.
        /// </summary>
        string ServiceName = "Parata";
        /// <summary>
        /// dtMaster holds the whole rx_master table, loaded once per fill request. getState
        /// searches it and stores its last result in drMaster.
        /// </summary>
        DataTable dtMaster;
        DataRow[] drMaster;
        /// <summary>
        /// Start-of-block byte that opens a framed message.
        /// </summary>
        const int MLLP_START_CHARACTER = 0x0B;
        /// <summary>
        /// The end of a framed message is this byte followed by a carriage return (0x0D).
        /// </summary>
        const int MLLP_FIRST_END_CHARACTER = 0x1C;
        const int MLLP_LAST_END_CHARACTER = 0x0D;
        #endregion

        #region "System Methoda"
        /// <summary>
        /// Returns true only when at least one active configuration row exists, and fills the
        /// connection fields from the first such row. It returns false when there are no rows, and
        /// also after an exception, once the error has been shown and logged. When no row is found,
        /// the fields keep whatever values they held before.
        /// </summary>
        private bool getConnectionConfig()
        {
            try
            {
                DataTable dt;
                dt = DB.GetData("select * from Rx_AutomationSetting where Active='1'");

                if (dt.Rows.Count > 0)
                {
                    // The query already filters on Active='1', so a returned row normally sets
                    // Active to true. The trimmed text is still compared here.
                    if (dt.Rows[0]["Active"].ToString().Trim() == "1")
                        Active = true;
                    else
                        Active = false;

                    // Convert.ToString turns a NULL column into an empty string, which the IP
                    // check in SendRequestToMachine then rejects.
                    SendToIP = Convert.ToString(dt.Rows[0]["SendToIP"]);
                    SendToPortNo = Convert.ToString(dt.Rows[0]["SendToPortNo"]);
                    ServiceName = dt.Rows[0]["ServiceName"].ToString().Trim();

                    return true;
                }
            }
            catch (Exception ex)
            {
                // Shows a message box to the user before logging the error together with the test
                // flag, pharmacy name, application, version and computer name.
                v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomationConnect", "getConnectionConfig", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  "
                    + GlobalVariables.ApplicationVersion + " -  "
                    + GlobalVariables.ComputerName);
                return false;
            }
            return false;
        }

        #endregion

        #region "Public Methods of the Class"

        /// <summary>
        /// Runs the checks in order: configuration, active flag, IP, port, then a non-empty
        /// message. The first failure sets OutputMsg and returns false without saving anything.
        /// Only a message that is actually attempted is recorded in the database, whatever its
        /// outcome. Any exception, including one rethrown by CreateFillRequestMessage, ends up as
        /// OutputMsg with a false result and is not saved.
        /// </summary>
        public bool SendRequestToMachine(string RxID, ref string OutputMsg, ref string AckMessage)
        {
            try
            {
                // Clears both ref outputs so a caller never sees text left over from an earlier
                // call.
                OutputMsg = "";
                AckMessage = "";

                if (!getConnectionConfig())
                {
                    OutputMsg = "Conncetion Setting is not valid";
                    return false;
                }
                if (Active == false)
                {
                    OutputMsg = "Service is not activated in RxSettings.";
                    return false;
                }
                if (SendToIP.Trim() == "")
                {
                    OutputMsg = "Send To IP address is not valid.";
                    return false;
                }
                if (!ClsGeneral.IsNumeric(SendToPortNo))
                {
                    OutputMsg = "Send To Port number is not valid.";
                    return false;
                }

                // Comes back empty when no row in RXV_LabelDesign matches the RxID.
                string FillRequestMessage = CreateFillRequestMessage(RxID);
                if (FillRequestMessage.Trim() == "")
                {
                    OutputMsg = "Invalid Fill Request Message.";
                    return false;
                }
                bool IsAccepted = sendMessageToAutomationMachine(FillRequestMessage, ref OutputMsg, ref AckMessage);

                // The accepted flag, reply and status text are logged before the result is
                // returned. SaveMessageToDB swallows its own errors, so logging cannot change the
                // returned value.
                SaveMessageToDB(RxID, FillRequestMessage, IsAccepted, AckMessage, OutputMsg);
                return IsAccepted;
            }
            catch (Exception ex)
            {
                OutputMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Connects, writes the whole message as ASCII, then makes a single read of the reply. Once
        /// the write has succeeded the method returns true, even when reading the acknowledgment
        /// fails; that case is reported only through OutputMsg. Failures while connecting or
        /// writing land in the outer catch and return false with an empty AckMessage.
        /// </summary>
        private bool sendMessageToAutomationMachine(string FillRequestMessage, ref string OutputMsg, ref string AckMessage)
        {
            try
            {
                using (TcpClient cms = new TcpClient())
                {
                    cms.Connect(SendToIP, Convert.ToInt32(SendToPortNo));
                    SendServerStream = cms.GetStream();
                    // Set before the read, so the read below waits at most one second for a reply
                    // before throwing into the inner catch.
                    cms.ReceiveTimeout = 1000;

                    // ASCII encoding replaces any character above 127 with '?', so accented text
                    // in the message reaches the machine altered.
                    byte[] sendMsg = System.Text.Encoding.ASCII.GetBytes(FillRequestMessage);
                    SendServerStream.Write(sendMsg, 0, sendMsg.Length);
                    SendServerStream.Flush();

                    SendServerStream = cms.GetStream();
                    int ReceiveSize = 0;
                    try
                    {
                        // One Read call takes whatever has arrived, up to the client's receive
                        // buffer size. Bytes of the buffer that were not filled stay zero.
                        ReceiveSize = cms.ReceiveBufferSize;
                        byte[] ReceiveBuffer = new byte[ReceiveSize];
                        SendServerStream.Read(ReceiveBuffer, 0, ReceiveSize);
                        string receivedStr = System.Text.Encoding.ASCII.GetString(ReceiveBuffer);
                        string ackStr = receivedStr ?? "";

                        // Decoding the whole buffer leaves trailing '\0' characters, which are
                        // removed here. A reply made only of zeros leaves AckMessage empty.
                        if (ackStr.Replace("\0", "") != "")
                        {
                            AckMessage = ackStr.Replace("\0", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        // The buffer size is included in the text to help diagnose the failed
                        // read.
                        OutputMsg = "Sent Successfully but Error on receiving Ack.\r\n\r\n" + ReceiveSize + "   " + ex.Message;
                        return true;
                    }
                    OutputMsg = "Send Successfully";
                    return true;
                }
            }
            catch (Exception ex)
            {
                AckMessage = "";
                // Known transport-read failures get a fixed explanation. Any other exception
                // message is passed through unchanged.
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
        /// Reads one joined row for the prescription and returns "" when none matches. Otherwise it
        /// collects up to five translated warning texts and assembles the XML by string
        /// concatenation. Convert.ToDateTime throws on a NULL fill, expiry or birth date, and that
        /// exception is rethrown to the caller. The table data loaded here is also used by
        /// getState.
        /// </summary>
        public string CreateFillRequestMessage(string RxID)
        {
            string FillRequestMesg = "";
            try
            {

                DataTable dt;
                // Single quotes in RxID are doubled so the value stays inside the SQL string
                // literal.
                dt = DB.GetData("select rl.TransmitCode Language,m.Status MRxStatus  ,rm.TransmitCode as 'DAW',  d.Status MDisStatus ,* from RXV_LabelDesign v left join mrxstatus m on m.id = v.rxstatus left join mrxdeliverystatus d on d.ID = v.Dispense_Status inner join rx_master rm on rm.recordid = v.daw1 left outer join rx_master rl on rl.recordid = v.MonographLanguage Where  v.RecordID = '" + RxID.Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    // Taken from the language master row. When the left join finds nothing, the
                    // NULL becomes "" and is used both for translation and for LanguageCode.
                    string LanguageStrMsg = dt.Rows[0]["Language"].ToString().Trim();

                    DataTable dtWR = new DataTable();
                    string temWarnMsg1 = "";
                    string temWarnMsg2 = "";
                    string temWarnMsg3 = "";
                    string temWarnMsg4 = "";
                    string temWarnMsg5 = "";

                    try
                    {
                        // With manual warnings, the five Warning columns of the drug become five
                        // rows via UNION ALL, one per column, with NULLs turned into ''. The other
                        // selected columns are blank placeholders alongside ENGLISH_SHORT_TEXT.
                        if (dt.Rows[0]["IsManualDrugWarning"].ToString().Trim() == "1")
                        {
                            string drugId = dt.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''");
                            dtWR = DB.GetData("select 0 WinRxID,'' WARNING_LABEL_ID,ENGLISH_SHORT_TEXT, '' ENGLISH_FULL_TEXT,'' SPANISH_SHORT_TEXT,'' SPANISH_FULL_TEXT,'' CREATE_DATE,'' UPDATE_DATE from ("
                            + " select isnull(Warning1,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + drugId + "' union all "
                            + "select isnull(Warning2,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + drugId + "' union all "
                            + "select isnull(Warning3,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + drugId + "' union all "
                            + "select isnull(Warning4,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + drugId + "' union all "
                            + "select isnull(Warning5,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + drugId + "' )aaa");
                        }
                        else
                        {
                            // For language value 67 the SPANISH_SHORT_TEXT column is aliased as
                            // ENGLISH_SHORT_TEXT, so the code below reads a single column name
                            // whichever text was chosen.
                            if (dt.Rows[0]["MonographLanguage"].ToString().Trim() == "67")
                                dtWR = DB.GetData("select SPANISH_SHORT_TEXT ENGLISH_SHORT_TEXT from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dt.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                            else
                                dtWR = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dt.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                        }
                    }
                    catch
                    {
                        // Reached when the row lacks a column read above or one of the queries
                        // fails. It falls back to the default warning-label query.
                        dtWR = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dt.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                    }

                    // Only the first five rows are used, in the order the query returns them. Each
                    // text is passed through TranslateText with the prescription's language code.
                    if (dtWR.Rows.Count >= 1)
                        temWarnMsg1 = ClsGeneral.TranslateText(LanguageStrMsg, dtWR.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                    if (dtWR.Rows.Count >= 2)
                        temWarnMsg2 = ClsGeneral.TranslateText(LanguageStrMsg, dtWR.Rows[1]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                    if (dtWR.Rows.Count >= 3)
                        temWarnMsg3 = ClsGeneral.TranslateText(LanguageStrMsg, dtWR.Rows[2]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                    if (dtWR.Rows.Count >= 4)
                        temWarnMsg4 = ClsGeneral.TranslateText(LanguageStrMsg, dtWR.Rows[3]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                    if (dtWR.Rows.Count >= 5)
                        temWarnMsg5 = ClsGeneral.TranslateText(LanguageStrMsg, dtWR.Rows[4]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");

                    // When the generated ID is longer than eight characters, a second ID is
                    // generated and cut to its first eight characters. The result is therefore not
                    // a prefix of the first value.
                    string MessageId = ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();
                    if (MessageId.Length > 8)
                        MessageId = ClsGeneral.GenerateUniqueIntegerID().ToString().Substring(0, 8);
                    string MsgType = "REQUEST";
                    string RequsetType = "FillScript";
                    // Reloaded on every message so getState can map the patient and prescriber
                    // state IDs to codes.
                    dtMaster = DB.GetData("select * from rx_master");
                    // Values are inserted as stored, after Trim, and elements with no source are
                    // sent empty. DrugColor joins the front and back colours with a comma, for
                    // example "WHITE,BLUE". Store details come from GlobalVariables, not from the
                    // query.
                    FillRequestMesg = "<ParataRds_Msg>" +
                        "<Msg_Header><Version>6.6</Version><Msg_ID>" + MessageId + "</Msg_ID><MsgType>" + MsgType + "</MsgType><RequestType>" + RequsetType + "</RequestType></Msg_Header>" +
                        "<FillData>" +
                        "<DispenseData><RxId>" + RxID + "</RxId><RxNumber>" + dt.Rows[0]["RxPrintID"].ToString().Trim() + "</RxNumber><RefillNumber>" + dt.Rows[0]["RxRefillID"].ToString().Trim() + "</RefillNumber><Action>Fill</Action><PatientName><Title></Title><FirstName>" + dt.Rows[0]["LName"].ToString().Trim() + "</FirstName><MiddleInitial>" + dt.Rows[0]["MName"].ToString().Trim() + "</MiddleInitial><LastName>" + dt.Rows[0]["FName"].ToString().Trim() + "</LastName><Suffix></Suffix></PatientName><DrugNDC>" + dt.Rows[0]["NDC_ProductID"].ToString().Trim() + "</DrugNDC><DispensedDrugName>" + dt.Rows[0]["Drug_Name"].ToString().Trim() + "</DispensedDrugName><InventorySelector></InventorySelector><DispenseQuantity>" + dt.Rows[0]["QtyFilled"].ToString().Trim() + "</DispenseQuantity><Urgency>1</Urgency></DispenseData>" +
                        "<RefillsRemaining>" + dt.Rows[0]["RefillsDisplay"].ToString().Trim() + "</RefillsRemaining>" +
                        "<RefillsAuthorized>" + dt.Rows[0]["Refill"].ToString().Trim() + "</RefillsAuthorized>" +
                        "<RxStartDate></RxStartDate>" +
                        "<RefillDate></RefillDate>" +
                        "<FillDate>" + Convert.ToDateTime(dt.Rows[0]["Fill_Date"]).ToString("MM/dd/yyyy") + "</FillDate>" +
                        "<RxExpirationDate>" + Convert.ToDateTime(dt.Rows[0]["Refill_Exp_Date"]).ToString("MM/dd/yyyy") + "</RxExpirationDate>" +
                        "<PreviousFillDate></PreviousFillDate>" +
                        "<PrescribedDrugName>" + dt.Rows[0]["Drug_Name"].ToString().Trim() + "</PrescribedDrugName>" +
                        "<PrescribedDrugChemicalName></PrescribedDrugChemicalName>" +
                        "<DrugClass>" + dt.Rows[0]["DrugClass"].ToString().Trim() + "</DrugClass>" +
                        "<DrugMfg>" + dt.Rows[0]["Manufacturer"].ToString().Trim() + "</DrugMfg>" +
                        "<DrugImprint>" + dt.Rows[0]["DrugImprint"].ToString().Trim() + "</DrugImprint>" +
                        "<DrugImprint2>" + dt.Rows[0]["BackID"].ToString().Trim() + "</DrugImprint2>" +
                        "<DrugColor>" + dt.Rows[0]["DrugColour"].ToString().Trim() + "," + dt.Rows[0]["DrugBColor"].ToString().Trim() + "</DrugColor>" +
                        "<DrugShape>" + dt.Rows[0]["DrugShape"].ToString().Trim() + "</DrugShape>" +
                        "<DrugStrength>" + dt.Rows[0]["DrugStrength"].ToString().Trim() + "</DrugStrength>" +
                        "<DrugIEN></DrugIEN>" +
                        "<DrugFormulation></DrugFormulation>" +
                        "<DaysSupply>" + dt.Rows[0]["Days"].ToString().Trim() + "</DaysSupply>" +
                        "<DrugWarningLabel1>" + temWarnMsg1 + "</DrugWarningLabel1>" +
                        "<DrugWarningLabel2>" + temWarnMsg2 + "</DrugWarningLabel2>" +
                        "<DrugWarningLabel3>" + temWarnMsg3 + "</DrugWarningLabel3>" +
                        "<DrugWarningLabel4>" + temWarnMsg4 + "</DrugWarningLabel4>" +
                        "<DrugWarningLabel5>" + temWarnMsg5 + "</DrugWarningLabel5>" +
                        "<Sig>" + dt.Rows[0]["SigInfo"].ToString().Trim() + "</Sig>" +
                        "<UnicodeSig></UnicodeSig>" +
                        "<SafetyCap></SafetyCap>" +
                        "<StoreDEA>" + GlobalVariables.PharmacyDEA + "</StoreDEA>" +
                        "<StoreName>" + GlobalVariables.PharmacyName + "</StoreName>" +
                        "<StoreNumber></StoreNumber>" +
                        "<StoreAddress><Address1>" + GlobalVariables.PharmacyAddress + "</Address1><City>" + GlobalVariables.PhCity + "</City><State>" + GlobalVariables.PhState + "</State><Zip>" + GlobalVariables.PhZip + "</Zip></StoreAddress>" +
                        "<StorePhoneNumber>" + GlobalVariables.PhPhone + "</StorePhoneNumber>" +
                        "<SecondaryStoreDEA></SecondaryStoreDEA>" +
                        "<SecondaryStoreName></SecondaryStoreName>" +
                        "<SecondaryStoreNumber></SecondaryStoreNumber>" +
                        "<SecondaryStoreAddress><Address1></Address1><City></City><State></State><Zip></Zip></SecondaryStoreAddress>" +
                        "<SecondaryStorePhoneNumber></SecondaryStorePhoneNumber>" +
                        "<SecondaryStoreRole></SecondaryStoreRole>" +
                        "<PharmacistName><Title></Title><FirstName></FirstName><MiddleInitial></MiddleInitial><LastName></LastName></PharmacistName>" +
                        "<RphLicenseNum></RphLicenseNum>" +
                        "<RphInitials>" + dt.Rows[0]["Rph"].ToString().Trim() + "</RphInitials>" +
                        "<TechInitials>" + dt.Rows[0]["Tech"].ToString().Trim() + "</TechInitials>" +
                        "<SourceTerminal></SourceTerminal>" +
                        "<PatientAddress><Address1>" + dt.Rows[0]["Address"].ToString().Trim() + "</Address1><City>" + dt.Rows[0]["City"].ToString().Trim() + "</City><State>" + getState(dtMaster, dt.Rows[0]["State"].ToString().Trim()) + "</State><Zip>" + dt.Rows[0]["Zip"].ToString().Trim() + "</Zip></PatientAddress>" +
                        "<PatientSSN>" + dt.Rows[0]["SocialSecurityNo"].ToString().Trim() + "</PatientSSN>" +
                        "<PatientDOB>" + Convert.ToDateTime(dt.Rows[0]["DOB"]).ToString("MM/dd/yyyy") + "</PatientDOB>" +
                        "<PatientGender>" + dt.Rows[0]["PatGender"].ToString().Trim() + "</PatientGender>" +
                        "<PrescriberName><Title>Dr</Title><FirstName>" + dt.Rows[0]["PrFname"].ToString().Trim() + "</FirstName><MiddleInitial>" + dt.Rows[0]["PrMname"].ToString().Trim() + "</MiddleInitial><LastName>" + dt.Rows[0]["PrLname"].ToString().Trim() + "</LastName></PrescriberName>" +
                        "<PrescriberDEA>" + dt.Rows[0]["DEA_Number"].ToString().Trim() + "</PrescriberDEA>" +
                        "<PrescriberAddress><Address1>" + dt.Rows[0]["PrescriberAddress"].ToString().Trim() + "</Address1><City>" + dt.Rows[0]["PrescriberCity"].ToString().Trim() + "</City><State>" + getState(dtMaster, dt.Rows[0]["PrescriberState"].ToString().Trim()) + "</State><Zip>" + dt.Rows[0]["PrescriberZip"].ToString().Trim() + "</Zip></PrescriberAddress>" +
                        "<WorkFlowBarcode>" + dt.Rows[0]["Barcode"].ToString().Trim() + "</WorkFlowBarcode>" +
                        "<Affiliate></Affiliate>" +
                        "<FillDateText></FillDateText>" +
                        "<RxExpirationDateText></RxExpirationDateText>" +
                        "<ReasonPrescribed></ReasonPrescribed>" +
                        "<DrugExpirationDateText></DrugExpirationDateText>" +
                        "<WarningMessage></WarningMessage>" +
                        "<ServiceCode></ServiceCode>" +
                        "<LanguageCode>" + LanguageStrMsg + "</LanguageCode>" +
                        "<PatientID>" + dt.Rows[0]["PatientID"].ToString().Trim() + "</PatientID>" +
                        "</FillData>" +
                        "</ParataRds_Msg>";
                }
                return FillRequestMesg;
            }
            catch (Exception ex)
            {
                // Passes the error up to SendRequestToMachine, which turns it into OutputMsg.
                throw ex;
            }
        }

        /// <summary>
        /// Maps a numeric state ID to the code column of the matching rx_master row. For example,
        /// "12" selects recordid='12' and returns that row's code. Non-numeric input returns " - ",
        /// while a numeric ID with no matching row, or a failing Select, returns "".
        /// </summary>
        private string getState(DataTable dtMaster, string state)
        {
            if (!ClsGeneral.IsNumeric(state))
                return " - ";
            else
            {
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
        }

        /// <summary>
        /// Reads Msg_ID, MsgType, RequestType and Version from the reply's Msg_Header, then inserts
        /// one row with the sent and received text. An empty, non-XML or header-less reply throws
        /// inside the inner try, for example on pNode being null, and leaves these four values
        /// empty. Every error is swallowed, so a failed insert is silent.
        /// </summary>
        public void SaveMessageToDB(string RxID, string FillRequestMessage, bool IsAccepted, string AckMessage, string OutputMsg)
        {
            try
            {
                string MessageId = "";
                string MsgType = "";
                string RequsetType = "";
                string Version = "";
                System.Xml.XmlDataDocument xmlDoc = new System.Xml.XmlDataDocument();
                // With no resolver, LoadXml does not fetch external DTDs or entities referenced by
                // the reply.
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.LoadXml(AckMessage);
                    System.Xml.XmlNode pNode;
                    System.Xml.XmlNodeList PageNodes = xmlDoc.GetElementsByTagName("Msg_Header");
                    pNode = PageNodes.Item(0);

                    foreach (System.Xml.XmlNode tempNode in pNode.ChildNodes)
                    {
                        // Tag names are matched case-insensitively and unknown tags are ignored.
                        // If a tag repeats, the last one wins.
                        switch (tempNode.Name.ToUpper().Trim())
                        {
                            case "MSG_ID":
                                MessageId = tempNode.InnerText.Trim();
                                break;
                            case "MSGTYPE":
                                MsgType = tempNode.InnerText.Trim();
                                break;
                            case "REQUESTTYPE":
                                RequsetType = tempNode.InnerText.Trim();
                                break;
                            case "VERSION":
                                Version = tempNode.InnerText.Trim();
                                break;
                            default:
                                break;
                        }
                    }
                }
                catch
                {
                }


                // Apostrophes are removed rather than doubled, so the stored request can differ
                // from what was actually sent.
                FillRequestMessage = FillRequestMessage.Replace("'", "");
                // When the machine gave no reply, the status text is stored in its place so the
                // row still records what happened.
                if (AckMessage.Trim() == "")
                    AckMessage = OutputMsg;
                AckMessage = AckMessage.Replace("'", "");

                string IsAcc = "0";
                if (IsAccepted)
                    IsAcc = "1";
                // getDate() stamps the row with the database server's clock rather than the
                // client's.
                string insertquery = " insert into Rx_AutomationSentQ(RxID,MessageSent,AckMessage,IsSent,CreatedDate,CreatedBy,Version,Msg_ID,MsgType,RequestType) values('" + Convert.ToString(RxID).Replace("'", "''") + "','" +
                    FillRequestMessage + "','" + AckMessage + "','" + IsAcc + "',getDate(),'" + Convert.ToString(GlobalVariables.LoggedInUserID).Replace("'", "''") + "','" + Version.Replace("'", "''").Trim() + "','" + MessageId.Replace("'", "''").Trim() + "','" + MsgType.Replace("'", "''").Trim() + "','" +
                    RequsetType.Replace("'", "''").Trim() + "')";
                DB.ExecuteQuery(insertquery);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes Minimum Lower Layer Protocol characters in the beginning and the end of the message
        /// </summary>
        /// <param name="sb"></param>
        public void StripMLLPContainer(StringBuilder sb)
        {
            // Expects one start byte and two end bytes. If the builder is too short, for example
            // one character long, the first Remove succeeds and the second throws and is
            // swallowed, leaving the builder empty.
            try
            {
                sb.Remove(0, 1); //remove start block 
                sb.Remove(sb.Length - 2, 2); //remove end of block
            }
            catch
            {

            }
        }

        /// <summary>
        /// Verifies that this message is surrounded by correct Minimum Lower Layer Protocol characters
        /// </summary>
        /// <param name="sb"></param>
        /// <returns></returns>
        public bool ValidateMLLPMessage(StringBuilder sb)
        {
            bool isValid = false;
            // Four bytes is the smallest framed message: the start byte, one payload byte and the
            // two end bytes.
            if (sb.Length > 3) //ACK can be - 0B 41 1C 0D = 4 byte
            {
                if (sb[0] == MLLP_START_CHARACTER)
                {
                    if ((sb[sb.Length - 2] == MLLP_FIRST_END_CHARACTER) && (sb[sb.Length - 1] == MLLP_LAST_END_CHARACTER))
                        isValid = true;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Adds Minimum Lower Layer Protocol characters in the beginning and the end of a message
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public string CreateMLLPMessage(string msg)
        {
            StringBuilder sb = new StringBuilder(msg);
            // Frames only text that is not already framed, so passing an already framed message
            // does not add a second set of bytes. For example, "ABC" becomes 0x0B "ABC" 0x1C 0x0D.
            if (!ValidateMLLPMessage(sb))
            {
                sb.Insert(0, (char)MLLP_START_CHARACTER);
                sb.Append((char)MLLP_FIRST_END_CHARACTER);
                sb.Append((char)MLLP_LAST_END_CHARACTER);
            }
            // Single quotes are removed from the payload after framing, so the returned text can
            // be shorter than the input plus three.
            return sb.ToString().Replace("'", "");
        }

        /// <summary>
        /// Rewrites each carriage return as "&lt;CR&gt;" and each start byte as "|", leaving 0x1C
        /// unchanged. For example, 0x0B "A" 0x1C 0x0D becomes "|A" 0x1C "&lt;CR&gt;". Carriage
        /// returns inside the payload are replaced as well, not only the trailing one.
        /// </summary>
        public string ChangeMsgForDG(string msg)
        {
            string strNew = "";
            foreach (char ch in msg.ToCharArray())
            {
                if ((byte)ch == (byte)MLLP_LAST_END_CHARACTER)
                {
                    strNew += "<CR>";
                }
                else if ((byte)ch == (byte)MLLP_START_CHARACTER)
                {
                    strNew += "|";
                }
                else
                {
                    strNew += ch;
                }
            }
            return strNew;
        }

        /// <summary>
        /// Only tells the garbage collector not to run a finalizer. The network stream has already
        /// been closed with its TcpClient when sending finished.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

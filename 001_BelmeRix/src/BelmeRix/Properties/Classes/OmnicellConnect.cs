/*
 * Builds an XML fill request for one prescription from database rows, records it in the
 * Rx_AutomationSentQ table, and carries helpers for a TCP send and for MLLP framing.
 * SendRequestToMachine calls CreateFillRequestMessage and then SaveMessageToDB.
 * CreateFillRequestMessage reads the prescription view, warning labels, facility and patient rows,
 * and joins them into one string through CreateNode and getState. sendMessageToAutomationMachine
 * sends over TCP to the address and port that getConnectionConfig reads into fields, so the config
 * must be loaded before any send. The MLLP methods wrap, check, unwrap and display messages framed
 * with the start byte 0x0B and the end pair 0x1C, 0x0D.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Net.Sockets;
using System.Configuration;
using static GARLADOR.Validation;
using GARLADOR.BLL;
using System.Windows.Forms;
using GlobalData;
using System.Xml;
using GARLADOR;
namespace BelmeRix.Properties.Classes
{
    /// <summary>
    /// Holds connection settings and a cached rx_master table as instance fields, so one instance
    /// keeps the state of its last config read and its last message build.
    /// </summary>
    class OmnicellConnect
    {

        #region "Global Declarations"
        /// <summary>
        /// Set only by getConnectionConfig from the Active column of the first active settings row.
        /// </summary>
        bool Active = false;
        /// <summary>
        /// Default service name, replaced by the ServiceName column when a settings row is found.
        /// </summary>
        string ServiceName = "Parata";
        /// <summary>
        /// Kept as strings and converted to an int only at connect time, so a non-numeric port
        /// fails inside the send's try block.
        /// </summary>
        string SendToIP;
        string SendToPortNo;
        /// <summary>
        /// Holds the stream of the latest TcpClient, which the using block disposes when the send
        /// ends.
        /// </summary>
        NetworkStream SendServerStream = null;
        /// <summary>
        /// dtMaster is reloaded from rx_master for each message built; drMaster holds the rows from
        /// the latest getState lookup.
        /// </summary>
        DataTable dtMaster; DataRow[] drMaster;
        #endregion


        #region "Read AS Setting Config From BackEnd db"
        /// <summary>
        /// Returns true only when at least one active settings row exists. It returns false when
        /// none exists or when an exception occurs, and in that case it first shows a message box
        /// and writes an error log entry.
        /// </summary>
        bool getConnectionConfig()
        {
            try
            {
                // The query filters on Active='1', so any row found here is already marked active;
                // only the first row is used.
                DataTable dtAutoSetting = GARLADOR.BLL.DB.GetData("select * from Rx_AutomationSetting where Active='1'");
                if (dtAutoSetting.Rows.Count > 0)
                {
                    if (dtAutoSetting.Rows[0]["Active"].ToString().Trim() == "1")
                        Active = true;
                    else
                        Active = false;

                    SendToIP = Convert.ToString(dtAutoSetting.Rows[0]["SendToIP"]);
                    SendToPortNo = Convert.ToString(dtAutoSetting.Rows[0]["SendToPortNo"]);
                    // Unlike the IP and port, the service name is trimmed.
                    ServiceName = dtAutoSetting.Rows[0]["ServiceName"].ToString().Trim();
                    return true;
                }
            }
            catch(Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("AutomationConnect", "getConnectionConfig", ex.Message, ex, GlobalVariables.IsTesting, GlobalVariables.PharmacyName, GlobalVariables.ApplicationFolderName + " -  " + GlobalVariables.ApplicationVersion + " -  " + GlobalVariables.ComputerName);
                return false;
            }
            // Reached when the query returns no rows; the fields keep their earlier values.
            return false;
        }
        #endregion


        #region "Fill Process"
        /// <summary>
        /// Both ref outputs are cleared first. An empty or whitespace message from
        /// CreateFillRequestMessage (no prescription row) ends with "Invalid Fill Request Message."
        /// and false. Any exception, including one rethrown by the builder, becomes the OutputMsg
        /// text and a false result.
        /// </summary>
        public bool SendRequestToMachine(string RxID, ref string OutputMsg, ref string AckMessage)
        {
            try
            {
                OutputMsg = "";
                AckMessage = "";
                string FillRequestMessage = CreateFillRequestMessage(RxID);
                if (FillRequestMessage.Trim() == "")
                {
                    OutputMsg = "Invalid Fill Request Message.";                   
                    return false;
                }

                // IsAccepted stays false on this path, so the row saved below gets IsSent '0', and
                // false is returned.
                bool IsAccepted = false;
                OutputMsg = "failed";
                OutputMsg = "failed";
                // AckMessage is empty at this point, so SaveMessageToDB stores OutputMsg
                // ("failed") as the ack text and leaves all four header fields empty.
                SaveMessageToDB(RxID, FillRequestMessage, IsAccepted, AckMessage, OutputMsg);
                // After saving, both outputs return the generated XML so the caller can show what
                // was produced.
                OutputMsg = FillRequestMessage;
                AckMessage = FillRequestMessage;
                return IsAccepted;
            }
            catch (Exception ex)
            {
                OutputMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Opens a new connection for each call, writes the message as ASCII, and reads one reply
        /// buffer. A read failure after a successful write is caught by the inner handler and still
        /// returns true. Connect or write failures reach the outer handler and return false.
        /// </summary>
        bool sendMessageToAutomationMachine(string FillRequestMessage, ref string OutputMsg, ref string AckMessage)
        {
           

            try
            {
                using (TcpClient client = new TcpClient())
                {
                    #region Set Connection
                    // Convert.ToInt32 throws on an empty or non-numeric port string, and the outer
                    // catch turns that into OutputMsg.
                    client.Connect(SendToIP, Convert.ToInt32(SendToPortNo));

                    SendServerStream = client.GetStream();
                    // Set after the connection is made but before the read, so the single read
                    // below waits at most 1000 ms for the reply.
                    client.ReceiveTimeout = 1000;
                    // ASCII encoding turns every non-ASCII character in the XML into '?'.
                    byte[] outStream = System.Text.Encoding.ASCII.GetBytes(FillRequestMessage);
                    SendServerStream.Write(outStream, 0, outStream.Length);
                    SendServerStream.Flush();
                    #endregion

                    SendServerStream = client.GetStream();
                    int ReadBufferSize = 0;
                    try
                    {
                        // One Read call fills the buffer with whatever has arrived so far, up to
                        // ReceiveBufferSize bytes; anything sent later is not read.
                        ReadBufferSize = client.ReceiveBufferSize;
                        byte[] inStream = new byte[ReadBufferSize];
                        // Read Data stream
                        SendServerStream.Read(inStream, 0, ReadBufferSize);
                        // The whole buffer is decoded, including the unfilled zero bytes at its
                        // end.
                        String strResponse = System.Text.Encoding.ASCII.GetString(inStream);

                        String strAck = strResponse ?? "";

                        // Removes the NUL padding. With a 65536-byte buffer and a 40-byte reply,
                        // the 65496 trailing '\0' characters are dropped, leaving the 40 reply
                        // characters.
                        string NewAck = strAck.Replace("\0", "");

                        if (NewAck != "")
                        {
                            AckMessage = NewAck.Replace("\0", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Returns true because the request was already written; the buffer size is
                        // included in the text to help diagnose the read error.
                        OutputMsg = "Sent Successfully but Error on receiving Ack.\r\n\r\n" + ReadBufferSize + "   " + ex.Message;
                        return true;
                    }
                    OutputMsg = "Send Successfully";
                    return true;
                }
            }
            catch (Exception ex)
            {
                AckMessage = "";
                // Checks the exception text to tell a failed reply read apart from other socket
                // errors.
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
        /// Returns "" when no view row matches RxID. Otherwise it returns an XML string built by
        /// concatenation: header and pharmacy nodes, then facility, physician, manufacturer,
        /// formulary, and patient/prescription sections as their data allows. Exceptions are
        /// rethrown to the caller.
        /// </summary>
        public string CreateFillRequestMessage(string RxID)
        {
            string XMLMessage = "";
            try
            {
                // Pulls every view column plus the language and DAW transmit codes from rx_master
                // and the status texts. Because of the inner join on daw1, a prescription without
                // a matching rx_master row returns no rows.
                string q = "select rl.TransmitCode Language,m.Status MRxStatus "
                 + " ,rm.TransmitCode as 'DAW',  d.Status MDisStatus "
                 + " ,* from RXV_LabelDesign v "
                 + " left join mrxstatus m on m.id = v.rxstatus"
                 + " left join mrxdeliverystatus d on d.ID = v.Dispense_Status "
                 + " inner join rx_master rm on rm.recordid = v.daw1 "
                 + " left outer join rx_master rl on rl.recordid = v.MonographLanguage "
                 + " Where  v.RecordID = '" + RxID.ToString().Replace("'", "''") + "'";

                // Every later step reads from dtRx.Rows[0], so a result with several rows uses
                // only the first.
                DataTable dtRx = DB.GetData(q);
                if (dtRx.Rows.Count <= 0)
                    return "";

                // The language code passed to TranslateText for each warning label.
                string L = dtRx.Rows[0]["Language"].ToString().Trim();
                DataTable dtWarning = new DataTable();
                string warning1 = "", warning2 = "", warning3 = "", warning4 = "", warning5 = "";

                #region Get Warning Label
                try
                {
                    // When the manual-warning flag is "1", the labels come from the drug's own
                    // Warning1 to Warning5 columns instead of the reference tables.
                    if (dtRx.Rows[0]["IsManualDrugWarning"].ToString().Trim() == "1")
                    {
                        // The five UNION ALL parts each give one row per matching drug, with null
                        // turned into '', so a found drug yields five rows in order Warning1 to
                        // Warning5, blanks included.
                        dtWarning = DB.GetData("select 0 WinRxID,'' WARNING_LABEL_ID,ENGLISH_SHORT_TEXT, '' ENGLISH_FULL_TEXT,'' SPANISH_SHORT_TEXT,'' SPANISH_FULL_TEXT,'' CREATE_DATE,'' UPDATE_DATE from ("
                                                + "select isnull(Warning1,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtRx.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' "
                                                + "union all select isnull(Warning2,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtRx.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' "
                                                + "union all select isnull(Warning3,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtRx.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' "
                                                + "union all select isnull(Warning4,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtRx.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' "
                                                + "union all select isnull(Warning5,'') ENGLISH_SHORT_TEXT from rx_drug where RecordID ='" + dtRx.Rows[0]["DrugId"].ToString().Trim().Replace("'", "''") + "' "
                                                + ")aaa");
                    }
                    else
                    {
                        // For MonographLanguage 67, the SPANISH_SHORT_TEXT column is aliased as
                        // ENGLISH_SHORT_TEXT, so the shared reading code below takes that column
                        // without change.
                        if (dtRx.Rows[0]["MonographLanguage"].ToString().Trim() == "67")
                            dtWarning = DB.GetData("select SPANISH_SHORT_TEXT ENGLISH_SHORT_TEXT from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dtRx.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                        else
                            dtWarning = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dtRx.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                    }
                }
                catch
                {
                    // Any failure in the branch above, such as a missing column, falls back to the
                    // reference-table query without the language choice.
                    dtWarning = DB.GetData("select * from dbo.Lexi_REF_WARNING_LABEL where WARNING_LABEL_ID in(select WARNING_LABEL_ID from dbo.Lexi_REF_WARNING_LABEL_GENPRODUCT where genproduct_id = '" + dtRx.Rows[0]["Lexi_Genproduct_ID"].ToString().Replace("'", "''") + "') ");
                }
                // At most the first five rows are used; warnings left without a row stay "", and
                // rows past the fifth are ignored.
                if (dtWarning.Rows.Count >= 1)
                    warning1 = ClsGeneral.TranslateText(L, dtWarning.Rows[0]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");

                if (dtWarning.Rows.Count >= 2)
                    warning2 = ClsGeneral.TranslateText(L, dtWarning.Rows[1]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");

                if (dtWarning.Rows.Count >= 3)
                    warning3 = ClsGeneral.TranslateText(L, dtWarning.Rows[2]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");

                if (dtWarning.Rows.Count >= 4)
                    warning4 = ClsGeneral.TranslateText(L, dtWarning.Rows[3]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");

                if (dtWarning.Rows.Count >= 5)
                    warning5 = ClsGeneral.TranslateText(L, dtWarning.Rows[4]["ENGLISH_SHORT_TEXT"].ToString().Trim(), "LabelWarning");
                #endregion

                // One generated ID serves as both job_identifier and OISRecordId, each with ".txt"
                // appended.
                string UniqueID = ClsGeneral.GenerateUniqueIntegerID().ToString().Trim();

                // Cached in the field and passed to getState for the prescriber and patient state
                // lookups below.
                dtMaster = DB.GetData("select * from rx_master");
                // The createdatetime format keeps T and Z as literal characters and writes one
                // digit of tenths of a second, so 14:05:09.3 becomes "T14:05:09.3Z". The pharmacy
                // id node carries RxID.
                XMLMessage = "<?xml version=\"1.0\" encoding=\"UTF-8\" ?><joborders>"
                         + CreateNode("job_identifier", UniqueID + ".txt")
                         + CreateNode("pistype", "BelmeRix")
                         + CreateNode("createdatetime", GlobalData.GlobalVariables.CurrentDate.ToString("yyyy-MM-ddTHH:mm:ss.fZ"))
                         + CreateNode("OISRecordId", UniqueID + ".txt")
                         + CreateNode("imageDirPath", "")
                         + CreateNode("MultiDoseInd", "Y")
                         + "<pharmacy>"
                         + CreateNode("id", RxID)
                         + CreateNode("name", GlobalData.GlobalVariables.PharmacyName)
                         + CreateNode("DEANumber", GlobalData.GlobalVariables.PharmacyDEA)
                         + CreateNode("address1", GlobalData.GlobalVariables.PhAddress)
                         + CreateNode("address2", "")
                         + CreateNode("city", GlobalData.GlobalVariables.PhCity)
                         + CreateNode("state", GlobalData.GlobalVariables.PhState)
                         + CreateNode("postalcode", GlobalData.GlobalVariables.PhZip)
                         + CreateNode("phonenumber1", GlobalData.GlobalVariables.PhPhone)
                         + CreateNode("phonenumber2", GlobalData.GlobalVariables.PhFax)
                    + "</pharmacy>";

                #region "Add Facility Info"
                // Finds the facility through the patient's nursingid; the section is left out when
                // there is no match.
                DataTable dtaFacility = DB.GetData("select top 1 * from rx_nursinghome where Recordid in (select nursingid from rx_patient where Recordid='" + dtRx.Rows[0]["PatientID"].ToString().Trim().Replace("'", "''") + "')");
                if (dtaFacility.Rows.Count > 0)
                {
                    // All nodes except id have empty values, which CreateNode drops, so the
                    // facility element holds only its id.
                    XMLMessage = XMLMessage + "<Facilities><facility>"
                         + CreateNode("id", dtaFacility.Rows[0]["Recordid"].ToString().Trim())
                         + CreateNode("name", "")
                         + CreateNode("address1", "")
                         + CreateNode("address2", "")
                         + CreateNode("address3", "")
                         + CreateNode("city", "")
                         + CreateNode("state", "")
                         + CreateNode("postalcode", "")
                         + CreateNode("phonenumber1", "")
                         + CreateNode("phonenumber2", "")
                        + CreateNode("facilitypackagetype", "")
                        + CreateNode("facilityInitials", "")
                        + CreateNode("nursingStationCode", "")
                    + "</facility></Facilities>";
                }
                #endregion

                #region "Create Physician Info"
                // The CreateNode fields with empty values are dropped. The PrescriberAddress
                // children are concatenated directly, so they appear as empty elements even when
                // blank.
                XMLMessage = XMLMessage + "<Physicians><physician>"
                         + CreateNode("id", "")
                         + CreateNode("deanumber", dtRx.Rows[0]["DEA_Number"].ToString().Trim())
                         + CreateNode("title", "")
                         + CreateNode("firstname", dtRx.Rows[0]["PrFname"].ToString().Trim())
                         + CreateNode("middlename", dtRx.Rows[0]["PrMname"].ToString().Trim())
                         + CreateNode("lastname", dtRx.Rows[0]["PrLname"].ToString().Trim())
                         + CreateNode("initials", "")
                            + "<PrescriberAddress>"
                                + "<Address1>" + dtRx.Rows[0]["PrescriberAddress"].ToString().Trim() + "</Address1>"
                                + "<City>" + dtRx.Rows[0]["PrescriberCity"].ToString().Trim() + "</City>"
                                + "<State>" + getState(dtMaster,dtRx.Rows[0]["PrescriberState"].ToString().Trim()) + "</State>"
                                + "<Zip>" + dtRx.Rows[0]["PrescriberZip"].ToString().Trim() + "</Zip>"
                            + "</PrescriberAddress>"
                    + "</physician></Physicians>";


                #endregion

                #region "Create Manufacturer"
                    // The manufacturer section is added only when the Manufacturer column is not
                    // blank; its id and name carry the same value.
                    if (dtRx.Rows[0]["Manufacturer"].ToString().Trim() != "")
                {
                    XMLMessage = XMLMessage + "<Manufacturers><manufacturer>"
                        + CreateNode("id", dtRx.Rows[0]["Manufacturer"].ToString().Trim())
                        + CreateNode("name", dtRx.Rows[0]["Manufacturer"].ToString().Trim())
                      + "</manufacturer></Manufacturers>";
                }
                #endregion

                #region "Create Formulary"
                // This checks only that rx_drug has any row at all; the drug values written come
                // from the prescription row dtRx.
                DataTable dtaDrug = DB.GetData("select top 1 * from rx_drug");
                if (dtaDrug.Rows.Count > 0)
                {
                    // The DrugWarningLabel tags are written directly, so all five always appear,
                    // empty when fewer labels were found. DrugColor joins two color columns with a
                    // comma.
                    XMLMessage = XMLMessage + "<Formulary><drug>"
                         + CreateNode("id", dtRx.Rows[0]["NDC_ProductID"].ToString().Trim())
                         + CreateNode("name", dtRx.Rows[0]["Drug_Name"].ToString().Trim())
                         + "<DrugClass>" + dtRx.Rows[0]["DrugClass"].ToString().Trim() + "</DrugClass>"
                         + "<DrugImprint>" + dtRx.Rows[0]["DrugImprint"].ToString().Trim() + "</DrugImprint>"
                            + "<DrugImprint2>" + dtRx.Rows[0]["BackID"].ToString().Trim() + "</DrugImprint2>"
                            + "<DrugColor>" + dtRx.Rows[0]["DrugColour"].ToString().Trim() + "," + dtRx.Rows[0]["DrugBColor"].ToString().Trim() + "</DrugColor>"
                            + "<DrugShape>" + dtRx.Rows[0]["DrugShape"].ToString().Trim() + "</DrugShape>"
                            + "<DrugStrength>" + dtRx.Rows[0]["DrugStrength"].ToString().Trim() + "</DrugStrength>"
                         + "<DrugWarningLabel1>" + warning1 + "</DrugWarningLabel1>"
                         + "<DrugWarningLabel2>" + warning2 + "</DrugWarningLabel2>"
                         + "<DrugWarningLabel3>" + warning3 + "</DrugWarningLabel3>"
                            + "<DrugWarningLabel4>" + warning4 + "</DrugWarningLabel4>"
                            + "<DrugWarningLabel5>" + warning5 + "</DrugWarningLabel5>"
                   + "</drug></Formulary>";
                }
                #endregion

                #region "Create Patient and prescription Info"

                // The patient row is used only as an existence check; every patient value is taken
                // from dtRx.
                DataTable dtaPatient = DB.GetData("select * from rx_patient where Recordid='" + dtRx.Rows[0]["PatientID"].ToString().Trim().Replace("'", "''") + "'");
                if (dtaPatient.Rows.Count > 0)
                {
                    // Convert.ToDateTime throws on a DBNull DOB, Fill_Date or Refill_Exp_Date, and
                    // that exception is rethrown out of this method.
                    XMLMessage = XMLMessage + "<Patients><patient>"
                        + CreateNode("id", dtRx.Rows[0]["PatientID"].ToString().Trim())
                        + CreateNode("firstname", dtRx.Rows[0]["FName"].ToString().Trim())
                        + CreateNode("lastname", dtRx.Rows[0]["LName"].ToString().Trim())
                        + CreateNode("birthdate", Convert.ToDateTime(dtRx.Rows[0]["DOB"]).ToString("MM/dd/yyyy"))
                        + CreateNode("address1", dtRx.Rows[0]["Address"].ToString().Trim())
                        + CreateNode("address2", "")
                        + CreateNode("address3", "")
                        + CreateNode("city", dtRx.Rows[0]["City"].ToString().Trim())
                        + CreateNode("state", getState(dtMaster,dtRx.Rows[0]["State"].ToString().Trim()))
                        + CreateNode("postalcode", dtRx.Rows[0]["Zip"].ToString().Trim())
                        + CreateNode("station", "")
                        + CreateNode("facilityId", "")
                        + CreateNode("imageFile", "")
                    + "</patient>"
                    + "<prescription>"
                        + "<RxId>" + RxID + "</RxId>"
                        + "<RxNumber>" + dtRx.Rows[0]["RxPrintID"].ToString().Trim() + "</RxNumber>"
                        + "<RefillNumber>" + dtRx.Rows[0]["RxRefillID"].ToString().Trim() + "</RefillNumber>"
                        + "<DispenseQuantity>" + dtRx.Rows[0]["QtyFilled"].ToString().Trim() + "</DispenseQuantity>"
                        + "<RefillsRemaining>" + dtRx.Rows[0]["RefillsDisplay"].ToString().Trim() + "</RefillsRemaining>"
                            + "<RefillsAuthorized>" + dtRx.Rows[0]["Refill"].ToString().Trim() + "</RefillsAuthorized>"
                            + "<DaysSupply>" + dtRx.Rows[0]["Days"].ToString().Trim() + "</DaysSupply>"
                            + "<FillDate>" + Convert.ToDateTime(dtRx.Rows[0]["Fill_Date"]).ToString("MM/dd/yyyy") + "</FillDate>"
                            + "<RxExpirationDate>" + Convert.ToDateTime(dtRx.Rows[0]["Refill_Exp_Date"]).ToString("MM/dd/yyyy") + "</RxExpirationDate>"
                            + "<PrescribedDrugName>" + dtRx.Rows[0]["Drug_Name"].ToString().Trim() + "</PrescribedDrugName>"
                            + "<Sig>" + dtRx.Rows[0]["SigInfo"].ToString().Trim() + "</Sig>" 
                            + "<RphInitials>" + dtRx.Rows[0]["Rph"].ToString().Trim() + "</RphInitials>"
                            + "<TechInitials>" + dtRx.Rows[0]["Tech"].ToString().Trim() + "</TechInitials>"
                            + "<WorkFlowBarcode>" + dtRx.Rows[0]["Barcode"].ToString().Trim() + "</WorkFlowBarcode>"
                    + "</prescription></Patients>";

                    // The closing joborders tag is added inside this branch, after the patient and
                    // prescription elements.
                    XMLMessage = XMLMessage + "</joborders>";
                }
                #endregion

                return XMLMessage;
            }
            catch (Exception ex)
            {
                // Passes the error to the caller; SendRequestToMachine catches it and returns its
                // text in OutputMsg.
                throw ex;
            }
        }

        /// <summary>
        /// Returns a trimmed element, or "" when either the name or the value is blank. For
        /// example, CreateNode("address2", "") adds nothing, so optional fields disappear from the
        /// XML instead of showing as empty tags.
        /// </summary>
        string CreateNode(string NodeName, string NodeVal)
        {
            if (NodeVal.Trim() != "" && NodeName.Trim() != "")
            {
                return "<" + NodeName.Trim() + ">" + NodeVal.Trim() + "</" + NodeName.Trim() + ">";
            }
            return "";
        }

        /// <summary>
        /// Maps a numeric rx_master recordid to that row's code column. It returns " - " for
        /// non-numeric input, and "" when no row matches or the Select throws.
        /// </summary>
        string getState(DataTable dtMaster, string state)
        {
            // A blank state fails this check, so it yields " - " rather than "".
            if (ClsGeneral.IsNumeric(state) == false)
                return " - ";

            try
            {
                // The numeric check above keeps the value a plain number inside the filter
                // expression. The matches are stored in the drMaster field.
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

        /// <summary>
        /// Logs one row per attempt and never throws; any failure, including the insert itself, is
        /// swallowed.
        /// </summary>
        public void SaveMessageToDB(string RxID, string FillRequestMessage, bool IsAccepted, string AckMessage, string OutputMsg)
        {
            try
            {
                string msgID = "";
                string msgType = "";
                string reqType = "";
                string version = "";
                // Header values default to "" and stay empty unless the ack parses as XML with a
                // Msg_Header element.
                XmlDataDocument xmlDoc = new XmlDataDocument();
                try
                {

                    // An empty or non-XML ack throws here, the empty catch below ignores it, and
                    // all four header fields stay "".
                    xmlDoc.LoadXml(AckMessage);

                    XmlNode nodelstMsgHeader;
                    XmlNodeList nodeMsgHeaderList = xmlDoc.GetElementsByTagName("Msg_Header");
                    nodelstMsgHeader = nodeMsgHeaderList.Item(0);
                    // Only the first Msg_Header element is read. If there is none, Item(0) is
                    // null, the loop throws, and the same empty catch applies.
                    foreach (XmlNode elemA in nodelstMsgHeader.ChildNodes)
                    {
                        // The names are upper-cased, so Msg_ID, MSG_ID and msg_id all match.
                        switch (elemA.Name.ToUpper().Trim())
                        {
                            case "MSG_ID":
                                msgID = elemA.InnerText.Trim();
                                break;
                            case "MSGTYPE":
                                msgType = elemA.InnerText.Trim();
                                break;
                            case "REQUESTTYPE":
                                reqType = elemA.InnerText.Trim();
                                break;
                            case "VERSION":
                                version = elemA.InnerText.Trim();
                                break;
                            default: break;
                        }
                    }
                }
                catch
                {
                }

                // Single quotes are removed, not doubled, so the message and ack can sit inside
                // the SQL string literals; the stored text therefore differs from what was built.
                FillRequestMessage = FillRequestMessage.Replace("'", "");
                // When no reply was received, the status text is stored in the AckMessage column
                // instead.
                if (AckMessage.Trim() == "")
                    AckMessage = OutputMsg;

                AckMessage = AckMessage.Replace("'", "");
                // IsSent is stored as '1' only when the caller passes IsAccepted true.
                string isSendCode = "0";

                if (IsAccepted)
                    isSendCode = "1";

             // CreatedDate comes from the database server clock through getDate(), not from the
             // client.
             string   q = " insert into Rx_AutomationSentQ(RxID,MessageSent,AckMessage,IsSent,CreatedDate,CreatedBy,Version,Msg_ID,MsgType,RequestType) "
                                   + " values('" + RxID.Replace("'", "''")
                                       + "','" + FillRequestMessage
                                       + "','" + AckMessage + "','" + isSendCode
                                      + "',getDate(),'" + (GlobalVariables.LoggedInUserID + "").Replace("'", "''")
                                          + "','" + version.Replace("'", "''").Trim()
                                          + "','" + msgID.Replace("'", "''").Trim()
                                          + "','" + msgType.Replace("'", "''").Trim()
                                          + "','" + reqType.Replace("'", "''").Trim()
                                       + "')";

                // The write is not checked; a failed insert lands in the empty catch.
                DB.ExecuteQuery(q);
            }
            catch { }

        }

        #endregion


       #region "MLLP Methods"
        /// <summary>
        /// MLLP framing: each message starts with 0x0B and ends with the pair 0x1C, 0x0D.
        /// </summary>
        const int MLLP_START_CHARACTER = 0x0B; // 11
        const int MLLP_FIRST_END_CHARACTER = 0x1C; // 28
        const int MLLP_LAST_END_CHARACTER = 0x0D; // 13


        /// <summary>
        /// Removes the first character and the last two in place without checking them first. On a
        /// buffer too short for both removals, the exception is swallowed, and a one-character
        /// buffer is left empty.
        /// </summary>
        public void StripMLLPContainer(StringBuilder sb)
        {
            try
            {
                // remove the start character
                sb.Remove(0, 1);

                // remove the end characters
                sb.Remove(sb.Length - 2, 2);
            }
            catch { }

        }
        /// <summary>
        /// Returns true only when the text is longer than 3 characters, starts with 0x0B, and ends
        /// with 0x1C followed by '\r'. For example, "\x0BABC\x1C\r" (length 6) passes and "ABC"
        /// fails.
        /// </summary>
        public bool ValidateMLLPMessage(StringBuilder sb)
        {
            // check that the message is surrounded by mllp container characters
            bool hasMLLPContainer = false;
            if (sb.Length > 3)
            {
                if (sb[0] == MLLP_START_CHARACTER)
                {
                    // '\r' is the same 0x0D value as MLLP_LAST_END_CHARACTER.
                    if (sb[sb.Length - 2] == MLLP_FIRST_END_CHARACTER
                    && sb[sb.Length - 1] == '\r')
                        hasMLLPContainer = true;

                }
            }

            return hasMLLPContainer;
        }
        /// <summary>
        /// Adds the frame only when ValidateMLLPMessage reports it missing, so an already framed
        /// message is not wrapped twice.
        /// </summary>
        public string CreateMLLPMessage(string msg)
        {
            StringBuilder sb = new StringBuilder(msg);

            // if message does not alreade contains start & end characters, add them in
            if (!ValidateMLLPMessage(sb))
            {
                // Start byte first, then the 0x1C, '\r' end pair, which gives the exact layout
                // that ValidateMLLPMessage checks for.
                sb.Insert(0, (char)MLLP_START_CHARACTER);
                sb.Append((char)MLLP_FIRST_END_CHARACTER);
                sb.Append('\r');
            }
            // Single quotes are removed from the whole result, framed or not.
            return sb.ToString().Replace("'", "");
        }

        /// <summary>
        /// Produces a printable form of a framed message: each 0x0D becomes "&lt;CR&gt;" and each
        /// 0x0B becomes "|", while 0x1C and all other characters pass through. For example,
        /// "\x0BA\x1C\r" becomes "|A\x1C&lt;CR&gt;".
        /// </summary>
        public string ChangeMsgForDG(string msg)
        {
            string FinalMessage = "";

            // Builds the result by string concatenation for each character, so time grows quickly
            // with message length.
            foreach (char c in msg.ToCharArray())
            {
                if (c == MLLP_LAST_END_CHARACTER)
                {
                    FinalMessage += "<CR>";
                    continue;
                }
                if (c == MLLP_START_CHARACTER)
                {
                    FinalMessage += "|";
                    continue;
                }

                FinalMessage += c.ToString();
            }

            return FinalMessage;
        }
        #endregion


        #region "Dispose or Garbage Collection"
        /// <summary>
        /// Only suppresses finalization; no field is released or closed here.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

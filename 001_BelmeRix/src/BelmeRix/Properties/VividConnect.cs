/*
 * Sends a prescription fill request to a VIVID automation machine over TCP as an MLLP-framed HL7
 * message and logs the exchange. The entry point is SendRequestToMachine: it loads the active
 * Rx_VividSetting row through getConnectionConfig and checks the flag, address and port. It then
 * builds the message with PMSStoVIVID from Rxv_Process_New, sends it and reads one reply in
 * sendMessageToAutomationMachine, and stores both with SaveMessageToDB. The other public methods
 * parse replies, convert hex text, and add, check or remove MLLP framing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using GARLADOR;
using GARLADOR.BLL;
using static GARLADOR.Validation;
using GlobalData;

namespace BelmeRix.Properties
{
    public class VividConnect
    {
        private string SendToIP = null;
        private string SendToPortNo = null;

        private bool Active = false;
        private string ServiceName = "VIVID";
        private NetworkStream SendServerStream = null;       

        /// <summary>
        /// MLLP framing: a message starts with 0x0B and ends with 0x1C followed by 0x0D.
        /// </summary>
        private const char MLLP_START_CHARACTER = '\x0B';
        private const char MLLP_FIRST_END_CHARACTER = '\x1C';
        private const char MLLP_LAST_END_CHARACTER = '\x0D';

        private bool getConnectionConfig()
        {
            try
            {
                // The query already filters on Active='1', so an inactive setup returns no rows.
                // SendRequestToMachine then reports it as an invalid setting rather than as not
                // activated.
                System.Data.DataTable DtFill = DB.GetData("select * from Rx_VividSetting where Active='1'");
                if (DtFill.Rows.Count > 0)
                {
                    if (DtFill.Rows[0]["Active"].ToString().Trim() == "1")
                        this.Active = true;
                    else
                        this.Active = false;
                    this.SendToIP = Convert.ToString(DtFill.Rows[0]["SendToIP"]);
                    this.SendToPortNo = Convert.ToString(DtFill.Rows[0]["SendToPortNo"]);
                    this.ServiceName = DtFill.Rows[0]["ServiceName"].ToString().Trim();
                    return true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("VividConnect", "getConnectionConfig", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
            return false;
        }
        /// <summary>
        /// Returns the result of sendMessageToAutomationMachine. Each send attempt is logged
        /// whether or not it was accepted, while checks that fail earlier return before anything is
        /// logged.
        /// </summary>
        public Boolean SendRequestToMachine(string RxID, ref string OutputMsg, ref string AckMessage)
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
                if (!this.Active)
                {
                    OutputMsg = "Service is not activated in RxSettings.";
                    return false;
                }

                if (this.SendToIP.Trim() == "")
                {
                    OutputMsg = "Send To IP address is not valid.";
                    return false;
                }
                if (!ClsGeneral.IsNumeric(this.SendToPortNo))
                {
                    OutputMsg = "Send To Port number is not valid.";
                    return false;
                }
                // An empty result means no Rxv_Process_New row matched RxID, or building the
                // message threw.
                string FillRequestMessage = PMSStoVIVID(RxID);
                if (FillRequestMessage.Trim() == "")
                {
                    OutputMsg = "Invalid Fill Request Message.";
                    return false;
                }
                bool Isaccepted = sendMessageToAutomationMachine(FillRequestMessage, ref OutputMsg, ref AckMessage);
                SaveMessageToDB(RxID, FillRequestMessage, Isaccepted, AckMessage, OutputMsg);
                return Isaccepted;
            }
            catch (System.Exception ex)
            {
                OutputMsg = ex.Message;
                return false;
            }
        }
        public string PMSStoVIVID(string RxID)
        {
            string msg = "";
            try
            {
                string NDC = "";
                string Drug = "";
                string LName = "";
                string Fname = "";
                string RxNo = "";
                string FillQty = "";
                string FillNo = "";

                // Single quotes in RxID are doubled so the value stays inside the SQL literal.
                System.Data.DataTable dt = DB.GetData("select NDC_ProductID NDC,Drug_Name Drug,LName,Fname,RxPrintID RxNo,QtyFilled FillQty,RxRefillID FillNo from Rxv_Process_New where RecordID ='" + RxID.ToString().Replace("'", "''") + "'");
                if (!(dt.Rows.Count > 0))
                    return "";

                NDC = dt.Rows[0]["NDC"].ToString().Trim();
                Drug = dt.Rows[0]["Drug"].ToString().Trim ();
                LName = dt.Rows[0]["LName"].ToString().Trim();
                Fname = dt.Rows[0]["Fname"].ToString().Trim();
                // Dashes are removed from the prescription number, so 12-345 becomes 12345.
                RxNo = dt.Rows[0]["RxNo"].ToString().Replace("-", "").Trim();
                FillQty = dt.Rows[0]["FillQty"].ToString().Trim();
                FillNo = dt.Rows[0]["FillNo"].ToString().Trim();               
                // HL7 MSH header: field separator |, encoding characters ^~\&, sender BelmeRix,
                // receiver VIVID, a yyyyMMddHHmmss timestamp, message type RDE^O01, a unique
                // control ID, processing ID P and version 2.3.1.
                string MSH = "MSH|^~\\&|BelmeRix||VIVID||" + GlobalVariables.CurrentDate.ToString("yyyyMMddHHmmss") + "||RDE^O01|" + ClsGeneral.GenerateUniqueIntegerID().ToString() + "|P|2.3.1|||||USA|ASCII|en^English|";

                // The ZUI fields in order are NDC, drug, last^first name, RxID, fill quantity,
                // prescription number and fill number. For example, NDC 123, drug X, Doe Jane,
                // RxID 7, quantity 30, number 12345 and fill 0 give
                // ZUI|123|X|Doe^Jane|7|30|12345|0|.
                string ZUI = "ZUI|" + NDC  + "|" + Drug + "|" + LName + "^" + Fname + "|" + RxID + "|" + FillQty  + "|" + RxNo + "|" + FillNo + "|";

                // Each segment ends with a carriage return; the text is framed by 0x0B at the
                // start and 0x1C at the end and is sent exactly as built.
                msg = Convert.ToChar(0x0b) + MSH + "\r" + ZUI + "\r" + Convert.ToChar(0x1c);
            }
            catch
            {
            }
            return msg;
        }
        /// <summary>
        /// Turns a string of hex digit pairs into characters, two digits at a time, so 4142 becomes
        /// AB. An odd digit count makes Substring throw ArgumentOutOfRangeException and a non-hex
        /// pair throws FormatException; neither is caught here.
        /// </summary>
        public string Data_Hex_Asc(string Data)
        {
            string TypeVar = "";
            string Au8_xor = "";

            for (; Data.Length > 0; Data = Data.Substring(2, (Data.Length - 2)))
            {
                TypeVar = Convert.ToChar(Convert.ToUInt32(Data.Substring(0, 2), 16)).ToString();
                Au8_xor = Au8_xor + TypeVar;
            }
            return Au8_xor;
        }
        /// <summary>
        /// Expects reply text whose carriage returns are already written as &lt;CR&gt;, as
        /// ChangeMsgForDG produces, and reads the second segment. For
        /// |MSH|x&lt;CR&gt;MSA|AA|123|OK&lt;CR&gt; this gives code AA, control ID 123 and condition
        /// OK. A segment with fewer than four fields is returned as is, and text without &lt;CR&gt;
        /// gives an empty result.
        /// </summary>
        public string ReadAck(string AckResponse)
        {
            string Result = "";
            try
            {
                string[] datacurrent = AckResponse.Split(new string[] { "<CR>" }, StringSplitOptions.None);
                if (datacurrent.Length > 1)
                {
                    string[] ackdata = datacurrent[1].Split('|');
                    if (ackdata.Length > 3)
                    {
                        Result = "Acknowledgement Code : " + ackdata[1].ToString() + "\r\nMessage control ID : " + ackdata[2].ToString() + "\r\nCondition : " + ackdata[3].ToString();
                    }
                    else
                        Result = datacurrent[1].ToString();
                }
            }
            catch
            {
            }
            return Result;
        }
        /// <summary>
        /// Reads the second &lt;CR&gt;-separated segment the same way but needs at least eight
        /// fields; it reports field 4 as the Rx number, field 2 as the drug and field 7 as the
        /// message.
        /// </summary>
        public string ReadDataPacketFromVIVIDtoPMSS(string AckResponse)
        {
            string Result = "";
            try
            {
                string[] datacurrent = AckResponse.Split(new string[] { "<CR>" }, StringSplitOptions.None);
                if (datacurrent.Length > 1)
                {
                    string[] packetdata = datacurrent[1].Split('|');
                    if (packetdata.Length > 7)
                    {
                        Result = "Rx Number : " + packetdata[4].ToString() + "\r\nDrug : " + packetdata[2].ToString() + "\r\nMessage : " + packetdata[7].ToString();
                    }
                    else
                        Result = datacurrent[1].ToString();
                }
            }
            catch
            {
            }
            return Result;
        }

        /// <summary>
        /// Returns true once the message is written, even when the reply cannot be read; only
        /// connect or write failures return false, with AckMessage cleared.
        /// </summary>
        private bool sendMessageToAutomationMachine(string FillRequestMessage, ref string OutputMsg,ref string AckMessage)
        {
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(SendToIP, Convert.ToInt32(SendToPortNo));
                    SendServerStream = client.GetStream();
                    client.ReceiveTimeout = 1000;
                    byte[] SendByteString = System.Text.Encoding.ASCII.GetBytes(FillRequestMessage);
                    SendServerStream.Write(SendByteString, 0, SendByteString.Length);
                    SendServerStream.Flush();

                    SendServerStream = client.GetStream();
                    Int32 intRead = 0;
                    try
                    {
                        // A single Read fills a buffer of the socket's receive size. Trailing
                        // bytes that were not filled stay zero and are stripped, and a reply that
                        // is empty leaves AckMessage unchanged.
                        intRead = client.ReceiveBufferSize;
                        byte[] ReceiveByteString = new byte[intRead];
                        SendServerStream.Read(ReceiveByteString, 0, intRead);
                        string ReceiveString = System.Text.Encoding.ASCII.GetString(ReceiveByteString);
                        string ReceivedStatus = ReceiveString ?? "";
                        if (ReceivedStatus.Replace("\0", "") != "")
                        {
                            AckMessage = ReceivedStatus.Replace("\0", "");
                        }
                    }
                    catch (Exception ex)
                    {
                        OutputMsg = "Sent Successfully but Error on receiving Ack.\r\n\r\n" + intRead + "   " + ex.Message;
                        return true;
                    }
                    OutputMsg = "Send Successfully";
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                AckMessage = "";
                // An exception carrying this transport text gets a note that the message went out,
                // but it still returns false.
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
        /// Logs one row in Rx_VividSentQ and swallows any error, so logging never changes the send
        /// result.
        /// </summary>
        public void SaveMessageToDB(string RxID, string FillRequestMessage, bool IsAccepted, string AckMessage, string OutputMsg)
        {
            try
            {
                string MSGID = "";
                string MSGType = "";
                string RequestType = "";
                string Version = "";
                // Single quotes are removed from the message and the reply rather than doubled, so
                // the stored text can differ from what was sent.
                FillRequestMessage = FillRequestMessage.Replace("'", "");
                // When there is no reply text, the status message is stored instead, so a failed
                // read still leaves its reason in the row.
                if (AckMessage.Trim() == "") AckMessage = OutputMsg;
                AckMessage = AckMessage.Replace("'", "");
                // IsSent is stored as 1 for an accepted send and 0 otherwise; CreatedDate comes
                // from the database server's getDate().
                string sentStatus = "0"; if (IsAccepted) sentStatus = "1";
                string Query = " insert into Rx_VividSentQ(RxID,MessageSent,AckMessage,IsSent,CreatedDate,CreatedBy,Version,Msg_ID,MsgType,RequestType) values('" + (RxID ?? "").Replace("'", "''") + "','" + FillRequestMessage + "','" + AckMessage + "','" + sentStatus + "',getDate(),'" + GlobalData.GlobalVariables.LoggedInUserID + "','" + Version.Replace("'", "''").Trim() + "','" + MSGID.Replace("'", "''").Trim() + "','" + MSGType.Replace("'", "''").Trim() + "','" + RequestType.Replace("'", "''").Trim() + "')";
                DB.ExecuteQuery(Query);
            }
            catch
            {
            }
        }

        #region MLLPMsgBuildMethods
        /// <summary>
        /// Removes one leading and two trailing characters, matching the frame that
        /// CreateMLLPMessage adds, without checking what they are. If the builder is too short for
        /// the second removal, the error is swallowed after the first character is already gone.
        /// </summary>
        public void StripMLLPContainer(StringBuilder sb)
        {
            try
            {
                // Remove the start and end characters of the MLLP container
                sb.Remove(0, 1);
                sb.Remove(sb.Length - 2, 2);
            }
            catch
            {
            }
        }

        /// <summary>
        /// True only for at least four characters that start with 0x0B and end with 0x1C then 0x0D;
        /// a frame with no payload is three characters long and fails.
        /// </summary>
        public bool ValidateMLLPMessage(StringBuilder sb)
        {
            bool bMLLP = false;
            if (sb.Length > 3)
            {
                if (sb[0] == MLLP_START_CHARACTER)
                {
                    if (sb[sb.Length - 2] == MLLP_FIRST_END_CHARACTER &&
                        sb[sb.Length - 1] == MLLP_LAST_END_CHARACTER)
                        bMLLP = true;
                }
            }
            return bMLLP;
        }
        /// <summary>
        /// Wraps the text only when it is not already framed, so calling this on its own output
        /// adds no second frame. All single quotes are then removed, including those in the
        /// payload.
        /// </summary>
        public string CreateMLLPMessage(string msg)
        {
            StringBuilder sb = new StringBuilder(msg);
            if (!ValidateMLLPMessage(sb))
            {
                sb.Insert(0, MLLP_START_CHARACTER);
                sb.Append(MLLP_FIRST_END_CHARACTER);
                sb.Append(MLLP_LAST_END_CHARACTER);
            }

            return sb.ToString().Replace("'", "");
        }
        #endregion

        /// <summary>
        /// Rewrites a message for display: each 0x0D becomes &lt;CR&gt; and each 0x0B becomes |,
        /// while 0x1C passes through unchanged. For example, 0x0B MSH|a 0x0D MSA|AA gives
        /// |MSH|a&lt;CR&gt;MSA|AA, the form that ReadAck and ReadDataPacketFromVIVIDtoPMSS split
        /// on.
        /// </summary>
        public string ChangeMsgForDG(string msg)
        {
            string finalMsg = "";
            foreach (char c in msg.ToCharArray())
            {

                // The byte cast keeps only the low eight bits, so a character such as U+010D also
                // passes the 0x0D test.
                if ((byte)c == MLLP_LAST_END_CHARACTER)
                {
                    finalMsg += "<CR>";
                }
                else if ((byte)c == MLLP_START_CHARACTER)
                {
                    finalMsg += "|";
                }
                else
                {
                    finalMsg += c.ToString();
                }
            }
            return finalMsg;
        }


        /// <summary>
        /// Only asks the garbage collector to skip finalization; each connection is closed by its
        /// own using block.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}

/*
 * Builds a fill request for one prescription record as two pipe-delimited segments (MSH and ZNI)
 * between the bytes 0x0B and 0x1C, sends it over TCP to the machine configured in
 * Rx_EyeconSetting, reads one reply and logs the exchange in Rx_EyeconSentQ. SendRequestToMachine
 * drives the path: getConnectionConfig fills the connection fields, the checks run in order,
 * PMSStoEyecon builds the text, sendMessageToAutomationMachine writes it and reads the reply, and
 * SaveMessageToDB records the result. The connection fields are shared state, set by
 * getConnectionConfig and read during the send. The remaining helpers convert hex text, parse
 * replies whose segments are joined by a literal "<CR>", and check, add or strip MLLP framing
 * characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Net.Sockets;
using GARLADOR.BLL;
using GlobalData;

namespace BelmeRix
{
    /// <summary>
    /// Holds the settings of the latest configuration load, so getConnectionConfig must run before
    /// each send, as SendRequestToMachine does.
    /// </summary>
    class EyeconInterface
    {
        
        
        /// <summary>
        /// Starts false and is overwritten only when a settings row is found.
        /// </summary>
        bool Active = false;
        string ServiceName = "Eyecon";
        String SendToIP;
        String SendToPortNo;

        /// <summary>
        /// Set to the stream of the current TcpClient during a send; that client is disposed at the
        /// end of its using block.
        /// </summary>
        NetworkStream SendServerStream = null;
        
        
        /// <summary>
        /// Reads settings from the first row with Active='1' and returns true; returns false with
        /// no row or on an exception, and in both cases the fields keep their earlier values.
        /// </summary>
        private bool getConnectionConfig()
        {
            try
            {
                DataTable dt = DB.GetData(@"select * from Rx_EyeconSetting where Active='1'");

                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0]["Active"].ToString().Trim() == "1") Active = true;
                    else Active = false;
                    // Convert.ToString turns a DBNull into an empty string, which the IP check in
                    // SendRequestToMachine then rejects.
                    SendToIP = Convert.ToString(dt.Rows[0]["SendToIP"]);
                    SendToPortNo = Convert.ToString(dt.Rows[0]["SendToPortNo"]);
                    ServiceName = dt.Rows[0]["ServiceName"].ToString().Trim();
                    return true;
                }
            }
            catch (Exception err)
            {
                // Shows the error to the user and logs it; returning false makes the caller report
                // invalid settings.
                GARLADOR.Validation.v.MsgBox(err.Message);
                Errorlog.WriteError("EyeconConnect"
                                          , "getConnectionConfig"
                                          , err.Message, err
                                          , GlobalVariables.IsTesting
                                          , GlobalVariables.PharmacyName
                                          , GlobalVariables.ApplicationFolderName+" -  "+GlobalVariables.ApplicationVersion+" -  "+GlobalVariables.ComputerName);
                return false;
            }
            return false;
        }
        
        /// <summary>
        /// Clears both ref outputs, then stops at the first failing check with its reason in
        /// OutputMsg. Only a built message reaches the send and the database log, so failed checks
        /// are not recorded; any exception comes back as OutputMsg with false.
        /// </summary>
        public bool SendRequestToMachine(string RxID, ref string OutputMsg, ref string AckMessage)
        {
            try
            {
                OutputMsg = "";
                AckMessage = "";
                if (!getConnectionConfig())
                {
                   OutputMsg = ("Conncetion Setting is not valid");
                   return false;
                }

                if (!Active)
                {
                    OutputMsg = "Service is not activated in RxSettings.";
                    return false;
                }

                if (SendToIP.Trim() == "")
                {
                    OutputMsg = ("Send To IP address is not valid.");
                    return false;
                }

                // The port has to be numeric because sendMessageToAutomationMachine passes it to
                // Convert.ToInt32.
                if (!GARLADOR.ClsGeneral.IsNumeric(SendToPortNo))
                {
                    OutputMsg = ("Send To Port number is not valid.");
                    return false;
                }

                string FillRequestMessage = PMSStoEyecon(RxID);
                if (FillRequestMessage.Trim() == "")
                {
                    OutputMsg = ("Invalid Fill Request Message.");
                    return false;
                }


                // IsSent is true once the bytes are written, even when no acknowledgment could be
                // read.
                bool IsSent = sendMessageToAutomationMachine(FillRequestMessage, ref OutputMsg, ref AckMessage);
                SaveMessageToDB(RxID, FillRequestMessage, IsSent, AckMessage,OutputMsg);
                return IsSent;
            }
            catch (Exception err)
            {
                OutputMsg = err.Message;
                return false;
            }
        }


        #region Messages
        /// <summary>
        /// Looks up one row of Rxv_Process_New by RecordID, with single quotes doubled in the key.
        /// Returns an empty string when no row matches or anything throws, which
        /// SendRequestToMachine treats as an invalid message.
        /// </summary>
        public string PMSStoEyecon(string RxID)
        {
            string Request = "";
            try
            {
                string NDC = "";
                string Drug = "";
                string PatientLastName = "";
                string PatientFirstName = "";
                string RxNo = "";
                string FillQty = "";
                string FillNo = "";
                string RxBarCode = "";

                DataTable dt = DB.GetData("select NDC_ProductID NDC,Drug_Name Drug,LName,Fname,RxPrintID RxNo,QtyFilled FillQty,RxRefillID FillNo,rxbarcode from Rxv_Process_New where RecordID ='" + RxID.ToString().Replace("'", "''") + "'");
                if (dt.Rows.Count > 0)
                {
                    NDC = dt.Rows[0]["NDC"].ToString().Trim();
                    Drug = dt.Rows[0]["Drug"].ToString().Trim();
                    // Keeps at most the first 50 characters of the drug name.
                    if (Drug.Length > 50) Drug = Drug.Substring(0, 50);
                    PatientLastName = dt.Rows[0]["LName"].ToString().Trim();
                    PatientFirstName = dt.Rows[0]["Fname"].ToString().Trim();
                    // Dashes are removed, so "1456691-2" is sent as "14566912".
                    RxNo = dt.Rows[0]["RxNo"].ToString().Replace("-", "").Trim();
                    FillQty = dt.Rows[0]["FillQty"].ToString().Trim();
                    FillNo = dt.Rows[0]["FillNo"].ToString().Trim();
                    RxBarCode = dt.Rows[0]["rxbarcode"].ToString().Trim();

                    //   MSH| ^~\& | BelmeRix ||Eyecon||20160523111006||RDE^O01|8017534|P|2.3.1|||||USA|ASCII|en ^ English|
                    //ZNI | B | 16466 || Betamethazone 0.1 % Cream, Terbina 2 | U || E | N | A0.2 | Doe ^ John | 1762576 | A | 15 | 1456691-2 | 5 |
                    string MSH = "MSH|^~\\&|BelmeRix||Eyecon||" + GlobalVariables.CurrentDate.ToString("yyyyMMddHHmmss") + "||RDE^O01|" + GARLADOR.ClsGeneral.GenerateUniqueIntegerID().ToString() + "|P|2.3.1|||||USA|ASCII|en^English|";
                    // Field order: NDC, drug, last^first name, barcode, fill quantity, Rx number,
                    // fill number; all other fields are fixed literals.
                    string ZNI = "ZNI|B|" + NDC + "||" + Drug + "|U||E|N|A0.2|" + PatientLastName + "^" + PatientFirstName + "|" + RxBarCode + "|A|" + FillQty + "|" + RxNo + "|" + FillNo + "|";

                    // Each segment ends with a carriage return and the frame closes with 0x1C and
                    // no final 0x0D, so ValidateMLLPMessage returns false for this text.
                    Request = "\x0B" + MSH + "\r" + ZNI + "\r" + "\x1C";

                }

            }
            catch
            {
            }

            return Request;
        }


        /// <summary>
        /// Turns each pair of hex digits into one character, e.g. "4142" gives "AB"; input must be
        /// an even number of hex digits, or Substring or Convert throws, and nothing here catches
        /// it.
        /// </summary>
        public string Data_Hex_Asc(string Data)
        {
            string ch = "";
            string res = "";
            while (Data.Length > 0)
            {
                ch = Convert.ToChar(Convert.ToUInt32(Data.Substring(0, 2), 16)).ToString();
                res = res + ch;
                Data = Data.Substring(2, Data.Length - 2);
            }

            return res;
        }


        /// <summary>
        /// Expects segments joined by the literal "&lt;CR&gt;" (as ChangeMsgForDG writes them) and
        /// reads only the second segment. For "MSH|x&lt;CR&gt;MSA|AA|8017534|OK" the result is
        /// "Acknowledge Status : positive ACK", then "Message control ID : 8017534" and "Response :
        /// OK" on new lines. With fewer than two segments it returns an empty string.
        /// </summary>
        public string ReadAck(string AckResponse)
        {
            string Res = "";
            try
            {
                string[] Splitter = { "<CR>" };
                string[] AckMsg = AckResponse.Split(Splitter, StringSplitOptions.None);
                if (AckMsg.Length > 1)
                {
                    string[] DataMSG = AckMsg[1].Split('|');
                    if (DataMSG.Length > 2)
                    {
                        string AckStatus = "";
                        string MsgID = "";
                        string AckText = "";
                        try
                        {
                            AckStatus = DataMSG[1].ToString().Trim();
                        }
                        catch
                        {
                        }
                        // Codes other than AA, AE and AR are shown as received.
                        if (AckStatus == "AA") AckStatus = "positive ACK";
                        else if (AckStatus == "AE") AckStatus = "application error";
                        else if (AckStatus == "AR") AckStatus = "application reject";


                        try
                        {
                            MsgID = DataMSG[2].ToString().Trim();
                        }
                        catch
                        {
                        }

                        // A segment with exactly three fields has no index 3; the empty catch
                        // leaves AckText empty, so no Response line is added.
                        try
                        {
                            AckText = DataMSG[3].ToString();
                        }
                        catch
                        {
                        }

                        Res = "Acknowledge Status : " + AckStatus;
                        if (MsgID != "")
                            Res += "\r\nMessage control ID : " + MsgID;
                        if (AckText != "")
                            Res += "\r\nResponse : " + AckText;
                    }
                    else
                        Res = AckMsg[1].ToString();
                }
            }
            catch
            {
            }
            return Res;
        }
         
        /// <summary>
        /// Uses the same "&lt;CR&gt;" splitting. When the second segment has at least eight fields,
        /// it reports field 4 as the Rx number, field 2 as the drug and field 7 as the message;
        /// otherwise it returns that segment unchanged.
        /// </summary>
        public string ReadDataPacketFromEyecontoPMSS(string AckResponse)
        {
            string Res = "";
            try
            {
                string[] Splitter = { "<CR>" };
                string[] AckMsg = AckResponse.Split(Splitter, StringSplitOptions.None);
                if (AckMsg.Length > 1)
                {
                    string[] DataMSG = AckMsg[1].Split('|');
                    if (DataMSG.Length > 7)
                    {
                        Res = "Rx Number : " + DataMSG[4].ToString() + "\r\n"
                            + "Drug : " + DataMSG[2].ToString() + "\r\n"
                            + "Message : " + DataMSG[7].ToString();
                    }
                    else
                        Res = AckMsg[1].ToString();

                }
            }
            catch
            {
            }


            return Res;
        }

        #endregion



        /// <summary>
        /// Opens a new connection for each call and writes the text as ASCII, where any character
        /// outside ASCII becomes '?'. Then makes a single Read of up to the receive buffer size, so
        /// a longer reply is only partly captured.
        /// </summary>
        private bool sendMessageToAutomationMachine(string FillRequestMessage,ref string OutputMsg,ref string AckMessage)
        {
        try{
                using (TcpClient SendClient = new TcpClient())
                {
                    SendClient.Connect(SendToIP, Convert.ToInt32(SendToPortNo));
                    SendServerStream = SendClient.GetStream();

                    // The timeout is set after connecting and before the read; a read that times
                    // out throws inside the inner try.
                    SendClient.ReceiveTimeout = 1000;
                    //Encode the data string into a byte array.

                    byte[] outStream = System.Text.Encoding.ASCII.GetBytes(FillRequestMessage);

                    //Send the message to the connected TcpServer.
                    SendServerStream.Write(outStream, 0, outStream.Length);
                    SendServerStream.Flush();

                    SendServerStream = SendClient.GetStream();
                    Int32 bufferSize = 0;
                    try
                    {

                        // The reply buffer is as large as the socket's receive buffer.
                        bufferSize = SendClient.ReceiveBufferSize;
                        Byte[] InputData = new Byte[bufferSize];


                        SendServerStream.Read(InputData, 0, bufferSize);
                        String RESPONSE = System.Text.Encoding.ASCII.GetString(InputData);


                        String AckMsg = RESPONSE;
                        // The unused end of the buffer stays zero, so NUL characters are removed;
                        // a reply of only zeros leaves AckMessage empty.
                        if ((AckMsg ?? "").Replace("\0", "") != "")
                        {
                            AckMessage = AckMsg.Replace("\0","");
                        }

                    }
                    catch (Exception ErrAck)
                    {
                        // Still returns true, because the request was already written and flushed.
                        OutputMsg = "Sent Successfully but Error on receiving Ack.\r\n\r\n" + bufferSize + "   " + ErrAck.Message;
                        return true;
                    }

                    OutputMsg = "Send Successfully";
                    return true;

                }
            }
            catch (Exception err)
            {
                AckMessage = "";
                // Matches on the wording of the stream exception to tell a failed read from other
                // connection errors.
                if (err.Message.Contains("Unable to read data from the transport connection:"))
                {
                    OutputMsg = "Message Sent successfully to Server but Unable to read Acknowledgment from the Machine.";
                    return false;
                }

                OutputMsg = err.Message;
                return false;
            }
        }

        /// <summary>
        /// Removes single quotes from the message and the reply instead of doubling them, so the
        /// stored text can differ from what was sent. An empty reply is replaced by OutputMsg.
        /// Version, Msg_ID, MsgType and RequestType are stored as empty strings. The empty catch
        /// means a failed insert does not change what SendRequestToMachine returns.
        /// </summary>
        public void SaveMessageToDB(string RxID, string FillRequestMessage, bool IsAccepted,string AckMessage,string OutputMsg)
        {
            try
            {
                string Msg_ID = "";
                string MsgType = "";
                string RequestType = "";
                string Version = "";
                FillRequestMessage = FillRequestMessage.Replace("'", "");
                if (AckMessage.Trim() == "")
                    AckMessage = OutputMsg;
                AckMessage=AckMessage.Replace("'", "");
                string ISSent = "0";
                if (IsAccepted) ISSent = "1";

                // CreatedDate comes from the database server's getDate(), not from the client
                // clock.
                string sqlSend = @" insert into Rx_EyeconSentQ(RxID,MessageSent,AckMessage,IsSent,CreatedDate,CreatedBy,Version,Msg_ID,MsgType,RequestType)"+
                                   " values('" + RxID.Replace("'", "''") + "','" + FillRequestMessage + "','" + AckMessage + "','" + ISSent + "',getDate(),'" + Convert.ToString(GlobalVariables.LoggedInUserID).Replace("'", "''") + "'"+
                                   ",'"+Version.Replace("'","''").Trim()+"'"+
                                   ",'" + Msg_ID.Replace("'", "''").Trim() + "'" +
                                   ",'" + MsgType.Replace("'", "''").Trim() + "'" +
                                   ",'" + RequestType.Replace("'", "''").Trim() + "'" +
                                   ")";
            DB.ExecuteQuery(sqlSend);
            }
            catch
            {
            }
            
        }
        

        /// <summary>
        /// Removes the first character and the last two, so a frame from CreateMLLPMessage (0x0B,
        /// text, 0x1C, 0x0D) gives back the text. On a builder that is too short the exception is
        /// swallowed, and the first Remove may already have happened.
        /// </summary>
        public void StripMLLPContainer(StringBuilder sb)
        {
            //removes the MLLP message container
            //resulting in the raw HL7 message.
            //Strip first byte,
            //strip last two bytes,

            try
            {
                sb.Remove(0, 1);
                sb.Remove(sb.Length - 2, 2);
            }
            catch
            {

            }
        }

        const int MLLP_START_CHARACTER = 0x0b;   //EYEOCN use '|' instead of 0x0b
        const int MLLP_FIRST_END_CHARACTER = 0x1C;
        const int MLLP_LAST_END_CHARACTER = 0x0D; 

        /// <summary>
        /// True only for more than three characters that start with 0x0B and end with 0x1C followed
        /// by a carriage return.
        /// </summary>
        public bool ValidateMLLPMessage(StringBuilder sb)
        {
            //Validate MLLP Message

            bool isOkay = false;
            if (sb.Length > 3)
            {

                if (sb[0] == MLLP_START_CHARACTER)
                {
                    //have the correct start character
                    //now check for our end characters
                    if (sb[sb.Length - 2] == MLLP_FIRST_END_CHARACTER && sb[sb.Length - 1] == '\r')
                        isOkay = true;
                }
            }

            return isOkay;
        }


        /// <summary>
        /// Adds the start character and both end characters only when the frame check fails; after
        /// that every single quote is removed, including any inside the text.
        /// </summary>
        public string CreateMLLPMessage(string msg)
        {
            StringBuilder sb = new StringBuilder(msg);
            if (!ValidateMLLPMessage(sb))
            {
                //message doesn't have the correct MLLP container, add it.
                //add a start character
                sb.Insert(0, (char)MLLP_START_CHARACTER);

                //add an end character
                sb.Append((char)MLLP_FIRST_END_CHARACTER);

                sb.Append((char)MLLP_LAST_END_CHARACTER);  //'\r';
            }


            return sb.ToString().Replace("'", "");
        }

        /// <summary>
        /// Writes each 0x0D as the literal "&lt;CR&gt;" and each 0x0B as "|", which gives the form
        /// ReadAck and ReadDataPacketFromEyecontoPMSS split on; e.g. "\x0BMSH|a\rMSA|AA\r" becomes
        /// "|MSH|a&lt;CR&gt;MSA|AA&lt;CR&gt;".
        /// </summary>
        public string ChangeMsgForDG(string msg)
        {
            //For DG We are using Ascii 13 instead of /n

            string ChangedMsg = "";
            foreach (char c in msg.ToCharArray())
            {
                if ((byte)c == MLLP_LAST_END_CHARACTER)
                {
                    ChangedMsg = ChangedMsg + "<CR>";
                }
                else if ((byte)c == MLLP_START_CHARACTER)
                {
                    ChangedMsg = ChangedMsg + "|";
                }
                else
                {
                    ChangedMsg = ChangedMsg + c;
                }
            }

            return ChangedMsg;
        }


        #region IDisposable Members

        /// <summary>
        /// Only suppresses finalization; the network client is already disposed at the end of each
        /// send by its using block.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}

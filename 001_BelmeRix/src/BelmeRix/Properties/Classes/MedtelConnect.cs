/*
 * Places an outbound call request with a Medtel server over TCP for one patient, optionally naming
 * a prescription number. SendMessageToServer first reloads the settings through
 * getConnectionConfig and checks the active flag, address and port. It then builds an XML command,
 * writes it as ASCII on a new connection and reads one reply. The outcome comes back as a bool,
 * with a readable status and the request text in OutputMsg.
 */
using System;
using System.Text;
using GARLADOR;
using GARLADOR.BLL;
using System.Net.Sockets;
using static GARLADOR.Validation;
using System.Data;

namespace BelmeRix.Properties.Classes
{
    class MedtelConnect
    {
        /// <summary>
        /// Holds the stream of the connection opened in SendMessageToServer and is reassigned on
        /// every send.
        /// </summary>
        private NetworkStream SendServerStream = null;
        /// <summary>
        /// Address, port text and active flag are copied from the first Rx_MedtelSetting row by
        /// getConnectionConfig; the port stays a string until it passes the numeric check.
        /// </summary>
        private string MedtelSentIP = null;
        private string MedtelSentPortNo = null; 
        private bool IsMedtelLive = false;
        public Boolean SendMessageToServer(string RxID,string PatientPhone,string LastName,string FirstName,string RxNo,string OBCall_CallType,string OBCall_Language,ref string OutputMsg)
        {
            // The settings are read before any check because these fields start null and only
            // getConnectionConfig sets them.
            if (!getConnectionConfig())
            {
                OutputMsg = "Medtel Conncetion Setting is not valid";
                return false;
            }
            if (!IsMedtelLive)
            {
                OutputMsg = "Services are not activated.";
                return false;
            }
            if (MedtelSentIP.Trim() == "")
            {
                OutputMsg = "IP address is not valid.";
                return false;
            }

            if (!GARLADOR.ClsGeneral.IsNumeric(MedtelSentPortNo))
            {
                OutputMsg = "Invalid Port number";
                return false;
            }
            // Any language code other than 1, 2 or 3 after trimming falls back to 1. For example,
            // "4" becomes "1", while " 2 " passes and is sent with its spaces.
            if (OBCall_Language.Trim() != "1" && OBCall_Language.Trim() != "2" && OBCall_Language.Trim() != "3")
            {
                OBCall_Language = "1";
            }
            string ReqString = "";

            // With a prescription number, an RxNo variable is added to the script variables;
            // otherwise the same command is sent without it. Dashes are dropped from both phone
            // numbers, so 12-34 is dialed as 1234, and the command ends with the character whose
            // code is 2.
            if (RxNo != "")
            {
                ReqString = "<OBMsg_MakeCallScript CmdID=\"129\" NumberToDial=\"" + PatientPhone.Replace("-", "") + "\" CallID_ToDisplay=\"" + GlobalData.GlobalVariables.PhPhone.Replace("-", "") + "\" CallName_ToDisplay=\"" + GlobalData.GlobalVariables.PharmacyName + "\" AnswerTimeOutSeconds=\"20\" MessageID=\"" + ClsGeneral.GenerateUniqueIntegerID().ToString() + "\"><Variables><Var Name=\"OBCall_CallType\"><Value>" + OBCall_CallType + "</Value></Var> <Var Name=\"OBCall_Language\"><Value>" + OBCall_Language + "</Value></Var> <Var Name=\"FirstName\"><Value>" + FirstName + "</Value></Var><Var Name=\"LastName\"><Value>" + LastName + "</Value></Var><Var Name=\"RxNo\"><Value>" + RxNo + "</Value></Var></Variables></OBMsg_MakeCallScript>" + Convert.ToChar(02).ToString();
            }
            else
            {
                ReqString = "<OBMsg_MakeCallScript CmdID=\"129\" NumberToDial=\"" + PatientPhone.Replace("-", "") + "\" CallID_ToDisplay=\"" + GlobalData.GlobalVariables.PhPhone.Replace("-", "") + "\" CallName_ToDisplay=\"" + GlobalData.GlobalVariables.PharmacyName + "\" AnswerTimeOutSeconds=\"20\" MessageID=\"" + ClsGeneral.GenerateUniqueIntegerID().ToString() + "\"><Variables><Var Name=\"OBCall_CallType\"><Value>" + OBCall_CallType + "</Value></Var> <Var Name=\"OBCall_Language\"><Value>" + OBCall_Language + "</Value></Var> <Var Name=\"FirstName\"><Value>" + FirstName + "</Value></Var><Var Name=\"LastName\"><Value>" + LastName + "</Value></Var></Variables></OBMsg_MakeCallScript>" + Convert.ToChar(02).ToString();
            }

            try
            {
                // create a socket
                using (var tClient = new TcpClient())
                {
                    tClient.Connect(MedtelSentIP, Convert.ToInt32(MedtelSentPortNo));
                    SendServerStream = tClient.GetStream();
                    // A one-second receive timeout bounds the single Read below, so a silent
                    // server raises an exception instead of blocking.
                    tClient.ReceiveTimeout = 1000;
                    byte[] SendByteString = System.Text.Encoding.ASCII.GetBytes(ReqString);
                    SendServerStream.Write(SendByteString, 0, SendByteString.Length);
                    SendServerStream.Flush();

                    SendServerStream = tClient.GetStream();
                    Int32 intRead = 0;
                    try
                    {
                        // One Read fills a buffer the size of the socket's receive buffer.
                        // Trailing bytes that were not filled stay zero and are stripped before
                        // the text is checked.
                        intRead = tClient.ReceiveBufferSize;
                        byte[] ReceiveByteString = new byte[intRead];
                        SendServerStream.Read(ReceiveByteString, 0, intRead);
                        string ReceiveString = System.Text.Encoding.ASCII.GetString(ReceiveByteString);
                        string ReceivedStatus = ReceiveString ?? "";
                        if (ReceivedStatus.Replace("\0", "") != "")
                        {
                            OutputMsg = "Response : " + ReceivedStatus.Replace("\0", "") + " \r\nRequest : " + ReqString ;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed read is reported as a failure even though the request was
                        // already written.
                        OutputMsg = "Error on Receiving Ack : " + intRead + "   " + ex.Message + " \r\nRequest : " + ReqString;
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Connect and write errors land here. One whose message carries this transport
                // text gets a note that the request went out, but both paths return false.
                if (ex.Message.Contains("Unable to read data from the transport connection:"))
                {
                    OutputMsg = "Message Sent successfully to Server but Unable to read Acknowledgment from the server. \r\nRequest : " + ReqString;
                    return false;
                }
                OutputMsg = "Error : " + ex.Message + " \r\nRequest : " + ReqString;
                return false;
            }
            // This runs after the using block closes the connection, and it replaces any response
            // text set during the read.
            OutputMsg = "Send Successfully. \r\nRequest : " + ReqString;

            return true;
        }

        /// <summary>
        /// Loads the first Rx_MedtelSetting row into the fields and returns true only when a row
        /// exists and its columns can be read. An empty table returns false silently; a query or
        /// column error shows a message box, writes the error log and returns false.
        /// </summary>
        private bool getConnectionConfig()
        {
            try
            {
                DataTable DtMedtel = DB.GetData("select * from Rx_MedtelSetting");
                if (DtMedtel.Rows.Count > 0)
                {
                    try
                    {
                        // Only the value 1, after trimming, marks the service live; anything else,
                        // including a null column, leaves it off.
                        if (DtMedtel.Rows[0]["Active"].ToString().Trim() == "1")
                            this.IsMedtelLive = true;
                        else
                            this.IsMedtelLive = false;
                        this.MedtelSentIP = DtMedtel.Rows[0]["SendToIP"].ToString();
                        this.MedtelSentPortNo = DtMedtel.Rows[0]["SendToPortNo"].ToString();
                    }
                    catch (Exception ex)
                    {
                        v.MsgBox(ex.Message);
                        Errorlog.WriteError("MedtelConnect", "getConnectionConfig", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                v.MsgBox(ex.Message);
                Errorlog.WriteError("MedtelConnect", "getConnectionConfig", ex.Message, ex, GlobalData.GlobalVariables.IsTesting, GlobalData.GlobalVariables.PharmacyName, GlobalData.GlobalVariables.ApplicationFolderName + " -  " + GlobalData.GlobalVariables.ApplicationVersion + " -  " + GlobalData.GlobalVariables.ComputerName);
                return false;
            }
            return false;
        }
        /// <summary>
        /// Only asks the garbage collector to skip finalization; each connection is already closed
        /// by the using block in SendMessageToServer.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
